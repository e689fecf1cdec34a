/*
 * A value type holding one public int field, which defaults to zero.
 */
namespace Wellario.Common.Utilities {
    public struct HICON___ {
        public int unused;
    }
}
