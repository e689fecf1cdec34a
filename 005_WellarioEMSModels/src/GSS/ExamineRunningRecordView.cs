/*
 * Declares a read-only view model for rows of the GSS_ExamineRunningRecordView table, on which the
 * attributes set QueryNoLock=true. Each property returns its backing field. No setters exist, so
 * within this class the fields keep their initial values. The class attribute makes
 * ObjectKeyFieldValue the key column and InnerOrder the ordering. The column attributes set
 * display widths and mark four columns hidden.
 */
namespace Wellario.EMS.Models.GSS
{
    using System;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;

    /// <summary>
    /// GSS_ExamineRunningRecordView: 审批运行记录视图模型类。
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="GSS_ExamineRunningRecordView", TableDescription="审批运行记录", QueryNoLock=true)]
    [EMSModelViewTable(KeyColumnName="ObjectKeyFieldValue", OrderByString="InnerOrder")]
    public class ExamineRunningRecordView : EMSModelView
    {
        
        /// <summary>
        /// Text fields start as string.Empty, so an unset text column reads as empty rather than
        /// null.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m节点名称 = string.Empty;
        private string m审批人员 = string.Empty;
        private string m审批状态 = string.Empty;
        private string m审批意见 = string.Empty;
        /// <summary>
        /// default(DateTime) is DateTime.MinValue, which 审批时间 returns when no time was set.
        /// </summary>
        private System.DateTime m审批时间 = default(System.DateTime);
        /// <summary>
        /// Named as KeyColumnName in the EMSModelViewTable attribute, so renaming this property
        /// also means changing that string.
        /// </summary>
        private string mObjectKeyFieldValue = string.Empty;
        private string mFlowCode = string.Empty;
        private string mNodeCode = string.Empty;
        /// <summary>
        /// Backs InnerOrder, which the class attribute names in OrderByString; it starts at 0.
        /// </summary>
        private int mInnerOrder = 0;
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public ExamineRunningRecordView()
        {
        }
        
        /// <summary>
        /// The attributes give the version pattern "V-*" for hiding and the Shop model type for
        /// translation. The getter itself returns the raw stored string unchanged.
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 节点名称
        {
            get
            {
                return this.m节点名称;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 审批人员
        {
            get
            {
                return this.m审批人员;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public string 审批状态
        {
            get
            {
                return this.m审批状态;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 审批意见
        {
            get
            {
                return this.m审批意见;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public System.DateTime 审批时间
        {
            get
            {
                return this.m审批时间;
            }
        }
        
        /// <summary>
        /// ObjectKeyFieldValue, FlowCode, NodeCode and InnerOrder all carry
        /// EMSModelViewColumn2Hidden, so they hold data without being shown as columns.
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ObjectKeyFieldValue
        {
            get
            {
                return this.mObjectKeyFieldValue;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string FlowCode
        {
            get
            {
                return this.mFlowCode;
            }
        }
        
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string NodeCode
        {
            get
            {
                return this.mNodeCode;
            }
        }
        
        /// <summary>
        /// 排序字段
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public int InnerOrder
        {
            get
            {
                return this.mInnerOrder;
            }
        }
    }
}
