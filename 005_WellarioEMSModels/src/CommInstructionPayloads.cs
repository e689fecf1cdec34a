/*
 * Defines the message payloads that are exchanged through CommInstruction: an order bill
 * confirmation, a buffer-clear request, a job bill flow change, and a chat message. Each class
 * adds its own fields to the base. Its full constructor passes the sender code, sender name and
 * receiver code to the base constructor. Its parameterless constructor leaves the added fields at
 * their declared defaults.
 */
using System;

namespace Wellario.EMS.Models
{
    [System.Serializable]
    public class CommInstruction4Business4NBSOrderBillComfirmed : CommInstruction
    {
        /// <summary>
        /// Both codes default to null here, unlike the other instructions in this file, which
        /// default to empty strings. The parameterless constructor therefore yields null codes.
        /// </summary>
        private string mNBSOrderBillCode = null;
        public string NBSOrderBillCode
        {
            get { return mNBSOrderBillCode; }
            set { mNBSOrderBillCode = value; }
        }

        private string mComfirmByUserCode = null;
        public string ComfirmByUserCode
        {
            get { return mComfirmByUserCode; }
            set { mComfirmByUserCode = value; }
        }

        public CommInstruction4Business4NBSOrderBillComfirmed() : base() { }
        public CommInstruction4Business4NBSOrderBillComfirmed(string nbsOrderBillCode, 
            string comfirmByUserCode,
            string sendUserCode, string sendUserName, string recieveUserCode)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            mNBSOrderBillCode = nbsOrderBillCode;
            mComfirmByUserCode = comfirmByUserCode;
        }
    }

    /// <summary>
    /// The model type string can only be set through the constructor, because the property has no
    /// setter. The parameterless constructor leaves it as an empty string.
    /// </summary>
    [System.Serializable]
    public class CommInstruction4System4ClearBuffer : CommInstruction
    {
        private string mModelTypeString = string.Empty;
        public string ModelTypeString
        {
            get { return mModelTypeString; }
        }

        public CommInstruction4System4ClearBuffer() : base() { }
        /// <summary>
        /// Passes empty strings for the sender code, sender name and receiver code, so this
        /// instruction carries no user addressing of its own.
        /// </summary>
        public CommInstruction4System4ClearBuffer(string modelTypeString) : base(string.Empty, string.Empty, string.Empty)
        {
            this.mModelTypeString = modelTypeString;
        }
    }

    /// <summary>
    /// All four job bill fields are settable and start as empty strings. The full constructor fills
    /// them before the sender and receiver reach the base.
    /// </summary>
    [System.Serializable]
    public class CommInstruction4Business4JobBillFlowChanged4In : CommInstruction
    {
        private string mJobBillCode = string.Empty;
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        private string mJobBillCustomerName = string.Empty;
        public string JobBillCustomerName
        {
            get { return mJobBillCustomerName; }
            set { mJobBillCustomerName = value; }
        }

        private string mJobBillTitle = string.Empty;
        public string JobBillTitle
        {
            get { return mJobBillTitle; }
            set { mJobBillTitle = value; }
        }

        private string mDescription = string.Empty;
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        public CommInstruction4Business4JobBillFlowChanged4In() : base() { }
        public CommInstruction4Business4JobBillFlowChanged4In(
            string jobBillCode
            , string jobBillCustomerName
            , string jobBillTitle
            , string description
            , string sendUserCode, string sendUserName, string recieveUserCode)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            this.mJobBillCode = jobBillCode;
            this.mJobBillCustomerName = jobBillCustomerName;
            this.mJobBillTitle = jobBillTitle;
            this.mDescription = description;
        }
    }

    /// <summary>
    /// The text is read-only after construction. The parameterless constructor gives an empty text.
    /// </summary>
    [System.Serializable]
    public class CommInstruction4Apply4ChatMessage : CommInstruction
    {
        private string mTextContent = string.Empty;
        public string TextContent
        {
            get { return mTextContent; }
        }

        public CommInstruction4Apply4ChatMessage() : base() { }
        /// <summary>
        /// This overload gives the base an empty receiver code. Use the four-argument overload
        /// below when a receiver must be named.
        /// </summary>
        public CommInstruction4Apply4ChatMessage(string textContent, string sendUserCode, string sendUserName)
            :base(sendUserCode,sendUserName,string.Empty)
        {
            this.mTextContent = textContent;
        }

        public CommInstruction4Apply4ChatMessage(string textContent, string sendUserCode, string sendUserName, string recieveUserCode)
            : base(sendUserCode, sendUserName, recieveUserCode)
        {
            this.mTextContent = textContent;
        }
    }
}
