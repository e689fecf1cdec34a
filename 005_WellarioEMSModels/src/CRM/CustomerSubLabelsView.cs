/*
 * Grid model for the labels attached to a customer, keyed on Id and sorted by LabelSpecCode.
 * Unlike the read-only views beside it, every property here has a setter, so instances can be
 * filled or edited in code. All seven fields start as empty strings. Color and Sys4CreateTime
 * travel with each row but are hidden.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 标签（子）视图模型
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerSubLabelsView", TableDescription = "客户标签数据")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "LabelSpecCode")]
    public class CustomerSubLabelsView : EMSModelViewWithId
    {
        #region 字段变量

        private string m连锁门店 = string.Empty;
        private string m标签类型 = string.Empty;
        private string m标签名称 = string.Empty;
        private string m失效日期 = string.Empty;
        private string m负责人员 = string.Empty;
        private string mColor = string.Empty; 
        private string mSys4CreateTime = string.Empty; 

        #endregion

        public CustomerSubLabelsView() { }

        #region 属性实现

        /// <summary>
        ///  连锁门店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Hidden only for versions matching "V-*", a narrower list than the "5-*;V-*" used by
            // the card view. It is marked for translation through GSS.Shop.
            get { return this.m连锁门店; }
            set { this.m连锁门店 = value; }
        }

        /// <summary>
        ///  标签类型
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 标签类型
        {
            get { return this.m标签类型; }
            set { this.m标签类型 = value; }
        }

        /// <summary>
        ///  标签名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 标签名称
        {
            get { return this.m标签名称; }
            set { this.m标签名称 = value; }
        }

        /// <summary>
        ///  失效日期
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 失效日期
        {
            // Kept as text with no date format attribute, unlike 失效日期 in the card view.
            get { return this.m失效日期; }
            set { this.m失效日期 = value; }
        }

        /// <summary>
        ///  负责人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 负责人员
        {
            get { return this.m负责人员; }
            set { this.m负责人员 = value; }
        }


        /// <summary>
        ///  Color
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public string Color
        {
            // Carries both a plain EMSModelViewColumn and EMSModelViewColumn2Hidden, so it is
            // registered as a column yet hidden. Sys4CreateTime below is set up the same way.
            get { return this.mColor; }
            set { this.mColor = value; }
        }

        /// <summary>
        ///  Sys4CreateTime
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public string Sys4CreateTime
        {
            // Stored as a string rather than a DateTime.
            get { return this.mSys4CreateTime; }
            set { this.mSys4CreateTime = value; }
        }

        #endregion
    }
}
