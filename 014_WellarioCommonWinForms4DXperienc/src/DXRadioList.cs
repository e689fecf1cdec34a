/*
 * A scrollable DevExpress control holding a RadioGroup, with OnSelectedItemChanged as its designer
 * default event and a protected SelectedValue kept out of designer serialization; its static
 * constructor runs HappyToLogMsg.Startup once, before the type is first used.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    [DefaultEvent("OnSelectedItemChanged")]
    public class DXRadioList : XtraScrollableControl
    {
        private bool isInternalChange;
        private RadioGroup radioGroup;
        private EventHandler selectedItemChangedHandler;
        private IContainer components;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected object SelectedValue { get; set; }
        public event EventHandler OnSelectedItemChanged;

        static DXRadioList()
        {
            HappyToLogMsg.Startup();
        }
    }
}
