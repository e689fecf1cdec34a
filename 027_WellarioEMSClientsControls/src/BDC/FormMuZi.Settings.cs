/*
 * Builds and runs a modal dialog for editing runtime parameters. The designer code creates fixed
 * pools of check boxes, number boxes, text boxes and labels, but it places only the tab control
 * and a help link. LoadSettings takes editors from those pools, one per parameter, and groups the
 * parameters onto tabs by FunctionSystem. It records each editor with its parameter in mEditors.
 * OnCommit reads that map back, checks the changed values, saves them one at a time through the
 * remote proxy and closes with OK once every save succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.ClientsControls.BDC
{
    partial class FormMuZi
    {
        /// <summary>
        /// 编辑器与其所编辑的运行参数
        /// </summary>
        private readonly Dictionary<Control, MuZi> mEditors = new Dictionary<Control, MuZi>();

        /// <summary>
        /// 打开系统设置（模式对话框）
        /// </summary>
        public static DialogResult Present()
        {
            // The using block disposes the form as soon as ShowDialog returns, so each call builds
            // and shows a fresh form.
            using (FormMuZi form = new FormMuZi())
                return form.ShowDialog();
        }

        public FormMuZi()
        {
            InitializeComponent();
            this.HeaderText = "系统设置";
        }

        /// <summary>
        /// Only tabControl1 and linkLabelPathFormat are added to the form here. The other labels
        /// and editors are created without a parent, and LoadSettings gives them their page,
        /// position and text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.textEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.textEdit5 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.textEdit6 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.textEdit7 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.textEdit8 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.textEdit9 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textEdit10 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textEdit11 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.textEdit12 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textEdit13 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.linkLabelPathFormat = new System.Windows.Forms.LinkLabel();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.textEdit14 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.textEdit15 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.textEdit16 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.figureEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label29 = new System.Windows.Forms.Label();
            this.figureEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label30 = new System.Windows.Forms.Label();
            this.figureEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label31 = new System.Windows.Forms.Label();
            this.figureEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label32 = new System.Windows.Forms.Label();
            this.figureEdit5 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label33 = new System.Windows.Forms.Label();
            this.figureEdit6 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label34 = new System.Windows.Forms.Label();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl10 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.label35 = new System.Windows.Forms.Label();
            this.figureEdit7 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.radioGroup3 = new DevExpress.XtraEditors.RadioGroup();
            this.figureEdit8 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.radioGroup4 = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl11 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup5 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup6 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl12 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl13 = new DevExpress.XtraEditors.GroupControl();
            this.figureEdit9 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.radioGroup7 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup8 = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.figureEdit10 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.figureEdit11 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.figureEdit12 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.figureEdit13 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.figureEdit14 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.figureEdit15 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.groupControl14 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit17 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.radioGroup9 = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl15 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit19 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit22 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit23 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit18 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit19 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit20 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit21 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label42 = new System.Windows.Forms.Label();
            this.checkEdit24 = new DevExpress.XtraEditors.CheckEdit();
            this.label43 = new System.Windows.Forms.Label();
            this.checkEdit25 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit26 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit27 = new DevExpress.XtraEditors.CheckEdit();
            this.tabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl16 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit28 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit29 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit30 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit31 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl17 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit32 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl18 = new DevExpress.XtraEditors.GroupControl();
            this.label44 = new System.Windows.Forms.Label();
            this.radioGroup10 = new DevExpress.XtraEditors.RadioGroup();
            this.label45 = new System.Windows.Forms.Label();
            this.radioGroup11 = new DevExpress.XtraEditors.RadioGroup();
            this.label46 = new System.Windows.Forms.Label();
            this.radioGroup12 = new DevExpress.XtraEditors.RadioGroup();
            this.label47 = new System.Windows.Forms.Label();
            this.radioGroup13 = new DevExpress.XtraEditors.RadioGroup();
            this.label48 = new System.Windows.Forms.Label();
            this.radioGroup14 = new DevExpress.XtraEditors.RadioGroup();
            this.label49 = new System.Windows.Forms.Label();
            this.checkEdit33 = new DevExpress.XtraEditors.CheckEdit();
            this.figureEdit16 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.radioGroup15 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup16 = new DevExpress.XtraEditors.RadioGroup();
            this.label52 = new System.Windows.Forms.Label();
            this.checkEdit34 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit35 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit36 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit37 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup17 = new DevExpress.XtraEditors.RadioGroup();
            this.label53 = new System.Windows.Forms.Label();
            this.checkEdit38 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit22 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit23 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit24 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit25 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit26 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl19 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit27 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit39 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit40 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit28 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit29 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit30 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit31 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit32 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit33 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit34 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit41 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit42 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit43 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit44 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit45 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit46 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit47 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit48 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit35 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit49 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit36 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit50 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit51 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit52 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit53 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit54 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit55 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit37 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit56 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit38 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit39 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label59 = new System.Windows.Forms.Label();
            this.textEdit40 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.textEdit41 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.textEdit42 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.tabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl20 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit57 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit58 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit59 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit60 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit61 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit62 = new DevExpress.XtraEditors.CheckEdit();
            this.label63 = new System.Windows.Forms.Label();
            this.textEdit43 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label64 = new System.Windows.Forms.Label();
            this.textEdit44 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label65 = new System.Windows.Forms.Label();
            this.groupControl21 = new DevExpress.XtraEditors.GroupControl();
            this.label66 = new System.Windows.Forms.Label();
            this.textEdit45 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit63 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit64 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit65 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit66 = new DevExpress.XtraEditors.CheckEdit();
            this.label67 = new System.Windows.Forms.Label();
            this.groupControl22 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit46 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label68 = new System.Windows.Forms.Label();
            this.textEdit47 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label69 = new System.Windows.Forms.Label();
            this.textEdit48 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label70 = new System.Windows.Forms.Label();
            this.tabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl23 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit67 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit68 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit69 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit70 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit71 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit72 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup18 = new DevExpress.XtraEditors.RadioGroup();
            this.figureEdit17 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.radioGroup19 = new DevExpress.XtraEditors.RadioGroup();
            this.label73 = new System.Windows.Forms.Label();
            this.checkEdit73 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit74 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit75 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit76 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit77 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit78 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit79 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit49 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label74 = new System.Windows.Forms.Label();
            this.textEdit50 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label75 = new System.Windows.Forms.Label();
            this.checkEdit80 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit51 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label76 = new System.Windows.Forms.Label();
            this.figureEdit18 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.label77 = new System.Windows.Forms.Label();
            this.checkEdit81 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit82 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit83 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit84 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit85 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit86 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit87 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit52 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label78 = new System.Windows.Forms.Label();
            this.checkEdit88 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit89 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup20 = new DevExpress.XtraEditors.RadioGroup();
            this.label79 = new System.Windows.Forms.Label();
            this.checkEdit90 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit91 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit92 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit93 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit53 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit94 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit54 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit95 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit55 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit96 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit56 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit97 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit98 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit99 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit100 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit101 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit102 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit103 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit104 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit105 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit106 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit107 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit108 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit109 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit110 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit111 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit112 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit113 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit114 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit115 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit116 = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(8, 48);
            this.tabControl1.Size = new System.Drawing.Size(684, 300);
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8, this.tabPage9 });
            // 
            // linkLabelPathFormat
            // 
            this.linkLabelPathFormat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.linkLabelPathFormat.AutoSize = true;
            this.linkLabelPathFormat.Location = new System.Drawing.Point(12, 410);
            this.linkLabelPathFormat.Text = "附属文件路径自定义格式说明";
            this.linkLabelPathFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PathFormatLink_LinkClicked);
            // 
            // FormMuZi
            // 
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Controls.Add(this.linkLabelPathFormat);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormMuZi";
            this.Text = "系统设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 读取运行参数：按功能模块分页，逐项放上标题与编辑器（是否型用勾选框，数值型用数字框，其余用文本框）
        /// </summary>
        private void LoadSettings()
        {
            // Clear is called before MuZiDics is read, and OnCommit calls it again after a
            // successful save. The values are copied into a list for the loop below.
            EMSBuffers.BDC.MuZis.Clear();
            List<MuZi> muzis = new List<MuZi>(EMSBuffers.BDC.MuZis.MuZiDics.Values);
            Control[] pages = { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8, this.tabPage9 };
            // The pools hold 116 check boxes, 18 number boxes, 56 text boxes and 79 labels. Each
            // control is handed out once, in array order.
            Queue<Control> checks = new Queue<Control>(new Control[] { this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.checkEdit5, this.checkEdit6, this.checkEdit7, this.checkEdit8, this.checkEdit9, this.checkEdit10, this.checkEdit11, this.checkEdit12, this.checkEdit13, this.checkEdit14, this.checkEdit15, this.checkEdit16, this.checkEdit17, this.checkEdit18, this.checkEdit19, this.checkEdit20, this.checkEdit21, this.checkEdit22, this.checkEdit23, this.checkEdit24, this.checkEdit25, this.checkEdit26, this.checkEdit27, this.checkEdit28, this.checkEdit29, this.checkEdit30, this.checkEdit31, this.checkEdit32, this.checkEdit33, this.checkEdit34, this.checkEdit35, this.checkEdit36, this.checkEdit37, this.checkEdit38, this.checkEdit39, this.checkEdit40, this.checkEdit41, this.checkEdit42, this.checkEdit43, this.checkEdit44, this.checkEdit45, this.checkEdit46, this.checkEdit47, this.checkEdit48, this.checkEdit49, this.checkEdit50, this.checkEdit51, this.checkEdit52, this.checkEdit53, this.checkEdit54, this.checkEdit55, this.checkEdit56, this.checkEdit57, this.checkEdit58, this.checkEdit59, this.checkEdit60, this.checkEdit61, this.checkEdit62, this.checkEdit63, this.checkEdit64, this.checkEdit65, this.checkEdit66, this.checkEdit67, this.checkEdit68, this.checkEdit69, this.checkEdit70, this.checkEdit71, this.checkEdit72, this.checkEdit73, this.checkEdit74, this.checkEdit75, this.checkEdit76, this.checkEdit77, this.checkEdit78, this.checkEdit79, this.checkEdit80, this.checkEdit81, this.checkEdit82, this.checkEdit83, this.checkEdit84, this.checkEdit85, this.checkEdit86, this.checkEdit87, this.checkEdit88, this.checkEdit89, this.checkEdit90, this.checkEdit91, this.checkEdit92, this.checkEdit93, this.checkEdit94, this.checkEdit95, this.checkEdit96, this.checkEdit97, this.checkEdit98, this.checkEdit99, this.checkEdit100, this.checkEdit101, this.checkEdit102, this.checkEdit103, this.checkEdit104, this.checkEdit105, this.checkEdit106, this.checkEdit107, this.checkEdit108, this.checkEdit109, this.checkEdit110, this.checkEdit111, this.checkEdit112, this.checkEdit113, this.checkEdit114, this.checkEdit115, this.checkEdit116 });
            Queue<Control> figures = new Queue<Control>(new Control[] { this.figureEdit1, this.figureEdit2, this.figureEdit3, this.figureEdit4, this.figureEdit5, this.figureEdit6, this.figureEdit7, this.figureEdit8, this.figureEdit9, this.figureEdit10, this.figureEdit11, this.figureEdit12, this.figureEdit13, this.figureEdit14, this.figureEdit15, this.figureEdit16, this.figureEdit17, this.figureEdit18 });
            Queue<Control> texts = new Queue<Control>(new Control[] { this.textEdit1, this.textEdit2, this.textEdit3, this.textEdit4, this.textEdit5, this.textEdit6, this.textEdit7, this.textEdit8, this.textEdit9, this.textEdit10, this.textEdit11, this.textEdit12, this.textEdit13, this.textEdit14, this.textEdit15, this.textEdit16, this.textEdit17, this.textEdit18, this.textEdit19, this.textEdit20, this.textEdit21, this.textEdit22, this.textEdit23, this.textEdit24, this.textEdit25, this.textEdit26, this.textEdit27, this.textEdit28, this.textEdit29, this.textEdit30, this.textEdit31, this.textEdit32, this.textEdit33, this.textEdit34, this.textEdit35, this.textEdit36, this.textEdit37, this.textEdit38, this.textEdit39, this.textEdit40, this.textEdit41, this.textEdit42, this.textEdit43, this.textEdit44, this.textEdit45, this.textEdit46, this.textEdit47, this.textEdit48, this.textEdit49, this.textEdit50, this.textEdit51, this.textEdit52, this.textEdit53, this.textEdit54, this.textEdit55, this.textEdit56 });
            Queue<Control> labels = new Queue<Control>(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23, this.label24, this.label25, this.label26, this.label27, this.label28, this.label29, this.label30, this.label31, this.label32, this.label33, this.label34, this.label35, this.label36, this.label37, this.label38, this.label39, this.label40, this.label41, this.label42, this.label43, this.label44, this.label45, this.label46, this.label47, this.label48, this.label49, this.label50, this.label51, this.label52, this.label53, this.label54, this.label55, this.label56, this.label57, this.label58, this.label59, this.label60, this.label61, this.label62, this.label63, this.label64, this.label65, this.label66, this.label67, this.label68, this.label69, this.label70, this.label71, this.label72, this.label73, this.label74, this.label75, this.label76, this.label77, this.label78, this.label79 });
            // systems[i] is the FunctionSystem shown on pages[i], and tops[i] is the offset of the
            // next free row on that page.
            List<string> systems = new List<string>();
            int[] tops = new int[pages.Length];
            foreach (Control page in pages)
            {
                // Every page starts untitled. Pages that receive no parameter are removed at the
                // end.
                page.Text = "";
                // 参数多于一页所能显示的时可上下滚动
                ((ScrollableControl)page).AutoScroll = true;
            }
            foreach (MuZi muzi in muzis)
            {
                // A new FunctionSystem takes the next free page while fewer than nine are in use.
                // Once all nine are taken, any later system falls onto the last page. Example:
                // with nine systems already placed, a parameter of a tenth system goes to
                // pages[8].
                int p = systems.IndexOf(muzi.FunctionSystem);
                if (p < 0 && systems.Count < pages.Length) { systems.Add(muzi.FunctionSystem); p = systems.Count - 1; }
                if (p < 0) p = pages.Length - 1;
                Control page = pages[p];
                page.Text = muzi.FunctionSystem == "" ? "其他" : muzi.FunctionSystem;
                // A default of exactly true, false, 1 or 0 makes a yes/no parameter. Because 1 and
                // 0 would also parse as numbers, this test must come before the decimal test.
                // Example: a default of 5 gets a number box, and a default of abc gets a text box.
                bool isBool = Array.IndexOf(new[] { "true", "false", "1", "0" }, muzi.DefaultValue) >= 0;
                decimal d;
                Queue<Control> pool = isBool ? checks : decimal.TryParse(muzi.DefaultValue, out d) ? figures : texts;
                // If the needed pool is empty, or a non-checkbox parameter has no label left, the
                // parameter is skipped. It gets no editor and no mEditors entry, so OnCommit never
                // saves it.
                if (pool.Count == 0 || (!isBool && labels.Count == 0)) continue;
                Control editor = pool.Dequeue();
                if (isBool)
                {
                    ((CheckBox)editor).Checked = muzi.Value == "true" || muzi.Value == "1";
                    editor.Text = muzi.Title;
                    editor.Width = 400;
                }
                else
                {
                    Control label = labels.Dequeue();
                    label.Text = muzi.Title;
                    label.AutoSize = true;
                    // The label sits at x 12, three pixels below the top of its editor, which sits
                    // at x 220. Example: the third row on a page has tops 60, so the editor is at
                    // y 72 and the label at y 75.
                    label.Location = new System.Drawing.Point(12, 12 + tops[p] + 3);
                    page.Controls.Add(label);
                    editor.Text = muzi.Value;
                    editor.Width = 300;
                }
                editor.Location = new System.Drawing.Point(isBool ? 12 : 220, 12 + tops[p]);
                // A read-only parameter is shown but disabled, and its description becomes the
                // tooltip.
                editor.Enabled = !muzi.IsReadOnly;
                this.TipHelper.SetToolTip(editor, muzi.Description);
                page.Controls.Add(editor);
                mEditors[editor] = muzi;
                // Each row takes 30 pixels, whatever the editor type.
                tops[p] += 30;
            }
            // Pages after the last used system are removed. With three systems, pages[8] down to
            // pages[3] are removed.
            for (int i = pages.Length - 1; i >= systems.Count; i--)
                this.tabControl1.TabPages.Remove((TabPage)pages[i]);
        }

        /// <summary>
        /// 编辑器中的参数值（是否型按参数默认值的写法：true/false 或 1/0）
        /// </summary>
        private static string ValueOf(Control editor, MuZi muzi)
        {
            // A check box value is written in the style of the parameter's default: 1 or 0 when
            // the default is 1 or 0, otherwise true or false. Example: a default of 0 with the box
            // ticked gives 1. Any other editor yields its trimmed text, so spaces around a value
            // never count as a change.
            CheckBox check = editor as CheckBox;
            bool isNumber = muzi.DefaultValue == "1" || muzi.DefaultValue == "0";
            return check != null ? (check.Checked ? (isNumber ? "1" : "true") : (isNumber ? "0" : "false")) : editor.Text.Trim();
        }

        /// <summary>
        /// 保存改过的运行参数；不允许为空的参数须有值
        /// </summary>
        public override void OnCommit()
        {
            // The first pass only validates. It collects every parameter whose editor value
            // differs from the stored value. It stops at the first changed value that is empty
            // where empty values are not allowed, switches to that editor's tab and saves nothing.
            // An empty value that has not changed is not checked.
            List<MuZi> changed = new List<MuZi>();
            foreach (KeyValuePair<Control, MuZi> pair in mEditors)
            {
                string value = ValueOf(pair.Key, pair.Value);
                if (value == pair.Value.Value) continue;
                if (value == "" && !pair.Value.IsAllowEmptyValue)
                {
                    this.tabControl1.SelectedTab = (TabPage)pair.Key.Parent;
                    ShowTipFailed(pair.Key, "请输入" + pair.Value.Title, "参数不能为空");
                    return;
                }
                changed.Add(pair.Value);
            }
            foreach (MuZi muzi in changed)
            {
                // Each parameter is saved separately. On failure the in-memory value is restored
                // and the loop stops, but parameters saved earlier in this pass stay saved and the
                // dialog stays open.
                string old = muzi.Value;
                muzi.Value = ValueOf(FindEditor(muzi), muzi);
                Dalsalia.Common.Interoperation.Result r = Majordomo.CurRemoteProxy.OnCommitSave(muzi, false);
                if (!r.Succeed)
                {
                    muzi.Value = old;
                    MessageBox.Show(this, r.ErrorExplanation, "保存失败");
                    return;
                }
            }
            // This is reached only after every changed parameter has saved.
            EMSBuffers.BDC.MuZis.Clear();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Searches mEditors linearly for the pair whose parameter equals muzi by == and returns
        /// that editor, or null when none matches. OnCommit only asks for parameters it took from
        /// mEditors.
        /// </summary>
        private Control FindEditor(MuZi muzi)
        {
            foreach (KeyValuePair<Control, MuZi> pair in mEditors)
                if (pair.Value == muzi) return pair.Key;
            return null;
        }
    }
}
