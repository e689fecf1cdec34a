/*
 * A lookup editor listing the users of the customer-charge user buffer, bound to a two-column
 * DataTable that shows Name and stores Code as EditValue. It stays empty until one of the
 * ActiveAll overloads runs; the shorter overloads supply defaults. Each EditValue change is
 * re-raised as OnSelectedItemChanged, and UserCode and UserName read the current value and the
 * displayed text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Wellario.EMS.BusiWinForms
{
    [DefaultEvent("OnSelectedItemChanged")]
    public partial class CmbUsers4CustomerCharge : LookUpEdit
    {
        #region ======【显式字段】======

        /// <summary>必须参与执行</summary>
        private bool mChargeMustDo = false;

        /// <summary>跳过参与执行</summary>
        private bool mChargeSkipDo = false;

        /// <summary>相关用户的Code集合</summary>
        private System.Collections.ArrayList mRelatedUserCodes;

        #endregion

        #region ======【属性】======

        /// <summary>用户名</summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string UserName
        {
            get { return base.Text; }
        }

        /// <summary>用户的编码</summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string UserCode
        {
            // EditValue holds the Code column; a null or non-string value gives an empty string.
            get { return base.EditValue as string ?? ""; }
        }

        #endregion

        #region ======【激活与设置】======

        /// <summary>
        /// 激活
        /// </summary>
        public void ActiveNormal(bool onlyInManuReceiveDept)
        {
            // Defaults: no personnel-charge restriction, normal users only, and the signed-in user
            // preselected.
            ActiveAll(onlyInManuReceiveDept, false, true);
        }

        /// <summary>
        /// 激活
        /// </summary>
        public void ActiveAll(bool onlyInManuReceiveDept, bool onlyPersonnelCharge, bool onlyNormalStatus)
        {
            // Defaults to preselecting the signed-in user.
            ActiveAll(onlyInManuReceiveDept, onlyPersonnelCharge, onlyNormalStatus, true);
        }

        /// <summary>
        /// 激活：加载当前领导下属中本门店的用户（onlyNormalStatus时不含离职与锁定的用户）
        /// </summary>
        public void ActiveAll(bool onlyInManuReceiveDept, bool onlyPersonnelCharge, bool onlyNormalStatus, bool isSelectSelf)
        {
            // Each call rebuilds the code list and the table from scratch, so repeated calls
            // replace the contents rather than add to them.
            this.mRelatedUserCodes = new System.Collections.ArrayList();
            System.Data.DataTable vTable = new System.Data.DataTable();
            vTable.Columns.Add("Code", typeof(string));
            vTable.Columns.Add("Name", typeof(string));
            foreach (Wellario.EMS.Models.HRM.User vUser in Wellario.EMS.ClientsCore.EMSBuffers.HRM.Users4CustomerCharge)
            {
                // With onlyNormalStatus, users who have left or are locked go into neither the
                // table nor mRelatedUserCodes.
                if (onlyNormalStatus && (vUser.IsLeave || vUser.IsLock)) continue;
                this.mRelatedUserCodes.Add(vUser.Code);
                vTable.Rows.Add(vUser.Code, vUser.Name);
            }
            base.Properties.DisplayMember = "Name";
            base.Properties.ValueMember = "Code";
            base.Properties.DataSource = vTable;
            Wellario.EMS.Models.GSS.Session vSession = Wellario.EMS.ClientsCore.Majordomo.CurSession;
            // With isSelectSelf and a session, the signed-in user's Code is preselected, matching
            // no row if that user was filtered out; otherwise the value is cleared. A change of
            // EditValue here also reaches OnSelectedItemChanged.
            base.EditValue = isSelectSelf && vSession != null ? vSession.User.Code : null;
        }

        public CmbUsers4CustomerCharge()
        {
            InitializeComponent();
            // The handler forwards each EditValueChanged with its original args; with no
            // subscribers it does nothing.
            this.EditValueChanged += delegate(object sender, EventArgs e)
            {
                if (this.OnSelectedItemChanged != null) this.OnSelectedItemChanged(this, e);
            };
        }

        #endregion

        #region ======【事件】======

        /// <summary>选择项改变事件</summary>
        public event EventHandler OnSelectedItemChanged;

        #endregion

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CmbUsers4CustomerCharge
            // 
            this.ResumeLayout(false);

        }
        #endregion
    }
}
