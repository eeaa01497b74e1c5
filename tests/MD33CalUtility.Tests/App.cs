using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MD33CalUtility.Tests
{
    /// <summary>
    /// The program as a user starts it: a fresh configuration folder, optionally a device
    /// stand-in on a pty named in config.dat, and the real Form1 shown on a UI thread of its own.
    /// </summary>
    public sealed class App : IDisposable
    {
        static Control marshal;

        public readonly string Folder;
        public readonly Form1 Form;
        public readonly Device Device;

        /// <summary>
        /// Starts the UI thread on first use; the control it builds marshals calls to it.
        /// </summary>
        static void StartUiThread()
        {
            if (marshal != null) return;
            Control built = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                built = new Control();
                IntPtr handle = built.Handle;
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
            marshal = built;
        }

        /// <param name="deviceArgs">Arguments of the device stand-in, or null for no device.</param>
        public App(string deviceArgs = null)
        {
            StartUiThread();
            Folder = Path.Combine(Path.GetTempPath(), "md33test-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Folder);
            if (deviceArgs != null)
            {
                Device = new Device(Folder, deviceArgs);
                File.WriteAllText(Folder + "config.dat", "COMport," + Device.Link + "\nBaudRate,4800\n");
            }
            Form = Ui(() =>
            {
                // A fresh process's shared state, then the folder the user's documents would hold.
                typeof(GlobalClass).TypeInitializer.Invoke(null, null);
                GlobalClass.MD33ConfigFolder = Folder;
                Form1 form = new Form1();
                form.Show();
                return form;
            });
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)marshal.Invoke(func);
        }

        public static void Ui(Action action)
        {
            marshal.Invoke(action);
        }

        /// <summary>Runs on the UI thread without waiting, for clicks that open a modal box.</summary>
        public static void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        public static void WaitFor(Func<bool> condition, string what, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Ui(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException("Waited for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for a message box, answers it and returns its text.
        /// </summary>
        public static string Answer(DialogResult result, int milliseconds = 15000)
        {
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null,
                "a message box among " + Ui(() => String.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text))), milliseconds);
            string text = Ui(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            Ui(() => box.DialogResult = result);
            WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box), "the message box to close");
            return text;
        }

        /// <summary>
        /// Waits for an open or save file dialog, enters the file name and confirms it.
        /// </summary>
        public static void AnswerFileDialog(string fileName)
        {
            WaitFor(() =>
            {
                Form form = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (form == null) return false;
                object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Field<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
                Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            }, "a file dialog");
        }

        public static void AssertNoMessageBox()
        {
            Thread.Sleep(300);
            Assert.False(Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
        }

        /// <summary>
        /// Clicks Device > Connect and waits until the device is named in the status bar and has
        /// been told to stream again.
        /// </summary>
        public void Connect()
        {
            int start = Device.Commands.Length;
            Post(() => Form.connectToolStripMenuItem.PerformClick());
            WaitFor(() => Form.toolStripStatusLabel3.Text.StartsWith("Connected") && !GlobalClass.QuerySent, "the device");
            Device.CommandsFrom(start, "@>");
        }

        /// <summary>Raises a protected event method of a control, as a user's action would.</summary>
        public static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
        }

        /// <summary>
        /// Ends the device first, so no line is handled while the windows close. The windows are
        /// then let go and their fonts finalized while the UI thread waits: libgdiplus frees font
        /// families unsafely when a finalizer does so beside the next test's new windows, and
        /// aborts the test host.
        /// </summary>
        public void Dispose()
        {
            if (Device != null) Device.Dispose();
            Ui(() => Form.Close());
            foreach (FieldInfo field in typeof(Form1).Assembly.GetTypes().Select(t => t.GetField("globalRef")).Where(f => f != null && f.IsStatic))
                field.SetValue(null, null);
            Ui(() => { GC.Collect(); GC.WaitForPendingFinalizers(); });
        }
    }

    /// <summary>The device stand-in (stubs/md33_device.py) on a pty of its own.</summary>
    public sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Link;
        public readonly string Log;
        readonly Process process;

        public Device(string folder, string args)
        {
            Link = folder + "md33tty";
            Log = folder + "md33.log";
            process = Process.Start(new ProcessStartInfo("python3",
                String.Format("\"{0}\" --link \"{1}\" --log \"{2}\" {3}", Path.Combine(Root, "stubs", "md33_device.py"), Link, Log, args))
                { UseShellExecute = false });
            App.WaitFor(() => File.Exists(Link), "the device's pty", 5000);
        }

        /// <summary>The commands the device assembled, in order.</summary>
        public string[] Commands
        {
            get { return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0]; }
        }

        /// <summary>Waits for a command and returns the commands received from then on.</summary>
        public string[] CommandsFrom(int start, string last)
        {
            App.WaitFor(() => Commands.Skip(start).Contains(last), "command " + last);
            return Commands.Skip(start).ToArray();
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }
}
