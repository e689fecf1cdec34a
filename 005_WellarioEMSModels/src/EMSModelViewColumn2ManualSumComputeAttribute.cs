using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 预览结果自动求总计的预览数据列特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelViewColumn2ManualSumComputeAttribute : Attribute
    {
        /// <summary>
        /// 求值模式
        /// </summary>
        public string ComputeSytle = "SUM";

        /// <summary>
        /// 色彩条件组合（参数1：权限菜单串；参数2：显示背景色；参数3：显示文本色）
        /// </summary>
        public string PurviewStrings = string.Empty;

        #region 扩展
        /// <summary>
        /// 扩展计算AVG变量
        /// “分母”在总部计算环节的列名称
        /// </summary>
        public string Extend_AVG_FengMuColumnName = string.Empty;

        /// <summary>
        /// 扩展计算AVG变量
        /// “分子”在总部计算环节的列名称
        /// </summary>
        public string Extend_AVG_FengZiColumnName = string.Empty;

        /// <summary>
        /// 扩展计算AVG变量
        /// 保留小数位数
        /// </summary>
        public int Extend_AVG_Number = 2;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelViewColumn2ManualSumComputeAttribute()
            : base()
        {
        }
    }
}
