/*
 * A single-instance window for editing task assignment rules. The constructor builds the controls
 * and loads the rules. Picking a rule in the list fills the editors and clears isChanged, and any
 * later edit or check sets isChanged again. SaveSpec, reached through OnCommit, checks the input,
 * saves through the remote proxy, then reloads everything from the server with the saved rule
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;
using Result = Dalsalia.Common.Interoperation.Result;

namespace Wellario.EMS.ClientsControls.PPM
{
	/// <summary>
	/// 任务分配规则设定：左列规则，右边编辑所选规则（编号、名称、百分比、分数、参与人员）
	/// </summary>
	public partial class FormAssignSpecSetting
	{
		public FormAssignSpecSetting()
		{
			InitializeComponent();
			LoadSpecs(null);
		}

		/// <summary>
		/// 打开（只开一个）
		/// </summary>
		public static FormAssignSpecSetting Present()
		{
			// Later calls reuse the open instance and bring it to the front.
			if (mF == null)
			{
				mF = new FormAssignSpecSetting();
				mF.Disposed += mF_Disposed;
			}
			mF.Show();
			mF.Activate();
			return mF;
		}

		/// <summary>
		/// Places the five label/editor rows 30 pixels apart, starting at y=28, in the right-hand
		/// group, and wires every editor and the check list to set isChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupControl1 = new GroupControl();
			this.listBox = new ListBox();
			this.contextMenu1 = new ContextMenuStrip(this.components);
			this.menuItem1 = new ToolStripMenuItem("提交(&S)");
			this.menuSeparator = new ToolStripSeparator();
			this.menuItem2 = new ToolStripMenuItem("退出(&X)");
			this.groupControl2 = new GroupControl();
			this.label1 = new LabelControl();
			this.textEdit1 = new DXTextEdit();
			this.label2 = new LabelControl();
			this.textEdit2 = new DXTextEdit();
			this.label3 = new LabelControl();
			this.intEdit = new DXTextEdit4Int();
			this.label4 = new LabelControl();
			this.figureEdit = new DXTextEdit4Figure();
			this.label5 = new LabelControl();
			this.checkedListBox = new CheckedListBox();
			this.contextMenu2 = new ContextMenuStrip(this.components);
			this.menuItem3 = new ToolStripMenuItem("全选");
			this.menuItem4 = new ToolStripMenuItem("全不选");
			this.menuItem5 = new ToolStripMenuItem("反选");
			this.button1 = new DXButton();
			this.button2 = new DXButton();
			this.SuspendLayout();
			this.contextMenu1.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuSeparator, this.menuItem2 });
			this.menuItem1.Click += new EventHandler(this.OnFirstActionMenuClick);
			this.menuItem2.Click += new EventHandler(this.OnSecondActionMenuClick);
			this.contextMenu2.Items.AddRange(new ToolStripItem[] { this.menuItem3, this.menuItem4, this.menuItem5 });
			this.groupControl1.Text = "分配规则";
			this.groupControl1.Location = new System.Drawing.Point(12, 50);
			this.groupControl1.Size = new System.Drawing.Size(220, 290);
			this.listBox.Dock = DockStyle.Fill;
			this.listBox.ContextMenuStrip = this.contextMenu1;
			this.listBox.SelectedIndexChanged += (s, e) => ShowSpec(this.listBox.SelectedItem as AssignSpec);
			this.groupControl1.Controls.Add(this.listBox);
			this.groupControl2.Text = "所选规则（编号为空时为新规则）";
			this.groupControl2.Location = new System.Drawing.Point(244, 50);
			this.groupControl2.Size = new System.Drawing.Size(330, 290);
			int vY = 28;
			foreach (Control[] vRow in new Control[][] { new Control[] { this.label1, this.textEdit1 }, new Control[] { this.label2, this.textEdit2 },
				new Control[] { this.label3, this.intEdit }, new Control[] { this.label4, this.figureEdit }, new Control[] { this.label5, this.checkedListBox } })
			{
				vRow[0].Location = new System.Drawing.Point(10, vY + 3);
				vRow[1].Location = new System.Drawing.Point(90, vY);
				vRow[1].Size = new System.Drawing.Size(220, 21);
				this.groupControl2.Controls.AddRange(vRow);
				vY += 30;
			}
			this.label1.Text = "编号";
			this.label2.Text = "名称";
			this.label3.Text = "百分比(%)";
			this.label4.Text = "分数";
			this.label5.Text = "参与人员";
			this.checkedListBox.Size = new System.Drawing.Size(220, 130);
			this.checkedListBox.ContextMenuStrip = this.contextMenu2;
			this.button1.Text = "提交";
			this.button1.Location = new System.Drawing.Point(12, 390);
			this.button1.Size = new System.Drawing.Size(90, 30);
			this.button1.Click += new EventHandler(this.OnFirstActionClick);
			this.button2.Text = "退出";
			this.button2.Location = new System.Drawing.Point(112, 390);
			this.button2.Size = new System.Drawing.Size(90, 30);
			this.button2.Click += new EventHandler(this.OnSecondActionClick);
			foreach (Control vEdit in new Control[] { this.textEdit1, this.textEdit2, this.intEdit, this.figureEdit })
				vEdit.TextChanged += (s, e) => isChanged = true;
			this.checkedListBox.ItemCheck += (s, e) => isChanged = true;
			this.Controls.AddRange(new Control[] { this.groupControl1, this.groupControl2, this.button1, this.button2 });
			this.ClientSize = new System.Drawing.Size(590, 430);
			this.HeaderText = "任务分配规则";
			this.Text = this.HeaderText;
			this.Name = "FormAssignSpecSetting";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 列出规则（重新从服务器取）与可参与的用户，选中给定编号的规则
		/// </summary>
		private void LoadSpecs(string selectCode)
		{
			// The rule buffer is cleared first so that the list shows the server's state after a
			// save.
			EMSBuffers.PPM.AssignSpecs.Clear();
			listBox.Items.Clear();
			foreach (AssignSpec vSpec in EMSBuffers.PPM.AssignSpecs.Specs)
				listBox.Items.Add(vSpec);
			checkedListBox.Items.Clear();
			foreach (Wellario.EMS.Models.HRM.User vUser in EMSBuffers.HRM.Users)
				checkedListBox.Items.Add(vUser.Code);
			AssignSpec vSelected = listBox.Items.Cast<AssignSpec>().FirstOrDefault(s => s.Code == selectCode);
			listBox.SelectedItem = vSelected;
			// Called directly so the editors are reset even when setting SelectedItem does not
			// change the selection; a null or unknown code clears them.
			ShowSpec(vSelected);
		}

		private void ShowSpec(AssignSpec spec)
		{
			textEdit1.Text = spec == null ? "" : spec.Code;
			textEdit2.Text = spec == null ? "" : spec.Name;
			// Example: a ComputePercent of 0.125 gives 12.5, which Math.Round takes to 12 (round
			// half to even); saving divides by 100, so 0.12 is stored.
			intEdit.Value = spec == null ? 0 : (int)Math.Round(spec.ComputePercent * 100);
			figureEdit.Value = spec == null ? 0 : spec.ComputeScore;
			// An empty Users string splits into one empty entry, which no user code matches unless
			// a code is empty.
			string[] vUsers = spec == null ? new string[0] : spec.Users.Split(',');
			for (int i = 0; i < checkedListBox.Items.Count; i++)
				checkedListBox.SetItemChecked(i, vUsers.Contains((string)checkedListBox.Items[i]));
			// Reset last, because filling the editors above fires TextChanged and ItemCheck, which
			// set isChanged.
			isChanged = false;
		}

		/// <summary>
		/// 提交设定：编辑框写入所选规则（编号不同时为新规则）并保存
		/// </summary>
		private void SaveSpec()
		{
			// With nothing changed, the save is skipped without a message.
			if (!isChanged) return;
			if (textEdit1.Text.Trim().Length == 0 || textEdit2.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "编号和名称不能为空。", this.HeaderText);
				return;
			}
			AssignSpec vSpec = listBox.SelectedItem as AssignSpec;
			// A code that differs from the selected rule saves a new rule; the selected rule stays
			// as it was.
			if (vSpec == null || vSpec.Code != textEdit1.Text.Trim())
				vSpec = new AssignSpec();
			vSpec.Code = textEdit1.Text.Trim();
			vSpec.Name = textEdit2.Text.Trim();
			vSpec.ComputePercent = intEdit.Value / 100m;
			vSpec.ComputeScore = figureEdit.Value;
			// Checked codes are joined in list order with commas, the same separator that ShowSpec
			// splits on.
			vSpec.Users = string.Join(",", checkedListBox.CheckedItems.Cast<string>());
			Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vSpec, true);
			if (!vResult.Succeed)
			{
				MessageBox.Show(this, vResult.ErrorExplanation, this.HeaderText);
				return;
			}
			// The reload selects the saved rule by its code, and ShowSpec clears isChanged.
			LoadSpecs(vSpec.Code);
		}

		public override void OnCommit()
		{
			SaveSpec();
		}

		/// <summary>
		/// 退出设定
		/// </summary>
		private void ExitSetting()
		{
			this.Close();
		}
	}
}
