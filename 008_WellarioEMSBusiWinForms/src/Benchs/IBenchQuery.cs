/*
 * Adds two hooks to the bench hooks: one clears the query conditions, and one runs the query and
 * returns a Result.
 */
using Wellario.EMS.Models;

namespace Wellario.EMS.BusiWinForms.Benchs
{
    public interface IBenchQuery : IBench
    {
        void OnClearCondition();
        Dalsalia.Common.Interoperation.Result OnQuery();
    }
}
