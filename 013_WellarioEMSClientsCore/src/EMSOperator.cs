/*
 * Groups per-module nested classes under one static holder. FAM, PPM and CRM declare no members.
 * PIM exposes SupportColors, a static readonly array of twelve color names read from
 * ResEdition_EMSDefault when PIM is first used. Only the array reference is readonly, so its
 * entries can still be replaced by callers.
 */
using System.Windows.Forms;
using Wellario.EMS.Models.SYS;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models;
using Wellario.EMS.ClientsCore.Properties;

namespace Wellario.EMS.ClientsCore
{
    public static class EMSOperator
    {
        /// <summary>
        /// 财务会计模块消息队列
        /// </summary>
        public class FAM
        {
        }

        /// <summary>
        /// 生产过程产品追踪消息
        /// </summary>
        public class PIM
        {
            /// <summary>
            /// The order is fixed by this initializer: the eight single colors come first, then the
            /// four red combinations.
            /// </summary>
            public static readonly string[] SupportColors = new string[]
            {
                ResEdition_EMSDefault.Message_PIM_Black,
                ResEdition_EMSDefault.Message_PIM_White,
                ResEdition_EMSDefault.Message_PIM_Red,
                ResEdition_EMSDefault.Message_PIM_Blue,
                ResEdition_EMSDefault.Message_PIM_Yellow,
                ResEdition_EMSDefault.Message_PIM_Pink,
                ResEdition_EMSDefault.Message_PIM_Green,
                ResEdition_EMSDefault.Message_PIM_Gray,
                ResEdition_EMSDefault.Message_PIM_Red_Blue,
                ResEdition_EMSDefault.Message_PIM_Red_White,
                ResEdition_EMSDefault.Message_PIM_Red_Yellow,
                ResEdition_EMSDefault.Message_PIM_Red_Pink
            };
        }

        /// <summary>
        /// 项目管理模块消息队列
        /// </summary>
        public class PPM
        {

        }

        /// <summary>
        /// 客户关系管理模块消息队列
        /// </summary>
        public class CRM
        {

        }
    }
}
