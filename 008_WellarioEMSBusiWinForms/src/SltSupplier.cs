using System.ComponentModel;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 供应商选择基类框
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class SltSupplier : SltBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 当前被选中的供应商名称
        /// </summary>
        public string SelectedSupplierName
        {
            // Reads the selected row through the model's property names, which both a picked row and
            // PushInfo hold.
            get { return GetSelectedValue("Name"); }
        }
        /// <summary>
        /// 当前被选中的供应商电话
        /// </summary>
        public string SelectedSupplierPhone
        {
            get { return GetSelectedValue("Phone"); }
        }
        /// <summary>
        /// 当前被选中的供应商应付款科目编码
        /// </summary>
        public string SelectedSupplierPayableAccountCode
        {
            // Account codes come from hidden columns. Without a selection, the result depends on
            // GetSelectedValue.
            get { return GetSelectedValue("PayableAccountCode"); }
        }
        /// <summary>
        /// 当前被选中的供应商预付账款科目编码
        /// </summary>
        public string SelectedSupplierPrepayAccountCode
        {
            get { return GetSelectedValue("PrepayAccountCode"); }
        }

        /// <summary>
        /// 当前被选中的供应商所关联的门市号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long SelectedSupplierShopCode { get; }

        /// <summary>
        /// 供应商记录的编号列以选择框读取的中文名（编码）显示和读取，其余列按属性名读取
        /// </summary>
        protected override System.Data.DataTable OnTranslateDataTable(System.Data.DataTable table)
        {
            return NameColumns(table, "Code", "编码");
        }
    }
}
