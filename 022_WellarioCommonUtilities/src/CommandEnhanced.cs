/*
 * Its static constructor calls HappyToLogMsg.Startup once, before any member is first accessed.
 */
namespace Wellario.Common.Utilities {
    public static class CommandEnhanced {
        static CommandEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
