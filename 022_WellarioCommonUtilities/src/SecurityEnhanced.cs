using System.Security.Cryptography;

namespace Wellario.Common.Utilities {
    public static class SecurityEnhanced {
        static SecurityEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
