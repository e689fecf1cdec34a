using System.Windows.Forms;

using Wellario.EMS.Models;
using Wellario.EMS.ClientsCore;

using Wellario.Common.Utilities;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 表示业务对象列质询条件面板中可供唯束的字段。
    /// </summary>
    public enum BenchQueryConditonPanel4CustomerLinkmanFeild
    {
        /// <summary>
        /// 编码。
        /// </summary>
        Id,

        /// <summary>
        /// 名称。
        /// </summary>
        Name,
    }
}
