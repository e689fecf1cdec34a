/*
 * Maps free-text courier company names to the short codes that a parcel-tracking service expects.
 * The table is filled once by the static constructor, which runs before the class is first used. A
 * lookup lowercases the input and each key, then returns the code of the first key found inside
 * the input. It returns an empty string when no key matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wellario.EMS.Models
{
    public static class KuaiDi100ExpressCompanyCodeList
    {
        /// <summary>
        /// Keys are name fragments and values are service codes. Several keys may share one code,
        /// but keys must be distinct.
        /// </summary>
        private static IDictionary<string, string> mItems = null;

        /// <summary>
        /// Dictionary.Add throws on a repeated key. Inside a static constructor, that failure makes
        /// every later use of the class throw TypeInitializationException.
        /// </summary>
        static KuaiDi100ExpressCompanyCodeList()
        {
            mItems = new Dictionary<string, string>();
            mItems.Add("安能", "annengwuliu");
            mItems.Add("百世", "baishiwuliu");
            mItems.Add("德邦", "dbwl");
            mItems.Add("京东", "jd");
            mItems.Add("极兔", "jtexpress");
            mItems.Add("跨越", "kuayue");
            mItems.Add("联昊通", "lhtwl");
            mItems.Add("顺丰", "sf");
            mItems.Add("申通", "st");
            mItems.Add("韵达快递", "yd");
            mItems.Add("韵达速递", "yd");
            mItems.Add("韵达快运", "yundakuaiyun");
            mItems.Add("壹米滴答", "yimidida");
            mItems.Add("圆通", "yt");
            mItems.Add("中通快递", "zt");
            mItems.Add("中通快运", "zhongtongkuaiyun");
            mItems.Add("中铁", "ztwl");
            mItems.Add("中外运", "sinotrans");
            mItems.Add("宅急送", "zjs");
            // Some keys are written in Latin letters in mixed case. Matching lowercases both
            // sides, so the casing of the input or of a key never affects whether they match.
            mItems.Add("ems", "ems");
            mItems.Add("邮政国内", "yzgn");
            mItems.Add("邮政快递", "yzgn");
            mItems.Add("ups", "ups");
            mItems.Add("aae全球专递", "aae");
            mItems.Add("安捷", "anjie");
            mItems.Add("安信达", "anxindakuaixi");
            mItems.Add("彪记", "biaojikuaidi");
            mItems.Add("bht", "bht");
            mItems.Add("百福东方国际", "baifudongfang");
            mItems.Add("中国东方（COE）", "coe");
            mItems.Add("长宇", "changyuwuliu");
            mItems.Add("大田", "datianwuliu");
            mItems.Add("dhl", "dhl");
            mItems.Add("dpex", "dpex");
            mItems.Add("d速", "dsukuaidi");
            mItems.Add("递四方", "disifang");
            mItems.Add("fedex（国外）", "fedex");
            mItems.Add("飞康达", "feikangda");
            mItems.Add("凤凰", "fenghuangkuaidi");
            mItems.Add("飞快达", "feikuaida");
            mItems.Add("国通", "guotongkuaidi");
            mItems.Add("港中能达", "ganzhongnengda");
            mItems.Add("共速达", "gongsuda");
            mItems.Add("汇通", "huitongkuaidi");
            mItems.Add("恒路", "hengluwuliu");
            mItems.Add("华夏龙", "huaxialongwuliu");
            mItems.Add("海红", "haihongwangsong");
            mItems.Add("海外环球", "haiwaihuanqiu");
            mItems.Add("佳怡", "jiayiwuliu");
            mItems.Add("京广", "jinguangsudikuaijian");
            mItems.Add("急先达", "jixianda");
            mItems.Add("佳吉", "jjwl");
            mItems.Add("加运美", "jymwl");
            mItems.Add("金大", "jindawuliu");
            mItems.Add("嘉里大通", "jialidatong");
            mItems.Add("晋越", "jykd");
            mItems.Add("快捷", "kuaijiesudi");
            mItems.Add("联邦快递（国内）", "lianb");
            mItems.Add("龙邦", "longbanwuliu");
            mItems.Add("立即送", "lijisong");
            mItems.Add("乐捷递", "lejiedi");
            mItems.Add("民航", "minghangkuaidi");
            mItems.Add("美国", "meiguokuaidi");
            mItems.Add("门对门", "menduimen");
            mItems.Add("OCS", "ocs");
            mItems.Add("配思货运", "peisihuoyunkuaidi");
            mItems.Add("全晨", "quanchenkuaidi");
            mItems.Add("全峰", "quanfengkuaidi");
            mItems.Add("全际通", "quanjitong");
            mItems.Add("全日通", "quanritongkuaidi");
            mItems.Add("全一", "quanyikuaidi");
            mItems.Add("如风达", "rufengda");
            mItems.Add("三态", "santaisudi");
            mItems.Add("盛辉", "shenghuiwuliu");
            mItems.Add("速尔", "sue");
            mItems.Add("盛丰", "shengfeng");
            mItems.Add("赛澳递", "saiaodi");
            mItems.Add("天地华宇", "tiandihuayu");
            mItems.Add("天天", "tiantian");
            mItems.Add("tnt", "tnt");
            mItems.Add("万家", "wanjiawuliu");
            mItems.Add("文捷航空", "wenjiesudi");
            mItems.Add("伍圆", "wuyuan");
            mItems.Add("万象", "wxwl");
            mItems.Add("新邦", "xinbangwuliu");
            mItems.Add("信丰", "xinfengwuliu");
            mItems.Add("亚风", "yafengsudi");
            mItems.Add("一邦", "yibangwuliu");
            mItems.Add("优速", "youshuwuliu");
            mItems.Add("远成", "yuanchengwuliu");
            mItems.Add("源伟丰", "yuanweifeng");
            mItems.Add("元智捷诚", "yuanzhijiecheng");
            mItems.Add("运通", "yuntongkuaidi");
            mItems.Add("越丰", "yuefengwuliu");
            mItems.Add("源安达", "yad");
            mItems.Add("银捷", "yinjiesudi");
            mItems.Add("中邮", "zhongyouwuliu");
            mItems.Add("忠信达", "zhongxinda");
            mItems.Add("芝麻开门", "zhimakaimen");
        }

        /// <summary>
        /// Returns the code of the first key, in the dictionary's enumeration order, that occurs as
        /// a substring of the input. When an input contains two keys, the one enumerated first
        /// wins, whichever is longer.
        /// </summary>
        public static string IsInExpressCompanyList(string expressCompanyName)
        {
            // Null or empty input returns an empty string without scanning the table.
            if (string.IsNullOrEmpty(expressCompanyName)) return string.Empty;

            foreach(string k in mItems.Keys)
            {
                // Example: the input "XYZ Freight" with a key "xyz" lowercases to "xyz freight".
                // That contains "xyz", so the key's code is returned at once.
                if (expressCompanyName.ToLower().Contains(k.ToLower())) return mItems[k];
            }
            // No key occurred in the input. An empty string is also what null input yields, so
            // callers cannot tell the two cases apart.
            return string.Empty;
        }
    }
}
