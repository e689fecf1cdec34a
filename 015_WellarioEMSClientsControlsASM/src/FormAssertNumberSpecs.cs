/*
 * Shows every asset number spec in an editable grid, loaded from the remote proxy and sorted by
 * AssertCode then Code, and writes the edits back when the form is committed. Search fills the
 * grid and marks that it has been loaded. SaveSpecs checks all remaining rows first, then saves
 * each spec, then deletes removed rows on the server, and finally reloads. The commit handler
 * shows any error returned and keeps the form open, or closes it on success.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.ASM
{
    public class FormAssertNumberSpecs : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXButton btnCancel;
        private DXDgvEditor dgvResult;
        /// <summary>
        /// Set only by a successful Search; until then SaveSpecs does nothing and returns null.
        /// </summary>
        private bool hasSearch;
        private string localTmpTextFile;

        /// <summary>
        /// 列表中的计数规格列（Id 用于更新与删除）
        /// </summary>
        private static readonly string[] mColumns = { "Id", "Code", "AssertCode", "NumberName", "Cost" };

        public FormAssertNumberSpecs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvResult = new DXDgvEditor();
            this.btnCancel = new DXButton();
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.dgvResult.Location = new System.Drawing.Point(8, 44);
            this.dgvResult.Size = new System.Drawing.Size(624, 316);
            this.dgvResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvResult.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.btnCancel.Text = "关闭";
            this.btnCancel.Location = new System.Drawing.Point(8, 378);
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.btnCancel);
            this.HeaderText = "设备计数规格";
            this.CommitButtonText = "保存";
            this.Name = "FormAssertNumberSpecs";
            this.Text = "设备计数规格";
            this.ResumeLayout(false);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so that no remote call is made while the form is being
            // designed.
            if (!this.DesignMode) Search();
        }

        /// <summary>
        /// 列出全部计数规格（按设备、编号）
        /// </summary>
        internal void Search()
        {
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.ASM.AssertNumberSpec).FullName, "", new System.Collections.Generic.Dictionary<string, object>(), "AssertCode,Code");
            // On failure the grid keeps whatever it showed before and hasSearch is left unchanged.
            if (!vResult.Succeed) return;
            // ToTable(false, mColumns) keeps just those five columns in that order, so other
            // fields from the server are not edited or sent back.
            dgvResult.DataSourceAsDataTable = new System.Data.DataView(vResult.DataAsDataTable).ToTable(false, mColumns);
            hasSearch = true;
        }

        /// <summary>
        /// 保存列表：每行须有编号、名称、存在的设备，单价为不小于零的数字；删去的行从服务器删除。返回错误提示或null
        /// </summary>
        internal string SaveSpecs()
        {
            System.Data.DataTable vTable = dgvResult.DataSourceAsDataTable;
            if (!hasSearch || vTable == null) return null;
            System.Collections.Generic.List<Wellario.EMS.Models.ASM.AssertNumberSpec> vSpecs = new System.Collections.Generic.List<Wellario.EMS.Models.ASM.AssertNumberSpec>();
            foreach (System.Data.DataRow vRow in vTable.Rows)
            {
                // Deleted rows cannot be read through their current version; they are handled
                // after the saves, using their original values.
                if (vRow.RowState == System.Data.DataRowState.Deleted) continue;
                Wellario.EMS.Models.ASM.AssertNumberSpec vSpec = new Wellario.EMS.Models.ASM.AssertNumberSpec();
                System.Guid vId;
                // A row whose Id is empty or not a Guid, such as one typed into the new-item row,
                // keeps the model's own Id and IsNew values.
                if (System.Guid.TryParse(System.Convert.ToString(vRow["Id"]), out vId)) { vSpec.Id = vId; vSpec.IsNew = false; }
                vSpec.Code = System.Convert.ToString(vRow["Code"]).Trim();
                vSpec.AssertCode = System.Convert.ToString(vRow["AssertCode"]).Trim();
                vSpec.NumberName = System.Convert.ToString(vRow["NumberName"]).Trim();
                decimal vCost;
                // Every check returns on the first bad row, before the save loop runs, so one
                // invalid row means nothing is written.
                if (vSpec.Code.Length == 0 || vSpec.NumberName.Length == 0) return "请输入规格编号和规格名称";
                // For example, "-1" and "abc" are both rejected, while "0" is accepted.
                if (!decimal.TryParse(System.Convert.ToString(vRow["Cost"]), out vCost) || vCost < 0) return "抄表单价须为不小于零的数字: " + vSpec.Code;
                if (Helper4Present4ASM.LoadAssert(vSpec.AssertCode) == null) return "设备不存在: " + vSpec.AssertCode;
                vSpec.Cost = vCost;
                vSpecs.Add(vSpec);
            }
            foreach (Wellario.EMS.Models.ASM.AssertNumberSpec vSpec in vSpecs)
            {
                // The first failed save stops the loop: specs saved before it stay saved, and no
                // deletes are sent.
                Dalsalia.Common.Interoperation.Result vSaved = Majordomo.CurRemoteProxy.OnCommitSave(vSpec, vSpec.IsNew);
                if (!vSaved.Succeed) return vSaved.ErrorExplanation;
            }
            // A deleted row's Id is read from DataRowVersion.Original, and only rows whose
            // original Id is not empty are deleted on the server.
            foreach (System.Data.DataRow vRow in vTable.Rows)
                if (vRow.RowState == System.Data.DataRowState.Deleted && System.Convert.ToString(vRow["Id", System.Data.DataRowVersion.Original]).Length > 0)
                    Majordomo.CurRemoteProxy.OnCommitDelete(typeof(Wellario.EMS.Models.ASM.AssertNumberSpec).FullName, "Id", new System.Guid(System.Convert.ToString(vRow["Id", System.Data.DataRowVersion.Original])));
            // The reload replaces the table, so the row states are reset and the same edits are
            // not sent again.
            Search();
            return null;
        }

        void IDXFrmTitle.OnCommit()
        {
            // A null result means every save succeeded.
            string vError = SaveSpecs();
            if (vError != null) MessageBox.Show(this, vError, Text);
            else this.Close();
        }

        static FormAssertNumberSpecs()
        {
            HappyToLogMsg.Startup();
        }
    }
}
