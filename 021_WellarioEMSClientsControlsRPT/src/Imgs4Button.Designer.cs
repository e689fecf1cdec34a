namespace Wellario.EMS.ClientsControls.RPT
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：按钮图片
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Imgs4Button
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Imgs4Button()
        {
        }

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Wellario.EMS.ClientsControls.RPT.Imgs4Button", typeof(Imgs4Button).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 为使用此强类型资源类的所有资源查找重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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
        /// 导出按钮图片
        /// </summary>
        internal static Bitmap Button_Export
        {
            get
            {
                object obj = ResourceManager.GetObject("Button_Export", resourceCulture);
                return (Bitmap)obj;
            }
        }

        static Imgs4Button()
        {
            HappyToLogMsg.Startup();
        }
    }
}
