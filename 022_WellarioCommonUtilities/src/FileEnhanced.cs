/*
 * Calls HappyToLogMsg.Startup from its static constructor, which runs once before first member
 * access.
 */
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web;
using sysIO = System.IO;

namespace Wellario.Common.Utilities {
    public static class FileEnhanced {
        static FileEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
