/*
 * Models one row of GSS_RoleCenter4SC4ClassicView as a read-only record for a paged grid, keyed by
 * 工单编号 and listed newest JobBillCreatedDateTime first. Each column is a private field that keeps
 * its initial value until filled from outside the class. It is exposed through a getter that
 * carries ModelPropertyDataAttribute plus layout attributes for width, translation, hiding and
 * alignment. The class-level band attributes group the shown columns into six bands by property
 * name. Four back-color conditions test 实收金额 and the lengths of 特征标签, JobBillNBSOrderBillCode and
 * JobBillBYWDealBillCode. Warning 1591 (public members without XML comments) is turned off for the
 * file and restored at its end.
 */
#pragma warning disable 1591

namespace Wellario.EMS.Models.GSS
{
	using System;
	using Dalsalia.Data;
	using Dalsalia.Data.Attributes;
	
	
	/// <summary>
	/// ModelView: RoleCenter4SC4ClassicView:生产制作中心
	/// 
	/// Table 生产制作中心 (GSS_RoleCenter4SC4ClassicView)
	/// </summary>
	[Serializable()]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="GSS_RoleCenter4SC4ClassicView", TableDescription="生产制作中心", QueryNoLock=true)]
	[EMSModelViewTable(KeyColumnName="工单编号", OrderByString="JobBillCreatedDateTime DESC", IsEnablePaging=true)]
	[EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] {
			"连锁门店",
			"工单编号",
			"客户分组",
			"客户名称",
			"参与A方",
			"项目类型"})]
	[EMSModelViewTableBand(BandDisplayOrder=1, BandName="生产", BandColumns=new string[] {
			"生产流程",
			"当前处理",
			"工单类型",
			"特征标签",
			"项目名称",
			"制作任务",
			"制作要求",
			"取送要求",
			"货位",
			"委托时间",
			"交付时间",
			"距离交付",
			"接待人员",
			"保留文件"})]
	[EMSModelViewTableBand(BandDisplayOrder=2, BandName="联络", BandColumns=new string[] {
			"联络人员",
			"联系电话"})]
	[EMSModelViewTableBand(BandDisplayOrder=3, BandName="人员", BandColumns=new string[] {
			"业绩人员",
			"经手人员",
			"销售负责",
			"服务负责"})]
	[EMSModelViewTableBand(BandDisplayOrder=4, BandName="金额", BandColumns=new string[] {
			"实收金额",
			"速算"})]
	[EMSModelViewTableBand(BandDisplayOrder=5, BandName="其他", BandColumns=new string[] {
			"打印次数",
			"独立核算",
			"说明备注"})]
	[EMSModelViewTable4FormatCondition4BackColor(Expression=" [实收金额] < 0 ", ColorName="Red")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="Len([特征标签])>0", ColorName="LightGreen")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="Len([JobBillNBSOrderBillCode])>0", ColorName="LightSkyBlue")]
	[EMSModelViewTable4FormatCondition4BackColor(Expression="Len([JobBillBYWDealBillCode])>0", ColorName="Orange")]
	public class RoleCenter4SC4ClassicView : EMSModelView
	{
		
		
		// Every string backing field starts as string.Empty, not null, so a column that is never
		// filled still returns an empty string. The key, sort, band and format-condition strings
		// on the class name these properties as text, so renaming a property means editing those
		// strings too.
		private System.String m连锁门店 = string.Empty;
		
		private System.String m工单编号 = string.Empty;
		
		private System.String m客户分组 = string.Empty;
		
		private System.String m客户名称 = string.Empty;
		
		private System.String m生产流程 = string.Empty;
		
		private System.String m当前处理 = string.Empty;
		
		private System.String m工单类型 = string.Empty;
		
		private System.String m特征标签 = string.Empty;
		
		private System.String m项目名称 = string.Empty;
		
		private System.String m制作任务 = string.Empty;
		
		private System.String m委托时间 = string.Empty;
		
		private System.String m交付时间 = string.Empty;
		
		// Integer columns such as this one start at 0, which cannot be told apart from a real zero
		// in a row where the column was never filled.
		private System.Int32 m距离交付 = 0;
		
		private System.String m接待人员 = string.Empty;
		
		// Starts as false until the column is filled.
		private System.Boolean m保留文件 = false;
		
		private System.String m制作要求 = string.Empty;
		
		private System.String m取送要求 = string.Empty;
		
		private System.String m货位 = string.Empty;
		
		private System.String m联络人员 = string.Empty;
		
		private System.String m联系电话 = string.Empty;
		
		private System.String m项目类型 = string.Empty;
		
		private System.String m参与A方 = string.Empty;
		
		private System.String m业绩人员 = string.Empty;
		
		private System.String m经手人员 = string.Empty;
		
		private System.String m销售负责 = string.Empty;
		
		private System.String m服务负责 = string.Empty;
		
		// new Decimal(0, 0, 0, false, 2) builds zero with a scale of two, that is 0.00, so an
		// unfilled amount keeps two decimal places when printed; 速算 below starts the same way.
		private System.Decimal m实收金额 = new System.Decimal(0, 0, 0, false, ((System.Byte)(2)));
		
		private System.Decimal m速算 = new System.Decimal(0, 0, 0, false, ((System.Byte)(2)));
		
		private System.String m说明备注 = string.Empty;
		
		private System.String m打印次数 = string.Empty;
		
		private System.String m独立核算 = string.Empty;
		
		// The fields from here on back the columns marked EMSModelViewColumn2Hidden further down;
		// none of them appears in a band list.
		private System.Int32 mDistanceDelivery4First = 0;
		
		private System.Int32 mDistanceDelivery4Second = 0;
		
		private System.String mDeliveryTimeFirst = string.Empty;
		
		private System.String mDeliveryTimeSecond = string.Empty;
		
		private System.String mDeliveryTime = string.Empty;
		
		private System.String mUser4CurDealCode = string.Empty;
		
		private System.String mCustomerCode = string.Empty;
		
		private System.String mProduceFlowSpecCode = string.Empty;
		
		// Set to DateTime.Now when the object is built, so an instance whose creation time is
		// never filled reports the moment it was constructed rather than a stored value. This is
		// the column named in the class OrderByString.
		private System.DateTime mJobBillCreatedDateTime = System.DateTime.Now;
		
		private System.String mJobBillProduceFlowSpecColor = string.Empty;
		
		private System.String mJobBillChargeUserCode = string.Empty;
		
		private System.String mCustomerChargeUserCode = string.Empty;
		
		// Held as an integer, while the shown 连锁门店 column is a string.
		private System.Int32 mShopCode = 0;
		
		// JobBillNBSOrderBillCode and JobBillBYWDealBillCode are hidden, yet the LightSkyBlue and
		// Orange format expressions on the class name them. Their property names must therefore
		// stay exactly as written for those expressions to match.
		private System.String mJobBillNBSOrderBillCode = string.Empty;
		
		private System.String mJobBillBYWDealBillCode = string.Empty;
		
		private System.String mInnerSourcingBillCode = string.Empty;
		
		// Empty constructor; all initial state comes from the field initialisers above.
		public RoleCenter4SC4ClassicView()
		{
		}
		
		// First column of the 基础 band. It is marked hidden for VersionString "V-*" and names
		// Wellario.EMS.Models.GSS.Shop as its translate type.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public System.String 连锁门店
		{
			get
			{
				return this.m连锁门店;
			}
		}
		
		// Key column of the view (KeyColumnName), and one of four columns here that set
		// ColumnForceBringToClient; the other three are 当前处理, 客户名称 and 联络人员.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
		public System.String 工单编号
		{
			get
			{
				return this.m工单编号;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 客户分组
		{
			get
			{
				return this.m客户分组;
			}
		}
		
		// Hidden under the ZZZ_Secret_Customer purview, the same string used on 联络人员; 联系电话 has its
		// own ZZZ_Secret_CustomerPhone purview.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnForceBringToClient=true)]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		public System.String 客户名称
		{
			get
			{
				return this.m客户名称;
			}
		}
				
		// 参与A方 and 项目类型 share one VersionString and one MuZi switch,
		// GSS_RoleCenterView_IsEnableProjectABAndTypeProgresses with value "1", so editing one
		// attribute set without the other makes the pair behave differently.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode="GSS_RoleCenterView_IsEnableProjectABAndTypeProgresses", MuZiValue="1")]
		public System.String 参与A方
		{
			get
			{
				return this.m参与A方;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode="GSS_RoleCenterView_IsEnableProjectABAndTypeProgresses", MuZiValue="1")]
		public System.String 项目类型
		{
			get
			{
				return this.m项目类型;
			}
		}
		
		// Names ProduceFlowSpec as its translate type and is middle-aligned; the hidden
		// ProduceFlowSpecCode and JobBillProduceFlowSpecColor columns are exposed separately.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.PPM.ProduceFlowSpec")]
		[EMSModelViewColumn2Align4Middle()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 生产流程
		{
			get
			{
				return this.m生产流程;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true)]
		public System.String 当前处理
		{
			get
			{
				return this.m当前处理;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 工单类型
		{
			get
			{
				return this.m工单类型;
			}
		}
		
		// The class-level condition Len([特征标签])>0 with LightGreen tests this column, so any
		// non-empty tag matches it.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 特征标签
		{
			get
			{
				return this.m特征标签;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsUseProjectName", MuZiValue="1")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
		public System.String 项目名称
		{
			get
			{
				return this.m项目名称;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public System.String 制作任务
		{
			get
			{
				return this.m制作任务;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 委托时间
		{
			get
			{
				return this.m委托时间;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 交付时间
		{
			get
			{
				return this.m交付时间;
			}
		}
		
		// Shown integer column. The hidden DistanceDelivery4First and DistanceDelivery4Second are
		// also integers, and all three start at 0.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.Int32 距离交付
		{
			get
			{
				return this.m距离交付;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.String 接待人员
		{
			get
			{
				return this.m接待人员;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public System.Boolean 保留文件
		{
			get
			{
				return this.m保留文件;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
		public System.String 制作要求
		{
			get
			{
				return this.m制作要求;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 取送要求
		{
			get
			{
				return this.m取送要求;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
		public System.String 货位
		{
			get
			{
				return this.m货位;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnForceBringToClient=true)]
		public System.String 联络人员
		{
			get
			{
				return this.m联络人员;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public System.String 联系电话
		{
			get
			{
				return this.m联系电话;
			}
		}
		
		// One of only two columns in this class with a setter. It stores the value unchecked, so
		// assigning null makes the getter return null instead of the string.Empty default.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.String 业绩人员
		{
			get
			{
				return this.m业绩人员;
			}
			set
			{
				this.m业绩人员 = value;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.String 经手人员
		{
			get
			{
				return this.m经手人员;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.String 销售负责
		{
			get
			{
				return this.m销售负责;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		public System.String 服务负责
		{
			get
			{
				return this.m服务负责;
			}
		}
		
		// 实收金额 and 速算 both carry the ZZZ_Secret_Finance hide purview and a compute attribute keyed
		// to ZZZ_Secret_GridFooter. 实收金额 is also tested by the Red condition [实收金额] < 0: a value
		// of -0.01 matches, while 0.00 does not.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		public System.Decimal 实收金额
		{
			get
			{
				return this.m实收金额;
			}
		}
		
		// On top of the finance attributes it shares with 实收金额, this column adds a version filter
		// and the MuZi switch PPM_JobBill_IsQuicklyCompute with value "1".
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
		[EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
		[EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsQuicklyCompute", MuZiValue="1")]
		public System.Decimal 速算
		{
			get
			{
				return this.m速算;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
		public System.String 说明备注
		{
			get
			{
				return this.m说明备注;
			}
		}
		
		// Held as a string, not a number, so it starts as string.Empty rather than 0.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
		public System.String 打印次数
		{
			get
			{
				return this.m打印次数;
			}
		}
		
		// Apart from its version filter, this is the only column in the class that carries
		// EMSModelViewColumn2Hidden4IAS.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
		[EMSModelViewColumn2Hidden4IAS()]
		[EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
		public System.String 独立核算
		{
			get
			{
				return this.m独立核算;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.Int32 DistanceDelivery4First
		{
			get
			{
				return this.mDistanceDelivery4First;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.Int32 DistanceDelivery4Second
		{
			get
			{
				return this.mDistanceDelivery4Second;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String DeliveryTimeFirst
		{
			get
			{
				return this.mDeliveryTimeFirst;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String DeliveryTimeSecond
		{
			get
			{
				return this.mDeliveryTimeSecond;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String DeliveryTime
		{
			get
			{
				return this.mDeliveryTime;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String User4CurDealCode
		{
			get
			{
				return this.mUser4CurDealCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String CustomerCode
		{
			get
			{
				return this.mCustomerCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String ProduceFlowSpecCode
		{
			get
			{
				return this.mProduceFlowSpecCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String JobBillProduceFlowSpecColor
		{
			get
			{
				return this.mJobBillProduceFlowSpecColor;
			}
		}
		
		// Hidden column named by the class OrderByString "JobBillCreatedDateTime DESC", so the
		// newest rows come first.
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.DateTime JobBillCreatedDateTime
		{
			get
			{
				return this.mJobBillCreatedDateTime;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String JobBillChargeUserCode
		{
			get
			{
				return this.mJobBillChargeUserCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String CustomerChargeUserCode
		{
			get
			{
				return this.mCustomerChargeUserCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.Int32 ShopCode
		{
			get
			{
				return this.mShopCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String JobBillNBSOrderBillCode
		{
			get
			{
				return this.mJobBillNBSOrderBillCode;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String JobBillBYWDealBillCode
		{
			get
			{
				return this.mJobBillBYWDealBillCode;
			}
			// The second settable column in this class. Like the 业绩人员 setter, it stores the value
			// as given, and that value is what the Orange condition
			// Len([JobBillBYWDealBillCode])>0 tests.
			set
			{
				this.mJobBillBYWDealBillCode = value;
			}
		}
		
		[ModelPropertyDataAttribute()]
		[EMSModelViewColumn2Hidden()]
		public System.String InnerSourcingBillCode
		{
			get
			{
				return this.mInnerSourcingBillCode;
			}
		}
	}
}
#pragma warning restore 1591
