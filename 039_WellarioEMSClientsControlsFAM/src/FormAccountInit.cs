/*
 * Fields of an internal titled dialog built on DXFrmTitle: two strings held for the business date
 * and the accounting period, plus the container, labels and plain and numeric text edits that the
 * dialog lays out.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.FAM;
using Dalsalia.Common.Interoperation;

namespace Wellario.EMS.ClientsControls.FAM
{
    internal partial class FormAccountInit : DXFrmTitle, IDXFrmTitle
    {
        #region 私有字段
        /// <summary>
        /// Both held values start as empty strings, not null.
        /// </summary>
        private string m_systemdate = "";    //暂存的业务日期
        private string m_budgetPeriod = "";   //暂存的会计期间
        #endregion

        #region 界面控件
        private IContainer components;
        private LabelControl labelControl1;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl2;
        private DXTextEdit4Figure dxTextEdit4Figure1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private DXTextEdit4Figure dxTextEdit4Figure2;
        private DXTextEdit4Figure dxTextEdit4Figure3;
        #endregion
    }
}
