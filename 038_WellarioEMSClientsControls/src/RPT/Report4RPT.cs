/*
 * Runs report queries against the remote proxy, with the SQL name taken from the model's
 * ModelDataAttribute table name or passed in directly. A failed server Result becomes an
 * exception. Export writes the returned table to a CSV file the user picks.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Dalsalia.Common.Interoperation;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.ClientsCore;

    /// <summary>
    /// 报表的查询与导出：以视图模型的全名和其表名的 SQL 向服务端查询，条件为 SQL 的参数
    /// </summary>
    internal static class Report4RPT
    {
        public static DataTable Query(Type viewModel, IDictionary<string, object> conditions)
        {
            // The attribute is looked up on the type and its base types. Without it, vData is null
            // and reading TableName throws.
            ModelDataAttribute vData = (ModelDataAttribute)Attribute.GetCustomAttribute(viewModel, typeof(ModelDataAttribute), true);
            return Query(viewModel, vData.TableName, conditions);
        }

        /// <summary>
        /// 以 sqlName（空时按模型的列筛选，条件键为“列 运算符”）查询视图模型的行
        /// </summary>
        public static DataTable Query(Type viewModel, string sqlName, IDictionary<string, object> conditions)
        {
            Result r = Majordomo.CurRemoteProxy.OnViewAsDataTable(viewModel.FullName, sqlName, conditions, "");
            // The caller gets the server's error explanation as the exception message instead of a
            // Result to check.
            if (!r.Succeed)
                throw new InvalidOperationException(r.ErrorExplanation);
            return r.DataAsDataTable;
        }

        /// <summary>
        /// 把报表的行导出为 CSV 文件
        /// </summary>
        public static void Export(DataTable dt)
        {
            if (dt == null) return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV|*.csv" })
            {
                // If the dialog is cancelled, nothing is written.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // A header line of column names comes first, then one line per row with its values
                // in column order. For example, columns Code and Name with one row A1, Box give
                // "Code,Name" then "A1,Box".
                IEnumerable<string> lines = new[] { string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                    .Concat(dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
                File.WriteAllLines(dlg.FileName, lines);
            }
        }
    }
}
