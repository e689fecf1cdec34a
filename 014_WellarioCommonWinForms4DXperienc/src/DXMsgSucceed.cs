/*
 * A success message box built on DXMsg with one button whose click closes it.
 */
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 成功完成操作的消息框
    /// </summary>
    public class DXMsgSucceed : DXMsg
    {
        private string[] mText;
        private System.ComponentModel.IContainer components;
        private DXButton myBtn;
        private void myBtn_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
