/*
 * Declares a read-only view model over the GSS_RALROTORoleView table. Code is its key column and
 * also its ordering string. It exposes twelve getter-only properties, each returning a private
 * field that the class never writes. Unlike the approval record view, it has no column width or
 * hidden attributes and does not set QueryNoLock.
 */
namespace Wellario.EMS.Models.GSS
{
    using System;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;

    /// <summary>
    /// GSS_RALROTORoleView: 移动角色列表视图模型类。
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="GSS_RALROTORoleView", TableDescription="示例移动角色列表")]
    [EMSModelViewTable(KeyColumnName="Code", OrderByString="Code")]
    public class RALROTORoleView : EMSModelView
    {
        
        /// <summary>
        /// These fields have no initializers, so an unset value reads as null for strings, false
        /// for bools and 0 for Code.
        /// </summary>
        private int mCode;
        private string mName;
        private string mNameInID;
        private string mConditions4Version;
        private string mConditions4EPA;
        private bool mIsRelatedToProduceFlow;
        private string mProduceFlow4In;
        private string mProduceFlow4Self;
        private string mProduceFlow4Out;
        private bool mUIConfig4IsAutoFoldMenu;
        private bool mUIConfig4IsHiddenToolBar;
        private string mDetails;
        
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public RALROTORoleView()
        {
        }
        
        /// <summary>
        /// Code is both KeyColumnName and OrderByString in the class attribute, so the key and the
        /// ordering are the same int column.
        /// </summary>
        [ModelPropertyDataAttribute()]
        public int Code
        {
            get
            {
                return this.mCode;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public string Name
        {
            get
            {
                return this.mName;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public string NameInID
        {
            get
            {
                return this.mNameInID;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public string Conditions4Version
        {
            get
            {
                return this.mConditions4Version;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public string Conditions4EPA
        {
            get
            {
                return this.mConditions4EPA;
            }
        }
        
        /// <summary>
        /// Only this getter reads mIsRelatedToProduceFlow. Nothing in the class ties it to the
        /// three ProduceFlow4 strings, which are filled independently.
        /// </summary>
        [ModelPropertyDataAttribute()]
        public bool IsRelatedToProduceFlow
        {
            get
            {
                return this.mIsRelatedToProduceFlow;
            }
        }
        
        /// <summary>
        /// ProduceFlow4In, ProduceFlow4Self and ProduceFlow4Out default to null, not empty, so
        /// callers must check for null before using them.
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string ProduceFlow4In
        {
            get
            {
                return this.mProduceFlow4In;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public string ProduceFlow4Self
        {
            get
            {
                return this.mProduceFlow4Self;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public string ProduceFlow4Out
        {
            get
            {
                return this.mProduceFlow4Out;
            }
        }
        
        /// <summary>
        /// Both UIConfig flags default to false when the row supplies nothing.
        /// </summary>
        [ModelPropertyDataAttribute()]
        public bool UIConfig4IsAutoFoldMenu
        {
            get
            {
                return this.mUIConfig4IsAutoFoldMenu;
            }
        }
        
        [ModelPropertyDataAttribute()]
        public bool UIConfig4IsHiddenToolBar
        {
            get
            {
                return this.mUIConfig4IsHiddenToolBar;
            }
        }
        
        /// <summary>
        /// Details is a plain string, null by default.
        /// </summary>
        [ModelPropertyDataAttribute()]
        public string Details
        {
            get
            {
                return this.mDetails;
            }
        }
    }
}
