/*
 * Holds five auto-properties: an item ID, a standard item ID and its flag, a name and saved
 * content, with no logic.
 */
namespace Wellario.EMS.Models
{
    /// <summary>
    /// 门店月度项目树的一项：项目编号、所对应的标准项目及其标志、名称、已保存的内容
    /// </summary>
    public class MtlzItm_m
    {
        public long ID { get; set; }
        public long StdMtlzItmID { get; set; }
        public long StdMtlzItmFlag { get; set; }
        public string MtlzItmName { get; set; }
        public string SavedItem { get; set; }
    }
}
