namespace Wellario.EMSX.EMSXSmartUpdater
{
    /// <summary>
    /// Obfuscator leftover that the static constructors call; it has nothing to do.
    /// </summary>
    internal static class HappyToLogMsg
    {
        internal static void Startup()
        {
        }
    }
}
