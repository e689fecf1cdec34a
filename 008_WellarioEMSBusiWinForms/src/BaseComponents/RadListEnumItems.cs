/*
 * User control for choosing one enum item. It offers an orientation flag, a selection-changed
 * event and read-only properties for the chosen item and its Guid code.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using System.ComponentModel;

using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.Common.WinForms4DXperience;
using static Wellario.EMS.ClientsCore.EMSBuffers.BDC;
namespace Wellario.EMS.BusiWinForms.BaseComponents
{
    /// <summary>
    /// 枚举选择框
    /// </summary>
    public class RadListEnumItems : UserControl
    {
        private System.ComponentModel.IContainer components;

        private bool isLoaded;

        /// <summary>
        /// Read and written only through IsVertical; changing it triggers no layout in this class.
        /// </summary>
        private bool isVertical;

        /// <summary>
        /// 是否垂直显示
        /// </summary>
        public bool IsVertical
        {
            get { return isVertical; }
            set { isVertical = value; }
        }

        private ArrayList itemControls;

        private EventHandler selectedChangedHandler;

        /// <summary>
        /// 当被选中项改变时发生
        /// </summary>
        public event EventHandler OnSelectedChanged ;

        #region 属性

        /// <summary>
        /// 当前被选中的项
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EnumItem SelectedEnumItem { get; }

        /// <summary>
        /// 当前被选中的枚举类型项的编码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid SelectedEnumItemCode { get; }
        #endregion
    }
}
