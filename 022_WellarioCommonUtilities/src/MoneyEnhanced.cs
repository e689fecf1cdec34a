namespace Wellario.Common.Utilities {
    public static class MoneyEnhanced {
        static MoneyEnhanced() {
            HappyToLogMsg.Startup();
        }
    }
}
