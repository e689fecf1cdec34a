/*
 * Drop-down listing one customer's contacts. RefreshItems asks the remote proxy for the Linkman
 * records with the given customer code, then stores each record in _InnerItems and its name in the
 * drop-down at the same index. Selected turns SelectedIndex back into that record, and the name,
 * phone, mobile and ID properties read from it, giving null or Guid.Empty when nothing is chosen.
 * Setting LinkmanId only finds a match after RefreshItems has loaded the list.
 */
using System;
using System.Collections;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    ///     联系人组合下拉框
    /// </summary>
    public partial class ComboLinkmans : DXComboBoxEdit
    {
        #region Fields

        private bool _flag_RefreshItem;
        private ArrayList _InnerItems;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///     联系人组合下拉框
        /// </summary>
        public ComboLinkmans()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///     选择的联系人姓名
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility
            .Hidden)]
        internal string LinkmanName { get { return Selected == null ? null : Selected.Name; } }

        /// <summary>
        ///     选择的联系人电话
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility
            .Hidden)]
        internal string LinkmanAllPhone { get { return Selected == null ? null : Selected.Phone; } }

        /// <summary>
        ///     选择的联系人手机号
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility
            .Hidden)]
        internal string LinkmanMobilePhone { get { return Selected == null ? null : Selected.MobilePhone; } }

        /// <summary>
        ///     选择的ID
        /// </summary>
        internal Guid LinkmanId
        {
            // Guid.Empty means no contact is chosen, so callers can test it the same way as the
            // null strings above.
            get { return Selected == null ? Guid.Empty : Selected.Id; }
            set
            {
                // Cleared first, so an ID missing from the list leaves nothing selected; if
                // several records share the ID, the loop keeps the last one.
                SelectedIndex = -1;
                // Before the first RefreshItems, _InnerItems is null and the loop is skipped.
                for (int i = 0; _InnerItems != null && i < _InnerItems.Count; i++)
                    if (((Wellario.EMS.Models.CRM.Linkman)_InnerItems[i]).Id == value) SelectedIndex = i;
            }
        }

        /// <summary>
        ///     选择的联系人（下拉项与 _InnerItems 同序）
        /// </summary>
        private Wellario.EMS.Models.CRM.Linkman Selected
        {
            // The range check covers index -1 (nothing chosen) and any index beyond the loaded
            // records.
            get { return _InnerItems != null && SelectedIndex >= 0 && SelectedIndex < _InnerItems.Count ? (Wellario.EMS.Models.CRM.Linkman)_InnerItems[SelectedIndex] : null; }
        }

        /// <summary>
        ///     载入客户的联系人
        /// </summary>
        internal void RefreshItems(string customerCode)
        {
            // A fresh list replaces the old one, so contacts of the previous customer never stay
            // behind.
            _InnerItems = new ArrayList();
            Properties.Items.Clear();
            // A null or empty customer code leaves the box empty and makes no remote call.
            if (!string.IsNullOrEmpty(customerCode))
            {
                ArrayList vFound = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnQuery(typeof(Wellario.EMS.Models.CRM.Linkman).FullName, "",
                    new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", customerCode } }, false).Data as ArrayList;
                // Data that is not an ArrayList comes through as null and counts as no contacts.
                foreach (Wellario.EMS.Models.CRM.Linkman vLinkman in vFound ?? new ArrayList())
                {
                    // The record and its name are added together so that indexes in both lists
                    // stay aligned, which Selected depends on.
                    _InnerItems.Add(vLinkman);
                    Properties.Items.Add(vLinkman.Name);
                }
            }
        }

        #endregion Properties
    }
}
