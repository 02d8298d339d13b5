using System;
using System.Windows.Forms;

namespace LDAPManager
{
    static class Program
    {
        /// <summary>
        /// The main window uses the clipboard, drag and drop and file dialogs, which need a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new LDAPManager());
        }
    }
}
