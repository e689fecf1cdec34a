/*
 * Declares a DevExpress date editor with an extra DateTime Value property; its static constructor
 * runs HappyToLogMsg.Startup once, before the type is first used.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDateEdit : DateEdit
    {
        private IContainer components;
        public DateTime Value { get; set; }

        static DXDateEdit()
        {
            HappyToLogMsg.Startup();
        }
    }
}
