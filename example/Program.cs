// Stand-in host: does the screen runtime's part for one screen's life, which can't be had here. It
// creates the callout, calls each hook in the order the host would, then walks the error path, and
// prints one line per hook: its name, what it returned, and the by-ref and out values after the call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using samntstloc_;

namespace samntstloc_example
{
	/// <summary>
	/// Runs one callout object through its hooks, interleaved with the matching screen calls, and
	/// writes a line per call to standard output. The run goes from construction, controls, data
	/// items and context values, through pre-processing and the task (synchronous, then
	/// asynchronous) and tab data, to every error handler and finally the failure record.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Returns 2 when fewer than three arguments are given, before anything is created, and 0
		/// after a full run; extra arguments are ignored. Nothing here catches exceptions, so a
		/// hook that throws ends the run at that point and the lines after it are never printed.
		/// </summary>
		public static int Main(string[] args)
		{
			// Only the count is checked, so empty strings pass as a control ID, event name or tab
			// name.
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: example.exe <control ID> <event name> <tab name>");
				return 2;
			}
			// sEventDetails is always empty, so every PerformTask hook and the screen's
			// PerformTask get "".
			string sControlID = args[0], sEventName = args[1], sTabName = args[2], sEventDetails = "";
			// The task and service names are derived from the arguments: "btnSave click tab1"
			// gives "btnSave_click" for both. sTargetURL can stay unassigned because every call
			// that passes it uses out, which assigns it before Show reads it.
			string sTaskName = sControlID + "_" + sEventName, sServiceName = sTaskName, sTargetURL;
			// Fixed sample values. The same variables are passed by ref to every hook that takes
			// them, so a change one hook makes is seen by each later hook, by the screen calls and
			// in every printed line after it.
			string sLinkID = "link1", sDataItemName = "item1", sValue = "value1", sContextName = "name1", sVariable = "var1";
			long nInstance = 1;
			// Declared as object because SetContextValue_Start takes ref object, and a ref
			// argument must have exactly the parameter's type; a string variable would not compile
			// there.
			object sContextValue = "context value";
			bool bServiceResult = true;

			// One instance serves as the screen (IILBO), the callout (IIlboCallOut) and the
			// context (IContext), so whatever a hook sets on it is visible to the screen calls
			// that follow.
			samntstlocmain oCallOutClass = new samntstlocmain();
			IILBO oIlbo = oCallOutClass;
			IIlboCallOut oCallOut = oCallOutClass;
			// The context dictionary is passed by ref to most hooks, and Text prints only its
			// entry count, so a hook's additions show up as a changed count. A hook may also
			// replace it, or set it to null, and every later hook then gets that value instead.
			Dictionary<string, object> htContext = new Dictionary<string, object>();
			// Kept as its concrete type so that its Messages list can be read after the run.
			SessionManager oSessionManager = new SessionManager();
			ISessionManager ISManager = oSessionManager;
			IContext ISMContext = oCallOutClass;
			// GetMessageObject returns the manager itself, so IMsg and oSessionManager are the
			// same object and an AddMessage through IMsg lands in Messages. IMsg is read once,
			// here, and is not refreshed if a hook later replaces ISManager.
			IMessage IMsg = ISManager.GetMessageObject();
			// These stay null unless a hook assigns them through its ref parameter; ar is null for
			// every asynchronous End hook up to EndExecuteService_End.
			IScreenObjectLauncher IHandler = null;
			IDataBroker IDBroker = null;
			VWRequestState oReqState = new VWRequestState();
			IAsyncResult ar = null;
			// Prints as <screen tabname="tab1" /> for tab "tab1". It is declared as XmlElement for
			// SetAttribute, and a second variable of type XmlNode is needed because the hooks take
			// ref XmlNode.
			XmlElement nodeScreen = new XmlDocument().CreateElement("screen");
			nodeScreen.SetAttribute("tabname", sTabName);
			XmlNode nodeScreenInfo = nodeScreen;

