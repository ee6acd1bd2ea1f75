/*
 * xUnit tests of the scrpmngscrpnotemain hook class and of the example program. Five of the seven
 * tests call every hook overload twice, once with the generic dictionary and once with the
 * Hashtable, passing arguments by ref. They then assert neutral answers: true from task and
 * process hooks, null from controls, variables and context getters, "" from data items and URLs,
 * and 1 instance. They also assert that neither collection, node, exception nor string argument
 * was replaced or changed. The last two tests depend on HttpContext.Current: one sets up a session
 * via example.Program.StartRequest and later clears the context, and the other runs
 * example.Program.Main with console output captured.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using scrpmngscrpnote_;
using Xunit;

namespace tests
{
    public class ScreenTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each fact, so every test gets a fresh
        /// screen and fresh collections. HttpContext.Current is ambient and is not reset this way.
        /// </summary>
        private readonly scrpmngscrpnotemain screen = new scrpmngscrpnotemain();
        /// <summary>
        /// Both collections hold the same single entry because the hook class has an overload for
        /// each collection type.
        /// </summary>
        private readonly Dictionary<string, Object> dictionary = new Dictionary<string, Object> { { "ScreenName", "scrpmngscrpnotemain" } };
        private readonly Hashtable hashtable = new Hashtable { { "ScreenName", "scrpmngscrpnotemain" } };

        /// <summary>
        /// Assert.Same fails if a hook assigned another collection to its ref parameter.
        /// Assert.Single then fails on zero or on two or more entries. A Hashtable enumerates boxed
        /// DictionaryEntry values, hence the cast.
        /// </summary>
        private void AssertItemsAsPassed(Dictionary<string, Object> d, Hashtable h)
        {
            Assert.Same(dictionary, d);
            Assert.Same(hashtable, h);
            Assert.Equal("scrpmngscrpnotemain", Assert.Single(d).Value);
            Assert.Equal("scrpmngscrpnotemain", ((DictionaryEntry)Assert.Single(h)).Value);
        }

        [Fact]
        public void BuildingTheScreenAnswersTrueAndLeavesTheContextItems()
        {
            // These locals start as the field references, so if a hook reassigns its ref argument,
            // the check at the end sees a different object.
            Dictionary<string, Object> d = dictionary;
            Hashtable h = hashtable;
            ISessionManager manager = new SessionManager();
            IContext context = null;
            Exception ex = new Exception("earlier");
            // && short-circuits, so if the dictionary overload returns false the Hashtable
            // overload is skipped, but the assertion fails either way.
            Assert.True(screen.Constructor_Start(ref d) && screen.Constructor_Start(ref h));
            Assert.True(screen.Constructor_After_InitializeControls(ref d) && screen.Constructor_After_InitializeControls(ref h));
            Assert.True(screen.Constructor_After_AddViewInfo(ref d) && screen.Constructor_After_AddViewInfo(ref h));
            Assert.True(screen.Constructor_End(ref d) && screen.Constructor_End(ref h));
            screen.InitializeControls_Start(ref d); screen.InitializeControls_Start(ref h);
            screen.InitializeControls_End(ref d); screen.InitializeControls_End(ref h);
            // The error handlers are called here with no failure having happened; they are
            // expected to leave everything unchanged.
            screen.InitializeControls_ErrHdlr(ref d, ref ex); screen.InitializeControls_ErrHdlr(ref h, ref ex);
            screen.AddViewInfo_Start(ref d); screen.AddViewInfo_Start(ref h);
            screen.AddViewInfo_After_Context(ref d, ref manager, ref context); screen.AddViewInfo_After_Context(ref h, ref manager, ref context);
            screen.AddViewInfo_End(ref d, ref manager, ref context); screen.AddViewInfo_End(ref h, ref manager, ref context);
            screen.AddViewInfo_ErrHdlr(ref d, ref manager, ref context, ref ex); screen.AddViewInfo_ErrHdlr(ref h, ref manager, ref context, ref ex);
            screen.ResetControls();
            screen.ResetControls_Start(ref d); screen.ResetControls_Start(ref h);
            screen.ResetControls_End(ref d); screen.ResetControls_End(ref h);
            screen.ResetControls_ErrHdlr(ref d, ref ex); screen.ResetControls_ErrHdlr(ref h, ref ex);
            AssertItemsAsPassed(d, h);
            // This checks only the message, so a hook that swapped in a new exception with the
            // text "earlier" would still pass.
            Assert.Equal("earlier", ex.Message);
        }

        [Fact]
        public void ControlsDataItemsAndVariablesGiveNeutralValues()
        {
            Dictionary<string, Object> d = dictionary;
            Hashtable h = hashtable;
            string control = "btnSave", link = "link1", item = "notetext", value = "first note", variable = "user";
            long instance = 2;
            // A null exception checks that the error handlers don't throw when given null.
            Exception ex = null;
            Assert.Null(screen.GetControl(control));
            // The ?? chain only calls the next hook while every result so far is null. The first
            // non-null result stops the chain and fails the assertion.
            Assert.Null(screen.GetControl_Start(ref d, ref control) ?? screen.GetControl_Start(ref h, ref control)
                ?? screen.GetControl_End(ref d, ref control) ?? screen.GetControl_End(ref h, ref control)
                ?? screen.GetControl_ErrHdlr(ref d, ref control, ref ex) ?? screen.GetControl_ErrHdlr(ref h, ref control, ref ex));
            Assert.Null(screen.GetVariable(variable) ?? screen.GetVariable(ref variable, ref d) ?? screen.GetVariable(ref variable, ref h));

            screen.SetDataItem(link, item, instance, value);
            screen.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref d); screen.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref h);
            screen.SetDataItem_End(ref link, ref item, ref instance, ref value, ref d); screen.SetDataItem_End(ref link, ref item, ref instance, ref value, ref h);
            screen.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref d, ref ex); screen.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref h, ref ex);
            Assert.Equal("", screen.GetDataItem(link, item, instance));
            // String concatenation treats null as "", so this passes if each call returns either
            // "" or null; it does not tell the two apart.
            Assert.Equal("", screen.GetDataItem_Start(ref link, ref item, ref instance, ref d) + screen.GetDataItem_Start(ref link, ref item, ref instance, ref h)
                + screen.GetDataItem_End(ref link, ref item, ref instance, ref d) + screen.GetDataItem_End(ref link, ref item, ref instance, ref h)
                + screen.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref d, ref ex) + screen.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref h, ref ex));
            Assert.Equal(1, screen.GetDataItemInstances(link, item));
            // The six answers are compared in call order, as long values.
            Assert.Equal(new long[] { 1, 1, 1, 1, 1, 1 }, new[] {
                screen.GetDataItemInstances_Start(ref link, ref item, ref d), screen.GetDataItemInstances_Start(ref link, ref item, ref h),
                screen.GetDataItemInstances_End(ref link, ref item, ref d), screen.GetDataItemInstances_End(ref link, ref item, ref h),
                screen.GetDataItemInstances_ErrHdlr(ref link, ref item, ref d, ref ex), screen.GetDataItemInstances_ErrHdlr(ref link, ref item, ref h, ref ex) });

            // 2L matters here: Assert.Equal compares elements with Equals, and a boxed int 2 would
            // not equal the boxed long in instance.
            Assert.Equal(new object[] { "btnSave", "link1", "notetext", 2L, "first note", "user" }, new object[] { control, link, item, instance, value, variable });
            AssertItemsAsPassed(d, h);
        }

        [Fact]
        public void ScreenDataLeavesTheNodeAsPassed()
        {
            Dictionary<string, Object> d = dictionary;
            Hashtable h = hashtable;
            XmlDocument document = new XmlDocument();
            document.LoadXml("<screen><tab name=\"main\">note</tab></screen>");
            XmlNode node = document.DocumentElement, passed = node;
            string tab = "main", task = "save";
            Exception ex = null;
            screen.GetScreenData(tab, node);
            screen.UpdateScreenData(tab, node);
            screen.GetTaskData(tab, task, node);
            screen.GetScreenData_Start(ref tab, ref node, ref d); screen.GetScreenData_Start(ref tab, ref node, ref h);
            screen.GetScreenData_End(ref tab, ref node, ref d); screen.GetScreenData_End(ref tab, ref node, ref h);
            screen.GetScreenData_ErrHdlr(ref tab, ref node, ref d, ref ex); screen.GetScreenData_ErrHdlr(ref tab, ref node, ref h, ref ex);
            screen.UpdateScreenData_Start(ref tab, ref node, ref d); screen.UpdateScreenData_Start(ref tab, ref node, ref h);
            screen.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref d); screen.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref h);
            screen.UpdateScreenData_End(ref tab, ref node, ref d); screen.UpdateScreenData_End(ref tab, ref node, ref h);
            screen.UpdateScreenData_ErrHdlr(ref tab, ref node, ref d, ref ex); screen.UpdateScreenData_ErrHdlr(ref tab, ref node, ref h, ref ex);
            // The GetTaskData hooks have no context-items overload, so each is called once.
            screen.GetTaskData_Start(ref tab, ref task, ref node);
            screen.GetTaskData_End(ref tab, ref task, ref node);
            screen.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref ex);
            // Same reference and identical OuterXml together mean the node was neither replaced
            // nor edited.
            Assert.Same(passed, node);
            Assert.Equal("<screen><tab name=\"main\">note</tab></screen>", node.OuterXml);
            // As with data items, a null from any of these would pass as "".
            Assert.Equal("", screen.GetDisplayURL(tab) + screen.GetDisplayURL_Start(ref tab) + screen.GetDisplayURL_End(ref tab) + screen.GetDisplayURL_ErrHdlr(ref tab, ref ex));
            AssertItemsAsPassed(d, h);
        }

        [Fact]
        public void TasksAndServicesAnswerTrue()
        {
            Dictionary<string, Object> d = dictionary;
            Hashtable h = hashtable;
            IContext context = null;
            // A real SessionManager is used so that message is a live Message object rather than
            // null.
            ISessionManager manager = new SessionManager();
            IMessage message = manager.GetMessageObject();
            IScreenObjectLauncher launcher = null;
            IDataBroker broker = null;
            bool serviceResult = false;
            Exception ex = new Exception("earlier"), passed = ex;
            // The asynchronous hooks get a null IAsyncResult and a null callback, and must cope
            // with both.
            IAsyncResult ar = null;
            VWRequestState state = new VWRequestState();
            string service = "scrpmngscrpnotesave";
            var urls = new List<string>();
            var answers = new List<bool>();
            string url;
            answers.Add(screen.PerformTask("btnSave", "click", "", out url)); urls.Add(url);
            answers.Add(screen.PerformTask_Start("btnSave", "click", "", out url, ref d)); urls.Add(url);
            answers.Add(screen.PerformTask_Start("btnSave", "click", "", out url, ref h)); urls.Add(url);
            answers.Add(screen.PerformTask_After_Context("btnSave", "click", "", out url, ref d, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            answers.Add(screen.PerformTask_After_Context("btnSave", "click", "", out url, ref h, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            answers.Add(screen.PerformTask_Before_ExecuteService("btnSave", "click", "", out url, ref d, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            answers.Add(screen.PerformTask_Before_ExecuteService("btnSave", "click", "", out url, ref h, ref context, ref manager, ref message, ref launcher, ref broker)); urls.Add(url);
            answers.Add(screen.PerformTask_After_ExecuteService("btnSave", "click", "", out url, ref d, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult)); urls.Add(url);
            answers.Add(screen.PerformTask_After_ExecuteService("btnSave", "click", "", out url, ref h, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult)); urls.Add(url);
            answers.Add(screen.PerformTask_End("btnSave", "click", "", out url, ref d, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult)); urls.Add(url);
            answers.Add(screen.PerformTask_End("btnSave", "click", "", out url, ref h, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult)); urls.Add(url);
            answers.Add(screen.PerformTask_ErrHdlr("btnSave", "click", "", out url, ref d, ref ex)); urls.Add(url);
            answers.Add(screen.PerformTask_ErrHdlr("btnSave", "click", "", out url, ref h, ref ex)); urls.Add(url);
            Assert.All(urls, u => Assert.Equal("", u));

            // The array elements are evaluated left to right, so every hook runs even if an
            // earlier one returns false. The Begin and End hooks are called only with the
            // dictionary.
            answers.AddRange(new[] { screen.PreProcess1(), screen.PreProcess2(), screen.PreProcess3(),
                screen.PreProcess1_Start(ref d), screen.PreProcess1_Start(ref h), screen.PreProcess1_End(ref d), screen.PreProcess1_End(ref h),
                screen.PreProcess1_ErrHdlr(ref d, ref ex), screen.PreProcess1_ErrHdlr(ref h, ref ex),
                screen.PreProcess2_Start(ref d), screen.PreProcess2_Start(ref h), screen.PreProcess2_After_ExecuteService(ref d), screen.PreProcess2_After_ExecuteService(ref h),
                screen.PreProcess2_End(ref d), screen.PreProcess2_End(ref h), screen.PreProcess2_ErrHdlr(ref d, ref ex), screen.PreProcess2_ErrHdlr(ref h, ref ex),
                screen.PreProcess3_Start(ref d), screen.PreProcess3_Start(ref h), screen.PreProcess3_After_ExecuteService(ref d), screen.PreProcess3_After_ExecuteService(ref h),
                screen.PreProcess3_End(ref d), screen.PreProcess3_End(ref h), screen.PreProcess3_ErrHdlr(ref d, ref ex), screen.PreProcess3_ErrHdlr(ref h, ref ex),
                screen.ExecuteService_Start(ref service), screen.ExecuteService_End(ref service), screen.ExecuteService_ErrHdlr(ref service, ref ex),
                screen.BeginPerformTask_Start(null, state, ref d), screen.BeginPerformTask_After_Context(null, state, ref d, ref context, ref manager, ref message, ref launcher, ref broker),
                screen.BeginPerformTask_Before_ExecuteService(null, state, ref d, ref context, ref manager, ref message, ref launcher, ref broker),
                screen.BeginPerformTask_After_ExecuteService(null, state, ref d, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult),
                screen.BeginPerformTask_End(null, state, ref d), screen.BeginPerformTask_ErrHdlr(null, state, ref d, ref ex),
                screen.EndPerformTask_Start(ar), screen.EndPerformTask_After_Context(ar, ref d, ref context, ref manager, ref message, ref launcher, ref broker),
                screen.EndPerformTask_After_ExecuteService(ar, ref d, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult),
                screen.EndPerformTask_End(ar, ref d, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult), screen.EndPerformTask_ErrHdlr(ar, ref d, ref ex),
                screen.BeginExecuteService_Start(null, state), screen.BeginExecuteService_ErrHdlr(null, state, ref ex),
                screen.EndExecuteService_End(ref ar), screen.EndExecuteService_ErrHdlr(ref ar, ref ex) });
            // Passing Assert.True as the check makes Assert.All report each false entry by its
            // index, not just the first.
            Assert.All(answers, Assert.True);
            Assert.False(serviceResult);
            Assert.Same(passed, ex);
            // ExecuteService hooks receive the service name by ref and must leave it unchanged.
            Assert.Equal("scrpmngscrpnotesave", service);
            AssertItemsAsPassed(d, h);
        }

        [Fact]
        public void ContextValuesAreNotStored()
        {
            Dictionary<string, Object> d = dictionary;
            Hashtable h = hashtable;
            string name = "NoteType";
            object value = "memo";
            Exception ex = null;
            screen.SetContextValue(name, value);
            screen.SetContextValue_Start(ref name, ref value, ref d); screen.SetContextValue_Start(ref name, ref value, ref h);
            screen.SetContextValue_End(ref name, ref value, ref d); screen.SetContextValue_End(ref name, ref value, ref h);
            screen.SetContextValue_ErrHdlr(ref name, ref value, ref d, ref ex); screen.SetContextValue_ErrHdlr(ref name, ref value, ref h, ref ex);
            Assert.Equal(true, screen.GetContextValue(name));
            // Every context-value hook must return null for the chain to reach its end and pass.
            Assert.Null(screen.GetContextValue_Start(ref name, ref d) ?? screen.GetContextValue_Start(ref name, ref h)
                ?? screen.GetContextValue_End(ref name, ref d) ?? screen.GetContextValue_End(ref name, ref h)
                ?? screen.GetContextValue_ErrHdlr(ref name, ref d, ref ex) ?? screen.GetContextValue_ErrHdlr(ref name, ref h, ref ex));
            AssertItemsAsPassed(d, h);
        }

        [Fact]
        public void FillMessageObjectRecordsTheFailureInTheSessionAndIsQuietOutsideARequest()
        {
            // This installs a fresh session manager in HttpContext.Current, which is where
            // FillMessageObject is expected to record the failure.
            example.Program.StartRequest(new SessionManager());
            screen.FillMessageObject("scrpmngscrpnotemain : GetControl(sControlID = \"btnSave\")", "ILBO0004", "failed");
            Message message = (Message)((ISessionManager)HttpContext.Current.Session["SessionManager"]).GetMessageObject();
            // The expected entry is the AddMessage argument order: the code, the text, the method
            // string, an empty detail and level "5".
            Assert.Equal(new[] { "ILBO0004", "failed", "scrpmngscrpnotemain : GetControl(sControlID = \"btnSave\")", "", "5" }, Assert.Single(message.Messages));

            // With no current context, FillMessageObject must neither throw nor add anything, so
            // the list still holds one entry.
            HttpContext.Current = null;
            screen.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");
            Assert.Single(message.Messages);
        }

        [Fact]
        public void TheExampleRunsOneRequestAndReadsTheMessageBackFromTheSession()
        {
            // Console output is redirected so the example's lines can be checked. The finally
            // block restores the old writer even if Main throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                example.Program.Main();
            }
            finally
            {
                Console.SetOut(console);
            }
            // A true answer prints as "True", and the target URL comes back empty.
            Assert.Contains("PerformTask: True, sTargetURL = \"\"", output.ToString());
            // The recorded message must be the last line Main writes. The two spaces between the
            // bars come from the empty detail field.
            Assert.EndsWith("message in session: ILBO0009 | The note could not be saved. | scrpmngscrpnotemain : PerformTask(sControlID = \"btnSave\") |  | 5" + Environment.NewLine, output.ToString());
        }
    }
}
