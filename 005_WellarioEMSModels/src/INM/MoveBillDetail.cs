/*
 * Represents one line of a stock-move bill as an object that mirrors a row of INM_MoveBillDetail.
 * On top of the id, parent bill code, order and version fields it inherits, it carries the
 * material code, material attributes, move quantity and remark. Callers read rows into instances
 * through the static AE_GetModelInstance overloads, which mark each result as already stored, and
 * write new lines with the paired insert text and parameter array. Deletion pairs the delete text
 * with the primary-key parameters, both keyed on Id. Ready4Commit blocks saving until a material
 * code is set, and NOSAVE_SubTotal derives a rounded line value that is never written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    ///  移库单明细(INM_MoveBillDetail)
    /// </summary>
    [Serializable]
    [ModelDataAttribute(TableName = "INM_MoveBillDetail"
                      , TableDescription = "移库单明细"
                      , DatabaseAppName = "Wellario.EMS.Models")]
    public class MoveBillDetail : BillDetail
    {

        #region 初始化

        /// <summary>
        /// Leaves every field at its initializer value, so a new line starts with empty strings,
        /// zero quantity and price, and a package-to-use rate of 1.00; the loading methods
        /// overwrite all of these from a row.
        /// </summary>
        public MoveBillDetail()
        {
        }

        #endregion

        #region 属性定义

        #region 运行时临时数据属性..

        private decimal mNOSAVE_SubTotal = decimal.Zero;
        /// <summary>
        /// 明细小计，【耗材单价】*【移库数量】
        /// </summary>
        public decimal NOSAVE_SubTotal
        {
            // Computed on every read from the current Number and Acc4MaterialPrice and absent from
            // the insert column list, so it cannot drift from the stored values; for example 3
            // units at 12.345 give 37.035, which rounds away from zero to 37.04.
            get
            {
                // Rounding is applied once to the product, not to the factors, so the price keeps
                // its full precision until the final cent.
                return Math.Round((this.Number * this.Acc4MaterialPrice), 2, MidpointRounding.AwayFromZero);
            }
        }
        #endregion

        #region 固有属性
        /// <summary>
        /// Stays empty until a material is chosen, and Ready4Commit refuses the line while it is
        /// empty.
        /// </summary>
        private string mMaterialCode = string.Empty;

        /// <summary>
        /// The Acc4 fields are read from and written to their own columns of this table, so a
        /// loaded line carries these material values without consulting the material table.
        /// </summary>
        private string mAcc4MaterialName = string.Empty;
        private string mAcc4MaterialSpecification = string.Empty;
        private string mAcc4MaterialUnit = string.Empty;
        /// <summary>
        /// Defaults to zero with six decimal places, matching the DefaultValue declared on
        /// Acc4MaterialPrice; the row reader casts this column directly, so a NULL stored price
        /// makes the row fail to load.
        /// </summary>
        private decimal mAcc4MaterialPrice = 0.000000M;
        private string mAcc4MaterialBrand = string.Empty;
        private string mAcc4MaterialPackageUnit = string.Empty;
        /// <summary>
        /// Defaults to 1.00, the same as its DefaultValue attribute; the row reader also casts this
        /// column straight to decimal, so it must not be NULL.
        /// </summary>
        private decimal mAcc4MaterialPackageToUseRate = 1.00M;
        private string mAcc4MaterialCatalogCode = string.Empty;
        /// <summary>
        /// Number is the one numeric column the row reader tolerates as NULL, loading it as zero
        /// instead of failing.
        /// </summary>
        private decimal mNumber = 0.0000M;
        private string mRemark = string.Empty;
        /// <summary>
        ///   改变数量(INM_MoveBillDetail.Number)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "移库数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0.0000)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
        public decimal Number
        {
            // Number feeds NOSAVE_SubTotal directly, so a new value changes the line total on its
            // next read.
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
        ///   备注(INM_MoveBillDetail.Remark)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get
            {
                return mRemark;
            }
            set
            {
                mRemark = value;
            }
        }

        /// <summary>
        ///   配置子目录编码(INM_MoveBillDetail.Acc4MaterialCatalogCode)
        ///   包含多级编码，一级一班4为，如“A000/A080”，按照耗材编号、耗材名称、规格型号构成长代码，如“A000/A080/1256/666/7555”
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材类别")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 100
        )]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub",
                                        CheckConditions = "ParentBillCode IN (Select Code From INM_MoveBill Where [IsChecked]='0')",
                                        Reason4NotAllowedDelete = "尚有未审核的“移库单”引用当前配置数据，不可删除。")]
        public string Acc4MaterialCatalogCode
        {
            // The delete-check condition attached above matches only detail rows whose
            // ParentBillCode belongs to a move bill with IsChecked '0', so lines on checked bills
            // fall outside that check.
            get
            {
                return mAcc4MaterialCatalogCode;
            }
            set
            {
                mAcc4MaterialCatalogCode = value;
            }
        }

        /// <summary>
        ///   耗材编号(INM_MoveBillDetail.MaterialCode)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材编号")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            IsAllowNull = false,
            DataLength = 50
        )]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material",
                                        CheckConditions = "ParentBillCode IN (Select Code From INM_MoveBill Where [IsChecked]='0')",
                                        Reason4NotAllowedDelete = "尚有未审核的“移库单”引用当前耗材资料，不可删除。")]
        public string MaterialCode
        {
            // Uses the same parent-bill condition as the catalog code, here against INM_Material;
            // the data attribute also declares the column as not nullable with a length of 50.
            get
            {
                return mMaterialCode;
            }
            set
            {
                mMaterialCode = value;
            }
        }

        /// <summary>
        ///   耗材名称(INM_MoveBillDetail.Acc4Name)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材名称")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            IsAllowNull = false,
            DataLength = 100
        )]
        public string Acc4MaterialName
        {
            get
            {
                return mAcc4MaterialName;
            }
            set
            {
                mAcc4MaterialName = value;
            }
        }

        /// <summary>
        ///   耗材规格型号(INM_MoveBillDetail.Acc4Specification)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材规格")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 50
        )]
        public string Acc4MaterialSpecification
        {
            get
            {
                return mAcc4MaterialSpecification;
            }
            set
            {
                mAcc4MaterialSpecification = value;
            }
        }

        /// <summary>
        ///   耗材单位(INM_MoveBillDetail.Acc4Unit)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材单位")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 50
        )]
        public string Acc4MaterialUnit
        {
            get
            {
                return mAcc4MaterialUnit;
            }
            set
            {
                mAcc4MaterialUnit = value;
            }
        }

        /// <summary>
        ///   耗材单价(INM_MoveBillDetail.Acc4Price)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材价格")]
        [ModelPropertyDataAttribute(DefaultValue = 0.000000)]
        public decimal Acc4MaterialPrice
        {
            get
            {
                return mAcc4MaterialPrice;
            }
            set
            {
                mAcc4MaterialPrice = value;
            }
        }

        /// <summary>
        ///   耗材品牌(INM_MoveBillDetail.Acc4Brand)
        ///   耗材品牌
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材品牌")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 100
        )]
        public string Acc4MaterialBrand
        {
            get
            {
                return mAcc4MaterialBrand;
            }
            set
            {
                mAcc4MaterialBrand = value;
            }
        }

        /// <summary>
        /// 包装单位
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材包装单位")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 50
        )]
        public string Acc4MaterialPackageUnit
        {
            get
            {
                return mAcc4MaterialPackageUnit;
            }
            set
            {
                mAcc4MaterialPackageUnit = value;
            }
        }

        /// <summary>
        /// 包装与用料单位比率-入库类单据统一采用包装单价作为移库单价和册低价格（暂不使用其他单价），数量统一采用用料单位数量，所有单据统一出库！
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材用料包装比")]
        [ModelPropertyDataAttribute(DefaultValue = 1.00)]
        public decimal Acc4MaterialPackageToUseRate
        {
            get
            {
                return mAcc4MaterialPackageToUseRate;
            }
            set
            {
                mAcc4MaterialPackageToUseRate = value;
            }
        }

        #endregion

        #endregion

        #region 方法定义

        /// <summary>
        /// 检查当前实体对象是否已满足提交条件
        /// </summary>
        /// <returns>
        /// 返回值为true表示当前单据对象已具备提交到数据库条件，
        /// 返回值为false表示当前单据对象未满足提交到数据库条件，
        /// 等待用户输入相关信息或确认之后才能保存到数据库中。
        /// </returns>
        public override bool Ready4Commit
        {
            get
            {
                // A null or empty material code returns false before the inherited checks run, so
                // a blank line added for editing is never ready, whatever the base requires.
                if (string.IsNullOrEmpty(this.mMaterialCode))
                    return false;
                else
                    return base.Ready4Commit;
            }
        }

        /// <summary>
        /// 将sql数据表中的一行记录转换为指定类型实体对象
        /// </summary>
        /// <param name="row">sql数据库中的一行记录</param>
        /// <returns>
        /// 成功则返回一行转换好的实体对象实例
        /// 异常则记录异常，返回null
        /// </returns>
        public static MoveBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                MoveBillDetail _tempModelInstance = new MoveBillDetail();
                // Marks the instance as loaded from storage rather than freshly created.
                _tempModelInstance.IsNew = false;

                // The id column is read as text and parsed, so a NULL (which becomes an empty
                // string) or a malformed value throws and the catch below returns null.
                _tempModelInstance.Id = new Guid(row["Id"].ToString());
                _tempModelInstance.ParentBillCode = row["ParentBillCode"].ToString();
                // Direct casts like this one require the column to hold exactly that type and to
                // be non-NULL; a DBNull value throws and ends the whole conversion in the catch.
                _tempModelInstance.InnerOrder = (int)row["InnerOrder"];
                _tempModelInstance.MaterialCode = row["MaterialCode"].ToString();
                _tempModelInstance.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                _tempModelInstance.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                _tempModelInstance.Acc4MaterialBrand = row["Acc4MaterialBrand"].ToString();
                _tempModelInstance.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                _tempModelInstance.Acc4MaterialPackageUnit = row["Acc4MaterialPackageUnit"].ToString();
                _tempModelInstance.Acc4MaterialPackageToUseRate = (decimal)row["Acc4MaterialPackageToUseRate"];
                _tempModelInstance.Acc4MaterialPrice = (decimal)row["Acc4MaterialPrice"];
                _tempModelInstance.Acc4MaterialCatalogCode = row["Acc4MaterialCatalogCode"].ToString();
                // Number is checked for DBNull before conversion, so a missing quantity loads as
                // 0.00 instead of failing the row.
                _tempModelInstance.Number = row["Number"] == System.DBNull.Value ? 0.00M : DataConvertHelper.StoneConvert<decimal>(row["Number"], 0.00M);
                _tempModelInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                _tempModelInstance.Sys4Version = (Int64)row["Sys4Version"];
                _tempModelInstance.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                _tempModelInstance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                // String columns go through ToString, which turns a DBNull into an empty string
                // rather than throwing.
                _tempModelInstance.Remark = row["Remark"].ToString();


                return _tempModelInstance;
            }
            catch (Exception ee)
            {
                // Failures are recorded with the method name as context and reach the caller only
                // as a null result.
                ExceptionHelper.RecordException(ee, "INM_MoveBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 将sql数据表DataTable(包含多行数据)转化为实体类对象ArrayList
        /// </summary>
        /// <param name="table">sql数据库中的DataTable对象</param>
        /// <returns>
        /// 成功则返回一组实体对象实例ArrayList
        /// 异常则记录异常，返回null
        /// </returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList _myArrayList = new ArrayList();
                // Each row goes through the single-row overload, which catches its own errors, so
                // a bad row is left out rather than stopping the loop; an empty
                // table yields an empty list.
                foreach (DataRow row in table.Rows)
                    if (MoveBillDetail.AE_GetModelInstance(row) is MoveBillDetail item) _myArrayList.Add(item);

                return _myArrayList;
            }
            catch (Exception ee)
            {
                // Only errors outside the per-row conversion, such as a null table, reach this
                // handler.
                ExceptionHelper.RecordException(ee, "INM_MoveBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 将sql数据表DataTable(包含多行数据)转化为实体类对象列表
        /// </summary>
        /// <param name="table">sql数据库中的DataTable对象</param>
        /// <returns>
        /// 成功则返回一组实体对象实例列表IList
        /// 异常则记录异常，返回null
        /// </returns>
        public static IList<MoveBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<MoveBillDetail> _myIList = new List<MoveBillDetail>();
                // Follows the same per-row path as the ArrayList overload, so the typed list can
                // also omit rows that failed.
                foreach (DataRow row in table.Rows)
                    if (MoveBillDetail.AE_GetModelInstance(row) is MoveBillDetail item) _myIList.Add(item);

                return _myIList;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "INM_MoveBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 得到执行数据库插入语句[INM_MoveBillDetail]
        /// </summary>
        /// <returns>
        /// 返回插入到数据库的Insert Sql语句
        /// </returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and VALUES placeholders must stay in matching order and agree with
            // the eighteen parameter names built by AE_GetInsertSqlParameters; NOSAVE_SubTotal has
            // no column.
            return "INSERT INTO [INM_MoveBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";
        }

        /// <summary>
        /// 得到Insert Sql语句需要的Sql语句参数。
        /// </summary>
        /// <returns>
        /// 返回Insert Sql语句需要的Sql语句参数。
        /// </returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The array size of 18 gives one slot per column in the insert text, so adding a
            // column means growing this array and the statement together.
            SqlParameter[] _tempParameters = new SqlParameter[18];

            // Parameter names are given without the @ prefix, which SqlClient accepts and binds to
            // the @-prefixed placeholders.
            _tempParameters[0] = new SqlParameter("Id", mId);
            _tempParameters[1] = new SqlParameter("ParentBillCode", mParentBillCode);
            _tempParameters[2] = new SqlParameter("InnerOrder", mInnerOrder);
            _tempParameters[3] = new SqlParameter("MaterialCode", mMaterialCode);
            _tempParameters[4] = new SqlParameter("Acc4MaterialName", mAcc4MaterialName);
            _tempParameters[5] = new SqlParameter("Acc4MaterialSpecification", mAcc4MaterialSpecification);
            _tempParameters[6] = new SqlParameter("Acc4MaterialBrand", mAcc4MaterialBrand);
            _tempParameters[7] = new SqlParameter("Acc4MaterialUnit", mAcc4MaterialUnit);
            _tempParameters[8] = new SqlParameter("Acc4MaterialPackageUnit", mAcc4MaterialPackageUnit);
            _tempParameters[9] = new SqlParameter("Acc4MaterialPackageToUseRate", mAcc4MaterialPackageToUseRate);
            _tempParameters[10] = new SqlParameter("Acc4MaterialPrice", mAcc4MaterialPrice);
            _tempParameters[11] = new SqlParameter("Acc4MaterialCatalogCode", mAcc4MaterialCatalogCode);
            _tempParameters[12] = new SqlParameter("Number", mNumber);
            _tempParameters[13] = new SqlParameter("Sys4CreateTime", Sys4CreateTime);
            _tempParameters[14] = new SqlParameter("Sys4Version", Sys4Version);
            _tempParameters[15] = new SqlParameter("ShopCode", ShopCode);
            _tempParameters[16] = new SqlParameter("Sys4EditVersion", mSys4EditVersion);
            _tempParameters[17] = new SqlParameter("Remark", mRemark);

            return _tempParameters;
        }

        /// <summary>
        /// 得到执行数据Sql语句[INM_MoveBillDetail]
        /// </summary>
        /// <returns>
        /// 返回Delete Sql语句
        /// </returns>
        public override string AE_GetDeleteSqlString()
        {
            // Builds the WHERE clause from AE_GetPrimaryKeySqlString, so the command must run with
            // the parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_MoveBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 得到Delete Sql语句需要的Sql语句参数。
        /// </summary>
        /// <returns>
        /// 返回Delete Sql语句需要的Sql语句参数。
        /// </returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps this name distinct from the Id parameter of the insert.
            SqlParameter[] _tempParameters = new SqlParameter[] {
                new SqlParameter("PK_Id", mId),
            };

            return _tempParameters;
        }

        /// <summary>
        /// 得到Where里的PrimaryKey条件Sql语句。
        /// </summary>
        /// <returns>
        /// 返回Where里的PrimaryKey条件Sql语句。
        /// </returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Detail lines are identified by Id alone, not by ParentBillCode and InnerOrder.
            return "[Id]=@PK_Id";
        }

        #endregion
    }

}
