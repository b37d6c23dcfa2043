/*
 * Each test starts the program's main window on its own STA thread, after resetting the program
 * assembly's writable static fields to the values captured when their class constructors first ran
 * and pointing the user data folder at a new temporary directory. The test body runs on that UI
 * thread once the window is shown. Meanwhile a thread-pool timer polls the open windows every 100
 * ms, answers message boxes through Answer, and posts registered handlers to other windows.
 * Failures from the test, the handlers and the UI thread are collected in one list, and the first
 * is rethrown on the calling thread. Run keeps shared process state, so tests must not run in
 * parallel; the assembly attribute disables that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RadioWORKS.Tests
{
    /// <summary>
    /// Test harness: starts FormMain as Program.Main does (Application.Run on an STA thread), in a
    /// fresh user data folder and with the program's static state as a new process has it, then
    /// runs the test body on that UI thread. Message boxes are recorded in Messages and answered
    /// with Answer; WhenShown runs code on any other window the program opens.
    /// </summary>
    public sealed class MainWindow
    {
        public FormMain Form { get; private set; }
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = text => DialogResult.Yes;
        public static string DataRoot { get; private set; }

        static readonly string ProgramFolder = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
        /// <summary>
        /// Snapshot of every writable static field in the program assembly, keyed by field. An
        /// ArrayList is stored as an array copy of its items, so later changes to the live list do
        /// not reach the snapshot.
        /// </summary>
        static readonly Dictionary<FieldInfo, object> InitialStatics = new Dictionary<FieldInfo, object>();
        /// <summary>
        /// Handlers are keyed by simple type name, and registering a second handler for the same
        /// name replaces the first.
        /// </summary>
        readonly Dictionary<string, Action<Form>> shownHandlers = new Dictionary<string, Action<Form>>();
        /// <summary>
        /// Windows Watch has already dealt with. This list makes each window answered or dispatched
        /// once, although the timer meets it on every tick while it stays open.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// Written from the UI thread, the timer callbacks and Run, always under a lock on the
        /// list.
        /// </summary>
        readonly List<Exception> failures = new List<Exception>();

        static MainWindow()
        {
            foreach (Type type in typeof(FormMain).Assembly.GetTypes())
            {
                // An open generic type has no single set of static values, so there is nothing to
                // capture for it.
                if (type.IsGenericTypeDefinition) continue;
                // Running the class constructor first means the snapshot holds the values a new
                // process has after initialisation, not default zeros.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    // Constants cannot be set and readonly fields are not restored, so only fields
                    // the program can reassign are recorded.
                    if (field.IsLiteral || field.IsInitOnly) continue;
                    object value = field.GetValue(null);
                    InitialStatics[field] = value is ArrayList ? ((ArrayList)value).ToArray() : value;
                }
            }
        }

        /// <summary>
        /// Runs one test against a new main window. settings are written into the user's config
        /// file (a copy of TEMPLATE.config) before the program starts, as a user's edits would be.
        /// The program starts in workingFolder, by default the folder that holds it.
        /// </summary>
        public static void Run(Action<MainWindow> test, IDictionary<string, string> settings = null, int timeoutSeconds = 120, string workingFolder = null)
        {
            // A field captured as an ArrayList gets a fresh list built from the stored items, so
            // each test starts with its own list. Every other field is reassigned the same object
            // captured at first load.
            foreach (KeyValuePair<FieldInfo, object> initial in InitialStatics)
            {
                object[] items = initial.Value as object[];
                initial.Key.SetValue(null, items != null && initial.Key.FieldType == typeof(ArrayList) ? new ArrayList(items) : initial.Value);
            }

            // A unique folder per run keeps config files and downloads from one test away from the
            // next; it is deleted after the run.
            string home = Path.Combine(Path.GetTempPath(), "radioworks-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            // On this platform the local application data folder is resolved from XDG_DATA_HOME,
            // so DataRoot, computed next, lies inside the new folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            DataRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RadioWORKS");
            Environment.CurrentDirectory = workingFolder ?? ProgramFolder;
            if (settings != null)
                WriteSettings(settings);

            MainWindow window = new MainWindow();
            Thread ui = new Thread(() => window.Start(test));
            ui.SetApartmentState(ApartmentState.STA);
            // Watch fires on a thread-pool thread every 100 ms from the start. The timer is
            // disposed only after the UI thread has ended or timed out.
            using (new System.Threading.Timer(_ => window.Watch(), null, 100, 100))
            {
                ui.Start();
                // For example, a timeoutSeconds of 120 waits 120000 ms. After that, every window
                // including the main one is asked to close, the thread gets up to 10 s more, and a
                // TimeoutException listing the recorded message texts is added.
                if (!ui.Join(timeoutSeconds * 1000))
                {
                    window.CloseAll(true);
                    ui.Join(10000);
                    window.failures.Add(new TimeoutException("The test did not finish in " + timeoutSeconds + " s; messages: " + string.Join(" | ", window.Messages)));
                }
            }
            // A failure to delete the folder does not fail the test.
            try { Directory.Delete(home, true); } catch (Exception) { }
            if (window.failures.Count > 0)
                throw new AggregateException(window.failures).Flatten().InnerExceptions[0];
        }

        /// <summary>The user's config file as the program reads it.</summary>
        public static Configuration OpenConfig()
        {
            // The path is mapped explicitly so the file under DataRoot is opened, not the config
            // beside the test assembly.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = Path.Combine(DataRoot, "RadioWORKS.exe.config");
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        static void WriteSettings(IDictionary<string, string> settings)
        {
            Directory.CreateDirectory(DataRoot);
            File.Copy(Path.Combine(ProgramFolder, "TEMPLATE.config"), Path.Combine(DataRoot, "RadioWORKS.exe.config"), true);
            Configuration config = OpenConfig();
            foreach (KeyValuePair<string, string> setting in settings)
            {
                // Removing first makes a key already in the template take the new value rather
                // than gaining a second one.
                config.AppSettings.Settings.Remove(setting.Key);
                config.AppSettings.Settings.Add(setting.Key, setting.Value);
            }
            config.Save(ConfigurationSaveMode.Full);
        }

        void Start(Action<MainWindow> test)
        {
            try
            {
                Form = new FormMain();
                // BeginInvoke defers the test until Shown handlers return and the message loop
                // runs, so Pump and WaitFor can process the window's messages. Afterwards the
                // finally block closes the other windows, pumps, and then closes the main window,
                // which ends Application.Run and with it the UI thread.
                Form.Shown += (s, e) => Form.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // The window manager gives focus to the window under the pointer
                        Cursor.Position = Form.PointToScreen(new System.Drawing.Point(Form.ClientSize.Width / 2, Form.ClientSize.Height / 2));
                        Form.Activate();
                        // The result is not checked: after 2 s the test runs whether or not the
                        // window became active.
                        WaitFor(() => System.Windows.Forms.Form.ActiveForm == Form, 2000);
                        test(this);
                    }
                    catch (Exception ex) { lock (failures) failures.Add(ex); }
                    finally { CloseAll(false); Form.Close(); }
                }));
                // Exceptions from the constructor or the message loop are recorded like test
                // failures.
                Application.Run(Form);
            }
            catch (Exception ex) { lock (failures) failures.Add(ex); }
        }

        public T Field<T>(string name)
        {
            // GetField does not return private fields declared on a base type, so each base class
            // is searched in turn. A static field is read with a null target, and a wrong T throws
            // InvalidCastException.
            for (Type type = typeof(FormMain); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return (T)field.GetValue(field.IsStatic ? null : Form);
            }
            throw new ArgumentException("FormMain has no field " + name);
        }

        public void Type(string textBox, string text)
        {
            Field<TextBox>(textBox).Text = text;
        }

        /// <summary>Clicks a button, radio button, label or link label as the mouse would.</summary>
        public void Click(string control)
        {
            Control target = Field<Control>(control);
            // Left button, one click, at client point (1, 1).
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            // A radio button is checked before the click events, as a real click checks it before
            // Click is raised.
            if (target is RadioButton)
                ((RadioButton)target).Checked = true;
            // A link label raises LinkClicked for its first link and other controls raise Click.
            // MouseClick is raised for both, then 50 ms of pumping lets posted work run.
            if (target is LinkLabel)
                Invoke(target, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)target).Links[0]));
            else
                Invoke(target, "OnClick", mouse);
            Invoke(target, "OnMouseClick", mouse);
            Pump(50);
        }

        /// <summary>Selects a tab page, and the pages that hold it, as a click on its tab would.</summary>
        public void Select(string tabPage)
        {
            // A TabPage's parent is its TabControl, whose parent may be another TabPage. For a
            // page inside an inner tab control on an outer page, the inner selection is made first
            // and then the outer, and the loop stops at the first ancestor that is not a page.
            for (Control page = Field<TabPage>(tabPage); page is TabPage; page = page.Parent.Parent)
                ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            Pump(50);
        }

        static void Invoke(Control target, string method, EventArgs e)
        {
            // The method is looked up with the exact argument type first, then EventArgs, then
            // MouseEventArgs. If none matches, info is null and the call throws.
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                ?? target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(EventArgs) }, null)
                ?? target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(MouseEventArgs) }, null);
            info.Invoke(target, new object[] { e });
        }

        public void Pump(int milliseconds = 100)
        {
            // At least one DoEvents pass runs even for zero milliseconds, with a 10 ms sleep
            // between passes.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public bool WaitFor(Func<bool> condition, int timeoutMilliseconds = 15000)
        {
            // The condition is checked before any pumping, so one already true returns at once. It
            // is then polled roughly every 20 ms until the deadline passes, when the method
            // returns false.
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Pump(20);
            }
            return true;
        }

        /// <summary>Runs handler on the window's own thread once a window of that type opens.</summary>
        public void WhenShown(string formTypeName, Action<Form> handler)
        {
            lock (shownHandlers) shownHandlers[formTypeName] = handler;
        }

        public Form OpenForm(string formTypeName)
        {
            foreach (Form form in OpenForms())
                if (form.GetType().Name == formTypeName) return form;
            return null;
        }

        static Form[] OpenForms()
        {
            // The copy lets callers iterate while windows open and close. Because the timer thread
            // reads a collection the UI thread changes, any exception during the copy yields an
            // empty array for that tick.
            try
            {
                Form[] forms = new Form[Application.OpenForms.Count];
                ((ICollection)Application.OpenForms).CopyTo(forms, 0);
                return forms;
            }
            catch (Exception) { return new Form[0]; }
        }

        /// <summary>
        /// Runs on the timer thread and posts all window work to each window's own thread. Windows
        /// without a handle are skipped because BeginInvoke needs one; they are picked up on a
        /// later tick.
        /// </summary>
        void Watch()
        {
            foreach (Form form in OpenForms())
            {
                if (form == null || form == Form || !form.IsHandleCreated) continue;
                lock (seen) { if (!seen.Add(form)) continue; }
                Form shown = form;
                // Message boxes are recognised by type name. Their text is recorded and Answer is
                // called on the timer thread, before the answer is posted to the box.
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = MessageText(form);
                    lock (Messages) Messages.Add(text);
                    DialogResult answer = Answer(text);
                    shown.BeginInvoke(new MethodInvoker(() => AnswerMessage(shown, answer)));
                    continue;
                }
                Action<Form> handler;
                // A window with no handler is already marked seen, so a handler registered after
                // that window opened never runs for it.
                lock (shownHandlers) { if (!shownHandlers.TryGetValue(form.GetType().Name, out handler)) continue; }
                shown.BeginInvoke(new MethodInvoker(() =>
                {
                    try { handler(shown); }
                    catch (Exception ex) { lock (failures) failures.Add(ex); shown.Close(); }
                }));
            }
        }

        static string MessageText(Form box)
        {
            // Returns the first non-public string field whose name contains "text" in any case,
            // and falls back to the window caption.
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (field.FieldType == typeof(string) && field.Name.IndexOf("text", StringComparison.OrdinalIgnoreCase) >= 0)
                    return (string)field.GetValue(box);
            return box.Text;
        }

        static void AnswerMessage(Form box, DialogResult answer)
        {
            // With no button matching answer, the OK button is clicked, or else the first button.
            // For example, Yes on an OK-only box clicks OK. A box with no buttons is closed.
            Button fallback = null;
            foreach (Control control in box.Controls)
            {
                Button button = control as Button;
                if (button == null) continue;
                if (button.DialogResult == answer) { button.PerformClick(); return; }
                if (fallback == null || button.DialogResult == DialogResult.OK) fallback = button;
            }
            if (fallback != null) fallback.PerformClick();
            else box.Close();
        }

        /// <summary>Closes every window the test left open but the main window.</summary>
        void CloseAll(bool includeMain)
        {
            foreach (Form form in OpenForms())
            {
                if (form == null || (form == Form && !includeMain) || !form.IsHandleCreated) continue;
                Form open = form;
                // Closing is posted and done later on each window's thread, and errors from
                // posting are ignored.
                try { open.BeginInvoke(new MethodInvoker(open.Close)); } catch (Exception) { }
            }
            // Pumping only helps on the UI thread; the includeMain call comes from Run's thread
            // after the UI thread has stalled.
            if (!includeMain) Pump(200);
        }

        public string Text(string control)
        {
            return Field<Control>(control).Text;
        }
    }
}
