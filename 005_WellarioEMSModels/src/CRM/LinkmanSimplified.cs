/*
 * Maps one row of the CRM_Linkman contact table to a small contact object with a name, two phone
 * numbers and the handling staff member's code and name. The static AE_GetModelInstance overloads
 * build objects from a DataRow or from every row of a DataTable, and they report failures by
 * returning null rather than throwing. An empty Guid identifier marks an empty contact. ToString,
 * Equals and the shared EmptyLinkman instance all rely on that rule.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Models = Wellario.EMS.Models;
namespace Wellario.EMS.Models.CRM
{
	[ModelData(
		DatabaseAppName = "Wellario.EMS.Models",
		TableName = "CRM_Linkman",
		TableDescription = "客户联络人员（简版）")]
	[Serializable]
	public class LinkmanSimplified : EMSModel
	{
		#region 构造方法

		public LinkmanSimplified()
		{
			// Leaves the Id empty, so ToString prints "[空]" and Equals treats the object as the
			// empty contact until an Id is assigned.
			mId = Guid.Empty;
		}

		public LinkmanSimplified(Guid id,string name, string phone,string mobilePhone)
		{
			this.mId = id;
			this.mMobilePhone = mobilePhone;
			this.mPhone = phone;
			this.mName = name;
			// Staff fields are set to empty strings here because this overload takes no staff
			// arguments.
			this.mChargeUserCode = string.Empty;
			this.mAcc4ChargeUserName = string.Empty;
		}

		#endregion

		#region 重写方法System.Object

		/// <summary>
		/// 获取类型的字符串表现形式
		/// </summary>
		public override string ToString()
		{
			if(Guid.Empty == mId)
				return "[空]";
			else
				return string.Format(null , "{0}", this.Name);
		}

		/// <summary>
		/// 与另一目标对象进行对比
		/// </summary>
		/// <param name="obj">要进行对比的目标对象</param>
		public override bool Equals(object obj)
		{
			LinkmanSimplified target = obj as LinkmanSimplified;

			//如果错误的类型，则不相等
			if (null == target)
				return false;

			// Two contacts with empty Ids are always equal. Any other pair is compared by Id
			// alone, so two objects with the same Id but different names are equal.
			if (Guid.Empty == this.Id)
			{
				if(Guid.Empty == target.Id)
					return true;
				else 
					return false;
			}
			else
			{
				return this.Id.Equals(target.Id);
			}
		}

		/// <summary>
		/// 获取哈希码（与Equals一致，按Id计算）
		/// </summary>
		public override int GetHashCode()
		{
			return this.Id.GetHashCode();
		}

		#endregion

		#region AE_GetModelInstance方法
		public static LinkmanSimplified AE_GetModelInstance(DataRow row)
		{
			try
			{
				LinkmanSimplified target = new LinkmanSimplified();
				target.IsNew = false; //加载的数据，不是新插入的数据
				// new Guid throws a FormatException if the Id column holds text that is not a
				// Guid, or holds DBNull, which ToString turns into "". The catch below then logs
				// the error and returns null.
				target.Id = new Guid(row["Id"].ToString());
				target.ChargeUserCode = row["ChargeUserCode"].ToString();
				target.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				target.Name = row["Name"].ToString();
				target.MobilePhone = row["MobilePhone"].ToString();
				target.Phone = row["Phone"].ToString();

				return target;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex, "CRM_Linkman.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// Each row is converted on its own and catches its own errors, so a bad row is left out
		/// instead of stopping the loop. The whole call returns null only when reading the
		/// table itself fails, for example when table is null.
		/// </summary>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList results = new ArrayList();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is LinkmanSimplified item) results.Add(item);
				}
				return results;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "CRM_Linkman.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// Works like the ArrayList overload but returns a typed list. It also leaves out
		/// rows that failed to load.
		/// </summary>
		public static IList<LinkmanSimplified> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				IList<LinkmanSimplified> results = new List<LinkmanSimplified>();
				foreach(DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is LinkmanSimplified item) results.Add(item);
				}
				return results;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex, "CRM_Linkman.AE_GetModelInstanceIList");
				return null;
			}
		}
		#endregion
		/// <summary>
		/// Created on the first read of EmptyLinkman and then shared by every caller, so any change
		/// made to it is seen everywhere.
		/// </summary>
		private static LinkmanSimplified mEmptyLinkman;

		/// <summary>
		/// 获取空的联系人对象
		/// </summary>
		public static LinkmanSimplified EmptyLinkman
		{
			get
			{
				if (null == mEmptyLinkman)
				{
					mEmptyLinkman = new LinkmanSimplified();
					// The Id and Name assignments are made between DataEditBegin and DataEditEnd.
					mEmptyLinkman.DataEditBegin();
					mEmptyLinkman.Id = Guid.Empty;
					mEmptyLinkman.Name = string.Empty;
					mEmptyLinkman.DataEditEnd();
				}
				return mEmptyLinkman;
			}
		}

		#region 属性

		/// <summary>
		/// Fields start as empty strings, so a new object never reports null until a setter assigns
		/// one.
		/// </summary>
		private string mMobilePhone = string.Empty;
		/// <summary>
		/// 获取或设置手机
		/// </summary>
		[ModelPropertyData(DefaultValue = "", DataLength = 50)]
		[ModelPropertyCommon(ChinaName = "手机")]
		public string MobilePhone
		{
			get { return mMobilePhone; }
			set { mMobilePhone = value; }
		}
		private string mName = string.Empty;
		/// <summary>
		/// 获取或设置姓名
		/// </summary>
		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 50)]
		[ModelPropertyCommon(ChinaName = "姓名")]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}

		private string mPhone = string.Empty;
		/// <summary>
		/// 获取或设置固话
		/// </summary>
		[ModelPropertyData(DefaultValue = "", DataLength = 50)]
		[ModelPropertyCommon(ChinaName = "固话")]
		public string Phone
		{
			get { return mPhone; }
			set { mPhone = value; }
		}

		private string mChargeUserCode = string.Empty;
		/// <summary>
		/// 获取或设置经手人员的编号
		/// </summary>
		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
		[ModelPropertyCommon(ChinaName = "经手人编号")]
		public string ChargeUserCode
		{
			get { return mChargeUserCode; }
			set { mChargeUserCode = value; }
		}

		private string mAcc4ChargeUserName = string.Empty;
		/// <summary>
		/// 获取或设置经手人员的姓名
		/// </summary>
		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
		[ModelPropertyCommon(ChinaName = "经手人员")]
		public string Acc4ChargeUserName
		{
			get { return mAcc4ChargeUserName; }
			set { mAcc4ChargeUserName = value; }
		}
		#endregion


	}
}
