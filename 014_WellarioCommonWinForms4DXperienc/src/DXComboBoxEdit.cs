/*
 * Declares a DevExpress combo box editor with OnSelectedItemChanged as its designer default event
 * and IsAllowTextEdit as its default property, and keeps SelectedData out of designer
 * serialization; its static constructor runs HappyToLogMsg.Startup once, before the type is first
 * used.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    [DefaultEvent("OnSelectedItemChanged")]
    [DefaultProperty("IsAllowTextEdit")]
    public class DXComboBoxEdit : ComboBoxEdit
    {
        private IContainer components;
        private bool isAllowTextEdit;
        private EventHandler selectedItemChangedHandler;
        public event EventHandler OnSelectedItemChanged;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected object SelectedData { get; set; }
        public string SelectedText { get; }

        static DXComboBoxEdit()
        {
            HappyToLogMsg.Startup();
        }
    }
}
