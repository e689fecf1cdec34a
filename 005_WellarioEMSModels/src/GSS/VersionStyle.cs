/*
 * Defines four edition values, numbered with odd integers from 1 to 7.
 */
namespace Wellario.EMS.Models.GSS
{
    public enum VersionStyle
    {
        Express = 1,
        Standard = 3,
        Professional = 5,
        Enterprise = 7
    }
}
