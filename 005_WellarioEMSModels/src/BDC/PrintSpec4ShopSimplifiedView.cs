using System;
using System.Data.SqlClient;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;


namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 门店打印样式（简版）
    /// </summary>
	[Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_PrintSpec4ShopSimplifiedView", TableDescription = "门店打印样式（简版）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "SubShopCode,SubAreaCode")]
    public class PrintSpec4ShopSimplifiedView : EMSModelViewWithId
    {
        /// <summary>
        /// 基表唯一Id 
        /// </summary>
        private Guid mBaseId;
        /// <summary>
        /// 基表唯一Id 
        /// </summary>
        [ModelPropertyData]
        public Guid BaseId
        {
            get { return mBaseId; }
        }

        /// <summary>
        /// 门店代码 的唯一代码 数据库字段：SubShopCode int
        /// </summary>
        private int mSubShopCode;
        /// <summary>
        /// 门店代码 的唯一代码 
        /// </summary>
        [ModelPropertyData]
        public int SubShopCode
        {
            get { return mSubShopCode; }
        }

        /// <summary>
        /// 区域代码 的编号 数据库字段：SubAreaCode nchar
        /// </summary>
        private string mSubAreaCode;
        /// <summary>
        /// 区域代码 的编号 
        /// </summary>
        [ModelPropertyData]
        public string SubAreaCode
        {
            get { return mSubAreaCode; }
        }

        /// <summary>
        /// 区域名称 数据库字段：SubAreaName nvarchar
        /// </summary>
        private string mSubAreaName;
        /// <summary>
        /// 区域名称 
        /// </summary>
        [ModelPropertyData]
        public string SubAreaName
        {
            get { return mSubAreaName; }
        }

        /// <summary>
        /// 是否常用 数据库字段：SubIsUsualyUse bit
        /// </summary>
        private bool mSubIsUsualyUse;
        /// <summary>
        /// 是否常用 
        /// </summary>
        [ModelPropertyData]
        public bool SubIsUsualyUse
        {
            get { return mSubIsUsualyUse; }
        }

        /// <summary>
        /// 打印样式目录 数据库字段：BaseCatalog varchar
        /// </summary>
        private string mBaseCatalog;
        /// <summary>
        /// 打印样式目录 
        /// </summary>
        [ModelPropertyData]
        public string BaseCatalog
        {
            get { return mBaseCatalog; }
        }

        /// <summary>
        /// 打印样式名称 数据库字段：BaseName varchar
        /// </summary>
        private string mBaseName;
        /// <summary>
        /// 打印样式名称 
        /// </summary>
        [ModelPropertyData]
        public string BaseName
        {
            get { return mBaseName; }
        }

        /// <summary>
        /// 打印样式代码 数据库字段：BaseCode varchar
        /// </summary>
        private string mBaseCode;
        /// <summary>
        /// 打印样式代码 
        /// </summary>
        [ModelPropertyData]
        public string BaseCode
        {
            get { return mBaseCode; }
        }

        /// <summary>
        /// 打印样式版本条件 数据库字段：BaseVersionConditions varchar
        /// </summary>
        private string mBaseVersionConditions;
        /// <summary>
        /// 打印样式版本条件 
        /// </summary>
        [ModelPropertyData]
        public string BaseVersionConditions
        {
            get { return mBaseVersionConditions; }
        }
    }
}
