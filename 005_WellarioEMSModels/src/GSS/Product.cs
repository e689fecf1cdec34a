/*
 * Value holder that describes a product by its hardware traits: series, generation, spec, serial
 * number and three name/value extension slots. All of these are fixed at construction and
 * read-only afterward. Code joins series, generation and spec into one string. The class also
 * carries mutable connection settings for a Series 5 base server, and its own EPAConfiger
 * instance, which is created with the object and never replaced.
 */
using System;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 一个用硬件特征所表征的产品值类型
    /// </summary>
    [Serializable]
    public class Product
    {
        private Int32 mGeneration;
        private String mSeries;
        private Int32 mSpec;
        private String mSN;
        private String mExtendPara1Name;
        private String mExtendPara2Name;
        private String mExtendPara3Name;
        private String mExtendPara1Value;
        private String mExtendPara2Value;
        private String mExtendPara3Value;

        /// <summary>
        /// Created inline for every Product and exposed through a getter only, so callers change
        /// this instance rather than swap it.
        /// </summary>
        Wellario.EMS.Models.EPA.EPAConfiger mEPAConfiger = new Wellario.EMS.Models.EPA.EPAConfiger();
        public Wellario.EMS.Models.EPA.EPAConfiger EPAConfiger
        {
            get { return mEPAConfiger; }
        }

        private Int32 mSeries5BaseServerPort;
        private String mSeries5BaseServerIP;
        /// <summary>
        /// Series5SyncPassword and Series5AppVersion are not set by the constructor and stay null
        /// until assigned. The constructor resets the IP to empty and the port to 0.
        /// </summary>
        private String mSeries5SyncPassword;
        private String mSeries5AppVersion;

        /// <summary>
        /// 获取或设置Series 5主服务器的IP值
        /// </summary>
        public String Series5BaseServerIP
        {
            get { return mSeries5BaseServerIP; }
            set { mSeries5BaseServerIP = value; }
        }

        /// <summary>
        /// 获取或设置Series 5主服务器的端口值
        /// </summary>
        public Int32 Series5BaseServerPort
        {
            get { return mSeries5BaseServerPort; }
            set { mSeries5BaseServerPort = value; }
        }

        /// <summary>
        /// 获取或设置Series 5机器的同步码
        /// </summary>
        /// <remarks>
        ///         主服务器处的装机密码(8位值)或本机适用的密码(7位值)
        /// </remarks>
        public String Series5SyncPassword
        {
            get { return mSeries5SyncPassword; }
            set { mSeries5SyncPassword = value; }
        }

        /// <summary>
        /// 获取或或设置Series 5机器的软件版本
        /// </summary>
        public String Series5AppVersion
        {
            get { return mSeries5AppVersion; }
            set { mSeries5AppVersion = value; }
        }

        /// <summary>
        /// 一个用硬件特征所表征的产品值类型的构造函数
        /// </summary>
        /// <param name="series">产品系列</param>
        /// <param name="generation">产品代次</param>
        /// <param name="spec">产品的规格型号</param>
        /// <param name="sn">产品唯一的序列号</param>
        /// <param name="exp1Name">产品扩展属性1的名称</param>
        /// <param name="exp1Value">产品扩展属性1的值</param>
        /// <param name="exp2Name">产品扩展属性2的名称</param>
        /// <param name="exp2Value">产品扩展属性2的值</param>
        /// <param name="exp3Name">产品扩展属性3的名称</param>
        /// <param name="exp3Value">产品扩展属性3的值</param>
        public Product(String series, Int32 generation, Int32 spec, String sn,
                    String exp1Name, String exp1Value, String exp2Name,
                    String exp2Value, String exp3Name, String exp3Value)
        {
            // Arguments are stored as given, with no null or range checks. A null series or serial
            // number is kept as null.
            mSeries = series;
            mGeneration = generation;
            mSpec = spec;
            mSN = sn;
            mExtendPara1Name = exp1Name;
            mExtendPara1Value = exp1Value;
            mExtendPara2Name = exp2Name;
            mExtendPara2Value = exp2Value;
            mExtendPara3Name = exp3Name;
            mExtendPara3Value = exp3Value;

            mSeries5BaseServerIP = String.Empty;
            mSeries5BaseServerPort = 0;
        }

        /// <summary>
        /// 获取该产品所属的产品系列
        /// </summary>
        public String Series
        {
            get { return mSeries; }
        }

        /// <summary>
        /// 获取该产品所属的产品代次
        /// </summary>
        public Int32 Generation
        {
            get { return mGeneration; }
        }

        /// <summary>
        /// 获取该产品的规格型号
        /// </summary>
        public Int32 Spec
        {
            get { return mSpec; }
        }

        /// <summary>
        /// 获取该产品唯一的序列号
        /// </summary>
        public String SN
        {
            get { return mSN; }
        }

        /// <summary>
        /// 获取该产品的扩展属性1的名称
        /// </summary>
        public String ExtendPara1Name
        {
            get { return mExtendPara1Name; }
        }

        /// <summary>
        /// 获取该产品的扩展属性2的名称
        /// </summary>
        public String ExtendPara2Name
        {
            get { return mExtendPara2Name; }
        }

        /// <summary>
        /// 获取该产品的扩展属性3的名称
        /// </summary>
        public String ExtendPara3Name
        {
            get { return mExtendPara3Name; }
        }

        /// <summary>
        /// 获取该产品的扩展属性1的值
        /// </summary>
        public String ExtendPara1Value
        {
            get { return mExtendPara1Value; }
        }

        /// <summary>
        /// 获取该产品的扩展属性2的值
        /// </summary>
        public String ExtendPara2Value
        {
            get { return mExtendPara2Value; }
        }

        /// <summary>
        /// 获取该产品的扩展属性3的值
        /// </summary>
        public String ExtendPara3Value
        {
            get { return mExtendPara3Value; }
        }

        /// <summary>
        /// 获取产品的编码
        /// </summary>
        public String Code
        {
            // Plain concatenation with no separator: series "A", generation 3 and spec 12 give
            // "A312". Generation 31 with spec 2 gives the same string, so Code alone cannot always
            // be split back into its parts. A null series contributes nothing.
            get { return String.Format("{0}{1}{2}", mSeries, mGeneration.ToString(), mSpec.ToString()); }
        }
    }
}
