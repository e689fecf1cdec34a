/*
 * Form load hook: OnInit runs after the base load and PlaceBelowHeader, and a subclass returns
 * false to close the form before it is shown.
 */
using System;

namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXFrmTitle
    {
        /// <summary>
        /// 窗体初始化（加载时，OnShown之前）；返回false时关闭窗体
        /// </summary>
        protected virtual bool OnInit()
        {
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            PlaceBelowHeader();
            // DesignMode keeps the designer from running OnInit and closing the form it is
            // editing.
            if (!DesignMode && !OnInit()) Close();
        }
    }
}
