/*
 * Provides one shared Result for each listed error code, plus a success result built from
 * ErrorType.None. All ten are created together in the static constructor, which the runtime runs
 * once before the first member access. Each property then returns that same instance on every
 * call, so identical outcomes compare equal by reference.
 */
namespace Wellario.Common.Interoperation
{
	public static class Results
	{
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

		/// <summary>
		/// HappyToLogMsg.Startup runs before any instance is built. If it or any constructor
		/// throws, the runtime raises TypeInitializationException, and every later access to
		/// Results fails as well.
		/// </summary>
		static Results()
		{
			HappyToLogMsg.Startup();
			mUnlawfulAccess = new Result(ErrorType.UnlawfulAccess);
			mPurviewValidateFailed = new Result(ErrorType.PurviewValidateFailed);
			mOperationFailed = new Result(ErrorType.OperationFailed);
			mOperationTimeout = new Result(ErrorType.OperationTimeout);
			mObsoleteVersion = new Result(ErrorType.ObsoleteVersion);
			mSupportFailed = new Result(ErrorType.SupportFailed);
			mNotOnline = new Result(ErrorType.NotOnline);
			mWrongCurrentTime = new Result(ErrorType.WrongCurrentTime);
			mUnknown = new Result(ErrorType.Unknown);
			// Built from ErrorType.None, so its Succeed flag is true, unlike the nine above.
			mSucceed = new Result(ErrorType.None);
		}

		public static Result Succeed
		{
			get
			{
				return mSucceed;
			}
		}

		public static Result SupportFailed
		{
			get
			{
				return mSupportFailed;
			}
		}

		public static Result ObsoleteVersion
		{
			get
			{
				return mObsoleteVersion;
			}
		}

		public static Result OperationFailed
		{
			get
			{
				return mOperationFailed;
			}
		}

		public static Result OperationTimeout
		{
			get
			{
				return mOperationTimeout;
			}
		}

		public static Result PurviewValidateFailed
		{
			get
			{
				return mPurviewValidateFailed;
			}
		}

		public static Result UnlawfulAccess
		{
			get
			{
				return mUnlawfulAccess;
			}
		}

		public static Result NotOnline
		{
			get
			{
				return mNotOnline;
			}
		}

		public static Result WrongCurrentTime
		{
			get
			{
				return mWrongCurrentTime;
			}
		}

		public static Result Unknown
		{
			get
			{
				return mUnknown;
			}
		}
	}
}
