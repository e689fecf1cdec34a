/*
 * Exposes a read-only property returning a fixed two-element string array, built anew on every
 * read.
 */
using System;
namespace DevExpress.UserSkins {
    public class CydeLin {
        public CydeLin() {
        }
        public String[] SkinInfo1 {
            get {
                // A fresh array per call means changes by one caller never reach later readers.
                String[] info = new String[2];
                info[0] = "CydeLin";
                info[1] = "cydelin.";
                return info;
            }
        }
    }
}
