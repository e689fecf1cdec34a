/*
 * Holds the outcome of an operation: an error code, an optional payload or explanation, and a
 * success flag derived from the code. Typed accessors read the payload either by type test or by
 * unboxing.
 */
using System;
using System.Collections;
using System.Data;

namespace Wellario.Common.Interoperation
{
	[Serializable()]
	public partial class Result
	{
		private long mDataLength;

		private object mData;

		private byte[] mRawData;

		private ErrorType mError;

		private string mErrorExplanation;

		private bool mSucceed;

		public Result(ErrorType error)
		{
			mError = error;
			// Every constructor chains here, so the flag is always set: ErrorType.None gives true,
			// any other code false.
			mSucceed = error == ErrorType.None;
		}

		public Result(ErrorType error, object data) : this(error)
		{
			mData = data;
		}

		public Result(ErrorType error, string errorExplanation) : this(error)
		{
			mErrorExplanation = errorExplanation;
		}

		public object Data
		{
			get
			{
				return mData;
			}
		}

		public long DataLength
		{
			get
			{
				return mDataLength;
			}
		}

		public bool Succeed
		{
			get
			{
				return mSucceed;
			}
		}

		public ErrorType Error
		{
			get
			{
				return mError;
			}
		}

		public ArrayList DataAsArrayList
		{
			get
			{
				// Returns null when Data holds some other type.
				return Data as ArrayList;
			}
		}

		public DataTable DataAsDataTable
		{
			get
			{
				return Data as DataTable;
			}
		}

		public DataSet DataAsDataSet
		{
			get
			{
				return Data as DataSet;
			}
		}

		public decimal DataAsDecimal
		{
			get
			{
				// Unboxing needs the exact boxed type; a boxed int here throws
				// InvalidCastException, and null Data throws NullReferenceException.
				return (decimal)Data;
			}
		}

		public bool DataAsBool
		{
			get
			{
				return (bool)Data;
			}
		}

		public int DataAsInt
		{
			get
			{
				return (int)Data;
			}
		}

		public string ErrorExplanation
		{
			get
			{
				return mErrorExplanation;
			}
		}
	}
}
