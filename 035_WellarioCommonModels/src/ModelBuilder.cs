/*
 * Static model-building state: a base path and string-keyed lookups of assemblies and types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Wellario.Common.Models
{
    public static partial class ModelBuilder
    {
        /// <summary>
        /// Runs once before ModelBuilder is first used, calling HappyToLogMsg.Startup first.
        /// </summary>
        static ModelBuilder()
        {
            HappyToLogMsg.Startup();
            old_acctor_mc();
        }

        static void old_acctor_mc()
        {
        }

        public static string BasePath;

        static IDictionary<string, Assembly> mModelAssebles;
        static IDictionary<string, Type> mModelTypes;
    }
}
