/*
 * Its static constructor calls HappyToLogMsg.Startup once, before the class is first used.
 */
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Wellario.Common.Utilities {
    public static class Evaluator {
        static Evaluator() {
            HappyToLogMsg.Startup();
        }
    }
}
