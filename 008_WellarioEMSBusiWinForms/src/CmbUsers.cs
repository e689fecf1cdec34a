/*
 * A lookup editor for picking a user from the EMSBuffers user buffer. ActiveAll builds a
 * two-column code and name table, binds it with the code as the value and the name as the display
 * text, can preselect the logged-in user, and then marks the control ready. OnCreateControl does
 * the same loading on first display if ActiveAll was not called first. UserCode and UserName are
 * refreshed on every edit-value change. OnSelectedItemChanged is raised only for changes made
 * after loading, outside the code's own fills, which set a suppress flag around their assignments.
 */
using System;

using System.Collections;
using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 自定义的用户自选择的下拉框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public partial class CmbUsers : DevExpress.XtraEditors.LookUpEdit {
        /// <summary>
        /// 初始化过程是否已经完成
        /// </summary>
        private bool OK2ActiveAll = false;

        /// <summary>
        /// 多条件阻止SelectedIndexChanged事件的触发标识，<br />
        /// true---阻值事件的触发动作<br />
        /// false---允许事件的触发动作<br />
        /// </summary>
        private bool mOKFiring2SelectedIndexChanged = false;

        /// <summary>
        /// 用户记录数据集
        /// </summary>
        private System.Collections.ArrayList mUsers;

        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 当选择项改变时触发的事件
        /// </summary>
        public event EventHandler OnSelectedItemChanged;

        /// <summary>
        /// 被选定的用户姓名
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserName {
            get; private set;
        }

        /// <summary>
        /// 被选定的用户编号
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserCode {
            get; private set;
        }

        /// <summary>
        /// 仅将当前用户激活显示出来
        /// </summary>
        /// <param name="isIncNormal">是否加载普通的界面控件</param>
        public void ActiveNormal(bool isIncNormal) {
            // Goes through the three-argument overload, so users who have left are excluded and
            // the logged-in user is selected.
            ActiveAll(isIncNormal, false, true);
        }

        /// <summary>
        /// 将所有用户都激活显示出来
        /// </summary>
        /// <param name="isIncNormal">是否加载普通的界面控件</param>
        /// <param name="isIncBarCodeCtrl">是否加载条码式的控件用户</param>
        /// <param name="isIncReadCardCtrl">是否加载读卡器用户</param>
        public void ActiveAll(bool isIncNormal, bool isIncBarCodeCtrl, bool isIncReadCardCtrl) {
            // Defaults: users who have left are excluded and the logged-in user is preselected.
            ActiveAll(isIncNormal, isIncBarCodeCtrl, isIncReadCardCtrl, false, true);
        }

        /// <summary>
        /// 将所有用户都激活显示出来
        /// </summary>
        /// <param name="isIncNormal">是否加载普通的界面控件</param>
        /// <param name="isIncBarCodeCtrl">是否加载条码式的控件用户</param>
        /// <param name="isIncReadCardCtrl">是否加载读卡器用户</param>
        /// <param name="isIncLeave">是否包括已离职的用户</param>
        /// <param name="isSelectSelf">是否默认选中当前登录的用户</param>
        public void ActiveAll(bool isIncNormal, bool isIncBarCodeCtrl, bool isIncReadCardCtrl, bool isIncLeave, bool isSelectSelf) {
            // Suppresses OnSelectedItemChanged while the data source and value are reset; finally
            // restores it even if loading throws.
            mOKFiring2SelectedIndexChanged = true;
            try {
                // mUsers and the table are rebuilt together, so they hold the same users in the
                // same order; UpdateSelectedUser looks names up in mUsers.
                mUsers = new ArrayList();
                System.Data.DataTable oTable = new System.Data.DataTable();
                oTable.Columns.Add("Code", typeof(string));
                oTable.Columns.Add("Name", typeof(string));
                foreach (Wellario.EMS.Models.HRM.User oUser in Wellario.EMS.ClientsCore.EMSBuffers.HRM.Users) {
                    // Users marked as having left are skipped unless isIncLeave is true.
                    if (oUser.IsLeave && !isIncLeave) continue;
                    mUsers.Add(oUser);
                    oTable.Rows.Add(oUser.Code, oUser.Name);
                }
                base.Properties.DisplayMember = "Name";
                base.Properties.ValueMember = "Code";
                base.Properties.DataSource = oTable;
                Wellario.EMS.Models.GSS.Session oSession = Wellario.EMS.ClientsCore.Majordomo.CurSession;
                // With isSelectSelf false or no current session, the selection is cleared to null.
                base.EditValue = isSelectSelf && oSession != null ? oSession.User.Code : null;
                // Refreshed directly, because EditValueChanged does not fire when the value was
                // already the same.
                UpdateSelectedUser();
            }
            finally {
                mOKFiring2SelectedIndexChanged = false;
            }
            // Set only after a fill that completes; if loading throws, the control stays not ready
            // and OnCreateControl may load it again.
            OK2ActiveAll = true;
        }

        public CmbUsers() {
            this.components = new System.ComponentModel.Container();
            // Attached here, so every later EditValue change, whether from code or from the user,
            // refreshes UserCode and UserName.
            this.EditValueChanged += new EventHandler(this.OnEditValueChanged);
        }

        /// <summary>
        /// 未经 ActiveAll 激活就第一次显示时（与 CkbUsers 一样）从EMSBuffers列出在职的用户，已设定的选择不变
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // Skipped once ActiveAll has run, so an explicit ActiveAll made before display is not
            // replaced.
            if (OK2ActiveAll || !PickItem.CanLoad(this)) return;
            // Any value set before display is saved, because the fill below clears the selection
            // (isSelectSelf is false).
            object oValue = base.EditValue;
            ActiveAll(true, false, true, false, false);
            // The value is restored without notifying; the handler still refreshes UserCode and
            // UserName.
            mOKFiring2SelectedIndexChanged = true;
            base.EditValue = oValue;
            mOKFiring2SelectedIndexChanged = false;
        }

        private void UpdateSelectedUser() {
            // EditValue counts only when it is a string; any other value gives a null UserCode.
            UserCode = base.EditValue as string;
            UserName = null;
            if (mUsers == null) return;
            // A linear scan with no early exit, so if codes repeat, the name of the last match is
            // kept.
            foreach (Wellario.EMS.Models.HRM.User oUser in mUsers)
                if (oUser.Code == UserCode) UserName = oUser.Name;
        }

        /// <summary>
        /// 选择改变：更新被选定的用户，非程序填充时通知
        /// </summary>
        private void OnEditValueChanged(object sender, EventArgs e) {
            UpdateSelectedUser();
            // All three must hold: not inside a fill from code, loading finished, and at least one
            // subscriber.
            if (!mOKFiring2SelectedIndexChanged && OK2ActiveAll && OnSelectedItemChanged != null)
                OnSelectedItemChanged(this, EventArgs.Empty);
        }
    }
}
