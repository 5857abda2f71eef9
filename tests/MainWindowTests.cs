/*
 * Covers the main window's startup state, the About dialog, zoom, the stopwatch, the help links
 * and exit. Dialogs opened by a click are caught and closed through Ui.ShownBy. Pump keeps
 * messages flowing so that timer ticks reach the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace sablona.Tests
{
    public class MainWindowTests : FreshStart
    {
        [Fact]
        public void StartsWithMenusToolbarAndStatusBar()
        {
            using (var form = Ui.Open())
            {
                Assert.True(form.Visible);
                // With no settings file, the menus come up with their Czech default titles.
                Assert.Equal(new[] { "Soubor", "Lekce", "Nastavení", "Nápověda" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.True(Ui.Find<ToolStrip>(form, "toolStrip1").Items["toolStripButtonStart"].Visible);
                Assert.Equal("0", Ui.Status(form, "toolStripStatusLabelWrongValue").Text);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersionAtTheWindowsPlace()
        {
            using (var form = Ui.Open())
            {
                // A known location is set first, so that the About dialog's position can be
                // compared with it.
                form.Location = new Point(40, 30);
                Point where = Point.Empty;
                // The reader records where the dialog opened and returns its first control's text
                // only when it is a FormAbout.
                var text = Ui.ShownBy(Ui.Menu(form, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick,
                    d => { where = d.Location; return d is FormAbout ? d.Controls[0].Text : null; });

                Assert.Contains("Psaní na stroji", text);
                Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), text);
                Assert.Equal(form.Location, where);
            }
        }

        [Fact]
        public void ZoomSetsBothBoxesAndTheLabel()
        {
            using (var form = Ui.Open())
            {
                ((ToolStripDropDownButton) Ui.Status(form, "toolStripDropDownButtonZoom")).DropDownItems["toolStripMenuItem150"].PerformClick();

                // One zoom item sets both text boxes to the same factor and names it on the
                // drop-down button.
                Assert.Equal(1.5F, Ui.Find<RichTextBox>(form, "richTextBox1").ZoomFactor);
                Assert.Equal(1.5F, Ui.Find<RichTextBox>(form, "richTextBox2").ZoomFactor);
                Assert.Equal("150%", Ui.Status(form, "toolStripDropDownButtonZoom").Text);
            }
        }

        [Fact]
        public void StartCountsTheSecondsAndStopStopsIt()
        {
            using (var form = Ui.Open())
            {
                var tools = Ui.Find<ToolStrip>(form, "toolStrip1");
                var time = Ui.Status(form, "toolStripStatusLabelTimeValue");

                tools.Items["toolStripButtonStart"].PerformClick();
                // Right after Start the label shows minutes, seconds and milliseconds, all zero.
                Assert.Equal("00:00:000", time.Text);
                Pump(TimeSpan.FromSeconds(1.5));
                // After about 1.5 s of pumping, the label has switched to a minutes:seconds form;
                // either 0 or 1 second is accepted because tick timing varies.
                Assert.Matches(new Regex("^00:0[01]$"), time.Text);

                tools.Items["toolStripButtonStop"].PerformClick();
                var stopped = time.Text;
                // Stop must freeze the label, so another 1.5 s of pumping leaves the text
                // unchanged.
                Pump(TimeSpan.FromSeconds(1.5));
                Assert.Equal(stopped, time.Text);
            }
        }

        [Fact]
        public void KontaktThatCannotReachABrowserOpensTheErrorDialog()
        {
            using (var form = Ui.Open())
            {
                // With no browser to start, the handler opens FormException, whose text begins
                // with the handler's name.
                var text = Ui.ShownBy(Ui.Menu(form, "helpToolStripMenuItem", "contaktToolStripMenuItem").PerformClick,
                    d => d is FormException ? d.Controls["richTextBox1"].Text : null);

                Assert.StartsWith("contaktToolStripMenuItem_Click", text);
            }
        }

        [Fact]
        public void HomeSiteThatCannotReachABrowserShowsANetworkError()
        {
            using (var form = Ui.Open())
            {
                // The same failure on the home-site item surfaces as a message box rather than
                // FormException.
                var text = Ui.ShownBy(Ui.Menu(form, "helpToolStripMenuItem", "homeSiteToolStripMenuItem").PerformClick, Ui.MessageText);

                Assert.StartsWith("Network Error: ", text);
            }
        }

        [Fact]
        public void KonecClosesTheWindow()
        {
            // No using block is needed, since Exit disposes the form itself.
            var form = Ui.Open();

            Ui.Menu(form, "fileToolStripMenuItem", "exitToolStripMenuItem").PerformClick();

            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Timer ticks only arrive when messages are pumped, so DoEvents runs about every 20 ms
        /// until the span has passed.
        /// </summary>
        private static void Pump(TimeSpan span)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < span)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
