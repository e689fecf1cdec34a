/*
 * Represents an outbound stock bill as an object that mirrors a row of INM_OutBill. To the header
 * fields it inherits, it adds the storehouse, a related business bill code, the outbound type, a
 * receiving unit description and a stored amount. OnCompute sets Amount from the detail lines,
 * OnNewDetail appends a blank detail already in edit state, and the display and path builders
 * format Code with business or creation data. Rows become instances through the static
 * AE_GetModelInstance overloads, new bills are written with the paired insert text and parameters,
 * and deletion is keyed on Code rather than Id.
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
    ///  出库单(INM_OutBill)
    /// </summary>
    [Serializable]
    [ModelDataAttribute(TableName = "INM_OutBill"
                      , TableDescription = "出库单"
                      , DatabaseAppName = "Wellario.EMS.Models")]
    public class OutBill : Bill
    {
        #region 初始化

        /// <summary>
        /// Leaves fields at their initializers: empty strings for the codes and description, and
        /// 0.00 for Amount.
        /// </summary>
        public OutBill()
        {
        }

        #endregion

        #region 属性定义
        /// <summary>
        /// Storehouse code, which its data attribute declares as not nullable; its combo-box
        /// attribute sets IsContainEmpty to false, while the outbound type sets it to true.
        /// </summary>
        private string mStorehouseEnumItemCode = string.Empty;
        /// <summary>
        /// Holds a stored total rather than a live sum; it changes only when OnCompute runs or a
        /// value is assigned, so it can differ from the lines until OnCompute is called.
        /// </summary>
        private decimal mAmount = 0.00M;

        /// <summary>
        /// Link to another business document, stored as given and not checked against anything in
        /// this class.
        /// </summary>
        private string mRelatedBusinessBillCode = string.Empty;

        /// <summary>
        /// Code of an enum item from the INM_Material_OutStyle list named in the edit-control
        /// attribute; its default is empty and it is not declared as required.
        /// </summary>
        private string mOutStyleEnumItemCode = string.Empty;
        /// <summary>
        /// Plain text for the receiving unit, limited to 100 characters by its data attribute.
        /// </summary>
        private string mRecievedUnitDescription = string.Empty;      
        /// <summary>
        /// 仓库编号：1)EMS云平台配置数据-库房管理。2)企业的库房管理
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出库仓库")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            IsAllowNull = false,
            DataLength = 100
        )]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec",
                                        CheckConditions = "[IsChecked]='0'",
                                        Reason4NotAllowedDelete = "尚有未审核的出库单引用了当前仓库，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty = false, StoreHouseShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true,
                                     Client_IsFocusWhenUpdate = true,
                                    Client_IsCanShowWhenHasVersions= "3-5;3-7;5-5;5-7;V-5;V-7"
                                 )]
        public string StorehouseEnumItemCode
        {
            get
            {
                return mStorehouseEnumItemCode;
            }
            set
            {
                mStorehouseEnumItemCode = value;
            }
        }


        /// <summary>
        /// 根据需要，系统支持关联业务单据，比如药品出库单号，耗材出库单号等
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "关联业务单据编号")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 100
        )]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string RelatedBusinessBillCode
        {
            get
            {
                return mRelatedBusinessBillCode;
            }
            set
            {
                mRelatedBusinessBillCode = value;
            }
        }


        /// <summary>
        /// "出库类型",出库单场景枚举！加减性质EMS配置数据固定管理。出库单、报损单、报废单等可引用此字段和配置值进行查询！
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出库类型")]
        [ModelPropertyDataAttribute(
            DefaultValue = "",
            DataLength = 100
        )]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem",
                                        CheckConditions = "[IsChecked]='0'",
                                        Reason4NotAllowedDelete = "尚有未审核的出库单使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true,
                                            SpecCode = "INM_Material_OutStyle")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions= "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string OutStyleEnumItemCode
        {
            get
            {
                return mOutStyleEnumItemCode;
            }
            set
            {
                mOutStyleEnumItemCode = value;
            }
        }


        /// <summary>
        /// 当前单据业务数据中体现的接收单位名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "接收单位")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        public string RecievedUnitDescription
        {
            get
            {
                return this.mRecievedUnitDescription;
            }
            set
            {
                this.mRecievedUnitDescription = value;
            }
        }

        /// <summary>
        /// 金额(Wellario_INM.INM_OutBill.Amount)
        /// 为了方便查账，防止不出库进行数据修改小三角变动后导致数据混乱，不再金额求和时采用实时数据，而采用静态保存再单据里的字段里求和
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Amount
        {
            get
            {
                return mAmount;
            }
            set
            {
                mAmount = value;
            }
        }
        #endregion

        #region 方法定义

        /// <summary>
        /// 重新计算单据金额
        /// </summary>
        public override void OnCompute()
        {
            // Starts from zero, so a bill with no lines, or only blank lines, ends with Amount
            // 0.00.
            decimal _Amount = 0.00M;

            // The foreach casts every element of Details to OutBillDetail, so the collection must
            // hold only that type or the loop throws InvalidCastException.
            foreach (OutBillDetail _item in this.Details)
            {
                // Lines without a material code contribute nothing, so a blank line still being
                // edited leaves the total unchanged.
                if (string.IsNullOrEmpty(_item.MaterialCode))
                {

                }
                else
                    _Amount = _Amount + Math.Round(_item.SubTotal, 2, MidpointRounding.AwayFromZero);
            }

            // Each line is rounded to cents before summing and the total is rounded again; for
            // example subtotals 10.005 and 2.005 round to 10.01 and 2.01, giving 12.02, whereas
            // rounding only their raw sum of 12.010 would give 12.01.
            this.Amount = Math.Round(_Amount, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 在数据库中某单据项后面新增一个耗材条目
        /// </summary>
        /// <returns>
        /// 返回true表示执行成功，false表示执行失败。
        /// </returns>
        public override bool OnNewDetail()
        {
            // The base check runs first and can refuse the new line, in which case Details is left
            // untouched.
            if (base.OnNewDetail() == false)
                return false;

            OutBillDetail _InBillDetail = new OutBillDetail();
            // Editing is started on the new line before it joins Details, so the line is already
            // in edit state when it is added.
            _InBillDetail.DataEditBegin();
            this.Details.Add(_InBillDetail);

            // Returns true only after the blank line has been appended; its material is filled in
            // later.
            return true;
        }

        /// <summary>
        /// 根据商业规则组织查询结果界面显示内容格式，主要是在Search窗体上或ControlSelect选择窗体上查询到的值的显示格式
        /// </summary>
        public override string ToString()
        {
            // Joins Code, BusiDate and Remark with slashes for search and selection lists;
            // BusiDate uses default DateTime formatting for the current culture, so its appearance
            // depends on machine settings.
            return string.Format("{0}/{1}/{2}", this.Code
                                              , this.BusiDate
                                              , this.Remark);
        }

        #region EPA.Next接口
        /// <summary>
        /// 构建单据的EPA文件根路径，样式为【/业务单据/出库单/2023-06/单据编号】。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // The month folder comes from Sys4CreateTime, not BusiDate, so a bill created in one
            // month with a business date in another is filed under its creation month.
            return string.Format("/业务单据/{0}/{1}/{2}"
                , "出库单"
                , Sys4CreateTime.ToString("yyyy-MM")
                , this.Code
            );
        }
        #endregion

        /// <summary>
        /// 给用户的焦点项产生的一个唯一的标题
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Produces a title made of the bracketed bill type followed directly by the bill code,
            // with no separator.
            return string.Format("[{0}]{1}", "出库单", Code);
        }
        #endregion

        #region 实体数据库接口定义

        #region 数据库接口静态方法

        /// <summary>
        /// 将sql数据表中的一行记录转换为指定类型实体对象
        /// </summary>
        /// <param name="row">sql数据库中的一行记录</param>
        /// <returns>
        /// 成功则返回一行转换好的实体对象实例
        /// 异常则记录异常，返回null
        /// </returns>
        public static OutBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                OutBill _tempModelInstance = new OutBill();
                _tempModelInstance.IsNew = false;

                // The id text is parsed as a Guid, so a NULL or malformed id throws and the method
                // returns null.
                _tempModelInstance.Id = new Guid(row["Id"].ToString());
                _tempModelInstance.Code = row["Code"].ToString();
                _tempModelInstance.BusiDate = (DateTime)row["BusiDate"];
                _tempModelInstance.ChargeUserCode = row["ChargeUserCode"].ToString();
                _tempModelInstance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is the only string column tested for DBNull; a NULL loads as an
                // empty string, the same result ToString gives for the other string columns.
                _tempModelInstance.CheckUserCode = row["CheckUserCode"] == System.DBNull.Value ? string.Empty : DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                _tempModelInstance.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                _tempModelInstance.Remark = row["Remark"].ToString();
                _tempModelInstance.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                // The bool, DateTime, decimal and integer casts here need non-NULL values of
                // exactly those types; any NULL among them sends the whole row to the catch and
                // returns null.
                _tempModelInstance.CanUpdate = (bool)row["CanUpdate"];
                _tempModelInstance.CanDelete = (bool)row["CanDelete"];
                _tempModelInstance.IsChecked = (bool)row["IsChecked"];
                _tempModelInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so a NULL check time loads as an empty string
                // instead of failing the way the DateTime casts would.
                _tempModelInstance.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                _tempModelInstance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                _tempModelInstance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                _tempModelInstance.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                _tempModelInstance.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                _tempModelInstance.Sys4Version = (Int64)row["Sys4Version"];
                _tempModelInstance.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                _tempModelInstance.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                _tempModelInstance.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                _tempModelInstance.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                _tempModelInstance.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                _tempModelInstance.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                _tempModelInstance.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                // Amount is taken as stored and not recomputed from the lines; it reflects the
                // details only after OnCompute runs.
                _tempModelInstance.Amount = (decimal)row["Amount"];
                _tempModelInstance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                _tempModelInstance.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                _tempModelInstance.RelatedBusinessBillCode = row["RelatedBusinessBillCode"].ToString();
                _tempModelInstance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                _tempModelInstance.OutStyleEnumItemCode = row["OutStyleEnumItemCode"].ToString();
                _tempModelInstance.RecievedUnitDescription = row["RecievedUnitDescription"].ToString();


                return _tempModelInstance;
            }
            catch (Exception ee)
            {
                // Errors are recorded with this method name as context and reach callers only as a
                // null instance.
                ExceptionHelper.RecordException(ee, "INM_OutBill.AE_GetModelInstance");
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
                // Rows are converted one at a time through the single-row overload, which catches
                // its own errors, so a failing row is left out rather than ending the
                // loop; an empty table gives an empty list.
                foreach (DataRow row in table.Rows)
                    if (OutBill.AE_GetModelInstance(row) is OutBill item) _myArrayList.Add(item);

                return _myArrayList;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "INM_OutBill.AE_GetModelInstance(DataTable table)");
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
        public static IList<OutBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<OutBill> _myIList = new List<OutBill>();
                // Follows the same per-row path as the ArrayList overload and returns a typed list
                // that likewise leaves out failed rows.
                foreach (DataRow row in table.Rows)
                    if (OutBill.AE_GetModelInstance(row) is OutBill item) _myIList.Add(item);

                return _myIList;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "INM_OutBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 数据库接口实例方法

        /// <summary>
        /// 得到执行数据库插入语句[INM_OutBill]
        /// </summary>
        /// <returns>
        /// 返回插入到数据库的Insert Sql语句
        /// </returns>
        public override string AE_GetInsertSqlString()
        {
            // Thirty-three columns with placeholders in matching order; each placeholder needs a
            // parameter of the same name from AE_GetInsertSqlParameters.
            return "INSERT INTO [INM_OutBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[StorehouseEnumItemCode],[Amount],[EPAFileRootPath],[Sys4CorporateStatus],[RelatedBusinessBillCode],[Sys4EditVersion],[OutStyleEnumItemCode],[RecievedUnitDescription]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@StorehouseEnumItemCode,@Amount,@EPAFileRootPath,@Sys4CorporateStatus,@RelatedBusinessBillCode,@Sys4EditVersion,@OutStyleEnumItemCode,@RecievedUnitDescription)";
        }

        /// <summary>
        /// 得到Insert Sql语句需要的Sql语句参数。
        /// </summary>
        /// <returns>
        /// 返回Insert Sql语句需要的Sql语句参数。
        /// </returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names are given without the @ prefix, which SqlClient binds to the @-prefixed
            // placeholders by name, so order does not affect binding. CheckUserCode is the one
            // value switched to DBNull.Value when null, because a parameter whose Value is null
            // counts as not supplied. Since the row reader turns a NULL CheckUserCode into an
            // empty string, a bill that is loaded and then inserted writes an empty string there,
            // not NULL.
            return new SqlParameter[] {
                new SqlParameter("Id", mId),
                new SqlParameter("Code", mCode),
                new SqlParameter("BusiDate", mBusiDate),
                new SqlParameter("ChargeUserCode", mChargeUserCode),
                new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                this.mCheckUserCode == null ? new SqlParameter("CheckUserCode", System.DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode),
                new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName),
                new SqlParameter("Remark", mRemark),
                new SqlParameter("PrintCounter", mPrintCounter),
                new SqlParameter("CanUpdate", mCanUpdate),
                new SqlParameter("CanDelete", mCanDelete),
                new SqlParameter("IsChecked", mIsChecked),
                new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                new SqlParameter("Sys4CheckTime", mSys4CheckTime),
                new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
                new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
                new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode),
                new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName),
                new SqlParameter("Sys4Version", Sys4Version),
                new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode),
                new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName),
                new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId),
                new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName),
                new SqlParameter("StorehouseEnumItemCode", mStorehouseEnumItemCode),
                new SqlParameter("Amount", mAmount),
                new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
                new SqlParameter("RelatedBusinessBillCode", mRelatedBusinessBillCode),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                new SqlParameter("OutStyleEnumItemCode", mOutStyleEnumItemCode),
                new SqlParameter("RecievedUnitDescription", mRecievedUnitDescription),
            };
        }

        /// <summary>
        /// 得到执行数据Sql语句[INM_OutBill]
        /// </summary>
        /// <returns>
        /// 返回Delete Sql语句
        /// </returns>
        public override string AE_GetDeleteSqlString()
        {
            // The delete text embeds AE_GetPrimaryKeySqlString, so it must run with the parameters
            // from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_OutBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 得到Delete Sql语句需要的Sql语句参数。
        /// </summary>
        /// <returns>
        /// 返回Delete Sql语句需要的Sql语句参数。
        /// </returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Bills are keyed by Code, unlike their detail lines, which use Id, so Code must be
            // set before deleting, and any rows sharing a Code would all be removed; the PK_
            // prefix keeps this name apart from the Code parameter of the insert.
            return new SqlParameter[] {
                new SqlParameter("PK_Code", mCode),
            };
        }

        /// <summary>
        /// 得到Where里的PrimaryKey条件Sql语句。
        /// </summary>
        /// <returns>
        /// 返回Where里的PrimaryKey条件Sql语句。
        /// </returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches the bill on Code alone.
            return "[Code]=@PK_Code";
        }

        #endregion

        #endregion
    }

}
