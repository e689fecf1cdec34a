namespace Wellario.EMS.Models
{
    using Dalsalia.Data;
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

        [ModelPropertyCommon(ChinaName="索引编号")]
        [ModelPropertyData(IsPrimaryKey=true)]
        public Guid Id
        {
            get { return this.mId; }
            set { this.mId = value; }
        }
    }
}
