/*
 * A titled form for editing numbering settings per kind of record. LoadSpecs fetches every
 * InfoSpec and InfoCoder from the remote proxy into dictionaries keyed by Code, and lists the spec
 * codes in the radio group. RefreshCoderDisplay shows the selected code's settings and a preview
 * of its next number. The five Handler_Refresh methods all route to RefreshCoderDisplay, and its
 * isLoading flag makes nested calls return at once while it writes to the editors. Commit saves
 * the spec, then the counter, and reloads everything after success.
 */
namespace Wellario.EMS.ClientsControls.CRM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.GSS;

    public sealed partial class FormInfoCoderUpdater : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Rebuilt from scratch by each LoadSpecs. When two records share a code, the later one
        /// wins.
        /// </summary>
        private IDictionary<string, InfoSpec> infoSpecs;
        /// <summary>
        /// A code may have no coder. The display then starts the count at 0, and commit creates a
        /// new coder.
        /// </summary>
        private IDictionary<string, InfoCoder> infoCoders;
        /// <summary>
        /// Set only during RefreshCoderDisplay and cleared in its finally block, so an exception
        /// cannot leave it stuck.
        /// </summary>
        private bool isLoading;
        private IContainer components;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private DXMemoEdit txtRemark;
        private LabelControl label4;
        private LabelControl label5;
        private DXTextEdit txtPrefix;
        private DXTextEdit4Int txtLength;
        private CheckEdit chkEnabled;
        private ToolTip toolTip;
        private RadioGroup rdgMode;
        private LabelControl label6;
        private LabelControl label7;
        private DXTextEdit4Int txtStart;

        static FormInfoCoderUpdater()
        {
            HappyToLogMsg.Startup();
        }

        private void Handler_Noop(object sender, EventArgs e)
        {
        }

        private void Handler_Refresh1(object sender, EventArgs e)
        {
            RefreshCoderDisplay();
        }

        private void Handler_Refresh2(object sender, EventArgs e)
        {
            RefreshCoderDisplay();
        }

        private void Handler_Refresh3(object sender, EventArgs e)
        {
            RefreshCoderDisplay();
        }

        private void Handler_Refresh4(object sender, EventArgs e)
        {
            RefreshCoderDisplay();
        }

        private void Handler_Refresh5(object sender, EventArgs e)
        {
            RefreshCoderDisplay();
        }

        #region 编码设置
        /// <summary>
        /// 编辑框中显示着的资料编号
        /// </summary>
        private string mShownCode;

        /// <summary>
        /// 显示时载入各资料的编码设置
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, so Load handlers run before the specs are fetched.
            base.OnLoad(e);
            LoadSpecs();
        }

        private void LoadSpecs()
        {
            this.infoSpecs = new Dictionary<string, InfoSpec>();
            this.infoCoders = new Dictionary<string, InfoCoder>();
            // If the query's Data is null or not an ArrayList, the `as` and `??` turn it into an
            // empty list, and the dictionary stays empty.
            foreach (InfoSpec vSpec in Majordomo.CurRemoteProxy.OnQuery(typeof(InfoSpec).FullName, "", new Dictionary<string, object>(), false).Data as System.Collections.ArrayList ?? new System.Collections.ArrayList()) this.infoSpecs[vSpec.Code] = vSpec;
            foreach (InfoCoder vCoder in Majordomo.CurRemoteProxy.OnQuery(typeof(InfoCoder).FullName, "", new Dictionary<string, object>(), false).Data as System.Collections.ArrayList ?? new System.Collections.ArrayList()) this.infoCoders[vCoder.Code] = vCoder;
            // The shown code is cleared so that the next RefreshCoderDisplay sees a change and
            // reloads the editors from the fresh records, even when the same code is selected
            // again.
            string vShown = this.mShownCode;
            this.mShownCode = null;
            this.rdgMode.Properties.Items.Clear();
            foreach (string vCode in this.infoSpecs.Keys) this.rdgMode.Properties.Items.Add(new RadioGroupItem(vCode, vCode));
            // Restores the previous selection. If that code is gone or none was shown, the index
            // is below 0, and the first item is chosen when there is any.
            this.rdgMode.EditValue = vShown;
            if (this.rdgMode.SelectedIndex < 0 && this.infoSpecs.Count > 0) this.rdgMode.SelectedIndex = 0;
            RefreshCoderDisplay();
        }

        /// <summary>
        /// 刷新：所选资料改变时显示它的设置，再按前缀、长度与计数显示下一编号
        /// </summary>
        private void RefreshCoderDisplay()
        {
            if (this.isLoading) return;
            this.isLoading = true;
            try
            {
                string vCode = this.rdgMode.EditValue as string;
                // The editors are reloaded only when the selection really changes. Refreshes
                // caused by typing therefore keep the user's length and count.
                if (vCode != this.mShownCode && vCode != null)
                {
                    InfoCoder vCoder;
                    this.mShownCode = vCode;
                    this.chkEnabled.Checked = this.infoSpecs[vCode].IsStartWithShopCode;
                    this.txtLength.Text = this.infoSpecs[vCode].Length.ToString();
                    this.txtStart.Text = (this.infoCoders.TryGetValue(vCode, out vCoder) ? vCoder.Counter : 0L).ToString();
                }
                this.txtPrefix.Text = this.chkEnabled.Checked && Majordomo.CurSession != null ? Convert.ToString(Majordomo.CurSession.Shop.Code) : "";
                long vCounter;
                int vLength;
                // A failed parse leaves 0. Example: prefix "S01", count 41, Step 1, length 5 gives
                // "S01" + "00042". A Step below 1 counts as 1, and a number longer than the length
                // is not cut.
                long.TryParse(this.txtStart.Text, out vCounter);
                int.TryParse(this.txtLength.Text, out vLength);
                int vStep = vCode == null ? 1 : Math.Max(1, this.infoSpecs[vCode].Step);
                this.txtRemark.Text = vCode == null ? "" : this.txtPrefix.Text + (vCounter + vStep).ToString().PadLeft(vLength, '0');
            }
            finally
            {
                this.isLoading = false;
            }
        }

        /// <summary>
        /// 提交：保存所选资料的编号长度、是否带门店编号与当前计数；长度与计数须为数字
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            int vLength;
            long vCounter;
            // With nothing shown there is nothing to save.
            if (this.mShownCode == null) return;
            if (!int.TryParse(this.txtLength.Text, out vLength) || !long.TryParse(this.txtStart.Text, out vCounter))
            {
                this.HeaderText = "编号长度与当前计数须为数字";
                return;
            }
            // The cached objects are changed before the save calls, so after a failure they hold
            // the edited values until the next LoadSpecs.
            InfoSpec vSpec = this.infoSpecs[this.mShownCode];
            InfoCoder vCoder;
            bool vIsNewCoder = !this.infoCoders.TryGetValue(this.mShownCode, out vCoder);
            if (vIsNewCoder) vCoder = new InfoCoder { Code = this.mShownCode };
            vSpec.Length = vLength;
            vSpec.IsStartWithShopCode = this.chkEnabled.Checked;
            vCoder.Counter = vCounter;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vSpec, false);
            // The counter is saved only if the spec save succeeded. It is marked as new when no
            // coder existed for the code.
            if (vResult.Succeed) vResult = Majordomo.CurRemoteProxy.OnCommitSave(vCoder, vIsNewCoder);
            this.HeaderText = vResult.Succeed ? "已保存 " + this.mShownCode + " 的编码设置" : vResult.ErrorExplanation;
            // Reloading makes the dictionaries and the preview match what was saved.
            if (vResult.Succeed) LoadSpecs();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// 关闭编码设置
        /// </summary>
        private void CloseUpdater()
        {
            this.Close();
        }
        #endregion
    }
}
