namespace Wellario.Common.Utilities {
    public static class OrderEnhanced {
        static OrderEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
