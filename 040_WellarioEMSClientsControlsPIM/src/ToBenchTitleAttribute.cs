/*
 * Class-level attribute carrying a bench title, fixed by the constructor and read back through
 * Title.
 */
using System;

namespace Wellario.EMS.BusiWinForms.Benchs
{
    /// <summary>
    /// 工作台的标题
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToBenchTitleAttribute : Attribute
    {
        public ToBenchTitleAttribute(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }
}
