/*
 * Holds placeholder tags as string constants, each a name wrapped in '#' signs.
 */
using System;

namespace Wellario.EMS.Models.GSS
{
    public static class PreDefineTags
    {
        /// <summary>
        /// Because these are const, their values are copied into each referencing assembly, so
        /// changing one requires recompiling the callers.
        /// </summary>
        public const String TodayMiniTime = "#TodayMiniTime#";
        public const String CurrentUserLoginTime = "#CurrentUserLoginTime#";
        public const String CurrentUserCode = "#CurrentUserCode#";
        public const String ProductSeries = "#ProductSeries#";
        public const String ProductGeneration = "#ProductGeneration#";
        public const String ProductSpec = "#ProductSpec#";
        public const String ProductCode = "#ProductCode#";

    }

}
