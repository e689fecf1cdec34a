/*
 * Wires each CRM presenter event to the form that shows it. Every handler except the customer one
 * passes the event's customer code, plus the name for negotiated prices, straight to that form's
 * Present.
 */
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 主窗体：客户模块的呈现事件
    /// </summary>
    public partial class FormClientCommon
    {
        partial void PresentHandlers4CRM()
        {
            EMSPresenter.CRM.OnPresentCustomer += (sender, e) =>
            {//有编号时打开该客户，否则按模式新建客户
                // A non-empty code opens that existing customer. Otherwise a blank one is created:
                // individual for the Individual mode, an organisation for any other mode. The cast
                // gives both branches the type Customer.
                if (!string.IsNullOrEmpty(e.Code)) BenchCustomers.PresentCustomer(e.Code);
                else FormInfo.Present(e.Mode == CustomerModes.Individual ? (Customer)new IndividualCustomer() : new OrganCustomer());
            };
            EMSPresenter.CRM.OnPresentCustomerAccount += (sender, e) => FormCustomerAccount.Present(e.CustomerCode);
            EMSPresenter.CRM.OnPresentCustomerLinkmanCopy += (sender, e) => FormLinkmansCopy.Present(e.CustomerCode);
            EMSPresenter.CRM.OnPresentCustomerLinkmans += (sender, e) => FormLinkmans.Present(e.CustomerCode);
            EMSPresenter.CRM.OnPresentCustomerNogotiatedPrices += (sender, e) => FormNegotiatedPrices.Present(e.CustomerCode, e.CustomerName);
        }
    }
}
