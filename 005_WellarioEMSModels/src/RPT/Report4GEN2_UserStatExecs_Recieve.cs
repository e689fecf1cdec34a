/*
 * Describes one row of a per-employee work-order reception statistics report as a read-only model.
 * Class attributes bind it to a named report table run through a stored procedure, and each public
 * property exposes one private field as a grid column. The two DataTable overloads walk the rows,
 * call the DataRow overload for each one and keep only non-null results. On any exception those
 * overloads record it under a fixed label and return null instead of a list, so callers must tell
 * null (failure) apart from an empty list (no rows).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTException;
using Wellario.EMS.Models.GSS;
using System.Windows.Forms;
namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// KeyColumnName and OrderByString are empty strings here, so unlike the other report views
    /// this one declares no key column and no sort column, and AllColumnsSortable is set to false.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4GEN2_UserStatExecs_Recieve", TableDescription = "员工绩效汇总统计（工单接待）")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    public class Report4GEN2_UserStatExecs_Recieve : EMSModelView
    {
			/// <summary>
			/// Every field starts at a non-null default (empty string, DateTime.MinValue or zero),
			/// and no member of this class assigns it afterwards, so a newly constructed instance
			/// reports those defaults through the getters.
			/// </summary>
			private string m连锁门店 = string.Empty;
			private DateTime m日期 = default(DateTime);
			private string m部门 = string.Empty;
			private string m岗位 = string.Empty;
			private string m班次 = string.Empty;
			private string m分组 = string.Empty;
			private string m员工 = string.Empty;
			private string m工单类型 = string.Empty;
			/// <summary>
			/// The order count is an int, while the four money fields below use decimal so amounts
			/// keep exact base-10 cents.
			/// </summary>
			private int m单数 = 0;
			private decimal m标售 = default(decimal);
			private decimal m实售 = default(decimal);
			private decimal m抹零 = default(decimal);
			private decimal m实收 = default(decimal);
			/// <summary>
			/// All setup happens in the field initializers, which C# runs before this empty
			/// constructor body.
			/// </summary>
			public Report4GEN2_UserStatExecs_Recieve()
			{

			}

            /// <summary>
            /// 连锁门店
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
            public string 连锁门店
            {
                get { return this.m连锁门店; }
            }

            /// <summary>
            /// 部门
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public string 部门
            {
                get { return this.m部门; }
            }

            /// <summary>
            /// 日期
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public DateTime 日期
            {
                get { return this.m日期; }
            }

            /// <summary>
            /// 岗位
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public string 岗位
            {
                get { return this.m岗位; }
            }

            /// <summary>
            /// 员工
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public string 员工
            {
                get { return this.m员工; }
            }

            /// <summary>
            /// 工单类型
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public string 工单类型
            {
                get { return this.m工单类型; }
            }

            /// <summary>
            /// 单数
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public int 单数
            {
                get { return this.m单数; }
            }

            /// <summary>
            /// 标售
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public decimal 标售
            {
                get { return this.m标售; }
            }

            /// <summary>
            /// 实售
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public decimal 实售
            {
                get { return this.m实售; }
            }

            /// <summary>
            /// 班次
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public string 班次
            {
                get { return this.m班次; }
            }

            /// <summary>
            /// 分组
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public string 分组
            {
                get { return this.m分组; }
            }

            /// <summary>
            /// 抹零
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public decimal 抹零
            {
                get { return this.m抹零; }
            }

            /// <summary>
            /// 实收
            /// </summary>
            [ModelPropertyData]
            [EMSModelViewColumn]
            public decimal 实收
            {
                get { return this.m实收; }
            }

            public static Report4GEN2_UserStatExecs_Recieve AE_GetModelInstance(DataRow row)
            {
                try
                {
                    throw new Exception("尚未实现");
                }
                catch (Exception)
                {
                    return null;
                }
            }

            public static ArrayList AE_GetModelInstance(DataTable table)
            {
                try
                {
                    ArrayList modelArray = new System.Collections.ArrayList();
                    foreach (DataRow row in table.Rows)
                    {
                        // The type pattern fails on null, so a row for which the DataRow overload
                        // returns null is skipped rather than added as a null entry.
                        if (Report4GEN2_UserStatExecs_Recieve.AE_GetModelInstance(row) is Report4GEN2_UserStatExecs_Recieve item) modelArray.Add(item);
                    }
                    return modelArray;
                }
                catch (Exception ex)
                {
                    // A null table or a failure while reading rows lands here; the exception is
                    // recorded with this label, and null, not an empty list, is returned.
                    ex.RecordException("RPT_Report4GEN2_UserStatExecs_Recieve.AE_GetModelInstance(DataTable table)");
                    return null;
                }
            }

            public static IList<Report4GEN2_UserStatExecs_Recieve> AE_GetModelInstanceIList(DataTable table)
            {
                try
                {
                    IList<Report4GEN2_UserStatExecs_Recieve> modelList = new List<Report4GEN2_UserStatExecs_Recieve>();
                    foreach (DataRow row in table.Rows)
                    {
                        // Same per-row filtering as the ArrayList overload, but the result is a
                        // typed list, so callers need no casts.
                        if (Report4GEN2_UserStatExecs_Recieve.AE_GetModelInstance(row) is Report4GEN2_UserStatExecs_Recieve item) modelList.Add(item);
                    }
                    return modelList;
                }
                catch (Exception ex)
                {
                    ex.RecordException("RPT_Report4GEN2_UserStatExecs_Recieve.AE_GetModelInstanceIList");
                    return null;
                }
            }
    }
}
