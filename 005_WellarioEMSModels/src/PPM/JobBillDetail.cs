/*
 * Models one production line of a job bill, stored in PPM_JobBillDetail: its persisted fields,
 * quantity and price figures derived from them, a JSON block of five named spec slots, and the SQL
 * used to insert and delete it. Quantity is coupled across setters. Setting NumberExpression,
 * Copys, NumberAdjust4Gear or the convert ratio evaluates the expression through MathHelper and
 * assigns Number, and Number's setter then divides by the ratio. Writing a spec slot value
 * rebuilds NumberExpression from a template, and assigning NumberExpression parses its numbers
 * back into the slots, with a flag that stops the loop. Child lists of materials, device counts,
 * staff records and documents feed OnCompute, DataHasChanged and DataEditReport. Because setters
 * have side effects, AE_GetModelInstance depends on the order in which it assigns a row's columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.GTMath;

namespace Wellario.EMS.Models.PPM
{
	/// <summary>
	/// 工作单制作明细
	/// </summary>
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",TableName="PPM_JobBillDetail",TableDescription="工作单制作明细")]
	[Serializable]
	public class JobBillDetail : BillDetail
	{
	    
        #region 属性变量
        /// <summary>
        /// Backing fields. Several property setters recalculate other values. The constructor
        /// assigns these fields directly, so it skips that work, and the insert parameters read the
        /// fields as they stand.
        /// </summary>
        private string mAcc4BusinessCode=String.Empty;
        private string mAcc4BusinessName=String.Empty;
        private string mAcc4BusinessSubName=String.Empty;
        private string mAcc4BusinessSubUnit=String.Empty;
        private string mAcc4BusinessSubNumberScope=String.Empty;     
        /// <summary>
        /// The score is kept as text, not as a number. The field starts at "0.0000", but the
        /// constructor replaces it with an empty string.
        /// </summary>
        private string mAcc4BusinessSubScore="0.0000";
        private string mAcc4BusinessSubStatTag=String.Empty;
        private decimal mAcc4BusinessSubStatRatio=1.000m;
        /// <summary>
        /// Divisor applied by the Number setter; 1 means no conversion. While it is 0 the division
        /// is skipped, which also avoids a divide-by-zero. Example: with a ratio of 2, an assigned
        /// quantity of 5 is stored as 2.5.
        /// </summary>
        private decimal mAcc4BusinessSubNumberConvertRatio=1.00m;
        private decimal mAcc4BusinessSubSaleScore=0m;
	    private string mAcc4BusinessSubAreaCode=String.Empty;		
        private string mBusinessSpecs=String.Empty;
        private string mBusinessSubCode=String.Empty;
        private string mFiles=String.Empty;
        /// <summary>
        /// Quantity as stored, already divided by the convert ratio. The constructor starts it at 1
        /// rather than the 0 given here.
        /// </summary>
        private decimal mNumber=0.000m;
        private int mCopys=1;
        /// <summary>
        /// Arithmetic text that MathHelper evaluates to a per-copy coefficient. With the default
        /// "1", no gear and ratio 1, Number equals Copys.
        /// </summary>
        private string mNumberExpression="1";
        /// <summary>
        /// Gear adjustment, added to the coefficient before it is multiplied by Copys. A nonzero
        /// value also switches the quantity setters from 3-decimal to 2-decimal rounding.
        /// </summary>
        private decimal mNumberAdjust4Gear=0.00m;    
        /// <summary>
        /// Actual unit price. The NOSAVE_Discount setter writes it, and OnCompute turns a negative
        /// value positive.
        /// </summary>
        private decimal mReceivePrice=0.0000m;
        private string mRemark=String.Empty;    
        private decimal mStandardPrice=0.0000m;
        private decimal mCostPrice=0.00m;
        private decimal mOtherCostPrice=0.00m;
        private string mTagA=string.Empty;
        private string mTagB=string.Empty;
        private string mTagC=String.Empty;
        private string mProductSize=String.Empty;
        private decimal mAcc4BusinessSubBonusPoints=0.00m;
        private string mSys4CreateUserCode=String.Empty;
        private string mAcc4Sys4CreateUserName=String.Empty;
        /// <summary>
        /// Cost subtotals that OnCompute derives from the ready child rows; both stay 0 for
        /// outsourced or inner-sourced lines.
        /// </summary>
        private decimal mAcc4Cost4UsedMaterials=0.00m;
        private decimal mAcc4Cost4NumericAssert=0.00m;
        private int mCompletePercent=0;
        private Boolean mIsVisible4Print=true;
        /// <summary>
        /// If either sourcing flag is true, OnCompute sets both cost subtotals to 0 instead of
        /// summing the children.
        /// </summary>
        private Boolean mIsOutSourcing=false;
        private Boolean mIsInnerSourcing=false;
        private IDictionary<String,decimal> mDicMBMONumberExpress = new Dictionary<String,decimal>();
        /// <summary>
        /// JSON text with a template under Acc4MBMONumberExpress and five objects
        /// NOSAVE_MBMOBusinessSpecValueA to E, each holding BusinessSpecCode, BusinessSpecName and
        /// Value. Every spec helper parses the whole string and serializes it again.
        /// </summary>
        private String mAcc4BusinessSpecExpressJson=String.Empty;
        /// <summary>
        /// When true, the NOSAVE_Discount setter computes the ratio but leaves ReceivePrice
        /// unchanged. Not persisted.
        /// </summary>
        private bool mNOSAVE_IsRALROTOOperate=false;
        private bool mNOSAVE_IsTaxPlus = false;
        
        /// <summary>
        /// Counts of related child records. They are loaded from the row and written on insert, but
        /// nothing here recomputes them from the child lists.
        /// </summary>
        private int mAcc4Counter4Document=0;
        private int mAcc4Counter4NumericAssert=0;
        private int mAcc4Counter4UsedMaterial=0;
        private int mAcc4Counter4UserExec=0;
        #endregion 
		
		
        #region 构造函数

	    /// <summary>
	    /// 初始化实体类型 <see cref="Wellario.EMS.Models.PPM.JobBillDetail"/> 类的新实例。
	    /// </summary>
		public JobBillDetail()
		{
            // The child lists and the spec helper receive this instance as their owner. Because
            // they exist from construction, OnCompute, DataHasChanged and DataEditReport find them
            // non-null unless a caller replaces them through the NOSAVE_ setters.
            mExList4UserExecs = new JobBillDetailUserExecLister(this);
            mExList4UsedMaterials = new JobBillDetailUsedMaterialLister(this);
            mExList4NumericAsserts = new JobBillDetailNumericAssertLister(this);
            mExList4Documents = new JobBillDetailDocumentLister(this);
            mEx4BusinessSpecer = new JobBillDetailBusinessSpecer(this);
            
            // Fields are set directly, so none of the property side effects run: no ratio
            // division, expression evaluation or JSON sync. Number starts at 1, consistent with
            // Copys 1 and expression "1".
            mStandardPrice=0.0000m;
            mReceivePrice=0.0000m;
            mCostPrice=0.000m;
            mOtherCostPrice=0.000m;
            mNumber=1m;
            mCopys=1;
            mNumberExpression="1";
            mBusinessSpecs=string.Empty;
            mFiles=string.Empty;
            mRemark=string.Empty;
            mTagA=string.Empty;
            mTagB=string.Empty;
            mTagC=string.Empty;
            mProductSize=string.Empty;
            mAcc4BusinessSubScore=string.Empty;
            mAcc4BusinessSubBonusPoints=0.000m;
            mAcc4BusinessSubStatTag=string.Empty;
            mAcc4BusinessSubStatRatio=1.000000m;
            mAcc4BusinessSubSaleScore=0.000000m;
            mAcc4BusinessSubNumberConvertRatio=1.000000m;
            mCompletePercent=0;
            mIsVisible4Print=true;
            mSys4CreateUserCode=string.Empty;
            mAcc4Sys4CreateUserName=string.Empty;
            mIsOutSourcing=false;
            mIsInnerSourcing=false;
            
            
		}
		
		#endregion 
		

        #region 属性

        /// <summary>
        /// The delete check stops an RSM_Business row from being removed while a detail belongs to
        /// a job bill whose IsChecked is '0' and has the same area code as that row. The match is
        /// on Acc4BusinessSubAreaCode, not on the business code.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "经营主项编号")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_Business", RelatedConditions = "(Acc4BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_Business", CheckConditions = "((Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_JobBillDetail.ParentBillCode)='0' and Acc4BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))", Reason4NotAllowedDelete = "尚有未审核的工作单制作明细引用当前经营主项，不可删除。")]
        public string Acc4BusinessCode
        {
            get { return mAcc4BusinessCode;}
            set { mAcc4BusinessCode = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营主项名称")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessName
        {
            get { return mAcc4BusinessName;}
            set { mAcc4BusinessName = value;}
        }
        
        /// <summary>
        /// Like the check above, but for RSM_BusinessSub. Only details of bills with IsChecked '0'
        /// and a matching area code block the delete.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "经营子项编号")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(Acc4BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_BusinessSub", CheckConditions = "((Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_JobBillDetail.ParentBillCode)='0' and (Acc4BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#')) )", Reason4NotAllowedDelete = "尚有未审核的工作单制作明细引用当前经营子项，不可删除。")]
        public string BusinessSubCode
        {
            get { return mBusinessSubCode;}
            // Changing the sub-item resets the convert ratio to 1. That property's setter reruns
            // Copys, so Number is recomputed with no divisor. Code that loads a row must therefore
            // assign the ratio after this property.
            set { mBusinessSubCode = value;Acc4BusinessSubNumberConvertRatio=1.000000m;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营子项名称")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessSubName
        {
            get { return mAcc4BusinessSubName;}
            set { mAcc4BusinessSubName = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营子项单位")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessSubUnit
        {
            get { return mAcc4BusinessSubUnit;}
            set { mAcc4BusinessSubUnit = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营子项定价量级")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4BusinessSubNumberScope
        {
            get { return mAcc4BusinessSubNumberScope;}
            set { mAcc4BusinessSubNumberScope = value;}
        }
        
        /// <summary>
        /// Held as text, with "0.0000" as the attribute default, so no numeric check happens on
        /// assignment.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "经营子项生产积分")]
        [ModelPropertyDataAttribute(DefaultValue = "0.0000")]
        public string Acc4BusinessSubScore
        {
            get { return mAcc4BusinessSubScore;}
            set { mAcc4BusinessSubScore = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营子项消费积分")]
        [ModelPropertyDataAttribute(DefaultValue = 0.000, IsAllowNull = false)]
        public decimal Acc4BusinessSubBonusPoints
        {
            get { return mAcc4BusinessSubBonusPoints;}
            set { mAcc4BusinessSubBonusPoints = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营子项统计标签")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string Acc4BusinessSubStatTag
        {
            get { return mAcc4BusinessSubStatTag;}
            set { mAcc4BusinessSubStatTag = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "经营子项统计比率")]
        [ModelPropertyDataAttribute(DefaultValue = 1d, IsAllowNull = false)]
        public decimal Acc4BusinessSubStatRatio
        {
            get { return mAcc4BusinessSubStatRatio;}
            set { mAcc4BusinessSubStatRatio = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "标准单价")]
        [ModelPropertyDataAttribute(DefaultValue = 0d, IsAllowNull = false)]
        public decimal StandardPrice
        {
            get { return mStandardPrice;}
            set { mStandardPrice = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "实收单价")]
        [ModelPropertyDataAttribute(DefaultValue = 0d, IsAllowNull = false)]
        public decimal ReceivePrice
        {
            get { return mReceivePrice;}
            set { mReceivePrice = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "成本单价")]
        [ModelPropertyDataAttribute(DefaultValue = 0d, IsAllowNull = false)]
        public decimal CostPrice
        {
            get { return mCostPrice;}
            set { mCostPrice = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "其他成本单价")]
        [ModelPropertyDataAttribute(DefaultValue = 0d, IsAllowNull = false)]
        public decimal OtherCostPrice
        {
            get { return mOtherCostPrice;}
            set { mOtherCostPrice = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName="制作数量")]
        [ModelPropertyDataAttribute(DefaultValue=0d, IsAllowNull=false)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get { return mNumber;}
            // Every assignment is divided by the convert ratio, including the ones made by Copys,
            // NumberExpression and NumberAdjust4Gear, so callers pass the unconverted quantity.
            // Example: with ratio 1.5 and gear 0, assigning 10 gives Math.Round(6.666…, 3) =
            // 6.667; with a nonzero gear it rounds to 2 decimals, giving 6.67.
            set
            {
                // The previous quantity is remembered only when it is nonzero, so a 0 never
                // overwrites the last real value. With ratio 1, assigning 4, then 0, then 7 leaves
                // NOSAVE_OldNumber at 4.
                if (mNumber != 0) mNOSAVE_OldNumber = mNumber;            
                mNumber = value;
                // A ratio of 0 leaves the assigned value unrounded and undivided.
                if (mAcc4BusinessSubNumberConvertRatio != 0)
                {
                    if (mNumberAdjust4Gear == 0) 
                        //档位转换系数为0表示本地无需要根据档位来计算定价
                        mNumber = Math.Round(mNumber / mAcc4BusinessSubNumberConvertRatio, 3, MidpointRounding.AwayFromZero);
                    else
                        //档位转换系数不为0，使用档位定价
                        mNumber = Math.Round(mNumber / mAcc4BusinessSubNumberConvertRatio, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        [ModelPropertyCommonAttribute(ChinaName = "制作份数")]
        [ModelPropertyDataAttribute(DefaultValue = 1,IsAllowNull=false)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public int Copys
        {
            get { return mCopys;}
            set
            {
                // Recomputes Number as the expression coefficient times the copy count, adding the
                // gear adjustment first when it is nonzero. Example: expression "2*3", Copys 4,
                // gear 0 and ratio 1 give 24; with gear 0.5 the result is (6 + 0.5) × 4 = 26.00.
                mCopys = value;
                string numberExpress = NumberExpression;
                // An empty expression counts as 1 here, so a blank expression still yields one
                // unit per copy.
                if (string.IsNullOrEmpty(numberExpress)) numberExpress = "1";
                // MathHelper.ComputeExpressionWithMath turns the expression text into a decimal.
                // Every call in this class passes 0m and null as the other arguments.
                decimal coeff = MathHelper.ComputeExpressionWithMath(numberExpress, 0m, null);
                if (mNumberAdjust4Gear == 0)
                {
                    // The Number setter then divides by the convert ratio, so the stored quantity
                    // is coefficient × copies ÷ ratio.
                    Number = Math.Round(coeff * mCopys, 3, MidpointRounding.AwayFromZero);
                }
                else
                {
                    Number = Math.Round((coeff + mNumberAdjust4Gear) * mCopys, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        [ModelPropertyCommonAttribute(ChinaName="计量明细")]
        [ModelPropertyDataAttribute(DefaultValue="1", IsAllowNull=false, DataLength = 1000)]
        public string NumberExpression
        {
            get { return mNumberExpression;}
            set
            {
                // The new text goes to MathHelper as it is, without the "1" substitute for empty
                // text that Copys uses. It is combined with the current copy count and gear.
                mNumberExpression = value;
                decimal coeff = MathHelper.ComputeExpressionWithMath(NumberExpression, 0m, null);
                if (mNumberAdjust4Gear == 0)
                    Number = Math.Round(coeff * mCopys, 3, MidpointRounding.AwayFromZero);
                else
                    Number = Math.Round((coeff + mNumberAdjust4Gear) * mCopys, 2, MidpointRounding.AwayFromZero);
                // After Number is updated, the numbers in the new expression are written back into
                // spec slots A–E. Those writes pass isNumberExpressionChange = true, which stops
                // them from rebuilding NumberExpression and looping.
                mComputMBMO4BusinessSpecExpressJson();
            }
	    }
 
        [ModelPropertyCommonAttribute(ChinaName="制作数量（分档核算）")]
        [ModelPropertyDataAttribute(DefaultValue=0d, IsAllowNull=false)]
        public decimal NumberAdjust4Gear
        {
	        get { return mNumberAdjust4Gear;}
	        set
	        {
		        // Both branches add the gear value; when it is 0 the addition changes nothing and
		        // only the rounding differs. Example: expression "2", Copys 3 and gear 0.25 give
		        // (2 + 0.25) × 3 = 6.75 before the ratio division.
		        mNumberAdjust4Gear = value;
                decimal coeff = MathHelper.ComputeExpressionWithMath(NumberExpression, 0m, null);
                if (mNumberAdjust4Gear == 0)
                    Number = Math.Round((coeff + mNumberAdjust4Gear) * mCopys, 3, MidpointRounding.AwayFromZero);
                else
                    Number = Math.Round((coeff + mNumberAdjust4Gear) * mCopys, 2, MidpointRounding.AwayFromZero);
	        }
	    }

        [ModelPropertyCommonAttribute(ChinaName = "项目规格")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 4000)]
        public string BusinessSpecs
        {
            get { return mBusinessSpecs;}
            set { mBusinessSpecs = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "制作文件")]
        [ModelPropertyDataAttribute(DefaultValue = "" , DataLength = 512)]
        public string Files
        {
            get { return mFiles;}
            set 
            {
				// A value longer than 512 characters is dropped without error and the previous
				// text stays. Null is accepted.
				if((null != value) && (value.Length > 512)) {
					return ; 
				}
            
                mFiles = value;
            }
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return mRemark;}
            set
            {
				// Text over 100 characters is ignored and the old remark kept.
				if((null != value) && (value.Length > 100)) {
					return ; 
				}
            
                mRemark = value;
            }
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "附加A")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string TagA
        {
            get { return mTagA;}
            set
            {
				// Text over 50 characters is ignored and the previous value kept; the same rule
				// applies to TagB, TagC and ProductSize.
				if((null != value) && (value.Length > 50)) {
					return ; 
				}
            
                mTagA = value;
            }
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "附加B")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string TagB
        {
            get { return mTagB;}
            set
            {
				if((null != value) && (value.Length > 50)) {
					return ; 
				}
            
                mTagB = value;
            }
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "附加C")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string TagC
        {
            get { return mTagC;}
            set
            {
				if((null != value) && (value.Length > 50)) {
					return ; 
				}
            
                mTagC = value;
            }
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "成品规格")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string ProductSize
        {
            get { return mProductSize;}
            set
            {
				if((null != value) && (value.Length > 50)) {
					return ; 
				}
            
                mProductSize = value;
            }
        }
        
        /// <summary>
        /// Deleting a referenced HRM_User is blocked when the condition finds details whose parent
        /// job bill has IsChecked '0'.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "创建人员编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_JobBillDetail.ParentBillCode)='0'", Reason4NotAllowedDelete = "尚有未审核的工作单制作明细是由当前用户创建的，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4CreateUserCode
        {
            get { return mSys4CreateUserCode;}
            set { mSys4CreateUserCode = value;}
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "创建人员名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4Sys4CreateUserName
        {
            get { return mAcc4Sys4CreateUserName;}
            set { mAcc4Sys4CreateUserName = value;}
        }

        /// <summary>
        /// No range is enforced; any int is stored.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "完成进度")]
        [ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull=false)]
        public int CompletePercent
        {
            get { return mCompletePercent; }
            set { mCompletePercent = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否打印")]
        [ModelPropertyDataAttribute(DefaultValue = true,IsAllowNull=false)]
        public bool IsVisible4Print
        {
            get { return mIsVisible4Print;}
            set { mIsVisible4Print = value;}
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否内协")]
        [ModelPropertyDataAttribute(DefaultValue = false, IsAllowNull = false)]
        public bool IsInnerSourcing
        {
            get { return mIsInnerSourcing; }
            set { mIsInnerSourcing = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "是否外协")]
        [ModelPropertyDataAttribute(DefaultValue = false, IsAllowNull = false)]
        public bool IsOutSourcing
        {
            get { return mIsOutSourcing; }
            set { mIsOutSourcing = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "成本小计（耗材用料）")]
        [ModelPropertyDataAttribute(DefaultValue = 0d, IsAllowNull = false)]
        public decimal Acc4Cost4UsedMaterials
        {
            get { return mAcc4Cost4UsedMaterials; }
            set { mAcc4Cost4UsedMaterials = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "成本小计（设备计数）")]
        [ModelPropertyDataAttribute(DefaultValue = 0d, IsAllowNull = false)]
        public decimal Acc4Cost4NumericAssert
        {
            get { return mAcc4Cost4NumericAssert; }
            set { mAcc4Cost4NumericAssert = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "档位修正系数")]
        [ModelPropertyDataAttribute(DefaultValue = 1d, IsAllowNull = false)]
        public decimal Acc4BusinessSubNumberConvertRatio
        {
            get { return mAcc4BusinessSubNumberConvertRatio; }
            // Assigning Copys its own value reruns the quantity calculation, so Number reflects
            // the new divisor at once. Example: expression "10" and Copys 1 with the ratio changed
            // to 4 give Number 2.5.
            set { mAcc4BusinessSubNumberConvertRatio = value;Copys = mCopys;}
        }

        [ModelPropertyCommonAttribute(ChinaName = "销售积分")]
        [ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
        public decimal Acc4BusinessSubSaleScore
        {
            get { return mAcc4BusinessSubSaleScore; }
            set { mAcc4BusinessSubSaleScore = value; }
        }

        /// <summary>
        /// Deletion of a GSS_ShopArea row is refused while the condition finds details whose parent
        /// bill has IsChecked '0'.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "市场区域编码")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "(Select IsChecked From PPM_JobBill Where PPM_JobBill.Code = PPM_JobBillDetail.ParentBillCode)='0'", Reason4NotAllowedDelete = "尚有未审核的工作单制作明细引用了当前市场区域的经营子项，故不可删除。")]
        public string Acc4BusinessSubAreaCode 
        {
            get { return mAcc4BusinessSubAreaCode; }
            set { mAcc4BusinessSubAreaCode = value; } 
        }

        [ModelPropertyCommonAttribute(ChinaName = "多业务混合经营项目规格json数据")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 8000)]
        public string Acc4BusinessSpecExpressJson
        {
            get { return mAcc4BusinessSpecExpressJson; }
            set { mAcc4BusinessSpecExpressJson = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "相关缩略图片记录数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Acc4Counter4Document
        {
            get { return mAcc4Counter4Document; }
            set { mAcc4Counter4Document = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "相关设备计数记录数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Acc4Counter4NumericAssert
        {
            get { return mAcc4Counter4NumericAssert; }
            set { mAcc4Counter4NumericAssert = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "相关耗材用料记录数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Acc4Counter4UsedMaterial
        {
            get { return mAcc4Counter4UsedMaterial; }
            set { mAcc4Counter4UsedMaterial = value; }
        }
        
        [ModelPropertyCommonAttribute(ChinaName = "相关员工绩效记录数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Acc4Counter4UserExec
        {
            get { return mAcc4Counter4UserExec; }
            set { mAcc4Counter4UserExec = value; }
        }
        #endregion


        #region 非保存属性

        /// <summary>
        /// The Number setter fills this with the quantity being replaced, but only when that
        /// quantity is nonzero. Not persisted.
        /// </summary>
        private decimal mNOSAVE_OldNumber;
        /// <summary>
        /// 旧订单数量
        /// </summary>
        public decimal NOSAVE_OldNumber
        {
            get { return mNOSAVE_OldNumber; }
            set { mNOSAVE_OldNumber = value; }
        }

        public bool NOSAVE_IsTaxPlus
        {
            get { return mNOSAVE_IsTaxPlus; }
            set { mNOSAVE_IsTaxPlus = value; }
        }

        public bool NOSAVE_IsRALROTOOperate
        {
            get { return mNOSAVE_IsRALROTOOperate; }
            set { mNOSAVE_IsRALROTOOperate = value; }
        }

        /// <summary>
        /// 折扣（0～10）
        /// </summary>
        public decimal NOSAVE_Discount
        {
            get
            {
                // A zero standard price reads as 10 (no discount) instead of dividing by zero.
                // Otherwise the result is ReceivePrice × 10 ÷ StandardPrice to 2 decimals; a
                // standard price of 20 and a received price of 15 give 7.50.
                if (StandardPrice == 0m) return 10m;
                try
                {
                    return Math.Round(ReceivePrice * 10m / StandardPrice, 2, MidpointRounding.AwayFromZero);
                }
                catch (OverflowException)
                {
                    // On overflow the model shows a WinForms message box and falls back to 10, so
                    // reading the property can wait on a modal dialog.
                    System.Windows.Forms.MessageBox.Show("数值发生异常。\r\n可能因为指定了过大的数字造成的。");
                    return 10m;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("数值发生未知异常。");
                    return 10m;
                }
            }
            set
            {
                // Values outside 0–10 are treated as 10, meaning full price.
                if (value < 0m || value > 10m) value = 10m;
                // Rounded to 2 decimals, then divided by 10 into a 3-decimal ratio: 8.555 becomes
                // 8.56, then 0.856.
                value = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                value = Math.Round(value / 10m, 3, MidpointRounding.AwayFromZero);
                // With the RALROTO flag set, ReceivePrice keeps its value. Otherwise ReceivePrice
                // = StandardPrice × ratio to 4 decimals, for example 20 × 0.856 = 17.1200.
                if (!NOSAVE_IsRALROTOOperate)
                {
                    ReceivePrice = Math.Round(StandardPrice * value, 4, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// 标准总价
        /// </summary>
        public decimal NOSAVE_SubTotal4StandardPrices
        {
            get
            {
                // Multiplies the converted quantity, already divided by the ratio, by the standard
                // price and rounds to 2 decimals. Any exception shows a message box and yields 0.
                try
                {
                    decimal total = Math.Round(Number * StandardPrice, 2, MidpointRounding.AwayFromZero);
                    return total;
                }
                catch (OverflowException)
                {
                    System.Windows.Forms.MessageBox.Show("数值发生异常。\r\n可能因为指定了过大的数字造成的。");
                    return 0m;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("数值发生未知异常。");
                    return 0m;
                }
            }
        }

        /// <summary>
        /// 实收总价
        /// </summary>
        public decimal NOSAVE_SubTotal4RecievePrices
        {
            get
            {
                // Same calculation with the received price: quantity 2.5 at 17.12 gives 42.80.
                try
                {
                    decimal total = Math.Round(Number * ReceivePrice, 2, MidpointRounding.AwayFromZero);
                    return total;
                }
                catch (OverflowException)
                {
                    System.Windows.Forms.MessageBox.Show("数值发生异常。\r\n可能因为指定了过大的数字造成的。");
                    return 0m;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("数值发生未知异常。");
                    return 0m;
                }
            }
        }

        /// <summary>
        /// 成本总价
        /// </summary>
        public decimal NOSAVE_SubTotal4CostPrice
        {
            get
            {
                // Same calculation with the cost price only. OtherCostPrice and the OnCompute
                // subtotals are not included.
                try
                {
                    decimal total = Math.Round(Number * CostPrice, 2, MidpointRounding.AwayFromZero);
                    return total;
                }
                catch (OverflowException)
                {
                    System.Windows.Forms.MessageBox.Show("数值发生异常。\r\n可能因为指定了过大的数字造成的。");
                    return 0m;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("数值发生未知异常。");
                    return 0m;
                }
            }
        }


        #endregion


        #region YTMBO非保存属性

        /// <summary>
        /// Reads or writes slot A's Value in the JSON. A write runs the full pipeline: the template
        /// check, the NumberExpression rebuild and the BusinessSpecs refresh. Slots B to E follow
        /// the same pattern.
        /// </summary>
        public decimal NOSAVE_MBMOBusinessSpecValueA
        {
            get { return mComputGetSpecValue("A"); }
            set { mComputSetSpecValue("A", value, false);}
        }

        public decimal NOSAVE_MBMOBusinessSpecValueB
        {
            get { return mComputGetSpecValue("B"); }
            set { mComputSetSpecValue("B", value, false);}
        }

        public decimal NOSAVE_MBMOBusinessSpecValueC
        {
            get { return mComputGetSpecValue("C"); }
            set { mComputSetSpecValue("C", value, false);}
        }

        public decimal NOSAVE_MBMOBusinessSpecValueD
        {
            get { return mComputGetSpecValue("D"); }
            set { mComputSetSpecValue("D", value, false);}
        }

        public decimal NOSAVE_MBMOBusinessSpecValueE
        {
            get { return mComputGetSpecValue("E"); }
            set { mComputSetSpecValue("E", value, false);}
        }

        /// <summary>
        /// Writes to a code or name change only the JSON. NumberExpression and BusinessSpecs stay
        /// as they are until a slot value is written again.
        /// </summary>
        public string NOSAVE_MBMOBusinessSpecCodeA
        {
            get { return mComputGetSpecCode("A"); }
            set { mComputSetSpecCode("A", value); }
        }

        public string NOSAVE_MBMOBusinessSpecCodeB
        {
            get { return mComputGetSpecCode("B"); }
            set { mComputSetSpecCode("B", value); }
        }

        public string NOSAVE_MBMOBusinessSpecCodeC
        {
            get { return mComputGetSpecCode("C"); }
            set { mComputSetSpecCode("C", value); }
        }

        public string NOSAVE_MBMOBusinessSpecCodeD
        {
            get { return mComputGetSpecCode("D"); }
            set { mComputSetSpecCode("D", value); }
        }

        public string NOSAVE_MBMOBusinessSpecCodeE
        {
            get { return mComputGetSpecCode("E"); }
            set { mComputSetSpecCode("E", value); }
        }

        public string NOSAVE_MBMOBusinessSpecNameA
        {
            get { return mComputGetSpecName("A"); }
            set { mComputSetSpecName("A", value); }
        }

        public string NOSAVE_MBMOBusinessSpecNameB
        {
            get { return mComputGetSpecName("B"); }
            set { mComputSetSpecName("B", value); }
        }

        public string NOSAVE_MBMOBusinessSpecNameC
        {
            get { return mComputGetSpecName("C"); }
            set { mComputSetSpecName("C", value); }
        }

        public string NOSAVE_MBMOBusinessSpecNameD
        {
            get { return mComputGetSpecName("D"); }
            set { mComputSetSpecName("D", value); }
        }

        public string NOSAVE_MBMOBusinessSpecNameE
        {
            get { return mComputGetSpecName("E"); }
            set { mComputSetSpecName("E", value); }
        }

        /// <summary>
        /// The template expression, whose bracketed names refer to the slots' BusinessSpecName
        /// values, as in [Length]*[Width]. Setting it stores the text only, without validation or
        /// recalculation.
        /// </summary>
        public string NOSAVE_MBMONumberExpress
        {
            get { return mComputGetMBMONumberExpress(); }
            set { mComputSetMBMONumberExpress(value); }
        }

        #region 扩展数据

        private JobBillDetailBusinessSpecer mEx4BusinessSpecer;
        public JobBillDetailBusinessSpecer NOSAVE_Ex4BusinessSpecer
        {
            get { return mEx4BusinessSpecer; }
            set { mEx4BusinessSpecer = value; }
        }

        private JobBillDetailUsedMaterialLister mExList4UsedMaterials;
        public JobBillDetailUsedMaterialLister NOSAVE_ExList4UsedMaterials
        {
            get { return mExList4UsedMaterials; }
            set { mExList4UsedMaterials = value; }
        }

        private JobBillDetailUserExecLister mExList4UserExecs;
        public JobBillDetailUserExecLister NOSAVE_ExList4UserExecs
        {
            get { return mExList4UserExecs; }
            set { mExList4UserExecs = value; }
        }

        private JobBillDetailNumericAssertLister mExList4NumericAsserts;
        public JobBillDetailNumericAssertLister NOSAVE_ExList4NumericAsserts
        {
            get { return mExList4NumericAsserts; }
            set { mExList4NumericAsserts = value; }
        }

        private ProduceMission mExModel4ProduceMission;
        public ProduceMission NOSAVE_ExModel4ProduceMission
        {
            get { return mExModel4ProduceMission; }
            set { mExModel4ProduceMission = value; }
        }

        private JobBillDetailDocumentLister mExList4Documents;
        public JobBillDetailDocumentLister NOSAVE_ExList4Document
        {
            get { return mExList4Documents; }
            set { mExList4Documents = value; }
        }

        public byte[] NOSAVE_Byte4Document
        {
            get
            {
                // Only the first document is consulted. A missing or empty list yields null.
                if (mExList4Documents == null || mExList4Documents.List == null || mExList4Documents.List.Count == 0)
                {
                    return null;
                }
                else
                {
                    return (mExList4Documents.List[0] as JobBillDetailDocument).Thumbnail;
                }
            }
        }

        public string NOSAVE_File4Document
        {
            get
            {
                // The path of the first document, or an empty string when there is none.
                if (mExList4Documents == null || mExList4Documents.List == null || mExList4Documents.List.Count == 0)
                {
                    return string.Empty;
                }
                else
                {
                    return (mExList4Documents.List[0] as JobBillDetailDocument).FilePath;
                }
            }
        }

        #endregion

        #region 父模型消息

        private JobBill mNOSAVE_ParentJobBill;
        public JobBill NOSAVE_ParentJobBill
        {
            get { return mNOSAVE_ParentJobBill; }
            set { mNOSAVE_ParentJobBill = value; }
        }

        #endregion

        #endregion

        #region MBMO非保存方法

        private void mComputSetSpecValue(String number, decimal value, bool isNumberExpressionChange)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                // Value<JObject> returns null for an absent key, so a slot missing from the stored
                // JSON is created here.
                JObject specObj = obj.Value<JObject>("NOSAVE_MBMOBusinessSpecValue"+number);
                if (specObj == null)
                {
                    specObj = mCreateNewSpecJsonObj();
                    obj.Add("NOSAVE_MBMOBusinessSpecValue" + number,specObj);
                }
                specObj["Value"] = value;
                // The previous JSON is kept so the write can be undone. If a template exists and
                // its substituted form is empty or evaluates to 0 or less, the old text is
                // restored. Example: with template [L]*[W], setting W to 0 gives 2*0 = 0, so the
                // change is rejected.
                String old = Acc4BusinessSpecExpressJson;
                Acc4BusinessSpecExpressJson = JsonConvert.SerializeObject(obj);
                if (!string.IsNullOrEmpty(mComputGetMBMONumberExpress()) && !mMBMOValidateNumberExpress()) Acc4BusinessSpecExpressJson = old;
                // NumberExpression is rebuilt from the template unless the call came from the
                // NumberExpression setter, which would otherwise start another round of slot
                // writes.
                if(!isNumberExpressionChange)mComputMBMO4NumberExpression();
                // The BusinessSpecs text is refreshed from all five slots after each value write,
                // whether or not the write was kept.
                mMBMOFillBusinessSpecs();
            }
            catch (Exception ex)
            {
                // Errors such as JSON that will not parse are recorded through ExceptionHelper,
                // and the property keeps its earlier text.
                ExceptionHelper.RecordException(ex);
            }
        }

        /// <summary>
        /// Reads one slot's Value. With empty JSON the default slot is read, so an unset value is
        /// 1, not 0. A parse or conversion failure returns 0, and objects added here are never
        /// saved.
        /// </summary>
        private decimal mComputGetSpecValue(String number)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                JObject specObj = obj.Value<JObject>("NOSAVE_MBMOBusinessSpecValue" + number);
                if (specObj == null)
                {
                    specObj = mCreateNewSpecJsonObj();
                    obj.Add("NOSAVE_MBMOBusinessSpecValue" + number, specObj);
                }
                return specObj["Value"].Value<decimal>();
            }
            catch
            {
                return 0.0000m;
            }
        }

        /// <summary>
        /// Same parse-or-default step as the value writer, but only BusinessSpecCode changes, with
        /// no validation or recalculation afterwards.
        /// </summary>
        private void mComputSetSpecCode(String number, String specCode)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                JObject specObj = obj.Value<JObject>("NOSAVE_MBMOBusinessSpecValue" + number);
                if (specObj == null)
                {
                    specObj = mCreateNewSpecJsonObj();
                    obj.Add("NOSAVE_MBMOBusinessSpecValue" + number, specObj);
                }
                specObj["BusinessSpecCode"] = specCode;
                Acc4BusinessSpecExpressJson = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex);
            }
        }

        /// <summary>
        /// Empty JSON yields the default slot's empty code. A failure, including a slot without the
        /// key, also yields an empty string.
        /// </summary>
        private String mComputGetSpecCode(String number)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                JObject specObj = obj.Value<JObject>("NOSAVE_MBMOBusinessSpecValue" + number);
                if (specObj == null)
                {
                    specObj = mCreateNewSpecJsonObj();
                    obj.Add("NOSAVE_MBMOBusinessSpecValue" + number, specObj);
                }
                return specObj["BusinessSpecCode"].Value<String>();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Renaming a slot changes which bracketed name in the template it fills. Nothing is
        /// recomputed until the next value write.
        /// </summary>
        private void mComputSetSpecName(String number, String specName)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }                
                JObject specObj = obj.Value<JObject>("NOSAVE_MBMOBusinessSpecValue" + number);
                if (specObj == null)
                {
                    specObj = mCreateNewSpecJsonObj();
                    obj.Add("NOSAVE_MBMOBusinessSpecValue" + number, specObj);
                }
                specObj["BusinessSpecName"] = specName;
                Acc4BusinessSpecExpressJson = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex);
            }
        }

        /// <summary>
        /// Returns the slot's name, which is the text matched inside brackets in the template, or
        /// an empty string on any failure.
        /// </summary>
        private String mComputGetSpecName(String number)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                JObject specObj = obj.Value<JObject>("NOSAVE_MBMOBusinessSpecValue" + number);
                if (specObj == null)
                {
                    specObj = mCreateNewSpecJsonObj();
                    obj.Add("NOSAVE_MBMOBusinessSpecValue" + number, specObj);
                }
                return specObj["BusinessSpecName"].Value<String>();
            }
            catch
            {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// Replaces only the template text and keeps the slots. Empty JSON first gets the five
        /// default slots so that later reads find them.
        /// </summary>
        private void mComputSetMBMONumberExpress(String acc4MBMONumberExpress)
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                obj["Acc4MBMONumberExpress"] = acc4MBMONumberExpress;
                Acc4BusinessSpecExpressJson = JsonConvert.SerializeObject(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex);
            }
        }

        /// <summary>
        /// Returns the template text. Empty JSON gives the default object's empty template, and a
        /// parse failure returns an empty string.
        /// </summary>
        private String mComputGetMBMONumberExpress()
        {
            try
            {
                JObject obj = new JObject();
                String outObj = Acc4BusinessSpecExpressJson;
                if (string.IsNullOrEmpty(outObj))
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                    obj.Add("NOSAVE_MBMOBusinessSpecValueA", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueB", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueC", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueD", mCreateNewSpecJsonObj());
                    obj.Add("NOSAVE_MBMOBusinessSpecValueE", mCreateNewSpecJsonObj());
                }
                else
                {
                    obj = JObject.Parse(outObj);
                }
                JToken token = obj.Value<String>("Acc4MBMONumberExpress");
                if (token == null)
                {
                    obj.Add("Acc4MBMONumberExpress", "");
                }
                return token.Value<String>();
            }
            catch
            {
                return string.Empty;
            }
        }
    
	    /// <summary>
	    /// MBMO计数表达式的值输出过程。
	    /// </summary>
        /// <returns></returns>
	    private String mMBMONumberExpressionSet()
	    {
		    try
		    {
                // Substitutes each slot's Value for its bracketed name. Example: template
                // [Length]*[Width], with slot A named Length holding 2 and slot B named Width
                // holding 3, gives 2*3. Empty JSON, an empty template or a missing slot key all
                // give an empty string.
                if (string.IsNullOrEmpty(Acc4BusinessSpecExpressJson)) return string.Empty;
                JObject obj = JObject.Parse(Acc4BusinessSpecExpressJson);
                String numberExpress = obj["Acc4MBMONumberExpress"].ToString();
                if (string.IsNullOrEmpty(numberExpress)) return string.Empty;
                JObject specA = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueA"].ToString());
                JObject specB = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueB"].ToString());
                JObject specC = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueC"].ToString());
                JObject specD = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueD"].ToString());
                JObject specE = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueE"].ToString());
                // Replace is literal and case-sensitive. A slot with no name replaces only the
                // text [], and a bracketed name that matches no slot stays in the result.
                numberExpress = numberExpress.Replace("[" + specA["BusinessSpecName"]?.ToString() + "]", specA["Value"].ToString());
                numberExpress = numberExpress.Replace("[" + specB["BusinessSpecName"]?.ToString() + "]", specB["Value"].ToString());
                numberExpress = numberExpress.Replace("[" + specC["BusinessSpecName"]?.ToString() + "]", specC["Value"].ToString());
                numberExpress = numberExpress.Replace("[" + specD["BusinessSpecName"]?.ToString() + "]", specD["Value"].ToString());
                numberExpress = numberExpress.Replace("[" + specE["BusinessSpecName"]?.ToString() + "]", specE["Value"].ToString());
                return numberExpress;
		    }
		    catch(Exception ex)
		    {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return string.Empty;
		    }
	    }
        /// <summary>
        /// MBMO计数表达式的值输出过程。
        /// </summary>
        private void mComputMBMO4NumberExpression()
        {
            try
            {
                // An empty result leaves NumberExpression unchanged. Otherwise the assignment
                // recomputes Number and runs the reverse sync into the slots.
                string exp = mMBMONumberExpressionSet();
                if (!string.IsNullOrEmpty(exp)) NumberExpression = exp;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// MBMO业务规格的值输出到json串的过程。
        /// </summary>
        private void mComputMBMO4BusinessSpecExpressJson()
        {
            try
            {
                // Reverse of the substitution: both the template and NumberExpression are split on
                // parentheses and + - * /, and their tokens are paired by position. Example:
                // [L]*([W]+2) and 3*(4+2) give [L],[W],2 and 3,4,2, so L becomes 3 and W becomes
                // 4.
                if(string.IsNullOrEmpty(Acc4BusinessSpecExpressJson)) return ;
                JObject obj = JObject.Parse(Acc4BusinessSpecExpressJson);
                String numberExpress = obj["Acc4MBMONumberExpress"].ToString();
                if (string.IsNullOrEmpty(numberExpress)) return;
                String[] vars = numberExpress.Split(new char[] { '(', ')', '+', '-', '*', '/'}, StringSplitOptions.RemoveEmptyEntries);
                if (vars == null || vars.Length == 0) return;
                String[] vals = NumberExpression.Split(new char[] { '(', ')', '+', '-', '*', '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (vals == null || vals.Length == 0) return;
                // A difference in token count, such as an edited expression with an extra term,
                // stops here without touching the slots.
                if (vars.Length != vals.Length) return;
                IDictionary<String, String> vk_dic = new Dictionary<String, String>();
                for (int i = 0; i < vars.Length; i++)
                {
                    // Brackets are stripped to get the name, and a repeated name keeps the value
                    // from its last position. Template constants become keys equal to themselves
                    // and match a slot only if one has that name.
                    String cus = vars[i].TrimStart('[').TrimEnd(']');
                    if (!vk_dic.ContainsKey(cus))
                    {
                        vk_dic.Add(cus, vals[i]);
                    }
                    else
                    {
                        vk_dic[cus] = vals[i];
                    }
                }
                // Each slot is parsed from its string form. A missing slot key throws here, before
                // any value is written back.
                JObject specA = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueA"].ToString());
                JObject specB = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueB"].ToString());
                JObject specC = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueC"].ToString());
                JObject specD = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueD"].ToString());
                JObject specE = JObject.Parse(obj["NOSAVE_MBMOBusinessSpecValueE"].ToString());
                foreach (String name in vk_dic.Keys)
                {
                    Decimal outVal = 0m;
                    // Tokens that are not numbers are skipped. Decimal.TryParse uses the current
                    // culture.
                    if (!Decimal.TryParse(vk_dic[name], out outVal)) continue;
                    // The first slot, checked from A to E, whose name matches receives the value.
                    // The write uses the flag that prevents rebuilding NumberExpression.
                    if (specA["BusinessSpecName"].ToString() == name)
                    {
                        mComputSetSpecValue("A", outVal,true);
                    }
                    else if (specB["BusinessSpecName"].ToString() == name)
                    {
                        mComputSetSpecValue("B", outVal,true);
                    }
                    else if (specC["BusinessSpecName"].ToString() == name)
                    {
                        mComputSetSpecValue("C", outVal,true);
                    }
                    else if (specD["BusinessSpecName"].ToString() == name)
                    {
                        mComputSetSpecValue("D", outVal,true);
                    }
                    else if (specE["BusinessSpecName"].ToString() == name)
                    {
                        mComputSetSpecValue("E", outVal,true);
                    }
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private JObject mCreateNewSpecJsonObj()
        {
            try
            {
                // Default slot: empty code and name with Value 1, so a new slot acts as a factor
                // of 1 in a product template.
                JObject obj = new JObject();
                obj.Add("BusinessSpecCode", "");
                obj.Add("BusinessSpecName", "");
                obj.Add("Value", 1);
                return obj;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return new JObject();
            }
        }

        private void mMBMOFillBusinessSpecs()
        {
            try
            {
                // Builds Name:Value pairs joined by '|' for every slot that has a name and a
                // nonzero value, for example Length:2|Width:3. Each property read here parses the
                // JSON again.
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(NOSAVE_MBMOBusinessSpecNameA) && NOSAVE_MBMOBusinessSpecValueA != 0)
                {
                    sb.AppendFormat("{0}:{1}|", NOSAVE_MBMOBusinessSpecNameA, NOSAVE_MBMOBusinessSpecValueA);
                }
                if (!string.IsNullOrEmpty(NOSAVE_MBMOBusinessSpecNameB) && NOSAVE_MBMOBusinessSpecValueB != 0)
                {
                    sb.AppendFormat("{0}:{1}|", NOSAVE_MBMOBusinessSpecNameB, NOSAVE_MBMOBusinessSpecValueB);
                }
                if (!string.IsNullOrEmpty(NOSAVE_MBMOBusinessSpecNameC) && NOSAVE_MBMOBusinessSpecValueC != 0)
                {
                    sb.AppendFormat("{0}:{1}|", NOSAVE_MBMOBusinessSpecNameC, NOSAVE_MBMOBusinessSpecValueC);
                }
                if (!string.IsNullOrEmpty(NOSAVE_MBMOBusinessSpecNameD) && NOSAVE_MBMOBusinessSpecValueD != 0)
                {
                    sb.AppendFormat("{0}:{1}|", NOSAVE_MBMOBusinessSpecNameD, NOSAVE_MBMOBusinessSpecValueD);
                }
                if (!string.IsNullOrEmpty(NOSAVE_MBMOBusinessSpecNameE) && NOSAVE_MBMOBusinessSpecValueE != 0)
                {
                    sb.AppendFormat("{0}:{1}|", NOSAVE_MBMOBusinessSpecNameE, NOSAVE_MBMOBusinessSpecValueE);
                }
                // If no slot qualifies, BusinessSpecs keeps its earlier text rather than being
                // cleared.
                if (!string.IsNullOrEmpty(sb.ToString()))
                    BusinessSpecs = sb.ToString().TrimEnd('|');
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private bool mMBMOValidateNumberExpress()
        {
            try
            {
                // Returns true only when the substituted template is non-empty and MathHelper
                // evaluates it to more than 0.
                String rst = mMBMONumberExpressionSet();
                if (string.IsNullOrEmpty(rst)) return false;
                decimal result = MathHelper.ComputeExpressionWithMath(rst, 0m, null);
                if (result <= 0m) return false;
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 生成业务规格的新记录。
        /// </summary>
        public void NewMBMODetail()
        {
            // Writing value 1 to slot A creates the default JSON if none exists and runs the value
            // pipeline. With no template yet, validation and the NumberExpression rebuild do
            // nothing.
            mComputSetSpecValue("A", 1.0m,false);
        }

        #endregion

        #region 子接口实现

        /// <summary>
        /// 计算耗材用料与设备计数的成本小计。
        /// </summary>
        public override void OnCompute()
        {
            try
            {
                // Each ready child adds cost × (used or produced + waste), rounded to 2 decimals
                // before summing. Example: cost 1.25, 3 used and 1 wasted adds 5.00.
                decimal costUsedMaterials = 0.00m;
                decimal costNumericAssert = 0.00m;
                if (!IsOutSourcing && !IsInnerSourcing)
                {
                    if (NOSAVE_ExList4UsedMaterials != null)
                    {
                        foreach (JobBillDetailUsedMaterial item in NOSAVE_ExList4UsedMaterials.List)
                        {
                            // Children not ready for commit are left out of the subtotal.
                            if (!item.Ready4Commit) continue;
                            costUsedMaterials += Math.Round(item.Cost * (item.NumberUsed + item.NumberWaste), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    if (NOSAVE_ExList4NumericAsserts != null)
                    {
                        foreach (JobBillDetailNumericAssert item in NOSAVE_ExList4NumericAsserts.List)
                        {
                            if (!item.Ready4Commit) continue;
                            costNumericAssert += Math.Round(item.Cost * (item.NumberProduce + item.NumberWaste), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // The sums are local, so an exception partway through leaves both stored subtotals
                // unchanged. The properties are reassigned only when a total differs.
                if (Acc4Cost4UsedMaterials != costUsedMaterials || Acc4Cost4NumericAssert != costNumericAssert)
                {
                    Acc4Cost4UsedMaterials = costUsedMaterials;
                    Acc4Cost4NumericAssert = costNumericAssert;
                }
                // A negative received price is made positive through the field, which bypasses the
                // property setter.
                if (mReceivePrice < 0m) mReceivePrice = Math.Abs(mReceivePrice);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        public override bool Ready4Commit
        {
            get
            {
                // A line without a sub-item code is never committed, whatever the base rules say.
                if(string.IsNullOrEmpty(BusinessSubCode)) return false;
                return base.Ready4Commit;
            }
        }

        /// <summary>
        /// 判断数据是否改变。
        /// </summary>
        /// <returns></returns>
        public override bool DataHasChanged()
        {
            // The line counts as changed if its own fields changed, any ready child differs, or
            // any child queued for deletion already exists in storage (IsNew false). New children
            // queued for deletion leave nothing to do.
            if (base.DataHasChanged()) return true;
            if (NOSAVE_ExList4UserExecs != null)
            {
                foreach (JobBillDetailUserExec item in NOSAVE_ExList4UserExecs.List)
                {
                    if (item.Ready4Commit && item.DataHasChanged()) return true;
                }
                foreach (JobBillDetailUserExec item in NOSAVE_ExList4UserExecs.List2Delete)
                {
                    if (!item.IsNew) return true;
                }
            }
            if (NOSAVE_ExList4UsedMaterials != null)
            {
                foreach (JobBillDetailUsedMaterial item in NOSAVE_ExList4UsedMaterials.List)
                {
                    if (item.Ready4Commit && item.DataHasChanged()) return true;
                }
                foreach (JobBillDetailUsedMaterial item in NOSAVE_ExList4UsedMaterials.List2Delete)
                {
                    if (!item.IsNew) return true;
                }
            }
            if (NOSAVE_ExList4NumericAsserts != null)
            {
                foreach (JobBillDetailNumericAssert item in NOSAVE_ExList4NumericAsserts.List)
                {
                    if (item.Ready4Commit && item.DataHasChanged()) return true;
                }
                foreach (JobBillDetailNumericAssert item in NOSAVE_ExList4NumericAsserts.List2Delete)
                {
                    if (!item.IsNew) return true;
                }
            }
            // A changed production task marks the line as changed too.
            if (NOSAVE_ExModel4ProduceMission != null)
            {
                if (NOSAVE_ExModel4ProduceMission.DataHasChanged()) return true;
            }
            #region 扩展列表数据

            if (NOSAVE_ExList4Document != null)
            {
                foreach (JobBillDetailDocument item in NOSAVE_ExList4Document.List)
                {
                    if (item.Ready4Commit && item.DataHasChanged()) return true;
                }
                foreach (JobBillDetailDocument item in NOSAVE_ExList4Document.List2Delete)
                {
                    if (!item.IsNew) return true;
                }
            }

            #endregion
            return false;
        }

        /// <summary>
        /// 获取数据编辑报告。
        /// </summary>
        /// <param name="isIncludeKeyPropertyInfo">是否使用主键信息。</param>
        /// <returns></returns>
        public override string DataEditReport(bool isIncludeKeyPropertyInfo = false)
        {
            // Returns an empty string when nothing changed. Otherwise the base report comes first,
            // then staff, material and device-count children marked as new, updated or deleted,
            // then the production task. Changes to documents can make DataHasChanged true but add
            // no section here.
            if (!DataHasChanged()) return string.Empty;
            try
            {

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(base.DataEditReport(isIncludeKeyPropertyInfo));
                if (NOSAVE_ExList4UserExecs != null)
                {
                    foreach (JobBillDetailUserExec item in NOSAVE_ExList4UserExecs.List)
                    {
                        if (item.Ready4Commit && item.DataHasChanged())
                        {
                            if (item.IsNew)
                                sb.AppendLine("【——工单明细—员工绩效（新增）——】");
                            else
                                sb.AppendLine("【——工单明细—员工绩效（更新）——】");
                            sb.AppendLine(item.DataEditReport());
                        }
                    }
                    foreach (JobBillDetailUserExec item in NOSAVE_ExList4UserExecs.List2Delete)
                    {
                        if (!item.IsNew)
                        {
                            sb.AppendLine("【——工单明细—员工绩效（删除）——】");
                            // Deleted rows are summarised by code, name and quantity rather than
                            // by a full edit report.
                            sb.AppendLine(string.Format("{0}-{1} {2}", item.UserCode, item.Acc4UserName, item.Number));
                        }
                    }
                }
                if (NOSAVE_ExList4UsedMaterials != null)
                {
                    foreach (JobBillDetailUsedMaterial item in NOSAVE_ExList4UsedMaterials.List)
                    {
                        if (item.Ready4Commit && item.DataHasChanged())
                        {
                            if (item.IsNew)
                                sb.AppendLine("【——工单明细—耗材用料（新增）——】");
                            else
                                sb.AppendLine("【——工单明细—耗材用料（更新）——】");
                            sb.AppendLine(item.DataEditReport());
                        }
                    }
                    foreach (JobBillDetailUsedMaterial item in NOSAVE_ExList4UsedMaterials.List2Delete)
                    {
                        if (!item.IsNew)
                        {
                            sb.AppendLine("【——工单明细—耗材用料（删除）——】");
                            sb.AppendLine(string.Format("{0}-{1} {2}", item.MaterialCode, item.Acc4MaterialName, item.NumberUsed));
                        }
                    }
                }
                if (NOSAVE_ExList4NumericAsserts != null)
                {
                    foreach (JobBillDetailNumericAssert item in NOSAVE_ExList4NumericAsserts.List)
                    {
                        if (item.Ready4Commit && item.DataHasChanged())
                        {
                            if (item.IsNew)
                                sb.AppendLine("【——工单明细—设备计数（新增）——】");
                            else
                                sb.AppendLine("【——工单明细—设备计数（更新）——】");
                            sb.AppendLine(item.DataEditReport());
                        }
                    }
                    foreach (JobBillDetailNumericAssert item in NOSAVE_ExList4NumericAsserts.List2Delete)
                    {
                        if (!item.IsNew)
                        {
                            sb.AppendLine("【——工单明细—设备计数（删除）——】");
                            sb.AppendLine(string.Format("{0}-{1} {2}", item.AssertCode, item.Acc4AssertName, item.NumberProduce));
                        }
                    }
                }
                if (NOSAVE_ExModel4ProduceMission != null)
                {
                    if (NOSAVE_ExModel4ProduceMission.DataHasChanged())
                    {
                        if (NOSAVE_ExModel4ProduceMission.IsNew)
                            sb.AppendLine("【——工单明细—生产任务（新增）——】");
                        else
                            sb.AppendLine("【——工单明细—生产任务（更新）——】");
                        sb.AppendLine(NOSAVE_ExModel4ProduceMission.DataEditReport());
                    }
                }
                return sb.ToString();
            }
            catch
            {
                // On any failure only the base report is returned.
                return base.DataEditReport(isIncludeKeyPropertyInfo);
            }
        }

        #endregion

        #region 数据访问

        /// <summary>
        /// 由数据行生成实体实例。
        /// </summary>
        public static JobBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Builds a persisted instance with IsNew false from a row. The order of
                // assignments matters because setters recalculate: the sub-item code resets the
                // ratio, so the ratio is assigned after it.
                JobBillDetail model = new JobBillDetail();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.ParentBillCode = row["ParentBillCode"].ToString();
                model.Acc4BusinessSubAreaCode = row["Acc4BusinessSubAreaCode"].ToString();
                model.Acc4BusinessCode = row["Acc4BusinessCode"].ToString();
                model.Acc4BusinessName = row["Acc4BusinessName"].ToString();
                model.BusinessSubCode = row["BusinessSubCode"].ToString();
                model.Acc4BusinessSubName = row["Acc4BusinessSubName"].ToString();
                model.Acc4BusinessSubUnit = row["Acc4BusinessSubUnit"].ToString();
                model.Acc4BusinessSubNumberScope = row["Acc4BusinessSubNumberScope"].ToString();
                model.Acc4BusinessSubScore = row["Acc4BusinessSubScore"].ToString();
                // Direct casts such as (decimal) throw on DBNull, which ends in the catch and a
                // null result. The price columns map DBNull to 0 instead.
                model.Acc4BusinessSubSaleScore = (decimal)row["Acc4BusinessSubSaleScore"];
                model.Acc4BusinessSubBonusPoints = (decimal)row["Acc4BusinessSubBonusPoints"];
                model.Acc4BusinessSubStatTag = row["Acc4BusinessSubStatTag"].ToString();
                model.Acc4BusinessSubStatRatio = (decimal)row["Acc4BusinessSubStatRatio"];
                // Assigning the ratio reruns Copys with the constructor's expression "1" and one
                // copy, giving a provisional Number of 1 ÷ ratio.
                model.Acc4BusinessSubNumberConvertRatio = (decimal)row["Acc4BusinessSubNumberConvertRatio"];
                model.Acc4BusinessSpecExpressJson = row["Acc4BusinessSpecExpressJson"].ToString();
                model.StandardPrice = row["StandardPrice"] == DBNull.Value ? 0m : DataConvertHelper.StoneConvert<decimal>(row["StandardPrice"], 0m);
                model.ReceivePrice = row["ReceivePrice"] == DBNull.Value ? 0m : DataConvertHelper.StoneConvert<decimal>(row["ReceivePrice"], 0m);
                // The stored quantity is divided by the ratio on assignment and then overwritten.
                // NumberExpression, Copys and NumberAdjust4Gear each derive Number again, so it
                // ends as (coefficient + gear) × Copys ÷ ratio, not the column value.
                model.Number = row["Number"] == DBNull.Value ? 0m : DataConvertHelper.StoneConvert<decimal>(row["Number"], 0m);
                // Assigning the expression also pushes its numbers into the spec slots, which can
                // rewrite the JSON and BusinessSpecs. BusinessSpecs is then replaced by the row's
                // value a few assignments later.
                model.NumberExpression = row["NumberExpression"].ToString();
                model.Copys = (int)row["Copys"];
                model.BusinessSpecs = row["BusinessSpecs"].ToString();
                model.Files = row["Files"].ToString();
                model.Remark = row["Remark"].ToString();
                model.CostPrice = row["CostPrice"] == DBNull.Value ? 0m : DataConvertHelper.StoneConvert<decimal>(row["CostPrice"], 0m);
                model.OtherCostPrice = row["OtherCostPrice"] == DBNull.Value ? 0m : DataConvertHelper.StoneConvert<decimal>(row["OtherCostPrice"], 0m);
                model.TagA = row["TagA"].ToString();
                model.TagB = row["TagB"].ToString();
                model.TagC = row["TagC"].ToString();
                model.CompletePercent = (int)row["CompletePercent"];
                model.IsVisible4Print = (bool)row["IsVisible4Print"];
                model.InnerOrder = (int)row["InnerOrder"];
                model.ProductSize = row["ProductSize"].ToString();
                model.NumberAdjust4Gear = (decimal)row["NumberAdjust4Gear"];
                model.IsInnerSourcing = (bool)row["IsInnerSourcing"];
                model.IsOutSourcing = (bool)row["IsOutSourcing"];
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Acc4Cost4UsedMaterials = (decimal)row["Acc4Cost4UsedMaterials"];
                model.Acc4Cost4NumericAssert = (decimal)row["Acc4Cost4NumericAssert"];
                // Counters go through StoneConvert<byte> with 0 as the fallback and are then
                // widened to int.
                model.Acc4Counter4Document = DataConvertHelper.StoneConvert<byte>(row["Acc4Counter4Document"], (byte)0);
                model.Acc4Counter4NumericAssert = DataConvertHelper.StoneConvert<byte>(row["Acc4Counter4NumericAssert"], (byte)0);
                model.Acc4Counter4UsedMaterial = DataConvertHelper.StoneConvert<byte>(row["Acc4Counter4UsedMaterial"], (byte)0);
                model.Acc4Counter4UserExec = DataConvertHelper.StoneConvert<byte>(row["Acc4Counter4UserExec"], (byte)0);
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                return model;
            }
            catch (Exception ex)
            {
                // Failures are recorded under this method's name and return null; the table
                // overloads leave such rows out.
                ExceptionHelper.RecordException(ex, "PPM_JobBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 由数据表生成实体实例列表。
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Rows that fail to convert are skipped, so the list can be shorter than
                // table.Rows. A failure outside the per-row conversion, such as a null table,
                // returns null.
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 由数据表生成实体实例泛型列表。
        /// </summary>
        public static IList<JobBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same row filtering as the ArrayList overload, but with a typed list.
                IList<JobBillDetail> list = new List<JobBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            // Every @name in VALUES needs a parameter of the same name in
            // AE_GetInsertSqlParameters, and each column must line up with its placeholder.
            return "INSERT INTO [PPM_JobBillDetail] ([Id],[ParentBillCode],[Acc4BusinessSubAreaCode],[Acc4BusinessCode],[Acc4BusinessName],[BusinessSubCode],[Acc4BusinessSubName],[Acc4BusinessSubUnit],[Acc4BusinessSubNumberScope],[Acc4BusinessSubScore],[Acc4BusinessSubSaleScore],[Acc4BusinessSubBonusPoints],[Acc4BusinessSubStatTag],[Acc4BusinessSubStatRatio],[Acc4BusinessSubNumberConvertRatio],[Acc4BusinessSpecExpressJson],[StandardPrice],[ReceivePrice],[Number],[NumberExpression],[Copys],[BusinessSpecs],[Files],[Remark],[CostPrice],[OtherCostPrice],[TagA],[TagB],[TagC],[CompletePercent],[IsVisible4Print],[InnerOrder],[ProductSize],[NumberAdjust4Gear],[IsInnerSourcing],[IsOutSourcing],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4CreateTime],[Acc4Cost4UsedMaterials],[Acc4Cost4NumericAssert],[Acc4Counter4Document],[Acc4Counter4NumericAssert],[Acc4Counter4UsedMaterial],[Acc4Counter4UserExec],[Sys4EditVersion],[Sys4Version],[ShopCode]) VALUES (@Id,@ParentBillCode,@Acc4BusinessSubAreaCode,@Acc4BusinessCode,@Acc4BusinessName,@BusinessSubCode,@Acc4BusinessSubName,@Acc4BusinessSubUnit,@Acc4BusinessSubNumberScope,@Acc4BusinessSubScore,@Acc4BusinessSubSaleScore,@Acc4BusinessSubBonusPoints,@Acc4BusinessSubStatTag,@Acc4BusinessSubStatRatio,@Acc4BusinessSubNumberConvertRatio,@Acc4BusinessSpecExpressJson,@StandardPrice,@ReceivePrice,@Number,@NumberExpression,@Copys,@BusinessSpecs,@Files,@Remark,@CostPrice,@OtherCostPrice,@TagA,@TagB,@TagC,@CompletePercent,@IsVisible4Print,@InnerOrder,@ProductSize,@NumberAdjust4Gear,@IsInnerSourcing,@IsOutSourcing,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4CreateTime,@Acc4Cost4UsedMaterials,@Acc4Cost4NumericAssert,@Acc4Counter4Document,@Acc4Counter4NumericAssert,@Acc4Counter4UsedMaterial,@Acc4Counter4UserExec,@Sys4EditVersion,@Sys4Version,@ShopCode)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Most values come from the backing fields, so the stored state is written as it is,
            // for example Number after ratio division. Creation time, version and shop code are
            // read through properties.
            return new SqlParameter[]
            {
                new SqlParameter("Id", mId),
                new SqlParameter("ParentBillCode", mParentBillCode),
                new SqlParameter("Acc4BusinessSubAreaCode", mAcc4BusinessSubAreaCode),
                new SqlParameter("Acc4BusinessCode", mAcc4BusinessCode),
                new SqlParameter("Acc4BusinessName", mAcc4BusinessName),
                new SqlParameter("BusinessSubCode", mBusinessSubCode),
                new SqlParameter("Acc4BusinessSubName", mAcc4BusinessSubName),
                new SqlParameter("Acc4BusinessSubUnit", mAcc4BusinessSubUnit),
                new SqlParameter("Acc4BusinessSubNumberScope", mAcc4BusinessSubNumberScope),
                new SqlParameter("Acc4BusinessSubScore", mAcc4BusinessSubScore),
                new SqlParameter("Acc4BusinessSubSaleScore", mAcc4BusinessSubSaleScore),
                new SqlParameter("Acc4BusinessSubBonusPoints", mAcc4BusinessSubBonusPoints),
                new SqlParameter("Acc4BusinessSubStatTag", mAcc4BusinessSubStatTag),
                new SqlParameter("Acc4BusinessSubStatRatio", mAcc4BusinessSubStatRatio),
                new SqlParameter("Acc4BusinessSubNumberConvertRatio", mAcc4BusinessSubNumberConvertRatio),
                new SqlParameter("Acc4BusinessSpecExpressJson", mAcc4BusinessSpecExpressJson),
                new SqlParameter("StandardPrice", mStandardPrice),
                new SqlParameter("ReceivePrice", mReceivePrice),
                new SqlParameter("Number", mNumber),
                new SqlParameter("NumberExpression", mNumberExpression),
                new SqlParameter("Copys", mCopys),
                new SqlParameter("BusinessSpecs", mBusinessSpecs),
                new SqlParameter("Files", mFiles),
                new SqlParameter("Remark", mRemark),
                new SqlParameter("CostPrice", mCostPrice),
                new SqlParameter("OtherCostPrice", mOtherCostPrice),
                new SqlParameter("TagA", mTagA),
                new SqlParameter("TagB", mTagB),
                new SqlParameter("TagC", mTagC),
                new SqlParameter("CompletePercent", mCompletePercent),
                new SqlParameter("IsVisible4Print", mIsVisible4Print),
                new SqlParameter("InnerOrder", mInnerOrder),
                new SqlParameter("ProductSize", mProductSize),
                new SqlParameter("NumberAdjust4Gear", mNumberAdjust4Gear),
                new SqlParameter("IsInnerSourcing", mIsInnerSourcing),
                new SqlParameter("IsOutSourcing", mIsOutSourcing),
                new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
                new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
                new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                new SqlParameter("Acc4Cost4UsedMaterials", mAcc4Cost4UsedMaterials),
                new SqlParameter("Acc4Cost4NumericAssert", mAcc4Cost4NumericAssert),
                new SqlParameter("Acc4Counter4Document", mAcc4Counter4Document),
                new SqlParameter("Acc4Counter4NumericAssert", mAcc4Counter4NumericAssert),
                new SqlParameter("Acc4Counter4UsedMaterial", mAcc4Counter4UsedMaterial),
                new SqlParameter("Acc4Counter4UserExec", mAcc4Counter4UserExec),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                new SqlParameter("Sys4Version", Sys4Version),
                new SqlParameter("ShopCode", ShopCode)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so its @PK_Id must be bound
            // with AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PPM_JobBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the Id field to the PK_Id placeholder used in the key condition.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
