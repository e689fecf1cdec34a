namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    ///     UI线程内容异常测试
    /// </summary>
    public partial class FormUITest
    {
        #region Fields

#pragma warning disable IDE1006 // 命名样式

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnTest;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;

        #endregion Fields
    }
}
