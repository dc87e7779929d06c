/*
 * Sets up a test harness for the NewsGrabber Windows Forms program. A shared fixture starts a
 * Python web stub on a loopback port and routes all web requests to it through a default proxy. A
 * base class then gives every test a fresh working directory and fresh sample sites, plus helpers
 * to find controls, read private fields, raise events and pump the message loop. DialogAnswer
 * closes modal dialogs from inside their own message loop. The working directory and default proxy
 * are process-wide, so the tests in this collection share one stub and run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NewsGrabber.Tests
{
    /// <summary>
    /// xUnit runs the test classes in this collection one at a time and hands them one WebStub,
    /// which keeps the process-wide working directory and proxy changes from overlapping.
    /// </summary>
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<WebStub> { }

    // Runs stubs/web on a free loopback port for the whole run, serving a copy of its sample sites.
    public class WebStub : IDisposable
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        public readonly string Sites = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly int port = FreePort();
        readonly Process server;

        public WebStub()
        {
            // This lets exceptions thrown in event handlers during message pumping reach the test
            // instead of a platform error dialog, and it has to be set before any control is
            // created on the thread.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Directory.CreateDirectory(Sites);
            server = Process.Start(new ProcessStartInfo("python3", $"\"{Root}/stubs/web/server.py\" {port} \"{Sites}\"") { UseShellExecute = false });
            // This polls until a TCP connect succeeds; after fifty refusals about 100 ms apart,
            // the SocketException propagates and the fixture fails.
            for (int tries = 0; ; tries++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) when (tries < 50) { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Every web request then goes through the stub whatever its host, so test URLs need no
        /// DNS.
        /// </summary>
        public void Online() => WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);

        // A proxy on a closed port: no server answers.
        public void Offline() => WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", FreePort());

        public void Serve(string hostAndPath, string content)
        {
            string path = Path.Combine(Sites, hostAndPath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        public void Dispose() => server.Kill();

        /// <summary>
        /// Port 0 makes the OS pick an unused port, which is read back and released again.
        /// </summary>
        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return free;
        }

        /// <summary>
        /// This walks up from the test binaries one parent directory at a time until a directory
        /// holds stubs/web/server.py.
        /// </summary>
        static string FindRoot(string dir) => File.Exists(Path.Combine(dir, "stubs/web/server.py")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/')));
    }

    // Each test starts online, in a fresh working directory holding the program's XML/ as shipped,
    // with the sample sites as shipped.
    [Collection("Program")]
    public abstract class ProgramTest : IDisposable
    {
        protected readonly WebStub Web;
        readonly string previousDirectory = Environment.CurrentDirectory;

        protected ProgramTest(WebStub web)
        {
            Web = web;
            // Copying with overwrite resets any sample file an earlier test replaced through
            // Serve, but files that Serve added and that are not among the samples stay.
            CopyFolder(Path.Combine(WebStub.Root, "stubs/web/sites"), web.Sites);
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            CopyFolder(Path.Combine(WebStub.Root, "NewsGrabber/XML"), Path.Combine(work, "XML"));
            // The program resolves XML/ relative to the working directory, so each test reads and
            // writes its own copy.
            Environment.CurrentDirectory = work;
            // This restores the proxy after a test that went Offline.
            web.Online();
        }

        public void Dispose() => Environment.CurrentDirectory = previousDirectory;

        static void CopyFolder(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // It strips the source folder and its separator, so
                // /r/stubs/web/sites/a.example/rss.xml becomes a.example/rss.xml under the target.
                string target = Path.Combine(to, file.Substring(from.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        /// <summary>
        /// It searches all descendants and takes the first match; a missing name throws rather than
        /// returning null.
        /// </summary>
        protected static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        protected static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // Raises an event as the platform does, through its protected or private On... method.
        protected static void Raise(object target, string onEvent, EventArgs e) =>
            target.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });

        /// <summary>
        /// This is a single click at (1,1) with no wheel movement.
        /// </summary>
        protected static MouseEventArgs Mouse(MouseButtons button) => new MouseEventArgs(button, 1, 1, 1, 0);

        // Runs the message loop until done holds, or the time is up.
        protected static bool Pump(Func<bool> done, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                // DoEvents runs queued messages, including Windows Forms timer ticks, so the
                // program's timers and scrolling advance on the test thread between checks.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        protected void ServeUpdate(string version) => Web.Serve("updates.example/RSS/updateData.xml",
            $"<UpdateData><Up2DateVersion>{version}</Up2DateVersion><Up2DateDownloadURL>http://updates.example/get</Up2DateDownloadURL><NoAvailableUpdateMessage>Up to date</NoAvailableUpdateMessage></UpdateData>");

        /// <summary>
        /// Values are inserted as they are, so titles and links must already be valid XML text.
        /// </summary>
        protected static string Rss(string channel, params string[] items) =>
            $"<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>{channel}</title>{string.Concat(items)}</channel></rss>";

        protected static string Item(string title, string link, string pubDate) =>
            $"<item><title>{title}</title><link>{link}</link><pubDate>{pubDate}</pubDate></item>";
    }

    // Answers the first modal dialog of type T that opens on this thread, as a user would.
    public sealed class DialogAnswer<T> : IDisposable where T : Form
    {
        /// <summary>
        /// A Windows Forms timer ticks only while a message loop runs, so inside a blocking
        /// ShowDialog its ticks come from the dialog's own loop; the answer must therefore be
        /// created before the call that opens the dialog.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public bool Shown;

        public DialogAnswer(Action<T> answer)
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Checking Modal and Visible skips forms that are not shown with ShowDialog or
                    // are not yet on screen.
                    if (form is T dialog && form.Modal && form.Visible)
                    {
                        // Stopping first makes the answer run once, even if the answer itself
                        // pumps messages.
                        timer.Stop();
                        // Shown lets a test assert that no dialog appeared at all.
                        Shown = true;
                        answer(dialog);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
