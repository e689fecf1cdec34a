/*
 * Holds in-memory session state for one shop: the shop itself, upload and download permission
 * flags, last activity times as text, and counters for pushing synced data to the shop. Both
 * constructors set the same defaults and differ only in the shop code and object, so any new field
 * must be initialised in both.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 智多连锁门店会话对象类（不会持久化）
	/// </summary>
	[Serializable]
    public class ShopSession
	{
        public int ShopCode { set; get; }
        public Shop ShopObject { set; get; }
        public bool IsAllowUpload { set; get; }
        public bool IsAllowDownload { set; get; }
        public string LastTime4Download { set; get; }
        public string LastTime4Upload { set; get; }
        public string LastTime4HeartBeat {set;get;}

        #region 扩展处理同步推送至门店余额控制
        /// <summary>
        /// 推送数据的数量（-1：未统计）
        /// </summary>
        public int SyncPushToShopRemainsCount { set; get; }
        /// <summary>
        /// 推送数据的版本号（-1，清空数据）
        /// </summary>
        public long SyncPushToShopRemainsObjectVersion { set; get; }
        /// <summary>
        /// 统计确认时间
        /// </summary>
        public DateTime SyncPushToShopRemainsStatTime { set; get; }
        #endregion

        public ShopSession()
        {
            ShopCode = 0;
            ShopObject = null;
            IsAllowUpload = true;
            IsAllowDownload = true;
            // The heartbeat text uses local time in a fixed-width 24-hour format, so two such
            // strings sort lexically in the same order as chronologically; upload and download
            // times start empty.
            LastTime4HeartBeat = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            LastTime4Upload = string.Empty;
            LastTime4Download = string.Empty;
            // Per the property comments, -1 marks the count as not yet taken and the version as
            // cleared; DateTime.MinValue marks that no statistics time is confirmed yet.
            SyncPushToShopRemainsCount = -1;
            SyncPushToShopRemainsObjectVersion = -1;
            SyncPushToShopRemainsStatTime = System.DateTime.MinValue;
        }

        public ShopSession(int shopCode, Shop shopObject)
        {
            ShopCode = shopCode;
            ShopObject = shopObject;
            IsAllowUpload = true;
            IsAllowDownload = true;
            // Uses the same heartbeat format as the parameterless constructor, so strings from
            // either one compare consistently.
            LastTime4HeartBeat = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            LastTime4Upload = string.Empty;
            LastTime4Download = string.Empty;
            SyncPushToShopRemainsCount = -1;
            SyncPushToShopRemainsObjectVersion = -1;
            SyncPushToShopRemainsStatTime = System.DateTime.MinValue;
        }
    }
}
