/*
 * Offers a dialog for picking the source linkman when a project customer is created. Changes to
 * any of the three filters call RefreshLinkmen, and confirming calls Commit. The class declares a
 * static event whose argument type carries the chosen linkman's id, name and phone.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.SYS;
using Wellario.EMS.Models.GSS;

using DevExpress.XtraEditors;

using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Forms;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM {
  /// <summary>
  /// 项目客户联系人选择器
  /// 用于项目立项 - 创建项目客户快捷方式时选择"项目客户的来源联系人"
  /// </summary>
  public partial class FormLinkmanSelector4ProjectCustomer : DXFrmTitle, IDXFrmTitle {
    private System.ComponentModel.IContainer components;
    private DXDgvViewer dxDgvViewer1;
    private DXTextEdit dxTextEdit1;
    private CheckEdit checkEdit1;
    private CheckEdit checkEdit2;
    private string filterText;
    private System.Data.DataTable linkmanTable;

    /// <summary>
    /// 当项目创建快捷方式时选择了来源联系人
    /// </summary>
    internal static event EventHandler<ProjectCreateShortcutSourceLinkmanSelectedEventArgs> OnProjectCreateShortcutSourceLinkmanSelected;

    /// <summary>
    /// 当项目客户创建快捷方式时选择了来源联系人时 - 触发的事件参数
    /// </summary>
    public class ProjectCreateShortcutSourceLinkmanSelectedEventArgs : EventArgs {
      /// <summary>
      /// Plain backing fields; the properties below do no validation, so a subscriber has to handle
      /// a null name or phone itself.
      /// </summary>
      private Guid sourceLinkManId;
      private string sourceLinkManName;
      private string sourceLinkManPhone;

      public Guid SourceLinkManId {
        get { return sourceLinkManId; }
        set { sourceLinkManId = value; }
      }
      public string SourceLinkManName {
        get { return sourceLinkManName; }
        set { sourceLinkManName = value; }
      }
      public string SourceLinkManPhone {
        get { return sourceLinkManPhone; }
        set { sourceLinkManPhone = value; }
      }
    }


    /// <summary>
    /// Closing is never blocked, so cancelling the selector needs no confirmation.
    /// </summary>
    bool IDXFrmTitle.OnConfirmClose() {
      return true;
    }

    /// <summary>
    /// Confirming goes straight to Commit, with no checks of its own here.
    /// </summary>
    private void OnConfirmRequested(object sender, EventArgs e) {
      this.Commit();
    }

    /// <summary>
    /// The three filter handlers share one body, so every filter change refreshes the linkmen the
    /// same way.
    /// </summary>
    private void OnFilterChanged1(object sender, EventArgs e) {
      RefreshLinkmen();
    }

    private void OnFilterChanged2(object sender, EventArgs e) {
      RefreshLinkmen();
    }

    private void OnFilterChanged3(object sender, EventArgs e) {
      RefreshLinkmen();
    }
  }
}
