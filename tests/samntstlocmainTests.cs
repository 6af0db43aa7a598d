/*
 * Drives samntstlocmain through the IILBO and IIlboCallOut interfaces and checks what each hook
 * gives back and whether it leaves its ref arguments as they were passed. The fields hold one
 * shared set of arguments, and xUnit builds a new instance of the class for each test, so no test
 * sees another's changes. Two tests set HttpContext.Current with a session to check where
 * FillMessageObject records a failure. A reflection test pairs every Hashtable overload with its
 * Dictionary twin and compares their results and their arguments after the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using samntstloc_;
using Xunit;

namespace samntstloc_tests
{
	/// <summary>
	/// Calls the callout through IILBO and IIlboCallOut, as the host does, one test for each job
	/// of the callout. All in one class, so the tests that set HttpContext.Current run one at a time.
	/// </summary>
	public class samntstlocmainTests
	{
		/// <summary>
		/// The object under test. oIlbo casts this same instance, so calls through either interface
		/// reach one object.
		/// </summary>
		IIlboCallOut oCallOut = new samntstlocmain();
		Dictionary<string, object> htContext = new Dictionary<string, object>();
		/// <summary>
		/// SessionManager fills both the ISessionManager and the IMessage arguments, while oContext
		/// is a second, separate samntstlocmain.
		/// </summary>
		ISessionManager oManager = new SessionManager();
		IContext oContext = new samntstlocmain();
		IMessage oMsg = new SessionManager();
		/// <summary>
		/// Handler and broker stay null, so every hook that takes them is checked with null values.
		/// </summary>
		IScreenObjectLauncher oHandler = null;
		IDataBroker oBroker = null;
		/// <summary>
		/// Passed by ref to every error handler. Tests keep the reference beforehand so they can
		/// check that the handler did not replace it.
		/// </summary>
		Exception exx = new Exception("failed stage");
		/// <summary>
		/// Created by the document but never appended to it. Screen and task hooks get it by ref,
		/// and tests compare the reference afterwards.
		/// </summary>
		XmlNode nodeScreen = new XmlDocument().CreateElement("screen");

		/// <summary>
		/// The cast throws InvalidCastException if samntstlocmain stops implementing IILBO, which
		/// fails every test that uses it.
		/// </summary>
		IILBO oIlbo { get { return (IILBO)oCallOut; } }

		[Fact]
		public void ConstructionGoesOn()
		{
			// Each construction stage must return true; the stages are called one after another on
			// the same context dictionary.
			Assert.True(oCallOut.Constructor_Start(ref htContext));
			Assert.True(oCallOut.Constructor_After_AddViewInfo(ref htContext));
			Assert.True(oCallOut.Constructor_After_InitializeControls(ref htContext));
			Assert.True(oCallOut.Constructor_End(ref htContext));
		}

		[Fact]
		public void ControlSetupLeavesSessionContextAndExceptionAsGiven()
		{
			// Copies of the references, taken before the calls, let Assert.Same detect a hook that
			// swaps a ref argument for a new object.
			Dictionary<string, object> htGiven = htContext;
			ISessionManager oManagerGiven = oManager;
			IContext oContextGiven = oContext;
			Exception exxGiven = exx;
			oCallOut.InitializeControls_Start(ref htContext);
			oCallOut.InitializeControls_End(ref htContext);
			oCallOut.InitializeControls_ErrHdlr(ref htContext, ref exx);
			// ResetControls on IILBO is called between the initialize and reset hooks; it is void,
			// so the test only checks that it does not throw.
			oIlbo.ResetControls();
			oCallOut.ResetControls_Start(ref htContext);
			oCallOut.ResetControls_End(ref htContext);
			oCallOut.ResetControls_ErrHdlr(ref htContext, ref exx);
			oCallOut.AddViewInfo_Start(ref htContext);
			oCallOut.AddViewInfo_After_Context(ref htContext, ref oManager, ref oContext);
			oCallOut.AddViewInfo_End(ref htContext, ref oManager, ref oContext);
			oCallOut.AddViewInfo_ErrHdlr(ref htContext, ref oManager, ref oContext, ref exx);
			Assert.Same(htGiven, htContext);
			Assert.Same(oManagerGiven, oManager);
			Assert.Same(oContextGiven, oContext);
			Assert.Same(exxGiven, exx);
		}

		[Fact]
		public void NoControlIsSupplied()
		{
			string sControlID = "btnSave";
			// Only "btnSave" is tried. The IILBO getter and all three GetControl hooks give null.
			Assert.Null(oIlbo.GetControl(sControlID));
			Assert.Null(oCallOut.GetControl_Start(ref htContext, ref sControlID));
			Assert.Null(oCallOut.GetControl_End(ref htContext, ref sControlID));
			Assert.Null(oCallOut.GetControl_ErrHdlr(ref htContext, ref sControlID, ref exx));
		}

		[Fact]
		public void DataItemsAreEmptyWithOneInstance()
		{
			string sLinkID = "link", sDataItemName = "item", sValue = "value";
			// Instance 2 is asked for although the instance count below is 1; the getters still
			// give an empty string rather than failing.
			long nInstance = 2;
			Assert.Equal("", oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
			Assert.Equal("", oCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContext));
			Assert.Equal("", oCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContext));
			Assert.Equal("", oCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContext, ref exx));
			// The data item instance count is 1 here, not 0, from the IILBO method and from all
			// three hooks.
			Assert.Equal(1, oIlbo.GetDataItemInstances(sLinkID, sDataItemName));
			Assert.Equal(1, oCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContext));
			Assert.Equal(1, oCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContext));
			Assert.Equal(1, oCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContext, ref exx));
			oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
			oCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContext);
			oCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContext);
			oCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContext, ref exx);
			// Checks that the setters left all four ref arguments alone. 2L is needed because a
			// plain 2 would box as int and not equal the boxed long.
			Assert.Equal(new object[] { "link", "item", 2L, "value" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
		}

		[Fact]
		public void ContextValueIsTrueAndVariablesAreNull()
		{
			string sContextName = "name", sVariable = "var";
			object sContextValue = new object(), sContextValueGiven = sContextValue;
			// The IILBO getter gives a boxed true, while the three GetContextValue hooks give
			// null; the test pins both behaviours.
			object oValue = oIlbo.GetContextValue(sContextName);
			Assert.IsType<bool>(oValue);
			Assert.True((bool)oValue);
			Assert.Null(oCallOut.GetContextValue_Start(ref sContextName, ref htContext));
			Assert.Null(oCallOut.GetContextValue_End(ref sContextName, ref htContext));
			Assert.Null(oCallOut.GetContextValue_ErrHdlr(ref sContextName, ref htContext, ref exx));
			oIlbo.SetContextValue(sContextName, sContextValue);
			oCallOut.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContext);
			oCallOut.SetContextValue_End(ref sContextName, ref sContextValue, ref htContext);
			oCallOut.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContext, ref exx);
			Assert.Same(sContextValueGiven, sContextValue);
			Assert.Null(oIlbo.GetVariable(sVariable));
			Assert.Null(oCallOut.GetVariable(ref sVariable, ref htContext));
		}

		[Fact]
		public void PreProcessingGoesOn()
		{
			// All three preprocessing steps return true through IILBO and through every hook,
			// including the error handlers.
			Assert.True(oIlbo.PreProcess1());
			Assert.True(oIlbo.PreProcess2());
			Assert.True(oIlbo.PreProcess3());
			Assert.True(oCallOut.PreProcess1_Start(ref htContext));
			Assert.True(oCallOut.PreProcess1_End(ref htContext));
			Assert.True(oCallOut.PreProcess1_ErrHdlr(ref htContext, ref exx));
			Assert.True(oCallOut.PreProcess2_Start(ref htContext));
			Assert.True(oCallOut.PreProcess2_After_ExecuteService(ref htContext));
			Assert.True(oCallOut.PreProcess2_End(ref htContext));
			Assert.True(oCallOut.PreProcess2_ErrHdlr(ref htContext, ref exx));
			Assert.True(oCallOut.PreProcess3_Start(ref htContext));
			Assert.True(oCallOut.PreProcess3_After_ExecuteService(ref htContext));
			Assert.True(oCallOut.PreProcess3_End(ref htContext));
			Assert.True(oCallOut.PreProcess3_ErrHdlr(ref htContext, ref exx));
		}

		[Fact]
		public void TaskGoesAheadWithoutRedirect()
		{
			// sTargetURL is an out argument, so each call must assign it. The test checks it is ""
			// after every call, meaning no redirect target.
			string sTargetURL;
			bool bServiceResult = false;
			Exception exxGiven = exx;
			Assert.True(oIlbo.PerformTask("btnSave", "click", "", out sTargetURL));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_Start("btnSave", "click", "", out sTargetURL, ref htContext));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_After_Context("btnSave", "click", "", out sTargetURL, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_Before_ExecuteService("btnSave", "click", "", out sTargetURL, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_After_ExecuteService("btnSave", "click", "", out sTargetURL, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker, ref bServiceResult));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_End("btnSave", "click", "", out sTargetURL, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker, ref bServiceResult));
			Assert.Equal("", sTargetURL);
			Assert.True(oCallOut.PerformTask_ErrHdlr("btnSave", "click", "", out sTargetURL, ref htContext, ref exx));
			Assert.Equal("", sTargetURL);
			Assert.False(bServiceResult);
			Assert.Same(exxGiven, exx);
		}

		[Fact]
		public void ServiceCallsGoOn()
		{
			string sServiceName = "svc";
			Assert.True(oCallOut.ExecuteService_Start(ref sServiceName));
			Assert.True(oCallOut.ExecuteService_End(ref sServiceName));
			Assert.True(oCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref exx));
			// The ref service name must come back unchanged after all three hooks.
			Assert.Equal("svc", sServiceName);
		}

		[Fact]
		public void AsynchronousHooksGoOn()
		{
			// A real request state is passed, while the callback and the IAsyncResult are null.
			VWRequestState oState = new VWRequestState();
			IAsyncResult ar = null;
			// Starts true and is passed by ref; this test only checks the return values, not this
			// flag.
			bool bServiceResult = true;
			Assert.True(oCallOut.BeginPerformTask_Start(null, oState, ref htContext));
			Assert.True(oCallOut.BeginPerformTask_After_Context(null, oState, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker));
			Assert.True(oCallOut.BeginPerformTask_Before_ExecuteService(null, oState, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker));
			Assert.True(oCallOut.BeginPerformTask_After_ExecuteService(null, oState, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker, ref bServiceResult));
			Assert.True(oCallOut.BeginPerformTask_End(null, oState, ref htContext));
			Assert.True(oCallOut.BeginPerformTask_ErrHdlr(null, oState, ref htContext, ref exx));
			Assert.True(oCallOut.EndPerformTask_Start(ar));
			Assert.True(oCallOut.EndPerformTask_After_Context(ar, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker));
			Assert.True(oCallOut.EndPerformTask_After_ExecuteService(ar, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker, ref bServiceResult));
			Assert.True(oCallOut.EndPerformTask_End(ar, ref htContext, ref oContext, ref oManager, ref oMsg, ref oHandler, ref oBroker, ref bServiceResult));
			Assert.True(oCallOut.EndPerformTask_ErrHdlr(ar, ref htContext, ref exx));
			Assert.True(oCallOut.BeginExecuteService_Start(null, oState));
			Assert.True(oCallOut.BeginExecuteService_ErrHdlr(null, oState, ref exx));
			Assert.True(oCallOut.EndExecuteService_End(ref ar));
			Assert.True(oCallOut.EndExecuteService_ErrHdlr(ref ar, ref exx));
		}

		[Fact]
		public void ScreenAndTaskDataLeaveTabTaskAndNodeAsGiven()
		{
			string sTabName = "main", sTaskName = "task";
			XmlNode nodeGiven = nodeScreen;
			oIlbo.GetScreenData(sTabName, nodeScreen);
			oCallOut.GetScreenData_Start(ref sTabName, ref nodeScreen, ref htContext);
			oCallOut.GetScreenData_End(ref sTabName, ref nodeScreen, ref htContext);
			oCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreen, ref htContext, ref exx);
			oIlbo.UpdateScreenData(sTabName, nodeScreen);
			oCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreen, ref htContext);
			// This hook runs between UpdateScreenData_Start and _End, as their names order them.
			oCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreen, ref htContext);
			oCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreen, ref htContext);
			oCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreen, ref htContext, ref exx);
			oIlbo.GetTaskData(sTabName, sTaskName, nodeScreen);
			oCallOut.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreen);
			oCallOut.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreen);
			oCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreen, ref exx);
			// The display URL is "" for the tab through IILBO and every hook.
			Assert.Equal("", oIlbo.GetDisplayURL(sTabName));
			Assert.Equal("", oCallOut.GetDisplayURL_Start(ref sTabName));
			Assert.Equal("", oCallOut.GetDisplayURL_End(ref sTabName));
			Assert.Equal("", oCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref exx));
			Assert.Equal("main", sTabName);
			Assert.Equal("task", sTaskName);
			Assert.Same(nodeGiven, nodeScreen);
		}

		[Fact]
		public void FailureIsRecordedInTheSessionManagerOfTheSession()
		{
			SessionManager oSessionManager = new SessionManager();
			// A bare HttpContext plus an in-process session container added by SessionStateUtility
			// makes HttpContext.Current.Session usable without a web server.
			HttpContext oHttp = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			SessionStateUtility.AddHttpSessionStateToContext(oHttp, new HttpSessionStateContainer("id", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			// The manager is stored under the key "SessionManager"; the assertion below shows
			// FillMessageObject writes to the object found there.
			oHttp.Session["SessionManager"] = oSessionManager;
			// HttpContext.Current is static, which is why these tests must not run in parallel.
			HttpContext.Current = oHttp;
			try
			{
				((samntstlocmain)oCallOut).FillMessageObject("samntstlocmain : PreProcess1()", "ILBO0011", "failed stage");
			}
			finally
			{
				// Reset in finally so a failing call cannot leave a context behind for the next
				// test, which requires it to be null.
				HttpContext.Current = null;
			}
			// Assert.Single both checks there is exactly one message and returns it. Its five
			// entries are the code, the text, the location string, an empty entry and "5".
			Assert.Equal(new[] { "ILBO0011", "failed stage", "samntstlocmain : PreProcess1()", "", "5" }, Assert.Single(oSessionManager.Messages));
		}

		[Fact]
		public void FailureWithoutHttpContextRecordsNothingAndThrowsNothing()
		{
			// Guards the precondition. The test then passes as long as FillMessageObject throws
			// nothing when there is no context.
			Assert.Null(HttpContext.Current);
			((samntstlocmain)oCallOut).FillMessageObject("samntstlocmain : PreProcess1()", "ILBO0011", "failed stage");
		}

		/// <summary>
		/// The class's own rule: both members of a pair behave the same. Each Hashtable overload is
		/// called with the same arguments as its Dictionary twin, and both give back the same.
		/// </summary>
		[Fact]
		public void EveryHashtableOverloadBehavesLikeItsDictionaryTwin()
		{
			// Every public instance method, including inherited ones, is scanned.
			MethodInfo[] aMethods = typeof(samntstlocmain).GetMethods(BindingFlags.Public | BindingFlags.Instance);
			// A method is picked if any parameter is a Hashtable, whether passed by value or by
			// ref.
			MethodInfo[] aHashtable = aMethods.Where(m => m.GetParameters().Any(p => ElementType(p) == typeof(Hashtable))).ToArray();
			// Without this check, an empty list would let the loop pass without testing anything.
			Assert.NotEmpty(aHashtable);
			foreach (MethodInfo oHashtable in aHashtable)
			{
				// Each Hashtable parameter becomes a by-ref Dictionary<string, object>, even where
				// the Hashtable was passed by value. All other parameter types are kept as they
				// are.
				Type[] aTwinTypes = oHashtable.GetParameters().Select(p => ElementType(p) == typeof(Hashtable)
					? typeof(Dictionary<string, object>).MakeByRefType() : p.ParameterType).ToArray();
				// GetMethod matches the exact types and gives null if no such overload exists,
				// which the next assert reports by name.
				MethodInfo oTwin = typeof(samntstlocmain).GetMethod(oHashtable.Name, aTwinTypes);
				Assert.True(oTwin != null, oHashtable.ToString() + " has no Dictionary twin");
				// Separate argument arrays are built for each method; Invoke writes ref and out
				// results back into its own array, so the two can be compared after the calls.
				object[] aHashtableArgs = oHashtable.GetParameters().Select(Argument).ToArray();
				object[] aTwinArgs = oTwin.GetParameters().Select(Argument).ToArray();
				// Return values must match; void methods give null from Invoke on both sides.
				Assert.Equal(oTwin.Invoke(oCallOut, aTwinArgs), oHashtable.Invoke(oCallOut, aHashtableArgs));
				for (int i = 0; i < aTwinArgs.Length; i++)
				{
					// Dictionaries are skipped because a Hashtable and a Dictionary never compare
					// equal. Other arguments must match after the calls, such as a string that
					// still holds its parameter name.
					if (!(aTwinArgs[i] is IDictionary))
						Assert.Equal(aTwinArgs[i], aHashtableArgs[i]);
				}
			}
		}

		/// <summary>
		/// Strips the by-ref wrapper, so string and ref string both read as string.
		/// </summary>
		static Type ElementType(ParameterInfo p)
		{
			return p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
		}

		/// <summary>
		/// Builds one argument for a parameter from its type. The same type always gives the same
		/// value, so both twins are called alike.
		/// </summary>
		object Argument(ParameterInfo p)
		{
			Type t = ElementType(p);
			// A string gets its own parameter name, so a hook that changed it would show up; out
			// strings start null since their value is overwritten.
			if (t == typeof(string)) return p.IsOut ? null : p.Name;
			if (t == typeof(long)) return 2L;
			if (t == typeof(bool)) return false;
			if (t == typeof(Hashtable)) return new Hashtable();
			if (t == typeof(Dictionary<string, object>)) return new Dictionary<string, object>();
			if (t == typeof(XmlNode)) return nodeScreen;
			if (t == typeof(Exception)) return exx;
			if (t == typeof(ISessionManager)) return oManager;
			if (t == typeof(IContext)) return oContext;
			if (t == typeof(IMessage)) return oMsg;
			// A plain object parameter gets the message object. Any type not listed gets null.
			if (t == typeof(object)) return oMsg;
			return null;
		}
	}
}
