/*
 * Carries the counts shown beside the supply business center's left-hand condition list, one
 * integer per condition. The view attribute marks it as executed by stored procedure, with an
 * empty key column and order string. There are no band or column display attributes, so the class
 * only carries numbers. Every count starts at zero and exposes only a getter, so values arrive
 * solely through the private fields.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// [供应业务单据] 供应业务中心（左侧条件数量显示）（根据条件获取数量）
    /// 说明：
    /// 1、供应业务中心（左侧条件数量显示）（根据条件获取数量）
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView", TableDescription = "供应业务中心（左侧条件数量显示）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    public class RoleCenter4GYExtend4BusiBillInLeftConditionCountView : EMSModelView
    {
        /// <summary>
        /// The total for all conditions starts at zero, so an unfilled object reports zero for
        /// every condition instead of failing.
        /// </summary>
        private Int32 mCount4ALL = 0;
        /// <summary>
        /// These four counts split bills by supply type: outsourced processing, internal
        /// processing, logistics transport and installation maintenance, as the property
        /// descriptions name them.
        /// </summary>
        private Int32 mCount4GYStyle4OutSourcing = 0;
        private Int32 mCount4GYStyle4InnerSourcing = 0;
        private Int32 mCount4GYStyle4Logistics = 0;
        private Int32 mCount4GYStyle4Install = 0;
        /// <summary>
        /// Three separate alarm counts follow; none is derived from another.
        /// </summary>
        private Int32 mNumberOfAlarm0 = 0;
        private Int32 mNumberOfAlarm2 = 0;
        private Int32 mNumberOfAlarm4 = 0;
        /// <summary>
        /// Today's and tomorrow's supply counts; NumberOfTomrrow keeps its spelling in the property
        /// name as well, so both must change together.
        /// </summary>
        private Int32 mNumberOfToday = 0;
        private Int32 mNumberOfTomrrow = 0;


        public RoleCenter4GYExtend4BusiBillInLeftConditionCountView()
        {
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](全部数量-2.1.1) 
        /// </summary>
        [ModelPropertyData]
        public Int32 Count4ALL
        {
            // Count4ALL is not computed from the other fields; it returns whatever was stored.
            get { return mCount4ALL; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](外协加工数量-2.1.2) 
        /// </summary>
        [ModelPropertyData]
        public Int32 Count4GYStyle4OutSourcing
        {
            get { return mCount4GYStyle4OutSourcing; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](内部加工数量-2.1.3) 
        /// </summary>
        [ModelPropertyData]
        public Int32 Count4GYStyle4InnerSourcing
        {
            get { return mCount4GYStyle4InnerSourcing; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](物流运输数量-2.1.4) 
        /// </summary>
        [ModelPropertyData]
        public Int32 Count4GYStyle4Logistics
        {
            get { return mCount4GYStyle4Logistics; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](安装维护数量-2.1.5) 
        /// </summary>
        [ModelPropertyData]
        public Int32 Count4GYStyle4Install
        {
            // The installation count is the last of the four supply-type counts.
            get { return mCount4GYStyle4Install; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](警告提醒0-2.1.6) 
        /// </summary>
        [ModelPropertyData]
        public Int32 NumberOfAlarm0
        {
            get { return mNumberOfAlarm0; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](警告提醒2-2.1.7) 
        /// </summary>
        [ModelPropertyData]
        public Int32 NumberOfAlarm2
        {
            get { return mNumberOfAlarm2; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](警告提醒4-2.1.8) 
        /// </summary>
        [ModelPropertyData]
        public Int32 NumberOfAlarm4
        {
            // Like the other alarm counts, this returns the stored value with no adjustment.
            get { return mNumberOfAlarm4; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](今日供应数量-2.1.9) 
        /// </summary>
        [ModelPropertyData]
        public Int32 NumberOfToday
        {
            get { return mNumberOfToday; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYExtend4BusiBillInLeftConditionCountView](明日供应数量-2.1.10) 
        /// </summary>
        [ModelPropertyData]
        public Int32 NumberOfTomrrow
        {
            // Returns tomorrow's count as stored; it is zero until filled.
            get { return mNumberOfTomrrow; }
        }


    }

}
