namespace Wellario.EMS.ClientsControls
{
    public partial class FormClientCommon
    {
        partial void PresentHandlers4PIM()
        {
        }
    }
}
