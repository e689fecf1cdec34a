/*
 * Holds fixed names: the forms executable's file name, the forms' top namespace with its trailing
 * dot, and an array of model namespaces with one entry. Each value is set once in a static
 * readonly field and exposed through a get-only property.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace Wellario.EMS.BusiWinForms.GSS
{
    /// <summary>
    /// A static class, so all callers share the same values and no instance exists.
    /// </summary>
    public static class GSSConfigManager
    {
        /// <summary>组件文件名</summary>
        private static readonly string mEMSClientsControlsFileName = "Wellario.EMS.BusiWinForms.exe";

        /// <summary>组件的高级命名空间</summary>
        private static readonly string mEMSClientsControlsTopNamespace = "Wellario.EMS.BusiWinForms.";

        /// <summary>模型的高级命名空间</summary>
        private static readonly string[] mEMSModelsTopNamespaces = new string[] { "Wellario.EMS.Models.FPM" };

        #region ======【属性】======

        /// <summary>
        /// 组件文件名
        /// </summary>
        public static string EMSClientsControlsFileName
        {
            get
            {
                return mEMSClientsControlsFileName;
            }
        }

        /// <summary>
        /// 组件的高级命名空间
        /// </summary>
        public static string EMSClientsControlsTopNamespace
        {
            get
            {
                // Appending a class name gives a full type name, e.g. adding "FBFHV" gives
                // "Wellario.EMS.BusiWinForms.FBFHV".
                return mEMSClientsControlsTopNamespace;
            }
        }

        /// <summary>
        /// 模型的命名空间
        /// </summary>
        public static string[] EMSModelsTopNamespaces
        {
            get
            {
                // Every call returns the same array instance.
                return mEMSModelsTopNamespaces;
            }
        }
        #endregion
    }
}
