/*
 * Serializable data carrier linking an order record and job bill to a tracking number and a print
 * template string.
 */
using System;

namespace Wellario.EMS.Models
{
    [Serializable()]
    public class LSExpressOrderPrintTemplate
    {
        public int OrderRecordCode { get; set; }
        public string LogisticsCode { get; set; }   //运单号
        public string JobBillCode { get; set; }
        public string PrintTemplate { get; set; }
    }
}
