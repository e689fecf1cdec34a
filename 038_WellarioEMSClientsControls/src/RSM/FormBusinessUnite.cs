/*
 * Merges one business item into another. The user types a source code and a target code, and
 * commit checks that the target exists. It then gives every BusinessSub of the source the target
 * as its parent, deletes the source Business and closes the form.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;

namespace Wellario.EMS.ClientsControls.RSM {
    public partial class FormBusinessUnite : DXFrmTitle, IDXFrmTitle {
        #region 构造方法

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public FormBusinessUnite() { InitializeComponent(); }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.lblSource = new DevExpress.XtraEditors.LabelControl();
            this.txtSource = new DXTextEdit();
            this.lblTarget = new DevExpress.XtraEditors.LabelControl();
            this.txtTarget = new DXTextEdit();
            this.txtRemark = new DXMemoEdit();
            this.SuspendLayout();
            this.lblSource.Location = new System.Drawing.Point(20, 60);
            this.lblSource.Text = "被合并的项目编号";
            this.txtSource.Location = new System.Drawing.Point(140, 57);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(200, 20);
            this.lblTarget.Location = new System.Drawing.Point(20, 90);
            this.lblTarget.Text = "合并到的项目编号";
            this.txtTarget.Location = new System.Drawing.Point(140, 87);
            this.txtTarget.Name = "txtTarget";
            this.txtTarget.Size = new System.Drawing.Size(200, 20);
            this.txtRemark.Location = new System.Drawing.Point(20, 120);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(320, 60);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.lblTarget);
            this.Controls.Add(this.txtTarget);
            this.Controls.Add(this.txtRemark);
            this.HeaderText = "合并经营项目";
            this.Name = "FormBusinessUnite";
            this.Text = "合并经营项目";
            this.ResumeLayout(false);
        }

        #endregion

        #region Implementation of IDXFrmTitle

        /// <summary>
        /// 被合并项目的子项移到目标项目下，然后删除被合并的项目
        /// </summary>
        void IDXFrmTitle.OnCommit() {
            // Codes are trimmed, so " A01" and "A01" count as the same code.
            string source = txtSource.Text.Trim(), target = txtTarget.Text.Trim();
            // Empty or equal codes stop the merge before any server call.
            if (source.Length == 0 || target.Length == 0 || source == target) {
                MessageBox.Show(this, "请输入两个不同的项目编号", Text);
                return;
            }
            IRemoteProxy proxy = Majordomo.CurRemoteProxy;
            // Only the target is loaded; it must load successfully and return data.
            Dalsalia.Common.Interoperation.Result result = proxy.OnLoad(typeof(Business).FullName, target);
            if (!result.Succeed || result.Data == null) {
                MessageBox.Show(this, "没有找到项目" + target, Text);
                return;
            }
            result = proxy.OnQuery(typeof(BusinessSub).FullName, "", new Dictionary<string, object> { { "ParentCode", source } }, false);
            // A failed query iterates an empty list, so no subs are moved and the delete step
            // still runs.
            foreach (BusinessSub sub in result.Succeed ? (IEnumerable)result.Data : new ArrayList()) {
                sub.ParentCode = target;
                // Stops at the first failed save: subs saved before it keep the target as parent,
                // and the source is not deleted.
                if (!proxy.OnCommitSave(sub, false).Succeed) return;
            }
            // Deletes the source Business by its Code.
            result = proxy.OnCommitDelete(typeof(Business).FullName, "Code", source);
            if (!result.Succeed) {
                MessageBox.Show(this, result.ErrorExplanation, Text);
                return;
            }
            // The form closes only after the delete succeeds.
            Close();
        }

        bool IDXFrmTitle.OnConfirmClose() {
            return true;
        }

        #endregion
    }
}
