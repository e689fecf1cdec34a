namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Popup panel listing executors for a job bill detail, and how many assert units remain for
    /// them to use.
    /// </summary>
    public class PopupEditor4JobBillDetailUserExec : DXPopupContainerPanel
    {
        private IContainer components;
        private TreeList treeList1;
        private TreeListColumn treeListColumn1;
        private DXButton DXButton1;
        private CheckEdit checkEdit1;
        private DXButton DXButton2;
        private GridControl gridControl;
        private GridView viewExecUser;
        private GridColumn colUserId;
        private GridColumn colUserName;
        private GridColumn colIsRefuse;
        private GridColumn colRemarks;
        private GridColumn colUserId1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private RepositoryItemCheckEdit checkSeleted;
        private DXButton DXButton3;
        private DXButton DXButton4;
        private JobBillDetailUserExecLister UserExecSource;
        private bool bIsSelected;
        private decimal mAssertQtyCanUsed;
        private DataTable dt;

        private void InitializeView()
        {
        }

        protected bool OnSelect()
        {
            return true;
        }

        /// <summary>
        /// Units still free, the total in mAssertQtyCanUsed minus executors counted by NumberUsed.
        /// Example: 5 available with 3 non-refusing executors gives 2. It goes negative when more
        /// executors accept than units exist.
        /// </summary>
        private decimal NumberCanUse
        {
            get
            {
                return (this.mAssertQtyCanUsed - this.NumberUsed);
            }
        }

        /// <summary>
        /// Counts the executors in the grid's bound list who have not refused, one unit each
        /// regardless of any quantity. It reads the list through the binding context, so it follows
        /// the rows as bound, not a separate copy. When the data source is not a
        /// JobBillDetailUserExecLister the result is 0.
        /// </summary>
        private decimal NumberUsed
        {
            get
            {
                JobBillDetailUserExecLister source = ((CurrencyManager) this.gridControl.BindingContext[this.gridControl.DataSource]).List as JobBillDetailUserExecLister;
                decimal num = 0M;
                if (source != null)
                {
                    foreach (JobBillDetailUserExecInfo info in source)
                    {
                        // Any value other than Yes counts as used, so an unset refusal state still
                        // takes a unit.
                        if (info.IsRefuse != YesOrNo.Yes)
                        {
                            num++;
                        }
                    }
                }
                return num;
            }
        }

        static PopupEditor4JobBillDetailUserExec() {
            HappyToLogMsg.Startup();
        }
    }
}
