using DevExpress.XtraEditors;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 人员（登录人）数据加锁
    /// </summary>
    public class FormUserLocker : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Plain bool field that starts as false until code assigns it.
        /// </summary>
        private bool lockState;
        //
        // 基本成员变量
        //
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private DXTextEdit textEdit;
        private DXTextEdit4Code textEditCode;
        private LabelControl labelControl2;
        private DXButton buttonOK;

        /// <summary>
        /// 程序启动时初始化类的静态成员并记录日志
        /// </summary>
        static FormUserLocker()
        {
            // Runs once, when the type is first used, so the startup log is written once however
            // many dialogs are opened.
            HappyToLogMsg.Startup();
        }
    }
}
