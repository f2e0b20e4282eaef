using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TELVONO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelvoNo.Tests
{
    /// <summary>
    /// Drives the program's own windows: reaches their controls and handlers by name, pumps
    /// the message loop and answers the modal dialogs an action opens.
    /// </summary>
    internal static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, All) == null) type = type.BaseType;
            return (T)type.GetField(name, All).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(method, All).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(object owner, string button)
        {
            object control = Get<object>(owner, button);
            if (control is Button b) b.PerformClick();
            else ((ToolStripMenuItem)control).PerformClick();
            Pump();
        }

        public static void Pump(int ms = 50)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(5); } while (sw.ElapsedMilliseconds < ms);
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.Elapsed.TotalSeconds < seconds, "timed out");
                Pump(20);
            }
        }

        /// <summary>
        /// A fresh main window, shown, with the shared settings back at their start values.
        /// </summary>
        public static TELVONO.TelvoNo NewMain()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            TELVONO.TelvoNo.prod_connected = TELVONO.TelvoNo.prod_none;
            TELVONO.TelvoNo.FormAttivo = TELVONO.TelvoNo.enumForms.NESSUNO;
            TELVONO.TelvoNo.PasswordOK = false;
            TELVONO.TelvoNo.multidevProg = false;
            TELVONO.TelvoNo.programmerFwVer = "?";
            Form_BiLevel.BiL_Ex_presenceInputEnable = Form_Midnight.MdN_Ex_presenceInputEnable = 0;
            Form_1_10.min_1_10_value = Form_1_10.min_1_10_curve = 0;
            TELVONO.TelvoNo main = new TELVONO.TelvoNo();
            main.Show();
            Pump();
            return main;
        }

        public static string Text(object owner, string control)
        {
            return Get<Control>(owner, control).Text;
        }

        /// <summary>
        /// "Connect...": types the port into the connection dialog, then the password into the
        /// unlock dialog. Returns the texts of the message boxes shown on the way.
        /// </summary>
        public static List<string> Connect(TELVONO.TelvoNo main, string port, string password = "1234")
        {
            using (Dialogs dialogs = new Dialogs(
                f =>
                {
                    Get<ComboBox>(f, "comboBox_port").Text = port;
                    Click(f, "button_connect");
                },
                f =>
                {
                    Get<TextBox>(f, "textBox_PW").Text = password;
                    Click(f, "button_PW");
                }))
            {
                Click(main, "button_open_COM");
                return dialogs.Messages;
            }
        }

        /// <summary>
        /// "Work without a device": chooses the product at the index in the selection dialog.
        /// </summary>
        public static void ChooseModel(TELVONO.TelvoNo main, int index)
        {
            using (new Dialogs(f =>
            {
                Get<ListBox>(f, "listBox_devices").SelectedIndex = index;
                Click(f, "button_OK");
            }))
                Click(main, "button_unconnMode");
        }
    }

    /// <summary>
    /// The device stand-in (stubs/device), started on a link path of its own.
    /// </summary>
    internal sealed class Device : IDisposable
    {
        static int count;
        readonly Process process;
        public readonly string Port;

        public Device(string identity = "0100", string password = "1234")
        {
            Port = "/tmp/ttyTELVO-test-" + Process.GetCurrentProcess().Id + "-" + (++count);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/device/telvo-device"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(dir, "stubs/device/telvo-device"), "-l " + Port + " -i " + identity + " -p " + password);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            Assert.StartsWith("ready", process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it lives: a WinForms timer finds each new
    /// one and hands it to the next answer in the queue (message boxes with no answer left
    /// are closed with OK). The texts of the message boxes are kept in Messages.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        static readonly Type MessageBoxForm = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");

        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Messages = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || seen.Contains(f)) continue;
                seen.Add(f);
                Action<Form> answer = Ok;
                if (f.GetType() == MessageBoxForm)
                    Messages.Add(Ui.Get<string>(f, "msgbox_text"));
                else if (answers.Count > 0)
                    answer = answers.Dequeue();
                f.BeginInvoke(answer, f);
                return;
            }
        }

        public static void Ok(Form f)
        {
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Types a path into a file dialog and confirms it.
        /// </summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                List<Control> controls = new List<Control>();
                Collect(f, controls);
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        static void Collect(Control parent, List<Control> into)
        {
            foreach (Control c in parent.Controls)
            {
                into.Add(c);
                Collect(c, into);
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
