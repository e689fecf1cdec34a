/*
 * Material line item that carries a material code plus a local copy of that material's name,
 * specification, unit, price, brand, packaging unit, package-to-use rate and catalog code.
 * PushAccValues fills the copy from a material DataRow. EmptyAccValues resets the copy to the same
 * defaults the constructor uses. Ready4Commit refuses lines without a material code. Neither copy
 * method touches MaterialCode, so a caller changing the material must set MaterialCode and then
 * push or empty the copied values itself.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.INM
{
    [Serializable]
    public class MaterialBillDetail : Wellario.EMS.Models.GSS.BillDetail
    {
        protected String mAcc4MaterialName;
        protected String mAcc4MaterialSpecification;
        protected String mAcc4MaterialUnit;
        protected String mMaterialCode;
        protected Decimal mAcc4MaterialPrice;
        protected String mAcc4MaterialBrand;

        // 包装计二维关系值
        // 2009-12-29注：增加此二维性质，其目的是为了优化计算机的响应速度
        // 企业为了方便使用，没有将本地仓储和出入库业务中的物品转换值均转换为标准库中的原始值
        // 进而造成系统必须将SQL事务中的所有转换值转换为原始值才能进行运算
        // 因此才增加这两个扩展参数，就可以避免SQL事务的发生，提高速度

        /// <summary>
        /// 包装单位
        /// </summary>
        protected String mAcc4MaterialPackageUnit;
        /// <summary>
        /// Defaults to 1.00, so a line without pushed material data treats one package unit as one
        /// use unit.
        /// </summary>
        protected Decimal mAcc4MaterialPackageToUseRate;

        protected String mAcc4MaterialCatalogCode;
    

        /// <summary>
        /// 获取或设置物品编号
        /// </summary>
        public String MaterialCode
        {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }

        ///<summary>
        /// 物品名称（物品关系值）
        ///</summary>
        public String Acc4MaterialName
        {
            get { return mAcc4MaterialName; }
            set { mAcc4MaterialName = value; }
        }

        ///<summary>
        /// 物品规格（物品关系值）
        ///</summary>
        public String Acc4MaterialSpecification
        {
            get { return mAcc4MaterialSpecification; }
            set { mAcc4MaterialSpecification = value; }
        }

        ///<summary>
        /// 物品单位（物品关系值）
        ///</summary>
        public String Acc4MaterialUnit
        {
            get { return mAcc4MaterialUnit; }
            set { mAcc4MaterialUnit = value; }
        }

        ///<summary>
        /// 物品单价（物品关系值）
        ///</summary>
        public Decimal Acc4MaterialPrice
        {
            get { return mAcc4MaterialPrice; }
            set { mAcc4MaterialPrice = value; }
        }

        ///<summary>
        /// 物品品牌（物品关系值）
        ///</summary>
        public String Acc4MaterialBrand
        {
            get { return mAcc4MaterialBrand; }
            set { mAcc4MaterialBrand = value; }
        }

        ///<summary>
        /// 物品包装单位（物品关系值）
        ///</summary>
        public String Acc4MaterialPackageUnit
        {
            get { return mAcc4MaterialPackageUnit; }
            set { mAcc4MaterialPackageUnit = value; }
        }

        ///<summary>
        /// 物品包装到使用的转换系数（相当于V包装标准 转换 N使用标准 的二维关系值）
        ///</summary>
        public Decimal Acc4MaterialPackageToUseRate
        {
            get { return mAcc4MaterialPackageToUseRate; }
            set { mAcc4MaterialPackageToUseRate = value; }
        }

        ///<summary>
        /// 上级物品类别的编码（物品关系值）
        ///</summary>
        public String Acc4MaterialCatalogCode
        {
            get { return mAcc4MaterialCatalogCode; }
            set { mAcc4MaterialCatalogCode = value; }
        }
        public MaterialBillDetail()
            : base()
        {
            mMaterialCode = String.Empty;
            mAcc4MaterialName = String.Empty;
            mAcc4MaterialSpecification = String.Empty;
            mAcc4MaterialBrand = String.Empty;
            mAcc4MaterialUnit = String.Empty;
            mAcc4MaterialPrice = 0.000000M;
            mAcc4MaterialPackageUnit = String.Empty;
            mAcc4MaterialPackageToUseRate = 1.00M;
            mAcc4MaterialCatalogCode = String.Empty;
        }

        /// <summary>
        /// Applies none of the defaults set by the parameterless constructor.
        /// </summary>
        public MaterialBillDetail(IDataReader reader)
            : base(reader)
        { }

        /// <summary>
        /// Restores the copied fields to the constructor's defaults, including the rate of 1.00. It
        /// keeps MaterialCode, so the line still points at its material afterward.
        /// </summary>
        public void EmptyAccValues()
        {
            mAcc4MaterialName = String.Empty;
            mAcc4MaterialSpecification = String.Empty;
            mAcc4MaterialBrand = String.Empty;
            mAcc4MaterialUnit = String.Empty;
            mAcc4MaterialPrice = 0.000000M;
            mAcc4MaterialPackageUnit = String.Empty;
            mAcc4MaterialPackageToUseRate = 1.00M;
            mAcc4MaterialCatalogCode = String.Empty;
        }

        public void PushAccValues(System.Data.DataRow rowMaterial)
        {
            // A null row leaves every copied value as it was; nothing is cleared.
            if (rowMaterial == null) return;
            // Column names must match exactly, because a missing column makes the DataRow indexer
            // throw. A DBNull in a text column becomes an empty string through ToString.
            Acc4MaterialName = rowMaterial["名称"].ToString();
            Acc4MaterialSpecification = rowMaterial["规格"].ToString();
            Acc4MaterialBrand = rowMaterial["品牌"].ToString();
            Acc4MaterialUnit = rowMaterial["Unit"].ToString();
            Acc4MaterialPackageUnit = rowMaterial["PackageUnit"].ToString();
            // Convert.ToDecimal throws on DBNull, so the rate and price columns must hold values.
            // If it throws here, the name, specification, brand, unit and package unit have
            // already been overwritten, leaving a partly updated line.
            Acc4MaterialPackageToUseRate = Convert.ToDecimal(rowMaterial["PackageToUseRate"]);
            Acc4MaterialPrice = Convert.ToDecimal(rowMaterial["单价"]);
            Acc4MaterialCatalogCode = rowMaterial["ParentCatalogCode"].ToString();
        }

        public override Boolean Ready4Commit
        {
            get
            {
                // A null or empty code fails at once; otherwise the BillDetail rule decides, and
                // that rule always returns true.
                if (String.IsNullOrEmpty(mMaterialCode))
                    return false;
                else
                    return base.Ready4Commit;
            }
        }
    
    }
}
