using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Wellario.EMS.Models.GSS;

using Dalsalia.Math;
using Dalsalia.UI.WinForms4DXperience;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 所有选择框的基类
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public partial class SltBase : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Stays false until the table is first loaded, so data is fetched when first needed.
        /// </summary>
        private bool isDataLoaded;
        /// <summary>
        /// Set while the code itself changes values, so handlers can tell those changes apart from
        /// user input and raise no event.
        /// </summary>
        protected bool IsSystemSetValues;

        private PopupContainerEdit popupEdit;
        private EditorButton butQuery;
        private EditorButton butView;
        private EditorButton butDelete;
        private PopupContainerControl popupContainer;
        private DXDgvViewer dgv;

        /// <summary>
        /// The column that SelectedCode reads. It is readonly, so it is fixed when the control is
        /// built.
        /// </summary>
        private readonly string codeColumnName;
        private readonly string columnName2;
        private readonly string columnName3;
        private readonly string columnName4;
        private readonly string columnName5;

        /// <summary>
        /// Columns shown in the grid. searchColumns are the ones typed input is matched against.
        /// </summary>
        private IList<string> displayColumns;
        private IList<string> searchColumns;

        /// <summary>
        /// The row filter currently applied to the popup grid.
        /// </summary>
        private string filterString;
        /// <summary>
        /// Holds the values of the selected row, looked up by column name. It is empty when nothing
        /// is selected.
        /// </summary>
        private IDictionary<string, string> selectedValues;
        /// <summary>
        /// Holds extra values kept beside the row, also looked up by column name.
        /// </summary>
        private IDictionary<string, string> extraValues;

        private ToolTip toolTip;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region 字段和属性
        /// <summary>
        /// The info type that the loaded rows describe.
        /// </summary>
        private Type infoType;

        /// <summary>
        /// 是否允许选择空的值
        /// </summary>
        public bool IsAllowEmptySelect
        {
            get { return this.isAllowEmptySelect; }
            set { this.isAllowEmptySelect = value; }
        }
        /// <summary>
        /// 编辑框的掩码字符
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public char PasswordChar { get; set; }

        /// <summary>
        /// 是否允许扩展选择器,该值为true时表格视图会加入如下选择：时间范围,用户所在门市,所有门市,默认条件
        /// </summary>
        public bool ExtentEnable { get; set; }

        /// <summary>
        /// Condition inputs A, B and C are only used when the system settings allow front-end
        /// input. Otherwise the values set here are ignored.
        /// </summary>
        private string[] moreConditionNames;
        private string moreConditionsA;
        /// <summary>
        /// [扩展条件输入框内容A]只有系统设置中允许在前台录入相应条件才会被使用
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MoreConditions_A
        {
            get { return moreConditionsA; }
            set { moreConditionsA = value; }
        }

        private string moreConditionsB;
        /// <summary>
        /// [扩展条件输入框内容B]只有系统设置中允许在前台录入相应条件才会被使用
        /// </summary>
        public string MoreConditions_B
        {
            get { return moreConditionsB; }
            set { moreConditionsB = value; }
        }

        private string moreConditionsC;
        /// <summary>
        /// [扩展条件输入框内容C]只有系统设置中允许在前台录入相应条件才会被使用
        /// </summary>
        public string MoreConditions_C
        {
            get { return moreConditionsC; }
            set { moreConditionsC = value; }
        }

        /// <summary>
        /// The last text typed, so the grid is filtered again only when the text really changes.
        /// </summary>
        private string lastInputString;

        /// <summary>
        /// 当前被选中的ID号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedId { get; }
        /// <summary>
        /// 当前被选中的编码字符串
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCode
        {
            // Uses the same column lookup as the named getters, so it follows the same result when
            // nothing is selected.
            get { return GetSelectedValue(codeColumnName); }
        }

        /// <summary>
        /// 数据表相关筛选数据
        /// </summary>
        private DataTable filterTable;

        /// <summary>
        /// 是否允许选择空的值
        /// </summary>
        private bool isAllowEmptySelect;
        /// <summary>
        /// Only readable from outside. Nothing shown here changes it.
        /// </summary>
        private bool isReadOnly;
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly { get { return isReadOnly; } } 
        #endregion

        #region 事件
        /// <summary>
        /// Backing delegate kept beside OnSelectedChanged.
        /// </summary>
        private EventHandler selectedChangedHandler;

        /// <summary>
        /// 用户选择改变事件
        /// </summary>
        public event EventHandler OnSelectedChanged;
        #endregion

        #region 字段方法

        private string mInputString { get; }
        #endregion

        #region 虚方法集合
        /// <summary>
        /// 扩展按钮按下(详细)时执行，返回true时显示数据详细信息窗体
        /// </summary>
        protected virtual bool OnButtonViewClicked(Point location) { return false; }
        /// <summary>
        /// 获取当前选择框的说明文本，通常来说作为数据表视图上的第一个提示列
        /// </summary>
        /// <returns></returns>
        protected virtual string GetInfoDescriptionText() { return string.Empty; }
        /// <summary>
        /// 返回null时框内为空
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        protected virtual DataTable OnTranslateDataTable(DataTable table) { return table; }
        #endregion

        #region 公开方法集合

        /// <summary>
        /// 通过信息对象调整世纪的选择信息(当确认该信息对象有效的情况下才应该调用该方法)
        /// </summary>
        public void PushInfo(Info info) { this.PushInfo(info, true); }
        /// <summary>
        /// 通过信息ID调整世纪的选择信息(当确认该信息对象有效的情况下才应该调用该方法)
        /// </summary>
        public void PushInfo(string infoId) { this.PushInfo(infoId, true); }
        #endregion
    }
}
