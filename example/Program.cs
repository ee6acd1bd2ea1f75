/*
 * Runs one request against the screen's hook class the way the runtime would, with no web server.
 * StartRequest builds an HttpContext by hand, attaches a session holding the given session manager
 * under "SessionManager", and makes that context current. Main then uses that same session manager
 * and one scrpmngscrpnotemain object, seen both as IILBO and as IContext. It calls the
 * construction hooks, a data item, the screen data and the task hooks in request order, and prints
 * each answer through Show. At the end it records a failure message and reads it back from the
 * session's message object. StartRequest must run before anything reads
 * HttpContext.Current.Session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using scrpmngscrpnote_;

namespace example
{
    /// <summary>
    /// Does the screen runtime's part for one request: it sets up the web request with the session
    /// manager in its session, creates the screen's hook class and calls it in the order of a request.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Makes a web request with session state current, its session holding the session manager
        /// under "SessionManager", as it is when the runtime calls a screen.
        /// </summary>
        public static void StartRequest(ISessionManager sessionManager)
        {
            // The request and response are built directly, and the response writes into a
            // StringWriter that is then dropped, so nothing is sent anywhere.
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/scrpmngscrpnotemain", ""), new HttpResponse(new StringWriter()));
            // The arguments set session id "example", empty items, a 20-minute timeout, a new
            // session, cookie mode, in-process mode and not read-only. Without this call
            // context.Session is null and the next line throws.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            context.Session["SessionManager"] = sessionManager;
            // Code called later on this thread, such as FillMessageObject, reaches the session
            // only through HttpContext.Current.
            HttpContext.Current = context;
        }

        public static void Main()
        {
            StartRequest(new SessionManager());
            // One object serves both roles: IILBO is what the runtime drives, and IContext holds
            // the hooks it calls around each stage.
            scrpmngscrpnotemain screen = new scrpmngscrpnotemain();
            IILBO ilbo = screen;
            IContext hooks = screen;
            Dictionary<string, Object> items = new Dictionary<string, Object> { { "ScreenName", "scrpmngscrpnotemain" } };
            ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            IMessage message = sessionManager.GetMessageObject();
            // These have no runtime counterpart here, so they stay null and are passed by ref for
            // any hook that wants to set them.
            IContext smContext = null;
            IScreenObjectLauncher launcher = null;
            IDataBroker dataBroker = null;

            // This is the construction order: Constructor_Start, control setup,
            // Constructor_After_InitializeControls, view info, Constructor_After_AddViewInfo, then
            // Constructor_End.
            Show("Constructor_Start", hooks.Constructor_Start(ref items));
            hooks.InitializeControls_Start(ref items);
            hooks.InitializeControls_End(ref items);
            Show("InitializeControls_Start, InitializeControls_End", "returned");
            Show("Constructor_After_InitializeControls", hooks.Constructor_After_InitializeControls(ref items));
            hooks.AddViewInfo_Start(ref items);
            hooks.AddViewInfo_After_Context(ref items, ref sessionManager, ref smContext);
            hooks.AddViewInfo_End(ref items, ref sessionManager, ref smContext);
            Show("AddViewInfo_Start, AddViewInfo_After_Context, AddViewInfo_End", "returned");
            Show("Constructor_After_AddViewInfo", hooks.Constructor_After_AddViewInfo(ref items));
            Show("Constructor_End", hooks.Constructor_End(ref items));
            Show("context items", items.Count + " item, ScreenName = " + items["ScreenName"]);

            // The tests expect GetDataItem to return "" even after SetDataItem, so the printed
            // value is "".
            ilbo.SetDataItem("link1", "notetext", 1, "first note");
            Show("GetDataItem after SetDataItem", "\"" + ilbo.GetDataItem("link1", "notetext", 1) + "\"");

            // The root <screen> element is handed to both calls, and OuterXml is printed after
            // each so any change the screen makes to the node shows.
            XmlDocument document = new XmlDocument();
            document.LoadXml("<screen><tab name=\"main\"/></screen>");
            XmlNode node = document.DocumentElement;
            ilbo.GetScreenData("main", node);
            Show("GetScreenData", node.OuterXml);
            ilbo.UpdateScreenData("main", node);
            Show("UpdateScreenData", node.OuterXml);

            string targetURL;
            bool serviceResult = true;
            // The hooks run in the runtime's order around the service call: Start, After_Context,
            // Before_ExecuteService, then IILBO.PerformTask itself, then After_ExecuteService and
            // End. Each call overwrites targetURL.
            Show("PerformTask_Start", hooks.PerformTask_Start("btnSave", "click", "", out targetURL, ref items));
            Show("PerformTask_After_Context", hooks.PerformTask_After_Context("btnSave", "click", "", out targetURL, ref items, ref smContext, ref sessionManager, ref message, ref launcher, ref dataBroker));
            Show("PerformTask_Before_ExecuteService", hooks.PerformTask_Before_ExecuteService("btnSave", "click", "", out targetURL, ref items, ref smContext, ref sessionManager, ref message, ref launcher, ref dataBroker));
            Show("PerformTask", ilbo.PerformTask("btnSave", "click", "", out targetURL) + ", sTargetURL = \"" + targetURL + "\"");
            Show("PerformTask_After_ExecuteService", hooks.PerformTask_After_ExecuteService("btnSave", "click", "", out targetURL, ref items, ref smContext, ref sessionManager, ref message, ref launcher, ref dataBroker, ref serviceResult));
            Show("PerformTask_End", hooks.PerformTask_End("btnSave", "click", "", out targetURL, ref items, ref smContext, ref sessionManager, ref message, ref launcher, ref dataBroker, ref serviceResult)
                + ", bServiceResult = " + serviceResult);
            // The tests expect true here whatever SetContextValue was given.
            Show("GetContextValue(\"NoteType\")", ilbo.GetContextValue("NoteType"));

            // A failing hook records its failure this way before it rethrows or returns false.
            screen.FillMessageObject("scrpmngscrpnotemain : PerformTask(sControlID = \"btnSave\")", "ILBO0009", "The note could not be saved.");
            // This cast works only because the session holds a SessionManager whose message object
            // is a Message. Each entry is the five AddMessage arguments in order: number, text,
            // method, detail and level.
            foreach (string[] entry in ((Message)message).Messages)
            {
                Show("message in session", string.Join(" | ", entry));
            }
        }

        /// <summary>
        /// Each line of output reads "call: answer"; a bool answer prints as True or False, which
        /// the example's test matches.
        /// </summary>
        private static void Show(string call, object answer)
        {
            Console.WriteLine(call + ": " + answer);
        }
    }
}
