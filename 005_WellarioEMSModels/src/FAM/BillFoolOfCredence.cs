/*
 * Bill subclass that builds a CredenceBill from its own header data; the method is virtual, so
 * subclasses can add more.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Wellario.EMS.Models.FAM
{
    [Serializable]
    public class BillFoolOfCredence : Wellario.EMS.Models.Bill
    {
        public BillFoolOfCredence() : base() { }
        public BillFoolOfCredence(IDataReader reader) : base(reader) { }

        /// <summary>
        /// 基于当前在制证流程中的单据自动生成凭证
        /// </summary>
        /// <param name="produceSeries">正在制作流程的系列</param>
        /// <param name="currentShopCode">地接机的门店编码</param>
        /// <param name="preAccountCodes">必须包含企业的预设科目信息，其名字必须为标准的企业预设科目的名字</param>
        /// <param name="preAccountNames">必须包含企业的预设科目信息，其名字必须为标准的企业预设科目的名字</param>
        /// <returns></returns>
        public virtual CredenceBill BuildRealCredenceBill(string produceSeries, long currentShopCode, IDictionary<string, string> preAccountCodes, IDictionary<string, string> preAccountNames)
        {
            // Copies only the business date, charge user code, creator and last-updater codes and
            // shop code, and stores this bill's Code as BusinessBillCode. No details and no remark
            // are carried over.
            CredenceBill newItem = new CredenceBill();
            newItem.BusiDate = this.BusiDate;
            newItem.ChargeUserCode = this.ChargeUserCode;
            newItem.BusinessBillCode = this.Code;
            newItem.Sys4CreateUserCode = this.Sys4CreateUserCode;
            newItem.Sys4LastUpdateUserCode = this.Sys4LastUpdateUserCode;
            newItem.ShopCode = (int)this.ShopCode;

            return newItem;
        }
    }
}
