/*
 * Describes the paged offline message grid over SYS_UserOfflineMessageView, keyed by Id and
 * ordered by 消息时间 DESC, so later times come first as far as those values sort chronologically.
 * Four visible string columns give the time, sender, target and content, and 消息内容 gets the widest
 * width, 500. Four more properties, SendUserCode and three Related values, are marked hidden. They
 * keep the sender code and linked object details on each row without displaying them.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.GSS;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 离线消息模型视图
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_UserOfflineMessageView", TableDescription = "离线消息记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "消息时间 DESC", IsEnablePaging = true)]
    public class UserOfflineMessageView : EMSModelViewWithId
    {
        #region Fields
        /// <summary>
        /// All eight fields in this class start as string.Empty, and 消息时间 is text rather than a
        /// DateTime.
        /// </summary>
        private string m消息时间 = string.Empty;
        private string m发送员工 = string.Empty;
        private string m消息对象 = string.Empty;
        private string m消息内容 = string.Empty;
        #endregion

        #region 超级关联信息属性
        /// <summary>
        /// These four fields back the hidden properties, and each getter returns its field
        /// unchanged.
        /// </summary>
        private string mSendUserCode = string.Empty;
        private string mRelatedCustomE = string.Empty;
        private string mRelatedObjectFullName = string.Empty;
        private string mRelatedObjectKeyValue = string.Empty;
        #endregion

        #region 构造函数
        public UserOfflineMessageView() { }
        #endregion

        #region Properties
        /// <summary>
        /// 消息时间 is the only middle-aligned column, and it is the one named with DESC in
        /// OrderByString.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 135)]
        public string 消息时间
        {
            get { return m消息时间; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 发送员工
        {
            get { return m发送员工; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 消息对象
        {
            get { return m消息对象; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 500)]
        public string 消息内容
        {
            get { return m消息内容; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string SendUserCode
        {
            get { return mSendUserCode; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string RelatedCustomE
        {
            get { return mRelatedCustomE; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string RelatedObjectFullName
        {
            get { return mRelatedObjectFullName; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string RelatedObjectKeyValue
        {
            get { return mRelatedObjectKeyValue; }
        }
        #endregion
    }
}
