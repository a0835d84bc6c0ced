/*
 * Starts the Windows Forms application and opens IT6500Form as its main window. The /ontop and
 * /demo switches, matched without regard to case, set two flags for the form's constructor; with
 * no arguments, the parameterless constructor is used.
 */
using System;
using System.Windows.Forms;

namespace IT6500
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // If arguments are given but none is recognised, the two-flag constructor still runs
            // with both flags false.
            if (0 < args.Length)
            {
                bool OnTop = false;
                bool isDemo = false;
                foreach (string arg in args)
                {
                    switch (arg.ToLower())
                    {
                        case "/ontop":
                            OnTop = true;
                            break;
                        case "/demo":
                            isDemo = true;
                            break;
                    }
                }
                Application.Run(new IT6500Form(OnTop, isDemo));
            }
            else
            {
                Application.Run(new IT6500Form());
            }
        }
    }
}
