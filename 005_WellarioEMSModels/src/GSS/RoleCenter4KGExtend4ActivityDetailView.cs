/*
 * Describes one read-only row of a paged grid of material activity records. The class attributes
 * map it to table GSS_RoleCenter4KGExtend4ActivityDetailView, use 单据编号 as the key, order by
 * MaterialBill_OrderByTime, page 30 rows at a time, and split the twelve columns into five bands,
 * with each column in exactly one band. Every column is a getter-only property over a private
 * field, and nothing in the class writes those fields after their initializers run.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	///<summary>
	///库管业务中心（耗材活动明细视图）
	///</summary>
	[Serializable, ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4KGExtend4ActivityDetailView", TableDescription = "库管业务中心（耗材活动明细视图）", QueryNoLock = true), EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "MaterialBill_OrderByTime", IsEnablePaging = true, PagingSize = 30), EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[]{"单据编号","业务日期","活动"}), EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "特征", BandColumns = new string[]{"项目名称","制作任务"}), EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "数量", BandColumns = new string[]{"包装数量","用料数量"}), EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "金额", BandColumns = new string[]{"包装单价","用料单价","业务金额"}), EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[]{"经手人员","说明备注"})]
	public class RoleCenter4KGExtend4ActivityDetailView: EMSModelView
	{
		private string m单据编号 = string.Empty;
		// DateTime.Now is read per instance at construction, in local time, so an unfilled 业务日期
		// shows when the object was built.
		private DateTime m业务日期 = DateTime.Now;
		private string m活动 = string.Empty;
		// decimal keeps the literal's scale: 0.0000m formats as "0.0000", and the 0.000000m price
		// and amount fields below format with six places until replaced.
		private decimal m包装数量 = 0.0000m;
		private decimal m用料数量 = 0.0000m;
		private decimal m包装单价 = 0.000000m;
		private decimal m用料单价 = 0.000000m;
		private decimal m业务金额 = 0.000000m;
		private string m项目名称 = string.Empty;
		private string m制作任务 = string.Empty;
		private string m经手人员 = string.Empty;
		private string m说明备注 = string.Empty;

		public RoleCenter4KGExtend4ActivityDetailView()
		{
		}

		// The band arrays and KeyColumnName name columns by these property names as plain strings,
		// so renaming a property needs matching string edits that the compiler will not flag.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
		[ModelPropertyDataAttribute]public string 单据编号
		{
			get { return this.m单据编号; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
		[ModelPropertyDataAttribute]public DateTime 业务日期
		{
			get { return this.m业务日期; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[ModelPropertyDataAttribute]public string 活动
		{
			get { return this.m活动; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 95), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[ModelPropertyDataAttribute]public decimal 包装数量
		{
			get { return this.m包装数量; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 110), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
		[ModelPropertyDataAttribute]public decimal 用料数量
		{
			get { return this.m用料数量; }
		}

		// Both unit prices and 业务金额 carry the same EMSModelViewColumn2Hidden4Purview string. Both
		// quantities and 业务金额 carry EMSModelViewColumn2Compute.
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 95), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 包装单价
		{
			get { return this.m包装单价; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 90), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 用料单价
		{
			get { return this.m用料单价; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 100), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
		[ModelPropertyDataAttribute]public decimal 业务金额
		{
			get { return this.m业务金额; }
		}

		// This is the only column here with both a version list and an
		// EMSModelViewColumn2Hidden4MuZi condition, which is keyed on MuZiCode
		// PPM_JobBill_IsUseProjectName with value "1".
		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120), EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"), EMSModelViewColumn2Hidden4MuZi(MuZiValue = "1", MuZiCode = "PPM_JobBill_IsUseProjectName")]
		[ModelPropertyDataAttribute]public string 项目名称
		{
			get { return this.m项目名称; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		[ModelPropertyDataAttribute]public string 制作任务
		{
			get { return this.m制作任务; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
		[ModelPropertyDataAttribute]public string 经手人员
		{
			get { return this.m经手人员; }
		}

		[EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
		[ModelPropertyDataAttribute]public string 说明备注
		{
			get { return this.m说明备注; }
		}
	}
}
