/*
 * Defines a class-only attribute, not inherited by subclasses, that carries a display caption set
 * once through its constructor.
 */
using System;

namespace Wellario.EMS.ClientsControls.Localization
{
    /// <summary>
    /// 窗体的显示标题
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class EMSCaptionAttribute : Attribute
    {
        public EMSCaptionAttribute(string caption)
        {
            this.Caption = caption;
        }

        public string Caption { get; private set; }
    }
}
