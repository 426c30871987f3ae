using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MCTao.Tests
{
    /// <summary>
    /// Joins the program's parts as Program.Main does, short of running its message loop, and
    /// reaches the stand-ins in stubs/ as the start command does: the listing stand-in through the
    /// proxy setting, the xdg-open stand-in first on PATH.
    /// </summary>
    static class App
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        public static readonly string BrowserLog = Path.Combine(Path.GetTempPath(), "mctao-tests-browser.log");
        private static bool joined;

        /// <summary>
        /// Subscribes Program's resolver, which loads Newtonsoft.Json from MCTao.exe's resources,
        /// and puts the xdg-open stand-in first on PATH, writing to BrowserLog.
        /// </summary>
        public static void Join()
        {
            if (joined)
            {
                return;
            }
            MethodInfo resolve = typeof(Program).GetMethod("CurrentDomain_AssemblyResolve", Any);
            AppDomain.CurrentDomain.AssemblyResolve += (ResolveEventHandler)Delegate.CreateDelegate(typeof(ResolveEventHandler), resolve);
            Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("BROWSER_LOG", BrowserLog);
            joined = true;
        }

        public static string[] Opened()
        {
            return File.Exists(BrowserLog) ? File.ReadAllLines(BrowserLog) : new string[0];
        }

        public static object Get(object target, string name)
        {
            return target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void Call(object target, string name, params object[] args)
        {
            target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        /// <summary>
        /// Lets the form's message loop run until done holds; fails after 20 s.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs open, answering each modal form it shows with answer, and returns those forms' texts:
        /// a message box's message, or a dialog's controls' texts.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action open, Action<Form> look = null)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    seen.Add(text != null ? (string)text.GetValue(form)
                        : string.Join("|", form.Controls.Cast<Control>().Select(c => c.Text)));
                    if (look != null)
                    {
                        look(form);
                    }
                    else
                    {
                        form.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }

    /// <summary>
    /// The listing stand-in, run for one test with its settings, and Form1 opened against it.
    /// </summary>
    class Service : IDisposable
    {
        public readonly string Log = Path.GetTempFileName();
        private readonly Process process;
        public Form1 Form;

        public Service(params string[] settings)
        {
            App.Join();
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Its output is read here, so that a stand-in left behind holds no pipe of the runner's.
            ProcessStartInfo info = new ProcessStartInfo("python3", Path.Combine(App.Stubs, "listing.py") + " " + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            info.EnvironmentVariables["STUB_LOG"] = Log;
            foreach (string setting in settings)
            {
                info.EnvironmentVariables[setting.Split('=')[0]] = setting.Split('=')[1];
            }
            process = Process.Start(info);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            App.Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            File.Delete(App.BrowserLog);
        }

        public string[] Requests()
        {
            return File.ReadAllLines(Log);
        }

        /// <summary>
        /// Opens Form1 (its Load runs) and waits for its first list; returns the boxes it showed.
        /// </summary>
        public List<string> Open(DialogResult answer = DialogResult.OK)
        {
            Form = new Form1();
            List<string> boxes = App.Answer(answer, () => Form.Show());
            Settle();
            return boxes;
        }

        /// <summary>
        /// Runs the message loop, which carries out the changes that Form1's threads hand to it,
        /// until the list thread and the thumbnail thread that it started are done.
        /// </summary>
        public void Settle()
        {
            foreach (string name in new[] { "listThread", "imgThread" })
            {
                App.Pump(() => { Thread thread = (Thread)App.Get(Form, name); return thread == null || !thread.IsAlive; });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Chooses the menu item 检查版本, answering its box with answer; returns the boxes' texts.
        /// </summary>
        public List<string> CheckVersion(DialogResult answer)
        {
            return App.Answer(answer, () => Control<ToolStripMenuItem>("检查更新ToolStripMenuItem").PerformClick());
        }

        public void Click(string handler, object sender = null)
        {
            App.Call(Form, handler, sender, EventArgs.Empty);
            Settle();
        }

        public T Control<T>(string name)
        {
            return (T)App.Get(Form, name);
        }

        public string[] Rows()
        {
            return Control<ListView>("listView1").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Stops the stand-in, so that the program gets no answer.
        /// </summary>
        public void Down()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Dispose();
            }
            Down();
            File.Delete(Log);
        }
    }
}
