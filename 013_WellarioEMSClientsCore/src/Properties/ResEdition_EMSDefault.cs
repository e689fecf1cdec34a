/*
 * Message text constants for the default edition: error and exception texts, then colour names.
 * Being internal const, each value is compiled into the code of this assembly that uses it.
 */
namespace Wellario.EMS.ClientsCore.Properties
{
    /// <summary>
    /// 缺省版本(EMSDefault)的资源字符串
    /// </summary>
    internal static class ResEdition_EMSDefault
    {
        internal const string Error_NoCurrentAccPCalendar = "没有当前会计期间，请先初始化会计期间。";
        internal const string Exception_NotImplemented = "该功能尚未实现。";
        internal const string Exception_ProgramFlowException = "程序流程异常";
        internal const string Message_PriorityBug = "程序缺陷";

        /// <summary>
        /// Colour names, first single colours and then two-colour pairs; the suffix of each name
        /// gives the colours, e.g. Red_Blue.
        /// </summary>
        internal const string Message_PIM_Black = "黑色";
        internal const string Message_PIM_White = "白色";
        internal const string Message_PIM_Red = "红色";
        internal const string Message_PIM_Blue = "蓝色";
        internal const string Message_PIM_Yellow = "黄色";
        internal const string Message_PIM_Pink = "粉色";
        internal const string Message_PIM_Green = "绿色";
        internal const string Message_PIM_Gray = "灰色";
        internal const string Message_PIM_Red_Blue = "红蓝";
        internal const string Message_PIM_Red_White = "红白";
        internal const string Message_PIM_Red_Yellow = "红黄";
        internal const string Message_PIM_Red_Pink = "红粉";
    }
}
