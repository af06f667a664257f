using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using PersonnelWrapper;
using VarCom10;
using VHealthFundITSG;

namespace Enterprise.Tests
{
    /// <summary>Opens the health-fund screen as the main window's menu does and acts on it as a user would.</summary>
    internal static class HealthFundScreen
    {
        public static TVHealthFundITSGForm Open(TVMainForm mainForm, params string[] arguments)
        {
            TVHealthFundITSGForm form = (TVHealthFundITSGForm)mainForm.OpenDocument("HealthFundITSG", arguments);
            Application.DoEvents();
            return form;
        }

        public static VStateGrid Grid(TVHealthFundITSGForm form)
        {
            return form.VHealthFundITSGListFrame1.Grid;
        }

        /// <summary>The grid row that shows the fund with the given key.</summary>
        public static int Row(VStateGrid grid, string key)
        {
            for (int row = 0; row < grid.GetRowCount(); row++)
            {
                if (grid.GetCellValueAsString(1, row) == key)
                    return row;
            }
            throw new InvalidOperationException("no row " + key);
        }

        public static List<string> Keys(VStateGrid grid, HealthFundITSGListState state)
        {
            List<string> keys = new List<string>();
            for (int row = 0; state.IsValid(row); row++)
                keys.Add(grid.GetCellValueAsString(1, row));
            return keys;
        }

        /// <summary>The number of funds the list holds.</summary>
        public static int Count(HealthFundITSGListState state)
        {
            int count = 0;
            while (state.IsValid(count))
                count++;
            return count;
        }

        /// <summary>Ticks or unticks a row as a click on its check box does.</summary>
        public static void Tick(VStateGrid grid, int row)
        {
            typeof(VGrid).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>Selects the fund's row as a click on its key does.</summary>
        public static void Select(TVHealthFundITSGForm form, string key)
        {
            VStateGrid grid = Grid(form);
            grid.CurrentCell = grid.Rows[Row(grid, key)].Cells[1];
        }

        public static void Act(TVMainForm mainForm, string action)
        {
            NetHelpers.FindActionByName(mainForm, action).DoExecute();
            Application.DoEvents();
        }

        /// <summary>Clicks the item with the mouse through the window's message handling, as a user's click comes.</summary>
        public static void Click(ToolStripItem item)
        {
            MethodInfo wndProc = typeof(NativeWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Static);
            Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            IntPtr point = (IntPtr)((item.Bounds.Y + item.Height / 2) << 16 | (item.Bounds.X + item.Width / 2));
            foreach (int message in new[] { 0x200, 0x201, 0x202 })
                wndProc.Invoke(null, new object[] { item.Owner.Handle, Enum.ToObject(msg, message), (IntPtr)(message == 0x201 ? 1 : 0), point });
            Application.DoEvents();
        }

        /// <summary>Answers the dialog when it is shown; Shown comes only the first time a form is shown.</summary>
        public static void Answer<T>(T dialog, Action<T> answer) where T : Form
        {
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                dialog.Shown -= handler;
                answer(dialog);
            };
            dialog.Shown += handler;
        }

        /// <summary>Answers the next memo dialog with OK and hands back its text, lines ending in "\n".</summary>
        public static Func<string> AnswerMemo(TVHealthFundITSGForm form)
        {
            TVMemoMessageForm memo = ((HealthFundITSGController)form.GetDocumentController()).GetMemoMessageForm();
            string text = null;
            Answer(memo, m =>
            {
                text = m.MessageVMemo.Text.Replace(Environment.NewLine, "\n");
                m.OKButton.PerformClick();
            });
            return () => text;
        }

        /// <summary>Answers the next date dialog with its proposed date, the first of this month.</summary>
        public static void AnswerDate(TVHealthFundITSGForm form)
        {
            Answer(((HealthFundITSGController)form.GetDocumentController()).GetCreateFromItsgMessageForm(), d => d.OKButton.PerformClick());
        }

        public static T Find<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                T found = control as T ?? Find<T>(control);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static string RateListFile()
        {
            return File.ReadAllText(Path.Combine(DataStore.Folder, "healthfunditsgs.xml"));
        }

        public static string OwnFundsFile()
        {
            return File.ReadAllText(Path.Combine(DataStore.Folder, "healthfunds.xml"));
        }
    }

    /// <summary>Closes every message box that opens while it lives and keeps "caption: text" of each.</summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private readonly System.Windows.Forms.Timer mTimer = new System.Windows.Forms.Timer();

        public readonly List<string> Shown = new List<string>();

        public MessageBoxes()
        {
            mTimer.Interval = 100;
            mTimer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.OfType<Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null && form.Visible)
                    {
                        Shown.Add(form.Text + ": " + text.GetValue(form));
                        form.Close();
                    }
                }
            };
            mTimer.Start();
        }

        public void Dispose()
        {
            mTimer.Dispose();
        }
    }

    /// <summary>
    /// Serves the sample rate file of the test's data folder at the rate file URL of the test
    /// configuration (127.0.0.1) - or, as a proxy that asks for credentials, at any URL.
    /// </summary>
    internal sealed class RateFileServer : IDisposable
    {
        private readonly TcpListener mListener;
        private readonly Thread mThread;
        private readonly bool mProxy;

        public readonly List<string> Requests = new List<string>();

        public RateFileServer(int port, bool proxy)
        {
            mProxy = proxy;
            mListener = new TcpListener(IPAddress.Loopback, port);
            mListener.Start();
            mThread = new Thread(Serve);
            mThread.IsBackground = true;
            mThread.Start();
        }

        /// <summary>The server at the port of the configured rate file URL.</summary>
        public static RateFileServer AtItsgUrl()
        {
            return new RateFileServer(new Uri(HealthFund.GetItsgUrl()).Port, false);
        }

        private void Serve()
        {
            byte[] rateFile = File.ReadAllBytes(Path.Combine(DataStore.Folder, "itsg.xml"));
            try
            {
                while (true)
                {
                    using (TcpClient client = mListener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    {
                        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                        StringBuilder request = new StringBuilder();
                        for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                            request.AppendLine(line);
                        lock (Requests)
                            Requests.Add(request.ToString());
                        bool authorized = !mProxy || request.ToString().Contains("Proxy-Authorization: Basic");
                        string head = authorized
                            ? "HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + rateFile.Length + "\r\nConnection: close\r\n\r\n"
                            : "HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"test\"\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
                        byte[] headBytes = Encoding.ASCII.GetBytes(head);
                        stream.Write(headBytes, 0, headBytes.Length);
                        if (authorized)
                            stream.Write(rateFile, 0, rateFile.Length);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            mListener.Stop();
        }
    }

    /// <summary>A proxy that every request goes through, local ones too (WebProxy leaves 127.0.0.1 out).</summary>
    internal sealed class LocalProxy : IWebProxy
    {
        private readonly Uri mAddress;

        public LocalProxy(Uri address)
        {
            mAddress = address;
        }

        public ICredentials Credentials { get; set; }

        public Uri GetProxy(Uri destination)
        {
            return mAddress;
        }

        public bool IsBypassed(Uri host)
        {
            return false;
        }
    }
}
