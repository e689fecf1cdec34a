/*
 * Builds a project customer summary window with a customer selector at the top, a panel of field
 * boxes on the left, and contact and history panels on the right. Choosing a customer or pressing
 * the refresh button passes the selected code to ShowProject. ShowProject fetches that customer's
 * row through the remote proxy and copies each field into the box named "txt" plus the field name.
 * The mInfoFields table links both halves: InitializeComponent names and labels the boxes from it,
 * and ShowProject finds them by those same names, so both depend on its order.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using System.Data.SqlClient;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 项目客户综合信息表（提报前填报）
    /// </summary>
    public class FormProjectCustomerWrapup : DXFrmTitle, IDXFrmTitle
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private DXTextEdit dxTextEdit1;
        private DXButtonEdit4Url dxButtonEdit4Url1;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl4;
        private DXTextEdit dxTextEdit3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DXTextEdit dxTextEdit4;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private DXTextEdit dxTextEdit5;
        private LabelControl labelControl9;
        private DXTextEdit dxTextEdit6;
        private DXTextEdit dxTextEdit7;
        private LabelControl labelControl10;
        private DXTextEdit dxTextEdit8;
        private DXTextEdit dxTextEdit9;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private SltCustomer sltCustomer1;
        private DXDgvViewer dxDgvViewer1;
        private DXDgvViewer dxDgvViewer2;
        private DXDgvViewer dxDgvViewer3;
        private DXDgvViewer dxDgvViewer4;
        private DXDgvViewer dxDgvViewer5;
        private WrapupPanelFlowHistories wrapupPanelFlowHistories1;
        private WrapupPanelLinkmans wrapupPanelLinkmans1;
        private DXTextEdit dxTextEdit10;
        private LabelControl labelControl13;
        private DXTextEdit dxTextEdit11;
        private DXTextEdit dxTextEdit12;
        private LabelControl labelControl14;
        private SltCustomer sltCustomer2;
        private LabelControl labelControl15;
        private SltCustomer sltCustomer3;
        private LabelControl labelControl16;
        private WrapupPanelBusinessOverview wrapupPanelBusinessOverview1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LabelControl labelControl17;
        private DXTextEdit dxTextEdit13;
        private DXTextEdit dxTextEdit14;
        private DXTextEdit dxTextEdit15;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private DXTextEdit dxTextEdit16;
        private LabelControl labelControl20;
        private DXTextEdit dxTextEdit17;
        private LabelControl labelControl21;
        private DXTextEdit dxTextEdit18;
        private LabelControl labelControl22;
        private SplitterItem splitterItem1;
        private DXButton dxButton1;

        string _sKindProject = string.Empty;

        public FormProjectCustomerWrapup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label and edit arrays pair by index with the 21 field pairs in mInfoFields, so all
        /// three must stay the same length and order. For example, i = 3 gives the label "电话" at y
        /// 75 and a box named "txtPhone" at y 72. The flow-history panel is brought to front so it
        /// is docked last and fills only the space left by the two Top panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new System.Drawing.Size(980, 620);
            this.panel1 = new Panel();
            this.sltCustomer1 = new SltCustomer();
            this.layoutControl1 = new LayoutControl();
            this.wrapupPanelLinkmans1 = new WrapupPanelLinkmans();
            this.wrapupPanelBusinessOverview1 = new WrapupPanelBusinessOverview();
            this.wrapupPanelFlowHistories1 = new WrapupPanelFlowHistories();
            this.dxButton1 = new DXButton();
            this.SuspendLayout();
            this.labelControl22 = new LabelControl { Text = "项目客户", Location = new System.Drawing.Point(12, 53) };
            this.sltCustomer1.Name = "sltCustomer1";
            this.sltCustomer1.Location = new System.Drawing.Point(80, 50);
            this.sltCustomer1.Size = new System.Drawing.Size(300, 21);
            this.sltCustomer1.OnSelectedChanged += (s, e) => ShowProject(this.sltCustomer1.SelectedCode);
            this.panel1.Location = new System.Drawing.Point(12, 80);
            this.panel1.Size = new System.Drawing.Size(380, 520);
            this.panel1.Name = "panel1";
            LabelControl[] vLabels = { labelControl1 = new LabelControl(), labelControl2 = new LabelControl(), labelControl3 = new LabelControl(), labelControl4 = new LabelControl(),
                labelControl5 = new LabelControl(), labelControl6 = new LabelControl(), labelControl7 = new LabelControl(), labelControl8 = new LabelControl(),
                labelControl9 = new LabelControl(), labelControl10 = new LabelControl(), labelControl11 = new LabelControl(), labelControl12 = new LabelControl(),
                labelControl13 = new LabelControl(), labelControl14 = new LabelControl(), labelControl15 = new LabelControl(), labelControl16 = new LabelControl(),
                labelControl17 = new LabelControl(), labelControl18 = new LabelControl(), labelControl19 = new LabelControl(), labelControl20 = new LabelControl(), labelControl21 = new LabelControl() };
            Control[] vEdits = { dxTextEdit1 = new DXTextEdit(), dxTextEdit2 = new DXTextEdit(), dxTextEdit3 = new DXTextEdit(), dxTextEdit4 = new DXTextEdit(), dxTextEdit5 = new DXTextEdit(),
                dxTextEdit6 = new DXTextEdit(), dxTextEdit7 = new DXTextEdit(), dxTextEdit8 = new DXTextEdit(), dxTextEdit9 = new DXTextEdit(), dxTextEdit10 = new DXTextEdit(),
                dxTextEdit11 = new DXTextEdit(), dxTextEdit12 = new DXTextEdit(), dxTextEdit13 = new DXTextEdit(), dxTextEdit14 = new DXTextEdit(), dxTextEdit15 = new DXTextEdit(),
                dxTextEdit16 = new DXTextEdit(), dxTextEdit17 = new DXTextEdit(), dxTextEdit18 = new DXTextEdit(), dxButtonEdit4Url1 = new DXButtonEdit4Url(),
                sltCustomer2 = new SltCustomer(), sltCustomer3 = new SltCustomer() };
            for (int i = 0; i < vLabels.Length; i++)
            {
                vLabels[i].Text = mInfoFields[2 * i + 1];
                vLabels[i].Location = new System.Drawing.Point(0, 3 + 24 * i);
                vEdits[i].Name = "txt" + mInfoFields[2 * i];
                vEdits[i].Location = new System.Drawing.Point(80, 24 * i);
                vEdits[i].Width = 290;
                this.panel1.Controls.Add(vLabels[i]);
                this.panel1.Controls.Add(vEdits[i]);
            }
            this.layoutControl1.Location = new System.Drawing.Point(400, 50);
            this.layoutControl1.Size = new System.Drawing.Size(570, 500);
            this.layoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.wrapupPanelLinkmans1.Name = "wrapupPanelLinkmans1";
            this.wrapupPanelFlowHistories1.Name = "wrapupPanelFlowHistories1";
            this.wrapupPanelFlowHistories1.Dock = DockStyle.Fill;
            foreach (Control vPanel in new Control[] { this.wrapupPanelBusinessOverview1, this.wrapupPanelLinkmans1 })
            {
                vPanel.Dock = DockStyle.Top;
                vPanel.Height = 50;
                this.layoutControl1.Controls.Add(vPanel);
            }
            this.layoutControl1.Controls.Add(this.wrapupPanelFlowHistories1);
            this.wrapupPanelFlowHistories1.BringToFront();
            this.dxButton1.Text = "刷新";
            this.dxButton1.Location = new System.Drawing.Point(400, 560);
            this.dxButton1.Click += (s, e) => ShowProject(this.sltCustomer1.SelectedCode);
            this.Controls.AddRange(new Control[] { this.labelControl22, this.sltCustomer1, this.panel1, this.layoutControl1, this.dxButton1 });
            this.Name = "FormProjectCustomerWrapup";
            this.Text = "项目小结";
            this.HeaderText = "项目小结";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 项目资料各栏：字段与标签（参与Ａ、B方以客户选择框显示）
        /// </summary>
        private static readonly string[] mInfoFields = { "Name", "名称", "NameShort", "简称", "Man", "联系代表", "Phone", "电话", "Fax", "传真", "EMail", "邮箱",
            "Address", "地址", "GroupSpecCode", "分组", "Project_StartDate", "开始时间", "Project_EndDate", "结束时间", "Project_TypeEnumItemCode", "项目类型",
            "Project_ProgressEnumItemCode", "项目进度", "Acc4ProjectUserName", "项目负责", "Acc4ChargeUserName", "收款人", "Acc4ServiceUserName", "服务人",
            "ParentCustomerCode", "上级客户", "QQNumber", "QQ", "ZipCode", "邮编", "Website", "网址", "Project_CustomerACode", "参与Ａ方", "Project_CustomerBCode", "参与B方" };

        /// <summary>
        /// 显示该项目客户的小结：资料、参与方、联系人与业务记录
        /// </summary>
        internal void ShowProject(string code)
        {
            // The row is null when the code is empty or no matching customer comes back.
            System.Data.DataRow vRow = LoadCustomerRow(code);
            // The loop stops at Length - 4, so only the first 19 fields are written as text; the A
            // and B participant pairs are filled through the selector boxes below. A null row or a
            // missing column clears the box instead of leaving the previous customer's value.
            for (int i = 0; i < mInfoFields.Length - 4; i += 2)
                this.panel1.Controls["txt" + mInfoFields[i]].Text = vRow == null || !vRow.Table.Columns.Contains(mInfoFields[i]) ? "" : Convert.ToString(vRow[mInfoFields[i]]);
            // The participant boxes and the contact and history panels are updated only when a row
            // was found.
            if (vRow == null) return;
            SltCustomer[] vSides = { this.sltCustomer2, this.sltCustomer3 };
            for (int i = 0; i < 2; i++)
            {
                // For i = 0 the index is 42 - 4 + 0 = 38, Project_CustomerACode; for i = 1 it is
                // 40, Project_CustomerBCode. Each stored code is looked up again to get that
                // party's own Code and Name.
                System.Data.DataRow vSide = LoadCustomerRow(Convert.ToString(vRow[mInfoFields[mInfoFields.Length - 4 + 2 * i]]));
                // A code that resolves to no row pushes null into the box.
                vSides[i].PushInfo(vSide == null ? null : new Wellario.EMS.Models.CRM.OrganCustomer { Code = Convert.ToString(vSide["Code"]), Name = Convert.ToString(vSide["Name"]) }, false);
            }
            // Both panels receive the selected customer's code, not the participants' codes.
            this.wrapupPanelLinkmans1.ShowCustomer(code);
            this.wrapupPanelFlowHistories1.ShowCustomer(code);
        }

        private static System.Data.DataRow LoadCustomerRow(string code)
        {
            // An empty code skips the remote call entirely.
            if (string.IsNullOrEmpty(code)) return null;
            // Asks the remote proxy for Customer records filtered by Code, naming the model by its
            // full type name.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.CRM.Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "Code", code } }, null);
            // Only the first row is used; a failed call and an empty result both yield null.
            return vResult.Succeed && vResult.DataAsDataTable.Rows.Count > 0 ? vResult.DataAsDataTable.Rows[0] : null;
        }

        #region IDXFrmTitle 成员
        /// <summary>
        /// The form writes nothing back, so commit has no work.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Closing is never blocked.
            return true;
        }
        #endregion
    }
}
