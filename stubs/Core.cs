// Stand-in for the screen runtime (the host that loads this screen's hook class), which can't be had
// here: the types of its core namespace that the hook class uses, with only the members that the
// example, which does the runtime's part, calls through them.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>How the runtime drives a screen.</summary>
    public interface IILBO
    {
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        object GetContextValue(string sContextName);
    }

    /// <summary>The hooks the runtime calls at each stage of building a screen and performing a task.</summary>
    public interface IContext
    {
        bool Constructor_Start(ref Dictionary<string, Object> htContextItems);
        void InitializeControls_Start(ref Dictionary<string, Object> htContextItems);
        void InitializeControls_End(ref Dictionary<string, Object> htContextItems);
        bool Constructor_After_InitializeControls(ref Dictionary<string, Object> htContextItems);
        void AddViewInfo_Start(ref Dictionary<string, Object> htContextItems);
        void AddViewInfo_After_Context(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
        void AddViewInfo_End(ref Dictionary<string, Object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
        bool Constructor_After_AddViewInfo(ref Dictionary<string, Object> htContextItems);
        bool Constructor_End(ref Dictionary<string, Object> htContextItems);
        bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems);
        bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
        bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
        bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
        bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, Object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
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

    /// <summary>The state of one asynchronous request, handed to the Begin hooks.</summary>
    public class VWRequestState
    {
    }
}
