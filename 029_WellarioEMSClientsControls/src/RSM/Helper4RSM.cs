/*
 * Declares Helper4RSM, an internal static class with no members.
 */
namespace Wellario.EMS.ClientsControls.RSM
{
    static class Helper4RSM
    {
    }
}
