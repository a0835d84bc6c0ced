/*
 * Runs the tests' UI work on one background STA thread with its own message loop, started once by
 * Ui's static constructor, which also copies the language file beside the test host. Run marshals
 * a delegate onto that thread and waits up to a minute. WithForms and Messages poll the open forms
 * while an action runs, so the program's message boxes can be read and closed instead of blocking.
 * MainWindow wraps an IT6500Form and reaches its private fields, controls and handlers by
 * reflection through Ui. Instrument talks to the simulated instrument at address 1 directly, and
 * with parallelization off, tests share the thread and the instrument one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IT6500.Tests
{
    /// <summary>
    /// One UI thread with its own message loop, as the program has: the forms are built and
    /// driven on it, and the program's worker threads Invoke onto it.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// A hidden control owned by the UI thread; its InvokeRequired and BeginInvoke route
        /// delegates onto that thread's loop.
        /// </summary>
        private static readonly Control FMarshal;
        /// <summary>
        /// Every reflection lookup uses these flags, so private and static members are found too.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static Ui()
        {
            // The program reads Config\Language.xml beside the running executable, here the test host.
            string sConfig = Path.Combine(Application.StartupPath, "Config");
            // The copy overwrites, so a rerun into an existing Config folder still succeeds.
            Directory.CreateDirectory(sConfig);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Language.xml"), Path.Combine(sConfig, "Language.xml"), true);
            Control oMarshal = null;
            ManualResetEvent oReady = new ManualResetEvent(false);
            Thread oThread = new Thread(() =>
            {
                oMarshal = new Control();
                // CreateControl forces the window handle to exist, which BeginInvoke needs; oReady
                // is set only after it, so FMarshal is usable once the constructor returns.
                oMarshal.CreateControl();
                oReady.Set();
                Application.Run();
            });
            // WinForms and its message loop need a single-threaded apartment.
            oThread.SetApartmentState(ApartmentState.STA);
            // As a background thread, the loop does not keep the test host alive after the tests
            // end.
            oThread.IsBackground = true;
            oThread.Start();
            oReady.WaitOne();
            FMarshal = oMarshal;
        }

        public static T Run<T>(Func<T> func)
        {
            // Already on the UI thread, as for a Call made inside a WithForms handler: the
            // delegate runs directly, since posting and waiting would wait on the caller's own
            // thread.
            if (!FMarshal.InvokeRequired)
            {
                return func();
            }
            IAsyncResult oResult = FMarshal.BeginInvoke(func);
            // A modal form not closed by the test keeps the delegate from ever finishing, so the
            // wait is bounded.
            if (!oResult.AsyncWaitHandle.WaitOne(60000))
            {
                // A form left open blocks the UI thread: close it and say what it was. A deadlocked
                // thread answers neither, and the test fails all the same.
                List<string> lOpen = new List<string>();
                // This runs only if the loop still pumps, as a modal form's nested loop does; it
                // gets 5 seconds.
                FMarshal.BeginInvoke(new Action(() =>
                {
                    foreach (Form form in ListForms())
                    {
                        // Message boxes keep their text in a msgbox_text field; other forms report
                        // their title.
                        FieldInfo oText = form.GetType().GetField("msgbox_text", Members);
                        lOpen.Add(form.GetType().Name + ": " + (oText != null ? oText.GetValue(form) : form.Text));
                        form.Close();
                    }
                })).AsyncWaitHandle.WaitOne(5000);
                throw new TimeoutException("UI thread blocked; open: " + string.Join(" | ", lOpen));
            }
            // EndInvoke hands an exception thrown by func back to the test thread.
            return (T)FMarshal.EndInvoke(oResult);
        }

        public static void Run(Action action)
        {
            // Wrapping the action as a Func keeps one path for the timeout and the exception
            // handling.
            Run<object>(() =>
            {
                action();
                return null;
            });
        }

        /// <summary>
        /// Starts the action on the UI thread and hands each form it opens (message box or
        /// dialog) to handle, on the UI thread, until the action has returned.
        /// </summary>
        public static void WithForms(Action action, Action<Form> handle, int iTimeoutMs = 30000)
        {
            List<Form> lSeen = new List<Form>();
            // Forms already open, such as the main window, are marked seen, so handle only gets
            // forms the action opens.
            foreach (Form form in Run(() => new List<Form>(ListForms())))
            {
                lSeen.Add(form);
            }
            // Not waited on: if the action shows a modal box, its nested loop keeps pumping, so
            // the polling Run calls below still reach the UI thread while the action is blocked.
            IAsyncResult oResult = FMarshal.BeginInvoke(action);
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iTimeoutMs);
            while (!oResult.IsCompleted)
            {
                Assert.True(DateTime.Now < dtEnd, "timed out");
                Run(() =>
                {
                    foreach (Form form in ListForms())
                    {
                        // A form already listed in OpenForms but not yet visible is skipped and
                        // picked up on a later pass.
                        if (!lSeen.Contains(form) && form.Visible)
                        {
                            lSeen.Add(form);
                            handle(form);
                        }
                    }
                });
                Thread.Sleep(50);
            }
            // The action has finished; EndInvoke surfaces any exception it threw.
            FMarshal.EndInvoke(oResult);
        }

        /// <summary>
        /// Runs the action, closes each message box it shows and returns their texts.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> lMessages = new List<string>();
            WithForms(action, form =>
            {
                FieldInfo oText = form.GetType().GetField("msgbox_text", Members);
                // Forms without the field count as seen but stay open, to be closed by the action
                // or by Run's timeout.
                if (oText != null)
                {
                    lMessages.Add((string)oText.GetValue(form));
                    form.Close();
                }
            });
            return lMessages;
        }

        public static void WaitFor(Func<bool> condition, int iTimeoutMs = 15000)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iTimeoutMs);
            // The condition is checked on the UI thread every 50 ms; the default 15000 ms gives
            // about 300 checks before the assert fails.
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < dtEnd, "timed out");
                Thread.Sleep(50);
            }
        }

        public static object Get(object target, string sName)
        {
            Type type = target.GetType();
            // A field is tried first, then a property; a name that is neither makes GetProperty
            // return null and GetValue throw NullReferenceException.
            FieldInfo oField = type.GetField(sName, Members);
            if (oField != null)
            {
                return oField.GetValue(target);
            }
            return type.GetProperty(sName, Members).GetValue(target, null);
        }

        public static void Set(object target, string sName, object value)
        {
            target.GetType().GetField(sName, Members).SetValue(target, value);
        }

        /// <summary>Calls a method of the target on the UI thread.</summary>
        public static object Call(object target, string sName, params object[] arrArgs)
        {
            return Run(() =>
            {
                try
                {
                    return target.GetType().GetMethod(sName, Members).Invoke(target, arrArgs);
                }
                catch (TargetInvocationException ex)
                {
                    // Unwrapping lets the test see the program's own exception type rather than
                    // the reflection wrapper.
                    throw ex.InnerException;
                }
            });
        }

        private static List<Form> ListForms()
        {
            List<Form> lForms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                lForms.Add(form);
            }
            return lForms;
        }
    }

    /// <summary>
    /// The main window as the standalone start builds it, shown on the UI thread.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        public readonly IT6500Form Form;

        public MainWindow()
        {
            Form = Ui.Run(() =>
            {
                IT6500Form form = new IT6500Form();
                form.Show();
                return form;
            });
            // Construction returns only after the form has set FlanguageList, which the tests take
            // as loading done.
            Ui.WaitFor(() => Field("FlanguageList") != null);
        }

        public MainWindow(IT6500Form form)
        {
            Form = form;
        }

        public object Field(string sName)
        {
            return Ui.Get(Form, sName);
        }

        public T Control<T>(string sName)
        {
            return (T)Ui.Get(Form, sName);
        }

        public object Call(string sName, params object[] arrArgs)
        {
            return Ui.Call(Form, sName, arrArgs);
        }

        /// <summary>Raises the handler the designer wires to a control's click.</summary>
        public void Click(string sHandler)
        {
            // Designer handlers take (sender, EventArgs); the form stands in as sender.
            Call(sHandler, Form, EventArgs.Empty);
        }

        public List<string> ClickMessages(string sHandler)
        {
            // Routed through Messages so a message box the handler shows is closed and its text
            // returned.
            return Ui.Messages(() => Ui.Call(Form, sHandler, Form, EventArgs.Empty));
        }

        public void Online()
        {
            // Going online must show no message at all.
            Assert.Empty(ClickMessages("btnOnLine_Click"));
            // Online is ready once the meter thread exists and its FbFirstRun flag has been
            // cleared.
            Ui.WaitFor(() => Field("FReadMeterDataThread") != null && !(bool)Field("FbFirstRun"));
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                // Close and Dispose run on the UI thread that created the form.
                Form.Close();
                Form.Dispose();
            });
        }
    }

    /// <summary>
    /// Reads and writes the simulated instrument directly, as a second program on the same link.
    /// </summary>
    internal static class Instrument
    {
        public const int Address = 1;

        public static string Query(string sQuery)
        {
            byte[] arrReply = new byte[255];
            // The layer returns 1 on success; the reply fills a 255-byte buffer whose trailing
            // NULs are trimmed.
            Assert.Equal(1, IteVirtualLayerClass.IteDC_ReadCmd(Address, sQuery, arrReply));
            return Encoding.ASCII.GetString(arrReply).Trim('\0');
        }

        public static double Number(string sQuery)
        {
            // Invariant culture, so a dot reply such as "5.000" parses the same under fr-FR.
            return double.Parse(Query(sQuery), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void Write(params string[] arrCommands)
        {
            foreach (string sCommand in arrCommands)
            {
                Assert.Equal(1, IteVirtualLayerClass.IteDC_WriteCmd(Address, sCommand));
            }
        }

        public static bool OutputOn
        {
            get
            {
                byte[] arrReply = new byte[255];
                IteVirtualLayerClass.ItePow_GetOutputState(Address, arrReply);
                // The output counts as on only for a reply of exactly "1".
                return Encoding.ASCII.GetString(arrReply).Trim('\0') == "1";
            }
        }

    }
}
