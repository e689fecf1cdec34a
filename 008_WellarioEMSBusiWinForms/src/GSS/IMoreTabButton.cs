/*
 * Lets a form build an untyped ArrayList of extra tab buttons and handle a given
 * MoreTabButtonItem, returning a bool.
 */
using System.Collections;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.BusiWinForms.GSS
{
    public interface IMoreTabButton
    {
        ArrayList OnBuildMoreButtons();

        bool OnResponseMoreButtons(MoreTabButtonItem moreTBI);
    }
}
