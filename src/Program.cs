/*
 * Starts the Windows Forms app on an STA thread and runs frmTMSAPITEST until the form closes.
 */
using System;
using System.Windows.Forms;

namespace tms_api_test
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmTMSAPITEST());
        }
    }
}
