/*
 * Holds one business-alarm definition that the seven-argument constructor fills and nothing
 * changes afterwards, since every property is read-only. Two values are derived rather than
 * copied: the compute version condition falls back to the use condition when blank, and
 * PurviewString is built from the stored-procedure name.
 */
using System;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// （通诉业务预警配置）业务预警规格
    /// 说明：
    /// 1、通诉业务预警配置
    /// </summary>
    [Serializable]
    public class BusinessAlarmSpec
    {
        /// <summary>
        /// None of these fields has a setter, so an object made with the parameterless constructor
        /// keeps their defaults: zero, false and null strings.
        /// </summary>
        private int mCode;
        private string mDomain;
        private string mName;
        private string mSPFullName;
        private string mVersionCondition4Use;
        private string mVersionCondition4Compute;
        private bool mIsCTNF;
        private string mPurviewString;

        /// <summary>
        /// 业务单据类型编号（Wellario.EMS.Models.BDC.BusiBillType.Code）
        /// </summary>
        public int Code { get { return mCode; } }

        /// <summary>
        /// 域
        /// </summary>
        public string Domain { get { return mDomain; } }

        /// <summary>
        /// 预警名称
        /// </summary>
        public string Name { get { return mName; } }

        /// <summary>
        /// 存储过程名称
        /// </summary>
        public string SPFullName { get { return mSPFullName; } }

        /// <summary>
        /// 可用的版本控制
        /// </summary>
        public string VersionCondition4Use { get { return mVersionCondition4Use; } }

        /// <summary>
        /// 计算时的版本控制
        /// </summary>
        public string VersionCondition4Compute { get { return mVersionCondition4Compute; } }

        /// <summary>
        /// * 是否是在逻辑处理中自动过滤项（例如：仓库、门店会话时，过滤【非自身仓库】的数据）
        /// * true:在程序中自动过滤项
        /// * false:未在程序中自动过滤项（不过滤匹配版本控制不通过项）
        /// </summary>
        public bool IsCTNF { get { return mIsCTNF; } }

        /// <summary>
        /// 权限字符串
        /// </summary>
        public string PurviewString { get { return mPurviewString; } }

        /// <summary>
        /// 构造
        /// </summary>
        public BusinessAlarmSpec()
        { }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="code"></param>
        /// <param name="domain"></param>
        /// <param name="name"></param>
        /// <param name="spFullName"></param>
        /// <param name="versionConditions4Use"></param>
        /// <param name="versionConditions4Compute"></param>
        /// <param name="isCTNF"></param>
        public BusinessAlarmSpec(int code, string domain, string name, string spFullName, string versionConditions4Use, string versionConditions4Compute, bool isCTNF)
        {
            mCode = code;
            mDomain = domain;
            mName = name;
            mSPFullName = spFullName;
            mVersionCondition4Use = versionConditions4Use;
            mVersionCondition4Compute = versionConditions4Compute;
            // A null or empty compute condition takes the use condition, so
            // VersionCondition4Compute is empty only when VersionCondition4Use is too; e.g.
            // ("V-A", "") stores "V-A" in both.
            if (string.IsNullOrEmpty(mVersionCondition4Compute))
                mVersionCondition4Compute = mVersionCondition4Use;
            mIsCTNF = isCTNF;
            // spFullName must be non-null because Replace is called on it. Every occurrence of the
            // prefix is removed, then each remaining dot becomes an underscore, e.g.
            // "Wellario.EMS.Models.GSS.Foo" gives "GSS_Foo_Query".
            mPurviewString = spFullName.Replace("Wellario.EMS.Models.","").Replace(".","_") + "_Query";
        }
    }
}
