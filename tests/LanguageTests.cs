/*
 * Checks that picking a language from the settings menu retitles the menus and window at once,
 * writes the choice to the settings file, and is read back on a later start.
 */
using System.IO;
using Xunit;

namespace sablona.Tests
{
    public class LanguageTests : FreshStart
    {
        [Fact]
        public void ChoosingEnglishRetitlesTheMenusAndTheNextStartKeepsIt()
        {
            using (var form = Ui.Open())
            {
                Ui.Menu(form, "settingsToolStripMenuItem", "languageInterfaceToolStripMenuItem", "englishpo").PerformClick();

                Assert.Equal("File", Ui.Menu(form, "fileToolStripMenuItem").Text);
                Assert.Equal("Typing tutor - beta version", form.Text);
                // The settings file holds a header line followed by its value; the lesson value
                // stays empty because no lesson was chosen.
                Assert.Equal(new[] { "[lang]", "english.po", "[lesson]", "" }, File.ReadAllLines(Ui.SettingsFile));
            }

            // Emptying Form1's static settings list makes the next form read the language back
            // from the file written above.
            Ui.Restart();
            using (var form = Ui.Open())
            {
                Assert.Equal("Help", Ui.Menu(form, "helpToolStripMenuItem").Text);

                Ui.Menu(form, "settingsToolStripMenuItem", "languageInterfaceToolStripMenuItem", "cestinapo").PerformClick();

                Assert.Equal("Nápověda", Ui.Menu(form, "helpToolStripMenuItem").Text);
            }
        }
    }
}
