/*
 * Holds one line of a penalty slip, mapped to HRM_PunishBillDetail and linked to its header
 * through ParentBillCode. A line names a penalty item with its amount, the penalised employee and
 * a count, and stores copies of the item and employee names next to the codes. Ready4Commit
 * accepts a line only when it has an item code, an employee code and a positive count. Rows load
 * through AE_GetModelInstance and save through the insert builder, and unlike the header a line is
 * deleted by its Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// 惩罚明细实体数据模型
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_PunishBillDetail", TableDescription = "惩罚明细")]
    public class PunishBillDetail : BillDetail
    {
        #region Model

        /// <summary>
        /// Holds the penalty item code, which refers to HRM_Wage4PunishSpec. Its delete check
        /// reaches the header's IsChecked through ParentBillCode, because this table has no
        /// IsChecked column of its own.
        /// </summary>
        private string mPunishSpecCode = string.Empty;
        /// <summary>
        /// 惩罚项目名称
        /// </summary>
        private string mAcc4PunishSpecName = string.Empty;
        /// <summary>
        /// 惩罚金额
        /// </summary>
        private decimal mAcc4PunishSpecAmount = 0.00m;
        /// <summary>
        /// 惩罚员工编号
        /// </summary>
        private string mUserCode = string.Empty;
        /// <summary>
        /// 惩罚员工姓名
        /// </summary>
        private string mAcc4UserName = string.Empty;
        /// <summary>
        /// 惩罚次数
        /// </summary>
        private int mCopys = Convert.ToInt32("1");
        /// <summary>
        /// 说明备注
        /// </summary>
        private string mRemark = string.Empty;

        #endregion Model

        #region ModelPropoties

        /// <summary>
        /// 惩罚项目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚项目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_Wage4PunishSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_Wage4PunishSpec", CheckConditions = "(Select IsChecked From HRM_PunishBill where HRM_PunishBill.Code = HRM_PunishBillDetail.ParentBillCode) = '0'", Reason4NotAllowedDelete = "尚有未审核的“惩罚单”引用当前配置数据，不可删除。")]
        public string PunishSpecCode
        {
            get { return this.mPunishSpecCode; }
            set { this.mPunishSpecCode = value; }
        }

        /// <summary>
        /// 惩罚项目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚项目名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4PunishSpecName
        {
            get { return this.mAcc4PunishSpecName; }
            set { this.mAcc4PunishSpecName = value; }
        }

        /// <summary>
        /// 惩罚金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚金额")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Acc4PunishSpecAmount
        {
            // The amount is held as decimal with 0.00m as its start value, and the load step
            // unboxes it from the row as Decimal.
            get { return this.mAcc4PunishSpecAmount; }
            set { this.mAcc4PunishSpecAmount = value; }
        }

        /// <summary>
        /// 惩罚次数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚次数")]
        [ModelPropertyData(DefaultValue = 1)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public int Copys
        {
            // Copys starts at 1, so a newly added line already meets the count part of
            // Ready4Commit and needs only its item and employee codes filled in.
            get { return this.mCopys; }
            set { this.mCopys = value; }
        }

        /// <summary>
        /// 惩罚员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚员工编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From HRM_PunishBill where HRM_PunishBill.Code = HRM_PunishBillDetail.ParentBillCode) = '0'", Reason4NotAllowedDelete = "尚未未审核的“惩罚单”引用了当前员工，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string UserCode
        {
            // Like the item code, this employee reference blocks deleting the HRM_User row only
            // while the parent slip is unchecked, found through the subquery on ParentBillCode.
            get { return this.mUserCode; }
            set { this.mUserCode = value; }
        }

        /// <summary>
        /// 惩罚员工姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "惩罚员工姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4UserName
        {
            get { return this.mAcc4UserName; }
            set { this.mAcc4UserName = value; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return this.mRemark; }
            set { this.mRemark = value; }
        }

        #endregion ModelPropoties

        #region 构造函数

        public PunishBillDetail() : base()
        {
        }

        #endregion 构造函数
        #region 类属性

        /// <summary>
        /// 是否已经可以提交[只读]
        /// </summary>
        /// <remarks>这里主要是约定特定的规定。
        /// 比如说，进销存单据的明细事项必须有商品编码、数量、销售单价。
        /// 明细事项的数据必须要满足外键关系的设置等。
        /// 满足了这些；调用者就可以把数据提交到服务器进行保存。
        /// 
        /// 获取理想状态下，所有的类都需要重写这个只读类属性。
        /// 这样，就可以让最大化份额的重复性的代码复用了。
        /// 总体的架构就变得容易管理了。
        /// </remarks>
        public override bool Ready4Commit
        {
            // Traces: item "P01", employee "", count 1 gives false; item "P01", employee "U01",
            // count 1 gives true; the same with count 0 gives false. The amount is not tested, so
            // a zero amount still passes.
            get
            {
                //--惩罚单的明细事项必须要有惩罚项目编号、惩罚次数、惩罚员工编号等相关字段的相关数据。
                if (!string.IsNullOrEmpty(this.PunishSpecCode) &&
                    !string.IsNullOrEmpty(this.UserCode) && this.Copys > 0) return true;

                return false;
            }
        }
        #endregion 类属性

        #region 数据处理相关

        /// <summary>
        /// 获取模型对象实例(DataRow)
        /// </summary>
        /// <param name="dr">数据行(DataRow)</param>
        /// <returns>模型对象实例(DataRow)(DataRow)</returns>
        public static PunishBillDetail AE_GetModelInstance(DataRow dr)
        {
            try
            {
                // Fills the fields inherited from BillDetail first, then the line's own fields.
                // Any failed cast drops to the catch and yields null.
                var model = new PunishBillDetail();
                model.IsNew = false;
                // The Id is parsed from its string form, as in the header. It is also the key this
                // line is deleted by.
                model.Id = new Guid(dr["Id"].ToString());
                // ParentBillCode ties the line to a header by that header's Code, which is the
                // header's delete key.
                model.ParentBillCode = dr["ParentBillCode"].ToString();
                // InnerOrder must be a non-null int column, because it is unboxed directly to
                // Int32.
                model.InnerOrder = (Int32)dr["InnerOrder"];
                model.Sys4CreateTime = (DateTime)dr["Sys4CreateTime"];
                model.Sys4Version = (Int64)dr["Sys4Version"];
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(dr["ShopCode"], 0);
                model.PunishSpecCode = dr["PunishSpecCode"].ToString();
                model.Acc4PunishSpecName = dr["Acc4PunishSpecName"].ToString();
                // The amount must be a non-null column that comes back as Decimal; a null value
                // throws here.
                model.Acc4PunishSpecAmount = (Decimal)dr["Acc4PunishSpecAmount"];
                model.UserCode = dr["UserCode"].ToString();
                model.Acc4UserName = dr["Acc4UserName"].ToString();
                // Copys is unboxed as Int32, so the column must be a non-null int.
                model.Copys = (Int32)dr["Copys"];
                model.Remark = dr["Remark"].ToString();
                model.Sys4EditVersion = (Int32)dr["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_PunishBillDetail.AE_GetModelInstance");
                // A row that fails to map gives null. The list loaders below leave that row out.
                return null;
            }
        }

        /// <summary>
        /// 获取模型对象实例(DataTable)
        /// </summary>
        /// <param name="table">表(DataTable)</param>
        /// <returns>模型对象实例(DataTable)(ArrayList)</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Each row is mapped by the single-row overload, so the result keeps one entry per
                // readable row; a row that failed is left out.
                System.Collections.ArrayList r = new System.Collections.ArrayList();

                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is PunishBillDetail item) r.Add(item);
                }

                return r;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_PunishBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取模型对象实例(DataTable)
        /// </summary>
        /// <param name="table">表(DataTable)</param>
        /// <returns>模型对象实例(DataTable)(IList)</returns>
        public static IList<PunishBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // A typed version of the loader above. A failing row is still left out,
                // and a null table is caught and returns null.
                IList<PunishBillDetail> r = new List<PunishBillDetail>();

                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is PunishBillDetail item) r.Add(item);
                }

                return r;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "HRM_PunishBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取数据库插入SQL字符串
        /// </summary>
        /// <returns>数据库插入SQL字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists 14 columns and 14 placeholders in the same order, and each placeholder needs a
            // parameter of the same name from AE_GetInsertSqlParameters.
            return "INSERT INTO [HRM_PunishBillDetail] ([Id],[ParentBillCode],[InnerOrder],[Sys4CreateTime],[Sys4Version],[ShopCode],[PunishSpecCode],[Acc4PunishSpecName],[Acc4PunishSpecAmount],[UserCode],[Acc4UserName],[Copys],[Remark],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@InnerOrder,@Sys4CreateTime,@Sys4Version,@ShopCode,@PunishSpecCode,@Acc4PunishSpecName,@Acc4PunishSpecAmount,@UserCode,@Acc4UserName,@Copys,@Remark,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取数据库插入SQL参数集合
        /// </summary>
        /// <returns>数据库插入SQL参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are taken from the backing fields, with creation time, version and shop code
            // coming from the _…Var fields. ParentBillCode carries the link to the header row.
            return new SqlParameter[] 
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("ParentBillCode", this.mParentBillCode),
                new SqlParameter("InnerOrder", this.mInnerOrder),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                new SqlParameter("Sys4Version", this.mSys4Version),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("PunishSpecCode", this.mPunishSpecCode),
                new SqlParameter("Acc4PunishSpecName", this.mAcc4PunishSpecName),
                new SqlParameter("Acc4PunishSpecAmount", this.mAcc4PunishSpecAmount),
                new SqlParameter("UserCode", this.mUserCode),
                new SqlParameter("Acc4UserName", this.mAcc4UserName),
                new SqlParameter("Copys", this.mCopys),
                new SqlParameter("Remark", this.mRemark),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获取数据库删除SQL字符串
        /// </summary>
        /// <returns>数据库删除SQL字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Gives "Delete From [HRM_PunishBillDetail] Where [Id]=@PK_Id", to be run with
            // AE_GetPrimaryKeySqlParameters. Only this one line is removed, and its sibling lines
            // stay.
            return string.Format("Delete From [HRM_PunishBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取数据库主键SQL参数集合
        /// </summary>
        /// <returns>数据库主键SQL参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Lines are keyed by their Guid Id, while the header is keyed by Code, so each line
            // can be deleted on its own.
            return new SqlParameter[] 
            {
                new SqlParameter("PK_Id", this.mId)
            };
        }

        /// <summary>
        /// 获取数据库主键SQL字符串
        /// </summary>
        /// <returns>数据库主键SQL字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion 数据处理相关
    }
}
