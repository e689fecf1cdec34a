/*
 * Models a job bill header: its persisted columns, its JobBillDetail rows, and the derived values
 * that screens, printing and payment links read. New rows enter through the two OnNewDetail
 * overloads, which set the parent back-reference on each detail before adding it. OnCompute then
 * rebuilds the header's standard and receive totals from those details. Both MBMO lists are built
 * lazily, in one shared pass, from the details' JSON spec text the first time either list getter
 * runs. Persistence goes through the AE_ methods: an insert fed from the backing fields, a delete
 * keyed on Code, and static readers that turn DataRow or DataTable data back into instances.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 自动生成的Model类：工作单
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBill", TableDescription = "工作单")]
    public class JobBill : Bill, IBillRelatedToOLZFScanShortUrl
    {
        #region 构(析)造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public JobBill()
        {
            // StartTime and EndTime start at the moment of construction; AE_GetModelInstance
            // overwrites both from the row, so only bills created in memory keep these values.
            mStartTime = DateTime.Now;
            // mDeliveryTime has no field initializer, so this is where it first gets a non-null
            // value; without it DeliveryTime would read null and the DeliveryTime insert parameter
            // would receive null.
            mDeliveryTime = String.Empty;
            mEndTime = DateTime.Now;
        }

        /// <summary>
        /// OnNewDetail
        /// </summary>
        public override bool OnNewDetail()
        {
            // The base class can refuse a new detail; its refusal is passed on as false and no row
            // is added.
            if (!base.OnNewDetail()) return false;
            JobBillDetail detail = new JobBillDetail();
            // Edit mode is begun on the detail before it is linked and added, the same order
            // OnCompute follows before it computes a detail.
            detail.DataEditBegin();
            // The back-reference lets the detail reach this header; both overloads set it before
            // the detail joins Details.
            detail.NOSAVE_ParentJobBill = this;
            this.Details.Add(detail);
            return true;
        }

        /// <summary>
        /// OnNewDetail
        /// </summary>
        public bool OnNewDetail(JobBillDetailMBMOExtend mombExtend)
        {
            // Guard chain: a missing extend object, an empty number expression, a checked bill or
            // a bill whose CanUpdate is false each return false and leave Details unchanged.
            if (mombExtend == null) return false;
            if (String.IsNullOrEmpty(mombExtend.MBMONumberExpress)) return false;
            if (this.IsChecked) return false;
            if (!this.CanUpdate) return false;
            // Duplicate check: it looks for an existing detail made from the same MBMO number
            // expression that still has no BusinessSubCode. Example: an existing detail whose JSON
            // holds an Acc4MBMONumberExpress equal to the incoming one, with an empty
            // BusinessSubCode, makes this call return false. If that detail already has a
            // BusinessSubCode, a second row for the same expression is allowed.
            foreach (JobBillDetail item in this.Details)
            {
                // A detail without spec JSON cannot match, so it is skipped.
                if (String.IsNullOrEmpty(item.Acc4BusinessSpecExpressJson))
                {
                    continue;
                }
                else
                {
                    // The JSON is parsed again for each detail on every call;
                    // InitExistingMBMOSpecs reads the same Acc4MBMONumberExpress key.
                    Newtonsoft.Json.Linq.JObject jsonObj = Newtonsoft.Json.Linq.JObject.Parse(item.Acc4BusinessSpecExpressJson);
                    string numberExpress = jsonObj["Acc4MBMONumberExpress"].ToString();
                    // The incoming expression was already required to be non-empty, so an empty
                    // stored one could never equal it; skipping it only avoids the comparison.
                    if (String.IsNullOrEmpty(numberExpress))
                    {
                        continue;
                    }
                    else
                    {
                        if (mombExtend.MBMONumberExpress == numberExpress && String.IsNullOrEmpty(item.BusinessSubCode))
                            return false;
                    }
                }
            }

            // The detail is created only after every check has passed, so a rejected call leaves
            // no half-built row behind.
            JobBillDetail detail = new JobBillDetail();
            detail.DataEditBegin();
            detail.NOSAVE_ParentJobBill = this;

            // Links both ways: the extend object points to the new detail, and the detail already
            // points back to this header.
            mombExtend.ParentJobBillDetail = detail;
            // The five code/name pairs A to E and the number expression are copied onto the
            // detail's NOSAVE members, so they are in place before NewMBMODetail is called.
            detail.NOSAVE_MBMOBusinessSpecCodeA = mombExtend.MBMOBusinessSpecCodeA;
            detail.NOSAVE_MBMOBusinessSpecCodeB = mombExtend.MBMOBusinessSpecCodeB;
            detail.NOSAVE_MBMOBusinessSpecCodeC = mombExtend.MBMOBusinessSpecCodeC;
            detail.NOSAVE_MBMOBusinessSpecCodeD = mombExtend.MBMOBusinessSpecCodeD;
            detail.NOSAVE_MBMOBusinessSpecCodeE = mombExtend.MBMOBusinessSpecCodeE;
            detail.NOSAVE_MBMOBusinessSpecNameA = mombExtend.MBMOBusinessSpecNameA;
            detail.NOSAVE_MBMOBusinessSpecNameB = mombExtend.MBMOBusinessSpecNameB;
            detail.NOSAVE_MBMOBusinessSpecNameC = mombExtend.MBMOBusinessSpecNameC;
            detail.NOSAVE_MBMOBusinessSpecNameD = mombExtend.MBMOBusinessSpecNameD;
            detail.NOSAVE_MBMOBusinessSpecNameE = mombExtend.MBMOBusinessSpecNameE;
            detail.NOSAVE_MBMONumberExpress = mombExtend.MBMONumberExpress;
            // NewMBMODetail runs before the detail is added, so during that call the detail is not
            // yet among this bill's Details.
            detail.NewMBMODetail();
            this.Details.Add(detail);
            return true;
        }


        /// <summary>
        /// OnCompute
        /// </summary>
        public override void OnCompute()
        {
            // Both totals are rebuilt from zero on each call, so repeated calls do not accumulate;
            // the header enters edit mode first because its two amounts are assigned here.
            this.DataEditBegin();
            this.StandardAmount = 0.00m;
            this.ReceiveAmount = 0.00m;
            // Example: detail A (BusinessSubCode set, printable, subtotals 100 and 90), detail B
            // (set, not printable, 50 and 45) and detail C (empty BusinessSubCode) give
            // StandardAmount 100 and ReceiveAmount 90. B is computed but not summed; C is neither
            // computed nor summed.
            foreach (JobBillDetail item in this.Details)
            {
                // A detail without BusinessSubCode is skipped before its own OnCompute, so its
                // subtotals keep whatever values they had and never reach the header.
                if (String.IsNullOrEmpty(item.BusinessSubCode))
                {
                    continue;
                }
                item.DataEditBegin();
                // Each detail computes its own subtotals first, and the header then reads the
                // NOSAVE subtotal values, so this call must come before the sums below.
                item.OnCompute();
                //非"呈现在打印页面"的数据不允许进行统计;
                if (item.IsVisible4Print)
                {
                    this.StandardAmount += item.NOSAVE_SubTotal4StandardPrices;
                    this.ReceiveAmount += item.NOSAVE_SubTotal4RecievePrices;
                }
            }
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // Example: Code C1, customer name N1 and title T1 give C1/N1/T1; an empty part leaves
            // two slashes side by side.
            return string.Format("{0}/{1}/{2}",this.Code,this.Acc4CustomerName,this.Title);
        }

        #region IOperate_BizOperate

        /// <summary>
        /// 构建本单据的EPA文件存储根路径(磁盘)
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // The path is /业务单据/工作单/, then the year-month of Sys4CreateTime, then Code, so bills
            // created in the same month share one folder and Code separates them within it.
            return string.Format(
                "/业务单据/{0}/{1}/{2}",
                "工作单",
                Sys4CreateTime.ToString("yyyy-MM"),
                Code
                );
        }

        /// <summary>
        /// 构建本单据的“我的首页==>我的关注==>待处理事件”显示条目
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Yields the bill-type label in square brackets followed by Title; an empty Title
            // leaves only the bracketed label.
            return string.Format(
               "[{0}]{1}",
               "工作单",
               Title
               );
        }

        /// <summary>
        /// 初始化 现有MBMO型规格
        /// </summary>
        private void InitExistingMBMOSpecs()
        {
            // Builds both MBMO lists from Details. It adds one Business per distinct
            // Acc4BusinessCode whose JSON carries a number expression and at least one spec name,
            // plus one BusinessSpec for each of that detail's non-empty code/name pairs.
            try
            {
                // Both lists are created before any parsing, so they are non-null afterwards even
                // if a later step throws; the lazy getters then do not call this method again.
                if (this.mList4MBMOBusinessMain == null) this.mList4MBMOBusinessMain = new System.Collections.ArrayList();
                if (this.mList4MBMOBusinessSpec == null) this.mList4MBMOBusinessSpec = new System.Collections.ArrayList();

                // Keys are the Acc4BusinessCode values already turned into a Business; the stored
                // values are unused empty strings.
                System.Collections.Generic.IDictionary<string, string> dic =
                    new System.Collections.Generic.Dictionary<string, string>();
                foreach (JobBillDetail item in this.Details)
                {
                    if (String.IsNullOrEmpty(item.Acc4BusinessSpecExpressJson))
                    {
                        continue;
                    }
                    else
                    {
                        Newtonsoft.Json.Linq.JObject jsonObj = Newtonsoft.Json.Linq.JObject.Parse(item.Acc4BusinessSpecExpressJson);
                        // This reads the same expression key as OnNewDetail; a detail without an
                        // expression contributes nothing.
                        string numberExpress = jsonObj["Acc4MBMONumberExpress"].ToString();
                        if (String.IsNullOrEmpty(numberExpress))
                        {
                            continue;
                        }
                        // Only the first qualifying detail for a business code contributes; later
                        // details with the same code are skipped even if their spec values differ.
                        if (dic.ContainsKey(item.Acc4BusinessCode))
                        {
                            continue;
                        }
                        // Each of the five spec values is turned to text and parsed again as its
                        // own JSON object, from which BusinessSpecCode and BusinessSpecName are
                        // read below.
                        Newtonsoft.Json.Linq.JObject jObjMBMO1 = Newtonsoft.Json.Linq.JObject.Parse(jsonObj["NOSAVE_MBMOBusinessSpecValueA"].ToString());
                        Newtonsoft.Json.Linq.JObject jObjMBMO2 = Newtonsoft.Json.Linq.JObject.Parse(jsonObj["NOSAVE_MBMOBusinessSpecValueB"].ToString());
                        Newtonsoft.Json.Linq.JObject jObjMBMO3 = Newtonsoft.Json.Linq.JObject.Parse(jsonObj["NOSAVE_MBMOBusinessSpecValueC"].ToString());
                        Newtonsoft.Json.Linq.JObject jObjMBMO4 = Newtonsoft.Json.Linq.JObject.Parse(jsonObj["NOSAVE_MBMOBusinessSpecValueD"].ToString());
                        Newtonsoft.Json.Linq.JObject jObjMBMO5 = Newtonsoft.Json.Linq.JObject.Parse(jsonObj["NOSAVE_MBMOBusinessSpecValueE"].ToString());

                        string jMboSpecCode1 = jObjMBMO1["BusinessSpecCode"].ToString();
                        string jMboSpecName1 = jObjMBMO1["BusinessSpecName"].ToString();
                        string jMboSpecCode2 = jObjMBMO2["BusinessSpecCode"].ToString();
                        string jMboSpecName2 = jObjMBMO2["BusinessSpecName"].ToString();
                        string jMboSpecCode3 = jObjMBMO3["BusinessSpecCode"].ToString();
                        string jMboSpecName3 = jObjMBMO3["BusinessSpecName"].ToString();
                        string jMboSpecCode4 = jObjMBMO4["BusinessSpecCode"].ToString();
                        string jMboSpecName4 = jObjMBMO4["BusinessSpecName"].ToString();
                        string jMboSpecCode5 = jObjMBMO5["BusinessSpecCode"].ToString();
                        string jMboSpecName5 = jObjMBMO5["BusinessSpecName"].ToString();

                        //如果规格名称全部为空则不处理
                        if (String.IsNullOrEmpty(jMboSpecName1) &&
                            String.IsNullOrEmpty(jMboSpecName2) &&
                            String.IsNullOrEmpty(jMboSpecName3) &&
                            String.IsNullOrEmpty(jMboSpecName4) &&
                            String.IsNullOrEmpty(jMboSpecName5))
                        {
                            // This check runs before the code is recorded in the dictionary, so a
                            // detail whose names are all empty does not stop a later detail with
                            // the same business code from being used.
                            continue;
                        }

                        // The code is recorded only here, after every check, which marks it as
                        // done for the rest of the loop.
                        dic.Add(item.Acc4BusinessCode, String.Empty);
                        Wellario.EMS.Models.RSM.Business mBusiness = new RSM.Business();
                        // The Business is built in memory with an empty Id and the current time as
                        // its create time; Sys4Version takes the current tick count.
                        mBusiness.Id = Guid.Empty;
                        mBusiness.Code = item.Acc4BusinessCode;
                        mBusiness.Name = item.Acc4BusinessName;
                        mBusiness.Sys4CreateTime = DateTime.Now;
                        mBusiness.Sys4Version = DateTime.Now.Ticks;
                        mBusiness.AreaCode = item.Acc4BusinessSubAreaCode;
                        mBusiness.MBMONumberExpress = numberExpress;
                        // Every Business produced here has IsEnableMBMOTabWorkMode set to true.
                        mBusiness.IsEnableMBMOTabWorkMode = true;
                        this.mList4MBMOBusinessMain.Add(mBusiness);
                        //添加规格表
                        this.mAddMBMOBusinessSpec(item, jMboSpecCode1, jMboSpecName1);
                        // mAddMBMOBusinessSpec drops pairs with an empty code or name, so zero to
                        // five specs result. At least one name is non-empty here, but its code may
                        // still be empty.
                        this.mAddMBMOBusinessSpec(item, jMboSpecCode2, jMboSpecName2);
                        this.mAddMBMOBusinessSpec(item, jMboSpecCode3, jMboSpecName3);
                        this.mAddMBMOBusinessSpec(item, jMboSpecCode4, jMboSpecName4);
                        this.mAddMBMOBusinessSpec(item, jMboSpecCode5, jMboSpecName5);
                    }
                
                
                }
            }
            catch (Exception ex)
            {
                // Any parse or key failure ends the whole build at that point. Entries added
                // before the failure stay in the lists, and the exception goes only to debug
                // output.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// mAddMBMOBusinessSpec
        /// </summary>
        private void mAddMBMOBusinessSpec(JobBillDetail detail,string specCode, string specName)
        {
            try
            {
                // Each spec needs a detail, a code and a name; if any of them is missing, nothing
                // is added.
                if (detail == null) return;
                if (String.IsNullOrEmpty(specCode)) return;
                if (String.IsNullOrEmpty(specName)) return;
                Wellario.EMS.Models.RSM.BusinessSpec mBusinessSpec = new RSM.BusinessSpec();
                mBusinessSpec.Id = Guid.Empty;
                mBusinessSpec.Code = specCode;
                mBusinessSpec.Name = specName;
                // ParentCode ties the spec to the Business built from the same detail's
                // Acc4BusinessCode, and AreaCode follows that detail's Acc4BusinessSubAreaCode, as
                // the Business does.
                mBusinessSpec.ParentCode = detail.Acc4BusinessCode;
                mBusinessSpec.Sys4Version = DateTime.Now.Ticks;
                mBusinessSpec.Sys4CreateTime = DateTime.Now;
                mBusinessSpec.AreaCode = detail.Acc4BusinessSubAreaCode;
                this.mList4MBMOBusinessSpec.Add(mBusinessSpec);
            }
            catch (Exception ex)
            {
                // A failure is only written to debug output; entries already in the list stay.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        #endregion

        #endregion 构(析)造函数

        #region 属性声明

        /// <summary>
        /// Backing field of CustomerCode, whose property is declared further down;
        /// AE_GetInsertSqlParameters reads this field and the Acc4Customer fields below directly.
        /// </summary>
        private String mCustomerCode = String.Empty;

        /// <summary>
        /// 当前操作场景
        /// </summary>
        public string NOSAVE_CurrentActionScene;

        /// <summary>
        /// 工作单更新时关联的内协单对象
        /// </summary>
        public InnerSourcingBill NOSAVE_InnerSourcingBillObjectWhenJobBillUpdate;

        /// <summary>
        /// Backing for Acc4CustomerName, which ToString places between Code and Title.
        /// </summary>
        private String mAcc4CustomerName = String.Empty;

        private String mAcc4CustomerPhone = String.Empty;

        private String mAcc4CustomerGroupSpecCode = String.Empty;

        /// <summary>
        /// Defaults to true, matching the DefaultValue declared on
        /// Acc4CustomerIsApplyBusinessNumberScope.
        /// </summary>
        private bool mAcc4CustomerIsApplyBusinessNumberScope = true;

        /// <summary>
        /// Backing for Acc4CustomerDistance; the row reader unboxes its column with a decimal cast.
        /// </summary>
        private Decimal mAcc4CustomerDistance = 0.00m;
        /// <summary>
        /// 联络地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联络地址")]
        [ModelPropertyData(DataLength = 200, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public String CustomerAddress
        {
            // Plain pass-through; the attribute declares a data length of 200 for this column.
            get { return mCustomerAddress; }
            set { mCustomerAddress = value; }
        }
        private String mCustomerAddress = String.Empty;

        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联络人员")]
        [ModelPropertyData(DataLength = 50, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public String CustomerContactMan
        {
            get { return mCustomerContactMan; }
            set { mCustomerContactMan = value; }
        }
        private String mCustomerContactMan = String.Empty;

        /// <summary>
        /// 联络电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联络电话")]
        [ModelPropertyData(DataLength = 50, DefaultValue = "")]
        [EMSModelEditControl4DXButtonEdit4Phone]
        public String CustomerPhone
        {
            // CustomerPhone is separate from Acc4CustomerPhone; each is persisted in its own
            // column and set on its own.
            get { return mCustomerPhone; }
            set { mCustomerPhone = value; }
        }
        private String mCustomerPhone = String.Empty;

        /// <summary>
        /// 制作要求
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作要求")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelEditControl4DXMemoEdit]
        public String CustomerRemark
        {
            // CustomerRemark declares no DataLength, unlike most string properties in this class.
            get { return mCustomerRemark; }
            set { mCustomerRemark = value; }
        }
        private String mCustomerRemark = String.Empty;

        /// <summary>
        /// 制作要求修改历史
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作要求修改历史")]
        [ModelPropertyData(DefaultValue = "")]
        public String CustomerRemarkHistory
        {
            // CustomerRemarkHistory is persisted beside CustomerRemark; in this class only the
            // setter and the row reader write it.
            get { return mCustomerRemarkHistory; }
            set { mCustomerRemarkHistory = value; }
        }
        private String mCustomerRemarkHistory = String.Empty;

        /// <summary>
        /// 交付时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交付时间")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        [EMSModelEditControl4YTPnlDeliveryTime]
        public String DeliveryTime
        {
            // DeliveryTime is a string with data length 20, not a DateTime, so it is stored as
            // text in whatever form it was set.
            get { return mDeliveryTime; }
            set { mDeliveryTime = value; }
        }
        private String mDeliveryTime;

        /// <summary>
        /// 交付时间修改历史
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交付时间修改历史")]
        [ModelPropertyData(DefaultValue = "")]
        public String DeliveryTimeHistory
        {
            get { return mDeliveryTimeHistory; }
            set { mDeliveryTimeHistory = value; }
        }
        private String mDeliveryTimeHistory = String.Empty;

        /// <summary>
        /// 交付时间（一次）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交付时间（一次）")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        public String DeliveryTimeFirst
        {
            // DeliveryTimeFirst and DeliveryTimeSecond are persisted columns of their own; nothing
            // here derives them from DeliveryTime.
            get { return mDeliveryTimeFirst; }
            set { mDeliveryTimeFirst = value; }
        }
        private String mDeliveryTimeFirst = String.Empty;

        /// <summary>
        /// 交付时间（二次）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交付时间（二次）")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        public String DeliveryTimeSecond
        {
            get { return mDeliveryTimeSecond; }
            set { mDeliveryTimeSecond = value; }
        }
        private String mDeliveryTimeSecond = String.Empty;

        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime EndTime
        {
            // EndTime is declared non-null and read back with a DateTime cast, so a NULL column
            // makes AE_GetModelInstance fail and return null for that row.
            get { return mEndTime; }
            set { mEndTime = value; }
        }
        private DateTime mEndTime;

        /// <summary>
        /// 委托时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托时间")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime StartTime
        {
            // StartTime is read back the same way as EndTime; unlike EndTime, it carries a
            // date-time edit control attribute.
            get { return mStartTime; }
            set { mStartTime = value; }
        }
        private DateTime mStartTime;

        /// <summary>
        /// 文件拼版批次号码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "文件拼版批次号码")]
        [ModelPropertyData(DataLength = 18, DefaultValue = "")]
        public String FCB_Code
        {
            // FCB_Code declares a data length of 18.
            get { return mFCB_Code; }
            set { mFCB_Code = value; }
        }
        private String mFCB_Code = String.Empty;

        /// <summary>
        /// 消费积分
        /// </summary>
        [ModelPropertyCommon(ChinaName = "消费积分")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Acc4BonusPoint
        {
            // The row reader unboxes this column with a long cast, so the column must hold a
            // 64-bit integer; any other stored type fails the row.
            get { return mAcc4BonusPoint; }
            set { mAcc4BonusPoint = value; }
        }
        private long mAcc4BonusPoint = 0;

        /// <summary>
        /// 大屏看板（全场置顶）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "大屏看板（全场置顶）")]
        [ModelPropertyData(DefaultValue = 0)]
        public bool IsBSBSetTop
        {
            get { return mIsBSBSetTop; }
            set { mIsBSBSetTop = value; }
        }
        private bool mIsBSBSetTop = false;

        /// <summary>
        /// 文件路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "文件路径")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelEditControl4DXButtonEdit4PathOfDirectory]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-1;3-3;3-5;3-7;5-1;5-3;5-5;5-7;V-1;V-3;V-5;V-7")]
        public String FilePath
        {
            // The attribute's version list controls where the field is shown; the stored value is
            // the same either way.
            get { return mFilePath; }
            set { mFilePath = value; }
        }
        private String mFilePath = String.Empty;

        /// <summary>
        /// 保留文件
        /// </summary>
        [ModelPropertyCommon(ChinaName = "保留文件")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public Boolean IsSaveFile
        {
            get { return mIsSaveFile; }
            set { mIsSaveFile = value; }
        }
        private Boolean mIsSaveFile = false;

        /// <summary>
        /// 任务
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作任务")]
        [ModelPropertyData(DataLength = 1000, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public String Title
        {
            // Title feeds ToString, the focus-item title, the payment description and
            // NOSAVE_ZSM_Secret; its declared data length is 1000.
            get { return mTitle; }
            set { mTitle = value; }
        }
        private String mTitle = String.Empty;

        /// <summary>
        /// 项目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目名称")]
        [ModelPropertyData(DataLength = 200, DefaultValue = "")]
        public String Project
        {
            get { return mProject; }
            set { mProject = value; }
        }
        private String mProject = String.Empty;

        /// <summary>
        /// 生产流程
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产流程")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_ProduceFlowSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_ProduceFlowSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单引用当前生产流程，不可删除")]
        public String ProduceFlowSpecCode
        {
            // The attributes declare a reference update on PPM_ProduceFlowSpec and a delete check
            // limited to bills whose IsChecked is 0, with the message given.
            get { return mProduceFlowSpecCode; }
            set { mProduceFlowSpecCode = value; }
        }
        private String mProduceFlowSpecCode = String.Empty;

        /// <summary>
        /// 委托客户
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单属于当前客户，不可删除")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public String CustomerCode
        {
            // Declared non-null with data length 100; the backing field mCustomerCode sits at the
            // top of the property region.
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        /// <summary>
        /// 生产完成时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "完成时间")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true)]
        public String CompleteTime
        {
            // CompleteTime is a text column declared nullable; this class only stores and reads
            // it.
            get { return mCompleteTime; }
            set { mCompleteTime = value; }
        }
        private String mCompleteTime = String.Empty;

        /// <summary>
        /// 回款金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "回款金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        public Decimal ActualBackAmount
        {
            // ActualBackAmount is persisted on its own; none of the derived amounts in this class
            // read it.
            get { return mActualBackAmount; }
            set { mActualBackAmount = value; }
        }
        private Decimal mActualBackAmount = 0.00m;

        /// <summary>
        /// 当前处理人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "当前处理人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单引用当前用户作为“当前处理人员”，不可删除")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string User4CurDealCode
        {
            // The matching name lives in User4CurDealName; this class sets the two independently.
            get { return mUser4CurDealCode; }
            set { mUser4CurDealCode = value; }
        }
        private string mUser4CurDealCode = String.Empty;

        /// <summary>
        /// 业绩人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业绩人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单引用当前用户作为“业绩人员”，不可删除")]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = false, IsOnlyProduceMan = false, Extend_PropertyName_UserName = "Acc4PerformanceUserName")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string PerformanceUserCode
        {
            // The edit attribute names Acc4PerformanceUserName as the property that receives the
            // chosen user's name.
            get { return mPerformanceUserCode; }
            set { mPerformanceUserCode = value; }
        }
        private string mPerformanceUserCode = String.Empty;

        /// <summary>
        /// 标售金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "标售金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        public Decimal StandardAmount
        {
            // OnCompute overwrites this with the sum of the printable details' standard subtotals,
            // so a value set directly lasts only until the next OnCompute.
            get { return mStandardAmount; }
            set { mStandardAmount = value; }
        }
        private Decimal mStandardAmount = 0.00m;

        /// <summary>
        /// 实售金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "实售金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        public Decimal ReceiveAmount
        {
            // OnCompute overwrites this too; for unchecked bills, NOSAVE_GatherableDescription
            // subtracts GatheredAmount from it.
            get { return mReceiveAmount; }
            set { mReceiveAmount = value; }
        }
        private Decimal mReceiveAmount = 0.00m;

        /// <summary>
        /// 抹零
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抹零金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        public Decimal MolingAmount
        {
            // NOSAVE_GatherableDescription shows this only after the bill is checked, and only
            // when it is non-zero.
            get { return mMolingAmount; }
            set { mMolingAmount = value; }
        }
        private Decimal mMolingAmount = 0.00m;

        /// <summary>
        /// 实收金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "实收金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        public Decimal GatheringAmount
        {
            // NOSAVE_OLZFScanShortUrl_UnAmount subtracts GatheredAmount from this value.
            get { return mGatheringAmount; }
            set { mGatheringAmount = value; }
        }
        private Decimal mGatheringAmount = 0.00m;

        /// <summary>
        /// 已结金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已结金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        public Decimal GatheredAmount
        {
            // GatheredAmount is subtracted in two places: from ReceiveAmount in
            // NOSAVE_GatherableDescription and from GatheringAmount in
            // NOSAVE_OLZFScanShortUrl_UnAmount.
            get { return mGatheredAmount; }
            set { mGatheredAmount = value; }
        }
        private Decimal mGatheredAmount = 0.00m;

        /// <summary>
        /// 不开放
        /// </summary>
        [ModelPropertyCommon(ChinaName = "不开放")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "PPM_JobBill_ChangeOpen", Client_IsCanShowWhenHasVersions = "3-7;5-5;5-7;V-5;V-7")]
        public Boolean IsNoOPEN
        {
            // The attribute ties editing of this flag to the PPM_JobBill_ChangeOpen purview.
            get { return mIsNoOPEN; }
            set { mIsNoOPEN = value; }
        }
        private Boolean mIsNoOPEN = false;

        /// <summary>
        /// 要求质检
        /// </summary>
        [ModelPropertyCommon(ChinaName = "要求质检")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7")]
        public Boolean IsMustDoQualityCheck
        {
            get { return mIsMustDoQualityCheck; }
            set { mIsMustDoQualityCheck = value; }
        }
        private Boolean mIsMustDoQualityCheck = false;

        /// <summary>
        /// 要求开票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "要求开票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public Boolean IsMustOpenTickets
        {
            get { return mIsMustOpenTickets; }
            set { mIsMustOpenTickets = value; }
        }
        private Boolean mIsMustOpenTickets = false;

        /// <summary>
        /// 开票叠加税率
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开票叠加税率")]
        [ModelPropertyData(DefaultValue = 0.0)]
        public Decimal OpenTicketsPlusTaxRate
        {
            // The field starts with four decimal places; nothing in this class applies the rate to
            // any amount.
            get { return mOpenTicketsPlusTaxRate; }
            set { mOpenTicketsPlusTaxRate = value; }
        }
        private Decimal mOpenTicketsPlusTaxRate = 0.0000m;

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DataLength = 3000, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public String TicketsRemark
        {
            // TicketsRemark is inserted as DBNull when the field is null and read back as an empty
            // string when the column is DBNull.
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }
        private String mTicketsRemark = String.Empty;

        /// <summary>
        /// 已开票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已开发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public Boolean IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }
        private Boolean mIsInvoiced = false;

        /// <summary>
        /// 累计交付份数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "三方扩展（交付份数）")]
        [ModelPropertyData(DefaultValue = 0)]
        public int TPA4DeliveryNumber
        {
            // The row reader unboxes this with an int cast, so the column must hold a 32-bit
            // integer.
            get { return mTPA4DeliveryNumber; }
            set { mTPA4DeliveryNumber = value; }
        }
        private int mTPA4DeliveryNumber = 0;

        /// <summary>
        /// 收件人员姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "三方扩展（收件人员列表）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 2000)]
        public String TPA4DeliveryPersons
        {
            // This and the next two properties are 2000-length text columns; this class stores
            // them as given and never splits them.
            get { return mTPA4DeliveryPersons; }
            set { mTPA4DeliveryPersons = value; }
        }
        private String mTPA4DeliveryPersons = String.Empty;

        /// <summary>
        /// 收件人员电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "三方扩展（收件电话列表）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 2000)]
        public string TPA4DeliveryPhones
        {
            get { return mTPA4DeliveryPhones; }
            set { mTPA4DeliveryPhones = value; }
        }
        private string mTPA4DeliveryPhones = String.Empty;

        /// <summary>
        /// 收件人员地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "三方扩展（收件地址列表）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 2000)]
        public String TPA4DeliveryAddresses
        {
            get { return mTPA4DeliveryAddresses; }
            set { mTPA4DeliveryAddresses = value; }
        }
        private String mTPA4DeliveryAddresses = String.Empty;

        /// <summary>
        /// 三方扩展（订单编号）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "三方扩展（订单编号）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 2000)]
        public string TPA4OrderBillCode
        {
            get { return mTPA4OrderBillCode; }
            set { mTPA4OrderBillCode = value; }
        }
        private string mTPA4OrderBillCode = String.Empty;

        /// <summary>
        /// 涉密
        /// </summary>
        public bool NOSAVE_ZSM_Secret
        {
            get
            {
                // A substring match on Title, wherever the marker text appears; Title is not
                // trimmed first.
                if (this.Title.Contains("涉密")) return true;
                return false;
            }
        }

        /// <summary>
        /// 速算
        /// </summary>
        [ModelPropertyCommon(ChinaName = "速算")]
        [ModelPropertyData(DefaultValue = 0.0d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", IsCanEditWhenHasPurviews = "PPM_JobBill_ChangeQuicklyCompute")]
        public Decimal QuicklyCompute
        {
            // The attribute ties editing to the PPM_JobBill_ChangeQuicklyCompute purview;
            // OnCompute does not touch this value.
            get { return this.mQuicklyCompute; }
            set { this.mQuicklyCompute = value; }
        }
        private Decimal mQuicklyCompute = 0.00m;

        /// <summary>
        /// 比印集市（交易编号）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "比印集市（交易编号）")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true)]
        public String BYWDealCode
        {
            // BYWDealCode is the input to the two NOSAVE_JobBillIsBYWDeal checks below.
            get { return this.mBYWDealCode; }
            set { this.mBYWDealCode = value; }
        }
        private String mBYWDealCode = String.Empty;

        /// <summary>
        /// 工单是否比物订单
        /// </summary>
        public bool NOSAVE_JobBillIsBYWDeal4Product
        {
            get
            {
                // All three conditions must hold: a non-empty BYWDealCode, a Code ending in -B,
                // and a deal code starting with 9. Example: Code A1-B with deal code 9xx gives
                // true here; the same bill with deal code 1xx gives false here and true in
                // NOSAVE_JobBillIsBYWDeal4Reserve.
                if (!String.IsNullOrEmpty(this.mBYWDealCode) && this.mCode.EndsWith("-B") && this.mBYWDealCode.StartsWith("9"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 工单是否比物预约
        /// </summary>
        public bool NOSAVE_JobBillIsBYWDeal4Reserve
        {
            get
            {
                // The same test as the product check, but with a leading 1; a code cannot start
                // with both digits, so at most one of the two properties is true.
                if (!String.IsNullOrEmpty(this.mBYWDealCode) && this.mCode.EndsWith("-B") && this.mBYWDealCode.StartsWith("1"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 取送要求
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送要求")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "PPM_JobBill_Demand4SendAndGet")]
        public String Demand4SendAndGet
        {
            // The choices come from the enum spec named in the attribute, which also declares that
            // an empty choice is not offered.
            get { return mDemand4SendAndGet; }
            set { mDemand4SendAndGet = value; }
        }
        private String mDemand4SendAndGet = String.Empty;

        /// <summary>
        /// 工单类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单类型")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromEnumItemSpecCode = "PPM_JobBill_Style")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*")]
        public String Style
        {
            // The attribute draws Style's choices from the PPM_JobBill_Style enum spec and allows
            // an empty choice.
            get { return mStyle; }
            set { mStyle = value; }
        }
        private String mStyle = String.Empty;


        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特征标签")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromEnumItemSpecCode = "PPM_JobBill_Tags")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public String Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }
        private String mTag = String.Empty;

        /// <summary>
        /// 通过IC卡开单
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否读卡开单")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCreateByICCard
        {
            // Stored and read as a bool column; this class only carries the flag.
            get { return mIsCreateByICCard; }
            set { mIsCreateByICCard = value; }
        }
        private bool mIsCreateByICCard = false;

        /// <summary>
        /// 接待人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "接待人员编号")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单引用当前用户作为“接待人员”，不可删除")]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = true, IsOnlyProduceMan = true, Extend_PropertyName_UserName = "Acc4ReceiveUserName", UserMustHavePurview = "PPM_JobBill_Update")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ReceiveUserCode
        {
            // The user picker declared here is narrower than the one on PerformanceUserCode:
            // current shop only, produce staff only, and a required PPM_JobBill_Update purview.
            get { return mReceiveUserCode; }
            set { mReceiveUserCode = value; }
        }
        private string mReceiveUserCode = String.Empty;

        /// <summary>
        /// 用料单号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "用料单号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string UsedBillCode
        {
            // The attribute declares join-time sync for this code; this class only stores it.
            get { return mUsedBillCode; }
            set { mUsedBillCode = value; }
        }
        private string mUsedBillCode = String.Empty;

        /// <summary>
        /// 委托客户距离
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户距离")]
        [ModelPropertyData(DefaultValue = 0.0d)]
        public decimal Acc4CustomerDistance
        {
            get { return mAcc4CustomerDistance; }
            set { mAcc4CustomerDistance = value; }
        }

        /// <summary>
        /// 委托客户是否启用定价量级
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户是否启用定价量级")]
        [ModelPropertyData(DataLength = 100, DefaultValue = true)]
        public bool Acc4CustomerIsApplyBusinessNumberScope
        {
            get { return mAcc4CustomerIsApplyBusinessNumberScope; }
            set { mAcc4CustomerIsApplyBusinessNumberScope = value; }
        }

        /// <summary>
        /// 委托客户分组编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户分组")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_CustomerGroupSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_CustomerGroupSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单之“委托客户”属于当前客户分组，不可删除")]
        public String Acc4CustomerGroupSpecCode
        {
            // The attributes declare a reference update on CRM_CustomerGroupSpec and a delete
            // check limited to bills whose IsChecked is 0.
            get { return mAcc4CustomerGroupSpecCode; }
            set { mAcc4CustomerGroupSpecCode = value; }
        }

        /// <summary>
        /// 当前处理人员姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "当前处理人员姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string User4CurDealName
        {
            // The name is held separately from User4CurDealCode and is persisted in its own
            // column.
            get { return mUser4CurDealName; }
            set { mUser4CurDealName = value; }
        }
        private string mUser4CurDealName = String.Empty;

        /// <summary>
        /// 接待人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "接待人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ReceiveUserName
        {
            // ReceiveUserCode's edit attribute names this property as the one that receives the
            // chosen user's name.
            get { return mAcc4ReceiveUserName; }
            set { mAcc4ReceiveUserName = value; }
        }
        private string mAcc4ReceiveUserName = String.Empty;

        /// <summary>
        /// 业绩人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业绩人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PerformanceUserName
        {
            get { return mAcc4PerformanceUserName; }
            set
            {
                // When the value ends with the " ！" marker, Replace removes every occurrence of
                // it, not only the trailing one; for example, "Name ！" becomes "Name". The row
                // reader also goes through this setter.
                if (value.EndsWith(" ！"))
                    value = value.Replace(" ！", "");
                mAcc4PerformanceUserName = value;
            }
        }
        private string mAcc4PerformanceUserName = String.Empty;

        /// <summary>
        /// 委托客户姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public String Acc4CustomerName
        {
            // Acc4CustomerName is the middle part of ToString.
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }

        /// <summary>
        /// 委托客户电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public String Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        #endregion 属性声明

        #region 结算项

        /// <summary>
        /// 抹零描述
        /// </summary>
        /// <remarks>获取抹零金额描述用于显示</remarks>
        public String NOSAVE_GatherableDescription
        {
            get
            {
                // A checked bill reports its write-off amount; an unchecked bill reports the
                // amount still owed.
                if (this.IsChecked)
                {
                    // A zero write-off yields an empty string rather than a zero entry.
                    if (this.MolingAmount == 0.0m) return String.Empty;
                    return String.Format("抹零:{0}", this.MolingAmount);
                }
                else
                {
                    // Example: ReceiveAmount 120.00 and GatheredAmount 100.00 give 20.00 after the
                    // 尚欠 label. Equal amounts give an empty string, and overpayment gives a
                    // negative figure.
                    decimal unAmount = this.ReceiveAmount - this.GatheredAmount;
                    if (unAmount == 0.0m) return String.Empty;
                    return String.Format("尚欠:{0}", unAmount.ToString());
                }
            }
        }

        /// <summary>
        /// 结算方式描述
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算方式描述")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public String Acc4GatheringStyleDescription
        {
            // Stored as text up to 500 characters; this class only carries it.
            get { return mAcc4GatheringStyleDescription; }
            set { mAcc4GatheringStyleDescription = value; }
        }
        private String mAcc4GatheringStyleDescription = String.Empty;

        /// <summary>
        /// 委托客户默认结算
        /// </summary>
        [ModelPropertyCommon(ChinaName = "委托客户默认结算")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        public bool Acc4CustomerDefaultBalanceMode
        {
            // Declared non-null and read back with a bool cast, so a NULL column fails the whole
            // row.
            get { return mAcc4CustomerDefaultBalanceMode; }
            set { mAcc4CustomerDefaultBalanceMode = value; }
        }
        private bool mAcc4CustomerDefaultBalanceMode = false;

        #endregion 结算项

        #region 结算相关标记变量(不保存到数据库)

        /// <summary>
        /// 在【PPM_JobBill.verify】阶段中，是否有调整制表价而导致原结算单的金额变化
        /// </summary>
        public bool NOSAVE_IsGatheringBillAdjustAmount
        {
            // This NOSAVE flag and the two below are not in the insert column list, so every new
            // instance, including one read from a row, starts with false.
            get { return mNOSAVE_IsGatheringBillAdjustAmount; }
            set { mNOSAVE_IsGatheringBillAdjustAmount = value; }
        }
        private bool mNOSAVE_IsGatheringBillAdjustAmount = false;

        /// <summary>
        /// 在【PPM_JobBill.ClientUpdateDatabase】阶段，启用了【结算打印时自动派车】，即由【结算打印】触发的派单
        /// </summary>
        public bool NOSAVE_IsCheckSendByGatheringChecking
        {
            // The flag is only carried here; this class never sets it.
            get { return mNOSAVE_IsCheckSendByGatheringChecking; }
            set { mNOSAVE_IsCheckSendByGatheringChecking = value; }
        }
        private bool mNOSAVE_IsCheckSendByGatheringChecking = false;

        /// <summary>
        /// [仅客户端临时有效] 标记是否正由操作人更改生产流程
        /// </summary>
        public bool NOSAVE_IsJobBillChangingProduceFlowSpecCode
        {
            // The flag is held only in memory and is never persisted.
            get { return mNOSAVE_IsJobBillChangingProduceFlowSpecCode; }
            set { mNOSAVE_IsJobBillChangingProduceFlowSpecCode = value; }
        }
        private bool mNOSAVE_IsJobBillChangingProduceFlowSpecCode = false;

        #endregion 结算相关标记变量(不保存到数据库)

        #region 第三方扩展用

        /// <summary>
        /// 云端系统印刷之制作订单编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "云端印刷之制作订单编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public String NBSOrderBillCode
        {
            // NBSOrderBillCode is persisted with a declared data length of 50.
            get { return mNBSOrderBillCode; }
            set { mNBSOrderBillCode = value; }
        }
        private String mNBSOrderBillCode = String.Empty;

        /// <summary>
        /// 云端系统印刷之商城订单编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "云端印刷之商城订单编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public String NBS4BPDDDealCode
        {
            // NBS4BPDDDealCode is persisted with a declared data length of 50.
            get { return mNBS4BPDDDealCode; }
            set { mNBS4BPDDDealCode = value; }
        }
        private String mNBS4BPDDDealCode = String.Empty;

        /// <summary>
        /// 內协单号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "內协单号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public String InnerSourcingBillCode
        {
            // The attribute declares join-time sync for this code, as it does for UsedBillCode.
            get { return mInnerSourcingBillCode; }
            set { mInnerSourcingBillCode = value; }
        }
        private String mInnerSourcingBillCode = String.Empty;

        /// <summary>
        /// 货位管理
        /// </summary>
        [ModelPropertyCommon(ChinaName = "货位管理")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "PPM_JobBill_GoodsAllocation")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public String GoodsAllocationCode
        {
            // The attributes draw the choices from the PPM_JobBill_GoodsAllocation enum spec and
            // declare a reference update and delete check on BDC_EnumItem.
            get { return this.mGoodsAllocationCode; }
            set { this.mGoodsAllocationCode = value; }
        }
        private String mGoodsAllocationCode = String.Empty;

        /// <summary>
        /// 独立核算单元核算
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的工作单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public String IASUnitCode
        {
            // IASUnitCode and IASUnitName are separate columns; this class sets each
            // independently.
            get { return this.mIASUnitCode; }
            set { this.mIASUnitCode = value; }
        }
        private String mIASUnitCode = String.Empty;

        /// <summary>
        /// 独立核算单元名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public String IASUnitName
        {
            get { return this.mIASUnitName; }
            set { this.mIASUnitName = value; }
        }
        private String mIASUnitName = String.Empty;

        /// <summary>
        /// 在线支付扫码短链接编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "在线支付扫码短链接编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public int OLZFScanShortUrlCode
        {
            // The row reader unboxes this with an int cast; it defaults to 0 for a new bill.
            get { return this.mOLZFScanShortUrlCode; }
            set { this.mOLZFScanShortUrlCode = value; }
        }
        private int mOLZFScanShortUrlCode = 0;

        /// <summary>
        /// NOSAVE_OLZFScanShortUrl_UnAmount
        /// </summary>
        public decimal NOSAVE_OLZFScanShortUrl_UnAmount
        {
            get
            {
                // Example: GatheringAmount 300 and GatheredAmount 120 leave 180. This uses
                // GatheringAmount, whereas NOSAVE_GatherableDescription uses ReceiveAmount, so the
                // two can show different amounts for the same bill.
                decimal payAmount = this.GatheringAmount - this.GatheredAmount;
                return payAmount;
            }
        }

        /// <summary>
        /// NOSAVE_OLZFScanShortUrl_Description
        /// </summary>
        public string NOSAVE_OLZFScanShortUrl_Description
        {
            get
            {
                // Example: Code J1, Title T and an empty Project give 工单：J1，任务：T; each optional
                // part is added only when non-empty, preceded by a full-width comma.
                System.Text.StringBuilder desc = new System.Text.StringBuilder();
                desc.Append("工单：" + this.Code);
                if (!String.IsNullOrEmpty(this.Title))
                    desc.Append("，任务：" + this.Title);
                if (!String.IsNullOrEmpty(this.Project))
                    desc.Append("，项目：" + this.Project);
                return desc.ToString();
            }

        }

        /// <summary>
        /// BOSS系统网络用户账号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统网络用户账号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public String BOSSUserCode
        {
            // BOSSUserCode is persisted as plain text up to 100 characters.
            get { return this.mBOSSUserCode; }
            set { this.mBOSSUserCode = value; }
        }
        private String mBOSSUserCode = String.Empty;

        /// <summary>
        /// 云端微信用户OpenId
        /// </summary>
        [ModelPropertyCommon(ChinaName = "云端微信用户OpenId")]
        [ModelPropertyData(DefaultValue = "",DataLength = 100)]
        public String NBSWxUserOpenId
        {
            // NBSWxUserOpenId is persisted as plain text up to 100 characters.
            get { return this.mNBSWxUserOpenId; }
            set { this.mNBSWxUserOpenId = value; }
        }
        private String mNBSWxUserOpenId = String.Empty;

        /// <summary>
        /// 详细地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        public string AdressDetail
        {
            // Holds JSON array text of up to 4000 characters; AdressDetail4ZoneInfo parses it
            // again on every read.
            get { return mAdressDetail; }
            set { mAdressDetail = value; }
        }
        private string mAdressDetail = String.Empty;

        /// <summary>
        /// 详细地址 LSZoneInfo
        /// </summary>
        public LSZoneInfo AdressDetail4ZoneInfo
        {
            get
            {
                // Empty text gives null without any parsing.
                if (String.IsNullOrEmpty(this.AdressDetail))
                    return null;
                try
                {
                    // The whole value must be a JSON array; an object or malformed text throws,
                    // and the catch below handles it.
                    Newtonsoft.Json.Linq.JArray jArr = Newtonsoft.Json.Linq.JArray.Parse(this.AdressDetail);
                    if (jArr == null)
                        return null;
                    if (jArr.Count == 0)
                        return null;
                    // Only the first element is used; any later elements are ignored.
                    Newtonsoft.Json.Linq.JToken jTk = jArr[0];
                    if (jTk == null)
                        return null;
                    // The token is serialized back to text and then deserialized into LSZoneInfo,
                    // so LSZoneInfo's own JSON mapping decides which fields get filled.
                    LSZoneInfo zoneInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<LSZoneInfo>(
                        Newtonsoft.Json.JsonConvert.SerializeObject(jTk));
                    if (zoneInfo == null)
                        return null;
                    // A zone info whose IsOK is false is treated the same as none.
                    if (zoneInfo.IsOK == false)
                        return null;
                    return zoneInfo;
                }
                catch (System.Exception ex)
                {
                    // Failures are recorded under the property name and returned as null, so
                    // callers see null for empty, malformed and not-OK input alike.
                    ExceptionHelper.RecordException(ex, "AdressDetail4ZoneInfo");
                    return null;
                }
            }
        }
        #endregion 第三方扩展用

        #region 云端印刷超市

        /// <summary>
        /// 云端订单支付金额
        /// </summary>
        public decimal NOSAVE_NBSOrderBillPaymentAmount
        {
            // Held only in memory; the amount is not part of the insert columns.
            get { return mNOSAVE_NBSOrderBillPaymentAmount; }
            set { mNOSAVE_NBSOrderBillPaymentAmount = value; }
        }
        private decimal mNOSAVE_NBSOrderBillPaymentAmount = 0.00m;

        /// <summary>
        /// 客户人工确认金额时自动保存造价
        /// </summary>
        public bool NOSAVE_ClientManulComfirm_IsAutoSaveNegotiationPrice
        {
            // Held only in memory; this class only carries the flag.
            get { return mNOSAVE_ClientManulComfirm_IsAutoSaveNegotiationPrice; }
            set { mNOSAVE_ClientManulComfirm_IsAutoSaveNegotiationPrice = value; }
        }
        private bool mNOSAVE_ClientManulComfirm_IsAutoSaveNegotiationPrice = false;

        /// <summary>
        /// 在线支付工单是否已经生成收银记账
        /// </summary>
        public bool NOSAVE_OLZFPayCreateGatheringBill
        {
            // Held only in memory; this class never sets the flag.
            get { return mNOSAVE_OLZFPayCreateGatheringBill; }
            set { mNOSAVE_OLZFPayCreateGatheringBill = value; }
        }
        private bool mNOSAVE_OLZFPayCreateGatheringBill = false;
        #endregion 云端印刷超市

        #region MBMO型系统定制
        /// <summary>
        /// MBMO型现有规格(Business的集合)
        /// </summary>
        public System.Collections.ArrayList NOSAVE_list4MBMOBusinessMain
        {
            get
            {
                // The first read of either MBMO list triggers one build that fills both. After
                // that the cached list is returned, so details added or changed later do not show
                // up through this getter.
                if (this.mList4MBMOBusinessMain == null)
                {
                    this.InitExistingMBMOSpecs();
                }
                return mList4MBMOBusinessMain;
            }
        }
        private System.Collections.ArrayList mList4MBMOBusinessMain = null;

        /// <summary>
        /// UI编辑窗体联系人编号
        /// </summary>
        public string NOSAVE_LinkmanId
        {
            // Held only in memory and never persisted.
            get { return mNOSAVE_LinkmanId; }
            set { mNOSAVE_LinkmanId = value; }
        }
        private string mNOSAVE_LinkmanId = String.Empty;

        /// <summary>
        /// MBMO型现有规格(BusinessSpec的集合)
        /// </summary>
        public System.Collections.ArrayList NOSAVE_List4MBMOBusinessSpec
        {
            get
            {
                // This uses the same shared build, so whichever list is read first, the other is
                // ready too.
                if (this.mList4MBMOBusinessSpec == null)
                {
                    this.InitExistingMBMOSpecs();
                }
                return mList4MBMOBusinessSpec;
            }
        }
        private System.Collections.ArrayList mList4MBMOBusinessSpec = null;
        #endregion MBMO型系统定制

        #region 重写：AE_GetInsertSqlString 方法
        /// <summary>
        /// 获得批量插入指定的SQL语句
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            // The column list and the VALUES list are in the same order, and each @name needs a
            // parameter of the same name in AE_GetInsertSqlParameters. Adding a persisted property
            // means editing both lists, the parameter array and AE_GetModelInstance together.
            return @"INSERT INTO [PPM_JobBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[ProduceFlowSpecCode],[Title],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[Acc4CustomerGroupSpecCode],[Acc4CustomerIsApplyBusinessNumberScope],[Acc4CustomerDefaultBalanceMode],[CustomerContactMan],[CustomerPhone],[CustomerAddress],[StartTime],[DeliveryTime],[DeliveryTimeHistory],[EndTime],[User4CurDealCode],[User4CurDealName],[PerformanceUserCode],[Acc4PerformanceUserName],[StandardAmount],[ReceiveAmount],[MolingAmount],[GatheringAmount],[GatheredAmount],[CustomerRemark],[CustomerRemarkHistory],[Style],[Tag],[ReceiveUserCode],[Acc4ReceiveUserName],[UsedBillCode],[IsSaveFile],[Project],[ActualBackAmount],[Acc4CustomerDistance],[IsCreateByICCard],[EPAFileRootPath],[FilePath],[NBSOrderBillCode],[Demand4SendAndGet],[IsMustOpenTickets],[OpenTicketsPlusTaxRate],[IsMustDoQualityCheck],[IsNoOPEN],[BYWDealCode],[CompleteTime],[TPA4OrderBillCode],[TPA4DeliveryNumber],[TPA4DeliveryPersons],[TPA4DeliveryPhones],[TPA4DeliveryAddresses],[DeliveryTimeSecond],[DeliveryTimeFirst],[Acc4GatheringStyleDescription],[QuicklyCompute],[InnerSourcingBillCode],[NBS4BPDDDealCode],[Sys4CorporateStatus],[GoodsAllocationCode],[TicketsRemark],[IsInvoiced],[FCB_Code],[Sys4EditVersion],[Acc4BonusPoint],[IsBSBSetTop],[NBSWxUserOpenId],[IASUnitCode],[IASUnitName],[OLZFScanShortUrlCode],[AdressDetail],[BOSSUserCode]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@ProduceFlowSpecCode,@Title,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@Acc4CustomerGroupSpecCode,@Acc4CustomerIsApplyBusinessNumberScope,@Acc4CustomerDefaultBalanceMode,@CustomerContactMan,@CustomerPhone,@CustomerAddress,@StartTime,@DeliveryTime,@DeliveryTimeHistory,@EndTime,@User4CurDealCode,@User4CurDealName,@PerformanceUserCode,@Acc4PerformanceUserName,@StandardAmount,@ReceiveAmount,@MolingAmount,@GatheringAmount,@GatheredAmount,@CustomerRemark,@CustomerRemarkHistory,@Style,@Tag,@ReceiveUserCode,@Acc4ReceiveUserName,@UsedBillCode,@IsSaveFile,@Project,@ActualBackAmount,@Acc4CustomerDistance,@IsCreateByICCard,@EPAFileRootPath,@FilePath,@NBSOrderBillCode,@Demand4SendAndGet,@IsMustOpenTickets,@OpenTicketsPlusTaxRate,@IsMustDoQualityCheck,@IsNoOPEN,@BYWDealCode,@CompleteTime,@TPA4OrderBillCode,@TPA4DeliveryNumber,@TPA4DeliveryPersons,@TPA4DeliveryPhones,@TPA4DeliveryAddresses,@DeliveryTimeSecond,@DeliveryTimeFirst,@Acc4GatheringStyleDescription,@QuicklyCompute,@InnerSourcingBillCode,@NBS4BPDDDealCode,@Sys4CorporateStatus,@GoodsAllocationCode,@TicketsRemark,@IsInvoiced,@FCB_Code,@Sys4EditVersion,@Acc4BonusPoint,@IsBSBSetTop,@NBSWxUserOpenId,@IASUnitCode,@IASUnitName,@OLZFScanShortUrlCode,@AdressDetail,@BOSSUserCode)";
        }
        #endregion 重写：AE_GetInsertSqlString方法

        #region 重写：AE_GetInsertSqlParameters 方法
        /// <summary>
        /// 获得批量插入指定的参数列表
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come straight from the backing fields, not from the properties. Only
            // CheckUserCode and TicketsRemark are mapped to DBNull when null; every other field is
            // passed as it is.
            return new SqlParameter[] {
                new SqlParameter("Id",this.mId),
                new SqlParameter("Code",this.mCode),
                new SqlParameter("BusiDate",this.mBusiDate),
                new SqlParameter("ChargeUserCode",this.mChargeUserCode),
                new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
                ((this.mCheckUserCode == null) ?
                    new SqlParameter("CheckUserCode",System.DBNull.Value) : new SqlParameter("CheckUserCode",this.mCheckUserCode)),
                new SqlParameter("Acc4CheckUserName",this.mAcc4CheckUserName),
                new SqlParameter("Remark",this.mRemark),
                new SqlParameter("PrintCounter",this.mPrintCounter),
                new SqlParameter("CanUpdate",this.mCanUpdate),
                new SqlParameter("CanDelete",this.mCanDelete),
                new SqlParameter("IsChecked",this.mIsChecked),
                new SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
                new SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
                new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
                new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
                new SqlParameter("Sys4LastUpdateUserCode",this.mSys4LastUpdateUserCode),
                new SqlParameter("Acc4Sys4LastUpdateUserName",this.mAcc4Sys4LastUpdateUserName),
                new SqlParameter("Sys4Version",this.mSys4Version),
                new SqlParameter("IsMatchedByPaperBill",this.mIsMatchedByPaperBill),
                new SqlParameter("ShopCode",this.mShopCode),
                new SqlParameter("Sys4ProduceBancCiCode",this.mSys4ProduceBancCiCode),
                new SqlParameter("Sys4ProduceBancCiName",this.mSys4ProduceBancCiName),
                new SqlParameter("Sys4ProduceGroupId",this.mSys4ProduceGroupId),
                new SqlParameter("Sys4ProduceGroupName",this.mSys4ProduceGroupName),
                new SqlParameter("ProduceFlowSpecCode",this.mProduceFlowSpecCode),
                new SqlParameter("Title",this.mTitle),
                new SqlParameter("CustomerCode",this.mCustomerCode),
                new SqlParameter("Acc4CustomerName",this.mAcc4CustomerName),
                new SqlParameter("Acc4CustomerPhone",this.mAcc4CustomerPhone),
                new SqlParameter("Acc4CustomerGroupSpecCode",this.mAcc4CustomerGroupSpecCode),
                new SqlParameter("Acc4CustomerIsApplyBusinessNumberScope",this.mAcc4CustomerIsApplyBusinessNumberScope),
                new SqlParameter("Acc4CustomerDefaultBalanceMode",this.mAcc4CustomerDefaultBalanceMode),
                new SqlParameter("CustomerContactMan",this.mCustomerContactMan),
                new SqlParameter("CustomerPhone",this.mCustomerPhone),
                new SqlParameter("CustomerAddress",this.mCustomerAddress),
                new SqlParameter("StartTime",this.mStartTime),
                new SqlParameter("DeliveryTime",this.mDeliveryTime),
                new SqlParameter("DeliveryTimeHistory",this.mDeliveryTimeHistory),
                new SqlParameter("EndTime",this.mEndTime),
                new SqlParameter("User4CurDealCode",this.mUser4CurDealCode),
                new SqlParameter("User4CurDealName",this.mUser4CurDealName),
                new SqlParameter("PerformanceUserCode",this.mPerformanceUserCode),
                new SqlParameter("Acc4PerformanceUserName",this.mAcc4PerformanceUserName),
                new SqlParameter("StandardAmount",this.mStandardAmount),
                new SqlParameter("ReceiveAmount",this.mReceiveAmount),
                new SqlParameter("MolingAmount",this.mMolingAmount),
                new SqlParameter("GatheringAmount",this.mGatheringAmount),
                new SqlParameter("GatheredAmount",this.mGatheredAmount),
                new SqlParameter("CustomerRemark",this.mCustomerRemark),
                new SqlParameter("CustomerRemarkHistory",this.mCustomerRemarkHistory),
                new SqlParameter("Style",this.mStyle),
                new SqlParameter("Tag",this.mTag),
                new SqlParameter("ReceiveUserCode",this.mReceiveUserCode),
                new SqlParameter("Acc4ReceiveUserName",this.mAcc4ReceiveUserName),
                new SqlParameter("UsedBillCode",this.mUsedBillCode),
                new SqlParameter("IsSaveFile",this.mIsSaveFile),
                new SqlParameter("Project",this.mProject),
                new SqlParameter("ActualBackAmount",this.mActualBackAmount),
                new SqlParameter("Acc4CustomerDistance",this.mAcc4CustomerDistance),
                new SqlParameter("IsCreateByICCard",this.mIsCreateByICCard),
                new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
                new SqlParameter("FilePath",this.mFilePath),
                new SqlParameter("NBSOrderBillCode",this.mNBSOrderBillCode),
                new SqlParameter("Demand4SendAndGet",this.mDemand4SendAndGet),
                new SqlParameter("IsMustOpenTickets",this.mIsMustOpenTickets),
                new SqlParameter("OpenTicketsPlusTaxRate",this.mOpenTicketsPlusTaxRate),
                new SqlParameter("IsMustDoQualityCheck",this.mIsMustDoQualityCheck),
                new SqlParameter("IsNoOPEN",this.mIsNoOPEN),
                new SqlParameter("BYWDealCode",this.mBYWDealCode),
                new SqlParameter("CompleteTime",this.mCompleteTime),
                new SqlParameter("TPA4OrderBillCode",this.mTPA4OrderBillCode),
                new SqlParameter("TPA4DeliveryNumber",this.mTPA4DeliveryNumber),
                new SqlParameter("TPA4DeliveryPersons",this.mTPA4DeliveryPersons),
                new SqlParameter("TPA4DeliveryPhones",this.mTPA4DeliveryPhones),
                new SqlParameter("TPA4DeliveryAddresses",this.mTPA4DeliveryAddresses),
                new SqlParameter("DeliveryTimeSecond",this.mDeliveryTimeSecond),
                new SqlParameter("DeliveryTimeFirst",this.mDeliveryTimeFirst),
                new SqlParameter("Acc4GatheringStyleDescription",this.mAcc4GatheringStyleDescription),
                new SqlParameter("QuicklyCompute",this.mQuicklyCompute),
                new SqlParameter("InnerSourcingBillCode",this.mInnerSourcingBillCode),
                new SqlParameter("NBS4BPDDDealCode",this.mNBS4BPDDDealCode),
                new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus),
                new SqlParameter("GoodsAllocationCode",this.mGoodsAllocationCode),
                ((this.mTicketsRemark == null) ?
                    new SqlParameter("TicketsRemark",System.DBNull.Value) : new SqlParameter("TicketsRemark",this.mTicketsRemark)),
                new SqlParameter("IsInvoiced",this.mIsInvoiced),
                new SqlParameter("FCB_Code",this.mFCB_Code),
                new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
                new SqlParameter("Acc4BonusPoint",this.mAcc4BonusPoint),
                new SqlParameter("IsBSBSetTop",this.mIsBSBSetTop),
                new SqlParameter("NBSWxUserOpenId",this.mNBSWxUserOpenId),
                new SqlParameter("IASUnitCode",this.mIASUnitCode),
                new SqlParameter("IASUnitName",this.mIASUnitName),
                new SqlParameter("OLZFScanShortUrlCode",this.mOLZFScanShortUrlCode),
                new SqlParameter("AdressDetail",this.mAdressDetail),
                new SqlParameter("BOSSUserCode",this.mBOSSUserCode)};
        }
        #endregion 重写：AE_GetInsertSqlParameters方法

        #region 重写：AE_GetDeleteSqlString 方法
        /// <summary>
        /// 获得删除指定的SQL语句
        /// </summary>
        public override String AE_GetDeleteSqlString()
        {
            // Deletes by Code rather than Id, using the clause from AE_GetPrimaryKeySqlString; the
            // caller must also bind AE_GetPrimaryKeySqlParameters so that @PK_Code has a value.
            return string.Format("Delete From [PPM_JobBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        #endregion 重写：AE_GetDeleteSqlString方法

        #region 重写：AE_GetPrimaryKeySqlParameters 方法
        /// <summary>
        /// 获得主键参数列表
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Supplies the @PK_Code value from mCode; this name must match the one in
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[] { new SqlParameter("PK_Code", this.mCode) };
        }
        #endregion 重写：AE_GetPrimaryKeySqlParameters方法

        #region 重写：AE_GetPrimaryKeySqlString 方法
        /// <summary>
        /// 获得主键查询语句
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            // Code is the key used to find the row, not Id.
            return "[Code]=@PK_Code";
        }
        #endregion 重写：AE_GetPrimaryKeySqlString方法

        #region 工具模式：AE_GetModelInstance 方法
        /// <summary>
        /// 根据 DataRow 的数据，返回模型类实例
        /// </summary>
        public static JobBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // The constructor's defaults (start and end time set to now, empty delivery time)
                // are replaced by the row values below.
                JobBill instance = new JobBill();
                // IsNew is cleared because the instance stands for a row that already exists.
                instance.IsNew = false;
                // Id is rebuilt from the text form of the column value.
                instance.Id = new Guid(row["Id"].ToString());
                instance.Code = row["Code"].ToString();
                // Direct casts such as (DateTime), (bool), (decimal), (int) and (long) unbox the
                // column and need the exact stored type. A DBNull or differently typed value
                // throws, and the catch then returns null for the whole row.
                instance.BusiDate = (DateTime)row["BusiDate"];
                instance.ChargeUserCode = row["ChargeUserCode"].ToString();
                instance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode and TicketsRemark are the two columns with an explicit DBNull
                // branch, matching the two DBNull mappings in AE_GetInsertSqlParameters.
                if ((row["CheckUserCode"] == System.DBNull.Value))
                {
                    instance.CheckUserCode = String.Empty;
                }
                else
                {
                    instance.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<String>(row["CheckUserCode"], null);
                }
                instance.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                // ToString on a DBNull value gives an empty string, so string columns read this
                // way never come back null.
                instance.Remark = row["Remark"].ToString();
                instance.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                instance.CanUpdate = (bool)row["CanUpdate"];
                instance.CanDelete = (bool)row["CanDelete"];
                instance.IsChecked = (bool)row["IsChecked"];
                instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is read back as text through ToString.
                instance.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                instance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                instance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                instance.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                instance.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                instance.Sys4Version = (long)row["Sys4Version"];
                instance.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                instance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                instance.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                instance.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                instance.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                instance.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                instance.ProduceFlowSpecCode = row["ProduceFlowSpecCode"].ToString();
                instance.Title = row["Title"].ToString();
                instance.CustomerCode = row["CustomerCode"].ToString();
                instance.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                instance.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                instance.Acc4CustomerGroupSpecCode = row["Acc4CustomerGroupSpecCode"].ToString();
                instance.Acc4CustomerIsApplyBusinessNumberScope = (bool)row["Acc4CustomerIsApplyBusinessNumberScope"];
                instance.Acc4CustomerDefaultBalanceMode = (bool)row["Acc4CustomerDefaultBalanceMode"];
                instance.CustomerContactMan = row["CustomerContactMan"].ToString();
                instance.CustomerPhone = row["CustomerPhone"].ToString();
                instance.CustomerAddress = row["CustomerAddress"].ToString();
                instance.StartTime = (DateTime)row["StartTime"];
                instance.DeliveryTime = row["DeliveryTime"].ToString();
                instance.DeliveryTimeHistory = row["DeliveryTimeHistory"].ToString();
                instance.EndTime = (DateTime)row["EndTime"];
                instance.User4CurDealCode = row["User4CurDealCode"].ToString();
                instance.User4CurDealName = row["User4CurDealName"].ToString();
                instance.PerformanceUserCode = row["PerformanceUserCode"].ToString();
                // This assignment goes through the setter that strips the " ！" marker, so a stored
                // marker is removed on load.
                instance.Acc4PerformanceUserName = row["Acc4PerformanceUserName"].ToString();
                instance.StandardAmount = (decimal)row["StandardAmount"];
                instance.ReceiveAmount = (decimal)row["ReceiveAmount"];
                instance.MolingAmount = (decimal)row["MolingAmount"];
                instance.GatheringAmount = (decimal)row["GatheringAmount"];
                instance.GatheredAmount = (decimal)row["GatheredAmount"];
                instance.CustomerRemark = row["CustomerRemark"].ToString();
                instance.CustomerRemarkHistory = row["CustomerRemarkHistory"].ToString();
                instance.Style = row["Style"].ToString();
                instance.Tag = row["Tag"].ToString();
                instance.ReceiveUserCode = row["ReceiveUserCode"].ToString();
                instance.Acc4ReceiveUserName = row["Acc4ReceiveUserName"].ToString();
                instance.UsedBillCode = row["UsedBillCode"].ToString();
                instance.IsSaveFile = (bool)row["IsSaveFile"];
                instance.Project = row["Project"].ToString();
                instance.ActualBackAmount = (decimal)row["ActualBackAmount"];
                instance.Acc4CustomerDistance = (decimal)row["Acc4CustomerDistance"];
                instance.IsCreateByICCard = (bool)row["IsCreateByICCard"];
                instance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                instance.FilePath = row["FilePath"].ToString();
                instance.NBSOrderBillCode = row["NBSOrderBillCode"].ToString();
                instance.Demand4SendAndGet = row["Demand4SendAndGet"].ToString();
                instance.IsMustOpenTickets = (bool)row["IsMustOpenTickets"];
                instance.OpenTicketsPlusTaxRate = (decimal)row["OpenTicketsPlusTaxRate"];
                instance.IsMustDoQualityCheck = (bool)row["IsMustDoQualityCheck"];
                instance.IsNoOPEN = (bool)row["IsNoOPEN"];
                instance.BYWDealCode = row["BYWDealCode"].ToString();
                instance.CompleteTime = row["CompleteTime"].ToString();
                instance.TPA4OrderBillCode = row["TPA4OrderBillCode"].ToString();
                instance.TPA4DeliveryNumber = (int)row["TPA4DeliveryNumber"];
                instance.TPA4DeliveryPersons = row["TPA4DeliveryPersons"].ToString();
                instance.TPA4DeliveryPhones = row["TPA4DeliveryPhones"].ToString();
                instance.TPA4DeliveryAddresses = row["TPA4DeliveryAddresses"].ToString();
                instance.DeliveryTimeSecond = row["DeliveryTimeSecond"].ToString();
                instance.DeliveryTimeFirst = row["DeliveryTimeFirst"].ToString();
                instance.Acc4GatheringStyleDescription = row["Acc4GatheringStyleDescription"].ToString();
                instance.QuicklyCompute = (decimal)row["QuicklyCompute"];
                instance.InnerSourcingBillCode = row["InnerSourcingBillCode"].ToString();
                instance.NBS4BPDDDealCode = row["NBS4BPDDDealCode"].ToString();
                instance.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                instance.GoodsAllocationCode = row["GoodsAllocationCode"].ToString();
                if ((row["TicketsRemark"] == System.DBNull.Value))
                {
                    instance.TicketsRemark = String.Empty;
                }
                else
                {
                    instance.TicketsRemark = Dalsalia.GTCore.DataConvertHelper.StoneConvert<String>(row["TicketsRemark"], null);
                }
                instance.IsInvoiced = (bool)row["IsInvoiced"];
                instance.FCB_Code = row["FCB_Code"].ToString();
                instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                instance.Acc4BonusPoint = (long)row["Acc4BonusPoint"];
                instance.IsBSBSetTop = (bool)row["IsBSBSetTop"];
                instance.NBSWxUserOpenId = row["NBSWxUserOpenId"].ToString();
                instance.IASUnitCode = row["IASUnitCode"].ToString();
                instance.IASUnitName = row["IASUnitName"].ToString();
                instance.OLZFScanShortUrlCode = (int)row["OLZFScanShortUrlCode"];
                instance.AdressDetail = row["AdressDetail"].ToString();
                instance.BOSSUserCode = row["BOSSUserCode"].ToString();
                return instance;
            }
            catch (Exception ex)
            {
                // Any failure is recorded under this method's name, and the row comes back as null
                // instead of throwing.
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance");
                return null;
            }
        }
        #endregion 工具模式：AE_GetModelInstance方法

        #region 工具模式：AE_GetModelInstance 方法
        /// <summary>
        /// 根据 DataTable 的数据，返回模型类实例列表
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                // A row that fails conversion comes back null and the type pattern skips it, so
                // the list can be shorter than the table.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // A failure outside the per-row conversion, such as a null table, returns null
                // instead of a list.
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        #endregion 工具模式：AE_GetModelInstance方法
        
        #region 工具模式：AE_GetModelInstanceIList 方法
        /// <summary>
        /// 根据 DataTable 的数据，返回模型类实例列表
        /// </summary>
        public static System.Collections.Generic.IList<JobBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Works the same as the ArrayList overload but returns a typed list; failed rows
                // are skipped the same way.
                System.Collections.Generic.IList<JobBill> list = new System.Collections.Generic.List<JobBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is JobBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_JobBill.AE_GetModelInstanceIList");
                // A failure here, such as a null table, returns null instead of an empty list.
                return null;
            }
        }
        #endregion 工具模式：AE_GetModelInstanceIList方法
    }
}
