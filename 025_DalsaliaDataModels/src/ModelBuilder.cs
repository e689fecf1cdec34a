/*
 * Static model helpers. The shown method reads a property by name through reflection and returns
 * default(T) on any failure instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Dalsalia.Data.Models
{
    public static class ModelBuilder
    {
        public static string BasePath;
        private static IDictionary<string, Assembly> mModelAssebles;
        private static IDictionary<string, Type> mModelTypes;

        public static T GetPropertyValue<T>(object targetObj, string propertyName) {
            try {
                if (targetObj == null) {
                    throw new ArgumentNullException("targetObj");
                }
                if (string.IsNullOrEmpty(propertyName)) {
                    throw new ArgumentNullException("propertyName");
                }
                // An unknown name makes GetProperty return null, so GetValue throws. A wrong cast
                // also throws: a boxed int read as long fails to unbox and yields 0.
                object objValue = targetObj.GetType().GetProperty(propertyName).GetValue(targetObj, null);
                return (T)objValue;
            }
            catch {
                return default(T);
            }
        }
    }
}
