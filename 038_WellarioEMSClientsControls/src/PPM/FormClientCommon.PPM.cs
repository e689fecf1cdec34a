namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        /// <summary>
        /// 生产管理：EMSPresenter.PPM 的事件打开其所指的界面
        /// </summary>
        partial void PresentHandlers4PPM()
        {
            PPM.Helper4Present4PPM.SubscribePresenterEvents();
        }
    }
}
