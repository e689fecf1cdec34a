namespace Wellario.EMS.ClientsControls.SRM
{
    using Dalsalia.Data.Models.Default;
    using Dalsalia.UI.WinForms4DXperience.Adapters;
    using Wellario.EMS.BusiWinForms.Benchs.CPM;
    using Wellario.EMS.BusiWinForms.Benchs.CPM.Domains.Material;
    using Wellario.EMS.BusiWinForms.Benchs.SRM;
    using Wellario.EMS.Models.CMS;

    /// <summary>
    /// 类型辅助类
    /// </summary>
    internal class Helper4SRM
    {
    }
}
