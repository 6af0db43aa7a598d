using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Web;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace samntstloc_
{
	/// <summary>
	/// Declares no fields, so an instance keeps nothing between calls; the only outside state it
	/// reads is the HTTP session inside FillMessageObject, which needs HttpContext.Current to be
	/// set for a request.
	/// </summary>
	public class samntstlocmain : IILBO, IContext, IIlboCallOut
	{
		#region IILBO Members

		/// <summary>
		/// Returns null for every control id, so this screen hands the host no control object;
		/// sControlID is read only when the error label is built.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
				return null;
            }
			catch(Exception err)
			{
				// The label names the method and quotes its argument; for sControlID "btnOk" it
				// reads ep_ui_prf : GetControl(sControlID = "btnOk"), posted under error number
				// ILBO0004.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				// Wrapping in a new Exception keeps err's message text, and the original
				// exception, with its own stack trace, stays reachable as InnerException of the
				// one that is thrown.
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns an empty string rather than null for any link, data item and instance number, so
		/// a caller can concatenate or compare the result without a null check.
		/// </summary>
		public string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				// nInstance is a long and is appended in decimal without quotes; link "L1", item
				// "code" and instance 3 give sLinkID = "L1", sDataItemName = "code", nInstance = 3
				// inside the label.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Discards sValue and stores nothing, so a later GetDataItem for the same link, item and
		/// instance still returns an empty string.
		/// </summary>
		public void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
		{
			try
			{
            }
			catch(Exception err)
			{
				// String concatenation turns a null sValue into an empty string, so a null value
				// appears in the label as sValue = "" instead of raising an error.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Neither the tab name nor the screen XML is read, and nodeScreenInfo is not changed.
		/// </summary>
		public void UpdateScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
            }
			catch(Exception err)
			{
				// OuterXml serialises the node with its own tags and all descendants, so the label
				// can grow as large as the screen XML; reading it also requires a non-null node at
				// this point.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns null for every variable name; no IGlobalVariable is created or looked up.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Reports success for any control, event name and event details without running a task,
		/// and hands back an empty target URL.
		/// </summary>
		public bool PerformTask(string sControlID,string sEventName,string sEventDetails,out string sTargetURL)
		{
			// An out parameter must be assigned before the method returns normally; setting it
			// ahead of the try covers the return inside it.
			sTargetURL = "";
			try
			{
                return true;
            }
			catch(Exception err)
			{
				// Unlike the staged PerformTask hooks further down, which return false from their
				// catch, this handler posts under ILBO0009 and then rethrows.
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Reports exactly one instance for any link and data item, so a caller looping from the
		/// first instance up to this count makes a single pass.
		/// </summary>
		public long GetDataItemInstances(string sLinkID,string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns true with no checks and reads no state.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				// Posts under ILBO0011; the two other preprocess members use ILBO0012 and
				// ILBO0013, so the number alone tells which of them failed.
				FillMessageObject("ep_ui_prf : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns true unconditionally, in the same way as PreProcess1.
		/// </summary>
		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns true unconditionally; no screen data is checked or prepared.
		/// </summary>
		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Does nothing, since this class keeps no control values that could be reset.
		/// </summary>
		public void ResetControls()
		{
			try
			{
            }
			catch(Exception err)
			{
                // Uses ILBO0002, the same number the ResetControls_Start, _End and _ErrHdlr hooks
                // use further down.
                FillMessageObject("ep_ui_prf : ResetControls()","ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Leaves nodeScreenInfo untouched, so the XML the caller passes in comes back exactly as
		/// it was sent.
		/// </summary>
		public void GetScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
            }
			catch(Exception err)
			{
				// The label quotes the full serialised node after the tab name, giving sTabName =
				// "...", nodeScreenInfo = "<...>", posted under ILBO0016.
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo for any tab or task name; both names are read only by the
		/// error label.
		/// </summary>
		public void GetTaskData(string sTabName,string sTaskName,System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml  + "\" )","ILBO0017", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns an empty string for every tab name, so no display URL is supplied.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Ignores both the name and the value; nothing is kept, so GetContextValue does not
		/// reflect what was set here.
		/// </summary>
		public void SetContextValue(string sContextName,object sContextValue)
		{
			try
			{
            }
			catch(Exception err)
			{
				// sContextValue is an object, so concatenation calls its ToString: a boxed 42
				// shows as sContextValue = 42) and null shows as nothing after the equals sign.
				// The value is not quoted, unlike the string arguments.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Returns a boxed true for every context name, independent of any SetContextValue call;
		/// the GetContextValue_ hooks below return null instead, so a caller must not assume the
		/// two agree.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}
		#endregion

		/// <summary>
		/// Constructor stage hooks return true and leave the context items as passed; because the
		/// dictionary is passed by ref, a hook could replace the caller's reference outright, but
		/// none here does.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				// Constructor hooks rethrow without calling FillMessageObject, so a failure in
				// them posts no entry to the session's message object.
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Same as the Dictionary overload above, for callers that hold their context items in a
		/// non-generic Hashtable.
		/// </summary>
		public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Stage hook for after the view information is added; returns true with the dictionary
		/// unchanged.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				// Only wraps and rethrows, with no posted message, as in the other Constructor
				// hooks.
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable twin of the hook above, with the same body.
		/// </summary>
		public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Stage hook for after controls are initialised; it returns true and reads nothing from
		/// the context items.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable twin of Constructor_After_InitializeControls, identical in behaviour.
		/// </summary>
		public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Final constructor stage; returning true here is the last of the four Constructor hooks
		/// on the Dictionary side.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable version of Constructor_End; all eight Constructor hooks have this same single
		/// return.
		/// </summary>
		public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Empty start hook for control initialisation; the context items arrive by ref but are
		/// neither read nor replaced.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                // Start, End and ErrHdlr of this stage all post the same label and ILBO0001, so a
                // posted message does not say which stage failed.
                FillMessageObject("samntstlocmain : InitializeControls()","ILBO0001", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of InitializeControls_Start with the same empty body.
		/// </summary>
		public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : InitializeControls()","ILBO0001", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Empty end hook for control initialisation.
		/// </summary>
		public void InitializeControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : InitializeControls()","ILBO0001", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of InitializeControls_End.
		/// </summary>
		public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : InitializeControls()","ILBO0001", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Receives the exception by ref, so a handler could swap or clear what is reported upward;
		/// this one leaves exx unchanged.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : InitializeControls()","ILBO0001", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of the error hook; exx is left as received.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : InitializeControls()", "ILBO0001", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Empty start hook for resetting controls; ILBO0002 in its catch matches the interface
		/// ResetControls.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ResetControls()", "ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of ResetControls_Start.
		/// </summary>
		public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ResetControls()","ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Empty end hook for resetting controls.
		/// </summary>
		public void ResetControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ResetControls()","ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of ResetControls_End, same label and number.
		/// </summary>
		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ResetControls()","ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for resetting controls; the exx it receives by ref is not inspected or
		/// changed.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ResetControls()","ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of ResetControls_ErrHdlr.
		/// </summary>
		public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ResetControls()","ILBO0002", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Empty start hook for adding view information; all AddViewInfo hooks post under ILBO0003.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of AddViewInfo_Start.
		/// </summary>
		public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Receives the session manager and context by ref as well as the context items; none of
		/// the three is read or reassigned here.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager,ref IContext ISMContext)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of AddViewInfo_After_Context, with the session manager and context left
		/// as passed.
		/// </summary>
		public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager,ref IContext ISMContext)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for adding view information; the ref session manager and context are available
		/// but unused.
		/// </summary>
		public void AddViewInfo_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager,ref IContext ISMContext)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of AddViewInfo_End.
		/// </summary>
		public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager,ref IContext ISMContext)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for adding view information; the exception and the session objects are all
		/// left as received.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of AddViewInfo_ErrHdlr.
		/// </summary>
		public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : AddViewInfo()","ILBO0003", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for control lookup; it returns null, and because sControlID is passed by ref,
		/// any change to it would reach the caller, though none is made.
		/// </summary>
		public IControl GetControl_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				// The hooks use the class name in the label in place of the ep_ui_prf prefix that
				// the interface members use, with the same ILBO0004.
				FillMessageObject("samntstlocmain : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetControl_Start, also returning null.
		/// </summary>
		public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for control lookup; returns null.
		/// </summary>
		public IControl GetControl_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
		{
			try
			{
                return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetControl_End.
		/// </summary>
		public IControl GetControl_End(ref System.Collections.Hashtable htContextItems,ref string sControlID)
		{
			try
			{
                return null;
			}
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for control lookup; returns null and leaves exx as passed.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID , ref Exception exx)
		{
			try
			{
                return null;
			}
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetControl_ErrHdlr, also returning null.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref string sControlID ,ref Exception exx)
		{
			try
			{
                return null;
			}
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for reading a data item; returns an empty string and leaves the ref link id,
		/// item name and instance number unchanged.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				// The label has the same shape as the interface GetDataItem label, and both are
				// posted under ILBO0005.
				FillMessageObject("samntstlocmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetDataItem_Start.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for reading a data item; returns an empty string.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetDataItem_End.
		/// </summary>
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for reading a data item; returns an empty string rather than null and does
		/// not touch exx.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetDataItem_ErrHdlr.
		/// </summary>
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for counting instances; returns 1, matching the interface
		/// GetDataItemInstances.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetDataItemInstances_Start.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for counting instances; also returns 1.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetDataItemInstances_End.
		/// </summary>
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for counting instances; still reports one instance.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetDataItemInstances_ErrHdlr.
		/// </summary>
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for writing a data item; every argument, including sValue, is by ref and left
		/// unchanged, so nothing is stored.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                // Posts under ILBO0007, the same number as the interface SetDataItem.
                FillMessageObject("samntstlocmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of SetDataItem_Start.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for writing a data item, with an empty body.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of SetDataItem_End.
		/// </summary>
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for writing a data item; the exception parameter here is named ex rather than
		/// exx and is not used.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems,ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of SetDataItem_ErrHdlr.
		/// </summary>
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems,ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Overloads the interface GetVariable by taking ref arguments plus the context items; like
		/// it, returns null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of the ref overload, also returning null.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for a task; returns true and clears sTargetURL, and a failure returns false
		/// instead of throwing.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			// Assigned first so that both the return true in the try and the return false in the
			// catch leave the out parameter set.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				// Returning false posts the error but lets the caller go on without an exception;
				// this differs from the interface PerformTask, which rethrows.
				return false;
			}
		}

		/// <summary>
		/// Hashtable form of PerformTask_Start, with the same false-on-failure catch.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Runs with the context, session manager, message object, screen launcher and data broker
		/// by ref; none is read or replaced, and the hook returns true.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Hashtable form of PerformTask_After_Context.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Hook placed before the service call, taking the same set of ref objects; it returns true
		/// and clears the target URL.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Hashtable form of PerformTask_Before_ExecuteService.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Also receives bServiceResult by ref, so it could overwrite the outcome passed in; here
		/// the flag is left as it came and true is returned.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Hashtable form of PerformTask_After_ExecuteService, with bServiceResult untouched.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Last task stage; returns true with an empty target URL and bServiceResult unchanged.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Hashtable form of PerformTask_End.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,  ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Error hook for a task; it returns true even though it runs for a failure, and ex is not
		/// inspected.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Hashtable form of PerformTask_ErrHdlr, which also returns true.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails+ "\")","ILBO0009", err.Message);
				return false;
			}
		}

		/// <summary>
		/// Start hook for updating screen data; the ref tab name and node are left as passed.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                // All UpdateScreenData hooks post under ILBO0010 and read nodeScreenInfo.OuterXml
                // for the label.
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of UpdateScreenData_Start.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hook named for the branch that selects by tab name; it has an empty body and does no tab
		/// selection.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of UpdateScreenData_Inside_SelectCase_TabName.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for updating screen data, with an empty body.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of UpdateScreenData_End.
		/// </summary>
		public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for updating screen data; ex is left as received.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of UpdateScreenData_ErrHdlr.
		/// </summary>
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for the first preprocess step; returns true.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess1_Start.
		/// </summary>
		public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for the first preprocess step; returns true.
		/// </summary>
		public bool PreProcess1_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess1_End.
		/// </summary>
		public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for the first preprocess step; it returns true and leaves ex as passed.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess1_ErrHdlr.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for the second preprocess step; posts under ILBO0012 on failure.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess2_Start.
		/// </summary>
		public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hook for after a service call within the second preprocess step; it returns true, and
		/// its catch posts the PreProcess1() label with ILBO0011.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess2_After_ExecuteService, with the same label and number in
		/// its catch.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for the second preprocess step; returns true.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess2_End.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for the second preprocess step; it returns true.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess2_ErrHdlr.
		/// </summary>
		public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess2()","ILBO0012", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for the third preprocess step; posts under ILBO0013 on failure.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess3_Start.
		/// </summary>
		public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hook for after a service call within the third preprocess step; returns true, and its
		/// catch posts the PreProcess1() label with ILBO0011.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess3_After_ExecuteService.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess1()","ILBO0011", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for the third preprocess step; returns true.
		/// </summary>
		public bool PreProcess3_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess3_End.
		/// </summary>
		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for the third preprocess step; returns true without reading ex.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of PreProcess3_ErrHdlr.
		/// </summary>
		public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : PreProcess3()","ILBO0013", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for reading a context value; returns null, unlike the interface
		/// GetContextValue, which returns true.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetContextValue_Start, also returning null.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for reading a context value; returns null.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetContextValue_End.
		/// </summary>
		public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for reading a context value; returns null and leaves ex as received.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetContextValue_ErrHdlr.
		/// </summary>
		public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for setting a context value; the value arrives by ref as an object and is
		/// neither stored nor replaced.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                // As in the interface SetContextValue, the value is appended through ToString
                // without quotes, under ILBO0015.
                FillMessageObject("samntstlocmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of SetContextValue_Start.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for setting a context value, with an empty body.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of SetContextValue_End.
		/// </summary>
		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for setting a context value; the exception is not inspected.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of SetContextValue_ErrHdlr.
		/// </summary>
		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems,ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for gathering screen data; nodeScreenInfo is passed by ref but keeps the same
		/// node and content.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
				// All GetScreenData hooks post under ILBO0016 with the quoted tab name and the
				// serialised node.
				FillMessageObject("samntstlocmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetScreenData_Start.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for gathering screen data, with an empty body.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetScreenData_End.
		/// </summary>
		public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for gathering screen data; ex is left unchanged.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Hashtable form of GetScreenData_ErrHdlr.
		/// </summary>
		public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Unlike most hooks, the GetTaskData hooks take no context items and so come as a single
		/// overload each.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
            }
			catch(Exception err)
			{
				// Posts under ILBO0017 with the tab name, the task name and the serialised node,
				// in that order.
				FillMessageObject("samntstlocmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml  + "\" )","ILBO0017", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for task data; it adds nothing to the node.
		/// </summary>
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml  + "\" )","ILBO0017", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for task data; ex is not read.
		/// </summary>
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{
            }
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml  + "\" )","ILBO0017", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook for the display URL; like the other GetDisplayURL hooks it takes only the tab
		/// name and returns an empty string.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				// Posts under ILBO0018, matching the interface GetDisplayURL.
				FillMessageObject("samntstlocmain : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook for the display URL; returns an empty string.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook for the display URL; returns an empty string and leaves ex alone.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
				return "";
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Start hook around a service call; it returns true for any service name and calls no
		/// service.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				// ILBO0019 is used only by the ExecuteService hooks, with the service name quoted
				// in the label.
				FillMessageObject("samntstlocmain : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// End hook around a service call; returns true.
		/// </summary>
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
				FillMessageObject("samntstlocmain : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Error hook around a service call; it returns true, so a caller that treats true as
		/// success sees no failure from this hook.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception err)
			{
                FillMessageObject("samntstlocmain : ExecuteService(sServiceName = \"" + sServiceName + "\")","ILBO0019", err.Message);
				throw new Exception(err.Message , err);
			}
		}

		/// <summary>
		/// Every catch above that posts a message does so through this method; it swallows its own
		/// failures, so a caller's rethrow or return false still runs even when no message can be
		/// posted.
		/// </summary>
		public void FillMessageObject(string sMethod,string sErrNumber, string sErrMessage)
		{
			try
			{
				// Reads the session manager stored under the key SessionManager; if
				// HttpContext.Current or its Session is null, or the key is absent so the cast
				// yields null, the next line throws and the empty catch below absorbs it.
				ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
				// The message object comes from the session manager each time, so messages posted
				// during one request collect in that session's object.
				IMessage IMsg = ISManager.GetMessageObject();
				// Passes the error number, the message text and the method label, with an empty
				// string and "5" as the last two arguments; the same two values go with every
				// posted message.
				IMsg.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The asynchronous task hooks have no try block and so never call FillMessageObject; this
		/// one returns true and leaves the callback, request state and context items unused.
		/// </summary>
		public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			return true;
		}

		/// <summary>
		/// Returns true; cb and reqState are not stored, so nothing is scheduled for later.
		/// </summary>
		public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
		{
			return true;
		}

		/// <summary>
		/// Returns true without reading the IAsyncResult.
		/// </summary>
		public bool EndPerformTask_Start(IAsyncResult ar)
		{
			return true;
		}

		/// <summary>
		/// Takes the same ref objects as the synchronous PerformTask_End plus the async result;
		/// returns true and changes none of them, including bServiceResult.
		/// </summary>
		public bool EndPerformTask_End(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			return true;
		}

		/// <summary>
		/// Returns true; the context, session manager and other ref objects are left as passed.
		/// </summary>
		public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			return true;
		}

		/// <summary>
		/// Returns true before any service call would be made; none of the ref objects is touched.
		/// </summary>
		public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			return true;
		}

		/// <summary>
		/// Returns true and leaves bServiceResult as received.
		/// </summary>
		public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			return true;
		}

		/// <summary>
		/// Error hook for the end of an asynchronous task; returns true without reading ex.
		/// </summary>
		public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			return true;
		}

		/// <summary>
		/// Returns true; the async result and the ref objects are unused.
		/// </summary>
		public bool EndPerformTask_After_Context(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			return true;
		}

		/// <summary>
		/// Error hook for the start of an asynchronous task; returns true.
		/// </summary>
		public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
		{
			return true;
		}

		/// <summary>
		/// Returns true; no service is started and cb is never invoked.
		/// </summary>
		public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
		{
			return true;
		}

		/// <summary>
		/// Returns true; the async result passed by ref is not replaced.
		/// </summary>
		public bool EndExecuteService_End(ref IAsyncResult ar)
		{
			return true;
		}

		/// <summary>
		/// Error hook for starting an asynchronous service; ex is left as received.
		/// </summary>
		public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
		{
			return true;
		}

		/// <summary>
		/// Error hook for ending an asynchronous service; it returns true.
		/// </summary>
		public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
		{
			return true;
		}

		/// <summary>
		/// Unlike the other asynchronous task hooks, this one also receives bServiceResult by ref;
		/// it returns true and leaves the flag unchanged.
		/// </summary>
		public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			return true;
		}
	}
}
