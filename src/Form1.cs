/*
 * Runs a typing drill window. Lesson files in a lesson folder become menu entries, and picking one
 * loads its lines into the read-only upper box. Each change in the lower box is compared character
 * by character with the lesson prefix of the same length, and the upper box then shows mismatches
 * and the caret position in color while the status bar shows the mismatch count. Interface texts
 * are replaced from .po files in a lang folder, and the chosen language and lesson names are saved
 * as a four-line settings file whose language entry is applied again at load. Start and Stop
 * buttons control what a one-second timer does, which is to show elapsed minutes and seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Text;


namespace sablona
{
    public partial class Form1 : Form
    {
        #region Var
        /// <summary>
        /// Names of .po files found in the lang folder, each of which becomes an entry of the
        /// language submenu. All fields in this region are static, so every Form1 instance shares
        /// them.
        /// </summary>
        private static List<string> _listOfLangFile = new List<string>();
        private static List<string> _listLangSettContent = new List<string>();
        /// <summary>
        /// Settings lines in the order [lang], language file, [lesson], lesson file.
        /// NactiSettingsFC appends to this list, settingsAddToListFC rebuilds it in place, and
        /// nastavNovyJazykMenu searches it for the line after [lang].
        /// </summary>
        private static List<string> _listSettings = new List<string>();

        /// <summary>
        /// Mismatch count, set to zero when lessons are listed; later counts go straight to the
        /// status label from SetColorRichText instead.
        /// </summary>
        private static int _nPocetChyb = 0;

        /// <summary>
        /// File names of the .txt lessons, and below them the lines of the lesson opened last.
        /// </summary>
        private static List<string> _listOfLesson = new List<string>();
        private static List<string> _listLessonContent = new List<string>();

        /// <summary>
        /// Cleared after the first activation, so the startup version check runs once per process.
        /// </summary>
        private static bool _bFirstStart = true;

        /// <summary>
        /// True between Start and Stop; timer1_Tick updates the elapsed-time label only while it is
        /// set.
        /// </summary>
        private static bool _bTimerCount = false;

        /// <summary>
        /// Millisecond stamps within the current hour as returned by dateFC, with _nResult holding
        /// their difference after wrapping.
        /// </summary>
        private static int _nStart = 0;
        private static int _nStop = 0;
        private static int _nPause = 0;
        private static int _nResult = 0;

        private static List<KeyValuePair<int, string>> _list = new List<KeyValuePair<int, string>>();
        private static int nn = 0;

        #endregion

        private KeyValuePair<int, string> _rep;
        /// <summary>
        /// Language file name including .po, as written after [lang] in the settings file.
        /// </summary>
        private string _sNazevSouboruJazykaInterface = "";
        /// <summary>
        /// Lesson file name including .txt, written after [lesson] and shown in the window title.
        /// </summary>
        private string _sNazevLekce = "";
        /// <summary>
        /// Base background of the upper box, painted over all of its text before each new set of
        /// marks.
        /// </summary>
        private Color _cBackColorRich1 = Color.White;
        private string _sPuvodniTextRiche = "";
        private string _sUpravenyTextRiche = "";

        private bool _bZmacknutoCTRL = false;
        private bool _bZmacknutSHIFT = false;

        private int _nDistancSpliterOld = 0;


        public Form1()
        {
            InitializeComponent();
        }


        #region konec
        /// <summary>
        /// Closes the main window from the Exit menu item.
        /// </summary>
        private void extitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region KeyHandler
        /// <summary>
        /// Ctrl followed by Shift selects the first underscore in the typing box, so the next typed
        /// character replaces that selection.
        /// </summary>
        private void MujKeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                _bZmacknutoCTRL = true;
            }

            if (e.KeyCode == Keys.ShiftKey)
            {
                _bZmacknutSHIFT = true;

                // The combination is checked only when Shift goes down, so Ctrl must already be
                // held; pressing Shift first and then Ctrl does nothing here.
                if (_bZmacknutoCTRL && _bZmacknutSHIFT)
                {
                    var nPosition = richTextBox2.Text.IndexOf('_');
                    // IndexOf gives -1 when the box holds no underscore, and the selection is then
                    // left as it was.
                    if (nPosition != -1)
                    {
                        richTextBox2.SelectionStart = nPosition;
                        richTextBox2.SelectionLength = 1;
                    }
                }
            }
        }
        /// <summary>
        /// Clearing the flags on release stops the shortcut from acting once either key is let go.
        /// </summary>
        private void MujKeyUpHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                _bZmacknutoCTRL = false;
            }
            if (e.KeyCode == Keys.ShiftKey)
            {
                _bZmacknutSHIFT = false;
            }
        }
        /// <summary>
        /// While both keys are held, each typed character moves the caret back to the first
        /// underscore; unlike the KeyDown path, no selection length is set.
        /// </summary>
        private void richTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_bZmacknutoCTRL && _bZmacknutSHIFT)
            {
                var nPosition = richTextBox2.Text.IndexOf('_');
                if (nPosition != -1)
                {
                    richTextBox2.SelectionStart = nPosition;
                }
            }
        }
        #endregion


        #region MenuStrip

        /// <summary>
        /// Opens the about dialog modally, passing it the form's screen location.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fAbo = new FormAbout(Location);
            fAbo.ShowDialog();
        }

        /// <summary>
        /// Opens a contact page through the shell's default handler; any failure is shown in the
        /// exception dialog and does not leave the handler.
        /// </summary>
        private void contaktToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://typing-tutor.example/kontakt.php?s=PsaniNaStroji");
            }
            catch (Exception ex)
            {
                ExeptionFC("contaktToolStripMenuItem_Click \n ", ex);
            }
        }

        #endregion


        #region exeption hadling

        /// <summary>
        /// Builds a summary for FormException: the header, then the text between the first colon
        /// and the first line break of ex.ToString(), which for an exception like
        /// 'System.IO.IOException: Disk full' followed by a line break is ' Disk full'. If a fixed
        /// path prefix occurs in the text, everything after its last occurrence is added after an
        /// 'In File:' line.
        /// </summary>
        private static void ExeptionFC(string sHlavicka, Exception ex)
        {
            var s = ex.ToString();
            var sSecond = "";
            var nEnter = s.IndexOf('\n');
            var nDvojte4ka = s.IndexOf(':');

            var sFirst = "";

            //zajisteni aby soubory nebyli dlouhe jmeno .....
            var sPath = @"G:\docum_nty";
            var sPathMala = @"g:\docum_nty";

            /////dohledini jmena souboru bez cesty zde v app za nazvem je jen projekt
            var nStart = s.LastIndexOf(sPath);
            // Falls back to the lowercase drive-letter spelling of the same prefix.
            if (nStart == -1)
            {
                nStart = s.LastIndexOf(sPathMala);
            }

            // Keeps Substring in range: the prefix has to be found and at least one character has
            // to follow it.
            if (nStart != -1 && nStart + sPath.Length < s.Length)
                sSecond = "\n In File: " + s.Substring(nStart + sPath.Length, s.Length - (nStart + sPath.Length));

            // The colon must come before the first line break. With no colon, no line break, or a
            // colon only after the first line, the whole exception text follows the header
            // instead.
            if (nEnter != -1 && nDvojte4ka != -1 && nDvojte4ka + 1 < s.Length && nEnter > nDvojte4ka)
            {
                sFirst = sHlavicka + s.Substring(nDvojte4ka + 1, nEnter - nDvojte4ka - 1) + sSecond;
            }
            else
            {
                sFirst = sHlavicka + ex;
            }

            // Shows the dialog modally with the summary and the full exception text.
            var fEx = new FormException(sFirst, s);
            fEx.ShowDialog();
        }
        #endregion


        #region settings
        #endregion


        #region Lang

        /// <summary>
        ///     ctni vsechny soubory v jednom rezimu nepojde do podsecnich adresaru
        /// </summary>
        /// <param name="sPath">cesta k aksesaru</param>
        public static List<string> GetDirectoryFileToList(string sPath, string sExtension)
        {
            // Only the top folder is listed, and names come back without a path. The extension
            // test is case-sensitive, so a file ending in '.TXT' does not match '.txt'.
            var list = new List<string>();

            try
            {
                var d = new DirectoryInfo(sPath);
                var Files = d.GetFiles();
                foreach (var file in Files)
                {
                    if (file.ToString().Trim().EndsWith(sExtension)) list.Add(file.Name);
                }
                return list;
            }
            catch (Exception ex)
            {
                // On failure, such as a missing folder, the error is shown and the names gathered
                // so far are returned, so callers get a list rather than null.
                ExeptionFC("GetDirectoryFileToList \n ", ex);
                return list;
            }
        }

        /// <summary>
        /// Runs at load. It fills the language submenu, appends the lines of settings.dat to
        /// _listSettings and applies the language named after each [lang] marker that has a
        /// following line.
        /// </summary>
        private void NactiSettingsFC()
        {
            try
            {
                _listOfLangFile = GetDirectoryFileToList(Application.StartupPath + "\\lang", ".po");

                foreach (var sFileName in _listOfLangFile)
                {
                    if (sFileName.Length > 0) languageInterfaceToolStripMenuItem.DropDownItems.Add(pridaniPolozekMenuFC(sFileName, "lang"));
                }


                // ReadFileToListFC appends instead of replacing, and without the file
                // _listSettings stays as it was.
                if (File.Exists(Application.StartupPath + "\\set\\settings.dat")) ReadFileToListFC(Application.StartupPath + "\\set\\settings.dat", ref _listSettings);


                var i = 0;
                foreach (var s in _listSettings)
                {
                    if (s.Trim().Equals("[lang]"))
                    {
                        // A [lang] marker on the last line is ignored instead of being indexed
                        // past the end.
                        if (_listSettings.Count > i + 1)
                        {
                            _sNazevSouboruJazykaInterface = _listSettings[i + 1];
                            // An empty name after [lang] leaves the designer texts in place.
                            if (_sNazevSouboruJazykaInterface.Length > 0) nastavNovyJazykMenu(_listSettings);
                        }
                    }

                    i++;
                }
            }
            catch (Exception ex)
            {
                // Errors from the menu or language steps appear in the dialog, and loading then
                // goes on with NactiLessonsFC.
                ExceptionFC("text_poznamky \n", ex);
            }
        }

        #endregion


        #region lesson
        /// <summary>
        /// Resets the error label and adds one submenu item for each .txt file in the lesson
        /// folder; a lesson's text is read only when its item is clicked.
        /// </summary>
        private void NactiLessonsFC()
        {
            _nPocetChyb = 0;
            toolStripStatusLabelWrongValue.Text = _nPocetChyb.ToString();

            _listOfLesson = GetDirectoryFileToList(Application.StartupPath + "\\lesson", ".txt");

            foreach (var sFileName in _listOfLesson)
            {
                if (sFileName.Length > 0) lessonToolStripMenuItem.DropDownItems.Add(pridaniPolozekMenuFC(sFileName, "lesson"));
            }
        }
        #endregion


        #region pridani do menu z dir
        /// <param name="s"> nazev souboru s koncovkou ze kterych se odstrani priponda .cs .txt .log atd.. kdyz do nej je polozka menu adresara psana jinak</param>
        /// <param name="sUseFor">adresar nebo soubor</param>
        private ToolStripMenuItem pridaniPolozekMenuFC(string s, string sUseFor)
        {
            // Menu text is the file name with its first letter in upper case and everything from
            // the first dot removed, so 'basic.txt' becomes 'Basic' and 'a.b.txt' becomes 'A'. An
            // empty string would fail at s[0], which the callers' Length checks prevent.
            var sFileName = s[0].ToString().ToUpper() + s.Substring(1, s.Length - 1);
            var nFind = sFileName.IndexOf('.');
            if (nFind != -1) sFileName = sFileName.Substring(0, nFind);

            var myItemMenu = new ToolStripMenuItem();
            // Control name is the file name with its dots removed, for example 'basictxt'.
            myItemMenu.Name = s.Replace(".", "");
            myItemMenu.Size = new Size(152, 22);
            myItemMenu.Text = sFileName;
            // The click handler depends on sUseFor, and any value other than these two gives an
            // item without a handler.
            if (sUseFor.Equals("lang")) myItemMenu.Click += myToolStripMenuItem_Click;
            else if (sUseFor.Equals("lesson")) myItemMenu.Click += newLessonToolStripMenuItem_Click;

            return myItemMenu;
        }

        #endregion


        #region listener item menu

        private void myToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the file name from the item text by lower-casing it and adding .po, so the
            // item 'Basic' maps back to 'basic.po'.
            _sNazevSouboruJazykaInterface = ((ToolStripMenuItem) sender).Text.ToLower() + ".po";

            _listLangSettContent = ReadTextFileLineByLineToListSt(Application.StartupPath + "\\lang\\" + _sNazevSouboruJazykaInterface, 8);

            // Saves the new language together with the current lesson name. settingsAddToListFC
            // also rewrites _listSettings, which the next call searches for the [lang] entry.
            FileCreateAndWriteUTF8(Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());

            nastavNovyJazykMenu(_listSettings);
        }

        /// <summary>
        /// Loads the clicked lesson into the upper box, saves the settings and moves the check mark
        /// to this item alone.
        /// </summary>
        private void newLessonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _sNazevLekce = ((ToolStripMenuItem) sender).Text.ToLower() + ".txt";
            // Code 8 selects UTF-8 in ReadTextFileLineByLineToListSt.
            _listLessonContent = ReadTextFileLineByLineToListSt(Application.StartupPath + "\\lesson\\" + _sNazevLekce, 8);

            FileCreateAndWriteUTF8(Application.StartupPath + "\\set\\settings.dat", settingsAddToListFC());

            foreach (ToolStripMenuItem item in lessonToolStripMenuItem.DropDownItems)
            {
                item.Checked = false;
            }


            // Both boxes are emptied so that the comparison in richTextBox2_TextChanged starts at
            // position zero of the new lesson.
            richTextBox1.Clear();
            richTextBox2.Clear();

            foreach (var it in _listLessonContent)
            {
                // Setting SelectedText inserts at the caret and moves it past the inserted text,
                // so the lines follow one another, each ending in a line break.
                richTextBox1.SelectedText = it + "\n";
            }

            // The title shows the lower-cased file name, for example 'Lesson: basic.txt'.
            Text = "Lesson: " + _sNazevLekce;

            ((ToolStripMenuItem) sender).Checked = true;
        }

        #endregion


        //GO GO GO
        private void SetColorRichText(List<int> list)
        {
            // Removes the old marks by giving the whole upper text the base background, then
            // colors each wrong index pink, skipping any index beyond the end of the text.
            try
            {
                richTextBox1.BackColor = _cBackColorRich1;
                richTextBox1.SelectAll();
                richTextBox1.SelectionBackColor = _cBackColorRich1;
                // The label shows how many mismatches the current typed text has, so the count
                // drops again when the user corrects characters.
                toolStripStatusLabelWrongValue.Text = list.Count.ToString();


                foreach (var n in list)
                {
                    if (n < richTextBox1.Text.Length)
                    {
                        richTextBox1.SelectionStart = n;
                        richTextBox1.SelectionLength = 1;
                        richTextBox1.SelectionBackColor = Color.LightPink;
                        richTextBox1.SelectionLength = 0;
                    }
                }

                // Finally marks the upper-box character at the lower box's caret position; after
                // typing three characters at the end, the fourth lesson character turns sea green.
                richTextBox1.SelectionStart = richTextBox2.SelectionStart;
                richTextBox1.SelectionLength = 1;
                richTextBox1.SelectionBackColor = Color.LightSeaGreen;
            }
            catch (Exception ex)
            {
                ExceptionFC("SetColor \n", ex);
            }
        }


        /// <summary>
        /// Compares the typed text with the lesson prefix of the same length. For example, with
        /// lesson 'abc' and typed 'ax', 2 is less than 3, index 0 matches and index 1 ('b' against
        /// 'x') is recorded, giving one pink mark and a count of 1.
        /// </summary>
        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var nCaseovaSirka = richTextBox1.Text.Length;
                var nSirkaEditoru = richTextBox2.Text.Length;

                var sTextDoKontroly = "";

                var sCilText = "";

                var listWrongWords = new List<int>();
                var nPozice = 0;

                // When the typed text is as long as the lesson or longer, or the upper box is
                // empty, nothing is compared and a message box appears, again on every further
                // change.
                if (nSirkaEditoru < nCaseovaSirka)
                {
                    sTextDoKontroly = richTextBox1.Text.Substring(0, nSirkaEditoru);
                    sCilText = richTextBox2.Text;

                    foreach (var c in sTextDoKontroly)
                    {
                        if (c.Equals(sCilText[nPozice])) //spravne
                        {
                        }
                        else listWrongWords.Add(nPozice);
                        nPozice++;
                    }

                    SetColorRichText(listWrongWords);
                }
                else MessageBox.Show("Lesson finished or not text in upper editor");
            }
            catch (Exception ex)
            {
                ExceptionFC("TextChange2 \n", ex);
            }
        }


        #region random sis gen from list

        #endregion


        #region AddTo list

        /// <summary>
        /// Overwrites the shared _listSettings in place and returns that same list; an empty lesson
        /// or language name is still written as an empty line.
        /// </summary>
        private List<string> settingsAddToListFC()
        {
            _listSettings.Clear();

            _listSettings.Add("[lang]");
            _listSettings.Add(_sNazevSouboruJazykaInterface);

            _listSettings.Add("[lesson]");
            _listSettings.Add(_sNazevLekce);

            return _listSettings;
        }


        #endregion


        #region IO File
        /// <summary>
        /// Makes sure the set folder exists whatever lPath is, then creates or truncates lPath and
        /// writes each entry as a line. StreamWriter with Encoding.UTF8 puts a byte order mark at
        /// the start, and any error goes to the exception dialog.
        /// </summary>
        public static void FileCreateAndWriteUTF8(string lPath, List<string> list)
        {
            try
            {
                var mujaDir = new DirectoryInfo(Application.StartupPath + "\\set");
                if (!mujaDir.Exists) mujaDir.Create();

                var fs = new FileStream(lPath, FileMode.Create);

                var enc = Encoding.UTF8;
                var sw = new StreamWriter(fs, enc);

                foreach (var s in list)
                {
                    sw.WriteLine(s);
                }

                sw.Flush();
                sw.Close();
                fs.Close();
            }
            catch (Exception e)
            {
                ExeptionFC("FileCreateAndWriteUTF8 \n ", e);
            }
        }

        /// <summary>
        /// nUTF selects the decoder: 7, 8, 16 (UTF-16 little endian) or 32, and any other value
        /// uses the reader's default UTF-8 with byte-order-mark detection.
        /// </summary>
        public static List<string> ReadTextFileLineByLineToListSt(string sFilePath, int nUTF)
        {
            string s;
            var listSt = new List<string>();
            try
            {
                var fs = new FileStream(sFilePath, FileMode.Open);
                StreamReader reader = null;

                switch (nUTF)
                {
                    case 7:
                        reader = new StreamReader(fs, Encoding.UTF7);
                        break;
                    case 8:
                        reader = new StreamReader(fs, Encoding.UTF8);
                        break;
                    case 16:
                        reader = new StreamReader(fs, Encoding.Unicode);
                        break;
                    case 32:
                        reader = new StreamReader(fs, Encoding.UTF32);
                        break;
                    default:
                        reader = new StreamReader(fs);
                        break;
                }
                // Each line is added before the loop tests it, so the list ends with a null entry;
                // a two-line file gives three entries, the last of them null.
                s = reader.ReadLine();
                listSt.Add(s);
                while (s != null)
                {
                    s = reader.ReadLine();
                    listSt.Add(s);
                }

                fs.Close();
                reader.Close();
            }
            catch (IOException)
            {
                // Only IOException is caught here, which includes a missing file, and the caller
                // then receives null instead of a list.
                return null;
            }

            return listSt;
        }


        private static void ReadFileToListFC(string sPath, ref List<string> list)
        {
            // Appends every line of sPath to list without clearing it first, using the reader's
            // default encoding detection. A missing file shows a message box and leaves list
            // unchanged.
            FileStream fs;

            try
            {
                fs = new FileStream(sPath, FileMode.Open);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show(e.Message, "Cannot open file:");
                return;
            }

            var reader = new StreamReader(fs);

            string s;
            while ((s = reader.ReadLine()) != null)
            {
                list.Add(s);
            }

            reader.Close();
        }

        #endregion


        #region change_Language


        /// <summary>
        /// Finds the language file named after [lang] in listFC, reads it as msgid and msgstr
        /// pairs, and for each control key it knows sets that control's Text from the line that
        /// follows.
        /// </summary>
        public void nastavNovyJazykMenu(List<string> listFC)
        {
            try
            {
                var jmenoSouboru = Application.StartupPath + "\\lang\\";

                var i = 0;

                foreach (var s in listFC)
                {
                    if (s != null)
                    {
                        if (s.Equals("[lang]"))
                        {
                            // Without a [lang] line the path stays the lang folder itself, opening
                            // it fails, and the error dialog appears.
                            if (i + 1 < listFC.Count) jmenoSouboru = jmenoSouboru + listFC[i + 1];
                        }
                    }
                    i++;
                }

                // jmenoSouboru is already rooted, and Path.Combine returns a rooted second
                // argument unchanged, so filePath is the same string.
                var filePath = Path.Combine(Application.StartupPath, jmenoSouboru);

                var js = "";

                var fs2 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

                var sr = new StreamReader(fs2, Encoding.UTF8);


                while (sr.Peek() >= 0)
                {
                    // From a trimmed msgid line, the key is the text between its first two quotes;
                    // for example, 'msgid "fileToolStripMenuItem"' gives fileToolStripMenuItem.
                    js = sr.ReadLine().Trim();
                    if (js.Length > 0)
                    {
                        if (js.StartsWith("msgid "))
                        {
                            //msgstr
                            var i1 = js.IndexOf('"');
                            var i2 = js.IndexOf('"', i1 + 1);
                            if (i1 != -1 && i2 != -1 && i1 < i2)
                            {
                                js = js.Substring(i1 + 1, i2 - (i1 + 1));

                                // The translation is always taken from the very next line, so each
                                // handled msgid must be followed directly by its msgstr. Unknown
                                // keys are skipped, and their next line is read as an ordinary
                                // line.
                                switch (js)
                                {
                                    case "lessonToolStripMenuItem":
                                        lessonToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "menuStrip1":
                                        menuStrip1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "fileToolStripMenuItem":
                                        fileToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "exitToolStripMenuItem":
                                        exitToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "settingsToolStripMenuItem":
                                        settingsToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "helpToolStripMenuItem":
                                        helpToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "aboutToolStripMenuItem":
                                        aboutToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "contaktToolStripMenuItem":
                                        contaktToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "toolStripContainer1":
                                        toolStripContainer1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "richTextBox1":
                                        richTextBox1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    // Setting richTextBox2.Text raises richTextBox2_TextChanged,
                                    // which runs the comparison against the lesson.
                                    case "richTextBox2":
                                        richTextBox2.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "statusStrip1":
                                        statusStrip1.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    case "languageInterfaceToolStripMenuItem":
                                        languageInterfaceToolStripMenuItem.Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                    // FormText sets the window title, which a later lesson choice
                                    // replaces.
                                    case "FormText":
                                        Text = VyberZ_msgstrFC(sr.ReadLine().Trim());
                                        break;
                                }
                            }
                        }
                    } //ifJS
                } //while

                //uvolneni systemovych prostredku
                sr.Close();
                fs2.Close();
            }
            catch (Exception e)
            {
                ExceptionFC("setNewLang \n", e);
            }
        }

        /// <summary>
        /// Builds the same summary as ExeptionFC, made of the header, the message part and any tail
        /// after the fixed path prefix, and shows it with the full text in FormException.
        /// </summary>
        private static void ExceptionFC(string sHlavicka, Exception ex)
        {
            var s = ex.ToString();
            var sSecond = "";
            var nEnter = s.IndexOf('\n');
            var nDvojte4ka = s.IndexOf(':');

            var sFirst = "";

            //zajisteni aby soubory nebyli dlouhe jmeno .....
            var sPath = @"G:\docum_nty";
            var sPathMala = @"g:\docum_nty";

            /////dohledini jmena souboru bez cesty zde v app za nazvem je jen projekt
            var nStart = s.LastIndexOf(sPath);
            if (nStart == -1)
            {
                nStart = s.LastIndexOf(sPathMala);
            }

            if (nStart != -1 && nStart + sPath.Length < s.Length)
                sSecond = "\n In File: " + s.Substring(nStart + sPath.Length, s.Length - (nStart + sPath.Length));

            if (nEnter != -1 && nDvojte4ka != -1 && nDvojte4ka + 1 < s.Length && nEnter > nDvojte4ka)
            {
                sFirst = sHlavicka + s.Substring(nDvojte4ka + 1, nEnter - nDvojte4ka - 1) + sSecond;
            }
            else
            {
                sFirst = sHlavicka + ex;
            }

            var fEx = new FormException(sFirst, s);
            fEx.ShowDialog();
        }

        /// <summary>
        /// Returns the text between the first two quotes, so 'msgstr "Soubor"' gives 'Soubor'. A
        /// line without two quotes comes back unchanged, and 'msgstr ""' gives an empty text.
        /// </summary>
        private string VyberZ_msgstrFC(string ss)
        {
            var temp = ss;
            var a1 = temp.IndexOf('"');
            var a2 = temp.IndexOf('"', a1 + 1);
            if (a1 != -1 && a2 != -1 && a1 < a2)
            {
                temp = temp.Substring(a1 + 1, a2 - (a1 + 1));
            }
            return temp;
        }

        #endregion


        #region original lang
        #endregion


        #region Form1_load

        /// <summary>
        /// Builds the language and lesson submenus and applies the saved language; no lesson is
        /// opened until the user picks one.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            NactiSettingsFC();

            NactiLessonsFC();
        }

        #endregion

        #region net

        private void isNewVersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            isNewVersionOnWeb();
        }

        /// <summary>
        /// Compares the assembly version, with its dots removed, against a number read from a web
        /// page, and offers either a change list or the download page.
        /// </summary>
        private void isNewVersionOnWeb()
        {
            try
            {
                //komunitace se serverem kontrola
                var version = Assembly.GetExecutingAssembly().GetName().Version;
                var sName = Assembly.GetExecutingAssembly().GetName().Name; //nazev aplikace
                var sText = version.ToString();
                sText = sText.Replace(".", "");
                var nVersionMy = Convert.ToInt32(sText);
                var nVersionOnWeb = 0;


                var myUri = new Uri("http://typing-tutor.example/download/" + sName + ".html");
                var myWebRequest = WebRequest.Create(myUri);
                // Requests time out after 1000 ms, and the resulting WebException is swallowed by
                // the catch below.
                myWebRequest.Timeout = 1000;
                // Send the request to the Internet resource and return
                // the response.
                var myWebResponse = myWebRequest.GetResponse();

                //Open a data stream from the Internet resource.
                var streamFromMyResource = myWebResponse.GetResponseStream();

                // Create reader to read the file
                var sr = new StreamReader(streamFromMyResource);

                var sVersionData = sr.ReadToEnd();

                var i = 0;
                var sVersionOnWeb = "";
                var sConst = "<!--version ex: 1.0.2.0-->";
                var bVersionFound = false;

                // The version text follows a marker comment and runs up to the next '<br/' or '<br
                // /' tag.
                i = sVersionData.IndexOf(sConst);
                int j;

                if (i != -1)
                {
                    j = sVersionData.IndexOf("<br/", i);

                    if (j == -1) j = sVersionData.IndexOf("<br /", i);
                }
                else j = 1;


                // Without the marker, i is -1 and this block is skipped, with j=1 only giving j a
                // value, which leads to the 'no data' prompt.
                if (i != -1 && j != -1)
                {
                    sVersionOnWeb = sVersionData.Substring(i + sConst.Length, j - (i + sConst.Length));
                    sVersionOnWeb = sVersionOnWeb.Trim();
                    sVersionOnWeb = sVersionOnWeb.Replace(".", "");

                    if (sVersionOnWeb.Length < 5)
                    {
                        nVersionOnWeb = Convert.ToInt32(sVersionOnWeb);
                        bVersionFound = true;

                        if (nVersionOnWeb > nVersionMy)
                        {
                            var myUri2 = new Uri("http://typing-tutor.example/download/" + sName + "/changes.inc");

                            var myWebRequest2 = WebRequest.Create(myUri2);

                            myWebRequest2.Timeout = 1000;

                            var myWebResponse2 = myWebRequest2.GetResponse();

                            var streamFromMyResource2 = myWebResponse2.GetResponseStream();

                            var sr2 = new StreamReader(streamFromMyResource2);

                            var sTextChange = sr2.ReadToEnd();


                            // A non-empty change list goes to FormInternetVystup with its <br>
                            // tags turned into spaces, and an empty one falls back to a yes/no box
                            // that offers the download page.
                            if (sTextChange.Length > 0)
                            {
                                sTextChange = sTextChange.Replace("<br />", " ");
                                sTextChange = sTextChange.Replace("<br/>", " ");


                                var internetVystup = new FormInternetVystup(sTextChange, "http://typing-tutor.example/download/" + sName + ".php");
                                internetVystup.ShowDialog();
                            }
                            else
                            {
                                var result1 = MessageBox.Show("This Version available:\n" + sVersionOnWeb + "\n" + sTextChange + "\nOpen download site?", "Your version is: " + version, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (result1 == DialogResult.Yes) Process.Start("http://typing-tutor.example/download/" + sName + ".php");
                            }
                        }
                    }
                } //if -1

                if (!bVersionFound)
                {
                    var result1 = MessageBox.Show("No data available about new version from server.\nOpen download site?", "Your version is: " + version, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == DialogResult.Yes) Process.Start("http://typing-tutor.example/");
                }
            } // try

            catch (WebException)
            {
            }
            // A separate GET to a second fixed address whose response is not read; network
            // failures are ignored.
            try
            {
                // navsteva do toplistu
                var myUri = new Uri("http://toplist.cz/count.asp?id=TOPLIST_ID");
                var myWebRequest = WebRequest.Create(myUri);

                myWebRequest.Timeout = 1000;
                // send GET-request and get response
                var myWebResponse = myWebRequest.GetResponse();
            }
            catch (WebException)
            {
            }
        }

        #endregion

        #region zoom
        /// <summary>
        /// Each zoom item sets the same ZoomFactor on both boxes, so lesson text and typed text
        /// stay at one scale, and copies its percentage to the drop-down text.
        /// </summary>
        private void toolStripMenuItem100_Click(object sender, EventArgs e)
        {
            richTextBox1.ZoomFactor = 1.0F;
            richTextBox2.ZoomFactor = 1.0F;
            toolStripDropDownButtonZoom.Text = "100%";
        }

        private void toolStripMenuItem120_Click(object sender, EventArgs e)
        {
            richTextBox1.ZoomFactor = 1.2F;
            richTextBox2.ZoomFactor = 1.2F;
            toolStripDropDownButtonZoom.Text = "120%";
        }

        private void toolStripMenuItem150_Click(object sender, EventArgs e)
        {
            richTextBox1.ZoomFactor = 1.5F;
            richTextBox2.ZoomFactor = 1.5F;
            toolStripDropDownButtonZoom.Text = "150%";
        }

        private void toolStripMenuItem170_Click(object sender, EventArgs e)
        {
            richTextBox1.ZoomFactor = 1.7F;
            richTextBox2.ZoomFactor = 1.7F;
            toolStripDropDownButtonZoom.Text = "170%";
        }

        private void toolStripMenuItem200_Click(object sender, EventArgs e)
        {
            richTextBox1.ZoomFactor = 2.0F;
            richTextBox2.ZoomFactor = 2.0F;
            toolStripDropDownButtonZoom.Text = "200%";
        }

        private void toolStripMenuItem300_Click(object sender, EventArgs e)
        {
            richTextBox1.ZoomFactor = 3.0F;
            richTextBox2.ZoomFactor = 3.0F;
            toolStripDropDownButtonZoom.Text = "300%";
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            // The version check runs on the first activation only, and the flag is cleared once
            // the check returns.
            if (_bFirstStart)
            {
                isNewVersionOnWeb();
                _bFirstStart = false;
            }
        }

        #endregion


        #region browser
        private void homeSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Otevri_v_prohlizeciFC("http://typing-tutor.example/download/psani.php");
        }

        /// <summary>
        /// Hands the link to the shell, and a failure shows a plain message box rather than the
        /// exception dialog.
        /// </summary>
        private static void Otevri_v_prohlizeciFC(string sLink)
        {
            try
            {
                Process.Start(sLink); //ale porad je yoi tu treba http:// nebo https://
            }
            catch (Exception e1)
            {
                MessageBox.Show("Network Error: " + e1.Message
                );
            }
        }

        #endregion

        #region TIMER and SETTINGS TIMER
        /// <summary>
        /// Milliseconds since the start of the current hour, from 0 to 3,599,999, with hours
        /// dropped; 12:59:50.000 gives 3,590,000.
        /// </summary>
        private int dateFC()
        {
            var myDateTime = DateTime.Now;

            var n = myDateTime.Minute * 60 * 1000 + myDateTime.Second * 1000 + myDateTime.Millisecond;
            return n;
        }

        /// <summary>
        /// Stamps the start time and checks Start. The label resets at once, and timer1_Tick
        /// overwrites it on a later tick.
        /// </summary>
        private void toolStripButtonStart_Click(object sender, EventArgs e)
        {
            _bTimerCount = true;

            toolStripButtonStart.Checked = true;
            toolStripButtonStop.Checked = false;

            _nStart = dateFC();

            toolStripStatusLabelTimeValue.Text = "00:00:000";
        }

        /// <summary>
        /// Stopping only clears the flag, so the label keeps the last time shown.
        /// </summary>
        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            _bTimerCount = false;

            toolStripButtonStart.Checked = false;
            toolStripButtonStop.Checked = true;
        }

        private void OdcitavaniCasu()
        {
            _nStop = dateFC();
            _nResult = _nStop - _nStart;
            // Wraps across an hour boundary: a start at 59:50.000 (3,590,000) and a now of
            // 00:05.000 (5,000) give -3,585,000 + 3,600,000 = 15,000 ms, which is 15 seconds.
            if (_nResult < 0) _nResult += 60 * 60 * 1000;

            var sMinute = "";
            var sSecond = "";

            // For 75,000 ms, nMinute is 1 and nSecond is 75, which is reduced to 15 below, so the
            // label shows '01:15'.
            var nMSecond = _nResult % 1000;
            var nSecond = _nResult / 1000;
            var nMinute = _nResult / 60000;


            if (nMinute < 10) sMinute = "0" + nMinute;
            else { sMinute = nMinute.ToString(); }
            if (nSecond > 59)
            {
                nSecond = nSecond % 60;
                sSecond = nSecond.ToString();
            }
            else if (nSecond < 10) sSecond = "0" + nSecond;
            else { sSecond = nSecond.ToString(); }


            // hotovo.

            var s = sMinute + ":" + sSecond;

            toolStripStatusLabelTimeValue.Text = s;
        }

        /// <summary>
        /// Fires every 1000 ms, as set in the designer; any exception from the update is swallowed,
        /// so the timer keeps running.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (_bTimerCount)
                {
                    OdcitavaniCasu();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void toolStripButtonPause_Click(object sender, EventArgs e)
        {
            if (toolStripButtonPause.Checked) { }
            else { }
        }

        /// <summary>
        /// Opens the program's main web page in the default browser.
        /// </summary>
        private void linkStatusLabel3_Click(object sender, EventArgs e)
        {
            Otevri_v_prohlizeciFC("http://typing-tutor.example/");
        }
    }
}
