#region Using

using System.Windows.Forms;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    public enum DXDolingListResults
    {
        /// <summary>
        /// The faild.
        /// </summary>
        Faild,

        /// <summary>
        /// The blank.
        /// </summary>
        Blank,

        /// <summary>
        /// The doing.
        /// </summary>
        Doing,

        /// <summary>
        /// The ok.
        /// </summary>
        OK
    }
}
