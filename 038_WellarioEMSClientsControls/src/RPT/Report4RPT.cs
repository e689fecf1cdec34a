namespace Wellario.EMS.ClientsControls.RPT
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Dalsalia.Common.Interoperation;
    using Wellario.EMS.ClientsCore;

    /// <summary>
    /// 报表的查询与导出：以视图模型的全名向服务端查询（条件键为“列 运算符”，值为参数），服务端以模型表名的 SQL 为数据源
    /// </summary>
    internal static class Report4RPT
    {
        public static DataTable Query(Type viewModel, IDictionary<string, object> conditions)
        {
            Result r = Majordomo.CurRemoteProxy.OnViewAsDataTable(viewModel.FullName, "", conditions, "");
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
                if (dlg.ShowDialog() != DialogResult.OK) return;
                IEnumerable<string> lines = new[] { string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                    .Concat(dt.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
                File.WriteAllLines(dlg.FileName, lines);
            }
        }
    }
}
