/*
 * Defines the object that methods return as a result: an ErrorType code, a success flag derived
 * from that code, and optional payload data, an explanation and a title. Results holds one
 * prebuilt Result for each common error type, with no payload or text. They are created in its
 * static constructor after HappyToLogMsg.Startup is called, so callers can return a shared object
 * instead of constructing one. Callers that need data or text build their own Result through the
 * chained constructors. They read the payload back through the typed DataAs accessors.
 */
using System;
using System.Collections;
using System.Data;

namespace Dalsalia.Common.Interoperation
{
	public static partial class Results
	{
		/// <summary>
		/// Each of these fields holds one shared instance per error type and is filled once by the
		/// static constructor. The getters below return that same object to every caller rather
		/// than a new one.
		/// </summary>
		private static Result mUnlawfulAccess;

        private static Result mPurviewValidateFailed;

        private static Result mOperationFailed;

        private static Result mOperationTimeout;

        private static Result mObsoleteVersion;

        private static Result mSupportFailed;

        private static Result mNotOnline;

        private static Result mWrongCurrentTime;

        private static Result mUnknown;

        private static Result mSucceed;

		public static Result Succeed
		{
			get { return Results.mSucceed; }
		}

		public static Result SupportFailed
		{
			get { return Results.mSupportFailed; }
		}

		public static Result ObsoleteVersion
		{
			get { return Results.mObsoleteVersion; }
		}

		public static Result OperationFailed
		{
			get { return Results.mOperationFailed; }
		}

		public static Result OperationTimeout
		{
			get { return Results.mOperationTimeout; }
		}

		public static Result PurviewValidateFailed
		{
			get { return Results.mPurviewValidateFailed; }
		}

		public static Result UnlawfulAccess
		{
			get { return Results.mUnlawfulAccess; }
		}

		public static Result NotOnline
		{
			get { return Results.mNotOnline; }
		}

		public static Result WrongCurrentTime
		{
			get { return Results.mWrongCurrentTime; }
		}

		public static Result Unknown
		{
			get { return Results.mUnknown; }
		}

		/// <summary>
		/// Startup is called before any shared instance is built. Building them first touches
		/// Result, whose own static constructor also calls Startup, so it can be entered twice
		/// during this one initialization.
		/// </summary>
		static Results()
		{
			HappyToLogMsg.Startup();
			old_acctor_mc();
		}

		/// <summary>
		/// Builds one Result for every ErrorType except DataInvalid, each with no data, title or
		/// explanation.
		/// </summary>
		private static void old_acctor_mc()
		{
			mUnlawfulAccess = new Result(ErrorType.UnlawfulAccess);
			mPurviewValidateFailed = new Result(ErrorType.PurviewValidateFailed);
			mOperationFailed = new Result(ErrorType.OperationFailed);
			mOperationTimeout = new Result(ErrorType.OperationTimeout);
			mObsoleteVersion = new Result(ErrorType.ObsoleteVersion);
			mSupportFailed = new Result(ErrorType.SupportFailed);
			mNotOnline = new Result(ErrorType.NotOnline);
			mWrongCurrentTime = new Result(ErrorType.WrongCurrentTime);
			mUnknown = new Result(ErrorType.Unknown);
			mSucceed = new Result(ErrorType.Succeed);
		}
	}
    
    /// <summary>
    /// 方法执行结果枚举
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// Succeed is the only value that a Result treats as success. Codes 1 to 9 run in sequence,
        /// and Unknown sits apart at 99999.
        /// </summary>
        Succeed = 0,

        OperationFailed = 1,

        OperationTimeout = 2,

        UnlawfulAccess = 3,

        PurviewValidateFailed = 4,

        ObsoleteVersion = 5,

        SupportFailed = 6,
                                                       
        NotOnline = 7,
        
        WrongCurrentTime = 8,

        DataInvalid = 9,

        Unknown = 99999
    }

    /// <summary>
    /// 方法执行结果实体对象
    /// </summary>
    [Serializable]
    public partial class Result
    {
        private long mDataLength;

        public long DataLength
        {
            get { return this.mDataLength; }
        }

        private object mData;

        public object Data
        {
            get
            {
                return this.mData;
            }
        }

        /// <summary>
        /// The three reference views use as, so they return null when Data is null or holds another
        /// type.
        /// </summary>
        public ArrayList DataAsArrayList
        {
            get
            {
                return this.Data as ArrayList;
            }
        }

        public DataTable DataAsDataTable
        {
            get
            {
                return this.Data as DataTable;
            }
        }

        public DataSet DataAsDataSet
        {
            get
            {
                return this.Data as DataSet;
            }
        }

        /// <summary>
        /// Unlike the views above, these properties unbox directly. A null Data throws
        /// NullReferenceException, and a boxed value of any other type throws InvalidCastException,
        /// even a convertible one such as a boxed int read as decimal.
        /// </summary>
        public decimal DataAsDecimal
        {
            get
            {
                return (decimal)this.Data;
            }
        }

        public bool DataAsBool
        {
            get
            {
                return (bool)this.Data;
            }
        }

        public int DataAsInt
        {
            get
            {
                return (int)this.Data;
            }
        }

        private byte[] mCompressed;

        private ErrorType mError;

        public ErrorType Error
        {
            get { return this.mError; }
        }

        private string mErrorExplanation;

        public string ErrorExplanation
        {
            get { return this.mErrorExplanation; }
        }

        private bool mSucceed;
        /// <summary>
        /// 获取方法执行状态。
        /// </summary>
        public bool Succeed
        {
            get { return this.mSucceed; }
        }

        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="error">异常</param>
        public Result(ErrorType error)
        {
            this.mError = error;
            // Success is derived only here. new Result(ErrorType.OperationFailed) gives Succeed
            // false, and only ErrorType.Succeed gives true.
            this.mSucceed = error == ErrorType.Succeed;
        }

        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="error">异常</param>      
        public Result(ErrorType error, object data)
            : this(error)
        {
            // A string second argument binds to the errorExplanation overload instead of this one,
            // so new Result(ErrorType.Succeed, "ok") leaves Data null. Cast the string to object
            // to store it as data.
            this.mData = data;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="error">异常</param>
        public Result(ErrorType error, string errorExplanation)
            : this(error)
        {
            this.mErrorExplanation = errorExplanation;
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="error">异常</param>
        /// <param name="errorTitle">出错的环节</param>
        public Result(ErrorType error, string errorTitle, string errorExplanation)
            : this(error, errorExplanation)
        {
            // This constructor chains through the explanation constructor, which chains to the
            // error-only one, so the error, success flag, explanation and title are all set.
            this.mErrorTitle = errorTitle;
        }

        private string mErrorTitle;

        public string ErrorTitle
        {
            get { return this.mErrorTitle; }
        }

        static Result()
        {
            // Makes the same Startup call as Results, and it runs before any Result instance
            // exists.
            HappyToLogMsg.Startup();
        }
    }
}
