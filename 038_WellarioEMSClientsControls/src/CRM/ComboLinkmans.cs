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
        internal string LinkmanName { get; }

        /// <summary>
        ///     选择的联系人电话
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility
            .Hidden)]
        internal string LinkmanAllPhone { get; }

        /// <summary>
        ///     选择的联系人手机号
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility
            .Hidden)]
        internal string LinkmanMobilePhone { get; }

        /// <summary>
        ///     选择的ID
        /// </summary>
        internal Guid LinkmanId { get; set; }

        #endregion Properties
    }
}
