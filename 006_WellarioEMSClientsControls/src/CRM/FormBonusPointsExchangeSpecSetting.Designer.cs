using System;
using System.Collections;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormBonusPointsExchangeSpecSetting
    {
        public FormBonusPointsExchangeSpecSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单例呈现积分兑换规则
        /// </summary>
        public static void Present()
        {
            if (mF == null)
            {
                mF = new FormBonusPointsExchangeSpecSetting();
                mF.Disposed += new EventHandler(mF_Disposed);
            }
            mF.Show();
            mF.Activate();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvSpecs = new DXDgvEditor();
            this.btnOK = new DXButton();
            this.btnCancel = new DXButton();
            this.SuspendLayout();
            this.dgvSpecs.Name = "dgvSpecs";
            this.dgvSpecs.Size = new System.Drawing.Size(520, 300);
            this.dgvSpecs.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            foreach (string vName in new[] { "Code", "Name", "BonusPoints", "MaterialCode", "Remark" })
                this.dgvSpecs.CurView.Columns.AddVisible(vName, Dalsalia.Data.Models.Model.DisplayName(typeof(BonusPointsExchangeSpec).GetProperty(vName)));
            this.dgvSpecs.OnNewArrayListItem += new EventHandler<EventArgs>(this.dgvSpecs_OnNewArrayListItem);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "保存";
            this.btnOK.Location = new System.Drawing.Point(300, 310);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "关闭";
            this.btnCancel.Location = new System.Drawing.Point(400, 310);
            this.btnCancel.Click += delegate { this.Close(); };
            this.ClientSize = new System.Drawing.Size(520, 350);
            this.Controls.AddRange(new Control[] { this.dgvSpecs, this.btnOK, this.btnCancel });
            this.Name = "FormBonusPointsExchangeSpecSetting";
            this.Text = "积分兑换规则";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 加载积分兑换规则到编辑表格
        /// </summary>
        private void GetCnsmptnSpec()
        {
            mBeLoading = true;
            ArrayList vSpecs = Majordomo.CurRemoteProxy.OnQuery(typeof(BonusPointsExchangeSpec).FullName, "", null, false).Data as ArrayList;
            this.dgvSpecs.DataSourceAsArrayList = vSpecs ?? new ArrayList();
            mBeLoading = false;
        }

        private void dgvSpecs_OnNewArrayListItem(object sender, EventArgs e)
        {
            if (!mBeLoading) this.dgvSpecs.DataSourceAsArrayList.Add(new BonusPointsExchangeSpec());
        }

        /// <summary>
        /// 保存各条规则；编号与名称为空的跳过，兑换积分须为正
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int vSaved = 0;
            foreach (BonusPointsExchangeSpec vSpec in this.dgvSpecs.DataSourceAsArrayList)
            {
                if (string.IsNullOrEmpty(vSpec.Code) || string.IsNullOrEmpty(vSpec.Name)) continue;
                if (vSpec.BonusPoints <= 0)
                {
                    this.HeaderText = "“" + vSpec.Name + "”的兑换积分须大于0";
                    return;
                }
                if (Majordomo.CurRemoteProxy.OnCommitSave(vSpec, vSpec.IsNew).Succeed)
                {
                    vSpec.SetIsNotNew();
                    vSaved++;
                }
            }
            this.HeaderText = "已保存 " + vSaved + " 条规则";
        }

        /// <summary>
        /// 提交：保存各条规则
        /// </summary>
        public override void OnCommit()
        {
            btnOK_Click(this, EventArgs.Empty);
        }
    }
}
