using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// Detail line of a bonus-points exchange bill, mapped to the CRM_BonusPointsExchangeBillDetail
    /// table, with each row naming one exchange item, its per-unit points and a quantity. Rows come
    /// in through the static AE_GetModelInstance overloads and go out through the insert, delete
    /// and primary-key SQL builders, which share the base bill-detail fields (Id, ParentBillCode,
    /// InnerOrder and the Sys4 fields) with this class's own columns.
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(TableDescription = "积分兑换明细", TableName = "CRM_BonusPointsExchangeBillDetail", DatabaseAppName = "Wellario.EMS.Models")]
    public class BonusPointsExchangeBillDetail : BillDetail
    {
        /// <summary>
        /// 以下变量已经经过序列化处理。<see cref="System.Xml.Serialization.XmlSerializer"/>
        /// </summary>
        #region 变量区
        private string mExchangeCode = string.Empty;
        private string mAcc4ExName = string.Empty;
        /// <summary>
        /// Points charged for one unit of the exchange item; it is multiplied by the quantity in
        /// NOSAVE_SubTotal.
        /// </summary>
        private long mAcc4ExBP = 0;
        /// <summary>
        /// Quantity exchanged; as an int it is widened to long when multiplied by the points in
        /// NOSAVE_SubTotal.
        /// </summary>
        private int mExchangeNumber = 0;
        private string mRemark = string.Empty;
        private string mAcc4ExMaterialCode = string.Empty;
        #endregion

        #region 基础属性区
        /// <summary>
        /// 兑换项目编号。序号:0;
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "兑换项目编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_BonusPointsExchangeSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_BonusPointsExchangeSpec", CheckConditions = "(Select IsChecked From CRM_BonusPointsExchangeBill Where CRM_BonusPointsExchangeBill.Code = CRM_BonusPointsExchangeBillDetail.ParentBillCode)='0' ",
            Reason4NotAllowedDelete = "尚有未审核的“积分兑换单”引用当前兑换项目，不可删除。")]
        public string ExchangeCode
        {
            // The delete-check attribute above links this code to CRM_BonusPointsExchangeSpec, and
            // its condition picks only the details whose parent bill, found by ParentBillCode, has
            // IsChecked equal to '0'.
            get { return mExchangeCode; }
            set { mExchangeCode = value; }
        }
        /// <summary>
        /// 兑换项目名称。序号:1;
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "兑换项目名称")]
        public string Acc4ExName
        {
            get { return mAcc4ExName; }
            set { mAcc4ExName = value; }
        }
        /// <summary>
        /// 兑换单项积分。序号:2;
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "兑换单项积分")]
        public long Acc4ExBP
        {
            get { return mAcc4ExBP; }
            set { mAcc4ExBP = value; }
        }
        /// <summary>
        /// 兑换数量。序号:3;
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "兑换数量")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public int ExchangeNumber
        {
            get { return mExchangeNumber; }
            set { mExchangeNumber = value; }
        }
        /// <summary>
        /// 说明备注。序号:4;
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "说明备注")]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        /// <summary>
        /// 耗材编号。序号:5;
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "耗材编号")]
        public string Acc4ExMaterialCode
        {
            get { return mAcc4ExMaterialCode; }
            set { mAcc4ExMaterialCode = value; }
        }
        #endregion

        #region 导航属性区
        /// <summary>
        /// 兑换扣分小计
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "兑换扣分小计")]
        public long NOSAVE_SubTotal
        {
            // Computed on every read and never stored, since the insert SQL has no column for it;
            // for example, 3 units at 200 points each give 600, and the int quantity is promoted
            // so the product is a long.
            get { return (mExchangeNumber * mAcc4ExBP); }
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 默认构造函数。
        /// <para>请注意这个序列化是必须的。</para>
        /// </summary>
        public BonusPointsExchangeBillDetail()
        {

        }
        #endregion

        #region 属性
        /// <summary>
        /// 当前对象是否已经准备好要提交到数据库机中。
        /// </summary>
        public override bool Ready4Commit
        {
            // A detail with no exchange code cannot be committed whatever the base class says;
            // only when ExchangeCode is non-empty does the base check decide.
            get
            {
                if (String.IsNullOrEmpty(mExchangeCode))
                    return false;
                return base.Ready4Commit;
            }
        }
        #endregion

        #region 数据处理区(根据对应查询语句查询所得)建议重载此方法
        /// <summary>
        /// 属性值的处理方式与属性的类型及数据库字段类型有关
        /// </summary>
        /// <param name="row">一行数据</param>
        /// <returns>实例化后的数据模型</returns>
        public static BonusPointsExchangeBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Every step from here to the return sits inside the try, so any bad column ends
                // in a null result rather than a partly filled model.
                BonusPointsExchangeBillDetail model = new BonusPointsExchangeBillDetail();
                // Marked as not new because it mirrors a row that already exists in the table.
                model.IsNew = false;
                // The Id is parsed from the value's string form, so a missing or malformed value
                // throws here and the method returns null.
                model.Id = new Guid(row["Id"].ToString());
                model.ParentBillCode = (row["ParentBillCode"]).ToString();
                // These direct casts unbox the column values, so they work only when the column
                // types match exactly, and a DBNull or another numeric type throws an
                // InvalidCastException that the catch block below turns into null.
                model.InnerOrder = (int)(row["InnerOrder"]);
                model.Sys4CreateTime = (DateTime)(row["Sys4CreateTime"]);
                model.Sys4Version = (long)(row["Sys4Version"]);
                // Unlike the direct casts around it, ShopCode goes through a conversion helper
                // that is passed 0 as its default value.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], default(int));
                model.ExchangeCode = (row["ExchangeCode"]).ToString();
                model.Acc4ExName = (row["Acc4ExName"]).ToString();
                model.Acc4ExBP = (long)(row["Acc4ExBP"]);
                model.ExchangeNumber = (int)(row["ExchangeNumber"]);
                model.Remark = (row["Remark"]).ToString();
                model.Acc4ExMaterialCode = (row["Acc4ExMaterialCode"]).ToString();
                model.Sys4EditVersion = (int)(row["Sys4EditVersion"]);
                return model;
            }
            catch (Exception exp)
            {
                // The failure is recorded with this method's name as context, and callers get null
                // instead of an exception.
                ExceptionHelper.RecordException(exp, "CRM_BonusPointsExchangeBillDetail.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 根据查询结果获取实例，返回实例列表
        /// </summary>
        /// <param name="table">查询结果集</param>
        /// <returns>泛型列表</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An untyped ArrayList is returned here; AE_GetModelInstanceIList below builds the
                // same result as a typed list.
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows whose conversion returned null fail the type pattern and are skipped,
                    // so the list can hold fewer items than the table has rows.
                    if (AE_GetModelInstance(row) is BonusPointsExchangeBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                // Only errors outside the per-row conversion reach this point, such as a null
                // table, and the whole result then becomes null instead of a partial list.
                ExceptionHelper.RecordException(exp, "CRM_BonusPointsExchangeBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获取泛型实例列表
        /// </summary>
        /// <param name="table">数据视图</param>
        /// <returns>泛型列表</returns>
        public static IList<BonusPointsExchangeBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BonusPointsExchangeBillDetail> list = new List<BonusPointsExchangeBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    // As in the ArrayList overload, rows that fail to convert are dropped silently
                    // after their errors have been recorded.
                    if (AE_GetModelInstance(row) is BonusPointsExchangeBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, "CRM_BonusPointsExchangeBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 实现Getao.Data.Model.IModel接口

        /// <summary>
        /// 获取插入明细实体对应的插入字符串
        /// </summary>
        /// <returns>返回插入数据库语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the placeholders follow the same order as the parameter array
            // built by AE_GetInsertSqlParameters, and the two must be changed together when a
            // column is added or removed.
            return "INSERT INTO [CRM_BonusPointsExchangeBillDetail] ([Id],[ParentBillCode],[InnerOrder],[Sys4CreateTime],[Sys4Version],[ShopCode],[ExchangeCode],[Acc4ExName],[Acc4ExBP],[ExchangeNumber],[Remark],[Acc4ExMaterialCode],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@InnerOrder,@Sys4CreateTime,@Sys4Version,@ShopCode,@ExchangeCode,@Acc4ExName,@Acc4ExBP,@ExchangeNumber,@Remark,@Acc4ExMaterialCode,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取插入明细实体对应的插入数据库语句参数数组
        /// </summary>
        /// <returns>返回插入数据库语句参数数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name must match a placeholder in the insert string; the base-class
            // values are read both through fields such as mId and through properties such as
            // Sys4CreateTime.
            return new SqlParameter[] {
                new SqlParameter("Id", mId),
                new SqlParameter("ParentBillCode",mParentBillCode),
                new SqlParameter("InnerOrder",mInnerOrder),
				new SqlParameter("Sys4CreateTime",Sys4CreateTime),
				new SqlParameter("Sys4Version",Sys4Version),
				new SqlParameter("ShopCode",ShopCode),
                new SqlParameter("ExchangeCode",mExchangeCode),
				new SqlParameter("Acc4ExName",mAcc4ExName),
				new SqlParameter("Acc4ExBP",mAcc4ExBP),
				new SqlParameter("ExchangeNumber",mExchangeNumber),
				new SqlParameter("Remark",mRemark),
				new SqlParameter("Acc4ExMaterialCode",mAcc4ExMaterialCode),
				new SqlParameter("Sys4EditVersion",mSys4EditVersion)
			};
        }

        /// <summary>
        /// 获取删除当前实体对应的删除字符串
        /// </summary>
        /// <returns>返回删除数据库语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must run
            // with the parameters from AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return string.Format("Delete From [CRM_BonusPointsExchangeBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取删除当前实体对应的删除数据库语句参数数组
        /// </summary>
        /// <returns>返回删除数据库语句参数数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Only the Id is bound, so a delete removes exactly one detail row and never the whole
            // bill.
            return new SqlParameter[] {
                new SqlParameter("PK_Id", mId)
			};
        }

        /// <summary>
        /// 获取删除当前实体对应的删除语句的where之后的语句
        /// </summary>
        /// <returns>返回语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The PK_ prefix keeps this placeholder apart from the @Id used in the insert
            // statement.
            return "[Id]=@PK_Id";
        }
        #endregion
    }

}
