/*
 * A date-time range picker. Choosing a DateTimeScopeStyle in the combo computes Start and End in
 * ApplyStyle, and editing either time box switches the style to Custom. Both paths refresh the
 * "start 至 end" description and raise OnScopeSelected. Active applies a style from code with
 * mIsInit set, so no event fires. The radio group only feeds CurTimeStyle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using Wellario.Common.WinForms4DXperience;

using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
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
                // Returns "双排版" only when the radio group's selected index equals the integer
                // value of QuarterBegin; any other index gives "单排版".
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
            // Start and End read and write the editors' Value; ApplyStyle and OnTimeValidated both
            // go through these setters.
            get { return txtStart.Value; }
            set
            {
                txtStart.Value = value;
            }
        }

        /// <summary> 时间范围的结束 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public DateTime End
        {
            get { return this.txtEnd.Value; }
            set
            {
                txtEnd.Value = value;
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

        /// <summary>
        /// 激活：按指定的时间范围类型算出开始与结束
        /// </summary>
        /// <param name="style">时间范围的类型</param>
        /// <param name="title">标题，为空时保持原标题</param>
        public void Active(DateTimeScopeStyle style, string title)
        {
            if (!string.IsNullOrEmpty(title)) this.mTitle = title;
            // mIsInit makes OnScopeChanged and OnTimeValidated return at once while the combo is
            // set from code; finally clears it even if ApplyStyle throws.
            mIsInit = true;
            try
            {
                // Changing SelectedItem raises SelectedIndexChanged, which without the flag would
                // apply the style a second time and raise OnScopeSelected.
                cmbScope.SelectedItem = style;
                // Applied explicitly because the guarded handler skips it; for None, which
                // ApplyStyle has no case for, the current start and end are kept.
                ApplyStyle(style);
            }
            finally
            {
                mIsInit = false;
            }
        }

        public PnlDateTimeScope()
        {
            InitializeComponent();
            // Enum.GetValues lists members in value order; None is left out so that it cannot be
            // chosen.
            foreach (DateTimeScopeStyle vStyle in Enum.GetValues(typeof(DateTimeScopeStyle)))
                if (vStyle != DateTimeScopeStyle.None) cmbScope.Properties.Items.Add(vStyle);
        }

        /// <summary>
        /// 按时间范围类型设定开始与结束（自定义时保持输入的值）
        /// </summary>
        private void ApplyStyle(DateTimeScopeStyle style)
        {
            // Styles without a case, such as Custom or None, keep the current Start and End and
            // only refresh the texts and the description.
            this.mStyle = style;
            DateTime vToday = DateTime.Today;
            DateTime vStart = this.Start;
            DateTime vEnd = this.End;
            switch (style)
            {
                case DateTimeScopeStyle.FromDrawnToNight:
                case DateTimeScopeStyle.FromEarlyToEnd:
                    vStart = vToday; vEnd = vToday.AddDays(1).AddSeconds(-1); break;
                case DateTimeScopeStyle.Yesterday:
                    vStart = vToday.AddDays(-1); vEnd = vToday.AddSeconds(-1); break;
                case DateTimeScopeStyle.TheDayBeforeYesterday:
                    vStart = vToday.AddDays(-2); vEnd = vToday.AddDays(-1).AddSeconds(-1); break;
                case DateTimeScopeStyle.LastMonthTotally:
                    // The end is one second before this month's first day, and the start is day 1
                    // of that end's month, so in January both fall in December of the previous
                    // year.
                    vEnd = new DateTime(vToday.Year, vToday.Month, 1).AddSeconds(-1); vStart = new DateTime(vEnd.Year, vEnd.Month, 1); break;
                case DateTimeScopeStyle.From30DaysBefore:
                    // Thirty days before midnight today through the end of today, 31 calendar days
                    // in all.
                    vStart = vToday.AddDays(-30); vEnd = vToday.AddDays(1).AddSeconds(-1); break;
                case DateTimeScopeStyle.All:
                    vStart = new DateTime(2000, 1, 1); vEnd = vToday.AddDays(1).AddSeconds(-1); break;
                case DateTimeScopeStyle.QuarterBegin:
                    // Integer division gives the quarter's first month: month 5 gives (5-1)/3*3+1
                    // = 4, month 12 gives 10, and month 3 gives 1.
                    vStart = new DateTime(vToday.Year, (vToday.Month - 1) / 3 * 3 + 1, 1); vEnd = vToday.AddDays(1).AddSeconds(-1); break;
                case DateTimeScopeStyle.Month_DateTime:
                    vStart = new DateTime(vToday.Year, vToday.Month, 1); vEnd = vStart.AddMonths(1).AddSeconds(-1); break;
                case DateTimeScopeStyle.FromMondayToWeekend:
                    // DayOfWeek counts Sunday as 0, so (day+6)%7 is the number of days since
                    // Monday: Monday gives 0 and Sunday 6, and the range runs from Monday 00:00:00
                    // to Sunday 23:59:59.
                    vStart = vToday.AddDays(-(((int)vToday.DayOfWeek + 6) % 7)); vEnd = vStart.AddDays(7).AddSeconds(-1); break;
                case DateTimeScopeStyle.FromSignIn:
                case DateTimeScopeStyle.FromSignOut:
                    // Both the sign-in and the sign-out style start at the session's sign-in time,
                    // or at midnight today with no session.
                    vStart = Wellario.EMS.ClientsCore.Majordomo.CurSession == null ? vToday : Wellario.EMS.ClientsCore.Majordomo.CurSession.SignInTime;
                    vEnd = vToday.AddDays(1).AddSeconds(-1); break;
            }
            this.Start = vStart;
            this.End = vEnd;
            // The boxes show seconds while the description below drops them, e.g. "23:59:59" in
            // the box and "23:59" in the description.
            txtStart.Text = vStart.ToString("yyyy-MM-dd HH:mm:ss");
            txtEnd.Text = vEnd.ToString("yyyy-MM-dd HH:mm:ss");
            this.mScopeDescription = vStart.ToString("yyyy-MM-dd HH:mm") + " 至 " + vEnd.ToString("yyyy-MM-dd HH:mm");
            toolTip1.SetToolTip(cmbScope, this.mScopeDescription);
        }

        /// <summary>用户选定时间范围类型</summary>
        private void OnScopeChanged(object sender, EventArgs e)
        {
            // Ignores changes made inside Active and any selection that is not a
            // DateTimeScopeStyle, such as an empty one.
            if (mIsInit || !(cmbScope.SelectedItem is DateTimeScopeStyle)) return;
            ApplyStyle((DateTimeScopeStyle)cmbScope.SelectedItem);
            if (OnScopeSelected != null) OnScopeSelected(this, EventArgs.Empty);
        }

        /// <summary>用户改写开始或结束时间：转为自定义</summary>
        private void OnTimeValidated(object sender, EventArgs e)
        {
            if (mIsInit) return;
            DateTime vTime;
            // Unparsable text leaves that bound as it was, yet the style still becomes Custom and
            // the event is still raised.
            if (DateTime.TryParse(txtStart.Text, out vTime)) this.Start = vTime;
            if (DateTime.TryParse(txtEnd.Text, out vTime)) this.End = vTime;
            // The combo selection is not touched, so it can still show the previous style while
            // Style reports Custom.
            this.mStyle = DateTimeScopeStyle.Custom;
            this.mScopeDescription = this.Start.ToString("yyyy-MM-dd HH:mm") + " 至 " + this.End.ToString("yyyy-MM-dd HH:mm");
            if (OnScopeSelected != null) OnScopeSelected(this, EventArgs.Empty);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbScope = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgStyle = new DevExpress.XtraEditors.RadioGroup();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.lblEnd = new DevExpress.XtraEditors.LabelControl();
            this.txtStart = new Wellario.Common.WinForms4DXperience.DXTextEdit4DateTime();
            this.txtEnd = new Wellario.Common.WinForms4DXperience.DXTextEdit4DateTime();
            this.SuspendLayout();
            // 
            // cmbScope
            // 
            this.cmbScope.Location = new System.Drawing.Point(4, 4);
            this.cmbScope.Name = "cmbScope";
            this.cmbScope.Size = new System.Drawing.Size(192, 20);
            this.cmbScope.SelectedIndexChanged += new System.EventHandler(this.OnScopeChanged);
            // 
            // rdgStyle
            // 
            this.rdgStyle.Location = new System.Drawing.Point(4, 84);
            this.rdgStyle.Name = "rdgStyle";
            this.rdgStyle.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "单排版"));
            this.rdgStyle.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "双排版"));
            this.rdgStyle.Size = new System.Drawing.Size(192, 24);
            // 
            // lblStart
            // 
            this.lblStart.Location = new System.Drawing.Point(4, 32);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "开始";
            // 
            // lblEnd
            // 
            this.lblEnd.Location = new System.Drawing.Point(4, 58);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "结束";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(40, 30);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(156, 20);
            this.txtStart.Validated += new System.EventHandler(this.OnTimeValidated);
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(40, 56);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(156, 20);
            this.txtEnd.Validated += new System.EventHandler(this.OnTimeValidated);
            // 
            // PnlDateTimeScope
            // 
            this.Controls.Add(this.cmbScope);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.rdgStyle);
            this.Name = "PnlDateTimeScope";
            this.Size = new System.Drawing.Size(200, 112);
            this.ResumeLayout(false);
        }
    }
}
