using System.Drawing;
namespace Wellario.Common.WinForms4DXperience.Properties
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources()
        {
        }

        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wellario.Common.WinForms4DXperience.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_Cancel
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_Cancel", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_Commit
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_Commit", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_Help
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_Help", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_OpenDirectory
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_OpenDirectory", resourceCulture); }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_OpenFile
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_OpenFile", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_OpenQQDialog
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_OpenQQDialog", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_OpenQQMail
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_OpenQQMail", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_OpenURL
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_OpenURL", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap Button_SendSMS
        {
            get { return (Bitmap)ResourceManager.GetObject("Button_SendSMS", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap CMS_Delete
        {
            get { return (Bitmap)ResourceManager.GetObject("CMS_Delete", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap MsgBoxIcon_Faild
        {
            get { return (Bitmap)ResourceManager.GetObject("MsgBoxIcon_Faild", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap MsgBoxIcon_Information
        {
            get { return (Bitmap)ResourceManager.GetObject("MsgBoxIcon_Information", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap MsgBoxIcon_Succeed
        {
            get { return (Bitmap)ResourceManager.GetObject("MsgBoxIcon_Succeed", resourceCulture); }
        }
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static Bitmap MsgBoxIcon_Warning
        {
            get { return (Bitmap)ResourceManager.GetObject("MsgBoxIcon_Warning", resourceCulture); }
        }
    }
}
