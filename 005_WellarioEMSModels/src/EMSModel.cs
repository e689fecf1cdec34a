/*
 * Base model that adds a Guid Id primary key. New instances take their id from UuidHelper.NewUuid,
 * while the reader constructor assigns no id itself.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data.Models;
    using Dalsalia.Data.Attributes;
    using Dalsalia.GTCore;
    using System;

    [Serializable]
    public class EMSModel : Model
    {
        protected Guid mId; 

        public EMSModel()
        {
            this.mId = UuidHelper.NewUuid();
        }

        public EMSModel(System.Data.IDataReader reader) : base(reader)
        {
        }

        [ModelPropertyCommon(ChinaName="索引编号")]
        [ModelPropertyData(IsPrimaryKey=true)]
        public Guid Id
        {
            get { return this.mId; }
            set { this.mId = value; }
        }
    }
}
