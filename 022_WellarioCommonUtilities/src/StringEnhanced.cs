namespace Wellario.Common.Utilities {
    public static class StringEnhanced {
        static StringEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
