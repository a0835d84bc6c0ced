// Example host: does the host program's part for the plug-in and no more. It loads IT6500.exe,
// creates the plug-in through the IT9000InterfaceDll interfaces, shows its form, prints the data
// once a second and runs each action whose name is typed on standard input.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IT9000InterfaceDll;

namespace PluginHost
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that runs the message
        /// loop, so Main's thread, which later calls Application.Run, carries the attribute.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // The path is built from the host's own folder rather than the working directory, so
            // IT6500.exe has to sit beside the host executable.
            Assembly asmPlugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IT6500.exe"));
            // First takes the first type that implements the plug-in interface and throws
            // InvalidOperationException when none does.
            Type tPlugin = asmPlugin.GetTypes().First(t => typeof(IIT9000Plugin).IsAssignableFrom(t));
            object oPlugin = Activator.CreateInstance(tPlugin);
            // One instance is cast to all three interfaces, so it must implement each of them or
            // the cast throws InvalidCastException.
            IIT9000Plugin plugin = (IIT9000Plugin)oPlugin;
            IIT9000Data data = (IIT9000Data)oPlugin;
            IIT9000Action action = (IIT9000Action)oPlugin;

            Form form = plugin.Initialize(1, true, 0);
            plugin.UpdateUILanguage("English");
            foreach (CDataField field in data.GetDataNameList())
            {
                Console.WriteLine("data: " + field.DataName);
            }
            foreach (CActionField field in action.GetActionList())
            {
                Console.WriteLine("action: " + field.ActionFunctionName);
            }

            // The loop runs off the UI thread and calls GetData on the plug-in from there once a
            // second; sLine starts empty on each pass, so each printed line holds only one round
            // of values.
            Thread threadData = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    string sLine = "";
                    foreach (CDataField field in data.GetDataNameList())
                    {
                        object oValue = null;
                        // GetData fills oValue through the ref argument; if it leaves oValue null,
                        // the concatenation prints nothing after the "=".
                        data.GetData(field.DataName, ref oValue);
                        sLine += field.DataName + "=" + oValue + " ";
                    }
                    Console.WriteLine(sLine);
                }
            });
            // Background threads do not keep the process alive, so both loops end when
            // Application.Run returns after the form closes.
            threadData.IsBackground = true;
            threadData.Start();

            Thread threadInput = new Thread(() =>
            {
                string sAction;
                // ReadLine returns null at the end of input, which ends this thread but leaves the
                // form open.
                while ((sAction = Console.ReadLine()) != null)
                {
                    action.ExceuteAction(sAction.Trim(), "");
                    Console.WriteLine("done: " + sAction.Trim());
                }
            });
            threadInput.IsBackground = true;
            threadInput.Start();

            // The handler is attached before Run starts the loop, so DisposePlug runs as the form
            // closes and before Main returns.
            form.FormClosed += (sender, e) => plugin.DisposePlug();
            Application.Run(form);
        }
    }
}
