/*
 * Organisation customer summary window. Choosing a customer calls ShowCustomer, which stores the
 * code and loads the customer record through the remote proxy. It writes the record's fields into
 * a column of editors, then asks the linkman, related-customer, project and flow-history panels to
 * load the same code. The editors are built in a loop from mInfoFields and named "txt" plus the
 * field, and ShowCustomer finds them again by that name. mInfoFields is therefore the single list
 * linking labels, controls and record columns. The refresh button replays the stored code, and the
 * customer-data button passes it to BenchCustomers.PresentCustomer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 机构客户窗口卡
    /// </summary>
    public class FormOrganCustomerWrapup : DXFrmTitle, IDXFrmTitle
    {
        #region 变量
        private IContainer components;
        private Panel panelInfo;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private DXTextEdit txtEdit1;
        private DXButtonEdit4Url btnEditUrl;
        private DXTextEdit txtEdit2;
        private LabelControl labelControl4;
        private DXTextEdit txtEdit3;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DXTextEdit txtEdit4;
        private LabelControl labelControl7;
        private DXTextEdit txtEdit5;
        private LabelControl labelControl8;
        private DXTextEdit txtEdit6;
        private LabelControl labelControl9;
        private DXTextEdit txtEdit7;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private DXTextEdit txtEdit8;
        private DXTextEdit txtEdit9;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private DXTextEdit txtEdit10;
        private LabelControl labelControl14;
        private DXTextEdit txtEdit11;
        private DXTextEdit txtEdit12;
        private LabelControl labelControl15;
        private DXTextEdit txtEdit13;
        private DXMemoEdit memoEdit1;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private SltCustomer sltCustomer;
        private DXDgvViewer dgv1;
        private DXDgvViewer dgv2;
        private DXDgvViewer dgv3;
        private DXDgvViewer dgv4;
        private DXDgvViewer dgv5;
        private WrapupPanelFlowHistories panelFlowHistories;
        private DXTextEdit txtEdit14;
        private WrapupPanelLinkmans panelLinkmans;
        private WrapupPanelProjects panelProjects;
        private WrapupPanelSubCustomers panelSubCustomers;
        private WrapupPanelBusinessOverview panelBusinessOverview;
        private DXButton dxButton1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private DXButton dxButton2;
        private SplitterItem splitterItem1;

        /// <summary>
        /// 客户编号
        /// </summary>
        private string strCode;
        #endregion

        /// <summary>
        /// InitializeComponent reads the static mInfoFields. The runtime fills static fields before
        /// any instance constructor runs, so its later position in the file does not matter.
        /// </summary>
        public FormOrganCustomerWrapup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// vLabels, vEdits and mInfoFields must stay in step: 16 labels, 16 editors and 16
        /// field/label pairs. The last two pairs, Website and Address, land in btnEditUrl and
        /// memoEdit1. Any length mismatch throws IndexOutOfRangeException in the loop. Rows are 28
        /// pixels apart: for i = 2, the label for "Man" sits at y 59 and editor txtMan at y 56. On
        /// the right, the projects panel is 120 high, the other three docked-top panels are 50, and
        /// flow histories is docked Fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ClientSize = new System.Drawing.Size(980, 620);
            this.panelInfo = new Panel();
            this.sltCustomer = new SltCustomer();
            this.layoutControl1 = new LayoutControl();
            this.panelLinkmans = new WrapupPanelLinkmans();
            this.panelSubCustomers = new WrapupPanelSubCustomers();
            this.panelBusinessOverview = new WrapupPanelBusinessOverview();
            this.panelProjects = new WrapupPanelProjects();
            this.panelFlowHistories = new WrapupPanelFlowHistories();
            this.dxButton1 = new DXButton();
            this.dxButton2 = new DXButton();
            this.SuspendLayout();
            // 
            // 客户资料：标签与只读的字段，依次排列
            // 
            this.labelControl17 = new LabelControl { Text = "客户", Location = new System.Drawing.Point(12, 53) };
            this.sltCustomer.Name = "sltCustomer";
            this.sltCustomer.Location = new System.Drawing.Point(80, 50);
            this.sltCustomer.Size = new System.Drawing.Size(300, 21);
            this.sltCustomer.OnSelectedChanged += (s, e) => ShowCustomer(this.sltCustomer.SelectedCode);
            this.panelInfo.Location = new System.Drawing.Point(12, 80);
            this.panelInfo.Size = new System.Drawing.Size(380, 470);
            this.panelInfo.Name = "panelInfo";
            LabelControl[] vLabels = { labelControl1 = new LabelControl(), labelControl2 = new LabelControl(), labelControl3 = new LabelControl(), labelControl4 = new LabelControl(),
                labelControl5 = new LabelControl(), labelControl6 = new LabelControl(), labelControl7 = new LabelControl(), labelControl8 = new LabelControl(),
                labelControl9 = new LabelControl(), labelControl10 = new LabelControl(), labelControl11 = new LabelControl(), labelControl12 = new LabelControl(),
                labelControl13 = new LabelControl(), labelControl14 = new LabelControl(), labelControl15 = new LabelControl(), labelControl16 = new LabelControl() };
            Control[] vEdits = { txtEdit1 = new DXTextEdit(), txtEdit2 = new DXTextEdit(), txtEdit3 = new DXTextEdit(), txtEdit4 = new DXTextEdit(), txtEdit5 = new DXTextEdit(),
                txtEdit6 = new DXTextEdit(), txtEdit7 = new DXTextEdit(), txtEdit8 = new DXTextEdit(), txtEdit9 = new DXTextEdit(), txtEdit10 = new DXTextEdit(),
                txtEdit11 = new DXTextEdit(), txtEdit12 = new DXTextEdit(), txtEdit13 = new DXTextEdit(), txtEdit14 = new DXTextEdit(), btnEditUrl = new DXButtonEdit4Url(), memoEdit1 = new DXMemoEdit() };
            for (int i = 0; i < vLabels.Length; i++)
            {
                vLabels[i].Text = mInfoFields[2 * i + 1];
                vLabels[i].Location = new System.Drawing.Point(0, 3 + 28 * i);
                vEdits[i].Name = "txt" + mInfoFields[2 * i];
                vEdits[i].Location = new System.Drawing.Point(80, 28 * i);
                vEdits[i].Width = 290;
                this.panelInfo.Controls.Add(vLabels[i]);
                this.panelInfo.Controls.Add(vEdits[i]);
            }
            // 
            // 右侧：联系人、相关客户、业务概况、项目与业务记录
            // 
            this.layoutControl1.Location = new System.Drawing.Point(400, 50);
            this.layoutControl1.Size = new System.Drawing.Size(570, 500);
            this.layoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelFlowHistories.Dock = DockStyle.Fill;
            this.panelFlowHistories.Name = "panelFlowHistories";
            this.panelProjects.Name = "panelProjects";
            this.panelBusinessOverview.Name = "panelBusinessOverview";
            this.panelSubCustomers.Name = "panelSubCustomers";
            this.panelLinkmans.Name = "panelLinkmans";
            foreach (Control vPanel in new Control[] { this.panelProjects, this.panelBusinessOverview, this.panelSubCustomers, this.panelLinkmans })
            {
                vPanel.Dock = DockStyle.Top;
                vPanel.Height = vPanel == this.panelProjects ? 120 : 50;
                this.layoutControl1.Controls.Add(vPanel);
            }
            this.layoutControl1.Controls.Add(this.panelFlowHistories);
            this.panelFlowHistories.BringToFront();
            this.dxButton1.Text = "刷新";
            this.dxButton1.Location = new System.Drawing.Point(12, 560);
            this.dxButton1.Click += new EventHandler(this.Frm_Button_Click);
            this.dxButton1.Click += (s, e) => ShowCustomer(this.strCode);
            this.dxButton2.Text = "客户资料";
            this.dxButton2.Location = new System.Drawing.Point(100, 560);
            this.dxButton2.Click += new EventHandler(this.Frm_Button_Click);
            this.dxButton2.Click += (s, e) => { if (!string.IsNullOrEmpty(this.strCode)) BenchCustomers.PresentCustomer(this.strCode); };
            // 
            // FormOrganCustomerWrapup
            // 
            this.Controls.AddRange(new Control[] { this.labelControl17, this.sltCustomer, this.panelInfo, this.layoutControl1, this.dxButton1, this.dxButton2 });
            this.Name = "FormOrganCustomerWrapup";
            this.Text = "客户小结";
            this.HeaderText = "客户小结";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 客户资料各栏：字段与标签
        /// </summary>
        private static readonly string[] mInfoFields = { "Name", "名称", "NameShort", "简称", "Man", "联系代表", "Phone", "电话", "Fax", "传真", "EMail", "邮箱",
            "QQNumber", "QQ", "ZipCode", "邮编", "GroupSpecCode", "分组", "FundDate", "建交日期", "CreditLimited", "信用额度", "CreditDays", "信用天数",
            "Acc4ChargeUserName", "收款人", "Acc4ServiceUserName", "服务人", "Website", "网址", "Address", "地址" };

        /// <summary>
        /// 显示该客户的小结：资料、联系人、相关客户、项目与业务记录
        /// </summary>
        internal void ShowCustomer(string code)
        {
            // The code is stored before the lookup. Refresh and the customer-data button therefore
            // act on it even when it is empty or matches no customer.
            this.strCode = code;
            System.Data.DataRow vRow = null;
            if (!string.IsNullOrEmpty(code))
            {
                // Looks the customer up by exact Code and uses only the first row returned. A
                // failed call or an empty result leaves vRow null.
                Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.CRM.Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "Code", code } }, null);
                if (vResult.Succeed && vResult.DataAsDataTable.Rows.Count > 0) vRow = vResult.DataAsDataTable.Rows[0];
            }
            for (int i = 0; i < mInfoFields.Length; i += 2)
                this.panelInfo.Controls["txt" + mInfoFields[i]].Text = vRow == null || !vRow.Table.Columns.Contains(mInfoFields[i]) ? "" : Convert.ToString(vRow[mInfoFields[i]]);
            // With no customer row, the method stops after clearing the info column. The four side
            // panels then keep whatever they showed for the previous customer.
            if (vRow == null) return;
            // The same code goes to all four panels. Projects are filled through LoadProjects
            // rather than ShowCustomer, and the business overview panel is not updated here.
            this.panelLinkmans.ShowCustomer(code);
            this.panelSubCustomers.ShowCustomer(code);
            this.panelProjects.LoadProjects(code);
            this.panelFlowHistories.ShowCustomer(code);
        }

        #region 窗体事件
        private void Frm_Button_Click(object sender, EventArgs e)
        {
        }

        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            // Returning true means closing is never held back.
            return true;
        }
        #endregion
    }
}
