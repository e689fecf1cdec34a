/*
 * Runs every alarm check reachable from the logged-in role's menu once, when the main window is
 * first shown. Each menu item whose function maps to a screen type derived from FormAlarmer gets
 * an instance, which is committed and then disposed. Items that return rows are gathered, with
 * their row counts, into a single notification.
 */
namespace Wellario.EMS.ClientsControls
{
    using System;
    using System.Text;
    using Wellario.EMS.ClientsControls.ALM;
    using Wellario.EMS.Models.GSS;

    public partial class FormClientCommon
    {
        /// <summary>
        /// 预警: 主窗口显示后, 登录角色菜单中的各预警按其规则查询一次, 有记录的在提示窗中列出
        /// </summary>
        partial void PresentHandlers4ALM()
        {
            this.Shown += delegate { RaiseAlarms(); };
        }

        void RaiseAlarms()
        {
            StringBuilder vText = new StringBuilder();
            foreach (RoleUIMenuItem item in mMenuItems)
            {
                Function f;
                // The item is skipped when its function code is not in mFunctions or when no
                // screen type is found for the function's parameters.
                Type t = mFunctions.TryGetValue(item.FunctionCode, out f) ? FindScreenType(f.Parameters) : null;
                if (t == null || !t.IsSubclassOf(typeof(FormAlarmer))) continue;
                using (FormAlarmer vAlarmer = (FormAlarmer)Activator.CreateInstance(t))
                {
                    vAlarmer.Commit();
                    if (vAlarmer.AlarmRows != null && vAlarmer.AlarmRows.Rows.Count > 0)
                        vText.AppendLine(item.Text + ": " + vAlarmer.AlarmRows.Rows.Count);
                }
            }
            // The notification appears only when at least one alarm returned rows.
            if (vText.Length > 0) ShowNotify("预警", vText.ToString());
        }
    }
}
