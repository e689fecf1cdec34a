/*
 * A non-generic IComparer that orders BusinessSub objects by Code using ordinal comparison. Both
 * arguments are cast directly, so any other type throws InvalidCastException. Ordinal comparison
 * compares character codes, so "A10" sorts before "A9".
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario;
namespace Wellario.EMS.ClientsControls.RSM {
    public partial class IComparer4BuinessSub : IComparer
    {
        public IComparer4BuinessSub ()
        {
        }

        /// <summary>
        /// 按编号排列经商策略子项
        /// </summary>
        public int Compare(object x, object y)
        {
            return string.CompareOrdinal(((BusinessSub)x).Code, ((BusinessSub)y).Code);
        }

        static IComparer4BuinessSub ()
        {
            HappyToLogMsg.Startup();
        }
    }
}
