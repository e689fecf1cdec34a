/*
 * A linkman combo box. The phone properties read from the mLinkmans list at the combo's selected
 * index, so that list's order must match the combo's items. LinkmanName comes from the combo's
 * selected value. LinkmanAllPhone and LinkmanMobilePhone return null unless the list exists and is
 * not empty, the index is in range, and the entry is a LinkmanView.
 */
using System;
using System.ComponentModel;
using System.Collections;
using Wellario.EMS.Models.CRM;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 自定义联系人下拉列表框
    /// </summary>
    public class CmbLinkmans : Wellario.Common.WinForms4DXperience.DXComboBoxEdit {
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
                
        /// <summary>
        /// 初始化过程是否已经完成
        /// </summary>
        private bool IsCompletedInitializing = false;

        /// <summary>
        /// 联系人的列表
        /// </summary>
        private System.Collections.ArrayList mLinkmans;
      
        private void InitializeComponent() {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        public CmbLinkmans() {
            InitializeComponent();
        }

        /// <summary>
        /// 联系人的名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LinkmanName {
            get { 
                // Null when nothing is selected; otherwise the text form of the selected value.
                if (base.SelectedValue == null) return null;
                return base.SelectedValue.ToString();
            }
        }
        
        /// <summary>
        /// 联系人的全部手机和座机的号码，以逗号分隔
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LinkmanAllPhone {
            get { 
                if (mLinkmans == null) return null;
                if (mLinkmans.Count == 0) return null;
                
                // An index of -1 (no selection) or one past the end of the list gives null rather
                // than an exception.
                int iKey =base.SelectedIndex;
                if (iKey < 0) return null;
                if (iKey >= mLinkmans.Count) return null;
                
                LinkmanView oLMView =mLinkmans[iKey] as LinkmanView;
                if (oLMView == null) return null;
                
                // The mobile and landline numbers are joined with "," by
                // StringSplited.SPCombinating, and that helper decides how empty parts are
                // handled.
                return StringSplited.SPCombinating(oLMView.手机, oLMView.电话, ",");
            }
        }
        
        /// <summary>
        /// 联系人的移动手机号码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LinkmanMobilePhone {
            get { 
                if (mLinkmans == null) return null;
                if (mLinkmans.Count == 0) return null;
                
                int iKey =base.SelectedIndex;
                if (iKey < 0) return null;
                if (iKey >= mLinkmans.Count) return null;
                
                LinkmanView oLMView =mLinkmans[iKey] as LinkmanView;
                if (oLMView == null) return null;
                
                // Only the mobile number, under the same index and type checks as LinkmanAllPhone.
                return oLMView.手机;
            }
        }
        
        /// <summary>
        /// 联系人的标识
        /// </summary>
        public Guid LinkmanId {
            // A plain stored value that does not change with the combo's selection.
            get;
            set;
        }
    }
}
