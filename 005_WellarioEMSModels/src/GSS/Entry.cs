/*
 * Minimal entity whose only data is the Guid Id from EMSModel, generated on parameterless
 * construction.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 条目对象
    /// </summary>
    /// <remarks>
    /// 通过条目对象，实现实体对象共享唯一编码生成机制
    /// </remarks>
    [Serializable]
    public class Entry : EMSModel
    {
        public Entry() : base() { }
        public Entry(IDataReader reader) : base(reader) { }
    }
}
