/*
 * Its static constructor calls HappyToLogMsg.Startup once, ahead of first use of the class.
 */
namespace Wellario.Common.Utilities {
    public static class ExceptionEnhanced {
        static ExceptionEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
