using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using Dalsalia.UI.WinForms4DXperience;

using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.WPSC;
using Wellario.EMS.Models.INM;

namespace Wellario.EMS.BusiWinForms
{
    public partial class PnlDateTimeScope : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>描叙</summary>
        private string mScopeDescription = "";

        /// <summary>标题</summary>
        private string mTitle = "";

        /// <summary>初始化</summary>
        private bool mIsInit = false;

        /// <summary>时间范围的类型</summary>
        private DateTimeScopeStyle mStyle = DateTimeScopeStyle.None;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbScope;
        private DevExpress.XtraEditors.RadioGroup rdgStyle;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.LabelControl lblEnd;
        private DXTextEdit4DateTime txtStart;
        private DXTextEdit4DateTime txtEnd;

        /// <summary>时间范围选中事件</summary>
        public event EventHandler OnScopeSelected;

        #region 属性

        /// <summary> 当前是否是双排版</summary>
        public string CurTimeStyle
        {
            get
            {
                if (rdgStyle.SelectedIndex == (int)DateTimeScopeStyle.QuarterBegin)
                    return "双排版";
                else
                    return "单排版";
            }
        }

        /// <summary> 标题 </summary>
        public string Title
        {
            get { return this.mTitle; }
            set { this.mTitle = value; }
        }

        /// <summary> 时间范围的描叙 </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ScopeDescription
        {
            get { return this.mScopeDescription; }
        }

        /// <summary> 时间范围的开始 </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime Start
        {
            get { return txtStart.TimeInDateTime; }
            set
            {
                txtStart.TimeInDateTime = value;
            }
        }

        /// <summary> 时间范围的结束 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public DateTime End
        {
            get { return this.txtEnd.TimeInDateTime; }
            set
            {
                txtEnd.TimeInDateTime = value;
            }
        }

        /// <summary> 时间范围 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public DateTimeScopeStyle Style
        {
            get { return this.mStyle; }
        }

        #endregion

        /// <summary>
        /// 激活
        /// </summary>
        public void Active(DateTimeScopeStyle style)
        {
            Active(style, string.Empty);
        }
    }
}
