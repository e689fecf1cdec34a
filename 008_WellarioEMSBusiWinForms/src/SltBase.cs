/*
 * Base for search-and-pick boxes: a popup editor whose drop-down grid lists records of an Info
 * type loaded once from the server. Typing filters the rows with a LIKE match over the text
 * columns and opens the drop-down. A double-click or Enter in the grid stores every column of the
 * chosen row as text in selectedValues, shows its name and raises OnSelectedChanged. PushInfo
 * fills the same dictionary from an Info object or a record Id, so the Selected properties read
 * one store whichever way the choice was made. IsSystemSetValues and lastInputString keep the
 * box's own text updates from being treated as typing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Wellario.EMS.Models;

using Wellario.Common.WinForms4DXperience;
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
        /// Becomes true only after a successful server load.
        /// </summary>
        private bool isDataLoaded;
        /// <summary>
        /// True while code writes the box text; OnPopupEditTextChanged ignores changes made
        /// meanwhile.
        /// </summary>
        protected bool IsSystemSetValues;

        private PopupContainerEdit popupEdit;
        private EditorButton butQuery;
        private EditorButton butView;
        private EditorButton butDelete;
        private PopupContainerControl popupContainer;
        private DXDgvViewer dgv;

        /// <summary>
        /// Key names set by the constructor, 编码 for the code and 名称 for the display name;
        /// SelectedCode and ShowSelected read through them.
        /// </summary>
        private readonly string codeColumnName;
        private readonly string columnName2;
        private readonly string columnName3;
        private readonly string columnName4;
        private readonly string columnName5;

        private IList<string> displayColumns;
        /// <summary>
        /// When null, every string column except Id is searched.
        /// </summary>
        private IList<string> searchColumns;

        /// <summary>
        /// Passed to the server load; null is sent as an empty string.
        /// </summary>
        private string filterString;
        /// <summary>
        /// Maps a column or property name to the chosen record's value as text; every new selection
        /// clears it first.
        /// </summary>
        private IDictionary<string, string> selectedValues;
        private IDictionary<string, string> extraValues;

        private ToolTip toolTip;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popupEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.butQuery = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search);
            this.butView = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis);
            this.butDelete = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);
            this.popupContainer = new DevExpress.XtraEditors.PopupContainerControl();
            this.dgv = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.popupContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupEdit
            // 
            this.popupEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEdit.Name = "popupEdit";
            this.butQuery.Caption = "查";
            this.butView.Caption = "看";
            this.butDelete.Caption = "清";
            this.popupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            this.butQuery,
            this.butView,
            this.butDelete});
            this.popupEdit.Properties.PopupControl = this.popupContainer;
            this.popupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPopupEditButtonClick);
            this.popupEdit.TextChanged += new System.EventHandler(this.OnPopupEditTextChanged);
            this.popupEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPopupEditKeyDown);
            // 
            // popupContainer
            // 
            this.popupContainer.Controls.Add(this.dgv);
            this.popupContainer.Name = "popupContainer";
            this.popupContainer.Size = new System.Drawing.Size(480, 260);
            // 
            // dgv
            // 
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.KeyColumnName = "Id";
            this.dgv.OnUserStrike += new System.EventHandler<System.EventArgs>(this.OnDgvUserStrike);
            this.dgv.CurView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDgvKeyDown);
            // 
            // SltBase
            // 
            this.Controls.Add(this.popupEdit);
            this.Name = "SltBase";
            this.Size = new System.Drawing.Size(200, 21);
            this.popupContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public SltBase()
        {
            InitializeComponent();
            this.codeColumnName = "编码";
            this.columnName2 = "名称";
            this.selectedValues = new Dictionary<string, string>();
            this.extraValues = new Dictionary<string, string>();
        }

        /// <summary>
        /// 选择框前的提示名称，如“根据客户”
        /// </summary>
        public string PropertyName
        {
            // Kept only as the edit box's tooltip text.
            get { return this.toolTip.GetToolTip(this.popupEdit); }
            set { this.toolTip.SetToolTip(this.popupEdit, value); }
        }

        /// <summary>
        /// 取得当前选中记录中指定列的值，没有选中或没有该列时为null
        /// </summary>
        protected string GetSelectedValue(string columnName)
        {
            string value;
            // A null name, no selection or an unknown column all give null.
            if (columnName != null && this.selectedValues.TryGetValue(columnName, out value)) return value;
            return null;
        }

        /// <summary>
        /// 信息类型：未指定时按命名约定，即选择框类名去掉“Slt”后的数据模型类
        /// </summary>
        private Type InfoType
        {
            get
            {
                if (this.infoType != null) return this.infoType;
                // SltSupplier gives Supplier, and the loaded assembly named Wellario.EMS.Models is
                // searched for a type of that name derived from Info. A hit is cached in infoType;
                // a miss returns null and is searched again on the next call.
                string vName = this.GetType().Name.StartsWith("Slt") ? this.GetType().Name.Substring(3) : this.GetType().Name;
                foreach (System.Reflection.Assembly vAssembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (vAssembly.GetName().Name != "Wellario.EMS.Models") continue;
                    foreach (Type t in vAssembly.GetTypes())
                        if (t.Name == vName && typeof(Info).IsAssignableFrom(t)) return this.infoType = t;
                }
                return null;
            }
        }

        /// <summary>
        /// 从服务器加载可供选择的记录（只加载一次）
        /// </summary>
        private void LoadData()
        {
            // Returns at once after a successful load, so no further request is made here. Without
            // a resolvable info type nothing is loaded.
            if (this.isDataLoaded || this.InfoType == null) return;
            Dalsalia.Common.Interoperation.Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnViewAsDataTable(this.InfoType.FullName, this.filterString ?? string.Empty, "Code");
            // A failed request is silent and leaves isDataLoaded false, so the next attempt asks
            // again.
            if (!vResult.Succeed) return;
            // Subclasses rename or reshape columns here. A null result leaves the grid empty and
            // makes FilterRows return early.
            this.filterTable = this.OnTranslateDataTable(vResult.DataAsDataTable);
            this.dgv.DataSource = this.filterTable;
            this.isDataLoaded = true;
        }

        /// <summary>
        /// 按输入的文字筛选记录：任一查找列（未设定时为除Id外的所有文本列）包含该文字
        /// </summary>
        private void FilterRows(string text)
        {
            if (this.filterTable == null) return;
            System.Text.StringBuilder vFilter = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(text))
            {
                // Quotes are doubled for the string literal, and [, % and * are bracketed so LIKE
                // matches them literally: 50% becomes 50[%]. The [ must be replaced first, or the
                // brackets added for % and * would be escaped again.
                string vText = text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                foreach (DataColumn vColumn in this.filterTable.Columns)
                {
                    // Only string columns take part, never Id; when searchColumns is set, only the
                    // columns it lists.
                    if (vColumn.DataType != typeof(string) || vColumn.ColumnName == "Id") continue;
                    if (this.searchColumns != null && !this.searchColumns.Contains(vColumn.ColumnName)) continue;
                    if (vFilter.Length > 0) vFilter.Append(" OR ");
                    vFilter.Append("[").Append(vColumn.ColumnName.Replace("]", "]]")).Append("] LIKE '%").Append(vText).Append("%'");
                }
            }
            // Text ab over columns 编码 and 名称 gives [编码] LIKE '%ab%' OR [名称] LIKE '%ab%'. An empty
            // text gives an empty filter, which keeps every row.
            DataView vView = new DataView(this.filterTable, vFilter.ToString(), null, DataViewRowState.CurrentRows);
            // The grid gets a copy of the matching rows, so OnDgvUserStrike finds the chosen row
            // again in filterTable by its Id.
            this.dgv.DataSource = vView.ToTable();
        }

        /// <summary>
        /// 选中一条记录：记下它的各列值，并显示其名称
        /// </summary>
        private void SelectRow(DataRow row, bool isRaiseEvent)
        {
            // A null row just clears the selection, and the box then shows empty text.
            this.selectedValues.Clear();
            if (row != null)
                foreach (DataColumn vColumn in row.Table.Columns)
                    this.selectedValues[vColumn.ColumnName] = Convert.ToString(row[vColumn]);
            this.ShowSelected(isRaiseEvent);
        }

        private void ShowSelected(bool isRaiseEvent)
        {
            this.IsSystemSetValues = true;
            try
            {
                // The display text falls back from the 名称 column to Name, then to the 编码 column,
                // then to empty.
                this.popupEdit.Text = this.GetSelectedValue(this.columnName2) ?? this.GetSelectedValue("Name") ?? this.GetSelectedValue(this.codeColumnName) ?? string.Empty;
                // Remembered so the TextChanged handler sees no new input once the flag drops.
                this.lastInputString = this.popupEdit.Text;
            }
            finally
            {
                this.IsSystemSetValues = false;
            }
            // Raised after the flag is lowered, and only when the caller asked for it.
            if (isRaiseEvent && this.OnSelectedChanged != null) this.OnSelectedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 通过信息对象调整选择信息：各属性的值按属性名与中文名记下
        /// </summary>
        public void PushInfo(Info info, bool isRaiseEvent)
        {
            this.selectedValues.Clear();
            if (info != null)
            {
                foreach (System.Reflection.PropertyInfo vProperty in info.GetType().GetProperties())
                {
                    // Indexers are skipped because they cannot be read without arguments.
                    if (vProperty.GetIndexParameters().Length > 0) continue;
                    string vValue = Convert.ToString(vProperty.GetValue(info, null));
                    this.selectedValues[vProperty.Name] = vValue;
                    foreach (object vAttribute in vProperty.GetCustomAttributes(true))
                    {
                        // Any attribute with a ChinaName property counts, found by reflection
                        // rather than by attribute type, so each value is also stored under that
                        // caption.
                        System.Reflection.PropertyInfo vChinaName = vAttribute.GetType().GetProperty("ChinaName");
                        string vCaption = vChinaName == null ? null : vChinaName.GetValue(vAttribute, null) as string;
                        if (!string.IsNullOrEmpty(vCaption)) this.selectedValues[vCaption] = vValue;
                    }
                }
                // Copies Code into 编码 when no caption supplied it, so SelectedCode works for
                // pushed objects too.
                if (!this.selectedValues.ContainsKey(this.codeColumnName) && this.selectedValues.ContainsKey("Code"))
                    this.selectedValues[this.codeColumnName] = this.selectedValues["Code"];
            }
            this.ShowSelected(isRaiseEvent);
        }

        /// <summary>
        /// 通过信息ID调整选择信息：在可供选择的记录中找到该ID的记录
        /// </summary>
        public void PushInfo(string infoId, bool isRaiseEvent)
        {
            // Loads the records first so the Id can be looked up.
            this.LoadData();
            DataRow vRow = null;
            // The Id comparison ignores case, so a Guid given in upper or lower case finds its
            // row.
            if (this.filterTable != null && this.filterTable.Columns.Contains("Id") && !string.IsNullOrEmpty(infoId))
                foreach (DataRow vItem in this.filterTable.Rows)
                    if (string.Equals(Convert.ToString(vItem["Id"]), infoId, StringComparison.OrdinalIgnoreCase)) { vRow = vItem; break; }
            // An unknown, empty or null Id clears the selection.
            this.SelectRow(vRow, isRaiseEvent);
        }

        private void OnPopupEditButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The clear button empties the selection only when IsAllowEmptySelect is true;
            // otherwise it just closes the drop-down.
            if (e.Button == this.butDelete)
            {
                this.popupEdit.ClosePopup();
                if (this.isAllowEmptySelect) this.SelectRow(null, true);
            }
            else if (e.Button == this.butView)
            {
                this.popupEdit.ClosePopup();
                // Needs a selected Id and an OnButtonViewClicked override that returns true, since
                // the base returns false. The record is then loaded by Id and shown with
                // FormInfo.Present; a failed load does nothing.
                if (this.SelectedId == Guid.Empty || !this.OnButtonViewClicked(this.PointToScreen(Point.Empty))) return;
                Dalsalia.Common.Interoperation.Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnLoad(this.InfoType.FullName, this.SelectedId);
                Info vInfo = vResult.Succeed ? vResult.Data as Info : null;
                if (vInfo != null) FormInfo.Present(vInfo);
            }
            else
            {
                // Every other button, including search, loads the rows and shows them unfiltered.
                this.LoadData();
                this.FilterRows(null);
            }
        }

        private void OnPopupEditTextChanged(object sender, EventArgs e)
        {
            // Ignores text set by code and events in which the text did not actually change.
            if (this.IsSystemSetValues || this.popupEdit.Text == this.lastInputString) return;
            this.lastInputString = this.popupEdit.Text;
            this.LoadData();
            this.FilterRows(this.lastInputString);
            // Each real edit re-filters from the full table, not from the previous result.
            this.popupEdit.ShowPopup();
        }

        /// <summary>
        /// 向下键打开记录表（尚未打开时按已输入的文字列出记录），键盘随之进入记录表
        /// </summary>
        private void OnPopupEditKeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Down while the drop-down is closed, filtering by the last typed text.
            if (e.KeyCode != Keys.Down || this.popupContainer.Visible) return;
            this.LoadData();
            this.FilterRows(this.lastInputString);
        }

        /// <summary>
        /// 在记录表中按回车键与双击一样选定当前记录
        /// </summary>
        private void OnDgvKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Marked handled so the grid does not also act on Enter; the key then counts as a
            // double-click.
            e.Handled = true;
            this.OnDgvUserStrike(sender, e);
        }

        /// <summary>
        /// 用户在记录表中选定一条记录
        /// </summary>
        private void OnDgvUserStrike(object sender, EventArgs e)
        {
            // Closes the drop-down first, whether or not a row is then found.
            this.popupEdit.ClosePopup();
            if (this.filterTable == null) return;
            string vId = this.dgv.SelectedKeyValue;
            // Matched by plain string equality on Id, unlike PushInfo's case-insensitive lookup;
            // no match leaves the selection unchanged.
            foreach (DataRow vRow in this.filterTable.Rows)
                if (this.filterTable.Columns.Contains("Id") && Convert.ToString(vRow["Id"]) == vId)
                {
                    this.SelectRow(vRow, true);
                    return;
                }
        }

        #region 字段和属性
        /// <summary>
        /// Cache for the InfoType lookup.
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
        /// Last text typed or shown, compared in TextChanged to tell real edits from repeats.
        /// </summary>
        private string lastInputString;

        /// <summary>
        /// 当前被选中的ID号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedId
        {
            get
            {
                Guid vId;
                // A missing or unparsable Id reads as Guid.Empty, which the view button treats as
                // nothing selected.
                return Guid.TryParse(this.GetSelectedValue("Id"), out vId) ? vId : Guid.Empty;
            }
        }
        /// <summary>
        /// 当前被选中的编码字符串
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedCode
        {
            // Reads the 编码 key, filled either by a renamed grid column or, after PushInfo, copied
            // from Code.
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
        private bool isReadOnly;
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly { get { return isReadOnly; } } 
        #endregion

        #region 事件
        private EventHandler selectedChangedHandler;

        /// <summary>
        /// 用户选择改变事件
        /// </summary>
        public event EventHandler OnSelectedChanged;
        #endregion

        #region 字段方法

        private string mInputString { get { return this.popupEdit.Text; } }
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

        /// <summary>
        /// 记录表的列改用选择框读取的名称：names 为成对的原列名与新列名，表中没有的列略过
        /// </summary>
        protected static DataTable NameColumns(DataTable table, params string[] names)
        {
            // Names go in pairs, so NameColumns(t, "Code", "编码") renames Code; a pair whose first
            // column is absent is skipped.
            for (int i = 0; i < names.Length; i += 2)
                if (table.Columns.Contains(names[i])) table.Columns[names[i]].ColumnName = names[i + 1];
            return table;
        }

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
