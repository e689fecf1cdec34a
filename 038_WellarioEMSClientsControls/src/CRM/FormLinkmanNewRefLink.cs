/*
 * Lets a user pick linkmen of one customer and create, under a second customer, new linkmen copied
 * from them that point back to each source through RefLinkLinkManId. Choosing the source customer
 * or pressing 刷新 reloads the checked list from the server, and 全选 checks every row. 关联 checks both
 * selections, then saves one new linkman per checked row and reports the count in the header.
 * Present shows the form as a modal dialog and disposes it when it closes.
 */
namespace Wellario.EMS.ClientsControls.CRM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models.CRM;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormLinkmanNewRefLink : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private CheckedListBox ckl;
        private DXLabTip dXLabTip1;
        private DXLabTip dXLabTip2;
        private DXButton DXButton1;
        private DXButton DXButton2;
        private DXButton DXButton3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SltCustomer sltCustomerFrom;
        private SltCustomer sltCustomerHere;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        public FormLinkmanNewRefLink()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three buttons share one size and sit on one row at y 356, stepping 100 px: 关联 at x
        /// 12, 全选 at x 112 and 刷新 at x 212.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.sltCustomerFrom = new SltCustomer();
            this.sltCustomerHere = new SltCustomer();
            this.ckl = new CheckedListBox();
            this.dXLabTip1 = new DXLabTip();
            this.dXLabTip2 = new DXLabTip();
            this.DXButton1 = new DXButton();
            this.DXButton2 = new DXButton();
            this.DXButton3 = new DXButton();
            this.SuspendLayout();
            this.labelControl1.Text = "来源客户";
            this.labelControl1.Location = new System.Drawing.Point(12, 53);
            this.sltCustomerFrom.Name = "sltCustomerFrom";
            this.sltCustomerFrom.Location = new System.Drawing.Point(80, 50);
            this.sltCustomerFrom.Size = new System.Drawing.Size(250, 21);
            this.sltCustomerFrom.OnSelectedChanged += (s, e) => LoadLinkmans();
            this.labelControl2.Text = "关联到客户";
            this.labelControl2.Location = new System.Drawing.Point(340, 53);
            this.sltCustomerHere.Name = "sltCustomerHere";
            this.sltCustomerHere.Location = new System.Drawing.Point(410, 50);
            this.sltCustomerHere.Size = new System.Drawing.Size(180, 21);
            this.dXLabTip1.Text = "勾选来源客户的联系人，关联后在本客户下建立引用它们的联系人";
            this.dXLabTip1.Location = new System.Drawing.Point(12, 80);
            this.dXLabTip1.Size = new System.Drawing.Size(576, 20);
            this.ckl.Name = "ckl";
            this.ckl.CheckOnClick = true;
            this.ckl.Location = new System.Drawing.Point(12, 104);
            this.ckl.Size = new System.Drawing.Size(576, 200);
            this.dXLabTip2.Location = new System.Drawing.Point(12, 308);
            this.dXLabTip2.Size = new System.Drawing.Size(576, 20);
            this.DXButton1.Text = "关联";
            this.DXButton2.Text = "全选";
            this.DXButton3.Text = "刷新";
            this.DXButton1.Name = "DXButton1";
            int vX = 12;
            foreach (DXButton vButton in new[] { this.DXButton1, this.DXButton2, this.DXButton3 })
            {
                vButton.Location = new System.Drawing.Point(vX, 356);
                vButton.Size = new System.Drawing.Size(90, 30);
                vX += 100;
            }
            this.DXButton1.Click += (s, e) => LinkChecked();
            this.DXButton2.Click += (s, e) => { for (int i = 0; i < this.ckl.Items.Count; i++) this.ckl.SetItemChecked(i, true); };
            this.DXButton3.Click += (s, e) => LoadLinkmans();
            this.Controls.AddRange(new Control[] { this.labelControl1, this.sltCustomerFrom, this.labelControl2, this.sltCustomerHere, this.dXLabTip1, this.ckl, this.dXLabTip2, this.DXButton1, this.DXButton2, this.DXButton3 });
            this.Name = "FormLinkmanNewRefLink";
            this.Text = "新增推荐";
            this.HeaderText = "新增推荐";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出来源客户的联系人
        /// </summary>
        private void LoadLinkmans()
        {
            this.ckl.Items.Clear();
            // A missing source customer code is sent as an empty CustomerCode, not as null.
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnQuery(typeof(Linkman).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", this.sltCustomerFrom.SelectedCode ?? "" } }, false);
            // Anything other than an ArrayList in Data leaves the list empty. The items are the
            // Linkman objects themselves, which LinkChecked reads back from CheckedItems.
            foreach (Linkman vLinkman in vResult.Data as System.Collections.ArrayList ?? new System.Collections.ArrayList()) this.ckl.Items.Add(vLinkman);
        }

        /// <summary>
        /// 在关联到的客户下为勾选的每位联系人建立一位引用它的联系人；两个客户须选定
        /// </summary>
        private void LinkChecked()
        {
            string vHere = this.sltCustomerHere.SelectedCode;
            if (string.IsNullOrEmpty(vHere) || string.IsNullOrEmpty(this.sltCustomerFrom.SelectedCode) || this.ckl.CheckedItems.Count == 0)
            {
                this.HeaderText = "请选定两个客户并勾选联系人";
                return;
            }
            int vLinked = 0;
            foreach (Linkman vSource in this.ckl.CheckedItems)
            {
                Linkman vLinkman = new Linkman { CustomerCode = vHere, Name = vSource.Name, MobilePhone = vSource.MobilePhone, Phone = vSource.Phone, Email = vSource.Email, Sex = vSource.Sex, RefLinkLinkManId = vSource.Id };
                // Only successful saves are counted, and a failed save is skipped without a
                // message: with 3 rows checked and 1 failing, the header reads 已关联 2 位联系人.
                if (Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnCommitSave(vLinkman, true).Succeed) vLinked++;
            }
            this.HeaderText = "已关联 " + vLinked + " 位联系人";
        }

        /// <summary>
        /// 以对话框呈现
        /// </summary>
        public static void Present()
        {
            using (FormLinkmanNewRefLink vForm = new FormLinkmanNewRefLink())
                vForm.ShowDialog();
        }

        static FormLinkmanNewRefLink() {
            HappyToLogMsg.Startup();
        }
    }
}
