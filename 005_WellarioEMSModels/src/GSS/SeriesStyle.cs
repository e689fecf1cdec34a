namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 产品系列
    /// </summary>
    public enum SeriesStyle
    {
        /// <summary>
        /// EMS0
        /// </summary>
        EMS0 = 1039,
        /// <summary>
        /// EMS1
        /// </summary>
        EMS1 = 1203,
        /// <summary>
        /// EMS3
        /// </summary>
        EMS3 = 293,
        /// <summary>
        /// EMS5
        /// </summary>
        EMS5 = 2933,
        /// <summary>
        /// EMS5V
        /// </summary>
        EMSV = 2965        
    }
}
