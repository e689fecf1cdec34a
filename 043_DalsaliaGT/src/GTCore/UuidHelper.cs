/*
 * Wraps Guid.NewGuid, returning a new random identifier on each call.
 */
using System;

namespace Dalsalia.GTCore
{
    /// <summary>
    /// 唯一标识帮助类
    /// </summary>
    public static class UuidHelper
    {
        public static Guid NewUuid()
        {
            return Guid.NewGuid();
        }
    }
}
