/*
 * Tracks whether a model instance is unsaved and supports edit commit and rollback through a
 * per-instance map from property to value, with static per-type tables that every instance shares
 * and that are built once in the static constructor.
 */
using System;
using System.Collections.Generic;
using Wellario.Common.Models.Attributes;
using System.Reflection;

namespace Wellario.Common.Models
{
	/// <summary>
	/// 模型的基类。该类可以实现数据的缓存，以便于在编辑的过程中数据的改动不直接反映到模型上。该类的派生类型需要防止缺省构造函数
	/// </summary>
	[Serializable]
	public partial class Model
	{
        /// <summary>
        /// Keyed by model type and shared by all instances of every derived type.
        /// </summary>
        private static IDictionary<Type, IList<PropertyInfo>> modelCacheNeededProperties;
        private static IDictionary<Type, PropertyInfo> modelPrimaryKeys;

        private IDictionary<PropertyInfo, object> userAllPropertiesCache;

        private bool isNew; 

        static Model()
        {
            InitializeStaticMembers();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
		public Model()
		{
            // A model starts as new; only SetIsNotNew clears the flag, and nothing shown sets it
            // back.
            isNew = true; 
		}

        /// <summary>
        /// 获取一个值，该值表示该Model是否是一个尚未被保存到数据库的新纪录
        /// </summary>
        public bool IsNew
        {
            get { return isNew; }
        }

        /// <summary>
        /// 结束对模型的编辑，可用于回滚操作
        /// </summary>
        public virtual void CommitEdit()
        {
            this.ValueToCache();
        }

        /// <summary>
        /// 表示该记录已经被保存了，再也不是一个新纪录了
        /// </summary>
        public void SetIsNotNew()
        {
            isNew = false;
        }

        /// <summary>
        /// 在编辑状态下对Model进行回滚，即使Model恢复起编辑前的状态
        /// </summary>
        public virtual void CancelEdit()
        {
            this.ValueFromCache();
        }

		public override int GetHashCode()
		{
			// Keeps object's per-instance hash, so two models holding equal values still hash
			// differently.
			return base.GetHashCode();
		}
	}
}
