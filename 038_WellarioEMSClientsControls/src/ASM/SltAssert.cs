/*
 * Exposes single columns of the selector's current selection as read-only internal properties.
 * Each property reads one fixed column key through the inherited GetSelectedValue, so there is no
 * state of its own to keep in sync. The static constructor calls HappyToLogMsg.Startup once per
 * AppDomain, before the type is first used.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.ClientsHelper;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.ASM
{ 
    /// <summary>
    /// The designer treats OnSelectedChanged as the default event, so double-clicking the control
    /// in the designer wires a handler to that event.
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class SltAssert : SltBase
    {
        private IContainer components;
        /// <summary>
        /// Hidden keeps the designer from writing these computed, read-only values into generated
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedAssertName //资产名称
        {
            get
            {
                return this.GetSelectedValue("名称");
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedAssertSpecificationStyle  //资产规格
        {
            get
            {
                return this.GetSelectedValue("规格型号");
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedAssertServiceProvider //服务供应商
        {
            get
            {
                return this.GetSelectedValue("服务商");
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedAssertServiceContactManName  //客户维修联络人
        {
            get
            {
                return this.GetSelectedValue("联络人员");
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedAssertServiceContactManPhone //客户维修联络人电话
        {
            get
            {
                return this.GetSelectedValue("联络电话");
            }
        }

        /// <summary>
        /// The runtime runs this once per AppDomain, before the first instance is created or any
        /// static member is accessed.
        /// </summary>
        static SltAssert()
        {
            Wellario.EMS.ClientsControls.HappyToLogMsg.Startup();
        }
    }
}
