/*
 * Base line item of a bill. It holds the parent bill's code, a row order, a shop code, and system
 * timestamps and a version, all as plain settable fields. Ready4Commit is the virtual hook that
 * subclasses tighten; in this class it always allows the commit.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class BillDetail : Wellario.EMS.Models.GSS.EMSModel
    {
        public BillDetail()
        {
            // Empty rather than null on a new detail.
            mParentBillCode = string.Empty;

            // 明细所属门店编号。多门店使用而设计的字段，
            // 缺省为0表示属于本门店，非0值表示属于其他门店(在多门店联动的情况下，有可能在本门店生成其他门店的单据)
            mShopCode = 0;

            // 序号通常不参与编辑，而是在保存的时候更新为一个合适的值
            // 用于行索引序号，一般情况下对应数据库里主键构成的 Id_2 字段
            // 但有一些单据是例外的，它们的从表中 Id_2 构成了联合主键
            mInnerOrder = 0;
        }

        /// <summary>
        /// Sets none of the defaults above; only the parameterless constructor applies them.
        /// </summary>
        public BillDetail(IDataReader reader)
            : base(reader)
        {
        }

        /// <summary>
        /// The base answer is a constant true. Overrides such as MaterialBillDetail add their own
        /// checks and fall back to this value when those checks pass.
        /// </summary>
        public virtual Boolean Ready4Commit
        {
            get
            {
                return true;
            }
        }

        protected String mParentBillCode;
        /// <summary>
        /// 获取或设置所属单据的编码
        /// </summary>
        /// <remarks>
        /// 在进行查询时，只装载此属性，其他的属性全部是延迟刷新
        /// </remarks>
        public String ParentBillCode
        {
            get { return mParentBillCode; }
            set { mParentBillCode = value; }
        }

        protected Int32 mInnerOrder;
        /// <summary>
        /// 获取或设置序号
        /// </summary>
        public Int32 InnerOrder
        {
            get { return mInnerOrder; }
            set { mInnerOrder = value; }
        }

        protected DateTime mSys4CreateTime;
        ///<summary>
        /// xxx_系统_创建时间
        ///</summary>
        public DateTime Sys4CreateTime
        {
            get { return mSys4CreateTime; }
            set { mSys4CreateTime = value; }
        }

        protected DateTime mSys4LastUpdateTime;
        ///<summary>
        /// xxx_系统_最后修改时间
        ///</summary>
        public DateTime Sys4LastUpdateTime
        {
            get { return mSys4LastUpdateTime; }
            set { mSys4LastUpdateTime = value; }
        }

        protected Int64 mSys4Version;
        ///<summary>
        /// xxx_系统_版本
        ///</summary>
        public Int64 Sys4Version
        {
            get { return mSys4Version; }
            set { mSys4Version = value; }
        }

        protected Int64 mShopCode;
        ///<summary>
        /// xxx_系统_所属门店
        ///</summary>
        public Int64 ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
    }
}
