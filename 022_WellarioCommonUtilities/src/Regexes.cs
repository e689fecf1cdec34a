/*
 * Exposes eleven public static readonly strings, which the language allows only a field
 * initializer or this type's static constructor to assign.
 */
namespace Wellario.Common.Utilities {
    public static partial class Regexes {
        public static readonly string Letter;
        public static readonly string LetterUpper;
        public static readonly string LetterLower;
        public static readonly string LetterAndNumber;
        public static readonly string Number;
        public static readonly string BianHao;
        public static readonly string EMail;
        public static readonly string Phone;
        public static readonly string URL;
        public static readonly string IPAddress;
        public static readonly string InvalidFileName;
        /// <summary>
        /// Runs once before first use of any member: HappyToLogMsg.Startup first, then the empty
        /// old_acctor_mc.
        /// </summary>
        static Regexes() {
            HappyToLogMsg.Startup();
            old_acctor_mc();
        }

        private static void old_acctor_mc() {
        }
    }
}
