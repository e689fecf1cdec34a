/*
 * Lists two query styles for an info selector, valued 0 and 10.
 */
namespace Wellario.EMS.Models.GSS
{
    public enum InfoSelectorQueryStyle
    {
        NameFPI = 0,
        Code = 10,
    }
}
