/*
 * Base data model holding an IsNew flag, a user-code property, static per-type property lookups
 * and a per-instance map from property to value. Commit and cancel each hand off to one helper and
 * leave IsNew unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Dalsalia.Data.Models.Attributes;

namespace Dalsalia.Data.Models
{
    [Serializable]
    public partial class Model
    {
        /// <summary>
        /// Static, so every instance of every model type shares these type-keyed lookups for the
        /// life of the process.
        /// </summary>
        private static IDictionary<Type, IList<PropertyInfo>> modelCacheNeededProperties;
        private static IDictionary<Type, PropertyInfo> modelPrimaryKeys; 

        public string Sys4CurrentUserCode { get; set; }

        private IDictionary<PropertyInfo, object> cacheAttributes;
        #region IEditableObject

        private bool newObject;
        public bool IsNew {
            get {
                return this.newObject;
            }
            set {
                this.newObject = value;
            }
        }

        /// <summary>
        /// Overrides should call base so the ValueToCache step still runs.
        /// </summary>
        public virtual void CommitEdit() {
            ValueToCache();
        }

        /// <summary>
        /// IsNew stays unchanged by commit or cancel; it turns false through this call or its setter.
        /// </summary>
        public void SetIsNotNew() {
            this.newObject = false;
        }

        public virtual void CancelEdit() {
            ValueFromCache();
        }

        #endregion

        /// <summary>
        /// Model has no declared base, so this is object's reference-based hash: two models with
        /// equal values hash differently.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }
}
