/*
 * Its static constructor calls HappyToLogMsg.Startup once, before the class is first used.
 */
namespace Wellario.Common.Utilities {
    public static class AssemblyEnhanced {
        static AssemblyEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
