using System;
using Wellario.EMS.Models;
using Dalsalia.Data.Models;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets remoting pass it to the server by reference instead of
    /// copying it.
    /// </summary>
    public sealed class MuziImpl: MarshalByRefObject,IMuzi
    {        
    }
}
