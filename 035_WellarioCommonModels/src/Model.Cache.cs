/*
 * Snapshots an object's public instance properties that can be both read and written and have no
 * index parameters, and writes them back later. The list of such properties is built once per
 * runtime type and shared by all instances of that type under a lock. ValueToCache fills a
 * per-instance snapshot and ValueFromCache replays it. InitializeStaticMembers must run before any
 * snapshot, because the lookup locks on and reads the static dictionaries it creates.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Wellario.Common.Models
{
    /// <summary>
    /// 模型的编辑缓存：CommitEdit 把可读写的公共属性存入缓存，CancelEdit 从缓存取回。
    /// </summary>
    public partial class Model
    {
        private static void InitializeStaticMembers()
        {
            modelCacheNeededProperties = new Dictionary<Type, IList<PropertyInfo>>();
            modelPrimaryKeys = new Dictionary<Type, PropertyInfo>();
        }

        private static IList<PropertyInfo> GetCacheNeededProperties(Type type)
        {
            // The lock makes two threads asking for the same type build its list only once, and
            // keeps the dictionary consistent while it is written.
            lock (modelCacheNeededProperties)
            {
                IList<PropertyInfo> properties;
                if (!modelCacheNeededProperties.TryGetValue(type, out properties))
                {
                    properties = new List<PropertyInfo>();
                    foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        // Indexers are left out because GetValue and SetValue are called with no
                        // index arguments.
                        if (pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0)
                            properties.Add(pi);
                    }
                    modelCacheNeededProperties[type] = properties;
                }
                return properties;
            }
        }

        /// <summary>
        /// 把当前值存入缓存
        /// </summary>
        public void ValueToCache()
        {
            // Each call starts a fresh dictionary, so a second ValueToCache replaces the earlier
            // snapshot rather than merging with it.
            userAllPropertiesCache = new Dictionary<PropertyInfo, object>();
            foreach (PropertyInfo pi in GetCacheNeededProperties(this.GetType()))
                userAllPropertiesCache[pi] = pi.GetValue(this, null);
        }

        /// <summary>
        /// 从缓存恢复值
        /// </summary>
        public void ValueFromCache()
        {
            // Without a prior ValueToCache there is nothing to restore, so the call does nothing.
            if (userAllPropertiesCache == null)
                return;
            foreach (KeyValuePair<PropertyInfo, object> pair in userAllPropertiesCache)
                pair.Key.SetValue(this, pair.Value, null);
        }
    }
}
