/*
 * A customer query bench: OnQuery packs the trimmed code, name, phone and address texts, the
 * checked customer modes, the selected groups and the selected shops into a parameter dictionary
 * and asks the remote proxy for a data table through the named query "CRM_BenchCustomers".
 * OnClearCondition resets those same controls, and the clear button runs it before an immediate
 * re-query. The double-click and context menu handlers all act on the grid's selected key, which
 * is taken as a customer code, and open that customer's record, account, linkmans or negotiated
 * prices. PresentCustomer loads one customer by code and builds the model subtype named by the
 * row's Mode column, so each opened record gets its own type.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

using Wellario.EMS.Models.CRM;
using Wellario.Common.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// BenchQuery:业务查询窗体
    /// </summary>
    public sealed partial class BenchCustomers : BenchQuery, IBenchQuery
    {
        private IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem4;
        /// <summary>
        /// Customer code condition, sent trimmed as the "Code" parameter.
        /// </summary>
        private DXTextEdit4Code codeEdit1;
        private LabelControl label1;
        private LabelControl label2;
        private DXTextEdit textEdit1;
        private LabelControl label3;
        private DXTextEdit textEdit2;
        private ToolStripSeparator separator3;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ToolStripSeparator separator4;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        private ToolStripSeparator separator5;
        private ToolStripMenuItem menuItem11;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripMenuItem menuItem14;
        private ToolStripSeparator separator6;
        private ToolStripMenuItem menuItem15;
        private ToolStripMenuItem menuItem16;
        private ToolStripMenuItem menuItem17;
        private ToolStripMenuItem menuItem18;
        /// <summary>
        /// Result grid; its SelectedKeyValue is used as the customer code, and its DataSource rows
        /// are expected to carry Code, Name, Phone and GroupSpecCode columns.
        /// </summary>
        private DXDgvViewer dgvViewer;
        private ToolStripMenuItem menuItem19;
        private ToolStripMenuItem menuItem20;
        private ToolStripMenuItem menuItem21;
        private ToolTip toolTip;
        private LabelControl label4;
        private DXTextEdit textEdit3;
        private ToolStripSeparator separator7;
        private ToolStripMenuItem menuItem22;
        private ToolStripMenuItem menuItem23;
        private ToolStripSeparator separator8;
        private ToolStripMenuItem menuItem24;
        private ToolStripMenuItem menuItem25;
        private ToolStripMenuItem menuItem26;
        private ToolStripMenuItem menuItem27;
        private RadPreDefineCfgs radPreDefineCfgs;
        private LabelControl dd;
        private LabelControl label5;
        private Panel panel1;
        private CmbUsers cmbUsers1;
        private LabelControl label6;
        private LabelControl label7;
        private CmbUsers cmbUsers2;
        private ToolStripMenuItem menuItem28;
        private ToolStripMenuItem menuItem29;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarGroupControlContainer navBarContainer1;
        private NavBarGroupControlContainer navBarContainer2;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroupControlContainer navBarContainer3;
        private ButQueryClear butQueryClear;
        private NavBarGroupControlContainer navBarContainer4;
        private NavBarGroup navBarGroup4;
        private NavBarGroup navBarGroup5;
        private NavBarGroupControlContainer navBarContainer5;
        private CkbBilayers ckbBilayers;
        private LabelControl label8;
        private LabelControl label9;
        private CheckEdit checkEdit1;
        private DXTextEdit4Date dateEdit1;
        private CheckEdit checkEdit2;
        private DXTextEdit4Date dateEdit2;
        /// <summary>
        /// checkEdit3 and checkEdit4 are the two mode filters; OnQuery maps them to "Individual"
        /// and "Organ".
        /// </summary>
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private LabelControl label10;
        private XtraTabControl tabControl;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private XtraTabPage tabPage3;
        /// <summary>
        /// Customer group filter; its selected spec codes go to the query as one string.
        /// </summary>
        private LstCustomerGroups lstCustomerGroups;
        private LstEnumItems lstEnumItems1;
        private LstEnumItems lstEnumItems2;
        private LstEnumItems lstEnumItems3;
        private NavBarGroupControlContainer navBarContainer6;
        private NavBarGroup navBarGroup6;
        private DXTextEdit4Code codeEdit2;
        private LabelControl label11;
        private LabelControl label12;
        private DXTextEdit4Code codeEdit3;
        private LabelControl label13;
        private DXTextEdit4Code codeEdit4;
        private LabelControl label14;
        private DXTextEdit4Code codeEdit5;
        private LabelControl label15;
        private DXTextEdit4Code codeEdit6;
        private NavBarGroupControlContainer navBarContainer7;
        private NavBarGroup navBarGroup7;
        /// <summary>
        /// Shop filter; OnClearCondition unchecks its items one index at a time.
        /// </summary>
        private CkbShops ckbShops;
        private ToolStripSeparator separator9;
        private ToolStripMenuItem menuItem30;
        private bool stateFlag;
        private object stateObject;
        private string stateText;
        private StringBuilder builder;

        #region 查询、打印、数据导出
        //查询客户
        private void menuQuery_Click(object sender, EventArgs e)
        {//查询
            Query();
        }
        #endregion

        /// <summary>
        /// 按编号、名称、电话、地址、类型、分组与门店查询客户
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // A new dictionary is built on each query, so no condition carries over from an
            // earlier call.
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            vParameters["Code"] = codeEdit1.Text.Trim();
            vParameters["Name"] = textEdit1.Text.Trim();
            vParameters["Phone"] = textEdit2.Text.Trim();
            vParameters["Address"] = textEdit3.Text.Trim();
            // Checking both gives "Individual,Organ", checking only the first gives "Individual,"
            // with a trailing comma, and checking neither gives "".
            vParameters["Modes"] = (checkEdit3.Checked ? "Individual," : "") + (checkEdit4.Checked ? "Organ" : "");
            // Null selections are sent as "" so that every key is present with a string value.
            vParameters["GroupSpecCodes"] = lstCustomerGroups.SelectedCustomerGroupSpecCodes ?? "";
            vParameters["ShopCodes"] = ckbShops.SelectedShopCodes ?? "";
            // The Result is returned as is; this method neither inspects it nor binds it to the
            // grid.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "CRM_BenchCustomers", vParameters, null);
        }

        public override void OnClearCondition()
        {
            // Chained assignment: all four text editors get "", which is the value OnQuery then
            // trims and sends.
            codeEdit1.Text = textEdit1.Text = textEdit2.Text = textEdit3.Text = "";
            checkEdit3.Checked = checkEdit4.Checked = false;
            lstCustomerGroups.ClearSelected();
            // Each shop is unchecked by index; with no items the loop does nothing.
            for (int i = 0; i < ckbShops.Items.Count; i++) ckbShops.SetItemChecked(i, false);
        }

        /// <summary>
        /// 双击客户：打开其客户资料
        /// </summary>
        private void dgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            // The key is read once into a local so the check and the call use the same value.
            string vCode = dgvViewer.SelectedKeyValue;
            // A null or empty key, as when no row is selected, opens nothing.
            if (!string.IsNullOrEmpty(vCode)) PresentCustomer(vCode);
        }

        /// <summary>
        /// 显示选定客户的往来账户
        /// </summary>
        private void menuAccount_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(dgvViewer.SelectedKeyValue)) FormCustomerAccount.Present(dgvViewer.SelectedKeyValue);
        }

        /// <summary>
        /// 显示选定客户的联系人
        /// </summary>
        private void menuLinkmans_Click(object sender, EventArgs e)
        {
            // This bench is passed as the owner together with the selected customer code.
            if (!string.IsNullOrEmpty(dgvViewer.SelectedKeyValue)) Wellario.EMS.ClientsCore.EMSPresenter.CRM.PresentCustomerLinkmans(this, dgvViewer.SelectedKeyValue);
        }

        /// <summary>
        /// 显示选定客户的商议价格
        /// </summary>
        private void menuNegotiatedPrices_Click(object sender, EventArgs e)
        {
            // Every row of the grid's table is compared with the selected code. Name, phone and
            // group come from the matching row. No match opens nothing, and duplicate codes would
            // open the prices once per matching row.
            foreach (System.Data.DataRow vRow in dgvViewer.DataSource.Rows)
                if (Convert.ToString(vRow["Code"]) == dgvViewer.SelectedKeyValue)
                    Wellario.EMS.ClientsCore.EMSPresenter.CRM.PresentCustomerNogotiatedPrices(this, dgvViewer.SelectedKeyValue, Convert.ToString(vRow["Name"]), Convert.ToString(vRow["Phone"]), Convert.ToString(vRow["GroupSpecCode"]));
        }

        /// <summary>
        /// 按客户的类型(Mode)建立客户资料，在其界面中打开
        /// </summary>
        public static FormInfo PresentCustomer(string code)
        {
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            vParameters["Code"] = code;
            // An empty query name and a single "Code" parameter ask for the customer row itself
            // rather than for the bench query.
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "", vParameters, null);
            System.Data.DataTable vTable = vResult.DataAsDataTable;
            // A missing table or no rows returns null, so callers must allow for no form being
            // shown.
            if (vTable == null || vTable.Rows.Count == 0) return null;
            // The type name is Customer's namespace + Mode + "Customer", so Mode "Individual"
            // resolves to IndividualCustomer in that namespace. An unknown or empty mode makes
            // GetType return null, which falls back to OrganCustomer.
            Type vType = typeof(Customer).Assembly.GetType(typeof(Customer).Namespace + "." + vTable.Rows[0]["Mode"] + "Customer") ?? typeof(OrganCustomer);
            using (System.Data.DataTableReader vReader = vTable.CreateDataReader())
            {
                // Read moves the reader onto the first row; the model constructor then reads its
                // columns from there.
                vReader.Read();
                // The chosen type needs a constructor that takes the reader; without one,
                // Activator.CreateInstance throws MissingMethodException.
                return FormInfo.Present((Customer)Activator.CreateInstance(vType, vReader));
            }
        }

        /// <summary>
        /// 选项卡加入法人客户
        /// </summary>
        private void menuNewOrgan_Click(object sender, EventArgs e)
        {//选项卡加入法人客户
            // A fresh instance with no server lookup, unlike PresentCustomer, which loads an
            // existing record.
            FormInfo.Present(new OrganCustomer());
        }

        /// <summary>
        /// 选项卡加入自然人客户
        /// </summary>
        private void menuNewIndividual_Click(object sender, EventArgs e)
        {//选项卡加入自然人客户
            FormInfo.Present(new IndividualCustomer());
        }

        /// <summary>
        /// 选项卡加入项目客户
        /// </summary>
        private void menuNewProject_Click(object sender, EventArgs e)
        {//选项卡加入项目客户
            FormInfo.Present(new ProjectCustomer());
        }

        /// <summary>
        /// 清除查询条件:清除条件并查询
        /// </summary>
        private void butQueryClear_ClearClick(object sender, EventArgs e)
        {//清除查询条件
            // Conditions are cleared first so the immediate query that follows runs with the
            // emptied conditions.
            ClearCondition();
            QueryAutoImmediately();
        }

        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static BenchCustomers()
        {
            HappyToLogMsg.Startup();
        }
    }
}
