/*
 * Serves as the "tms" collection fixture. Its constructor starts one server process for every test
 * in the collection, and Dispose kills that process. Boxes runs a UI action while a WinForms timer
 * polls open forms. A modal message box pumps messages, so the timer ticks while it is open, reads
 * its text by reflection and closes it, which lets the action return.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace tms_api_test.Tests
{
    // Starts stubs/tms_server.py on a free loopback port and makes it every request's proxy.
    public class TmsStandIn : IDisposable
    {
        private Process m_Server;

        public TmsStandIn()
        {
            // Port 0 makes the OS choose a free port, and stopping the listener frees it for the
            // server.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up parent directories. If no stubs/tms_server.py is found, GetDirectoryName
            // returns null at the root and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "tms_server.py")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            ProcessStartInfo psi = new ProcessStartInfo("python3", "stubs/tms_server.py " + port);
            psi.WorkingDirectory = dir;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            m_Server = Process.Start(psi);
            // Blocks until the server writes its first output line, so no request is sent before
            // then.
            m_Server.StandardOutput.ReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        public void Dispose()
        {
            m_Server.Kill();
        }

        // Runs the action (a click, or Show, which runs Load) and closes each message box it opens.
        public static List<string> Boxes(Form form, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // ToList takes a snapshot, because closing a box changes OpenForms during the
                // loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // Reads a private field by name; a box type without it makes field null, and
                    // GetValue then throws.
                    FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add((string)field.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return texts;
        }

        public static List<string> Click(Form form, string button)
        {
            // The button's PerformClick becomes the action that Boxes watches.
            return Boxes(form, ((Button)form.Controls[button]).PerformClick);
        }
    }

    [CollectionDefinition("tms")]
    public class TmsCollection : ICollectionFixture<TmsStandIn>
    {
    }
}
