/*
 * Turns rows of ASM_AssertNumberSpec into AssertNumberSpec objects and builds the insert and
 * delete SQL for them. Each object ties a named specification with a unit cost to one asset
 * through AssertCode. The row overload of AE_GetModelInstance does the reading, and the DataTable
 * overloads call it once per row and leave out a row it returns null for. Deleting
 * combines the delete string, which reuses the primary-key clause, with the @PK_Id parameter from
 * AE_GetPrimaryKeySqlParameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// Derives from EMSModelEditable rather than Info. Id, IsNew and the Sys4 members it sets are
    /// inherited from there.
    /// </summary>
    [EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_AssertNumberSpec", TableDescription = "设备计数规格")]
    [Serializable()]
    public class AssertNumberSpec : EMSModelEditable
{
        /// <summary>
        /// Marked as not editable on update, so the code is fixed once the specification has been
        /// saved.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "规格编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate=true)]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, DataLength= 100)]
        public string Code 
        {
            get { return  mCode ;}
            set { mCode  = value; }
        }
        private string mCode = string.Empty;

        /// <summary>
        /// Unique together with NumberName, since each property names the other as its extend
        /// column. One asset can have many specifications, but no two of them may share a name. The
        /// reference attributes link this code to ASM_Assert and carry the reason text shown when
        /// an asset with specifications may not be deleted.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备编号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate=true)]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, IsUnique=true, IsUniqueDetectExtendColumns="NumberName", DataLength= 100)]
        [EMSModelPropertyRefUpdate(RefTableName="ASM_Assert")]
        [EMSModelPropertyRefDeleteCheck(RefTableName="ASM_Assert", Reason4NotAllowedDelete="当前设备尚有计数规格，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string AssertCode
        {
            get { return  mAssertCode ;}
            set { mAssertCode  = value; }
        }
        private string mAssertCode = string.Empty;


        /// <summary>
        /// The second half of the (AssertCode, NumberName) uniqueness pair. ToString also returns
        /// this value.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "规格名称")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=false, IsUnique=true, IsUniqueDetectExtendColumns="AssertCode", DataLength= 100)]
        public string NumberName 
        {
            get { return  mNumberName ;}
            set { mNumberName  = value; }
        }
        private string mNumberName = string.Empty;

        [ModelPropertyCommon(ChinaName = "抄表单价")]
        [ModelPropertyData(DefaultValue=0.000000, IsAllowNull=false)]
        public decimal Cost 
        {
            get { return  mCost ;}
            set { mCost  = value; }
        }
        /// <summary>
        /// The 0.000000M literal gives the default a scale of six decimal places. Values read from
        /// the row keep whatever scale the column returns.
        /// </summary>
        private decimal mCost = 0.000000M;

        /// <summary>
        /// Not among the columns read in AE_GetModelInstance or written by the insert. The property
        /// has no setter, so within this class it only ever holds its initial zero.
        /// </summary>
        private decimal mNOSAVE_Number4Real = 0.000000M; 
        public decimal NOSAVE_Number4Real 
        {
            get { return mNOSAVE_Number4Real ;}
        }

#region "override(重写相关方法)"
        public override string ToString()
        {
            return this.NumberName;
        }
#endregion
#region "model interface"

        public AssertNumberSpec()
        {
        }
        /// <summary>
        /// Builds a specification with IsNew false from one row. Cost and the Sys4 columns are
        /// unboxed directly, so a DBNull or a column of another type throws InvalidCastException.
        /// Any exception is recorded under this method's name and null is returned.
        /// </summary>
        public static AssertNumberSpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                AssertNumberSpec assertnumberspec = new AssertNumberSpec();
                assertnumberspec.IsNew = false;
                assertnumberspec.Id = new Guid(row["Id"].ToString());
                assertnumberspec.Code = row["Code"].ToString();
                assertnumberspec.AssertCode = row["AssertCode"].ToString();
                assertnumberspec.NumberName = row["NumberName"].ToString();
                assertnumberspec.Cost = (decimal)row["Cost"];
                assertnumberspec.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                assertnumberspec.Sys4Version = (Int64)row["Sys4Version"];
                assertnumberspec.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return assertnumberspec;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "ASM_AssertNumberSpec.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Adds one element per readable row in table order. A failed row is left out rather than
        /// stopping the loop. The catch returns null for the whole list only on errors outside the row call,
        /// such as a null table.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList array = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AssertNumberSpec item) array.Add(item);
                }
                return array;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "ASM_AssertNumberSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed twin of the ArrayList overload, with the same skipped-row behaviour.
        /// </summary>
        public static IList<AssertNumberSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<AssertNumberSpec> array = new List<AssertNumberSpec>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AssertNumberSpec item) array.Add(item);
                }
                return array;
            }
            catch (Exception exc)
            {
                ExceptionHelper.RecordException(exc, "ASM_AssertNumberSpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// Writes only the eight stored columns, never NOSAVE_Number4Real. The placeholders must
        /// match the names in AE_GetInsertSqlParameters.
        /// </summary>
        override public string AE_GetInsertSqlString()
        {
            return "INSERT INTO [ASM_AssertNumberSpec] ([Id],[Code],[AssertCode],[NumberName],[Cost],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@AssertCode,@NumberName,@Cost,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        override public System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[]{
                    new System.Data.SqlClient.SqlParameter("Id", this.mId),
                    new System.Data.SqlClient.SqlParameter("Code", this.mCode),
                    new System.Data.SqlClient.SqlParameter("AssertCode", this.mAssertCode),
                    new System.Data.SqlClient.SqlParameter("NumberName", this.mNumberName),
                    new System.Data.SqlClient.SqlParameter("Cost", this.mCost),
                    new System.Data.SqlClient.SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                    new System.Data.SqlClient.SqlParameter("Sys4Version", this.mSys4Version),
                    new System.Data.SqlClient.SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
};
        }

        override public string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [ASM_AssertNumberSpec] Where {0}",this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// Takes the key from the inherited mId field. An instance that was never loaded or saved
        /// carries whatever Id it has in memory.
        /// </summary>
        override public System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", this.mId) };
        }
        override public string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
#endregion
    }
}
