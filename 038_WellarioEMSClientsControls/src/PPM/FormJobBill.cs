/*
 * Job bill editor: a header panel of ten labelled text boxes sits over a grid of detail lines, and
 * several grid columns are edited through popup panels. OnFill copies the current JobBill into the
 * boxes and binds its Details. txt_EditValueChanged writes the six editable header fields back
 * unless the base is filling. Before a save, OnSaveVerifying stamps the bill code on every detail
 * and nested item and has the bill recompute. After an update, the related users are sent a
 * message. The More tab lists eleven actions; OnResponseMoreButtons opens the matching related
 * screen with this bill's data.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;

using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 窗体：作业单
    /// </summary>
    public sealed class FormJobBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前作业单
        /// </summary>
        private global::Wellario.EMS.Models.PPM.JobBill CurJobBill
        {
            // Read-only cast of the base CurBill; it is null when no JobBill is current.
            get { return CurBill as global::Wellario.EMS.Models.PPM.JobBill; }
        }

        private PanelControl pnlHeader;
        private DXTextEdit txtCode;
        private DXTextEdit txtCustomer;
        private DXTextEdit txtTitle;
        private DXTextEdit txtContactMan;
        private DXTextEdit txtPhone;
        private DXTextEdit txtAddress;
        private DXTextEdit txtDeliveryTime;
        private DXTextEdit txtProject;
        private DXTextEdit txtStandardAmount;
        private DXTextEdit txtReceiveAmount;
        private DXButton btnNewDetail;
        private DevExpress.XtraGrid.GridControl gridDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        /// <summary>
        /// Popup panels for the detail grid columns; PopupEdit wraps each one into a column editor.
        /// </summary>
        private PopupEditor4JobBillDetailSpecs popupSpecs;
        private PopupEditor4JobBillDetailNumericAssert popupNumericAssert;
        private PopupEditor4JobBillDetailUsedMaterial popupUsedMaterial;
        private PopupEditor4JobBillDetailUserExec popupUserExec;
        private Wellario.EMS.ClientsControls.RSM.PopupEditor4JobBillDetailBusiness popupBusiness;

        public FormJobBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ten boxes are laid out in two columns 330 pixels apart, with rows 32 pixels apart.
        /// Box i goes to column i % 2 and row i / 2: box 3, the contact box, sits at x 410, y 44
        /// and its label at x 342, y 47. The five rows end above the button at y 172. Each box is
        /// renamed txt0 to txt9 and shares one change handler. The code, customer and both amount
        /// boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new PanelControl();
            this.txtCode = new DXTextEdit();
            this.txtCustomer = new DXTextEdit();
            this.txtTitle = new DXTextEdit();
            this.txtContactMan = new DXTextEdit();
            this.txtPhone = new DXTextEdit();
            this.txtAddress = new DXTextEdit();
            this.txtDeliveryTime = new DXTextEdit();
            this.txtProject = new DXTextEdit();
            this.txtStandardAmount = new DXTextEdit();
            this.txtReceiveAmount = new DXTextEdit();
            this.btnNewDetail = new DXButton();
            this.gridDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupSpecs = new PopupEditor4JobBillDetailSpecs();
            this.popupNumericAssert = new PopupEditor4JobBillDetailNumericAssert();
            this.popupUsedMaterial = new PopupEditor4JobBillDetailUsedMaterial();
            this.popupUserExec = new PopupEditor4JobBillDetailUserExec();
            this.popupBusiness = new Wellario.EMS.ClientsControls.RSM.PopupEditor4JobBillDetailBusiness();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader：单号、客户、标题、联系人、电话、地址、交货时间、项目，两列排放
            // 
            DXTextEdit[] vEdits = { txtCode, txtCustomer, txtTitle, txtContactMan, txtPhone, txtAddress, txtDeliveryTime, txtProject, txtStandardAmount, txtReceiveAmount };
            string[] vTexts = { "单号", "客户", "标题", "联系人", "电话", "地址", "交货时间", "项目", "标准金额", "应收金额" };
            for (int i = 0; i < vEdits.Length; i++)
            {
                LabelControl vLabel = new LabelControl();
                vLabel.Text = vTexts[i];
                vLabel.Location = new System.Drawing.Point(12 + i % 2 * 330, 15 + i / 2 * 32);
                vEdits[i].Name = "txt" + i;
                vEdits[i].Location = new System.Drawing.Point(80 + i % 2 * 330, 12 + i / 2 * 32);
                vEdits[i].Size = new System.Drawing.Size(240, 21);
                vEdits[i].EditValueChanged += new EventHandler(this.txt_EditValueChanged);
                this.pnlHeader.Controls.Add(vLabel);
                this.pnlHeader.Controls.Add(vEdits[i]);
            }
            this.txtCode.Properties.ReadOnly = true;
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtStandardAmount.Properties.ReadOnly = true;
            this.txtReceiveAmount.Properties.ReadOnly = true;
            // 
            // btnNewDetail
            // 
            this.btnNewDetail.Location = new System.Drawing.Point(12, 172);
            this.btnNewDetail.Name = "btnNewDetail";
            this.btnNewDetail.Size = new System.Drawing.Size(100, 28);
            this.btnNewDetail.Text = "新增明细";
            this.btnNewDetail.Click += new EventHandler(this.btnNewDetail_Click);
            this.pnlHeader.Controls.Add(this.btnNewDetail);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Height = 206;
            // 
            // gridDetails：制作明细（业务项目、数量（计量明细，制作数量由它与份数算出）、单价、备注，
            // 及以弹出面板编辑的业务规格、设备计数、耗材用料、执行人）
            // 
            this.gridViewDetails.Columns.AddVisible("BusinessSubCode", "业务项目").ColumnEdit = PopupEdit(this.popupBusiness);
            this.gridViewDetails.Columns.AddVisible("NumberExpression", "数量");
            this.gridViewDetails.Columns.AddVisible("StandardPrice", "标准单价");
            this.gridViewDetails.Columns.AddVisible("ReceivePrice", "应收单价");
            this.gridViewDetails.Columns.AddVisible("Remark", "备注");
            this.gridViewDetails.Columns.AddVisible("NOSAVE_Ex4BusinessSpecer", "业务规格").ColumnEdit = PopupEdit(this.popupSpecs);
            this.gridViewDetails.Columns.AddVisible("NOSAVE_ExList4NumericAsserts", "设备计数").ColumnEdit = PopupEdit(this.popupNumericAssert);
            this.gridViewDetails.Columns.AddVisible("NOSAVE_ExList4UsedMaterials", "耗材用料").ColumnEdit = PopupEdit(this.popupUsedMaterial);
            this.gridViewDetails.Columns.AddVisible("NOSAVE_ExList4UserExecs", "执行人").ColumnEdit = PopupEdit(this.popupUserExec);
            this.gridDetails.MainView = this.gridViewDetails;
            this.gridDetails.Dock = DockStyle.Fill;
            this.gridDetails.Name = "gridDetails";
            this.pnlHeader.Name = "pnlHeader";
            // 
            // FormJobBill
            // 
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.gridDetails);
            this.Controls.SetChildIndex(this.gridDetails, 0);
            this.Controls.Add(this.pnlHeader);
            this.Controls.SetChildIndex(this.pnlHeader, 1);
            this.Name = "FormJobBill";
            this.Text = "作业单";
            this.OnBillUpdated += new EventHandler<FormBillOnBillOperateEventArgs>(this.FormJobBill_BillUpdated);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 明细网格的弹出编辑器：容器里放入面板
        /// </summary>
        private static RepositoryItemDXPopupContainerEdit PopupEdit(DXPopupContainerPanel panel)
        {
            RepositoryItemDXPopupContainerEdit vEdit = new RepositoryItemDXPopupContainerEdit();
            // Text typing is disabled, so the cell value changes only through the popup panel.
            vEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // Each call builds its own container around the panel it is given.
            vEdit.PopupControl = new DXPopupContainerControl { PanelContainerPanel = panel };
            return vEdit;
        }

        /// <summary>
        /// 把当前作业单显示到界面
        /// </summary>
        public override void OnFill()
        {
            // Requires a current JobBill; every header box and the grid are taken from it.
            global::Wellario.EMS.Models.PPM.JobBill vBill = CurJobBill;
            txtCode.EditValue = vBill.Code;
            txtCustomer.EditValue = vBill.Acc4CustomerName;
            txtTitle.EditValue = vBill.Title;
            txtContactMan.EditValue = vBill.CustomerContactMan;
            txtPhone.EditValue = vBill.CustomerPhone;
            txtAddress.EditValue = vBill.CustomerAddress;
            txtDeliveryTime.EditValue = vBill.DeliveryTime;
            txtProject.EditValue = vBill.Project;
            txtStandardAmount.EditValue = vBill.StandardAmount;
            txtReceiveAmount.EditValue = vBill.ReceiveAmount;
            // Clearing first makes the grid rebind even when Details is the same list object as
            // last time.
            gridDetails.DataSource = null;
            gridDetails.DataSource = vBill.Details;
        }

        private void btnNewDetail_Click(object sender, EventArgs e)
        {
            // Refills only when OnNewDetail reports success, so the new line then shows in the
            // grid.
            if (CurJobBill.OnNewDetail()) OnFill();
        }

        /// <summary>
        /// 保存前由明细计算作业单的标准金额、应收金额；明细及其计数、用料、执行人记下所属的作业单号
        /// </summary>
        public override bool OnSaveVerifying()
        {
            // Every detail, and every item in its numeric-assert, used-material and user-exec
            // lists, gets the current bill code so each is saved against this bill.
            foreach (global::Wellario.EMS.Models.PPM.JobBillDetail vDetail in CurJobBill.Details)
            {
                vDetail.ParentBillCode = CurJobBill.Code;
                foreach (global::Wellario.EMS.Models.PPM.JobBillDetailNumericAssert vItem in vDetail.NOSAVE_ExList4NumericAsserts.List) vItem.JobBillCode = CurJobBill.Code;
                foreach (global::Wellario.EMS.Models.PPM.JobBillDetailUsedMaterial vItem in vDetail.NOSAVE_ExList4UsedMaterials.List) vItem.JobBillCode = CurJobBill.Code;
                foreach (global::Wellario.EMS.Models.PPM.JobBillDetailUserExec vItem in vDetail.NOSAVE_ExList4UserExecs.List) vItem.JobBillCode = CurJobBill.Code;
            }
            // Recomputes after the stamping and then returns true, so this hook never blocks the
            // save.
            CurJobBill.OnCompute();
            return true;
        }

        /// <summary>
        /// 用户的输入写回当前作业单（系统填充时不写）
        /// </summary>
        private void txt_EditValueChanged(object sender, EventArgs e)
        {
            global::Wellario.EMS.Models.PPM.JobBill vBill = CurJobBill;
            // Writes are skipped during system filling, so the assignments made in OnFill are not
            // echoed back into the bill; they are also skipped when no bill is current.
            if (IsSystemFilling || vBill == null) return;
            // All six editable fields are copied on every change, whichever box fired; the
            // read-only boxes are never written back.
            vBill.Title = txtTitle.Text;
            vBill.CustomerContactMan = txtContactMan.Text;
            vBill.CustomerPhone = txtPhone.Text;
            vBill.CustomerAddress = txtAddress.Text;
            vBill.DeliveryTime = txtDeliveryTime.Text;
            vBill.Project = txtProject.Text;
        }

        /// <summary>
        /// 作业单更新后通知相关员工：负责人、分派的操作员与明细的执行人
        /// </summary>
        private void FormJobBill_BillUpdated(object sender, FormBillOnBillOperateEventArgs e)
        {
            global::Wellario.EMS.Models.PPM.JobBill vBill = CurJobBill;
            // Recipients are the charge user, the executors of every detail, and every user
            // assigned to this bill; any repeats are kept as collected.
            System.Collections.Generic.List<string> vUsers = new System.Collections.Generic.List<string> { vBill.ChargeUserCode };
            foreach (global::Wellario.EMS.Models.PPM.JobBillDetail vDetail in vBill.Details)
                foreach (global::Wellario.EMS.Models.PPM.JobBillDetailUserExec vExec in vDetail.NOSAVE_ExList4UserExecs.List) vUsers.Add(vExec.UserCode);
            // If the assignment lookup fails, the message still goes out, only without the
            // assigned users.
            Dalsalia.Common.Interoperation.Result vAssigns = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(global::Wellario.EMS.Models.PPM.UserAssign).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "JobBillCode", vBill.Code } }, "");
            if (vAssigns.Succeed)
                foreach (System.Data.DataRow vRow in vAssigns.DataAsDataTable.Rows) vUsers.Add(vRow["UserCode"].ToString());
            // The message is of kind JobBillHasUpdated and carries the bill code, customer name
            // and title.
            Helper4Present4PPM.SendJobBillMessage(Wellario.EMS.Models.SYS.CommMessageStyle.JobBillHasUpdated, vUsers, vBill.Code, vBill.Acc4CustomerName, vBill.Title);
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 更多按钮：新建作业单，及打开本作业单的相关界面
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            // The keys here must match the cases in OnResponseMoreButtons, which dispatches on the
            // key string.
            System.Collections.ArrayList vItems = new System.Collections.ArrayList();
            vItems.Add(new MoreTabButtonItem("NewLine", "新建作业单"));
            vItems.Add(new MoreTabButtonItem("SendAndGets", "发货及取货"));
            vItems.Add(new MoreTabButtonItem("ProduceLogs", "生产日志"));
            vItems.Add(new MoreTabButtonItem("ProblemBills", "问题件"));
            vItems.Add(new MoreTabButtonItem("UsedBills", "领用情况"));
            vItems.Add(new MoreTabButtonItem("OutSourcingBills", "委外加工"));
            vItems.Add(new MoreTabButtonItem("LogisticsBills", "物流及取货"));
            vItems.Add(new MoreTabButtonItem("UserAssigns", "责任人任务量"));
            vItems.Add(new MoreTabButtonItem("CashGathering", "现款收款"));
            vItems.Add(new MoreTabButtonItem("ChargeUpGathering", "挂账收款"));
            vItems.Add(new MoreTabButtonItem("GatheringProcess", "收款进度"));
            return vItems;
        }

        public override bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            global::Wellario.EMS.Models.PPM.JobBill vBill = CurJobBill;
            // A new job bill can be started even without a current bill; every other action needs
            // a saved one.
            if (moreTBI.Key == "NewLine")
            {
                bbiNewLine_ItemClick(this, EventArgs.Empty);
                return true;
            }
            // For a null or unsaved bill the method returns false and nothing opens.
            if (vBill == null || vBill.IsNew) return false;
            switch (moreTBI.Key)
            {
                case "SendAndGets":
                    // Besides the code, this action passes on the customer distance and the bill's
                    // address.
                    EMSPresenter.PPM.EventArgs4PresentJobBillRelatedSendAndGets vArgs = new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedSendAndGets(vBill.Code);
                    vArgs.Distance = vBill.Acc4CustomerDistance;
                    vArgs.Address = vBill.CustomerAddress;
                    EMSPresenter.PPM.PresentJobBillRelatedSendAndGets(this, vArgs);
                    break;
                case "ProduceLogs":
                    EMSPresenter.PPM.PresentJobBillRelatedProduceLogs(this, new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedProduceLogs(vBill.Code));
                    break;
                case "ProblemBills":
                    EMSPresenter.PPM.PresentJobBillRelatedProblemBills(this, new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedProblemBills(vBill.Code));
                    break;
                case "UsedBills":
                    EMSPresenter.PPM.PresentJobBillRelatedUsedBills(this, new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedUsedBills(vBill.Code));
                    break;
                case "OutSourcingBills":
                    EMSPresenter.PPM.PresentJobBillRelatedOutSourcingBills(this, new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedOutSourcingBills(vBill.Code, vBill.Title, vBill.Acc4CustomerName));
                    break;
                case "LogisticsBills":
                    EMSPresenter.PPM.PresentJobBillRelatedLogisticsBills(this, new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedLogisticsBills(vBill.Code, vBill.Title, vBill.Acc4CustomerName, vBill.CustomerContactMan, vBill.CustomerPhone, vBill.CustomerAddress));
                    break;
                case "UserAssigns":
                    EMSPresenter.PPM.PresentJobBillRelatedUserAssigns(this, new EMSPresenter.PPM.EventArgs4PresentJobBillRelatedUserAssigns(vBill.Code));
                    break;
                case "CashGathering":
                    // The amount passed on is ReceiveAmount minus GatheredAmount: for example, 500
                    // - 200 = 300 still to collect.
                    EMSPresenter.RSM.PresentFormCashGathering4JobBill(this, new EMSPresenter.RSM.EventArgs4PresentFormCashGathering4JobBill(vBill.CustomerCode, vBill.Acc4CustomerName, vBill.Acc4CustomerPhone, vBill.CustomerContactMan, vBill.CustomerPhone, vBill.Code, vBill.ReceiveAmount - vBill.GatheredAmount));
                    break;
                case "ChargeUpGathering":
                    EMSPresenter.RSM.PresentFormChargeUpGathering4JobBill(this, new EMSPresenter.RSM.EventArgs4PresentFormChargeUpGathering4JobBill(vBill.CustomerCode, vBill.Acc4CustomerName, vBill.Acc4CustomerPhone, vBill.CustomerContactMan, vBill.CustomerPhone, vBill.Code, vBill.ReceiveAmount - vBill.GatheredAmount));
                    break;
                case "GatheringProcess":
                    EMSPresenter.RSM.PresentFormJobBillGatheringProcess(this, vBill.Code);
                    break;
                // An unknown key returns false; every matched key falls through to return true.
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Static, so opening the new bill form does not depend on this instance.
        /// </summary>
        private static void bbiNewLine_ItemClick(object sender, EventArgs e)
        {
            FormJobBillNew.Present();
        }
    }
}
