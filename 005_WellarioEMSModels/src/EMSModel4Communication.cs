/*
 * Serializable instruction payloads, each a subclass of CommInstruction, that carry business or
 * system details next to the sender code, sender name and receiver code handed to the base
 * constructor. Every class has a parameterless constructor that leaves its own strings at
 * string.Empty. Each also has a full constructor whose body runs after the base constructor and
 * overwrites those defaults with the given values, nulls included. The two job-bill classes hold
 * the same three fields, and the model-push class cannot change its name and type after
 * construction. The online-users class reuses one user code for sender code and name, and the
 * offline-message class adds ten related strings that are set later.
 */
namespace Wellario.EMS.Models
{
    using System;

    [Serializable]
    public class CommInstruction4Business4JobBillUpdated : CommInstruction
    {
        /// <summary>
        /// The string.Empty initialisers mean an instance from the parameterless constructor
        /// reports empty strings, not null; the full constructor still stores null if null is
        /// passed.
        /// </summary>
        private string mJobBillCode = string.Empty;
        private string mJobBillCustomerName = string.Empty;
        private string mJobBillTitle = string.Empty;

        /// <summary>
        /// Implicitly runs the base parameterless constructor and leaves all three job-bill fields
        /// empty; callers fill them through the setters afterwards.
        /// </summary>
        public CommInstruction4Business4JobBillUpdated()
        {
        }

        /// <summary>
        /// Sender and receiver go to CommInstruction first; only then does the body replace the
        /// field initialisers with the three job-bill strings, unchanged.
        /// </summary>
        public CommInstruction4Business4JobBillUpdated(string jobBillCode, string jobBillCustomerName, string jobBillTitle, string sendUserCode, string sendUserName, string recieveUserCode)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            this.mJobBillCode = jobBillCode;
            this.mJobBillCustomerName = jobBillCustomerName;
            this.mJobBillTitle = jobBillTitle;
        }

        public string JobBillCode
        {
            set
            {
                this.mJobBillCode = value;
            }
            get
            {
                return this.mJobBillCode;
            }
        }

        public string JobBillCustomerName
        {
            set
            {
                this.mJobBillCustomerName = value;
            }
            get
            {
                return this.mJobBillCustomerName;
            }
        }