			// Construction
			Show("Constructor_Start", oCallOut.Constructor_Start(ref htContext), htContext);
			// A void hook is called as its own statement and reported with the Void marker,
			// because a void call cannot be an argument to Show.
			oCallOut.InitializeControls_Start(ref htContext); Show("InitializeControls_Start", Void, htContext);
			oCallOut.InitializeControls_End(ref htContext); Show("InitializeControls_End", Void, htContext);
			Show("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContext), htContext);
			oCallOut.AddViewInfo_Start(ref htContext); Show("AddViewInfo_Start", Void, htContext);
			// ISManager and ISMContext go by ref, so a hook may swap them, and the swapped objects
			// are what later hooks receive and what is printed.
			oCallOut.AddViewInfo_After_Context(ref htContext, ref ISManager, ref ISMContext); Show("AddViewInfo_After_Context", Void, htContext, ISManager, ISMContext);
			oCallOut.AddViewInfo_End(ref htContext, ref ISManager, ref ISMContext); Show("AddViewInfo_End", Void, htContext, ISManager, ISMContext);
			Show("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContext), htContext);
			Show("Constructor_End", oCallOut.Constructor_End(ref htContext), htContext);

			// Control setup and controls
			oCallOut.ResetControls_Start(ref htContext); Show("ResetControls_Start", Void, htContext);
			// The screen calls take plain values rather than refs, so their lines show only a
			// result, or "void".
			oIlbo.ResetControls(); Show("IILBO.ResetControls", Void);
			oCallOut.ResetControls_End(ref htContext); Show("ResetControls_End", Void, htContext);
			// The hook's returned control is printed but is not acted on: the screen's GetControl
			// still runs with sControlID as the hook left it. Nothing in this run skips a stage
			// because a hook returned false or null.
			Show("GetControl_Start", oCallOut.GetControl_Start(ref htContext, ref sControlID), htContext, sControlID);
			Show("IILBO.GetControl", oIlbo.GetControl(sControlID));
			Show("GetControl_End", oCallOut.GetControl_End(ref htContext, ref sControlID), htContext, sControlID);

			// Data items
			oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContext); Show("SetDataItem_Start", Void, sLinkID, sDataItemName, nInstance, sValue, htContext);
			oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue); Show("IILBO.SetDataItem", Void);
			oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContext); Show("SetDataItem_End", Void, sLinkID, sDataItemName, nInstance, sValue, htContext);
			Show("GetDataItem_Start", oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContext), sLinkID, sDataItemName, nInstance, htContext);
			Show("IILBO.GetDataItem", oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
			Show("GetDataItem_End", oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContext), sLinkID, sDataItemName, nInstance, htContext);
			Show("GetDataItemInstances_Start", oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContext), sLinkID, sDataItemName, htContext);
			Show("IILBO.GetDataItemInstances", oIlbo.GetDataItemInstances(sLinkID, sDataItemName));
			Show("GetDataItemInstances_End", oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContext), sLinkID, sDataItemName, htContext);

			// Context values and variables
			oCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContext); Show("SetContextValue_Start", Void, sContextName, sContextValue, htContext);
			oIlbo.SetContextValue(sContextName, sContextValue); Show("IILBO.SetContextValue", Void);
			oCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htContext); Show("SetContextValue_End", Void, sContextName, sContextValue, htContext);
			Show("GetContextValue_Start", oCallOut.GetContextValue_Start(ref sContextName, ref htContext), sContextName, htContext);
			Show("IILBO.GetContextValue", oIlbo.GetContextValue(sContextName));
			Show("GetContextValue_End", oCallOut.GetContextValue_End(ref sContextName, ref htContext), sContextName, htContext);
			// GetVariable has a single hook, with no Start/End pair and no error handler.
			Show("GetVariable", oCallOut.GetVariable(ref sVariable, ref htContext), sVariable, htContext);
			Show("IILBO.GetVariable", oIlbo.GetVariable(sVariable));

			// Pre-processing
			Show("PreProcess1_Start", oCallOut.PreProcess1_Start(ref htContext), htContext);
			Show("IILBO.PreProcess1", oIlbo.PreProcess1());
			Show("PreProcess1_End", oCallOut.PreProcess1_End(ref htContext), htContext);
			Show("PreProcess2_Start", oCallOut.PreProcess2_Start(ref htContext), htContext);
			Show("IILBO.PreProcess2", oIlbo.PreProcess2());
			// The After_ExecuteService hook comes between the screen's PreProcess2 and
			// PreProcess2_End.
			Show("PreProcess2_After_ExecuteService", oCallOut.PreProcess2_After_ExecuteService(ref htContext), htContext);
			Show("PreProcess2_End", oCallOut.PreProcess2_End(ref htContext), htContext);
			Show("PreProcess3_Start", oCallOut.PreProcess3_Start(ref htContext), htContext);
			Show("IILBO.PreProcess3", oIlbo.PreProcess3());
			Show("PreProcess3_After_ExecuteService", oCallOut.PreProcess3_After_ExecuteService(ref htContext), htContext);
			Show("PreProcess3_End", oCallOut.PreProcess3_End(ref htContext), htContext);

			// The task, synchronously, with the service call between its stages
			Show("PerformTask_Start", oCallOut.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContext), sTargetURL, htContext);
			Show("PerformTask_After_Context", oCallOut.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL, htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			Show("PerformTask_Before_ExecuteService", oCallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL, htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			// ExecuteService_Start and _End run back to back with nothing between them;
			// sServiceName starts equal to the task name.
			Show("ExecuteService_Start", oCallOut.ExecuteService_Start(ref sServiceName), sServiceName);
			Show("ExecuteService_End", oCallOut.ExecuteService_End(ref sServiceName), sServiceName);
			// bServiceResult starts true and goes by ref, so a value set here is what
			// PerformTask_End receives.
			Show("PerformTask_After_ExecuteService", oCallOut.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL, htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			Show("PerformTask_End", oCallOut.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL, htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			// The screen's PerformTask runs once, after all of its hooks rather than between them.
			Show("IILBO.PerformTask", oIlbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sTargetURL);

			// The same task through the asynchronous hooks
			Show("BeginPerformTask_Start", oCallOut.BeginPerformTask_Start(null, oReqState, ref htContext), htContext);
			Show("BeginPerformTask_After_Context", oCallOut.BeginPerformTask_After_Context(null, oReqState, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			Show("BeginPerformTask_Before_ExecuteService", oCallOut.BeginPerformTask_Before_ExecuteService(null, oReqState, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			// This hook takes no ref arguments, so only its result is printed.
			Show("BeginExecuteService_Start", oCallOut.BeginExecuteService_Start(null, oReqState));
			Show("BeginPerformTask_After_ExecuteService", oCallOut.BeginPerformTask_After_ExecuteService(null, oReqState, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			Show("BeginPerformTask_End", oCallOut.BeginPerformTask_End(null, oReqState, ref htContext), htContext);
			Show("EndPerformTask_Start", oCallOut.EndPerformTask_Start(ar));
			Show("EndPerformTask_After_Context", oCallOut.EndPerformTask_After_Context(ar, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker);
			// ar goes by ref here, so if this hook assigns it, the two End hooks after it and the
			// error handlers receive that value rather than null.
			Show("EndExecuteService_End", oCallOut.EndExecuteService_End(ref ar), ar);
			Show("EndPerformTask_After_ExecuteService", oCallOut.EndPerformTask_After_ExecuteService(ar, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);
			Show("EndPerformTask_End", oCallOut.EndPerformTask_End(ar, ref htContext, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), htContext, ISMContext, ISManager, IMsg, IHandler, IDBroker, bServiceResult);

			// Screen and task data for the tab
			oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContext); Show("GetScreenData_Start", Void, sTabName, nodeScreenInfo, htContext);
			oIlbo.GetScreenData(sTabName, nodeScreenInfo); Show("IILBO.GetScreenData", Void);
			oCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContext); Show("GetScreenData_End", Void, sTabName, nodeScreenInfo, htContext);
			oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContext); Show("UpdateScreenData_Start", Void, sTabName, nodeScreenInfo, htContext);
			oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContext); Show("UpdateScreenData_Inside_SelectCase_TabName", Void, sTabName, nodeScreenInfo, htContext);
			oIlbo.UpdateScreenData(sTabName, nodeScreenInfo); Show("IILBO.UpdateScreenData", Void);
			oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContext); Show("UpdateScreenData_End", Void, sTabName, nodeScreenInfo, htContext);
			// The task data hooks take no context dictionary; sTaskName is still the one derived
			// from the arguments, unless an earlier hook changed it.
			oCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo); Show("GetTaskData_Start", Void, sTabName, sTaskName, nodeScreenInfo);
			oIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo); Show("IILBO.GetTaskData", Void);
			oCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo); Show("GetTaskData_End", Void, sTabName, sTaskName, nodeScreenInfo);
			Show("GetDisplayURL_Start", oCallOut.GetDisplayURL_Start(ref sTabName), sTabName);
			Show("IILBO.GetDisplayURL", oIlbo.GetDisplayURL(sTabName));
			Show("GetDisplayURL_End", oCallOut.GetDisplayURL_End(ref sTabName), sTabName);

			// The error path: each error handler with the exception a failed stage would carry
			Exception ex = new Exception("stage failed");
			// The handlers are called one after another although no stage has failed; each line
			// shows the exception through its message.
			oCallOut.InitializeControls_ErrHdlr(ref htContext, ref ex); Show("InitializeControls_ErrHdlr", Void, htContext, ex);
			oCallOut.ResetControls_ErrHdlr(ref htContext, ref ex); Show("ResetControls_ErrHdlr", Void, htContext, ex);
			oCallOut.AddViewInfo_ErrHdlr(ref htContext, ref ISManager, ref ISMContext, ref ex); Show("AddViewInfo_ErrHdlr", Void, htContext, ISManager, ISMContext, ex);
			Show("GetControl_ErrHdlr", oCallOut.GetControl_ErrHdlr(ref htContext, ref sControlID, ref ex), htContext, sControlID, ex);
			oCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContext, ref ex); Show("SetDataItem_ErrHdlr", Void, sLinkID, sDataItemName, nInstance, sValue, htContext, ex);
			Show("GetDataItem_ErrHdlr", oCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContext, ref ex), sLinkID, sDataItemName, nInstance, htContext, ex);
			Show("GetDataItemInstances_ErrHdlr", oCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContext, ref ex), sLinkID, sDataItemName, htContext, ex);
			oCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContext, ref ex); Show("SetContextValue_ErrHdlr", Void, sContextName, sContextValue, htContext, ex);
			Show("GetContextValue_ErrHdlr", oCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htContext, ref ex), sContextName, htContext, ex);
			Show("PreProcess1_ErrHdlr", oCallOut.PreProcess1_ErrHdlr(ref htContext, ref ex), htContext, ex);
			Show("PreProcess2_ErrHdlr", oCallOut.PreProcess2_ErrHdlr(ref htContext, ref ex), htContext, ex);
			Show("PreProcess3_ErrHdlr", oCallOut.PreProcess3_ErrHdlr(ref htContext, ref ex), htContext, ex);
			// This handler also assigns sTargetURL through out.
			Show("PerformTask_ErrHdlr", oCallOut.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContext, ref ex), sTargetURL, htContext, ex);
			Show("ExecuteService_ErrHdlr", oCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref ex), sServiceName, ex);
			Show("BeginPerformTask_ErrHdlr", oCallOut.BeginPerformTask_ErrHdlr(null, oReqState, ref htContext, ref ex), htContext, ex);
			Show("BeginExecuteService_ErrHdlr", oCallOut.BeginExecuteService_ErrHdlr(null, oReqState, ref ex), ex);
			Show("EndExecuteService_ErrHdlr", oCallOut.EndExecuteService_ErrHdlr(ref ar, ref ex), ar, ex);
			Show("EndPerformTask_ErrHdlr", oCallOut.EndPerformTask_ErrHdlr(ar, ref htContext, ref ex), htContext, ex);
			oCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContext, ref ex); Show("GetScreenData_ErrHdlr", Void, sTabName, nodeScreenInfo, htContext, ex);
			oCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContext, ref ex); Show("UpdateScreenData_ErrHdlr", Void, sTabName, nodeScreenInfo, htContext, ex);
			oCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref ex); Show("GetTaskData_ErrHdlr", Void, sTabName, sTaskName, nodeScreenInfo, ex);
			Show("GetDisplayURL_ErrHdlr", oCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref ex), sTabName, ex);

			// The failure record, first with no HTTP context, then with a session holding the session manager
			oCallOutClass.FillMessageObject("samntstlocmain : PerformTask()", "ILBO0009", ex.Message); Show("FillMessageObject (no HttpContext)", Void);
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			// Attaches a session so that HttpContext.Current.Session is not null. The arguments
			// give id "session1", no items, a 20-minute timeout, a new session, cookie mode,
			// in-process state and read-write access.
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("session1", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			// The key "SessionManager" holds the same object whose Messages are printed below, so
			// a message added through the manager read back from this key is counted there.
			HttpContext.Current.Session["SessionManager"] = oSessionManager;
			oCallOutClass.FillMessageObject("samntstlocmain : PerformTask()", "ILBO0009", ex.Message); Show("FillMessageObject (session)", Void);

			// The count covers messages from both FillMessageObject calls and any that a hook
			// added through IMsg.
			Console.WriteLine("Messages in the session manager: " + oSessionManager.Messages.Count);
			// Each message prints as five quoted strings in AddMessage's order: number, message,
			// method, details, severity.
			foreach (string[] aMessage in oSessionManager.Messages)
				Console.WriteLine("  " + string.Join(", ", aMessage.Select(Text)));
			return 0;
		}

		// Stands for the result of a hook that returns nothing.
		static readonly object Void = new object();

		/// <summary>
		/// Prints "hook -&gt; result | refs", for example GetVariable -&gt; null | "var1",
		/// context(0). Void is compared by reference, so only the marker prints "void", while a
		/// hook returning null prints "null". With no ref values, the " | " part is left off.
		/// </summary>
		static void Show(string sHook, object oResult, params object[] aRefs)
		{
			Console.WriteLine(sHook + " -> " + (oResult == Void ? "void" : Text(oResult))
				+ (aRefs.Length > 0 ? " | " + string.Join(", ", aRefs.Select(Text)) : ""));
		}

		/// <summary>
		/// Checks run in order and the first match wins: null, strings (quoted), XML nodes
		/// (OuterXml), exceptions (message), the context dictionary (count), and bool or long
		/// (ToString, such as "True" or "1"). Anything else prints its runtime type name, so
		/// ISManager prints "SessionManager" and a Dictionary with other type arguments prints its
		/// type name.
		/// </summary>
		static string Text(object o)
		{
			// Null is handled first so that GetType, at the end, is never called on null.
			if (o == null) return "null";
			if (o is string) return "\"" + o + "\"";
			if (o is XmlNode) return ((XmlNode)o).OuterXml;
			if (o is Exception) return "Exception(\"" + ((Exception)o).Message + "\")";
			if (o is Dictionary<string, object>) return "context(" + ((Dictionary<string, object>)o).Count + ")";
			if (o is bool || o is long) return o.ToString();
			return o.GetType().Name;
		}
	}
}
