using grproLib;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    ///     在制品：编辑或查看工作汇报单
    /// </summary>
    public partial class FormWorkReport : FormProceeding, IFormProceeding
    {
        #region Methods

        void IFormProceeding.OnPrint(GridppReport ReportSource)
        {
        }

        #endregion Methods
    }
}
