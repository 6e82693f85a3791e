/*
 * Starts the desktop application with a single running instance, using a named mutex keyed on the
 * assembly's Guid attribute, and then runs MainForm on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using MetroFramework.Forms;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CaptionService
{
    static class Program
    {
        private static Mutex _mutex;

        [STAThread]
        static void Main()
        {         
            bool firstInstance;
            string appGuid = ((GuidAttribute)System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), false).GetValue(0)).Value;
            // createdNew comes back false when a mutex with this name already exists. The static
            // field keeps the handle open after the release below, so later launches still detect
            // this process.
            _mutex = new Mutex(true, appGuid, out firstInstance);
            if (!firstInstance)
            {
                // DO NOT RUN SECOND INSTANCE
                Application.Exit();
                return;
            }
            _mutex.ReleaseMutex();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

    }
}
