/*
 * Customer selector built on SltBase that exposes the current selection as many internal read-only
 * properties. Most properties read one named column of the selected row through GetSelectedValue,
 * such as 名称, 电话, 地址 or GroupSpecCode, so each read reflects the selection at that moment. The
 * rest are auto-properties whose private setters let only this class assign them. All of them are
 * hidden from designer serialization, so the designer never writes their values into generated
 * code.
 */
using Wellario.Common.WinForms.Benchs;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DateHelper = Wellario.EMS.ClientsCore.DateHelper;
using CollectionUtil = Wellario.Common.Utilities.CollectionUtil;
using GrdViewData = Wellario.Common.Utilities.GrdViewData;
using GrdViewRow = System.Windows.Forms.Label;
using DevExpress.XtraEditors;
using BizSystem = Wellario.EMS.ClientsCore.Systems;
using Wellario.EMS.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
	/// <summary>
	/// Makes OnSelectedChanged the event the designer wires up when the control is double-clicked.
	/// </summary>
	[DefaultEvent("OnSelectedChanged")]
    public class SltCustomer : SltBase
	{
		/// <summary>
		/// Callers can only read this flag; it mirrors the private backing field, which this class
		/// alone can change.
		/// </summary>
		public bool IsExclueLockInNewJobBill
		{
			get
			{
				return this.mIsExclueLockInNewJobBill;
			}
		}
		/// <summary>
		/// Read at call time from the 名称 column, so callers get whatever GetSelectedValue returns
		/// for the row selected at that moment rather than a cached value.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerName
		{
			get
			{
				return this.GetSelectedValue("名称");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerPhone
		{
			get
			{
				return this.GetSelectedValue("电话");
			}
		}
		/// <summary>
		/// The group name and group code come from different sources: the code is read live from
		/// the GroupSpecCode column, while the name is a stored value assigned inside this class.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerGroupName
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerGroupCode
		{
			get
			{
				return this.GetSelectedValue("GroupSpecCode");
			}
		}
		/// <summary>
		/// Stored flag for the default balance mode; it changes only through the private setter.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal bool SelectedCustomerDefaultBalanceMode
		{
			get;
			private set;
		}
		/// <summary>
		/// Held as a 64-bit integer, like the shop code further down.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal Int64 SelectedCustomerBonusPoints
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal CustomerModes SelectedCustomerMode
		{
			get;
			private set;
		}
		/// <summary>
		/// Returned as the raw column string, not parsed into a date, so its format is whatever the
		/// 建交日期 column holds.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerFundDate
		{
			get
			{
				return this.GetSelectedValue("建交日期");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerAddress
		{
			get
			{
				return this.GetSelectedValue("地址");
			}
		}
		/// <summary>
		/// Stored rather than looked up in the row, unlike the charge-user fields that follow.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal bool SelectedCustomerIsCanChargeUp
		{
			get;
			private set;
		}
		/// <summary>
		/// The charge user's code and account name come from separate columns and are read
		/// independently of each other.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerChargeUserCode
		{
			get
			{
				return this.GetSelectedValue("ChargeUserCode");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerAcc4ChargeUserName
		{
			get
			{
				return this.GetSelectedValue("Acc4ChargeUserName");
			}
		}
		/// <summary>
		/// Receivable and pre-received account codes are separate columns, and each is returned as
		/// a string.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerReceivableAccountCode
		{
			get
			{
				return this.GetSelectedValue("ReceivableAccountCode");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerPrereceivedAccountCode
		{
			get
			{
				return this.GetSelectedValue("PrereceivedAccountCode");
			}
		}
		/// <summary>
		/// Credit limit, good distance and credit days are stored values set in this class; the
		/// limit and distance are decimal, the days an int.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal decimal SelectedCustomerCreditLimited
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal decimal SelectedCustomerGoodDistance
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal int SelectedCustomerCreditDays
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal Int64 SelectedCustomerShopCode
		{
			get;
			private set;
		}
		/// <summary>
		/// All four project-customer values are stored strings, not row lookups.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedProjectCustomerType
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedProjectCustomerProgress
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedProjectCustomerCustomerA
		{
			get;
			private set;
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedProjectCustomerCustomerB
		{
			get;
			private set;
		}
		/// <summary>
		/// The ticket title and the five ZiDingYi values are read live from columns of the same
		/// names.
		/// </summary>
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerTicketTitle
		{
			get
			{
				return this.GetSelectedValue("TicketTitle");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerZiDingYiA
		{
			get
			{
				return this.GetSelectedValue("ZiDingYiA");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerZiDingYiB
		{
			get
			{
				return this.GetSelectedValue("ZiDingYiB");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerZiDingYiC
		{
			get
			{
				return this.GetSelectedValue("ZiDingYiC");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerZiDingYiD
		{
			get
			{
				return this.GetSelectedValue("ZiDingYiD");
			}
		}
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		internal string SelectedCustomerZiDingYiE
		{
			get
			{
				return this.GetSelectedValue("ZiDingYiE");
			}
		}
		/// <summary>
		/// Holds the designer-created components.
		/// </summary>
		private IContainer components = null;
		private ContextMenuStrip cmsCustomer;
		private ToolStripMenuItem SsmiAllCustomers;
		private ToolStripMenuItem ssmiAllProjectsAndEngineering;
		private ToolStripMenuItem ssmiAllInfoToExc;
		private ToolStripMenuItem ssmiShowCreaterInfomation;
		private ToolStripMenuItem SsmiQueryPassBySource;
		/// <summary>
		/// Backing field for IsExclueLockInNewJobBill.
		/// </summary>
		private bool mIsExclueLockInNewJobBill;
		private object mQueryValue1;
		private object mQueryValue2;
		private object mQueryValue3;
		private object mQueryValue4;
	}
	
}
