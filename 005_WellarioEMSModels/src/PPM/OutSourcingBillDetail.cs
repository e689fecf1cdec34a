/*
 * Represents one line of an outsourcing bill as a row of PPM_OutSourcingBillDetail. It keeps
 * Number in step with NumberExpression and Copys, and it works out display-only figures from an
 * attached list of JobBillDetail objects. Rows come in through AE_GetModelInstance, which fills
 * the object through the property setters. Data goes out through the insert and delete SQL text
 * and the matching SqlParameter arrays, which read the backing fields directly. The NOSAVE_
 * members are not written by the insert SQL. Callers fill NOSAVE_JobBillDetails and
 * NOSAVE_ParentOutSourcingBill, and the count, subtotal, thumbnail and margin getters recompute
 * from them on every read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTMath;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 外协单制作明细（类）
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_OutSourcingBillDetail", TableDescription = "外协单制作明细")]
    public class OutSourcingBillDetail : BillDetail
    {
        #region 数据库属性

        /// <summary>
        /// 记录外协单制作明细，由哪些工单明细转来的。
        /// </summary>
        private string mJobBillDetailIds = string.Empty;
        /// <summary>
        /// 记录外协单制作明细，由哪些工单明细转来的。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单明细列表")]//工单明细列表
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string JobBillDetailIds
        {
            get
            {
                return mJobBillDetailIds;
            }
            set
            {
                mJobBillDetailIds = value;
                // Null or empty values are stored as given. Any other value is upper-cased, so a
                // non-empty id list is always held in upper case, including the value read back
                // from the database.
                if (!string.IsNullOrEmpty(mJobBillDetailIds))
                    mJobBillDetailIds = mJobBillDetailIds.ToUpper();
            }
        }

        /// <summary>
        /// 采购主项编号
        /// </summary>
        private string mAcc4ProcItemCode = string.Empty;
        /// <summary>
        /// 采购主项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购主项编号")]//采购主项编号
        [ModelPropertyData(DataLength = 10, DefaultValue = "", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_ProcurementItem", RelatedConditions = "((Select SupplierCode From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode) = (Select SupplierCode From SRM_ProcurementItem Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_ProcurementItem", CheckConditions = "((Select IsChecked From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode)='0' and ((Select SupplierCode From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode) = (Select SupplierCode From SRM_ProcurementItem Where Id = '#[RefTableName.ID]#')))", Reason4NotAllowedDelete = "尚有未审核的外协单制作明细引用当前采购主项，不可删除。")]
        public string Acc4ProcItemCode
        {
            get
            {
                return mAcc4ProcItemCode;
            }
            set
            {
                mAcc4ProcItemCode = value;
            }
        }

        /// <summary>
        /// 采购主项名称
        /// </summary>
        private string mAcc4ProcItemName = string.Empty;
        /// <summary>
        /// 采购主项名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购主项名称")]//采购主项名称
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4ProcItemName
        {
            get
            {
                return mAcc4ProcItemName;
            }
            set
            {
                mAcc4ProcItemName = value;
            }
        }

        /// <summary>
        /// 采购子项编号
        /// </summary>
        private string mProcItemSubCode = string.Empty;
        /// <summary>
        /// 采购子项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项编号")]//采购子项编号
        [ModelPropertyData(DataLength = 20, DefaultValue = "", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "ProcurementItemSub", RelatedConditions = "((Select SupplierCode From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode) = (Select SupplierCode From SRM_ProcurementItemSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "ProcurementItemSub", CheckConditions = "((Select IsChecked From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode)='0' and ((Select SupplierCode From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode) = (Select SupplierCode From SRM_ProcurementItemSub Where Id = '#[RefTableName.ID]#')) )", Reason4NotAllowedDelete = "尚有未审核的外协单制作明细引用当前采购子项，不可删除。")]
        public string ProcItemSubCode
        {
            get
            {
                return mProcItemSubCode;
            }
            set
            {
                mProcItemSubCode = value;
            }
        }

        /// <summary>
        /// 采购子项名称
        /// </summary>
        private string mAcc4ProcItemSubName = string.Empty;
        /// <summary>
        /// 采购子项名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项名称")]//采购子项名称
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4ProcItemSubName
        {
            get
            {
                return mAcc4ProcItemSubName;
            }
            set
            {
                mAcc4ProcItemSubName = value;
            }
        }

        /// <summary>
        /// 采购子项单位
        /// </summary>
        private string mAcc4ProcItemSubUnit = string.Empty;
        /// <summary>
        /// 采购子项单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项单位")]//采购子项单位
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Acc4ProcItemSubUnit
        {
            get
            {
                return mAcc4ProcItemSubUnit;
            }
            set
            {
                mAcc4ProcItemSubUnit = value;
            }
        }

        /// <summary>
        /// 采购子项定价量级
        /// </summary>
        private string mAcc4ProcItemSubNumberScope = string.Empty;
        /// <summary>
        /// 采购子项定价量级
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购子项定价量级")]//采购子项定价量级
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = true)]
        public string Acc4ProcItemSubNumberScope
        {
            get
            {
                return mAcc4ProcItemSubNumberScope;
            }
            set
            {
                mAcc4ProcItemSubNumberScope = value;
            }
        }

        /// <summary>
        /// 采购单价
        /// </summary>
        private decimal mPurchasePrice = 0.0000M;
        /// <summary>
        /// 采购单价
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购单价")]//采购单价
        [ModelPropertyData(DefaultValue = 0.0000, IsAllowNull = false)]
        public decimal PurchasePrice
        {
            get
            {
                return mPurchasePrice;
            }
            set
            {
                mPurchasePrice = value;
            }
        }

        /// <summary>
        /// 制作份数
        /// </summary>
        private int mCopys = 1;
        /// <summary>
        /// 制作份数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作份数")]//制作份数
        [ModelPropertyData(DefaultValue = 1, IsAllowNull = false)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public int Copys
        {
            get
            {
                return mCopys;
            }
            set
            {
                // Changing the copy count also overwrites Number. Any Number set earlier by hand
                // is replaced by the evaluated expression times the new copy count.
                mCopys = value;
                string expressionStr = NumberExpression;
                // An empty or null expression counts as "1" here, so Number becomes simply Copys
                // rounded. The NumberExpression setter passes its value to the evaluator without
                // this substitution.
                if (string.IsNullOrEmpty(expressionStr))
                    expressionStr = "1";

                // The second argument 0.0m is passed on to MathHelper.ComputeExpressionWithMath
                // together with the expression text. The decimal it returns is the per-copy
                // quantity.
                decimal result = MathHelper.ComputeExpressionWithMath(expressionStr, 0.0m);
                // The result is rounded to three decimals, with halves rounded away from zero. For
                // example, if the expression evaluates to 1.23456 and Copys is 2, then 2.46912
                // becomes 2.469, and 0.3335 times 1 becomes 0.334.
                Number = Math.Round((result * mCopys), 3, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// 制作明细，计量表达式。
        /// </summary>
        private string mNumberExpression = "1";
        /// <summary>
        /// 制作明细，计量表达式。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计量明细")]//计量明细
        [ModelPropertyData(DefaultValue = "1", IsAllowNull = false, DataLength = 1000)]
        public string NumberExpression
        {
            get
            {
                return mNumberExpression;
            }
            set
            {
                // The new text is stored first, because the next line reads it back through the
                // NumberExpression getter.
                mNumberExpression = value;

                // The expression is evaluated with whatever mCopys holds at this moment. Setting
                // Copys before NumberExpression, or the other way round, ends with the same Number
                // only because both setters recompute it.
                decimal result = MathHelper.ComputeExpressionWithMath(NumberExpression, 0.0m);

                // Number is assigned through its property, so a later direct assignment to Number,
                // as AE_GetModelInstance does, overrides this computed value.
                Number = Math.Round((result * mCopys), 3, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// 制作数量
        /// </summary>
        private decimal mNumber = 0.000M;
        /// <summary>
        /// 制作数量
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作数量")]//制作数量
        [ModelPropertyData(DefaultValue = 0.000, IsAllowNull = false)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Number
        {
            get
            {
                return mNumber;
            }
            set
            {
                mNumber = value;
            }
        }

        /// <summary>
        /// 成品尺寸
        /// </summary>
        private string mProductSize = string.Empty;
        /// <summary>
        /// 成品尺寸
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成品尺寸")]//成品尺寸
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ProductSize
        {
            get
            {
                return mProductSize;
            }
            set
            {
                // A value longer than 100 characters is dropped without any error, and the
                // previous size is kept. Null is accepted and stored.
                if (value != null && value.Length > 100)
                    return;
                // Only values of 100 characters or fewer reach this assignment, which matches the
                // DataLength of 100 declared on the property.
                mProductSize = value;
            }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        private string mRemark = string.Empty;
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]//说明备注
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string Remark
        {
            get
            {
                return mRemark;
            }
            set
            {
                // This follows the same rule as ProductSize. Text over 100 characters is ignored
                // silently and the old remark stays, while null is stored as is.
                if (value != null && value.Length > 100)
                    return;
                mRemark = value;
            }
        }

        /// <summary>
        /// 创建人员编号
        /// </summary>
        private string mSys4CreateUserCode = string.Empty;
        /// <summary>
        /// 创建人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建人员编号")]//创建人员编号
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From PPM_OutSourcingBill Where PPM_OutSourcingBill.Code = PPM_OutSourcingBillDetail.ParentBillCode)='0'", Reason4NotAllowedDelete = "尚有未审核的外协单制作明细是由当前用户创建的，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4CreateUserCode
        {
            get
            {
                return mSys4CreateUserCode;
            }
            set
            {
                mSys4CreateUserCode = value;
            }
        }

        /// <summary>
        /// 创建人员名称 (关联创建人员编号)
        /// </summary>
        private string mAcc4Sys4CreateUserName = string.Empty;
        /// <summary>
        /// 创建人员名称 (关联创建人员编号)
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建人员名称")]//创建人员名称
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4Sys4CreateUserName
        {
            get
            {
                return mAcc4Sys4CreateUserName;
            }
            set
            {
                mAcc4Sys4CreateUserName = value;
            }
        }

        #endregion

        #region 非数据库属性

        /// <summary>
        /// 不保存数据库操作。引用的外协单。
        /// </summary>
        private OutSourcingBill mNOSAVE_ParentOutSourcingBill = null;

        #endregion

        #region 非数据库属性方法 读取

        /// <summary>
        /// 不保存数据库操作。引用的外协单。
        /// </summary>
        public OutSourcingBill NOSAVE_ParentOutSourcingBill
        {
            get
            {
                return mNOSAVE_ParentOutSourcingBill;
            }
            set
            {
                mNOSAVE_ParentOutSourcingBill = value;
            }
        }

        /// <summary>
        /// 基础属性【外协单制作明细】 不保存数据库操作。小计[采购金额]
        /// </summary>
        public decimal NOSAVE_SubTotal4PurchasePrices
        {
            get
            {
                try
                {
                    // The subtotal is Number times PurchasePrice, rounded to two decimals with
                    // halves away from zero. For example, 12.345 × 1.5 = 18.5175 gives 18.52. It
                    // is recomputed on every read and never stored.
                    return Math.Round((Number * PurchasePrice), 2, MidpointRounding.AwayFromZero);
                }
                catch (System.OverflowException)
                {
                    // If the decimal product overflows, this getter shows a modal message box and
                    // the subtotal reads as 0. Any code that reads this property can therefore
                    // open a dialog.
                    MessageBox.Show("数值发生异常。\r\n可能因为指定了过大的数字造成的。");
                    return 0M;
                }
                catch
                {
                    // Any other exception is handled the same way: a generic message box, then a
                    // subtotal of 0.
                    MessageBox.Show("数值发生未知异常。");
                    return 0M;
                }
            }
        }

        /// <summary>
        /// 基础属性【外协单制作明细】 状态显示 GPM 毛利率 格式： 30% 不保存数据库操作。
        /// </summary>
        public string NOSAVE_SUM4GPM
        {
            get
            {
                //工单明细不存在，直接返回。说明（工单明细示例文代不存在 NOSAVE_JobBillDetails的初始化。）
                if (mNOSAVE_JobBillDetails == null)
                {
                    // This checks the backing field rather than the property, so reading the
                    // margin does not create the lazy list. A detail whose job list was never
                    // assigned shows an empty margin.
                    return string.Empty;
                }
                else
                {
                    try
                    {
                        // The receive total is read back from its string form and parsed with
                        // Convert.ToDecimal. An empty string, which means no job details or a zero
                        // sum, is treated as 0.
                        decimal sumJobBillDetailPrice = string.IsNullOrEmpty(NOSAVE_JobBillDetails_SUM4RecievePrices) ? 0.00M : Convert.ToDecimal(NOSAVE_JobBillDetails_SUM4RecievePrices);
                        // A zero receive total returns empty before the division, so the margin
                        // never divides by zero.
                        if (sumJobBillDetailPrice == 0.00M) return string.Empty;

                        decimal sumOSBillDetailPrice = NOSAVE_SubTotal4PurchasePrices;
                        decimal corrPrice = sumJobBillDetailPrice - sumOSBillDetailPrice;
                        // The margin is (receive − purchase) / receive × 100, converted to Int16
                        // by rounding to the nearest integer. For example, receive 200 and
                        // purchase 150 give 50 / 200 × 100 = 25, so the result is "25%". A
                        // purchase above receive gives a negative percentage.
                        decimal rt = Convert.ToInt16((decimal)100 * corrPrice / sumJobBillDetailPrice);

                        return string.Format("{0}%", rt);
                    }
                    catch
                    {
                        // Parse failures, and results outside the Int16 range, end up here and
                        // show an empty margin instead of throwing.
                        return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 此属性不作为数据库读写。基础属性【工单制作明细】 不保存数据库操作。标识显示 对应的工单制作明细。
        /// </summary>
        private ArrayList mNOSAVE_JobBillDetails = null;
        /// <summary>
        /// 此属性不作为数据库读写。基础属性【工单制作明细】 不保存数据库操作。标识显示 对应的工单制作明细。
        /// </summary>
        public ArrayList NOSAVE_JobBillDetails
        {
            get
            {
                // The list is created on first read, so this getter always returns a list and
                // never null. An assigned null is replaced on the next read.
                if (mNOSAVE_JobBillDetails == null)
                    mNOSAVE_JobBillDetails = new ArrayList();

                return mNOSAVE_JobBillDetails;
            }
            set
            {
                mNOSAVE_JobBillDetails = value;
            }
        }

        /// <summary>
        /// 基础属性【工单制作明细】 不保存数据库操作。工单制作明细数目显示 对应的工单制作明细。工单明细不存在，返回：string.Empty。
        /// </summary>
        public string NOSAVE_JobBillDetails_Count
        {
            get
            {
                if (NOSAVE_JobBillDetails == null)
                {
                    return string.Empty;
                }
                else
                {
                    // A count of zero is shown as an empty string, not "0", so empty cells stay
                    // blank.
                    return NOSAVE_JobBillDetails.Count == 0 ? string.Empty : NOSAVE_JobBillDetails.Count.ToString();
                }
            }
        }

        /// <summary>
        /// 基础属性【工单制作明细】 不保存数据库操作。取工单制作明细。示例 对应的工单制作明细缩略图 对应的工单制作明细。  如果没有图片，返回null值。
        /// </summary>
        public byte[] NOSAVE_JobBillDetails_Thumbnail
        {
            get
            {
                if (NOSAVE_JobBillDetails == null)
                {
                    return null;
                }
                else
                {
                    // Each element is cast to JobBillDetail while the loop runs. The first detail
                    // whose document bytes are non-empty supplies the thumbnail, and later details
                    // are not looked at.
                    foreach (JobBillDetail jbd in NOSAVE_JobBillDetails)
                    {
                        byte[] bytesArray = jbd.NOSAVE_Byte4Document;
                        if (bytesArray != null && bytesArray.Length > 0)
                        {
                            return bytesArray;
                        }
                    }

                    // Null means that none of the attached job details carries document bytes.
                    return null;
                }
            }
        }


        /// <summary>
        /// 取缩略图文件的物理位置（对应工单明细物理文件）  对应的工单制作明细。  如果没有图片，返回空字符串。
        /// </summary>
        public string NOSAVE_JobBillDetails_Thumbnail_FilePath
        {
            get
            {
                if (NOSAVE_JobBillDetails == null)
                {
                    return null;
                }
                else
                {
                    try
                    {
                        // This searches in the same order as NOSAVE_JobBillDetails_Thumbnail, so
                        // the path normally belongs to the same detail whose bytes that property
                        // returns.
                        foreach (JobBillDetail jbd in NOSAVE_JobBillDetails)
                        {
                            byte[] bytesArray = jbd.NOSAVE_Byte4Document;
                            if (bytesArray != null && bytesArray.Length > 0)
                            {
                                // A detail that has bytes but no document entries is skipped, and
                                // the search moves on to the next detail.
                                if (jbd.NOSAVE_ExList4Document.List.Count > 0)
                                {
                                    // Only the first document entry is looked at. If it is not a
                                    // JobBillDetailDocument, the cast gives null and the loop goes
                                    // on to the next detail.
                                    JobBillDetailDocument jbdd = jbd.NOSAVE_ExList4Document.List[0] as JobBillDetailDocument;
                                    if (jbdd != null)
                                    {
                                        return jbdd.FilePath;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Any exception during the search, such as a missing document list,
                        // results in an empty path rather than an error.
                        return string.Empty;
                    }

                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 基础属性【工单制作明细】 不保存数据库操作。统计：工单制作数量 对应的工单制作明细必须存在，否则返回：string.Empty。
        /// </summary>
        public string NOSAVE_JobBillDetails_SUM4Numbers
        {
            get
            {
                //工单明细不存在，直接返回。说明（工单明细示例文代不存在 NOSAVE_JobBillDetails的初始化。）
                if (NOSAVE_JobBillDetails == null)
                {
                    return string.Empty;
                }
                else
                {
                    // This builds zero with a scale of three (0.000). Decimal addition keeps the
                    // larger scale, so a sum of the whole numbers 2 and 3 prints as "5.000".
                    decimal rt = new decimal(0, 0, 0, false, 3);
                    foreach (JobBillDetail jbd in NOSAVE_JobBillDetails)
                    {
                        rt += jbd.Number;
                    }

                    // A zero total is shown as empty. Quantities that cancel to zero are therefore
                    // shown the same way as no quantities at all.
                    return rt == 0.00M ? string.Empty : rt.ToString();
                }
            }
        }

        /// <summary>
        /// 基础属性【工单制作明细】 不保存数据库操作。统计：收款总额　工单制作金额  对应的工单制作明细必须存在，否则返回：string.Empty。
        /// </summary>
        public string NOSAVE_JobBillDetails_SUM4RecievePrices
        {
            get
            {
                //工单明细不存在，直接返回。说明（工单明细示例文代不存在 NOSAVE_JobBillDetails的初始化。）
                if (NOSAVE_JobBillDetails == null)
                {
                    return string.Empty;
                }
                else
                {
                    // The sum starts at 0.000 for the same reason as the quantity sum, so the
                    // string always carries at least three decimals.
                    decimal rt = new decimal(0, 0, 0, false, 3);
                    foreach (JobBillDetail jbd in NOSAVE_JobBillDetails)
                    {
                        rt += jbd.NOSAVE_SubTotal4RecievePrices;
                    }

                    // NOSAVE_SUM4GPM parses this string back into a decimal, so an empty result
                    // here means a blank margin there.
                    return rt == 0.00M ? string.Empty : rt.ToString();
                }
            }
        }

        #endregion

        #region 通用方法

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public OutSourcingBillDetail()
        {
            mJobBillDetailIds = string.Empty;
            mProcItemSubCode = string.Empty;
            mAcc4ProcItemCode = string.Empty;
            mAcc4ProcItemName = string.Empty;
            mAcc4ProcItemSubName = string.Empty;
            mAcc4ProcItemSubUnit = string.Empty;
            mPurchasePrice = 0.0000m;
            // Number starts at 1 here, not at the 0.000 given by the field initializer. This
            // matches Copys = 1 and the expression "1", so a new line begins as one unit.
            mNumber = 1m;
            mCopys = 1;
            // The backing fields are assigned directly. No setter runs, so Number is not
            // recomputed during construction.
            mNumberExpression = "1";

            mProductSize = string.Empty;
            mRemark = string.Empty;
            

            mSys4CreateUserCode = string.Empty;
            mAcc4Sys4CreateUserName = string.Empty;
        }

        /// <summary>
        /// 计算属性。
        /// </summary>
        public override void OnCompute()
        {
            try
            {
                // A negative purchase price is made positive, for example −12.5 becomes 12.5. It
                // is written to the field directly, so no setter logic runs.
                if (mPurchasePrice < 0.0000M) mPurchasePrice = Math.Abs(mPurchasePrice);
            }
            catch (Exception ex)
            {
                // Errors here are only written to debug output and are not passed to the caller.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 主键、必填字段验证并初步验证并初步验证业务是否可递交。
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // A line with a sub-item code passes this check. Without one, it needs at least
                // one of the item name and the sub-item name.
                if(string.IsNullOrEmpty(ProcItemSubCode))
                {
                    if (string.IsNullOrEmpty(Acc4ProcItemName) && string.IsNullOrEmpty(Acc4ProcItemSubName))
                    {
                        // A line with no sub-item code and neither name filled in is refused
                        // before the base checks run.
                        return false;
                    }
                }
                  
                // When this class's own rule passes, the base class's checks decide.
                return base.Ready4Commit;
            }
        }

        /// <summary>
        /// 基础属性【基础资料】 检查数据是否发生变化。如果发生变化返回true反之返回false
        /// </summary>
        /// <returns></returns>
        public override bool DataHasChanged()
        {
            // No extra fields are compared here, so the result is exactly the base class's change
            // check.
            if (base.DataHasChanged()) return true;
            return false;
        }

        /// <summary>
        /// 发现对象状态发生变化的报告(用于用户管理数据修改日志)。
        /// </summary>
        /// <param name="isIncludeKeyPropertyInfo">是否包含主要字段变化。</param>
        /// <returns>LOG字符串。</returns>
        public override string DataEditReport(bool isIncludeKeyPropertyInfo = false)
        {
            // An unchanged object yields an empty report without calling the base report.
            if (!DataHasChanged()) return string.Empty;

            try
            {
                StringBuilder sb = new StringBuilder();

                // The base report is wrapped with AppendLine, so the returned text ends with an
                // extra newline.
                sb.AppendLine(base.DataEditReport(isIncludeKeyPropertyInfo));

                return sb.ToString();
            }
            catch
            {
                // If building the report fails, the plain base report is returned without the
                // extra line break.
                return base.DataEditReport(isIncludeKeyPropertyInfo);
            }
        }

        #endregion

        #region 数据库相关函数

        /// <summary>
        /// 返回一个从数据表的DataRow构建的模型列表框编辑元素。
        /// </summary>
        /// <param name="row">当前数据表的数据行。</param>
        /// <returns>模型列表框编辑元素。</returns>
        public static OutSourcingBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                OutSourcingBillDetail instance = new OutSourcingBillDetail();
                // IsNew is cleared so the instance counts as an existing database row and not as a
                // pending insert.
                instance.IsNew = false;

                // The Id column is read through its string form and parsed into a Guid. Text that
                // does not parse throws, and the catch handles it.
                instance.Id = new Guid(row["Id"].ToString());
                instance.ParentBillCode = row["ParentBillCode"].ToString();//父单据编号
                instance.ProcItemSubCode = row["ProcItemSubCode"].ToString();
                instance.Acc4ProcItemCode = row["Acc4ProcItemCode"].ToString();
                instance.Acc4ProcItemName = row["Acc4ProcItemName"].ToString();
                instance.Acc4ProcItemSubName = row["Acc4ProcItemSubName"].ToString();
                instance.Acc4ProcItemSubUnit = row["Acc4ProcItemSubUnit"].ToString();
                instance.Acc4ProcItemSubNumberScope = row["Acc4ProcItemSubNumberScope"].ToString();
                // These direct casts throw on DBNull or on a different column type. The catch then
                // logs the error and the whole row gives null.
                instance.PurchasePrice = (decimal)row["PurchasePrice"];
                // Copys is set before NumberExpression, and both setters recompute Number. The
                // stored Number is assigned afterwards, so the database value is what remains.
                instance.Copys = (int)row["Copys"];
                instance.NumberExpression = row["NumberExpression"].ToString();
                // This overwrites the Number just computed by the setters with the saved value,
                // even if the two differ.
                instance.Number = (decimal)row["Number"];
                instance.ProductSize = row["ProductSize"].ToString(); //成品尺寸

                instance.JobBillDetailIds = row["JobBillDetailIds"].ToString();
                instance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString(); //创建人员编号
                instance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString(); //创建人员名称 (关联创建人员编号)
                instance.Remark = row["Remark"].ToString(); //说明备注

                instance.InnerOrder = (int)row["InnerOrder"]; //同父内排序
                // ShopCode is converted through StoneConvert with 0 passed as its fallback, unlike
                // the other number columns, which are cast directly.
                instance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0); //产生门店编号
                instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"]; //创建时间
                instance.Sys4Version = (long)row["Sys4Version"]; //[系统]列更新版本
                instance.Sys4EditVersion = (int)row["Sys4EditVersion"]; //[系统]编辑版本（更新行）

                return instance;
            }
            catch (Exception ex)
            {
                // Any failure while mapping a row is logged under this method's name, and null is
                // returned instead of throwing.
                ExceptionHelper.RecordException(ex, "PPM_OutSourcingBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 返回一个从数据表的DataRow构建的模型列表框编辑元素。
        /// </summary>
        /// <param name="table">当前数据表的数据。</param>
        /// <returns>模型列表框编辑元素。</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList modelArray = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to convert gives null and is left out, so the list can hold
                    // fewer items than the table has rows.
                    if (AE_GetModelInstance(row) is OutSourcingBillDetail item) modelArray.Add(item);
                }

                return modelArray;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_OutSourcingBillDetail.AE_GetModelInstance(DataTable table)");
                // Only an exception outside the per-row conversion reaches this catch, for example
                // a null table. The caller then gets null, not an empty list.
                return null;
            }
        }

        /// <summary>
        /// 返回一个从数据表的DataRow构建的泛型列表。
        /// </summary>
        /// <param name="table">当前数据表的数据。</param>
        /// <returns>模型列表框编辑元素。</returns>
        public static IList<OutSourcingBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<OutSourcingBillDetail> modelArray = new List<OutSourcingBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    // Failed rows are skipped here in the same way as in the ArrayList overload.
                    if (AE_GetModelInstance(row) is OutSourcingBillDetail item) modelArray.Add(item);
                }

                return modelArray;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_OutSourcingBillDetail.AE_GetModelInstanceIList");
                // A null return here means the table itself could not be iterated.
                return null;
            }
        }

        /// <summary>
        /// 获取插入数据库的SQL文。
        /// </summary>
        /// <returns>SQL文字符串。</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the @ names must match AE_GetInsertSqlParameters one for one. A
            // column added here without its parameter makes the insert fail.
            return "INSERT INTO [PPM_OutSourcingBillDetail] ([Id],[ParentBillCode],[ProcItemSubCode],[Acc4ProcItemCode],[Acc4ProcItemName],[Acc4ProcItemSubName],[Acc4ProcItemSubUnit],[Acc4ProcItemSubNumberScope],[PurchasePrice],[Copys],[NumberExpression],[Number],[ProductSize],[JobBillDetailIds],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Remark],[InnerOrder],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@ProcItemSubCode,@Acc4ProcItemCode,@Acc4ProcItemName,@Acc4ProcItemSubName,@Acc4ProcItemSubUnit,@Acc4ProcItemSubNumberScope,@PurchasePrice,@Copys,@NumberExpression,@Number,@ProductSize,@JobBillDetailIds,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Remark,@InnerOrder,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";

        }

        /// <summary>
        /// 获取插入数据库的SQL文。
        /// </summary>
        /// <returns>SQL文参数。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the backing fields and not through the properties. The stored
            // Number is saved exactly as held, without being recomputed.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("ParentBillCode", mParentBillCode),
                new SqlParameter("ProcItemSubCode", mProcItemSubCode),
                new SqlParameter("Acc4ProcItemCode", mAcc4ProcItemCode),
                new SqlParameter("Acc4ProcItemName", mAcc4ProcItemName),
                new SqlParameter("Acc4ProcItemSubName", mAcc4ProcItemSubName),
                new SqlParameter("Acc4ProcItemSubUnit", mAcc4ProcItemSubUnit),
                new SqlParameter("Acc4ProcItemSubNumberScope", mAcc4ProcItemSubNumberScope),
                new SqlParameter("PurchasePrice", mPurchasePrice),
                new SqlParameter("Copys",mCopys),
                new SqlParameter("NumberExpression",mNumberExpression),
                new SqlParameter("Number",mNumber),
                new SqlParameter("ProductSize", mProductSize),
                new SqlParameter("JobBillDetailIds", mJobBillDetailIds),
                new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
                new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
                new SqlParameter("Remark", mRemark),
                new SqlParameter("InnerOrder", mInnerOrder),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                new SqlParameter("Sys4Version", Sys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取模型单删除单行的SQL字符串。
        /// </summary>
        /// <returns>SQL文字符串。</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString. The caller must bind
            // AE_GetPrimaryKeySqlParameters so that @PK_Id has a value.
            return string.Format("Delete From [PPM_OutSourcingBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        ///  获取模型单删除单行的SQL文。对应（AE_GetPrimaryKeySqlString）。
        /// </summary>
        /// <returns>SQL文参数。</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id is the only key parameter, and it carries the row's Guid for the delete
            // condition.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)
            };
        }

        /// <summary>
        /// 获取模型单删除单行的SQL文。对应（AE_GetPrimaryKeySqlParameters）。
        /// </summary>
        /// <returns>SQL文字符串。</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // This is matched by the single PK_Id parameter. Changing the name here requires the
            // same change in AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
