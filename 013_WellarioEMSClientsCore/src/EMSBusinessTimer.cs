/*
 * Keeps one static ArrayList for business-part timers, created empty by the static constructor on
 * first use of the class.
 */
using System.Collections;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// Business业务部分的定时器
    /// </summary>
    public static class EMSBusinessTimer
    {
        static ArrayList mBusinessTimers;//计时器

        static EMSBusinessTimer()
        {


            mBusinessTimers = new ArrayList();
        }
    }
}
