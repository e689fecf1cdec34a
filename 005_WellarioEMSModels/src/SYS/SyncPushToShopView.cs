/*
 * Defines two row views over sync instruction records, two priority comparers and a feedback
 * message payload. SyncPushToShopViewBySp and SyncPushToShopView expose the same eleven read-only
 * columns from identically initialised fields. They differ in table name and in flags: the BySp
 * view is flagged IsExecuteBySP with no paging, while the other is flagged IsEnablePaging and adds
 * an empty EMSModelViewColumn to its hidden Code. The comparers order SyncPushToShare and
 * SyncPushToBase objects by PRI, highest first. SyncPushToShopFeedbackExtMessage carries a
 * receiver, title, body and creation time, plus copies of a source SyncPushToShop's fields.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Collections.Generic;
using Dalsalia.GTException;
using System.Collections;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 直接调用存储过程生成视图(性能较低)
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SyncPushToShopViewBySp", TableDescription = "同步指令记录")]
    [EMSModelViewTable(KeyColumnName = "同步指令", OrderByString = "Code", IsExecuteBySP = true)]
    public class SyncPushToShopViewBySp : EMSModelView
    {
        #region Fields
        /// <summary>
        /// Numeric fields start at 0, strings at string.Empty, 创建时间 at default(DateTime) and 正在执行
        /// at false, so an unfilled row reports these defaults.
        /// </summary>
        private long mCode = 0;
        private long m指令编号 = 0;
        private string m数据表名 = string.Empty;
        private string m数据字段 = string.Empty;
        private string m数据内容 = string.Empty;
        private string m数据动作 = string.Empty;
        private string m动作扩展A = string.Empty;
        private string m动作扩展B = string.Empty;
        private string m动作扩展C = string.Empty;
        private DateTime m创建时间 = default(DateTime);
        private bool m正在执行 = false;
        private int mShopCode = 0;
        #endregion

        #region 构造函数
        public SyncPushToShopViewBySp()
            : base()
        {
        }
        #endregion

        #region 属性列
        /// <summary>
        /// Code is hidden from the grid but is the column named in OrderByString, so it decides row
        /// order without being displayed.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public long Code
        {
            get { return mCode; }
        }

        /// <summary>
        /// 指令编号 is shown while Code stays hidden; both are long values.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public long 指令编号
        {
            get { return m指令编号; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 数据表名
        {
            get { return m数据表名; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 数据字段
        {
            get { return m数据字段; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth =180)]
        public string 数据内容
        {
            get { return m数据内容; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 数据动作
        {
            get { return m数据动作; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 动作扩展A
        {
            get { return m动作扩展A; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 动作扩展B
        {
            get { return m动作扩展B; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 动作扩展C
        {
            get { return m动作扩展C; }
        }

        /// <summary>
        /// 创建时间 is the only DateTime column here. Unlike the string time columns of the log views,
        /// it keeps a typed value, which defaults to DateTime.MinValue.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 创建时间
        {
            get { return m创建时间; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public bool 正在执行
        {
            get { return m正在执行; }
        }
        #endregion
    }

    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SyncPushToShopView", TableDescription = "同步指令记录")]
    [EMSModelViewTable(KeyColumnName = "同步指令", OrderByString = "Code",IsEnablePaging = true)]
    public class SyncPushToShopView : EMSModelView
    {
        #region Fields
        /// <summary>
        /// Same fields and defaults as SyncPushToShopViewBySp, so any change to the column set has
        /// to be repeated in both classes for the two views to stay alike.
        /// </summary>
        private long mCode = 0;
        private long m指令编号 = 0;
        private string m数据表名 = string.Empty;
        private string m数据字段 = string.Empty;
        private string m数据内容 = string.Empty;
        private string m数据动作 = string.Empty;
        private string m动作扩展A = string.Empty;
        private string m动作扩展B = string.Empty;
        private string m动作扩展C = string.Empty;
        private DateTime m创建时间 = default(DateTime);
        private bool m正在执行 = false;
        private int mShopCode = 0;
        #endregion

        #region 构造函数
        public SyncPushToShopView()
            : base()
        {
        }
        #endregion

        #region 属性列

        /// <summary>
        /// Here Code carries an empty EMSModelViewColumn in addition to the hidden marker, which
        /// the BySp view omits.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public long Code
        {
            get { return mCode; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public long 指令编号
        {
            get { return m指令编号; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 数据表名
        {
            get { return m数据表名; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 数据字段
        {
            get { return m数据字段; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth =180)]
        public string 数据内容
        {
            get { return m数据内容; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 数据动作
        {
            get { return m数据动作; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 动作扩展A
        {
            get { return m动作扩展A; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 动作扩展B
        {
            get { return m动作扩展B; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 动作扩展C
        {
            get { return m动作扩展C; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 创建时间
        {
            get { return m创建时间; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public bool 正在执行
        {
            get { return m正在执行; }
        }
        #endregion
    }

    /// <summary>
    /// 从大优先级到小优先级排序的比较器
    /// </summary>
    public class SyncPushToShareCompareDESC : IComparer
    {
        /// <summary>
        /// 自定义比较器
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            // Subtracting x's PRI from y's PRI puts the larger PRI first. For example, with y.PRI
            // 2 and x.PRI 5 the result is -3, so x sorts before y.
            try
            {
                if (x == null && y == null)
                {
                    return 0;
                }
                // When only x is null, y's PRI is returned unchanged, so the sign of that PRI
                // alone decides which side comes first.
                if (y != null && x == null)
                {
                    return ((SyncPushToShare)y).PRI;
                }
                return ((SyncPushToShare)y).PRI - ((SyncPushToShare)x).PRI;
            }
            catch (Exception ex)
            {
                // Any exception, such as an argument that is not a SyncPushToShare failing the
                // cast, is recorded under this label. The pair is then reported as equal instead
                // of the exception reaching the caller.
                ExceptionHelper.RecordException(ex, "SyncPushToShare根据优先级排序");
                return 0;
            }
        }
    }

    /// <summary>
    ///  从大优先级到小优先级排序的比较器
    /// </summary>
    public class SyncPushToBaseCompareDESC : IComparer
    {
        /// <summary>
        /// 自定义比较器
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            // Same PRI-descending logic as SyncPushToShareCompareDESC, applied to SyncPushToBase
            // objects; a change to one comparer is not picked up by the other.
            try
            {
                if (x == null && y == null)
                {
                    return 0;
                }
                if (y != null && x == null)
                {
                    return ((SyncPushToBase)y).PRI;
                }
                return ((SyncPushToBase)y).PRI - ((SyncPushToBase)x).PRI;
            }
            catch (Exception ex)
            {
                // Failures are logged under a SyncPushToBase label and yield 0, so the offending
                // pair is treated as equal.
                ExceptionHelper.RecordException(ex, "SyncPushToBase根据优先级排序");
                return 0;
            }
        }
    }

    /// <summary>
    /// 安装/更新日志回写指令扩展参数
    /// </summary>
    [Serializable]
    public class SyncPushToShopFeedbackExtMessage
    {
        /// <summary>
        /// The parameterless constructor sets nothing, so ReceiveUserCode, MsgTitle and MsgBody
        /// stay null and CreateTime stays DateTime.MinValue. Their setters are private, so outside
        /// the class only the three-argument constructor can fill them.
        /// </summary>
        public SyncPushToShopFeedbackExtMessage()
        {
        }

        /// <summary>
        /// Stores the receiver code, title and body exactly as given, with no null or empty checks.
        /// </summary>
        public SyncPushToShopFeedbackExtMessage(string receiveUserCode, string title, string body)
        {
            this.ReceiveUserCode = receiveUserCode;
            this.MsgTitle = title;
            this.MsgBody = body;
            // CreateTime is stamped with local DateTime.Now at construction, so it records when
            // this object was built.
            this.CreateTime = DateTime.Now;
        }

        public string ReceiveUserCode { get; private set; }

        public string MsgTitle { get; private set; }

        public string MsgBody { get; private set; }

        public DateTime CreateTime { get; private set; }

        /// <summary>
        /// 用于回写关联建模数据用
        /// </summary>
        public string RelatedModelTypeString { set; get; }

        /// <summary>
        /// 作为Key的建模数据索引值
        /// </summary>
        public string RelatedModelIndexValue { set; get; }

        /// <summary>
        /// 来源安装门店号
        /// </summary>
        public int SourceSyncShopCode { set; get; }

        /// <summary>
        /// 来源建模代码
        /// </summary>
        public string SourceSyncObjectName { set; get; }

        /// <summary>
        /// 来源Key
        /// </summary>
        public string SouceSyncObjectKey { set; get; }

        /// <summary>
        /// 来源Values
        /// </summary>
        public string SouceSyncObjectValues { set; get; }

        /// <summary>
        /// 来源动作
        /// </summary>
        public string SouceSyncAction { set; get; }

        /// <summary>
        /// 来源ActionExtA
        /// </summary>
        public string SouceSyncActionExtA { set; get; }

        /// <summary>
        /// 来源ActionExtB
        /// </summary>
        public string SouceSyncActionExtB { set; get; }

        /// <summary>
        /// 来源ActionExtC
        /// </summary>
        public string SouceSyncActionExtC { set; get; }

        /// <summary>
        /// 填充源下发指令数据
        /// </summary>
        /// <param name="sync"></param>
        public void FillSourceSyncDatas(SyncPushToShop sync)
        {
            // A null sync is ignored and leaves any earlier values in place. Otherwise eight
            // source fields are copied from it, while RelatedModelTypeString and
            // RelatedModelIndexValue are left for the caller to set.
            if(sync != null)
            {
                this.SourceSyncShopCode = sync.ShopCode;
                this.SourceSyncObjectName = sync.ObjectName;
                this.SouceSyncObjectKey = sync.ObjectKey;
                this.SouceSyncObjectValues = sync.ObjectValues;
                this.SouceSyncAction = sync.Action;
                this.SouceSyncActionExtA = sync.ActionExtA;
                this.SouceSyncActionExtB = sync.ActionExtB;
                this.SouceSyncActionExtC = sync.ActionExtC;
            }
        }
    }
}
