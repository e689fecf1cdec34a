/*
 * Its static constructor runs HappyToLogMsg.Startup once, ahead of first use of the class.
 */
namespace Wellario.Common.Utilities {
    public static class DecimalEnhanced {
        static DecimalEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