        public string JobBillTitle
        {
            set
            {
                this.mJobBillTitle = value;
            }
            get
            {
                return this.mJobBillTitle;
            }
        }
    }

    [Serializable]
    public class CommInstruction4Apply4ModelPush : CommInstruction
    {
        /// <summary>
        /// ModelName and ModelTypeString have only getters below, so once constructed only the
        /// index, business title and description can still change through properties.
        /// </summary>
        private string mModelName = string.Empty;
        private string mModelTypeString = string.Empty;
        private string mModelIndexString = string.Empty;
        private string mModelBusinessTitle = string.Empty;
        private string mDescription = string.Empty;

        /// <summary>
        /// Built this way, ModelName and ModelTypeString stay empty and AutoCloseSeconds stays 0,
        /// since nothing in this class assigns them outside the other constructor.
        /// </summary>
        public CommInstruction4Apply4ModelPush()
        {
        }

        /// <summary>
        /// autoCloseSeconds is optional and defaults to 0; this constructor is the only member here
        /// that assigns AutoCloseSeconds through its private setter.
        /// </summary>
        public CommInstruction4Apply4ModelPush(string modelName, string modelTypeString
            , string modelIndexString, string modelBusinessTitle, string description
            , string sendUserCode, string sendUserName, string recieveUserCode, int autoCloseSeconds = 0)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            this.mModelName = modelName;
            this.mModelTypeString = modelTypeString;
            this.mModelIndexString = modelIndexString;
            this.mModelBusinessTitle = modelBusinessTitle;
            this.mDescription = description;

            this.AutoCloseSeconds = autoCloseSeconds;
        }

        public string ModelName
        {
            get
            {
                return this.mModelName;
            }
        }

        public string ModelTypeString
        {
            get
            {
                return this.mModelTypeString;
            }
        }

        /// <summary>
        /// Unlike ModelName and ModelTypeString, this one has a setter, so the index can be
        /// rewritten after construction.
        /// </summary>
        public string ModelIndexString
        {
            get
            {
                return this.mModelIndexString;
            }
            set
            {
                this.mModelIndexString = value;
            }
        }

        public string ModelBusinessTitle
        {
            get
            {
                return this.mModelBusinessTitle;
            }
            set
            {
                this.mModelBusinessTitle = value;
            }
        }

        public string Description
        {
            get
            {
                return this.mDescription;
            }
            set
            {
                this.mDescription = value;
            }
        }

        /// <summary>
        /// 可以在此字段来控制对话框的自关闭时间
        /// </summary>
        public int AutoCloseSeconds { get; private set; }
    }

    /// <summary>
    /// Same fields and constructor order as CommInstruction4Business4JobBillUpdated, but a distinct
    /// type, so the two instructions can be told apart by type alone.
    /// </summary>
    [Serializable]
    public class CommInstruction4Business4JobBillFlowChanged4Out : CommInstruction
    {
        private string mJobBillCode = string.Empty;
        private string mJobBillCustomerName = string.Empty;
        private string mJobBillTitle = string.Empty;

        public CommInstruction4Business4JobBillFlowChanged4Out()
        {
        }

        public CommInstruction4Business4JobBillFlowChanged4Out(string jobBillCode, string jobBillCustomerName, string jobBillTitle, string sendUserCode, string sendUserName, string recieveUserCode)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            this.mJobBillCode = jobBillCode;
            this.mJobBillCustomerName = jobBillCustomerName;
            this.mJobBillTitle = jobBillTitle;
        }

        public string JobBillCode
        {
            set
            {
                this.mJobBillCode = value;
            }
            get
            {
                return this.mJobBillCode;
            }
        }

        public string JobBillCustomerName
        {
            set
            {
                this.mJobBillCustomerName = value;
            }
            get
            {
                return this.mJobBillCustomerName;
            }
        }

        public string JobBillTitle
        {
            set
            {
                this.mJobBillTitle = value;
            }
            get
            {
                return this.mJobBillTitle;
            }
        }
    }

    [Serializable]
    public class CommInstruction4System4RefreshOnLineUsers : CommInstruction
    {
        private string mOnLineUserCode = string.Empty;
        /// <summary>
        /// Defaults to false, so the parameterless form yields an empty user code and IsOnline
        /// false.
        /// </summary>
        private bool mIsOnline = false;

        public CommInstruction4System4RefreshOnLineUsers()
        {
        }

        /// <summary>
        /// The user code is passed to the base as both sender code and sender name, with
        /// string.Empty as receiver; for user code U01 the base gets U01, U01 and an empty
        /// receiver.
        /// </summary>
        public CommInstruction4System4RefreshOnLineUsers(string onlineUserCode, bool isOnline)
            : base(onlineUserCode, onlineUserCode, string.Empty)
        {
            this.mOnLineUserCode = onlineUserCode;
            this.mIsOnline = isOnline;
        }

        /// <summary>
        /// Both properties are get-only and only the two-argument constructor sets their fields, so
        /// neither can change after construction.
        /// </summary>
        public string OnLineUserCode
        {
            get
            {
                return this.mOnLineUserCode;
            }
        }

        public bool IsOnline
        {
            get
            {
                return this.mIsOnline;
            }
        }
    }

    [Serializable]
    public class CommInstruction4UserOfflineMessage : CommInstruction
    {
        /// <summary>
        /// The constructor takes only the message; the four related-object strings and five custom
        /// strings stay string.Empty unless set through their properties later.
        /// </summary>
        private string mMessage = string.Empty;
        private string mRelatedObjectFullName = string.Empty;
        private string mRelatedObjectCNName = string.Empty;
        private string mRelatedObjectKeyName = string.Empty;
        private string mRelatedObjectKeyValue = string.Empty;

        /// <summary>
        /// Five free-form strings, A to E, with no meaning fixed in this class; each is a plain
        /// stored value.
        /// </summary>
        private string mRelatedCustomA = string.Empty;
        private string mRelatedCustomB = string.Empty;
        private string mRelatedCustomC = string.Empty;
        private string mRelatedCustomD = string.Empty;
        private string mRelatedCustomE = string.Empty;

        public CommInstruction4UserOfflineMessage()
        {
        }

        /// <summary>
        /// Sender and receiver go to the base first; the message is stored afterwards exactly as
        /// passed.
        /// </summary>
        public CommInstruction4UserOfflineMessage(string sendUserCode, string sendUserName, string recieveUserCode, string message)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            this.mMessage = message;
        }

        public string Message
        {
            get
            {
                return this.mMessage;
            }
            set
            {
                this.mMessage = value;
            }
        }

        /// <summary>
        /// The four RelatedObject properties are stored independently; nothing here checks that
        /// they are set together or agree with each other.
        /// </summary>
        public string RelatedObjectFullName
        {
            get
            {
                return this.mRelatedObjectFullName;
            }
            set
            {
                this.mRelatedObjectFullName = value;
            }
        }

        public string RelatedObjectCNName
        {
            get
            {
                return this.mRelatedObjectCNName;
            }
            set
            {
                this.mRelatedObjectCNName = value;
            }
        }

        public string RelatedObjectKeyName
        {
            get
            {
                return this.mRelatedObjectKeyName;
            }
            set
            {
                this.mRelatedObjectKeyName = value;
            }
        }

        public string RelatedObjectKeyValue
        {
            get
            {
                return this.mRelatedObjectKeyValue;
            }
            set
            {
                this.mRelatedObjectKeyValue = value;
            }
        }

        public string RelatedCustomA
        {
            get
            {
                return this.mRelatedCustomA;
            }
            set
            {
                this.mRelatedCustomA = value;
            }
        }

        public string RelatedCustomB
        {
            get
            {
                return this.mRelatedCustomB;
            }
            set
            {
                this.mRelatedCustomB = value;
            }
        }

        public string RelatedCustomC
        {
            get
            {
                return this.mRelatedCustomC;
            }
            set
            {
                this.mRelatedCustomC = value;
            }
        }

        public string RelatedCustomD
        {
            get
            {
                return this.mRelatedCustomD;
            }
            set
            {
                this.mRelatedCustomD = value;
            }
        }

        /// <summary>
        /// Last of the five custom slots; like the others it accepts any value, including null,
        /// without validation.
        /// </summary>
        public string RelatedCustomE
        {
            get
            {
                return this.mRelatedCustomE;
            }
            set
            {
                this.mRelatedCustomE = value;
            }
        }
    }
}
