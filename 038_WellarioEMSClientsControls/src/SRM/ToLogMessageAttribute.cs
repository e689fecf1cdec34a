using System;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 标记：该窗体的操作写入日志
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class ToLogMessageAttribute : Attribute
    {
    }
}
