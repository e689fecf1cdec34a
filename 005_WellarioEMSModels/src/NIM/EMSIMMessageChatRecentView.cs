/*
 * Describes a read-only, paged list of recent chats. Each visible column is a getter-only property
 * with a preset display width, rows are keyed by the hidden Base_SenderId, and the list is sorted
 * by 最新沟通时间 with the newest first. Nothing in this class assigns the backing fields, so each keeps
 * its initializer until filled from outside the class.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.NIM;

namespace Wellario.EMS.Models.NIM
{
    /// <summary>
    /// 最近聊天模型
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "NIM_EMSIMMessageChatRecentView", TableDescription = "最近聊天", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Base_SenderId", OrderByString = "最新沟通时间 DESC", IsEnablePaging = true)]


    public class EMSIMMessageChatRecentView: EMSModelView
    {
        private string m用户昵称 = string.Empty;
        /// <summary>
        /// 用户昵称
        /// </summary>
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 用户昵称 
        { 
            get { return m用户昵称; } 
        }

        private string m用户来源 = string.Empty;
        /// <summary>
        /// 用户来源
        /// </summary>
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 用户来源 
        { 
            get { return m用户来源; } 
        }

        /// <summary>
        /// new DateTime() is DateTime.MinValue, which is what both time columns hold until a value
        /// is loaded.
        /// </summary>
        private DateTime m最新沟通时间 = new DateTime();
        /// <summary>
        /// 最新沟通时间
        /// </summary>
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 最新沟通时间 
        { 
            get { return m最新沟通时间; } 
        }

        private string m最新沟通内容 = string.Empty;
        /// <summary>
        /// 最新沟通内容
        /// </summary>
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 400)]
        public string 最新沟通内容 
        { 
            get { return m最新沟通内容; } 
        }

        private DateTime m首次沟通 = new DateTime();
        /// <summary>
        /// 首次沟通
        /// </summary>
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public DateTime 首次沟通 
        { 
            get { return m首次沟通; } 
        }

        /// <summary>
        /// Integer count column that stays 0 until loaded. At a width of 40 it is the narrowest
        /// column.
        /// </summary>
        private int m累计沟通 = 0;
        /// <summary>
        /// 累计沟通
        /// </summary>
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 40)]
        public int 累计沟通 
        { 
            get { return m累计沟通; } 
        }

		/// <summary>
		/// Hidden from display but named as KeyColumnName in the class attribute, so renaming it
		/// means changing that attribute too.
		/// </summary>
		private string mBase_SenderId = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string Base_SenderId 
        { 
            get { return mBase_SenderId; } 
        }

		/// <summary>
        /// 构造函数
        /// </summary>
        public EMSIMMessageChatRecentView():
            base()
        {
        }
    }
}
