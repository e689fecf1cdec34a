/*
 * Wires three finance-module present events so each opens its form by class name, passing the
 * event's values to a matching constructor. Both reconciliation events open the same form: one
 * passes only the customer code, and the other adds a start and an end date.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 财务模块的呈现事件：明细账、客户对账（两者的窗体在报表、客户模块中，按类名找到，以事件参数构造）
    /// </summary>
    public partial class FormClientCommon
    {
        partial void PresentHandlers4FAM()
        {
            EMSPresenter.FAM.OnPresentFormReport4FAMSubsidiaryLedger += (s, e) => PresentFAMScreen("FormReport4FAMSubsidiaryLedger", new[] { typeof(string) }, e.AccountCode);
            EMSPresenter.FAM.OnPresentFormCustomerReconciliation += (s, e) => PresentFAMScreen("FormCustomerReconciliation", new[] { typeof(string) }, e.CustomerCode);
            EMSPresenter.FAM.OnPresentFormCustomerReconciliationAdv += (s, e) => PresentFAMScreen("FormCustomerReconciliation", new[] { typeof(string), typeof(DateTime), typeof(DateTime) }, e.CustomerCode, e.StartDate, e.EndDate);
        }

        /// <summary>
        /// 以事件参数构造并显示窗体；窗体没有这样的构造方法时按菜单的方式呈现
        /// </summary>
        static object PresentFAMScreen(string name, Type[] types, params object[] args)
        {
            Type t = FindScreenType(name);
            if (t == null)
            {
                MessageBox.Show("界面“" + name + "”尚未提供");
                return null;
            }
            // GetConstructor needs an exact parameter-type match, for example (string, DateTime,
            // DateTime) for the detailed reconciliation. Without one, the form opens through
            // PresentScreen and the event's values are dropped.
            System.Reflection.ConstructorInfo c = t.GetConstructor(types);
            if (c == null) return PresentScreen(t, null);
            Form frm = (Form)c.Invoke(args);
            frm.Show();
            return frm;
        }
    }
}
