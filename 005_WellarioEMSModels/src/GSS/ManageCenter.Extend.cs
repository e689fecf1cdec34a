/*
 * Declares an empty serializable ManageCenter with only a parameterless constructor.
 */
using System;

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
