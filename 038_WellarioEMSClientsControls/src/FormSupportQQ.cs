/*
 * Support form that only builds its designer layout in the constructor; commit does nothing and
 * closing is always allowed.
 */
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 窗体：去支持 QQ
    /// </summary>
    public partial class FormSupportQQ : DXFrmTitle, IDXFrmTitle
    {
        public FormSupportQQ()
        {
            #region 初始化工作

            InitializeComponent();

            #endregion
        }

        #region IDXFrmTitle 成员

        void IDXFrmTitle.OnCommit()
        {
        }


        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        #endregion
    }
}
