/*
 * Offers the same static row-to-object factories as the model classes, but the class has no fields
 * or base type and its row method returns null for every row. The throw at the top of that
 * method's try block always lands in the bare catch, so both list methods add nothing and return
 * an empty collection for any table. Only a failure in a list loop itself, such as a null table,
 * is logged, and then null is returned.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using Dalsalia;
using Dalsalia.GTException ;
using Dalsalia.Data ;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    ///	 SupplierUsualOutSourcingProcItemSubsView 的类定义。
    /// </summary>
    public class SupplierUsualOutSourcingProcItemSubsView
    {
        /// <summary>
        ///	返回一个实例。
        /// </summary>
        public static SupplierUsualOutSourcingProcItemSubsView AE_GetModelInstance(DataRow row)
        {
            try
            {
                // The bare catch swallows this exception without logging, so per-row calls leave
                // no record.
                throw new Exception("尚未实现");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///	返回实例列表。
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList pArrayList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The pattern match rejects every null from the row method, so pArrayList
                    // stays empty.
                    if (AE_GetModelInstance(row) is SupplierUsualOutSourcingProcItemSubsView item) pArrayList.Add(item);
                }
                return pArrayList;
            }
            catch (Exception ex)
            {
                // Reached when reading the table fails, for example on a null table, and the
                // caller then gets null instead of an empty list.
                ExceptionHelper.RecordException(ex, "SRM_SupplierUsualOutSourcingProcItemSubsView.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        ///	返回实例列表。
        /// </summary>
        public static IList<SupplierUsualOutSourcingProcItemSubsView> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SupplierUsualOutSourcingProcItemSubsView> pSupplierUsualOutSourcingProcItemSubsView_IList = new List<SupplierUsualOutSourcingProcItemSubsView>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SupplierUsualOutSourcingProcItemSubsView item) pSupplierUsualOutSourcingProcItemSubsView_IList.Add(item);
                }
                return pSupplierUsualOutSourcingProcItemSubsView_IList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierUsualOutSourcingProcItemSubsView.AE_GetModelInstanceIList");
                return null;
            }
        }

    }
}
