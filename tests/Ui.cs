using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace sablona.Tests
{
    /// <summary>Opens Form1 as Program.Main does and reaches its controls by their designer names.</summary>
    internal static class Ui
    {
        public static readonly string SettingsFile = Path.Combine(Application.StartupPath, "set", "settings.dat");

        /// <summary>Form1 keeps the settings that it read in a static list: a new start of the program begins with it empty.</summary>
        public static void Restart()
        {
            typeof(Form1).GetField("_listSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, new List<string>());
        }

        public static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            // This lets Load and the first layout run before a test reads the controls.
            Application.DoEvents();
            return form;
        }

        public static ToolStripMenuItem Menu(Form form, params string[] names)
        {
            var item = (ToolStripMenuItem) form.MainMenuStrip.Items[names[0]];
            foreach (var name in names.Skip(1)) item = (ToolStripMenuItem) item.DropDownItems[name];
            return item;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if the name matches no control or several, so a renamed control fails
            // the test at once.
            return (T) form.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Status(Form form, string name)
        {
            return Find<StatusStrip>(form, "statusStrip1").Items[name];
        }

        /// <summary>Runs the click; a modal dialog that it opens is read by <paramref name="read"/> and closed. Null when none opened.</summary>
        public static string ShownBy(Action click, Func<Form, string> read)
        {
            string seen = null;
            // The click blocks in ShowDialog's own message loop. This timer, on the same thread,
            // still ticks there every 100 ms, so it can find and close the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last modal form in the list is taken as the dialog the click opened.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                // The timer is stopped before reading, so one dialog is read and closed only once.
                timer.Stop();
                seen = read(dialog);
                dialog.Close();
            };
            timer.Start();
            click();
            // The timer is also stopped when no dialog opened, so it cannot tick into a later
            // test.
            timer.Stop();
            return seen;
        }

        /// <summary>The text of a MessageBox, which Mono draws itself rather than in a control.</summary>
        public static string MessageText(Form messageBox)
        {
            // The field name belongs to Mono's MessageBox. Where no such field exists, GetField
            // returns null and this line throws.
            return (string) messageBox.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(messageBox);
        }
    }

    /// <summary>Each test starts the program anew, without saved settings.</summary>
    public abstract class FreshStart
    {
        /// <summary>
        /// Tests share the settings file and Form1's static list, which is why the assembly
        /// attribute turns off parallel runs.
        /// </summary>
        protected FreshStart()
        {
            File.Delete(Ui.SettingsFile);
            Ui.Restart();
        }
    }
}
