/*
 * Declares the client-side contracts: a local proxy with start, end and about-file-list hooks, a
 * remote proxy covering sign-in, bill commit, load, query and view calls, and a RunMode enum that
 * picks which menus start. Two static classes call HappyToLogMsg.Startup() from their static
 * constructors, so it runs before their first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.ClientsCore {
	#region					ALALEI
	public static partial class ALALEI {

		/// <summary>
		/// These four ints and CSHRESULT are internal, so they are visible only within this
		/// assembly, and as static ints they start at zero.
		/// </summary>
		internal static int AREA_ONE_START;
		internal static int AREA_ONE_END;
		internal static int AREA_TWO_START;
		internal static int AREA_TWO_END;
		internal static int CSHRESULT;

		/// <summary>
		/// Startup runs before InitializeStaticFields, so any field setup happens after it on first
		/// access to ALALEI.
		/// </summary>
		static ALALEI() {
			HappyToLogMsg.Startup();
			InitializeStaticFields();
		}

		static void InitializeStaticFields() {
		}
	}
	#endregion
	#region					Helper4Exception
	public static class Helper4Exception {

		static Helper4Exception() {
			HappyToLogMsg.Startup();
		}
	}
	#endregion
	#region					ILocalProxy
	public interface ILocalProxy {

		bool OnStart();
		bool OnEnd();
		string[] OnBuildAboutFileList();

	}
	#endregion
	#region					IRemoteProxy
	public interface IRemoteProxy {

		/// <summary>
		/// Unlike the local proxy's OnStart, the remote start receives a Hashtable of settings.
		/// </summary>
		bool OnStart(Hashtable settings);
		bool OnEnd();

		string OnGetSmartUpdate_CurrentVersion { get; }

		Product OnGetCurProduct();

		DateTime OnGetRemoteDateTime();

		/// <summary>
		/// runMode takes an int rather than RunMode, so a RunMode value needs a cast, such as
		/// (int)RunMode.ShengChan giving 20.
		/// </summary>
		Result OnSignIn(long accountId, string userCode, string password, string clientName, string clientAddress, int runMode, bool forceSignIn, bool silent);
		void OnSignOut(string userCode);
		Result OnCommitCheck(string billType, string billNo);
		Result OnCommitAntiCheck(string billType, string billNo);
		Result OnCommit(string billType, string commandName, IDictionary<string, object> parameters, string remark);
		Result OnCommitDelete(string billType, string keyName, object keyValue);
		Result OnCommitSave(Model model, bool isNew);
		Result OnLoad(string billType, string billNo);
		Result OnLoad(string billType, Guid id);
		Result OnLoadAnotherBill(string billType, int direction, DateTime billDate, string billNo, string filter, string orderBy);
		Result OnQuery(string billType, string queryName, IDictionary<string, object> parameters, bool loadDetails);
		Result OnViewAsDataTable(string viewName, string filter, string orderBy);
		Result OnViewAsDataTable(string viewName, string queryName, IDictionary<string, object> parameters, string orderBy);
		Result OnViewAsDataSet(string viewName, string queryName, IDictionary<string, object> parameters, string orderBy);

		Result OnFAM_QMJZ(DateTime periodDate, bool isReverse);
		void OnAssignMessage(CommMessage message);

		Result GetOnlineUserCodes();
	}
	#endregion
	#region					RunMode
	public enum RunMode {

		/// <summary>
		/// 启动全部界面菜单
		/// </summary>
		All = 0,
		/// <summary>
		/// 仅启动前台界面菜单
		/// </summary>
		QianTai = 10,
		/// <summary>
		/// 仅启动生产界面菜单
		/// </summary>
		ShengChan = 20,
		/// <summary>
		/// 仅启动财务界面菜单
		/// </summary>
		CaiWu = 30,
		/// <summary>
		/// 仅启动业务界面菜单
		/// </summary>
		YeWu = 40,
		/// <summary>
		/// Values run from 0 to 40 in steps of ten, and Classic sits apart at 101. Every value is
		/// explicit, so reordering members keeps their numbers.
		/// </summary>
		Classic = 101
	}
	#endregion
}
