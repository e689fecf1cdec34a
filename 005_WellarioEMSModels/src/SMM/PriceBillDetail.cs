/*
 * Holds one detail line of a price bill, stored in table SMM_PriceBillDetail: the business item it
 * refers to, its prices, its quantity and its labels. Number is derived: setting NumberExpression,
 * Copys or NumberAdjust4Gear recomputes it, and the Number setter divides each incoming value by
 * Acc4BusinessSubNumberConvertRatio. The NOSAVE_ properties (discount, subtotals, old quantity,
 * business specer) are computed or kept in memory and are not written by the insert.
 * AE_GetModelInstance builds instances from DataRow or DataTable data. The AE_Get*Sql* methods
 * return the SQL text and matching SqlParameter arrays for inserting a row and for deleting it by
 * Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.GTMath;
namespace Wellario.EMS.Models.SMM
{
	/// <summary>
	/// 报价单明细;
	/// 数据表:SMM_PriceBillDetail;
	/// </summary>
	[Serializable]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",TableName="SMM_PriceBillDetail",TableDescription="报价单明细")]
	public class PriceBillDetail :BillDetail
	{	
		/// <summary>
		/// Parent bill passed to the PriceBillDetail(PriceBill) constructor; the parameterless
		/// constructor, which AE_GetModelInstance uses, leaves it null.
		/// </summary>
		private	PriceBill	mParentPriceBill	;
		/// <summary>;
		/// 经营主项编号;
		/// </summary>;
		private	string		mAcc4BusinessCode	=string.Empty;
		/// <summary>;
		/// 经营子项编号;
		/// </summary>;
		private	string		mBusinessSubCode	=string.Empty;
		/// <summary>;
		/// 经营主项名称;
		/// </summary>;
		private	string		mAcc4BusinessName	=string.Empty;
		/// <summary>;
		/// 经营子项名称;
		/// </summary>;
		private	string		mAcc4BusinessSubName	=string.Empty;
		/// <summary>;
		/// 经营子项单位;
		/// </summary>;
		private	string		mAcc4BusinessSubUnit	=string.Empty;
		/// <summary>;
		/// 经营子项定价量级;
		/// </summary>;
		private	string		mAcc4BusinessSubNumberScope	=string.Empty;
		/// <summary>;
		/// 经营子项绩效分值;
		/// </summary>;
		private	string		mAcc4BusinessSubScore	="0.0000";
		/// <summary>;
		/// 经营子项消费积分;
		/// </summary>;
		private	decimal		mAcc4BusinessSubBonusPoints	=0.00M;
		/// <summary>;
		/// 经营子项统计标签;
		/// </summary>;
		private	string		mAcc4BusinessSubStatTag	=string.Empty;
		/// <summary>;
		/// 经营子项统计比率;
		/// </summary>;
		private	decimal		mAcc4BusinessSubStatRatio	=1.00M;
		/// <summary>;
		/// 经营子项转换比率;
		/// </summary>;
		private	decimal		mAcc4BusinessSubNumberConvertRatio	=1.00M;
		/// <summary>;
		/// 标准单价;
		/// </summary>;
		private	decimal		mStandardPrice	=0.0000M;
		/// <summary>;
		/// 实收单价;
		/// </summary>;
		private	decimal		mReceivePrice	=0.0000M;
		/// <summary>;
		/// 制作数量;
		/// </summary>;
		private	decimal		mNumber	=1.00M;
		/// <summary>;
		/// 计量明细;
		/// </summary>;
		private	string		mNumberExpression	="1";
		/// <summary>;
		/// 制作份数;
		/// </summary>;
		private	int		mCopys	=1;
		/// <summary>
		/// 未保存到数据库内的数据列（以NOSAVE_开头的属性名）
		/// 旧计量数量
		/// </summary>
		private	decimal		mOldNumber	=1.00M;
		/// <summary>;
		/// 业务规格;
		/// </summary>;
		private	string		mBusinessSpecs	=string.Empty;
		/// <summary>;
		/// 制作文件;
		/// </summary>;
		private	string		mFiles	=string.Empty;
		/// <summary>;
		/// 说明备注;
		/// </summary>;
		private	string		mRemark	=string.Empty;
		/// <summary>;
		/// 标签A;
		/// </summary>;
		private	string		mTagA	=string.Empty;
		/// <summary>;
		/// 标签B;
		/// </summary>;
		private	string		mTagB	=string.Empty;
		/// <summary>;
		/// 标签C;
		/// </summary>;
		private	string		mTagC	=string.Empty;
		/// <summary>;
		/// 是否打印;
		/// </summary>;
		private	bool		mIsVisible4Print	=false;
		/// <summary>;
		/// 成品尺寸;
		/// </summary>;
		private	string		mProductSize	=string.Empty;
		/// <summary>;
		/// 是否外协;
		/// </summary>;
		private	bool		mIsOutSourcing	=false;
		/// <summary>;
		/// 制作数量（分档核算）;
		/// </summary>;
		private	decimal		mNumberAdjust4Gear	=0.00M;
		/// <summary>;
		/// 创建人员编号;
		/// </summary>;
		private	string		mSys4CreateUserCode	=string.Empty;
		/// <summary>;
		/// 创建人员名称;
		/// </summary>;
		private	string		mAcc4Sys4CreateUserName	=string.Empty;
		/// <summary>;
		/// 市场区域编码;
		/// </summary>;
		private	string		mAcc4BusinessSubAreaCode	=string.Empty;
		/// <summary>;
		/// 经营主项编号;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营主项编号")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_Business", RelatedConditions = "(Acc4BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_Business", CheckConditions = "((Select IsChecked From SMM_PriceBill Where SMM_PriceBill.Code = SMM_PriceBillDetail.ParentBillCode)='0' and (Acc4BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#')))", Reason4NotAllowedDelete = "尚有未审核的报价单制作明细引用当前经营主项，不可删除。")]
		public	string		Acc4BusinessCode
		{
			// The delete-check text in the attributes matches only details whose parent
			// SMM_PriceBill row has IsChecked '0' and whose Acc4BusinessSubAreaCode equals the
			// AreaCode of the referenced RSM_Business row.
			get	{	return	mAcc4BusinessCode;	}
			set	{	mAcc4BusinessCode=value;	}
		}
		/// <summary>;
		/// 经营子项编号;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项编号")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(Acc4BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_BusinessSub", CheckConditions = "((Select IsChecked From SMM_PriceBill Where SMM_PriceBill.Code = SMM_PriceBillDetail.ParentBillCode)='0' and (Acc4BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#')) )", Reason4NotAllowedDelete = "尚有未审核的报价单制作明细引用当前经营子项，不可删除。")]
		public	string		BusinessSubCode
		{
			// The same unchecked-bill and area condition as Acc4BusinessCode, but tested against
			// the referenced RSM_BusinessSub row.
			get	{	return	mBusinessSubCode;	}
			set	{	mBusinessSubCode=value;	}
		}
		/// <summary>;
		/// 经营主项名称;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营主项名称")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Acc4BusinessName
		{
			get	{	return	mAcc4BusinessName;	}
			set	{	mAcc4BusinessName=value;	}
		}
		/// <summary>;
		/// 经营子项名称;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项名称")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Acc4BusinessSubName
		{
			get	{	return	mAcc4BusinessSubName;	}
			set	{	mAcc4BusinessSubName=value;	}
		}
		/// <summary>;
		/// 经营子项单位;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项单位")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Acc4BusinessSubUnit
		{
			get	{	return	mAcc4BusinessSubUnit;	}
			set	{	mAcc4BusinessSubUnit=value;	}
		}
		/// <summary>;
		/// 经营子项定价量级;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项定价量级")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Acc4BusinessSubNumberScope
		{
			get	{	return	mAcc4BusinessSubNumberScope;	}
			set	{	mAcc4BusinessSubNumberScope=value;	}
		}
		/// <summary>;
		/// 经营子项绩效分值;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项绩效分值")]
		[ModelPropertyDataAttribute(DefaultValue="0.0000")]
		public	string		Acc4BusinessSubScore
		{
			// Kept as text; the field starts as "0.0000", but the PriceBill constructor resets it
			// to an empty string.
			get	{	return	mAcc4BusinessSubScore;	}
			set	{	mAcc4BusinessSubScore=value;	}
		}
		/// <summary>;
		/// 经营子项转换比率;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项转换比率")]
		[ModelPropertyDataAttribute(DefaultValue=1.00d)]
		public	decimal		Acc4BusinessSubNumberConvertRatio
		{
			// Divisor used inside the Number setter. Changing it does not recompute Number, so it
			// has to be set before Number, as AE_GetModelInstance does. A value of 0 turns the
			// division off.
			get	{	return	mAcc4BusinessSubNumberConvertRatio;	}
			set	{	mAcc4BusinessSubNumberConvertRatio=value;	}
		}
		/// <summary>;
		/// 经营子项消费积分;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项消费积分")]
		[ModelPropertyDataAttribute(DefaultValue=0.00d)]
		public	decimal		Acc4BusinessSubBonusPoints
		{
			get	{	return	mAcc4BusinessSubBonusPoints;	}
			set	{	mAcc4BusinessSubBonusPoints=value;	}
		}
		/// <summary>;
		/// 经营子项统计标签;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项统计标签")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Acc4BusinessSubStatTag
		{
			get	{	return	mAcc4BusinessSubStatTag;	}
			set	{	mAcc4BusinessSubStatTag=value;	}
		}
		/// <summary>;
		/// 经营子项统计比率;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="经营子项统计比率")]
		[ModelPropertyDataAttribute(DefaultValue=1.00d)]
		public	decimal		Acc4BusinessSubStatRatio
		{
			get	{	return	mAcc4BusinessSubStatRatio;	}
			set	{	mAcc4BusinessSubStatRatio=value;	}
		}
		/// <summary>;
		/// 标准单价;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="标准单价")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=0.00d)]
		public	decimal		StandardPrice
		{
			// Base of NOSAVE_Discount and NOSAVE_SubTotal4StandardPrices; a zero here makes the
			// discount read as 10.
			get	{	return	mStandardPrice;	}
			set	{	mStandardPrice=value;	}
		}
		/// <summary>;
		/// 实收单价;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="实收单价")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=0.00d)]
		public	decimal		ReceivePrice
		{
			// Also written by the NOSAVE_Discount setter, which derives it from StandardPrice.
			get	{	return	mReceivePrice;	}
			set	{	mReceivePrice=value;	}
		}
		/// <summary>;
		/// 制作数量;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="制作数量")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=1.00d)]
		public	decimal		Number
		{
			// Returns the value already divided by the convert ratio, not the raw value that was
			// assigned.
			get	{
                return mNumber; }
			// Every assignment divides the incoming value by the convert ratio, including the ones
			// made by the Copys, NumberExpression and NumberAdjust4Gear setters, so the stored
			// quantity is always in converted units.
			set
			{
                // Saves the previous quantity for NOSAVE_OldNumber, but only when that quantity
                // was non-zero, so a zero in between does not overwrite the last non-zero
                // quantity.
                if (mNumber != 0)
                    mOldNumber = mNumber;

				mNumber = value;

				// A ratio of 0 would divide by zero, so the value is then kept as given. Example:
				// ratio 2 and value 5 give 2.5; ratio 3 and value 10 give 3.333 with no gear
				// adjustment, or 3.33 when NumberAdjust4Gear is non-zero.
				if (this.mAcc4BusinessSubNumberConvertRatio != 0)
				{
					if (mNumberAdjust4Gear == 0)
						mNumber = Math.Round(mNumber / mAcc4BusinessSubNumberConvertRatio, 3, MidpointRounding.AwayFromZero);
					else mNumber = Math.Round(mNumber / mAcc4BusinessSubNumberConvertRatio, 2, MidpointRounding.AwayFromZero);
				}
			}
		}
		/// <summary>;
		/// 制作份数;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="制作份数")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=1)]
		public	int		Copys
		{
			get	{	return	mCopys;	}
			set
			{
				// The new count is stored first so that the recomputation below multiplies by it.
				mCopys=value;
				// An empty expression counts as "1", so Number then falls back to the copy count
				// divided by the convert ratio.
				string numberExpression = this.NumberExpression;
				if (string.IsNullOrEmpty(numberExpression))
					numberExpression = "1";

				decimal number = MathHelper.ComputeExpression(numberExpression, 0);
				// With no gear adjustment, Number becomes the expression value times the copies,
				// to 3 places. Otherwise the gear amount is added before multiplying and 2 places
				// are kept. Example: an expression value of 10, a gear of 0.5 and 3 copies give
				// 31.5, which the Number setter then divides by the convert ratio.
				if (mNumberAdjust4Gear == 0)
				{
					this.Number = Math.Round(number * mCopys, 3, MidpointRounding.AwayFromZero);
				}
				else
				{
					this.Number = Math.Round((number + mNumberAdjust4Gear) * mCopys, 2, MidpointRounding.AwayFromZero);
				}
			}
		}
		/// <summary>;
		/// 计量明细;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="计量明细")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue="1" ,DataLength=1000)]
		public	string		NumberExpression
		{
			get	{	return	mNumberExpression;	}
			set
			{
				// Such inputs are dropped without error, and the earlier expression and Number
				// stay as they were. An accepted expression is evaluated a second time after it is
				// stored.
				if (MathHelper.ComputeExpression(value, 0) <= 0) return;	// 假如计算结果小于或等于零，不再设值
				mNumberExpression=value;
				decimal number = MathHelper.ComputeExpression(this.NumberExpression, 0);
				// Uses the same formula as the Copys setter with the current mCopys and
				// mNumberAdjust4Gear, so Number comes out the same whichever of the three setters
				// runs last.
				if (mNumberAdjust4Gear == 0)
					this.Number = Math.Round(number * mCopys, 3, MidpointRounding.AwayFromZero);
				else
					this.Number = Math.Round((number + mNumberAdjust4Gear) * mCopys, 2, MidpointRounding.AwayFromZero);
			}
		}
		/// <summary>;
		/// 制作数量（分档核算）;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="制作数量（分档核算）")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=0.00d)]
		public	decimal		NumberAdjust4Gear
		{
			get	{	return	mNumberAdjust4Gear;	}
			set
			{
				mNumberAdjust4Gear=value;
				// Unlike the Copys setter, an empty expression is passed to ComputeExpression as
				// it stands. When the gear is 0, adding it changes nothing and 3 places are kept.
				decimal number = MathHelper.ComputeExpression(this.NumberExpression, 0);
				if (mNumberAdjust4Gear == 0)
					this.Number = Math.Round((number + mNumberAdjust4Gear) * mCopys, 3, MidpointRounding.AwayFromZero);
				else
					this.Number = Math.Round((number + mNumberAdjust4Gear) * mCopys, 2, MidpointRounding.AwayFromZero);
			}
		}
		/// <summary>;
		/// 业务规格;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="业务规格")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=4000)]
		public	string		BusinessSpecs
		{
			get	{	return	mBusinessSpecs;	}
			set	{	mBusinessSpecs=value;	}
		}
		/// <summary>;
		/// 制作文件;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="制作文件")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Files
		{
			get	{	return	mFiles;	}
			set
			{
				// Strings longer than 50 characters are dropped without error and the old value
				// stays, while null is stored as given. Remark, TagA, TagB, TagC and ProductSize
				// follow the same rule.
				if (value != null && value.Length > 50) return;	// 假如超过指定长度，不设值
				mFiles=value;
			}
		}
		/// <summary>;
		/// 说明备注;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="说明备注")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Remark
		{
			get	{	return	mRemark;	}
			set
			{
				if (value != null && value.Length > 50) return;	// 假如超过指定长度，不设值
				mRemark=value;
			}
		}
		/// <summary>;
		/// 标签A;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="标签A")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		TagA
		{
			get	{	return	mTagA;	}
			set
			{
				if (value != null && value.Length > 50) return;	// 假如超过指定长度，不设值
				mTagA=value;
			}
		}
		/// <summary>;
		/// 标签B;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="标签B")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		TagB
		{
			get	{	return	mTagB;	}
			set
			{
				if (value != null && value.Length > 50) return;	// 假如超过指定长度，不设值
				mTagB=value;
			}
		}
		/// <summary>;
		/// 标签C;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="标签C")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		TagC
		{
			get	{	return	mTagC;	}
			set
			{
				if (value != null && value.Length > 50) return;	// 假如超过指定长度，不设值
				mTagC=value;
			}
		}
		/// <summary>;
		/// 是否打印;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="是否打印")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=false)]
		public	bool		IsVisible4Print
		{
			get	{	return	mIsVisible4Print;	}
			set	{	mIsVisible4Print=value;	}
		}
		/// <summary>;
		/// 成品尺寸;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="成品尺寸")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		ProductSize
		{
			get	{	return	mProductSize;	}
			set
			{
				if (value != null && value.Length > 50) return;	// 假如超过指定长度，不设值
				mProductSize=value;
			}
		}
		/// <summary>;
		/// 是否外协;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="是否外协")]
		[ModelPropertyDataAttribute(IsAllowNull = false ,DefaultValue=false)]
		public	bool		IsOutSourcing
		{
			get	{	return	mIsOutSourcing;	}
			set	{	mIsOutSourcing=value;	}
		}
		/// <summary>;
		/// 创建人员编号;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="创建人员编号")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From SMM_PriceBill Where SMM_PriceBill.Code = SMM_PriceBillDetail.ParentBillCode)='0'", Reason4NotAllowedDelete = "尚有未审核的报价单制作明细引用当前员工资料，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
		public	string		Sys4CreateUserCode
		{
			// This delete-check condition only tests that the parent price bill has IsChecked '0';
			// it has no area condition.
			get	{	return	mSys4CreateUserCode;	}
			set	{	mSys4CreateUserCode=value;	}
		}
		/// <summary>;
		/// 创建人员名称;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="创建人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="" ,DataLength=100)]
		public	string		Acc4Sys4CreateUserName
		{
			get	{	return	mAcc4Sys4CreateUserName;	}
			set	{	mAcc4Sys4CreateUserName=value;	}
		}
		/// <summary>;
		/// 市场区域编码;
		/// </summary>;
		[ModelPropertyCommonAttribute(ChinaName="市场区域编码")]
		[ModelPropertyDataAttribute(DataLength=100 ,DefaultValue="" ,IsAllowNull=false)]
		[EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "(Select IsChecked From SMM_PriceBill Where SMM_PriceBill.Code = SMM_PriceBillDetail.ParentBillCode)='0'", Reason4NotAllowedDelete = "尚有未审核的报价单制作明细引用当前市场区域的经营子项，不可删除。")]
		public	string		Acc4BusinessSubAreaCode
		{
			// Also matched by the Acc4BusinessCode and BusinessSubCode delete-check conditions,
			// which compare it with the referenced row's AreaCode.
			get	{	return	mAcc4BusinessSubAreaCode;	}
			set	{	mAcc4BusinessSubAreaCode=value;	}
		}
		/// <summary>
		/// 未保存到数据库内的数据列（以NOSAVE_开头的属性名）
		/// 旧计量数量
		/// </summary>
		public	decimal		NOSAVE_OldNumber
		{
			// Holds the last non-zero value Number had before its latest assignment. It is not
			// among the insert parameters, so it lives only in memory.
			get	{	return	mOldNumber;	}
			set	{	mOldNumber=value;	}
		}
		/// <summary>
		/// 未保存到数据库内的数据列（以NOSAVE_开头的属性名）
		/// 折扣
		/// </summary>
		public	decimal		NOSAVE_Discount
		{
			// Uses a scale of 0 to 10, where 10 means full price. A zero standard price reads as
			// 10 instead of dividing by zero. Example: a standard price of 80 and a received price
			// of 60 give 7.5.
			get
			{
				if (StandardPrice == 0)
					return 10;
				
				return Math.Round(ReceivePrice * 10 / StandardPrice, 2, MidpointRounding.AwayFromZero);
			}
			set
			{
				// Values outside 0 to 10 become 10, which makes ReceivePrice equal the standard
				// price. Example: 8.555 rounds to 8.56, becomes the factor 0.856, and a standard
				// price of 100 gives a ReceivePrice of 85.6.
				if (value <0 || value >10) value = 10;
				value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
				value = Math.Round(value / 10, 3, MidpointRounding.AwayFromZero);
				ReceivePrice = Math.Round(StandardPrice * value, 4, MidpointRounding.AwayFromZero);
			}
		}
		/// <summary>
		/// 未保存到数据库内的数据列（以NOSAVE_开头的属性名）
		/// 标准金额小计
		/// </summary>
		public	decimal		NOSAVE_SubTotal4StandardPrices
		{
			get
			{
				// Recomputed on each read from the converted Number. Example: 2.5 × 3.333 =
				// 8.3325, which rounds to 8.33.
				return Math.Round( Number * StandardPrice, 2, MidpointRounding.AwayFromZero );
			}
		}
		/// <summary>
		/// 未保存到数据库内的数据列（以NOSAVE_开头的属性名）
		/// 实收金额小计
		/// </summary>
		public	decimal		NOSAVE_SubTotal4RecievePrices
		{
			get
			{
				// Same rounding as the standard subtotal, using the received price, so this
				// subtotal moves whenever NOSAVE_Discount rewrites ReceivePrice.
				return Math.Round( Number * ReceivePrice , 2, MidpointRounding.AwayFromZero );
			}
		}
		/// <summary>
		/// Specer bound to this detail; it is created in the parameterless constructor and can be
		/// replaced through NOSAVE_Ex4BusinessSpecer.
		/// </summary>
		private	PriceBillDetailBusinessSpecer	mEx4BusinessSpecer	;
		public	PriceBillDetailBusinessSpecer	NOSAVE_Ex4BusinessSpecer
		{
			get	{	return	mEx4BusinessSpecer;	}
			set	{	mEx4BusinessSpecer=value;	}
		}
		public PriceBillDetail()
			: base()
		{
			// Every instance, including those built by AE_GetModelInstance, gets a specer bound to
			// itself.
			mEx4BusinessSpecer = new PriceBillDetailBusinessSpecer(this);
		}
		public PriceBillDetail(PriceBill priceBill)
			: this()
		{
			
			// Fields are written directly, so the Number recomputation in the setters does not run
			// here. They match their initializers except for two: the score becomes empty instead
			// of "0.0000", and IsVisible4Print becomes true. The business codes, area code and
			// gear amount keep their initializer values.
			mStandardPrice = 0.0000M;
			mReceivePrice = 0.0000M;
			mNumber = 1;
			mCopys = 1;
			mNumberExpression = "1";
			mBusinessSpecs = string.Empty;
			mFiles = string.Empty;
			mRemark = string.Empty;
			mTagA = string.Empty;
			mTagB = string.Empty;
			mTagC = string.Empty;
			mProductSize = string.Empty;
			mAcc4BusinessSubScore = string.Empty;
			mAcc4BusinessSubBonusPoints = 0.000m;
			mAcc4BusinessSubStatTag = string.Empty;
			mAcc4BusinessSubStatRatio = 1.000000M;
			mAcc4BusinessSubNumberConvertRatio = 1.000000M;
			mIsVisible4Print = true;
			mSys4CreateUserCode = string.Empty;
			mAcc4Sys4CreateUserName = string.Empty;
			mParentPriceBill = priceBill;
			mIsOutSourcing = false;
		}
		public override bool Ready4Commit
		{
			get
			{
				// A detail with an empty or null BusinessSubCode is never ready; otherwise the
				// base class decides.
				if (string.IsNullOrEmpty(this.BusinessSubCode))
					return false;
				
				return base.Ready4Commit;
			}
		}
		/// <summary>
		/// Does no work: Number is recomputed inside the setters, and the subtotals and discount on
		/// each read.
		/// </summary>
		public override void OnCompute()
		{
			// Do nothing
		}
		public static PriceBillDetail AE_GetModelInstance(DataRow row)
		{
			try
			{
				// The parameterless constructor leaves the parent bill null and IsVisible4Print
				// false until the row value is applied.
				PriceBillDetail model = new PriceBillDetail();
				// Marks the model as an existing row rather than one still to be inserted.
				model.IsNew = false;
				// Id text that is not a GUID throws here and is handled by the catch below.
				model.Id = new Guid(row["Id"].ToString());
				model.ParentBillCode = row["ParentBillCode"].ToString();
				model.Acc4BusinessCode = row["Acc4BusinessCode"].ToString();
				model.Acc4BusinessName = row["Acc4BusinessName"].ToString();
				model.BusinessSubCode = row["BusinessSubCode"].ToString();
				model.Acc4BusinessSubName = row["Acc4BusinessSubName"].ToString();
				model.Acc4BusinessSubUnit = row["Acc4BusinessSubUnit"].ToString();
				model.Acc4BusinessSubNumberScope = row["Acc4BusinessSubNumberScope"].ToString();
				model.Acc4BusinessSubScore = row["Acc4BusinessSubScore"].ToString();
				model.Acc4BusinessSubBonusPoints = DataConvertHelper.StoneConvert<decimal>(row["Acc4BusinessSubBonusPoints"], 0.00M);
				model.Acc4BusinessSubStatTag = row["Acc4BusinessSubStatTag"].ToString();
				model.Acc4BusinessSubStatRatio = DataConvertHelper.StoneConvert<decimal>(row["Acc4BusinessSubStatRatio"], 1.00M);
				// The convert ratio is assigned before Number because the Number setter divides by
				// it.
				model.Acc4BusinessSubNumberConvertRatio = DataConvertHelper.StoneConvert<decimal>(row["Acc4BusinessSubNumberConvertRatio"], 1.00M);
				if (row["StandardPrice"] == DBNull.Value)
				{
					model.StandardPrice = 0M;
				}
				else
				{
					model.StandardPrice = DataConvertHelper.StoneConvert<decimal>(row["StandardPrice"], 0M);
				}
				if (row["ReceivePrice"] == DBNull.Value)
				{
					model.ReceivePrice = 0M;
				}
				else
				{
					model.ReceivePrice = DataConvertHelper.StoneConvert<decimal>(row["ReceivePrice"], 0M);
				}
				// The value read here is divided by the convert ratio and then replaced: the Copys
				// and NumberAdjust4Gear setters below recompute Number from the expression, and
				// NumberExpression does too when its value is above zero. Each of these
				// assignments also updates the old number.
				if (row["Number"] == DBNull.Value)
				{
					model.Number = 0;
				}
				else
				{
					model.Number = DataConvertHelper.StoneConvert<decimal>(row["Number"], 0);
				}
				// An expression whose value is 0 or less is ignored, and the default "1" stays.
				model.NumberExpression = row["NumberExpression"].ToString();
				model.Copys = DataConvertHelper.StoneConvert<int>(row["Copys"], 1);
				model.BusinessSpecs = row["BusinessSpecs"].ToString();
				// Stored strings longer than 50 characters are not applied here, so those
				// properties keep their empty defaults.
				model.Files = row["Files"].ToString();
				model.Remark = row["Remark"].ToString();
				model.TagA = row["TagA"].ToString();
				model.TagB = row["TagB"].ToString();
				model.TagC = row["TagC"].ToString();
				model.IsVisible4Print = DataConvertHelper.StoneConvert<bool>(row["IsVisible4Print"], false);
				model.InnerOrder = DataConvertHelper.StoneConvert<int>(row["InnerOrder"], 0);
				model.ProductSize = row["ProductSize"].ToString();
				model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
				model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
				// Direct cast: a DBNull creation time throws, and the whole row then yields null
				// through the catch.
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = DataConvertHelper.StoneConvert<long>(row["Sys4Version"], 0L);
				model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				model.IsOutSourcing = DataConvertHelper.StoneConvert<bool>(row["IsOutSourcing"], false);
				model.NumberAdjust4Gear = DataConvertHelper.StoneConvert<decimal>(row["NumberAdjust4Gear"], 0.00M);
				model.Acc4BusinessSubAreaCode = row["Acc4BusinessSubAreaCode"].ToString();
                model.Sys4EditVersion = DataConvertHelper.StoneConvert<int>(row["Sys4EditVersion"], 0);
				return model;
			}
			catch(Exception ex)
			{
				// Any failure is recorded and returned as null instead of thrown, so callers must
				// check for null.
				ExceptionHelper.RecordException(ex, "SMM_PriceBillDetail.AE_GetModelInstance");
				return null;
			}
		}
		public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList modelList = new System.Collections.ArrayList();
				// Rows that yield null are left out, so the list can be shorter than the table,
				// and an empty table gives an empty list. An exception outside the row conversion,
				// for example a null table, returns null for the whole call.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is PriceBillDetail item) modelList.Add(item);
				}
				return modelList;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex, "SMM_PriceBillDetail.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}
		public static System.Collections.Generic.IList<PriceBillDetail> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				System.Collections.Generic.IList<PriceBillDetail> modelList =
					new System.Collections.Generic.List<PriceBillDetail>();
				foreach (DataRow row in table.Rows)
				{
					// Same null filtering as the ArrayList overload, but collected into a typed
					// list.
					if (AE_GetModelInstance(row) is PriceBillDetail item) modelList.Add(item);
				}
				return modelList;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex, "SMM_PriceBillDetail.AE_GetModelInstanceIList");
				return null;
			}
		}
		
		
		public override string AE_GetInsertSqlString()
		{
			// Lists 36 columns in the same order as the 36 parameters from
			// AE_GetInsertSqlParameters, so a persisted column has to be added to both. NOSAVE_
			// properties have no column.
			return "INSERT INTO [SMM_PriceBillDetail] ([Id],[ParentBillCode],[Acc4BusinessCode],[Acc4BusinessName],[BusinessSubCode],[Acc4BusinessSubName],[Acc4BusinessSubUnit],[Acc4BusinessSubNumberScope],[Acc4BusinessSubScore],[Acc4BusinessSubBonusPoints],[Acc4BusinessSubStatTag],[Acc4BusinessSubStatRatio],[Acc4BusinessSubNumberConvertRatio],[StandardPrice],[ReceivePrice],[Number],[NumberExpression],[Copys],[BusinessSpecs],[Files],[Remark],[TagA],[TagB],[TagC],[IsVisible4Print],[InnerOrder],[ProductSize],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4CreateTime],[Sys4Version],[ShopCode],[IsOutSourcing],[NumberAdjust4Gear],[Acc4BusinessSubAreaCode],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@Acc4BusinessCode,@Acc4BusinessName,@BusinessSubCode,@Acc4BusinessSubName,@Acc4BusinessSubUnit,@Acc4BusinessSubNumberScope,@Acc4BusinessSubScore,@Acc4BusinessSubBonusPoints,@Acc4BusinessSubStatTag,@Acc4BusinessSubStatRatio,@Acc4BusinessSubNumberConvertRatio,@StandardPrice,@ReceivePrice,@Number,@NumberExpression,@Copys,@BusinessSpecs,@Files,@Remark,@TagA,@TagB,@TagC,@IsVisible4Print,@InnerOrder,@ProductSize,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4CreateTime,@Sys4Version,@ShopCode,@IsOutSourcing,@NumberAdjust4Gear,@Acc4BusinessSubAreaCode,@Sys4EditVersion)";
		}
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Each name matches an @ placeholder in AE_GetInsertSqlString, and the array size must
			// equal the number of assignments below. Field values are sent as stored, so Number
			// goes in already converted.
			SqlParameter[] sqlParams = new SqlParameter[36];
			sqlParams[0] = new SqlParameter("Id", mId);
			sqlParams[1] = new SqlParameter("ParentBillCode", mParentBillCode);
			sqlParams[2] = new SqlParameter("Acc4BusinessCode", mAcc4BusinessCode);
			sqlParams[3] = new SqlParameter("Acc4BusinessName", mAcc4BusinessName);
			sqlParams[4] = new SqlParameter("BusinessSubCode", mBusinessSubCode);
			sqlParams[5] = new SqlParameter("Acc4BusinessSubName", mAcc4BusinessSubName);
			sqlParams[6] = new SqlParameter("Acc4BusinessSubUnit", mAcc4BusinessSubUnit);
			sqlParams[7] = new SqlParameter("Acc4BusinessSubNumberScope", mAcc4BusinessSubNumberScope);
			sqlParams[8] = new SqlParameter("Acc4BusinessSubScore", mAcc4BusinessSubScore);
			sqlParams[9] = new SqlParameter("Acc4BusinessSubBonusPoints", mAcc4BusinessSubBonusPoints);
			sqlParams[10] = new SqlParameter("Acc4BusinessSubStatTag", mAcc4BusinessSubStatTag);
			sqlParams[11] = new SqlParameter("Acc4BusinessSubStatRatio", mAcc4BusinessSubStatRatio);
			sqlParams[12] = new SqlParameter("Acc4BusinessSubNumberConvertRatio", mAcc4BusinessSubNumberConvertRatio);
			sqlParams[13] = new SqlParameter("StandardPrice", mStandardPrice);
			sqlParams[14] = new SqlParameter("ReceivePrice", mReceivePrice);
			sqlParams[15] = new SqlParameter("Number", mNumber);
			sqlParams[16] = new SqlParameter("NumberExpression", mNumberExpression);
			sqlParams[17] = new SqlParameter("Copys", mCopys);
			sqlParams[18] = new SqlParameter("BusinessSpecs", mBusinessSpecs);
			sqlParams[19] = new SqlParameter("Files", mFiles);
			sqlParams[20] = new SqlParameter("Remark", mRemark);
			sqlParams[21] = new SqlParameter("TagA", mTagA);
			sqlParams[22] = new SqlParameter("TagB", mTagB);
			sqlParams[23] = new SqlParameter("TagC", mTagC);
			sqlParams[24] = new SqlParameter("IsVisible4Print", mIsVisible4Print);
			sqlParams[25] = new SqlParameter("InnerOrder", mInnerOrder);
			sqlParams[26] = new SqlParameter("ProductSize", mProductSize);
			sqlParams[27] = new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode);
			sqlParams[28] = new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName);
			// Sys4CreateTime, Sys4Version and ShopCode are read through properties, while mId,
			// mParentBillCode, mInnerOrder and mSys4EditVersion come from inherited fields.
			sqlParams[29] = new SqlParameter("Sys4CreateTime", Sys4CreateTime);
			sqlParams[30] = new SqlParameter("Sys4Version", Sys4Version);
			sqlParams[31] = new SqlParameter("ShopCode", ShopCode);
			sqlParams[32] = new SqlParameter("IsOutSourcing", mIsOutSourcing);
			sqlParams[33] = new SqlParameter("NumberAdjust4Gear", mNumberAdjust4Gear);
			sqlParams[34] = new SqlParameter("Acc4BusinessSubAreaCode", mAcc4BusinessSubAreaCode);
			sqlParams[35] = new SqlParameter("Sys4EditVersion", mSys4EditVersion);
			return sqlParams;
		}
		public override string AE_GetDeleteSqlString()
		{
			// The WHERE clause comes from AE_GetPrimaryKeySqlString, so the command has to be run
			// with AE_GetPrimaryKeySqlParameters to bind @PK_Id.
			return $"Delete From [SMM_PriceBillDetail] Where {this.AE_GetPrimaryKeySqlString()}";
		}
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Binds the current Id to the PK_Id placeholder used by AE_GetPrimaryKeySqlString.
			return new SqlParameter[]
			{
				new SqlParameter("PK_Id", mId)
			};
		}
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Id]=@PK_Id";
		}
	}
}
