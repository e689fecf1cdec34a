/*
 * Starts the client. It installs the program's localizers for DevExpress bars, grids, editors and
 * pivot grids, shows a splash while connecting to the server, then requires sign-in and, when
 * needed, first-run initialisation before running the main form. Declining any of these dialogs
 * ends the program, and the session is signed out after the main form closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraPivotGrid.Localization;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience.Localizer;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.HRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Client
{
    /// <summary>
    /// 启动: 闪屏 -> 连接服务器(设置在本程序配置文件中) -> 登录 -> 首次运行初始化 -> 主窗体
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BarLocalizer.Active = new CHXtraBarsLocalizer();
            GridLocalizer.Active = new CHXtraGridLocalizer();
            DevExpress.XtraEditors.Controls.Localizer.Active = new CHXtraEditorsLocalizer();
            PivotGridLocalizer.Active = new CHXtraPivotGridLocalizer();

            FormSplash splash = new FormSplash();
            splash.Show();
            // Lets the splash paint before the connection attempt runs on this thread.
            Application.DoEvents();
            int muziPort;
            // A missing or invalid MuziServerPort setting leaves the port at 0.
            int.TryParse(ConfigurationManager.AppSettings["MuziServerPort"], out muziPort);
            // Retries until Init succeeds; each failure hides the splash, reports the address and
            // shows FormConnections, and anything but OK quits.
            while (!Majordomo.Init(FormConnections.ServerIP, FormConnections.ServerPort, ConfigurationManager.AppSettings["LocalBindToIP"], muziPort))
            {
                splash.Hide();
                MessageBox.Show("无法连接服务器 " + FormConnections.ServerIP + ":" + FormConnections.ServerPort, "EMS");
                if (FormConnections.Present() != DialogResult.OK)
                    return;
            }
            splash.Close();

            using (FormUserSwitcher signIn = new FormUserSwitcher())
                if (signIn.ShowDialog() != DialogResult.OK)
                    return;
            Majordomo.RunMode = RunModeOfRole(Majordomo.CurSession.User.RoleCode);
            if (FormInit.IsNeeded)
                using (FormInit init = new FormInit())
                    if (init.ShowDialog() != DialogResult.OK)
                        return;
            Application.Run(new FormClientCommon());
            // Reached only after the main form closes; the earlier returns exit without signing
            // out.
            Majordomo.SignOut();
        }

        /// <summary>
        /// 角色的界面风格(SpecifyRoleUIStyle)所指的运行方式, 未指定时为全部
        /// </summary>
        static RunMode RunModeOfRole(string roleCode)
        {
            int code;
            RunMode mode;
            // A role code that is not an integer, a failed or empty query, or a style that does
            // not parse as a RunMode name or number all fall back to RunMode.All.
            if (!int.TryParse(roleCode, out code))
                return RunMode.All;
            Result r = Majordomo.CurRemoteProxy.OnQuery(typeof(Role).FullName, null, new System.Collections.Generic.Dictionary<string, object> { { "Code", code } }, false);
            Role role = r.Succeed && r.DataAsArrayList != null && r.DataAsArrayList.Count > 0 ? (Role)r.DataAsArrayList[0] : null;
            return role != null && Enum.TryParse(role.SpecifyRoleUIStyle, out mode) ? mode : RunMode.All;
        }
    }
}
