// Stand-in for the screen runtime's session state types, which can't be had here: only the members
// that the callout calls. SessionManager is the stand-in host's session manager; it keeps every
// message added to it so that a caller can read them back.
using System.Collections.Generic;

namespace Ramco.VW.RT.State
{
	public interface IContext
	{
	}

	public interface IMessage
	{
		void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetails, string sSeverity);
	}

	public interface ISessionManager
	{
		IMessage GetMessageObject();
	}

	public class VWRequestState
	{
	}

	public class SessionManager : ISessionManager, IMessage
	{
		/// <summary>Each added message as its five strings, in the order AddMessage takes them.</summary>
		public List<string[]> Messages = new List<string[]>();

		public IMessage GetMessageObject()
		{
			return this;
		}

		public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetails, string sSeverity)
		{
			Messages.Add(new string[] { sErrNumber, sErrMessage, sMethod, sDetails, sSeverity });
		}
	}
}
