// Stand-in for the screen runtime (the host that loads this screen's hook class), which can't be had
// here: the session manager that the runtime keeps in a web request's session under "SessionManager",
// and its message object, the list of messages recorded during the request.
using System.Collections.Generic;

namespace Ramco.VW.RT.State
{
    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sLevel);
    }

    /// <summary>A session's manager: it hands out the session's one message object.</summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message message = new Message();

        public IMessage GetMessageObject()
        {
            return message;
        }
    }

    /// <summary>Keeps the five values of each AddMessage call, in the order of the calls.</summary>
    public class Message : IMessage
    {
        public List<string[]> Messages { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sLevel)
        {
            Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sLevel });
        }
    }
}
