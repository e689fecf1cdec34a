/*
 * Converts full-width characters to half-width in one pass over a copied char array, returning
 * null or empty input unchanged; the static constructor calls HappyToLogMsg.Startup.
 */
namespace Wellario.Common.Utilities {
    public static class StringEnhanced {
        /// <summary>
        /// 全角字符转为半角（DBC）字符
        /// </summary>
        public static string ConvertToDBCCase(string aInput) {
            if (string.IsNullOrEmpty(aInput))
                return aInput;
            char[] lChars = aInput.ToCharArray();
            for (int i = 0; i < lChars.Length; i++) {
                // Full-width U+FF01–U+FF5E sits 0xFEE0 above ASCII, e.g. U+FF21 minus 0xFEE0 is
                // U+0041 'A'; the ideographic space U+3000 falls outside that range and needs its
                // own case.
                if (lChars[i] == '\u3000')
                    lChars[i] = ' ';
                else if (lChars[i] >= '\uFF01' && lChars[i] <= '\uFF5E')
                    lChars[i] = (char)(lChars[i] - 0xFEE0);
            }
            return new string(lChars);
        }

        static StringEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
