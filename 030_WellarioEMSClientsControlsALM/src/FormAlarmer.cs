/*
 * Runs a server-side alarm view for a model type and binds the returned table to a grid, keeping
 * it in AlarmRows; the view gets the limit, the current time and the logged-in user's code as
 * inputs.
 */
namespace Wellario.EMS.ClientsControls.ALM
{
    using System.Collections.Generic;
    using System.Data;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.ClientsCore;

    public partial class FormAlarmer
    {
        /// <summary>
        /// 预警的额度(阈值规则的 @Limit): 未指定时取程序设置 "ALM.预警窗体类名", 没有该设置时为 0
        /// </summary>
        public decimal Limit
        {
            // When no value was set, the getter reads the setting named "ALM." plus the runtime
            // class name, so a subclass named X reads "ALM.X". A missing key gives 0.
            get { return mLimit ?? decimal.Parse(System.Configuration.ConfigurationManager.AppSettings["ALM." + GetType().Name] ?? "0", System.Globalization.CultureInfo.InvariantCulture); }
            set { mLimit = value; }
        }
        private decimal? mLimit;

        /// <summary>
        /// 上次查询到的预警记录
        /// </summary>
        public DataTable AlarmRows { get; private set; }

        /// <summary>
        /// 列出满足预警规则的记录: 规则为模型库的 sql/视图名.sql, 经服务器查询; @UserCode 为登录的员工
        /// </summary>
        protected void ShowAlarms(DXDgvViewer viewer, System.Type model, string viewName)
        {
            Dictionary<string, object> vInputs = new Dictionary<string, object>();
            vInputs.Add("Limit", Limit);
            vInputs.Add("Now", System.DateTime.Now);
            vInputs.Add("UserCode", Majordomo.CurSession.User.Code);
            Result r = Majordomo.CurRemoteProxy.OnViewAsDataTable(model.FullName, viewName, vInputs, "");
            // On failure the grid and AlarmRows keep their earlier contents.
            if (!r.Succeed)
            {
                System.Windows.Forms.MessageBox.Show(this, r.ErrorExplanation, this.Text);
                return;
            }
            viewer.DataSource = AlarmRows = r.DataAsDataTable;
        }
    }
}
