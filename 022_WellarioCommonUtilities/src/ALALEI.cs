/*
 * Declares five internal integer fields without initializers, plus a static constructor that runs
 * HappyToLogMsg.Startup and then the empty old_acctor_mc before first use.
 */
namespace Wellario.Common.Utilities {
    public static partial class ALALEI {

        internal static int AREA_ONE_START;

        internal static int AREA_ONE_END;

        internal static int AREA_TWO_START;

        internal static int AREA_TWO_END;

        internal static int CSHRESULT;
        static ALALEI() {
            HappyToLogMsg.Startup();
            old_acctor_mc();
        }

        private static void old_acctor_mc() {
        }
    }
}
