/*
 * Holds a postal address split into province, city and district codes and names plus street detail
 * and postcode, with two computed properties that check and join those parts.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 区号地址信息类
    /// </summary>
    [Serializable]
    public class LSZoneInfo
    {
        /// <summary>
        /// 用户地址是否无问题采用
        /// </summary>
        public bool IsOK
        {
            get
            {
                // All three codes must be non-zero and Address non-empty; names and postcode are
                // not checked, so a new instance is never OK.
                if (ProvinceCode != 0
                    && CityCode != 0
                    && CityDistrictCode != 0
                    && !string.IsNullOrEmpty(Address))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// 省份ID
        /// </summary>
        public int ProvinceCode { get; set; } = 0;

        /// <summary>
        /// 省份
        /// </summary>
        public string ProvinceName { get; set; } = string.Empty;

        /// <summary>
        /// 市ID
        /// </summary>
        public int CityCode { get; set; } = 0;

        /// <summary>
        /// 市
        /// </summary>
        public string CityName { get; set; } = string.Empty;

        /// <summary>
        /// 区域ID
        /// </summary>
        public int CityDistrictCode { get; set; } = 0;

        /// <summary>
        /// 区域
        /// </summary>
        public string CityDistrictName { get; set; } = string.Empty;

        /// <summary>
        /// 地址详情
        /// </summary>
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// 地址详情
        /// </summary>
        public string AdressDetail
        {
            get
            {
                // When province and city names match, the province is left out so the name is not
                // repeated: names X, X and Y give XY instead of XXY. Address itself is never part
                // of the result.
                if (this.ProvinceName == this.CityName)
                    return CityName + CityDistrictName;

                return ProvinceName + CityName + CityDistrictName;
            }
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostCode { get; set; } = string.Empty;

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public LSZoneInfo()
        { }
        #endregion
    }
}
