/*
 * Maps the card number to area 0 of the IC card, reading and writing through ICCardReader.Reader.
 */
namespace Wellario.EMS.ICCard
{
    /// <summary>
    /// 客户的IC卡（由IC卡读写器读写）
    /// </summary>
    public class WellarioICCard
    {
        /// <summary>
        /// 0区:卡号
        /// </summary>
        public string WellarioSN
        {
            // Each get reads the card again; no value is cached.
            get { return ICCardReader.Reader.Read(0, 2); }
            set { ICCardReader.Reader.Write(0, 2, value); }
        }
    }
}
