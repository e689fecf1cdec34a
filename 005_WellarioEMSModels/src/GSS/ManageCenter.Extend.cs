using System;
using Dalsalia.Service.Client.SockClient.SockService;
using Dalsalia.Framework.ClientFramework.Caching;
using Dalsalia.Object.Models.ModelViewHelper;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// ManageCenter对象
    /// </summary>
    [Serializable]
    public class ManageCenter
    {
        public ManageCenter()
        {
        }
    }
}
