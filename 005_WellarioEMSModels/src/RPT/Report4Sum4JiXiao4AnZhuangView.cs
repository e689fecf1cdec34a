/*
 * Models one row of an installer performance summary, with a date label and installer name in band
 * 0 and installation count and duration in band 1. Values are read-only through getters over
 * private fields, and the report runs through a stored procedure with no key or sort column.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTException;
using Wellario.EMS.Models.GSS;
using System.Windows.Forms;
namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 安装人员绩效汇总表
	/// </summary>
	[Serializable]
	[ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Sum4JiXiao4AnZhuangView",
		TableDescription = "安装人员绩效汇总表")]
    [EMSModelViewTable(
		KeyColumnName = "",
        OrderByString = "",
		IsExecuteBySP= true
	)]
		[EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[]
        {
        "日期时间",
        "安装人员",
        })]
		[EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "汇总", BandColumns = new string[]
        {
            "安装数量",
			"安装时长",
        })]
    public class Report4Sum4JiXiao4AnZhuangView : EMSModelView
	{
		#region 私有字段
		// The date is held as a string, not a DateTime, so the class does no date parsing or
		// formatting of its own.
		private string m日期时间 = string.Empty;
		private string m安装人员 = string.Empty;
		private int m安装数量 = 0;
		private decimal m安装时长 = 0M;
		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public Report4Sum4JiXiao4AnZhuangView() : base()
		{
		
		}
		#region 公开属性

		/// <summary>
		/// 日期时间
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		public string 日期时间 
		{
			get { return m日期时间; }
		}

		/// <summary>
		/// 安装人员
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]

		public string 安装人员
        {
            get { return m安装人员; }
        }
		/// <summary>
		/// 安装数量
		/// </summary>
		[ModelPropertyData]
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		public int 安装数量
		{
			get { return m安装数量; }
		}


			/// <summary>
			/// 安装时长
			/// </summary>
			[ModelPropertyData]
			[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
			[EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
			[EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
			public decimal 安装时长
			{
				// Duration is the only column here with the purview-based hide attribute, on top
				// of the footer compute attribute it shares with the count.
				get { return m安装时长; }
			}
		#endregion
	}
}
