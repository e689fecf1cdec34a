/*
 * Class-level attribute for join-time sync settings: four flags, all false by default, and an
 * extra-conditions string that starts empty, so a bare usage sets nothing beyond its presence.
 */
namespace Wellario.EMS.Models
{
    using System;

    /// <summary>
    /// 默认将子类继续升级到同步至总部的规则。子类中通过EMSModelClassOperateAttribute来设定不允许同步
    /// 通过EMSModelClassSyncWhenRunAttribute来设定同步至总部的操作
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class EMSModelClassSyncWhenJoinAttribute : Attribute
    {
        public bool IsMustPushToBase = false;
        /// <summary>
        /// 强制类中数据实例向共享目录定点推送的属性
        /// </summary>
        public bool IsMustPushToShare = false;
        public string PushToShareExtendConditions = string.Empty;
        /// <summary>
        /// Independent of the push flags and can be named on its own.
        /// </summary>
        public bool IsMustClearLocalBeforeJoin = false;
        /// <summary>
        /// 新加入的表属性，因为有些表比较大，与账套无关，也无需从总部同步，因此要过滤掉，与EMSModelClassSyncWhenRunAttribute相对应的一个属性
        /// </summary>
        public bool IsNeedSyncByPage = false;
    }
}
