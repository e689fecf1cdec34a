#region

using Wellario.Common.WinForms4DXperience;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.GSS
{
    /// <summary>门店（仓库） 视图为仓库时，业务归集为仓库， 视图为门店时，业务归集为门店</summary>
    public class FormShop : DXFrmTitle, IDXFrmTitle
    {
        static FormShop()
        {
            HappyToLogMsg.Startup();
        }
    }
}
