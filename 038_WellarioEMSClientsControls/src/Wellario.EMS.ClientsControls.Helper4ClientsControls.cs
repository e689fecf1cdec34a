namespace Wellario.EMS.ClientsControls
{
    using System.Windows.Forms;

    /// <summary>
    /// Shared helpers for the client controls, such as the About display.
    /// </summary>
    public class Helper4ClientsControls
    {
        static Helper4ClientsControls() {
            HappyToLogMsg.Startup();
        }
    }
}
