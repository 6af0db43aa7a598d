// Stand-in for the screen runtime's web core types, which can't be had here: only the members that
// the host calls on a screen class, or that the callout's code calls. Not the host's own code.
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
	/// <summary>The screen interface the host calls directly.</summary>
	public interface IILBO
	{
		IControl GetControl(string sControlID);
		string GetDataItem(string sLinkID,string sDataItemName,long nInstance);
		void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue);
		void UpdateScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo);
		IGlobalVariable GetVariable(string sVariable);
		bool PerformTask(string sControlID,string sEventName,string sEventDetails,out string sTargetURL);
		long GetDataItemInstances(string sLinkID,string sDataItemName);
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		void ResetControls();
		void GetScreenData(string sTabName,System.Xml.XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName,string sTaskName,System.Xml.XmlNode nodeScreenInfo);
		string GetDisplayURL(string sTabName);
		void SetContextValue(string sContextName,object sContextValue);
		object GetContextValue(string sContextName);
	}

	public interface IGlobalVariable
	{
	}

	public interface IScreenObjectLauncher
	{
	}

	public interface IDataBroker
	{
	}
}
