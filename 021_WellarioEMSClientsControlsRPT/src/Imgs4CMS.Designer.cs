namespace Wellario.EMS.ClientsControls.RPT
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：图片
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4CMS
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Imgs4CMS()
        {
        }

        /// <summary>
        /// 为使用此强类型资源类的所有资源查找重写当前线程的 CurrentUICulture 属性。
        /// </summary>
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

        static Imgs4CMS()
        {
            HappyToLogMsg.Startup();
        }
    }
}
