/*
 * Dialog that edits one employee's permission set. The constructor loads the stored UserPurview,
 * or starts a new one keyed by the user code. It then gathers candidate permission names from
 * three sources: the user's saved permissions, each Function row's DemandPurviews, and every
 * IsCanEditWhenHasPurviews found on model property edit attributes. The names are shown sorted,
 * with the ones the user holds already checked. OnCommit writes the checked names back as
 * bracketed tokens and saves them through the remote proxy.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.HRM;
using System;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 用户权限
    /// </summary>
    public sealed partial class FormUserPurview : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 当前用户权限
        /// </summary>
        UserPurview CurUserPurview => curUserPurview;
        /// <summary>
        /// The loaded or newly made permission record; OnCommit rewrites its Details and saves it.
        /// </summary>
        UserPurview curUserPurview;

        /// <summary>
        /// 打开员工的权限：权限点为各功能所需的及资料编辑所需的权限，已有的权限勾选
        /// </summary>
        public FormUserPurview(string userCode)
        {
            InitializeComponent();
            HeaderText = "员工权限 - " + userCode;
            // If loading yields no UserPurview, a new one carrying userCode is used. OnCommit
            // later passes its IsNew flag to the save.
            curUserPurview = Majordomo.CurRemoteProxy.OnLoad(typeof(UserPurview).FullName, userCode).Data as UserPurview ?? new UserPurview { Code = userCode };
            // Reads the GSS_Function table ordered by Code; only its DemandPurviews column is used
            // below.
            System.Data.DataTable vFunctions = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.GSS.Function).FullName, "GSS_Function", null, "Code").DataAsDataTable;
            // Turns stored "[a][b]" into "a,b": inner "][" become commas and the outer brackets
            // are trimmed. For example, "[Edit][Delete]" becomes "Edit,Delete".
            string vAll = curUserPurview.Details.Replace("][", ",").Trim('[', ']');
            if (vFunctions != null)
                foreach (System.Data.DataRow vRow in vFunctions.Rows)
                    vAll += "," + vRow["DemandPurviews"];
            // Scans every type in the assembly that declares User, including non-public types, but
            // only their public properties, and adds each IsCanEditWhenHasPurviews value.
            foreach (Type vType in typeof(User).Assembly.GetTypes())
                foreach (System.Reflection.PropertyInfo vProperty in vType.GetProperties())
                    foreach (Wellario.EMS.Models.EMSModelPropertyEditControlAttribute vEdit in vProperty.GetCustomAttributes(typeof(Wellario.EMS.Models.EMSModelPropertyEditControlAttribute), false))
                        vAll += "," + vEdit.IsCanEditWhenHasPurviews;
            // Splits on commas and semicolons and trims each piece. SortedSet drops duplicates and
            // sorts with the default string comparer, so "B; A,A" lists A then B.
            foreach (string vPurview in new System.Collections.Generic.SortedSet<string>(Array.ConvertAll(vAll.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries), p => p.Trim())))
                if (vPurview.Length > 0)
                    checkedListBox.Items.Add(vPurview, curUserPurview.Details.Contains("[" + vPurview + "]"));
        }

        void SelectAllPurviews()
        {
            // Only the list changes; nothing is stored until OnCommit.
            checkedListBox.CheckAll();
        }

        void ClearAllPurviews()
        {
            checkedListBox.UnCheckAll();
        }

        /// <summary>
        /// 提交：勾选的权限写成“[权限][权限]”保存
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            // Details is rebuilt only from checked items, in list order: checking A and C gives
            // "[A][C]", and checking none saves an empty string.
            string vDetails = "";
            foreach (object vPurview in checkedListBox.CheckedItems)
                vDetails += "[" + vPurview + "]";
            curUserPurview.Details = vDetails;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(curUserPurview, curUserPurview.IsNew);
            // On failure the error text is shown and DialogResult is left as it was, so the user
            // can retry.
            if (!vResult.Succeed)
            {
                System.Windows.Forms.MessageBox.Show(this, vResult.ErrorExplanation, "保存失败");
                return;
            }
            // Marks the record as stored, so a later commit is not sent as new again.
            curUserPurview.SetIsNotNew();
            // Setting OK closes the form when it is shown as a dialog and reports success.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 确认关闭
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Closing is never refused, even with unsaved checks.
            return true;
        }

        void selectAllButton_Click(object sender, EventArgs e)
        {
            // The button and the menu item call the same helper, so both act alike.
            SelectAllPurviews();
        }

        void clearAllButton_Click(object sender, EventArgs e)
        {
            ClearAllPurviews();
        }

        void selectAllItem_Click(object sender, EventArgs e)
        {
            // Menu twin of the select-all button.
            SelectAllPurviews();
        }

        void clearAllItem_Click(object sender, EventArgs e)
        {
            // Menu twin of the clear-all button.
            ClearAllPurviews();
        }
    }
}
