/*
 * When Helper4PIM is first used, its static constructor calls HappyToLogMsg.Startup and then
 * InitializeStaticFields, in that order.
 */
namespace Wellario.EMS.ClientsControls.PIM {
    public static partial class Helper4PIM
    {
        public readonly static string[] SupportColors;

        static Helper4PIM ()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
    }
}
