/*
 * Drives the lesson menu and the lower typing box of Form1. The tests cover loading a lesson into
 * the upper box, titling the window, saving the choice, counting mistakes as text is typed,
 * placing the cursor on Ctrl then Shift, and reporting the end of a lesson. Each test begins
 * without saved settings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sablona.Tests
{
    public class LessonTests : FreshStart
    {
        [Fact]
        public void ChoosingALessonShowsItTitlesTheWindowAndSavesIt()
        {
            using (var form = Ui.Open())
            {
                var lessons = Ui.Menu(form, "lessonToolStripMenuItem");
                // The names are sorted so that only the set of lessons is asserted, not their menu
                // order.
                Assert.Equal(new[] { "Lekce1", "Lekce2", "Lekce3" }, lessons.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));

                // The item is keyed as lekce1txt, while the title and the settings file use
                // lekce1.txt.
                var item = (ToolStripMenuItem) lessons.DropDownItems["lekce1txt"];
                item.PerformClick();

                Assert.StartsWith("fjfj jfjf\nasdf jklů\n", Ui.Find<RichTextBox>(form, "richTextBox1").Text);
                Assert.Equal("Lesson: lekce1.txt", form.Text);
                Assert.True(item.Checked);
                Assert.Equal(new[] { "[lang]", "", "[lesson]", "lekce1.txt" }, File.ReadAllLines(Ui.SettingsFile));
            }
        }

        [Fact]
        public void TypingCountsTheMistakesAcrossTheLineBreak()
        {
            using (var form = Ui.Open())
            {
                Ui.Menu(form, "lessonToolStripMenuItem", "lekce1txt").PerformClick();
                var typed = Ui.Find<RichTextBox>(form, "richTextBox2");
                var mistakes = Ui.Status(form, "toolStripStatusLabelWrongValue");

                // Assigning Text fires the box's change handling just as typing would; this prefix
                // matches the lesson across its newline.
                typed.Text = "fjfj jfjf\nasdf";
                Assert.Equal("0", mistakes.Text);

                // Only the last character differs from the lesson, so exactly one mistake is
                // counted.
                typed.Text = "fjfj jfjf\nasdx";
                Assert.Equal("1", mistakes.Text);
            }
        }

        [Fact]
        public void CtrlShiftPutsTheCursorOnTheFirstUnderscore()
        {
            using (var form = Ui.Open())
            {
                Ui.Menu(form, "lessonToolStripMenuItem", "lekce1txt").PerformClick();
                var typed = Ui.Find<RichTextBox>(form, "richTextBox2");
                typed.Text = "fj_f _fjf";
                // OnKeyDown is protected, so it is invoked through reflection to simulate the two
                // key presses without a real keyboard.
                var keyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                keyDown.Invoke(typed, new object[] { new KeyEventArgs(Keys.ControlKey | Keys.Control) });
                keyDown.Invoke(typed, new object[] { new KeyEventArgs(Keys.ShiftKey | Keys.Control | Keys.Shift) });

                // In "fj_f _fjf" the first underscore sits at index 2.
                Assert.Equal(2, typed.SelectionStart);
            }
        }

        [Fact]
        public void TypingPastTheLessonsEndSaysItIsFinished()
        {
            using (var form = Ui.Open())
            {
                Ui.Menu(form, "lessonToolStripMenuItem", "lekce3txt").PerformClick();
                var typed = Ui.Find<RichTextBox>(form, "richTextBox2");

                // Typing one character beyond the whole upper text triggers the finished message,
                // whose box text MessageText reads.
                var text = Ui.ShownBy(() => typed.Text = Ui.Find<RichTextBox>(form, "richTextBox1").Text + "x", Ui.MessageText);

                Assert.Equal("Lesson finished or not text in upper editor", text);
            }
        }
    }
}
