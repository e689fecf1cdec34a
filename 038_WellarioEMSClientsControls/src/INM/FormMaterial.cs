/*
 * Material info form that pairs the generic model editor with a bottom strip for the lowest and
 * highest stock. Both limits are kept in a separate MaterialExtend record that is tied to the
 * material by Code. OnFill loads that record from the server when the shown material changes, and
 * OnVerifying parses both limits into it. SaveExtend, subscribed to the insert and update events,
 * then writes it back. mExtend and mExtendOf are the shared state: the cached extension and the Id
 * of the material it was loaded for.
 */
using System;
using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.Models.INM;
using Frm = DevExpress.XtraEditors.XtraForm;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.INM {
    /// <summary>
    ///     物料详细信息窗体
    /// </summary>
    public sealed partial class FormMaterial : FormInfo, IFormInfo {
        /// <summary>
        ///     获取当前物料对象
        /// </summary>
        private Models.INM.Material CurMaterial { get { return CurInfoCoded as Models.INM.Material; } set { CurBaseInfo = value; } }

        /// <summary>
        /// Docked to fill the form; OnFill binds it to CurBaseInfo.
        /// </summary>
        private PanelModelEditor pnlMaterial;

        /// <summary>
        ///     库存上下限（耗材资料扩展）
        /// </summary>
        private PanelControl pnlStock;
        /// <summary>
        /// Limit edits whose text OnVerifying parses. Zero is accepted, negatives are rejected.
        /// </summary>
        private DXTextEdit4Figure txtLowestStockNumber;
        private DXTextEdit4Figure txtHighestStockNumber;

        /// <summary>
        ///     当前物料的资料扩展（没有时为新建的）
        /// </summary>
        private MaterialExtend mExtend;

        /// <summary>
        ///     资料扩展所属物料的Id（新物料保存时才得到编号，故以Id认物料）
        /// </summary>
        private object mExtendOf;

        /// <summary>
        /// Both insert and update run SaveExtend, so the limits are saved for new and existing
        /// materials alike.
        /// </summary>
        public FormMaterial() {
            InitializeComponent();
            OnInfoInserted += SaveExtend;
            OnInfoUpdated += SaveExtend;
        }

        private void InitializeComponent() {
            this.pnlMaterial = new PanelModelEditor();
            this.pnlStock = new PanelControl();
            this.txtLowestStockNumber = new DXTextEdit4Figure();
            this.txtHighestStockNumber = new DXTextEdit4Figure();
            this.SuspendLayout();
            this.pnlMaterial.Dock = DockStyle.Fill;
            this.pnlMaterial.Name = "pnlMaterial";
            // 最低库存、最高库存（0为不限）
            this.txtLowestStockNumber.Name = "LowestStockNumber";
            this.txtLowestStockNumber.Location = new System.Drawing.Point(112, 6);
            this.txtLowestStockNumber.Width = 150;
            this.txtHighestStockNumber.Name = "HighestStockNumber";
            this.txtHighestStockNumber.Location = new System.Drawing.Point(378, 6);
            this.txtHighestStockNumber.Width = 150;
            this.pnlStock.Controls.Add(new LabelControl { AutoSize = false, Location = new System.Drawing.Point(3, 9), Size = new System.Drawing.Size(105, 21), Text = "最低库存" });
            this.pnlStock.Controls.Add(this.txtLowestStockNumber);
            this.pnlStock.Controls.Add(new LabelControl { AutoSize = false, Location = new System.Drawing.Point(269, 9), Size = new System.Drawing.Size(105, 21), Text = "最高库存" });
            this.pnlStock.Controls.Add(this.txtHighestStockNumber);
            this.pnlStock.Dock = DockStyle.Bottom;
            this.pnlStock.Height = 34;
            this.pnlStock.Name = "pnlStock";
            this.Controls.Add(this.pnlMaterial);
            this.pnlMaterial.BringToFront();
            this.Controls.Add(this.pnlStock);
            this.pnlStock.BringToFront();
            this.pnlMaterial.BringToFront();
            this.Name = "FormMaterial";
            this.Text = "耗材";
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     显示当前物料的各项资料
        /// </summary>
        public override void OnFill() {
            pnlMaterial.Fill(CurBaseInfo);
            // Reloads when nothing is cached, when the material is new, or when the cache belongs
            // to another Id. Equals(object, object) compares boxed Ids by value, so the same Id
            // boxed twice still matches.
            if (mExtend == null || CurMaterial.IsNew || !Equals(mExtendOf, CurMaterial.Id)) {
                // The query looks up the extension by the material's Code. If Data is missing or
                // is not an ArrayList, vExtends becomes null.
                System.Collections.ArrayList vExtends = CurMaterial.IsNew ? null : Majordomo.CurRemoteProxy.OnQuery(typeof(MaterialExtend).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "Code", CurMaterial.Code } }, false).Data as System.Collections.ArrayList;
                // Only the first match is used; with no match, a fresh MaterialExtend is created.
                mExtend = vExtends != null && vExtends.Count > 0 ? (MaterialExtend)vExtends[0] : new MaterialExtend();
                mExtendOf = CurMaterial.Id;
            }
            // The 0.## format drops trailing zeros and rounds to two decimals; for example, 12.500
            // shows as 12.5 and 3.456 as 3.46.
            txtLowestStockNumber.Text = mExtend.LowestStockNumber.ToString("0.##");
            txtHighestStockNumber.Text = mExtend.HighestStockNumber.ToString("0.##");
        }

        /// <summary>
        ///     库存上下限须为不小于0的数值，记入资料扩展
        /// </summary>
        public override bool OnVerifying() {
            decimal[] vNumbers = new decimal[2];
            DXTextEdit4Figure[] vEdits = { txtLowestStockNumber, txtHighestStockNumber };
            for (int i = 0; i < vEdits.Length; i++) {
                // TryParse uses the current culture. The first edit that fails to parse or is
                // negative, such as -1, gets the focus, and the method returns false before
                // mExtend is changed.
                if (!decimal.TryParse(vEdits[i].Text, out vNumbers[i]) || vNumbers[i] < 0) {
                    MessageBox.Show(this, "库存上下限须为不小于0的数值（0为不限）", Text);
                    vEdits[i].Focus();
                    return false;
                }
            }
            // The limits are copied only after both pass, so a rejected entry leaves the extension
            // unchanged.
            mExtend.LowestStockNumber = vNumbers[0];
            mExtend.HighestStockNumber = vNumbers[1];
            return true;
        }

        /// <summary>
        ///     物料保存后，其库存上下限存入资料扩展
        /// </summary>
        private void SaveExtend(object sender, EventArgs e) {
            // The Code is read from the material as it stands when the save event fires, which
            // ties the extension to it.
            mExtend.Code = CurMaterial.Code;
            // mExtend.IsNew decides between insert and update.
            Dalsalia.Common.Interoperation.Result vSaved = Majordomo.CurRemoteProxy.OnCommitSave(mExtend, mExtend.IsNew);
            if (!vSaved.Succeed) {
                MessageBox.Show(this, vSaved.ErrorExplanation, "保存失败");
                return;
            }
            // Marked not-new only on success. A later save then goes as an update, while a failed
            // one stays new and is tried as an insert again.
            mExtend.SetIsNotNew();
        }

        #region 事件处理程序

        private void tbtnRead_Click(object sender, EventArgs e) {
            // The read and tree expand or collapse handlers each clear the INMMaterial buffer.
            INMMaterial.Clear();
        }


        private void treeView_AfterCollapse(object sender, EventArgs e) {
            INMMaterial.Clear();
        }
        
        private void treeView_AfterExpand(object sender, EventArgs e) {
            INMMaterial.Clear();
        }
        #endregion
    }
}
