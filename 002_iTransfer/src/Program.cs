using System;
using System.Windows.Forms;

namespace iTransfer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}

// FormMain.4.cs imports this namespace by name; the class ValbeTix.Win32 that the forms call
// lives in the library, where a namespace of the same name can't stand beside it.
namespace ValbeTix.Win32
{
}
