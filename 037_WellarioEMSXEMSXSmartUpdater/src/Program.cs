/*
 * Entry point: reads RootURL and Product from the app settings into UpdateHelper, resolving the
 * product path against the program's base directory, then runs FormMain on an STA thread.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    /// <summary>
    /// 更新程序入口: 从配置读取更新地址与产品主程序, 打开更新窗口.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            UpdateHelper.RootURL = ConfigurationManager.AppSettings["RootURL"];
            UpdateHelper.CurProduct = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["Product"]);
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
