/*
 * Maps one row of the INM_Material table to a Material object and back. Its attributes carry
 * buffering, sync, edit-control, permission and reference-table settings. Records come in through
 * AE_GetModelInstance(DataRow), which fills every field from named columns and marks the object as
 * not new; the DataTable overloads apply it row by row. Records go out through
 * AE_GetInsertSqlString and AE_GetInsertSqlParameters, whose column and parameter names must stay
 * aligned. Deletes are built from AE_GetPrimaryKeySqlString together with
 * AE_GetPrimaryKeySqlParameters, which target the row by Id alone.
 */
namespace Wellario.EMS.Models.INM
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Dalsalia.Data.Attributes;
    using System.Data;
    using System.Data.SqlClient;
    
    
    [Serializable()]
    [EMSModelClassBuffer(IsBufferedInClient=true, IsBufferedInServer=true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin=true)] // 加盟版运行时，加盟版不能修改业务库配置数据 
    [EMSModelClassSyncWhenRun(IsEditByBase=true)]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="INM_Material", TableDescription="耗材资料")]
    public class Material : Info
    {
        
        #region 成员变量、实例属性...
        /// <summary>
        /// String backing fields start as empty strings rather than null, so a new Material returns
        /// "" from every text property until it is set or loaded.
        /// </summary>
        private string mCode = string.Empty;
        
        private string mCheckCycleEnumItemCode = string.Empty;
        
        private string mGroupingEnumItemCode = string.Empty;
        
        private string mName = string.Empty;
        
        private string mNameFPI = string.Empty;
        
        private string mParentCatalogCode = string.Empty;
        
        private string mSpecification = string.Empty;
        
        /// <summary>
        /// mUnit works with mPackageUnit and mPackageToUseRate below. The rate starts at 1.00M,
        /// which NOSAVE_AdvUnitString treats as "no conversion" and shows only this unit.
        /// </summary>
        private string mUnit = string.Empty;
        
        // 包装单位
        private string mPackageUnit = string.Empty;
       
        //包装用料比
        private decimal mPackageToUseRate = 1.00M;
        
        private bool mIsStopUsing = false;
        
        private string mBrand = string.Empty;

        /// <summary>
        /// Holds the visible-shops setting as one string of up to 200 characters; nothing here
        /// parses or checks its contents.
        /// </summary>
        private string mVisibleToShops = string.Empty;

        /// <summary>
        /// Code is an editable business number, not the database key. Deletes filter on Id (see
        /// AE_GetPrimaryKeySqlString), so changing Code does not change which row a delete targets.
        /// Editing it needs INM_Material_UpdateAdvance, while the other properties use
        /// INM_Material_Update.
        /// </summary>
        [ModelPropertyCommonAttribute( ChinaName="耗材编号")]
        [ModelPropertyDataAttribute( DefaultValue="", DataLength=100, IsKeyPropertyInEditReport=true)]
        [EMSModelEditControl4DXTextEdit4CodeAttribute()]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_UpdateAdvance")] // 基础资料，常规权限是不可以修改编号的!
        public string Code
        {
            get
            {
                return this.mCode;
            }
            set
            {
                this.mCode = value;
            }
        }
                
        [ModelPropertyCommonAttribute( ChinaName="耗材名称")]
        [ModelPropertyDataAttribute( DefaultValue="", IsAllowNull=false, DataLength=100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl( Client_IsFocusWhenInsert=true, Client_IsFocusWhenUpdate=true, IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string Name
        {
            get
            {
                return this.mName;
            }
            set
            {
                this.mName = value;
            }
        }

        [ModelPropertyCommonAttribute( ChinaName="规格型号")]
        [ModelPropertyDataAttribute(  DefaultValue="", DataLength=50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string Specification
        {
            get
            {
                return this.mSpecification;
            }
            set
            {
                this.mSpecification = value;
            }
        }

        [ModelPropertyCommonAttribute( ChinaName="产品品牌")]
        [ModelPropertyDataAttribute( DefaultValue="", DataLength=100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string Brand
        {
            get
            {
                return this.mBrand;
            }
            set
            {
                this.mBrand = value;
            }
        }

        /// <summary>
        /// The category code refers to rows of BDC_BilayerSub, drawn from the MaterialCatalogs
        /// spec. The same table name appears in both the ref-update and the delete-check
        /// attributes, so they must be changed together.
        /// </summary>
        [ModelPropertyCommonAttribute( ChinaName="耗材所属类别")]
        [ModelPropertyDataAttribute( DefaultValue="", DataLength=50)]
        [EMSModelPropertyRefUpdateAttribute( RefTableName="BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheckAttribute( RefTableName="BDC_BilayerSub", Reason4NotAllowedDelete="尚有耗材资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbBilayersAttribute( SpecCode="MaterialCatalogs")]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string ParentCatalogCode
        {
            get
            {
                return this.mParentCatalogCode;
            }
            set
            {
                this.mParentCatalogCode = value;
            }
        }
               
        /// <summary>
        /// Grouping and check cycle, the next property, both point into BDC_EnumItem. They are told
        /// apart only by their SpecCode: INM_Material_Grouping here and INM_Material_CheckCycle
        /// below.
        /// </summary>
        [ModelPropertyCommonAttribute( ChinaName="业务分组")]
        [ModelPropertyDataAttribute( DefaultValue="", IsAllowNull=false, DataLength=100)]
        [EMSModelPropertyRefUpdateAttribute( RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheckAttribute( RefTableName="BDC_EnumItem", Reason4NotAllowedDelete="尚有耗材资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItemsAttribute( SpecCode="INM_Material_Grouping")]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string GroupingEnumItemCode
        {
            get
            {
                return this.mGroupingEnumItemCode;
            }
            set
            {
                this.mGroupingEnumItemCode = value;
            }
        }
        
        [ModelPropertyCommonAttribute( ChinaName="盘点周期")]
        [ModelPropertyDataAttribute( DefaultValue="", DataLength=100, IsAllowNull=false)]
        [EMSModelPropertyRefUpdateAttribute( RefTableName="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheckAttribute( RefTableName="BDC_EnumItem", Reason4NotAllowedDelete="尚有耗材资料使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItemsAttribute( SpecCode="INM_Material_CheckCycle")]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string CheckCycleEnumItemCode
        {
            get
            {
                return this.mCheckCycleEnumItemCode;
            }
            set
            {
                this.mCheckCycleEnumItemCode = value;
            }
        }
 
        /// <summary>
        /// Unit, PackageUnit and PackageToUseRate are the only properties flagged
        /// ALL_IsNotAllowEditWhenUpdate=true. Their values are meant to be fixed when the record is
        /// inserted.
        /// </summary>
        [ModelPropertyCommonAttribute( ChinaName="用料单位")]
        [ModelPropertyDataAttribute( DefaultValue="", DataLength=50, IsAllowNull=false)]
        [EMSModelEditControl4YTCmbStringsAttribute( ItemValueFromEnumItemSpecCode="INM_Material_Unit4Use")]
        [EMSModelPropertyEditControl( ALL_IsNotAllowEditWhenUpdate=true, IsCanEditWhenHasPurviews="INM_Material_Update")]
        public string Unit
        {
            get
            {
                return this.mUnit;
            }
            set
            {
                this.mUnit = value;
            }
        }

        [ModelPropertyCommonAttribute(ChinaName = "包装单位")]
        [ModelPropertyDataAttribute( DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        [EMSModelEditControl4YTCmbStringsAttribute(ItemValueFromEnumItemSpecCode = "INM_Material_Unit4Package")]
        [EMSModelPropertyEditControl( ALL_IsNotAllowEditWhenUpdate = true, IsCanEditWhenHasPurviews = "INM_Material_Update")]
        public string PackageUnit
        {
            get
            {
                return this.mPackageUnit;
            }
            set
            {
                this.mPackageUnit = value;
            }
        }

        [ModelPropertyCommonAttribute(ChinaName = "包装用料比")]
        [ModelPropertyDataAttribute( DefaultValue = 1.00)]
        [EMSModelEditControl4DXTextEdit4FigureAttribute()]
        [EMSModelPropertyEditControl( ALL_IsNotAllowEditWhenUpdate = true, IsCanEditWhenHasPurviews = "INM_Material_Update")]
        public decimal PackageToUseRate
        {
            get
            {
                return this.mPackageToUseRate;
            }
            set
            {
                this.mPackageToUseRate = value;
            }
        }

        [ModelPropertyCommonAttribute( ChinaName="是否停用")]
        [ModelPropertyDataAttribute( DefaultValue=false)]
        [EMSModelEditControl4DXCheckEdit()]
        [EMSModelPropertyEditControl( IsCanEditWhenHasPurviews="INM_Material_Update")]
        public bool IsStopUsing
        {
            get
            {
                return this.mIsStopUsing;
            }
            set
            {
                this.mIsStopUsing = value;
            }
        }

        [ModelPropertyCommonAttribute(ChinaName = "可见门店")]
        [ModelPropertyDataAttribute(DataLength = 200, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "INM_Material_Update")]
        public string VisibleToShops
        {
            get { return this.mVisibleToShops; }
            set { this.mVisibleToShops = value; }
        }
                
        /// <summary>
        /// NameFPI has no edit-control attributes, unlike the other properties. It is still loaded
        /// from its own column and written by the insert like any other field.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName="名称拼码")]
        [ModelPropertyDataAttribute( DefaultValue="", DataLength=100)]
        public string NameFPI
        {
            get
            {
                return this.mNameFPI;
            }
            set
            {
                this.mNameFPI = value;
            }
        }
        
        /// <summary>
        /// Display-only text with no setter. It appears neither in the insert SQL nor in row
        /// loading, so it is always computed from the three unit fields.
        /// </summary>
        public string NOSAVE_AdvUnitString
        {
            get
            {
                try
                {
                    // Decimal equality ignores scale, so 1M, 1.0M and 1.00M all take the
                    // plain-unit branch.
                    if(this.mPackageToUseRate == 1.00M)
                    {
                        return this.mUnit;
                    }
                    else
                    {
                        // The placeholder order is rate, then unit, then "=1", then package unit.
                        // For example, Unit "piece", PackageUnit "box" and rate 12 give
                        // "12piece=1box". Decimal keeps its scale when formatted, so a rate loaded
                        // as 12.00 prints as "12.00piece=1box".
                        return string.Format("{1}{2}=1{0}", this.mPackageUnit, this.mPackageToUseRate, this.mUnit);
                    }
                }
                catch
                {
                    // Any exception while building the text yields an empty string instead of
                    // propagating.
                    return string.Empty;
                }
            }
        }

        #endregion
        
        #region 实例方法、类方法...
        
		public Material()
		{
		}

        public override string ToString()
        {
            // Produces "Code/Name", for example "M001/Gloves".
            return string.Format("{0}/{1}", Code, Name);
        }

        /// <summary>
        /// 耗材资料，EPA目录路径要加上编号.名称.ID
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Adding Id to the path keeps it unique when two materials share the same code and
            // name. For example, code M001, name Gloves and its Guid give
            // "/业务资料/耗材/M001-Gloves-<guid>".
            return string.Format("/业务资料/耗材/{0}-{1}-{2}", this.Code, this.Name, this.Id.ToString());
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // Yields a bracketed category tag followed by the name, for example "[耗材]Gloves".
            return string.Format("[{0}]{1}", "耗材", this.Name);
        }

        /// <summary>
        /// Every listed column must exist in the row. Text columns go through ToString, so a DBNull
        /// becomes "". The typed casts (decimal, bool, DateTime, Int64, Int32) throw on DBNull or
        /// on a different stored type. Any such failure is logged and the method returns null
        /// instead of a partly filled object.
        /// </summary>
        public static Material AE_GetModelInstance(DataRow row)
        {
            try
            {
                Material modelInstance = new Material();
    			// Marks the object as an existing record rather than one to be inserted.
    			modelInstance.IsNew = false;
    			
                // The Guid is parsed from the column's text, so an empty or malformed Id throws
                // and the whole row yields null.
                modelInstance.Id = new Guid(row["Id"].ToString());
                modelInstance.Code = row["Code"].ToString();
                modelInstance.Name = row["Name"].ToString();
                modelInstance.NameFPI = row["NameFPI"].ToString();
                modelInstance.ParentCatalogCode = row["ParentCatalogCode"].ToString();
                modelInstance.Specification = row["Specification"].ToString();
                modelInstance.Brand = row["Brand"].ToString();
                modelInstance.GroupingEnumItemCode = row["GroupingEnumItemCode"].ToString();
                modelInstance.CheckCycleEnumItemCode = row["CheckCycleEnumItemCode"].ToString();
                modelInstance.Unit = row["Unit"].ToString();
                modelInstance.PackageUnit = row["PackageUnit"].ToString();
                // The column must hold a decimal exactly. A double or integer column type would
                // fail this unboxing cast even when its value fits.
                modelInstance.PackageToUseRate = (decimal)row["PackageToUseRate"];
                modelInstance.IsStopUsing = (bool)row["IsStopUsing"];
                modelInstance.Description = row["Description"].ToString();
                modelInstance.Remark = row["Remark"].ToString();
                modelInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4Version must come from a 64-bit integer column and Sys4EditVersion from a
                // 32-bit one; unboxing does not convert between integer widths.
                modelInstance.Sys4Version = (Int64)row["Sys4Version"];
                modelInstance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                modelInstance.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                modelInstance.VisibleToShops = row["VisibleToShops"].ToString();
    			
                return modelInstance;
            }
            catch(Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_Material.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// The row overload catches its own errors, so a bad row is left out instead of stopping
        /// the loop; the list can be shorter than the table. The outer catch returns null only
        /// when the table itself fails, for example when it is null. Rows keep their table order.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList al = new ArrayList();
                foreach(DataRow row in table.Rows)
                {
                    if (Material.AE_GetModelInstance(row) is Material item) al.Add(item);
                }
                return al;
            }
            catch(Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_Material.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Behaves like the ArrayList overload but returns a typed list, which likewise leaves out
        /// rows that failed to load.
        /// </summary>
        public static IList<Material> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Material> al = new List<Material>();
                foreach (DataRow row in table.Rows)
                {
                    if (Material.AE_GetModelInstance(row) is Material item) al.Add(item);
                }
                return al;
            }
            catch(Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "INM_Material.AE_GetModelInstanceIList");
                return null;
            }
        }
        
        #endregion
        
        #region Ado的实现方法...
                
        /// <summary>
        /// ado.net实现插入的语句。
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
			// The column list, the VALUES placeholders and the names in AE_GetInsertSqlParameters
			// must stay in step; adding a property means updating all three plus
			// AE_GetModelInstance.
			return "INSERT INTO [INM_Material] ([Id],[Code],[Name],[NameFPI],[ParentCatalogCode],[Specification],[Brand],[GroupingEnumItemCode],[CheckCycleEnumItemCode],[Unit],[PackageUnit],[PackageToUseRate],[IsStopUsing],[Description],[Remark],[Sys4CreateTime],[Sys4Version],[EPAFileRootPath],[Sys4EditVersion],[VisibleToShops]) VALUES (@Id,@Code,@Name,@NameFPI,@ParentCatalogCode,@Specification,@Brand,@GroupingEnumItemCode,@CheckCycleEnumItemCode,@Unit,@PackageUnit,@PackageToUseRate,@IsStopUsing,@Description,@Remark,@Sys4CreateTime,@Sys4Version,@EPAFileRootPath,@Sys4EditVersion,@VisibleToShops)";
        }
        
        /// <summary>
        /// ado.net实现插入的参数语句。
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each name matches a placeholder in the insert string without its @. Description,
            // Remark, EPAFileRootPath, Sys4EditVersion and Id are read from inherited fields,
            // while Sys4CreateTime and Sys4Version go through properties. Empty strings are
            // inserted as "", not as NULL.
            SqlParameter[] parameters = {
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("Name", mName),
				new SqlParameter("NameFPI", mNameFPI),
				new SqlParameter("ParentCatalogCode", mParentCatalogCode),
				new SqlParameter("Specification", mSpecification),
				new SqlParameter("Brand", mBrand),
				new SqlParameter("GroupingEnumItemCode", mGroupingEnumItemCode),
				new SqlParameter("CheckCycleEnumItemCode", mCheckCycleEnumItemCode),
				new SqlParameter("Unit", mUnit), 
				new SqlParameter("PackageUnit", mPackageUnit),
				new SqlParameter("PackageToUseRate", mPackageToUseRate),
				new SqlParameter("IsStopUsing", mIsStopUsing),
				new SqlParameter("Description", mDescription),
				new SqlParameter("Remark", mRemark),
				new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
				new SqlParameter("Sys4Version", this.Sys4Version),
				new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion),
				new SqlParameter("VisibleToShops", mVisibleToShops),
            };
            return parameters;
        }

        /// <summary>
        /// ado.net实现删除数据库中记录的语句。
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Combined with the key filter, the delete reads "Delete From [INM_Material] Where
            // [Id]=@PK_Id". It needs the parameters from AE_GetPrimaryKeySqlParameters to run.
            return string.Format("Delete From [INM_Material] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// ado.net实现的删除语句中对主键设置参数的语句。
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
			// The PK_ prefix keeps the key parameter's name distinct from the Id parameter used by
			// the insert.
			SqlParameter[] parameters = {
				new SqlParameter("PK_Id", mId)
			};
			return parameters;
        }
        
        /// <summary>
        /// 取得ado.net实现的删除语句中对主键过滤的语句。
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Filters on Id only, so a delete removes at most the one row with this object's Guid.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
