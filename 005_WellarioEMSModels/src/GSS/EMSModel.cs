/*
 * Root entity for the models here. Each new instance gets a fresh Guid as its read-only primary
 * key, Id.
 */
using System;
using Dalsalia.Data.Models.Attributes;
using System.Data;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class EMSModel : Dalsalia.Data.Models.Model
    {
        public EMSModel()
        {
            mId = Guid.NewGuid();
        }

        protected Guid mId;

        /// <summary>
        /// 获取对象的编号（由系统自动产生）
        /// </summary>
        [PrimaryKey]
        public Guid Id
        {
            get { return mId; }
        }

        /// <summary>
        /// Does not assign mId itself; only the parameterless constructor generates a Guid.
        /// </summary>
        public EMSModel(IDataReader reader): base(reader)
        { }
    }
}
