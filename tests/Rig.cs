using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AT7setup;
using Xunit;

// The windows share static state and the one COM3 link, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AT7setup.Tests
{
    /// <summary>
    /// One test's bench: a fresh working folder with the device list, the dialler stand-in
    /// plugged in as COM3 by stubs/plug.sh as the start script does, and the program's windows
    /// as the start window makes them, pumped on the test's thread. Message boxes are answered
    /// with Reply and written down in Boxes as "caption: text".
    /// </summary>
    public class Rig : IDisposable
    {
        public const string Prolific = "Prolific USB-to-Serial Comm Port (COM3)";
        public DialogResult Reply = DialogResult.Yes;
        public readonly List<string> Boxes = new List<string>();
        public main Main;
        private readonly string folder;
        private readonly Process plug;
        private System.Windows.Forms.Timer answer;

        public Rig(params string[] devices)
        {
            string top = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(top, "stubs", "plug.sh"))) top = Path.GetDirectoryName(top);
            folder = Path.Combine(Path.GetTempPath(), "at7-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            File.WriteAllLines("Win32_PnPEntity.txt", devices.Length > 0 ? devices : new[] { Prolific });
            plug = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(top, "stubs", "plug.sh") + "\" \"" + folder + "\"") { UseShellExecute = false });
            for (int i = 0; i < 200 && !File.Exists("COM3"); i++) Thread.Sleep(50);
            // What a fresh start of the program has
            Global.comPortList = new string[10];
            Global.notify = "Line";
            Global.btnCopyToZoneX_Click_enable = false;
        }

        /// <summary>The start window as Program makes it, shown, with the notify choice made
        /// and the first listed port connected.</summary>
        public main Start(string notify = "LN")
        {
            answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += AnswerBoxes;
            answer.Start();
            Main = new main();
            Main.Show();
            Pump(100);
            (notify == "TG" ? Main.radioButtonTG : Main.radioButtonLN).Checked = true;
            Main.btnConnect.PerformClick();
            return Main;
        }

        /// <summary>Clicks the start window's button for zone n and returns that window once
        /// its first showing has loaded it.</summary>
        public zone Zone(int n)
        {
            Button button = Main.GroupBoxSetup.Controls.OfType<Button>().First(b => (string)b.Tag == n.ToString());
            button.PerformClick();
            Pump(300);
            return Application.OpenForms.OfType<zone>().First(z => z.Text == zone.formTitle[n]);
        }

        public delay Delay()
        {
            Main.buttonDelay.PerformClick();
            Pump(300);
            return Application.OpenForms.OfType<delay>().First();
        }

        /// <summary>Sends one command to the device through the program's link and returns the
        /// reply without its line end.</summary>
        public string Device(string cmd)
        {
            commPort.clearBuffer();
            commPort.writeOutCmd(cmd);
            return commPort.WaitReadline(2000);
        }

        /// <summary>A text as the device holds it: 4 hex digits per UTF-16 unit.</summary>
        public static string Hex(string text)
        {
            return string.Concat(text.Select(c => ((int)c).ToString("X4")));
        }

        public static void Pump(int ms)
        {
            int start = Environment.TickCount;
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (Environment.TickCount - start < ms);
        }

        /// <summary>Clicks a button the way a user does and lets the window handle it.</summary>
        public static void Click(Button button)
        {
            button.PerformClick();
            Pump(50);
        }

        /// <summary>Raises an event the way the system does, e.g. Raise(form, "OnDeactivate"):
        /// without a window manager Xvfb gives no focus changes.</summary>
        public static void Raise(Control control, string on, EventArgs e = null)
        {
            control.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e ?? EventArgs.Empty });
            Pump(50);
        }

        /// <summary>Raises the KeyPress a typed key raises and tells whether it was refused.</summary>
        public static bool Refused(Control box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>A private member of a window, such as zone's labelResult.</summary>
        public static T Field<T>(object window, string name)
        {
            return (T)window.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        private void AnswerBoxes(object sender, EventArgs e)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                Boxes.Add(box.Text + ": " + Field<string>(box, "msgbox_text"));
                box.DialogResult = Reply;
            }
        }

        public void Dispose()
        {
            if (answer != null) answer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            commPort.closePort();
            if (!plug.HasExited) plug.Kill();
            plug.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
