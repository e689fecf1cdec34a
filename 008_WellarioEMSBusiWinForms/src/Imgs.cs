using System.Drawing;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 存储公共图(按钮背景图)
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Imgs
    {
        /// <summary>
        /// Created on first use, then cached for every property below.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// When this is null, lookups use the CurrentUICulture of the current thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Imgs()
        {
        }
        /// <summary>
        /// 返回此类使用的缓存的ResourceManager实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            // Returns the single cached ResourceManager. All image and string lookups below go
            // through it.
            get;
        }
        /// <summary>
        /// 使用此强类型资源类，为所有资源查找
        ///  重写当前线程的CurrentUICulture属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.BC_Extend 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap BC_Extend
        {
            // The image properties below read the resource named after the property. Renaming a
            // property therefore means renaming the resource entry in the same way.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.Button_Cancel 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap Button_Cancel
        {
            // Background image for the shared cancel button.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.Button_Commit 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap Button_Commit
        {
            // Background image for the shared commit button.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.Button_Loader 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap Button_Loader
        {
            // Background image for the shared load button.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.Button_Select 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap Button_Select
        {
            // Background image for the shared select button.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CmbDateTimeScopeV_ChangeTimeStyle 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap CmbDateTimeScopeV_ChangeTimeStyle
        {
            // Image for the button that switches the time style of the date-time scope box.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CmbDateTimeScopeV_MoreSelect 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CmbDateTimeScopeV_MoreSelect
        {
            // Image for the more-options button of the date-time scope box.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CMS_Delete 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CMS_Delete
        {
            // Delete image for context menus.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CMS_Export 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CMS_Export
        {
            // Export image for context menus.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CMS_Export1 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CMS_Export1
        {
            // Second export image, kept as a separate resource entry from CMS_Export.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CMS_New 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CMS_New
        {
            // New-item image for context menus.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CMS_Refresh 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CMS_Refresh
        {
            // Refresh image for context menus.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CMS_View 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap CMS_View
        {
            // View image for context menus.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.CurrentOpenPath 的本地化字符串。
        /// </summary>
        public static string CurrentOpenPath
        {
            // Unlike its neighbours, this is a localized string, not a Bitmap.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.EditButton_Delete 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap EditButton_Delete
        {
            // Delete image for edit-box buttons.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.EditButton_Query 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap EditButton_Query
        {
            // Query image for edit-box buttons.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.EditButton_View 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap EditButton_View
        {
            // View image for edit-box buttons.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.FileType_Excel 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap FileType_Excel
        {
            // Icon for the Excel file type.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.FileType_Html 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap FileType_Html
        {
            // Icon for the Html file type.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.FileType_Pdf 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap FileType_Pdf
        {
            // Icon for the Pdf file type.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.FormViewAdvancelySetting_Clear 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap FormViewAdvancelySetting_Clear
        {
            // Clear image for the advanced view settings.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.FormViewAdvancelySetting_Query 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap FormViewAdvancelySetting_Query
        {
            // Query image for the advanced view settings.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_AntiCheck 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_AntiCheck
        {
            // Anti-check image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Cancel 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Cancel
        {
            // Cancel image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Check 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Check
        {
            // Check image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Commit 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Commit
        {
            // Commit image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_CommitAndClose 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_CommitAndClose
        {
            // Commit-and-close image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_CommitAndInsert 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_CommitAndInsert
        {
            // Commit-and-insert image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Delete 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Delete
        {
            // Delete image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_EPAFiles 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_EPAFiles
        {
            // EPAFiles image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Helper 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Helper
        {
            // Helper image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Insert 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Insert
        {
            // Insert image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_LoadNext 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_LoadNext
        {
            // Load-next image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_LoadPrevious 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_LoadPrevious
        {
            // Load-previous image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Print 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Print
        {
            // Print image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Refresh 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Refresh
        {
            // Refresh image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormBill_Sync 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormBill_Sync
        {
            // Sync image for the bill form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Cancel 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Cancel
        {
            // Cancel image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Commit 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Commit
        {
            // Commit image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_CommitAndClose 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_CommitAndClose
        {
            // Commit-and-close image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_CommitAndInsert 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_CommitAndInsert
        {
            // Commit-and-insert image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Delete 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Delete
        {
            // Delete image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_EPAFiles 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_EPAFiles
        {
            // EPAFiles image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Helper 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Helper
        {
            // Helper image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Insert 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Insert
        {
            // Insert image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Print 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Print
        {
            // Print image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Refresh 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Refresh
        {
            // Refresh image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormInfo_Sync 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormInfo_Sync
        {
            // Sync image for the info form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Cancel 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Cancel
        {
            // Cancel image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Commit 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Commit
        {
            // Commit image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_CommitAndClose 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_CommitAndClose
        {
            // Commit-and-close image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_CommitAndInsert 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_CommitAndInsert
        {
            // Commit-and-insert image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Delete 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Delete
        {
            // Delete image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_EPAFiles 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_EPAFiles
        {
            // EPAFiles image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Helper 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Helper
        {
            // Helper image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Insert 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Insert
        {
            // Insert image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_IsComplete 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_IsComplete
        {
            // Image for the complete status of a proceeding form.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_IsLocked 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_IsLocked
        {
            // Image for the locked status of a proceeding form.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_IsShare 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_IsShare
        {
            // Image for the shared status of a proceeding form.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Print 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Print
        {
            // Print image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Refresh 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Refresh
        {
            // Refresh image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_FormProceeding_Sync 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_FormProceeding_Sync
        {
            // Sync image for the proceeding form toolbar.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_InfoSelector_ButDelete 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_InfoSelector_ButDelete
        {
            // Delete button image for the info selector.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.GSS_Shops 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap GSS_Shops
        {
            // Shops image.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.LabStatus_Print 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap LabStatus_Print
        {
            // Print image for the status label.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.LabStatus_Shops 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap LabStatus_Shops
        {
            // Shops image for the status label.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.LabStatus_WorkEnd 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap LabStatus_WorkEnd
        {
            // Work-end image for the status label.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.LabStatus_WorkStart 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap LabStatus_WorkStart
        {
            // Work-start image for the status label.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.PPM_FormJobBill_CashGatheringBill 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap PPM_FormJobBill_CashGatheringBill
        {
            // Cash-gathering bill image for the job bill form.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.PPM_FormJobBill_ChargeUpGathering 中类型 System.Drawing.Bitmap
        ///  的本地化资源。
        /// </summary>
        public static Bitmap PPM_FormJobBill_ChargeUpGathering
        {
            // Charge-up-gathering image for the job bill form.
            get;
        }
        /// <summary>
        /// 查找 Wellario.EMS.BusiWinForms.Imgs.图标 中类型 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        public static Bitmap 图标
        {
            // The property name is the resource key itself, so it must match the resource entry
            // character for character.
            get;
        }
    }
}
