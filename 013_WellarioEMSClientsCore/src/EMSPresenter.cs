/*
 * Works as an application-wide static message hub. A caller asks for a screen by calling a static
 * Present… method on the nested CRM, PPM, RSM or FAM class. Each form subscribed to the matching
 * static event then gets the sender and an EventArgs4… object carrying the keys it needs, such as
 * a customer code or job bill code. Caller and form need not reference each other; the static
 * event delegates are the only shared state. Handlers run synchronously on the caller's thread, in
 * subscription order, and a raise with no subscribers does nothing. Every class here calls
 * HappyToLogMsg.Startup() from its static constructor.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models;
using Wellario.EMS.Models.RSM;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 全局事件类
    /// </summary>
    public class EMSPresenter
    {
        /// <summary>
        /// Runs at most once per application domain, just before EMSPresenter itself is first used.
        /// Touching only a nested class such as EMSPresenter.CRM does not trigger this constructor.
        /// </summary>
        static EMSPresenter()
        {
            // A nested type's static constructor is independent of its outer type's, so this call
            // only covers direct use of EMSPresenter; each nested class below repeats it in its
            // own static constructor.
            HappyToLogMsg.Startup();
        }

        #region 客户关系管理
        /// <summary>
        /// //事件
        /// /
        /// </summary>
        public class CRM
        {
            /// <summary>
            /// Runs before the first access to any static member of CRM, including subscribing to
            /// one of its events. Startup is therefore called before any CRM handler can be
            /// registered or raised.
            /// </summary>
            static CRM()
            {
                HappyToLogMsg.Startup();
            }

            //事件
            /// <summary>
            /// 事件：通知显示客户卡片
            /// </summary>
            public static event EventHandler<EventArgs4PresentCustomer> OnPresentCustomer;

            /// <summary>
            /// 事件：通知显示客户小结
            /// </summary>
            public static event EventHandler<EventArgs4PresentCustomerWrapup> OnPresentCustomerWrapup;

            /// <summary>
            /// 事件：通知显示客户联系人
            /// </summary>
            public static event EventHandler<EventArgs4PresentCustomerLinkmans> OnPresentCustomerLinkmans;

            /// <summary>
            /// 事件：通知显示客户联复制系人
            /// </summary>
            public static event EventHandler<EventArgs4PresentCustomerLinkmanCopy> OnPresentCustomerLinkmanCopy;
            /// <summary>
            /// 事件：通知显示客户最新报价
            /// </summary>
            public static event EventHandler<EventArgs4PresentCustomerNegotiationPrices> OnPresentCustomerNogotiatedPrices;
            /// <summary>
            /// 事件：客户台账
            /// </summary>
            public static event EventHandler<EventArgs4PresentCustomerAccount> OnPresentCustomerAccount;

            /// <summary>
            /// 通知显示客户联系人复制
            /// </summary>
            public static void PresentCustomerLinkmanCopy(object sender, string customerCode)
            {
                // With no subscribers, the method returns without building the event arguments.
                // Otherwise one new EventArgs4PresentCustomerLinkmanCopy is created and the same
                // instance goes to every handler in subscription order. If a handler throws, the
                // exception reaches this caller and later handlers are skipped.
                if (OnPresentCustomerLinkmanCopy != null)
                    OnPresentCustomerLinkmanCopy(sender, new EventArgs4PresentCustomerLinkmanCopy(customerCode));
            }

            /// <summary>
            /// 通知显示客户联系人
            /// </summary>
            public static void PresentCustomerLinkmans(object sender, string customerCode)
            {
                // Same pattern as the copy notice above. For example,
                // PresentCustomerLinkmans(form, "C001") gives each subscriber an argument whose
                // CustomerCode is "C001". A null or empty code is passed on unchecked, so
                // subscribers must handle it themselves.
                if (OnPresentCustomerLinkmans != null)
                    OnPresentCustomerLinkmans(sender, new EventArgs4PresentCustomerLinkmans(customerCode));
            }

            /// <summary>
            /// 通知显示客户商议价格
            /// </summary>
            public static void PresentCustomerNogotiatedPrices(object sender, string customerCode, string customerName, string customerPhone, string customerGroupCode)
            {
                // The four strings are handed to the argument constructor unchanged and in the
                // same order, so swapping two arguments at a call site silently swaps the
                // properties the handler reads. The check against null still avoids building the
                // argument object when nobody listens.
                if (OnPresentCustomerNogotiatedPrices != null)
                    OnPresentCustomerNogotiatedPrices(sender, new EventArgs4PresentCustomerNegotiationPrices(customerCode, customerName, customerPhone, customerGroupCode));
            }

            #region EventArgs4事件类
            /// <summary>
            /// 显示客户卡片事件参数
            /// </summary>
            public class EventArgs4PresentCustomer : EventArgs
            {
                /// <summary>
                /// Only readable through Mode; this class exposes no way to assign it.
                /// </summary>
                private CustomerModes _Mode;
                /// <summary>
                /// Readable through Code only; no member of this class writes to it.
                /// </summary>
                private string _Code;

                /// <summary>
                /// Runs before the first instance of this argument type is created, so Startup has
                /// been called before any handler sees one.
                /// </summary>
                static EventArgs4PresentCustomer()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 客户卡片模式
                /// </summary>
                public CustomerModes Mode
                {
                    // Read-only, so a handler cannot change the value other subscribers of the
                    // same raise will see.
                    get { return _Mode; }
                }

                /// <summary>
                /// 客户编号
                /// </summary>
                public string Code
                {
                    // Read-only, like Mode; every handler of one raise reads the same value.
                    get { return _Code; }
                }
            }

            /// <summary>
            /// 显示客户小结事件参数
            /// </summary>
            public class EventArgs4PresentCustomerWrapup : EventArgs
            {
                /// <summary>
                /// Same layout as EventArgs4PresentCustomer, kept as a separate type so the
                /// customer-card and wrap-up events need different handler signatures.
                /// </summary>
                private CustomerModes _Mode;
                private string _Code;

                /// <summary>
                /// Triggered by the first construction of this argument type, independently of the
                /// CRM class's own static constructor.
                /// </summary>
                static EventArgs4PresentCustomerWrapup()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 客户卡片模式
                /// </summary>
                public CustomerModes Mode
                {
                    // Read-only accessor; handlers receive the value as stored.
                    get { return _Mode; }
                }

                /// <summary>
                /// 客户编号
                /// </summary>
                public string Code
                {
                    // Read-only accessor for the customer code.
                    get { return _Code; }
                }
            }
            /// <summary>
            /// 客户台账事件参数
            /// </summary>
            public class EventArgs4PresentCustomerAccount : EventArgs
            {
                /// <summary>
                /// 客户编码
                /// </summary>
                private string _CustomerCode;
                /// <summary>
                /// 客户名称
                /// </summary>
                private string _CustomerName;

                /// <summary>
                /// Runs before the first account-argument instance exists; like the other argument
                /// types, it calls Startup on its own.
                /// </summary>
                static EventArgs4PresentCustomerAccount()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 客户编码
                /// </summary>
                public string CustomerCode
                {
                    // Exposes the stored customer code without a setter, so handlers cannot alter
                    // it.
                    get { return _CustomerCode; }
                }
                /// <summary>
                /// 客户名称
                /// </summary>
                public string CustomerName
                {
                    // Exposes the stored customer name without a setter.
                    get { return _CustomerName; }
                }

            }
            /// <summary>
            /// 显示客户联系人事件参数
            /// </summary>

            public class EventArgs4PresentCustomerLinkmans : EventArgs
            {
                /// <summary>
                /// Set once by the constructor and never changed afterwards, because the property
                /// below has no setter.
                /// </summary>
                private string _CustomerCode;

                /// <summary>
                /// Runs on the first "new" of this type, which happens inside
                /// PresentCustomerLinkmans only when a subscriber exists.
                /// </summary>
                static EventArgs4PresentCustomerLinkmans()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 客户编号
                /// </summary>
                public string CustomerCode
                {
                    // Read-only; all subscribers of a single PresentCustomerLinkmans call share
                    // one instance and see the same code.
                    get { return _CustomerCode; }
                }

                /// <summary>
                /// 构造
                /// </summary>
                public EventArgs4PresentCustomerLinkmans(string customerCode)
                {
                    // Stores the reference as given; null is accepted and reaches handlers as
                    // null.
                    _CustomerCode = customerCode;
                }
            }
            /// <summary>
            /// 显示客户联系人复制事件参数
            /// </summary>

            public class EventArgs4PresentCustomerLinkmanCopy : EventArgs
            {
                /// <summary>
                /// Holds the code passed to PresentCustomerLinkmanCopy; fixed after construction.
                /// </summary>
                private string _CustomerCode;

                /// <summary>
                /// First triggered from PresentCustomerLinkmanCopy, and only when that event has at
                /// least one subscriber.
                /// </summary>
                static EventArgs4PresentCustomerLinkmanCopy()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 客户编号
                /// </summary>
                public string CustomerCode
                {
                    // Read-only view of the customer code supplied at construction.
                    get { return _CustomerCode; }
                }

                /// <summary>
                /// 构造
                /// </summary>
                public EventArgs4PresentCustomerLinkmanCopy(string customerCode)
                {
                    // No validation here; an empty or null code is delivered to handlers as is.
                    _CustomerCode = customerCode;
                }
            }

            /// <summary>
            /// 显示客户最新报价事件参数
            /// </summary>
            public class EventArgs4PresentCustomerNegotiationPrices : EventArgs
            {
                /// <summary>
                /// 客户编码
                /// </summary>
                private string _CustomerCode;
                /// <summary>
                /// 客户名称
                /// </summary>
                private string _CustomerName;
                /// <summary>
                /// 客户电话
                /// </summary>
                private string _CustomerPhone;
                /// <summary>
                /// 客户分组
                /// </summary>
                private string _CustomerGroupCode;

                /// <summary>
                /// Runs before the first price-argument instance is built by
                /// PresentCustomerNogotiatedPrices.
                /// </summary>
                static EventArgs4PresentCustomerNegotiationPrices()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 构造
                /// </summary>
                public EventArgs4PresentCustomerNegotiationPrices(string customerCode, string customerName, string customerPhone, string customerGroupCode)
                {
                    // Each field is taken straight from the parameter in the same position. For
                    // example, ("C001", "Acme", "555", "G1") yields CustomerCode "C001" and
                    // CustomerGroupCode "G1".
                    _CustomerCode = customerCode;
                    _CustomerName = customerName;
                    _CustomerPhone = customerPhone;
                    _CustomerGroupCode = customerGroupCode;
                }

                /// <summary>
                /// 客户编码
                /// </summary>
                public string CustomerCode
                {
                    // All four properties are read-only, so the values stay exactly as the raising
                    // caller passed them for every subscriber.
                    get { return _CustomerCode; }
                }
                /// <summary>
                /// 客户名称
                /// </summary>
                public string CustomerName
                {
                    // Read-only customer name.
                    get { return _CustomerName; }
                }
                /// <summary>
                /// 客户电话
                /// </summary>
                public string CustomerPhone
                {
                    // Read-only customer phone, stored unformatted.
                    get { return _CustomerPhone; }
                }
                /// <summary>
                /// 客户分组
                /// </summary>
                public string CustomerGroupCode
                {
                    // Read-only group code, the fourth constructor argument.
                    get { return _CustomerGroupCode; }
                }
            }
            #endregion
        }
        #endregion

        #region 项目管理业务
        /// <summary>
        /// //事件
        /// /
        /// </summary>
        public class PPM
        {
            /// <summary>
            /// Runs before any PPM event is subscribed to or raised, independently of
            /// EMSPresenter's static constructor.
            /// </summary>
            static PPM()
            {
                HappyToLogMsg.Startup();
            }

            //事件
            /// <summary>
            /// 事件：通知打开工艺路线
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormProduceSendAndGet> OnPresentFormProduceSendAndGet;

            /// <summary>
            /// 事件：通知打开工作单的发货及物流取货
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedSendAndGets> OnPresentJobBillRelatedSendAndGets;

            /// <summary>
            /// 事件：通知打开工作单的生产日志查询
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedProduceLogs> OnPresentJobBillRelatedProduceLogs;

            /// <summary>
            /// 事件：通知打开工作单的问题件处理
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedProblemBills> OnPresentJobBillRelatedProblemBills;

            /// <summary>
            /// 事件：通知打开工作单的领用情况
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedUsedBills> OnPresentJobBillRelatedUsedBills;

            /// <summary>
            /// 事件：通知打开工作单的委外加工
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedOutSourcingBills> OnPresentJobBillRelatedOutSourcingBills;

            /// <summary>
            /// 事件：通知打开工作单的物流及取货
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedLogisticsBills> OnPresentJobBillRelatedLogisticsBills;

            /// <summary>
            /// 事件：通知打开工作单的责任人任务量
            /// </summary>
            public static event EventHandler<EventArgs4PresentJobBillRelatedUserAssigns> OnPresentJobBillRelatedUserAssigns;

            /// <summary>
            /// 通知打开工作单的相关界面（无订阅者时不做任何事）
            /// </summary>
            public static void PresentFormProduceSendAndGet(object sender, EventArgs4PresentFormProduceSendAndGet e) { if (OnPresentFormProduceSendAndGet != null) OnPresentFormProduceSendAndGet(sender, e); }
            /// <summary>
            /// Unlike the CRM methods, every PPM raiser takes a ready-made argument object. The
            /// caller builds it even when nobody is subscribed, and the same instance then goes to
            /// each handler in order.
            /// </summary>
            public static void PresentJobBillRelatedSendAndGets(object sender, EventArgs4PresentJobBillRelatedSendAndGets e) { if (OnPresentJobBillRelatedSendAndGets != null) OnPresentJobBillRelatedSendAndGets(sender, e); }
            /// <summary>
            /// Passes the caller's argument through unchanged; with no subscribers the call is a
            /// no-op.
            /// </summary>
            public static void PresentJobBillRelatedProduceLogs(object sender, EventArgs4PresentJobBillRelatedProduceLogs e) { if (OnPresentJobBillRelatedProduceLogs != null) OnPresentJobBillRelatedProduceLogs(sender, e); }
            /// <summary>
            /// Same pass-through pattern; an exception thrown by a handler propagates back to this
            /// caller.
            /// </summary>
            public static void PresentJobBillRelatedProblemBills(object sender, EventArgs4PresentJobBillRelatedProblemBills e) { if (OnPresentJobBillRelatedProblemBills != null) OnPresentJobBillRelatedProblemBills(sender, e); }
            /// <summary>
            /// Same pass-through pattern for the used-bill notice.
            /// </summary>
            public static void PresentJobBillRelatedUsedBills(object sender, EventArgs4PresentJobBillRelatedUsedBills e) { if (OnPresentJobBillRelatedUsedBills != null) OnPresentJobBillRelatedUsedBills(sender, e); }
            /// <summary>
            /// The argument object carries code, title and customer name, all fixed when the caller
            /// constructs it.
            /// </summary>
            public static void PresentJobBillRelatedOutSourcingBills(object sender, EventArgs4PresentJobBillRelatedOutSourcingBills e) { if (OnPresentJobBillRelatedOutSourcingBills != null) OnPresentJobBillRelatedOutSourcingBills(sender, e); }
            /// <summary>
            /// The logistics argument carries six read-only strings fixed by the caller at
            /// construction.
            /// </summary>
            public static void PresentJobBillRelatedLogisticsBills(object sender, EventArgs4PresentJobBillRelatedLogisticsBills e) { if (OnPresentJobBillRelatedLogisticsBills != null) OnPresentJobBillRelatedLogisticsBills(sender, e); }
            /// <summary>
            /// Same pass-through pattern, with one job bill code in the argument.
            /// </summary>
            public static void PresentJobBillRelatedUserAssigns(object sender, EventArgs4PresentJobBillRelatedUserAssigns e) { if (OnPresentJobBillRelatedUserAssigns != null) OnPresentJobBillRelatedUserAssigns(sender, e); }

            #region EventArgs4事件类
            /// <summary>
            /// 显示工艺路线事件参数
            /// </summary>
            public class EventArgs4PresentFormProduceSendAndGet : EventArgs
            {
                /// <summary>
                /// The only payload of this argument type; assigned once in the constructor.
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// Runs before the caller's first construction of this argument, which happens
                /// before PresentFormProduceSendAndGet is invoked.
                /// </summary>
                static EventArgs4PresentFormProduceSendAndGet()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentFormProduceSendAndGet(string jobBillCode)
                {
                    // Keeps the caller's string as given, null included.
                    _JobBillCode = jobBillCode;
                }
            }

            /// <summary>
            /// 显示工作单的发货及物流取货事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedSendAndGets : EventArgs
            {
                /// <summary>
                /// Fixed at construction; only Distance and Address below can be changed later.
                /// </summary>
                private string _JobBillCode;
                /// <summary>
                /// Starts at 0 because the constructor does not set it; a caller must assign
                /// Distance before raising if a value is meant to reach the handlers.
                /// </summary>
                private decimal _Distance;
                /// <summary>
                /// Starts as null until the caller or a handler assigns Address.
                /// </summary>
                private string _Address;

                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedSendAndGets(string jobBillCode)
                {
                    // Only the job bill code is taken here; distance and address are filled in
                    // through their setters.
                    _JobBillCode = jobBillCode;
                }

                /// <summary>
                /// Runs before the first instance is constructed, which is always before any setter
                /// on it can be used.
                /// </summary>
                static EventArgs4PresentJobBillRelatedSendAndGets()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 送货距离
                /// </summary>
                public decimal Distance
                {
                    // Because one instance goes to every subscriber, this reflects any value an
                    // earlier handler wrote.
                    get { return _Distance; }
                    // Writable after construction. A value set by one handler is visible to
                    // handlers that run after it in the same raise, and to the raising caller once
                    // the call returns.
                    set { _Distance = value; }
                }

                /// <summary>
                /// 送货地点
                /// </summary>
                public string Address
                {
                    // Returns null unless someone has assigned an address.
                    get { return _Address; }
                    // Writable, with the same sharing across handlers as Distance.
                    set { _Address = value; }
                }
                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only, unlike Distance and Address, so the bill a handler acts on cannot
                    // be changed by another handler.
                    get { return _JobBillCode; }
                }

            }
            /// <summary>
            /// 显示工作单的生产日志查询事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedProduceLogs : EventArgs
            {
                /// <summary>
                /// The single value carried by the produce-log notice, fixed at construction.
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// Runs on the first construction of this argument type.
                /// </summary>
                static EventArgs4PresentJobBillRelatedProduceLogs()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedProduceLogs(string jobBillCode)
                {
                    // Stores the given code without checking it.
                    _JobBillCode = jobBillCode;
                }
            }
            /// <summary>
            /// 显示工作单的问件处理事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedProblemBills : EventArgs
            {
                /// <summary>
                /// The single value carried by the problem-bill notice.
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// Runs on the first construction of this argument type.
                /// </summary>
                static EventArgs4PresentJobBillRelatedProblemBills()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }

                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedProblemBills(string jobBillCode)
                {
                    // Stores the given code without checking it.
                    _JobBillCode = jobBillCode;
                }
            }
            /// <summary>
            /// 显示工作单的领用情况事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedUsedBills : EventArgs
            {
                /// <summary>
                /// The single value carried by the used-bill notice.
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// Runs on the first construction of this argument type.
                /// </summary>
                static EventArgs4PresentJobBillRelatedUsedBills()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedUsedBills(string jobBillCode)
                {
                    // Stores the given code without checking it.
                    _JobBillCode = jobBillCode;
                }
            }
            /// <summary>
            /// 显示工作单的委外加工事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedOutSourcingBills : EventArgs
            {
                /// <summary>
                /// Together with the two fields below, set only by the constructor; none of the
                /// three has a setter.
                /// </summary>
                private string _JobBillCode;
                private string _JobBillTitle;
                private string _CustomerName;

                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedOutSourcingBills(string jobBillCode, string jobBillTitle, string customerName)
                {
                    // The order is code, title, customer name. Swapping arguments at a call site
                    // swaps what the handler displays, since all three are strings.
                    _JobBillCode = jobBillCode;
                    _JobBillTitle = jobBillTitle;
                    _CustomerName = customerName;
                }

                /// <summary>
                /// Runs before the first instance exists, and so before its fields are assigned.
                /// </summary>
                static EventArgs4PresentJobBillRelatedOutSourcingBills()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }

                /// <summary>
                /// 工作单名称
                /// </summary>
                public string JobBillTitle
                {
                    // Read-only job bill title, the second constructor argument.
                    get { return _JobBillTitle; }
                }
                /// <summary>
                /// 客户名称
                /// </summary>
                public string CustomerName
                {
                    // Read-only customer name, the third constructor argument.
                    get { return _CustomerName; }
                }

            }
            /// <summary>
            /// 显示工作单的物流及取货事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedLogisticsBills : EventArgs
            {
                /// <summary>
                /// Six string fields, all assigned only in the constructor and exposed without
                /// setters.
                /// </summary>
                private string _JobBillCode;
                private string _JobBillTitle;
                private string _CustomerName;
                private string _CustomerContactMan;
                private string _CustomerContactPhone;
                private string _CustomerContactAddress;

                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedLogisticsBills(string jobBillCode, string jobBillTitle, string customerName, string contactMan, string contactPhone, string contactAddress)
                {
                    // Positional copy: contactMan, contactPhone and contactAddress become
                    // CustomerContactMan, CustomerContactPhone and CustomerContactAddress. Six
                    // string parameters make a swapped argument compile without complaint.
                    _JobBillCode = jobBillCode;
                    _JobBillTitle = jobBillTitle;
                    _CustomerName = customerName;
                    _CustomerContactMan = contactMan;
                    _CustomerContactPhone = contactPhone;
                    _CustomerContactAddress = contactAddress;
                }

                /// <summary>
                /// Runs before the first logistics argument is constructed.
                /// </summary>
                static EventArgs4PresentJobBillRelatedLogisticsBills()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }

                /// <summary>
                /// 工作单名称
                /// </summary>
                public string JobBillTitle
                {
                    // Read-only job bill title.
                    get { return _JobBillTitle; }
                }
                /// <summary>
                /// 客户名称
                /// </summary>
                public string CustomerName
                {
                    // Read-only customer name.
                    get { return _CustomerName; }
                }
                /// <summary>
                /// 客户联系人
                /// </summary>
                public string CustomerContactMan
                {
                    // Read-only contact person, from the constructor's contactMan parameter.
                    get { return _CustomerContactMan; }
                }
                /// <summary>
                /// 客户联系人电话
                /// </summary>
                public string CustomerContactPhone
                {
                    // Read-only contact phone.
                    get { return _CustomerContactPhone; }
                }
                /// <summary>
                /// 客户联系人地址
                /// </summary>
                public string CustomerContactAddress
                {
                    // Read-only contact address.
                    get { return _CustomerContactAddress; }
                }
            }
            /// <summary>
            /// 显示工作单的责任人任务量事件参数
            /// </summary>
            public class EventArgs4PresentJobBillRelatedUserAssigns : EventArgs
            {
                /// <summary>
                /// The single value carried by the user-assignment notice.
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// Runs on the first construction of this argument type.
                /// </summary>
                static EventArgs4PresentJobBillRelatedUserAssigns()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentJobBillRelatedUserAssigns(string jobBillCode)
                {
                    // Stores the given code without checking it.
                    _JobBillCode = jobBillCode;
                }
            }
            #endregion
        }
        #endregion

        #region 返款管理业务
        /// <summary>
        /// 显示返款管理的事件
        /// </summary>
        public class RSM
        {
            /// <summary>
            /// Runs before any RSM event is subscribed to or raised.
            /// </summary>
            static RSM()
            {
                HappyToLogMsg.Startup();
            }

            /// <summary>
            /// 事件：显示费用返款界面
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormChargeUpGathering4JobBill> OnPresentFormChargeUpGathering4JobBill;

            /// <summary>
            /// 事件：显示收款界面
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormCashGathering4JobBill> OnPresentFormCashGathering4JobBill;

            /// <summary>
            /// 事件：显示工作单的收款进度控制
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormJobBillGatheringProcess> OnFormJobBillGatheringProcess;

            /// <summary>
            /// 通知显示工作单的充值（挂账）收款界面
            /// </summary>
            public static void PresentFormChargeUpGathering4JobBill(object sender, EventArgs4PresentFormChargeUpGathering4JobBill e)
            {
                // Takes a caller-built argument object and passes that same instance to each
                // subscriber; with no subscribers nothing happens.
                if (OnPresentFormChargeUpGathering4JobBill != null) OnPresentFormChargeUpGathering4JobBill(sender, e);
            }

            /// <summary>
            /// 通知显示工作单的现款收款界面
            /// </summary>
            public static void PresentFormCashGathering4JobBill(object sender, EventArgs4PresentFormCashGathering4JobBill e)
            {
                // Same pass-through as the charge-up raiser, but with the cash argument type, so
                // only handlers of this event receive it.
                if (OnPresentFormCashGathering4JobBill != null) OnPresentFormCashGathering4JobBill(sender, e);
            }

            /// <summary>
            /// 通知显示工作单的收款进度
            /// </summary>
            public static void PresentFormJobBillGatheringProcess(object sender, string jobBillCode)
            {
                // The event field's name differs from the raiser's Present… name, which matters
                // when searching for subscribers. The argument is built here only when at least
                // one handler is attached.
                if (OnFormJobBillGatheringProcess != null) OnFormJobBillGatheringProcess(sender, new EventArgs4PresentFormJobBillGatheringProcess(jobBillCode));
            }

            #region EventArgs4事件类
            /// <summary>
            /// 显示费用返款界面的事件参数
            /// </summary>
            public class EventArgs4PresentFormChargeUpGathering4JobBill : EventArgs
            {
                /// <summary>
                /// 客户编码
                /// </summary>
                private string _CustomerCode;

                /// <summary>
                /// 客户名称
                /// </summary>
                private string _CustomerName;

                /// <summary>
                /// 客户电话
                /// </summary>
                private string _CustomerPhone;

                /// <summary>
                /// 客户费用担当人
                /// </summary>
                private string _CustomerChargeUser;

                /// <summary>
                /// 客户费用担当人电话
                /// </summary>
                private string _CustomerChargeUserPhone;

                /// <summary>
                /// 工作单编码
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// 待返金额
                /// </summary>
                private decimal _FullMoney2Gathering;

                /// <summary>
                /// Runs before the first charge-up argument is constructed.
                /// </summary>
                static EventArgs4PresentFormChargeUpGathering4JobBill()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentFormChargeUpGathering4JobBill(string customerCode, string customerName, string customerPhone, string customerChargeUser, string customerChargeUserPhone, string jobBillCode, decimal fullMoney2Gathering)
                {
                    // All seven values are copied in parameter order and stay fixed, since every
                    // property below is get-only.
                    _CustomerCode = customerCode;
                    _CustomerName = customerName;
                    _CustomerPhone = customerPhone;
                    _CustomerChargeUser = customerChargeUser;
                    _CustomerChargeUserPhone = customerChargeUserPhone;
                    _JobBillCode = jobBillCode;
                    // The amount is stored as given; zero or negative values are not rejected
                    // here, so handlers must decide how to treat them.
                    _FullMoney2Gathering = fullMoney2Gathering;
                }

                /// <summary>
                /// 客户编码
                /// </summary>
                public string CustomerCode
                {
                    // Read-only customer code.
                    get { return this._CustomerCode; }
                }

                /// <summary>
                /// 客户名称
                /// </summary>
                public string CustomerName
                {
                    // Read-only customer name.
                    get { return this._CustomerName; }
                }

                /// <summary>
                /// 客户电话
                /// </summary>
                public string CustomerPhone
                {
                    // Read-only customer phone.
                    get { return this._CustomerPhone; }
                }

                /// <summary>
                /// 客户费用担当人
                /// </summary>
                public string CustomerChargeUser
                {
                    // Read-only charge contact.
                    get { return this._CustomerChargeUser; }
                }

                /// <summary>
                /// 客户费用担当人电话
                /// </summary>
                public string CustomerChargeUserPhone
                {
                    // Read-only charge contact phone.
                    get { return this._CustomerChargeUserPhone; }
                }

                /// <summary>
                /// 工作单编码
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return this._JobBillCode; }
                }

                /// <summary>
                /// 待返金额
                /// </summary>
                public decimal FullMoney2Gathering
                {
                    // Read-only decimal amount. For example, 1250.50m passed to the constructor is
                    // exactly what every handler reads.
                    get { return this._FullMoney2Gathering; }
                }
            }
            /// <summary>
            /// 显示现款收款单管理的事件参数
            /// </summary>
            public class EventArgs4PresentFormCashGathering4JobBill : EventArgs
            {
                /// <summary>
                /// 客户编码
                /// </summary>
                private string _CustomerCode;

                /// <summary>
                /// 客户名称
                /// </summary>
                private string _CustomerName;

                /// <summary>
                /// 客户电话
                /// </summary>
                private string _CustomerPhone;

                /// <summary>
                /// 客户费用担当人
                /// </summary>
                private string _CustomerChargeUser;

                /// <summary>
                /// 客户费用担当人电话
                /// </summary>
                private string _CustomerChargeUserPhone;

                /// <summary>
                /// 工作单编码
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// 待返金额
                /// </summary>
                private decimal _FullMoney2Gathering;

                /// <summary>
                /// Same fields and constructor shape as the charge-up arguments. It is a distinct
                /// type, so a charge-up handler cannot be attached to the cash event.
                /// </summary>
                static EventArgs4PresentFormCashGathering4JobBill()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentFormCashGathering4JobBill(string customerCode, string customerName, string customerPhone, string customerChargeUser, string customerChargeUserPhone, string jobBillCode, decimal fullMoney2Gathering)
                {
                    // Copies the seven values in parameter order, as the charge-up constructor
                    // does.
                    _CustomerCode = customerCode;
                    _CustomerName = customerName;
                    _CustomerPhone = customerPhone;
                    _CustomerChargeUser = customerChargeUser;
                    _CustomerChargeUserPhone = customerChargeUserPhone;
                    _JobBillCode = jobBillCode;
                    // Stored unchecked; zero or negative amounts reach handlers unchanged.
                    _FullMoney2Gathering = fullMoney2Gathering;
                }

                /// <summary>
                /// 客户编码
                /// </summary>
                public string CustomerCode
                {
                    // Read-only customer code.
                    get { return this._CustomerCode; }
                }

                /// <summary>
                /// 客户名称
                /// </summary>
                public string CustomerName
                {
                    // Read-only customer name.
                    get { return this._CustomerName; }
                }

                /// <summary>
                /// 客户电话
                /// </summary>
                public string CustomerPhone
                {
                    // Read-only customer phone.
                    get { return this._CustomerPhone; }
                }

                /// <summary>
                /// 客户费用担当人
                /// </summary>
                public string CustomerChargeUser
                {
                    // Read-only charge contact.
                    get { return this._CustomerChargeUser; }
                }

                /// <summary>
                /// 客户费用担当人电话
                /// </summary>
                public string CustomerChargeUserPhone
                {
                    // Read-only charge contact phone.
                    get { return this._CustomerChargeUserPhone; }
                }

                /// <summary>
                /// 工作单编码
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return this._JobBillCode; }
                }

                /// <summary>
                /// 待返金额
                /// </summary>
                public decimal FullMoney2Gathering
                {
                    // Read-only amount, as passed by the caller.
                    get { return this._FullMoney2Gathering; }
                }
            }
            /// <summary>
            /// 显示工作单收款进度的事件参数
            /// </summary>
            public class EventArgs4PresentFormJobBillGatheringProcess : EventArgs
            {
                /// <summary>
                /// The single value carried by the gathering-progress notice, built inside
                /// PresentFormJobBillGatheringProcess.
                /// </summary>
                private string _JobBillCode;

                /// <summary>
                /// First triggered from PresentFormJobBillGatheringProcess, and only when that
                /// event has a subscriber.
                /// </summary>
                static EventArgs4PresentFormJobBillGatheringProcess()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 工作单号
                /// </summary>
                public string JobBillCode
                {
                    // Read-only job bill code.
                    get { return _JobBillCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentFormJobBillGatheringProcess(string jobBillCode)
                {
                    // Stores the code passed to the raiser, unchecked.
                    _JobBillCode = jobBillCode;
                }
            }
            #endregion
        }
        #endregion

        #region 财务费用管理
        /// <summary>
        /// 显示财务费用管理的事件
        /// </summary>
        public class FAM
        {
            /// <summary>
            /// Runs before any FAM event is subscribed to or raised.
            /// </summary>
            static FAM()
            {
                HappyToLogMsg.Startup();
            }

            /// <summary>
            /// 事件：按科目编码打开账页
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormReport4FAMSubsidiaryLedger> OnPresentFormReport4FAMSubsidiaryLedger;
            /// <summary>
            /// Builds the ledger argument only when someone is subscribed, then passes the one
            /// instance to each handler. For example, PresentFormReport4FAMSubsidiaryLedger(form,
            /// "1001") gives handlers AccountCode "1001", unless an earlier handler reassigns it
            /// through its setter.
            /// </summary>
            public static void PresentFormReport4FAMSubsidiaryLedger(object sender, string accountCode) { if (OnPresentFormReport4FAMSubsidiaryLedger != null) OnPresentFormReport4FAMSubsidiaryLedger(sender, new EventArgs4PresentFormReport4FAMSubsidiaryLedger(accountCode)); }

            /// <summary>
            /// 事件：客户对帐
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormCustomerReconciliation> OnPresentFormCustomerReconciliation;

            /// <summary>
            /// 事件：客户对帐高级查询
            /// </summary>
            public static event EventHandler<EventArgs4PresentFormCustomerReconciliationAdv> OnPresentFormCustomerReconciliationAdv;

            #region EventArgs4事件类

            /// <summary>
            /// 事件参数：性客户对帐高级查询
            /// </summary>
            public class EventArgs4PresentFormCustomerReconciliationAdv : EventArgs
            {
                /// <summary>
                /// 客户编码
                /// </summary>            
                private string _CustomerCode;
                /// <summary>
                /// 起始日期
                /// </summary>
                private DateTime _StartDate;
                /// <summary>
                /// 结束日期
                /// </summary>
                private DateTime _ENdDate;

                /// <summary>
                /// Runs before the first instance of this argument type is created.
                /// </summary>
                static EventArgs4PresentFormCustomerReconciliationAdv()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 起始日期
                /// </summary>
                public DateTime StartDate
                {
                    // Read-only start of the date range.
                    get { return this._StartDate; }
                }
                /// <summary>
                /// 结束日期
                /// </summary>
                public DateTime EndDate
                {
                    // Read-only end of the range, backed by the _ENdDate field. Nothing here
                    // checks that it falls on or after StartDate.
                    get { return this._ENdDate; }
                }
                /// <summary>
                /// 客户编码
                /// </summary>
                public string CustomerCode
                {
                    // Read-only customer code.
                    get { return _CustomerCode; }
                }
            }
                /// <summary>
                /// 显示客户对帐事件参数
                /// </summary>
            public class EventArgs4PresentFormCustomerReconciliation : EventArgs
            {
                /// <summary>
                /// Set once by the constructor; read-only afterwards.
                /// </summary>
                private string _CustomerCode;

                /// <summary>
                /// Runs on the first construction of this argument type.
                /// </summary>
                static EventArgs4PresentFormCustomerReconciliation()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 客户编号
                /// </summary>
                public string CustomerCode
                {
                    // Read-only customer code.
                    get { return _CustomerCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                public EventArgs4PresentFormCustomerReconciliation(string customerCode)
                {
                    // Stores the given code without checking it.
                    _CustomerCode = customerCode;
                }
            }

            /// <summary>
            /// 显示按科目编码打开账页的事件参数
            /// </summary>
            public class EventArgs4PresentFormReport4FAMSubsidiaryLedger : EventArgs
            {
                /// <summary>
                /// Assigned by the constructor but, unlike most payloads here, also replaceable
                /// through the AccountCode setter.
                /// </summary>
                private string _AccountCode;

                /// <summary>
                /// Runs on the first construction, inside PresentFormReport4FAMSubsidiaryLedger.
                /// </summary>
                static EventArgs4PresentFormReport4FAMSubsidiaryLedger()
                {
                    HappyToLogMsg.Startup();
                }

                /// <summary>
                /// 科目编码
                /// </summary>
                public string AccountCode
                {
                    // Because every subscriber shares one instance, a value written here by one
                    // handler is what later handlers in the same raise read.
                    set { _AccountCode = value; }
                    // Returns the current value, which may differ from the constructor argument if
                    // a handler has already reassigned it.
                    get { return _AccountCode; }
                }
                /// <summary>
                /// 构造函数
                /// </summary>
                /// <param name="accountCode"></param>
                public EventArgs4PresentFormReport4FAMSubsidiaryLedger(string accountCode)
                {
                    // Starting value of AccountCode, taken from the raiser's accountCode
                    // parameter.
                    _AccountCode = accountCode;
                }
            }
            #endregion
        }
        #endregion
    }
}
