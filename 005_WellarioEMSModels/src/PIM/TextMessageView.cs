/*
 * Describes one chat message row from PIM_TextMessageView, with a hidden long Code, the shop, send
 * time, sender, receiver and message text, all read-only. The default order is 发送时间 with no DESC,
 * unlike the other PIM views here, and paging is enabled.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.PIM {
    /// <summary>
    /// 表：EMS.PIM_TextMessageView 的数据模型
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_TextMessageView", TableDescription = "聊天记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "发送时间", IsEnablePaging = true)]
    [Serializable]
    public class TextMessageView : EMSModelViewWithId {
        
        /// <summary>
        /// Code is a long starting at 0, kept in a hidden column separate from the key column Id
        /// named in the class attribute.
        /// </summary>
        private long mCode = 0;
        private string mSendUserCode = string.Empty;
        private string mRecieveUserCode = string.Empty;
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 发送时间 is a DateTime, starting at DateTime.MinValue, and is the column the class orders
        /// by.
        /// </summary>
        private DateTime m发送时间 = default(DateTime);
        private string m发送员工 = string.Empty;
        private string m接收员工 = string.Empty;
        private string m聊天内容 = string.Empty;

        #region 构造函数
        #region 普通构造函数

        public TextMessageView() {
        }
        #endregion
        #endregion
        #region 数据字段
        #region Code
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public long Code {
            get { return this.mCode; }
        }
        #endregion
        #region 连锁门店(客户编码，客户名称)
        /// <summary>
        /// Carries the same three shop attributes as the other views, listed in a different order.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public string 连锁门店 {
            get { return this.m连锁门店; }
        }
        #endregion
        #region 发送时间
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 发送时间 {
            get { return this.m发送时间; }
        }
        #endregion
        #region 发送员工
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 发送员工 {
            get { return this.m发送员工; }
        }
        #endregion
        #region 接收员工
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 接收员工 {
            get { return this.m接收员工; }
        }
        #endregion
        #region 聊天内容
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 聊天内容 {
            get { return this.m聊天内容; }
        }
        #endregion
        #endregion
    }
}
