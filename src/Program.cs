using System;
using System.Windows.Forms;

namespace RadanUpdate
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            String updateMessage = "manualCheck-false"; //Is NOT a manual update

            //To download update regardless of date
            if (args.Length != 0)
            {
                // Only the first argument counts, and only an exact, case-sensitive
                // "manualCheck-true" forces the window.
                updateMessage = args[0];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                if (Properties.Settings.Default.NextUpdateCheckDate.Date.CompareTo(DateTime.Today) <= 0 || updateMessage.Equals("manualCheck-true"))
                {
                    Application.Run(new RadanUpdates()); //actual call to update program
                }
            }
            catch (ObjectDisposedException)
            {
                Application.Exit();
            }

        }
    }
}
