/*
 * Drives MainForm end to end through Harness. xUnit builds a new instance for each test, so every
 * test starts in its own empty working directory, and the forms it opened are disposed afterwards.
 * Private controls are reached by reflection. The settings files autoConvert.bin, BackColor.bin
 * and FontSize.bin are written before a start or read back afterwards in BinaryWriter format,
 * which checks that settings survive a restart. Message boxes and the colour dialog are answered
 * by Harness.Messages, and the tests compare the texts it collects.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mida_ceneged_Mida;
using Xunit;

namespace Mida_Ceneged_Mida.Tests
{
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The notice shown whenever the automatic-calculation setting changes; it only takes
        /// effect at the next start.
        /// </summary>
        const string Later = "האפשרות תחול בפעם הבאה שתפעיל את התוכנה";

        public MainFormTests()
        {
            // The settings files use relative paths, so a fresh directory makes each test behave
            // like a first start unless it writes a file first.
            Harness.NewWorkingDirectory();
        }

        public void Dispose()
        {
            // Disposing every open form keeps windows from one test out of the next test's
            // OpenForms and out of the next MainForm's load.
            Harness.CloseAll();
        }

        /// <summary>
        /// Writes one boolean in the format AreYouSure uses; it must be called before Harness.Start
        /// so that MainForm_Load sees it.
        /// </summary>
        static void WriteAutoConvert(bool value)
        {
            using (BinaryWriter bw = new BinaryWriter(File.Create("autoConvert.bin")))
                bw.Write(value);
        }

        /// <summary>
        /// ReadString expects a length-prefixed string, so BackColor.bin holds a colour name such
        /// as "Gainsboro".
        /// </summary>
        static string ReadBackColor()
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead("BackColor.bin")))
                return br.ReadString();
        }

        /// <summary>
        /// FontSize.bin holds a single float, read as the notes font size.
        /// </summary>
        static float ReadFontSize()
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead("FontSize.bin")))
                return br.ReadSingle();
        }

        static ComboBox Combo(MainForm form, string name)
        {
            return Harness.Field<ComboBox>(form, name);
        }

        static string Text(MainForm form, string name)
        {
            // Reads Text through reflection because the named field may be a Label, TextBox,
            // RichTextBox or menu item.
            return (string)Harness.Field<object>(form, name).GetType().GetProperty("Text").GetValue(Harness.Field<object>(form, name), null);
        }

        /// <summary>
        /// Buttons and menu items each have their own PerformClick; a field of any other type
        /// throws InvalidCastException at the cast.
        /// </summary>
        static void Click(MainForm form, string name)
        {
            object item = Harness.Field<object>(form, name);
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        /// <summary>Length, then target, then source, then the quantity, as a user fills the window.</summary>
        static MainForm ThreeFingersInCentimeters()
        {
            // The target unit is chosen before the source unit so that picking the source unit can
            // compute at once; PickingATargetUnitRescalesTheResults shows that the reverse order
            // leaves the result empty.
            MainForm form = Harness.Start();
            Combo(form, "comboBoxCategory").SelectedIndex = 0;
            Combo(form, "comboBoxTo").SelectedItem = "סנטימטר";
            Combo(form, "comboBoxFrom").SelectedItem = "אצבע";
            Harness.Field<TextBox>(form, "txtNumber").Text = "3";
            return form;
        }

        /// <summary>
        /// With no settings files, the first start writes the defaults (Gainsboro background,
        /// automatic calculation on), and the Convert button stays hidden.
        /// </summary>
        [Fact]
        public void FirstStartWritesDefaultsAndHidesConvert()
        {
            MainForm form = Harness.Start();
            Assert.Equal("Gainsboro", ReadBackColor());
            Assert.True(Harness.StoredAutoConvert());
            Assert.False(Harness.Field<Button>(form, "btnConvert").Visible);
        }

        [Fact]
        public void StoredManualCalculationShowsConvert()
        {
            WriteAutoConvert(false);
            MainForm form = Harness.Start();
            Assert.True(Harness.Field<Button>(form, "btnConvert").Visible);
            Assert.Equal("הפעל חישוב אוטומטי", Text(form, "buttonAutoConvert"));
        }

        /// <summary>
        /// Length offers 8 source and 4 target units, and weight offers 15 and 3. Weight collapses
        /// the results to one row headed "for all opinions", and area shows the third row again.
        /// </summary>
        [Fact]
        public void PickingACategoryFillsBothUnitListsAndWeightShowsOneRow()
        {
            MainForm form = Harness.Start();
            Combo(form, "comboBoxCategory").SelectedIndex = 0;
            Assert.Equal(8, Combo(form, "comboBoxFrom").Items.Count);
            Assert.Equal(4, Combo(form, "comboBoxTo").Items.Count);
            Combo(form, "comboBoxCategory").SelectedItem = "מידות משקל";
            Assert.Equal(15, Combo(form, "comboBoxFrom").Items.Count);
            Assert.Equal(3, Combo(form, "comboBoxTo").Items.Count);
            Assert.Equal("לכל הדעות", Text(form, "labelRHaaim"));
            Assert.False(Harness.Field<TextBox>(form, "txtHazonIsh").Visible);
            Assert.False(Harness.Field<TextBox>(form, "txtRambam").Visible);
            Combo(form, "comboBoxCategory").SelectedItem = "מידות שטח";
            Assert.True(Harness.Field<TextBox>(form, "txtRambam").Visible);
        }

        /// <summary>
        /// Typed text selects no list entry, so the handler is called directly. The currency text
        /// gives a notice, while any other unlisted text gives the error and leaves the source list
        /// empty.
        /// </summary>
        [Fact]
        public void TypedCategoryShowsTheCurrencyNoticeOrTheError()
        {
            MainForm form = Harness.Start();
            Combo(form, "comboBoxCategory").Text = "ערך מטבע";
            Assert.Equal(new[] { "בגרסה זו אין תמיכה בהמרת ערכי מטבע" }, Harness.Messages(() => Harness.Invoke(form, "comboBoxCategory_SelectedIndexChanged")));
            Combo(form, "comboBoxCategory").Text = "מידות זמן";
            Assert.Equal(new[] { "אירעה שגיאה בעת הבחירה. אנא בחר רק אפשרויות מהתפריט" }, Harness.Messages(() => Harness.Invoke(form, "comboBoxCategory_SelectedIndexChanged")));
            Assert.Empty(Combo(form, "comboBoxFrom").Items);
        }

        /// <summary>
        /// In manual mode, 3 fingers shows 0 until Convert is clicked, then 6, 7.2 and 5.7 cm,
        /// which is 2, 2.4 and 1.9 cm per finger. The notes box fills at the same time.
        /// </summary>
        [Fact]
        public void ConvertButtonGivesTheThreeResultsAndTheNotes()
        {
            WriteAutoConvert(false);
            MainForm form = ThreeFingersInCentimeters();
            Assert.Equal("0 סנטימטר", Text(form, "txtRHaaim"));
            Click(form, "btnConvert");
            Assert.Equal("6 סנטימטר", Text(form, "txtRHaaim"));
            Assert.Equal("7.2 סנטימטר", Text(form, "txtHazonIsh"));
            Assert.Equal("5.7 סנטימטר", Text(form, "txtRambam"));
            Assert.StartsWith("אצבע ואגודל", Text(form, "txtInfo"));
        }

        [Fact]
        public void ConvertButtonAsksForANumber()
        {
            WriteAutoConvert(false);
            MainForm form = ThreeFingersInCentimeters();
            // A non-number is rejected on TextChanged even in manual mode, and again when Convert
            // is clicked; Contains allows further messages from that click. The result keeps 0.
            Assert.Equal(new[] { "אנא כתוב מספר להמרה" }, Harness.Messages(() => Harness.Field<TextBox>(form, "txtNumber").Text = "שלוש"));
            Assert.Contains("אנא כתוב מספר להמרה", Harness.Messages(() => Click(form, "btnConvert")));
            Assert.Equal("0 סנטימטר", Text(form, "txtRHaaim"));
        }

        /// <summary>
        /// With automatic calculation, each edit recomputes: 10 × 2, 2.4 and 1.9 cm gives 20, 24
        /// and 19.
        /// </summary>
        [Fact]
        public void TypingTheQuantityRecomputesWithAutomaticCalculation()
        {
            MainForm form = ThreeFingersInCentimeters();
            Assert.Equal("6 סנטימטר", Text(form, "txtRHaaim"));
            Harness.Field<TextBox>(form, "txtNumber").Text = "10";
            Assert.Equal("20 סנטימטר", Text(form, "txtRHaaim"));
            Assert.Equal("24 סנטימטר", Text(form, "txtHazonIsh"));
            Assert.Equal("19 סנטימטר", Text(form, "txtRambam"));
        }

        [Fact]
        public void PickingASourceUnitRecomputesAndRewritesTheNotes()
        {
            MainForm form = ThreeFingersInCentimeters();
            // A handbreadth is 8 cm by the first opinion (3 × 8 = 24), and the notes are rewritten
            // for the new unit.
            Combo(form, "comboBoxFrom").SelectedItem = "טפח";
            Assert.Equal("24 סנטימטר", Text(form, "txtRHaaim"));
            Assert.StartsWith("טפח (טפחא)", Text(form, "txtInfo"));
        }

        [Fact]
        public void PickingATargetUnitRescalesTheResults()
        {
            MainForm form = Harness.Start();
            Combo(form, "comboBoxCategory").SelectedIndex = 0;
            Harness.Field<TextBox>(form, "txtNumber").Text = "3";
            Combo(form, "comboBoxFrom").SelectedItem = "אצבע";
            // The quantity and source unit are set before any target unit is chosen, so nothing
            // can be computed and the result stays empty.
            Assert.Equal("", Text(form, "txtRHaaim"));
            Combo(form, "comboBoxTo").SelectedItem = "מילימטר";
            // Millimetres are ten times the centimetre figures (6, 7.2 and 5.7 cm); metres at 681
            // are a hundredth of them.
            Assert.Equal("60 מילימטר", Text(form, "txtRHaaim"));
            Assert.Equal("72 מילימטר", Text(form, "txtHazonIsh"));
            Assert.Equal("57 מילימטר", Text(form, "txtRambam"));
            Combo(form, "comboBoxTo").SelectedItem = "מטר";
            Assert.Equal("0.06 מטר", Text(form, "txtRHaaim"));
            Assert.Equal("0.072 מטר", Text(form, "txtHazonIsh"));
            Assert.Equal("0.057 מטר", Text(form, "txtRambam"));
        }

        [Fact]
        public void CopyButtonsPutTheResultsOnTheClipboard()
        {
            MainForm form = ThreeFingersInCentimeters();
            // The first copy button copies the box with its unit, while the other two copy only
            // the number.
            Click(form, "btnCopyRHaaim");
            Assert.Equal("6 סנטימטר", Clipboard.GetText());
            Click(form, "btnCopyHazonIsh");
            Assert.Equal("7.2", Clipboard.GetText());
            Click(form, "btnCopyRambam");
            Assert.Equal("5.7", Clipboard.GetText());
        }

        [Fact]
        public void FontButtonsChangeTheNotesFontAndTheNextStartKeepsIt()
        {
            MainForm form = Harness.Start();
            RichTextBox info = Harness.Field<RichTextBox>(form, "txtInfo");
            // Each step is 2 points: 8.25 goes to 10.25, then 12.25, and back to 10.25. Every
            // change is saved, and a new start applies it.
            Click(form, "buttonPlus");
            Click(form, "buttonPlus");
            Click(form, "buttonMinus");
            Assert.Equal(10.25F, info.Font.Size);
            Assert.Equal(10.25F, ReadFontSize());
            form.Dispose();
            Assert.Equal(10.25F, Harness.Field<RichTextBox>(Harness.Start(), "txtInfo").Font.Size);
        }

        [Fact]
        public void FontSizeStaysBetweenItsBounds()
        {
            MainForm form = Harness.Start();
            RichTextBox info = Harness.Field<RichTextBox>(form, "txtInfo");
            // 8.25 is the lower bound, so minus has no effect there. Eight pluses reach 24.25,
            // after which plus is disabled; the remaining two clicks do nothing. One minus gives
            // 22.25, which is saved, and re-enables plus.
            Click(form, "buttonMinus");
            Assert.Equal(8.25F, info.Font.Size);
            for (int i = 0; i < 10; i++)
                Click(form, "buttonPlus");
            Assert.Equal(24.25F, info.Font.Size);
            Assert.False(Harness.Field<Button>(form, "buttonPlus").Enabled);
            Click(form, "buttonMinus");
            Assert.Equal(22.25F, ReadFontSize());
            Assert.True(Harness.Field<Button>(form, "buttonPlus").Enabled);
        }

        [Fact]
        public void ChosenBackgroundColourIsSavedAndUsedAtTheNextStart()
        {
            MainForm form = Harness.Start();
            Color chosen = Color.FromArgb(255, 128, 128);
            // The dialog's colour is set in advance and the dialog is answered with OK. ToArgb is
            // compared because Color equality also compares whether a colour is named. The colour
            // is saved and applied at the next start to the form and its group box.
            Harness.Field<ColorDialog>(form, "BackColorDialog").Color = chosen;
            Harness.Messages(() => Click(form, "שנהצבערקעToolStripMenuItem"));
            Assert.Equal(chosen.ToArgb(), form.BackColor.ToArgb());
            form.Dispose();
            form = Harness.Start();
            Assert.Equal(chosen.ToArgb(), form.BackColor.ToArgb());
            Assert.Equal(chosen.ToArgb(), Harness.Field<GroupBox>(form, "groupBox1").BackColor.ToArgb());
        }

        [Fact]
        public void ResetSettingsBringsBackGainsboroAndTheDefaultFont()
        {
            MainForm form = Harness.Start();
            Harness.Field<ColorDialog>(form, "BackColorDialog").Color = Color.LightBlue;
            Harness.Messages(() => Click(form, "שנהצבערקעToolStripMenuItem"));
            Click(form, "buttonPlus");
            // Resetting restores Gainsboro and 8.25 at once and also rewrites the files, so the
            // next start keeps 8.25.
            Click(form, "אפסהגדרותToolStripMenuItem");
            Assert.Equal(Color.Gainsboro, form.BackColor);
            Assert.Equal(8.25F, Harness.Field<RichTextBox>(form, "txtInfo").Font.Size);
            Assert.Equal("Gainsboro", ReadBackColor());
            form.Dispose();
            Assert.Equal(8.25F, Harness.Field<RichTextBox>(Harness.Start(), "txtInfo").Font.Size);
        }

        [Fact]
        public void ToggleTurnsStoredManualCalculationOnForTheNextStart()
        {
            WriteAutoConvert(false);
            MainForm form = Harness.Start();
            // Switching from stored manual to automatic saves true and flips the button caption,
            // but Convert stays visible until the next start.
            Assert.Equal(new[] { Later }, Harness.Messages(() => Click(form, "buttonAutoConvert")));
            Assert.True(Harness.StoredAutoConvert());
            Assert.Equal("בטל חישוב אוטומטי", Text(form, "buttonAutoConvert"));
            Assert.True(Harness.Field<Button>(form, "btnConvert").Visible);
        }

        [Fact]
        public void ResultRowsFollowTheSourceUnitAndTheCategory()
        {
            MainForm form = Harness.Start();
            Combo(form, "comboBoxCategory").SelectedItem = "מידות נפח";
            Combo(form, "comboBoxTo").SelectedItem = "ליטר";
            Harness.Field<TextBox>(form, "txtNumber").Text = "2";
            Combo(form, "comboBoxFrom").SelectedItem = "כזית";
            // For volume, 2 "כזית" gives 0.0576 l (0.0288 each), and the Rambam row reports that
            // he has no opinion for this unit. 2 "רובע (קב)" gives 0.3456, 0.5972 and 0.3 l each.
            Assert.Equal("0.0576 ליטר", Text(form, "txtRHaaim"));
            Assert.Equal("לרמב''ם אין דעה ביחידת מידה זו", Text(form, "txtRambam"));
            Combo(form, "comboBoxFrom").SelectedItem = "רובע (קב)";
            Assert.Equal("0.6912 ליטר", Text(form, "txtRHaaim"));
            Assert.Equal("1.1944 ליטר", Text(form, "txtHazonIsh"));
            Assert.Equal("0.6 ליטר", Text(form, "txtRambam"));
            string notes = Text(form, "txtInfo");
            // Editing the quantity recomputes the results (4 × 0.3 = 1.2) but leaves the notes
            // unchanged.
            Harness.Field<TextBox>(form, "txtNumber").Text = "4";
            Assert.Equal("1.2 ליטר", Text(form, "txtRambam"));
            Assert.Equal(notes, Text(form, "txtInfo"));
            Combo(form, "comboBoxCategory").SelectedItem = "מידות משקל";
            // Weight hides the third copy button and area shows it again. For area, 2 "בית סאה"
            // gives 576 m² each by the first opinion, with no Rambam opinion.
            Assert.False(Harness.Field<Button>(form, "btnCopyRambam").Visible);
            Combo(form, "comboBoxCategory").SelectedItem = "מידות שטח";
            Assert.True(Harness.Field<Button>(form, "btnCopyRambam").Visible);
            Combo(form, "comboBoxTo").SelectedItem = "מטר רבוע";
            Harness.Field<TextBox>(form, "txtNumber").Text = "2";
            Combo(form, "comboBoxFrom").SelectedItem = "בית סאה";
            Assert.Equal("1152 מטר רבוע", Text(form, "txtRHaaim"));
            Assert.Equal("לרמב''ם אין דעה ביחידת מידה זו", Text(form, "txtRambam"));
        }
    }
}
