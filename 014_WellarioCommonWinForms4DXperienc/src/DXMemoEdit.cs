/*
 * A DevExpress multi-line memo editor with a PromptString property; its static constructor runs
 * HappyToLogMsg.Startup once, before the type is first used.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXMemoEdit : MemoEdit
    {
        private IContainer components;
        private string promptString;
        public string PromptString { get; set; }

        static DXMemoEdit()
        {
            HappyToLogMsg.Startup();
        }
    }
}
