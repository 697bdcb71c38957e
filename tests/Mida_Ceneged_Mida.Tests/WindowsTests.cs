/*
 * xUnit tests that open each secondary window through MainForm's own menu items and check its
 * controls and what its buttons do. xUnit builds a new instance per test, so the constructor gives
 * every test a fresh working directory and a started MainForm, and Dispose closes all windows
 * afterwards. Open clicks a menu item found by field name and returns the visible window of the
 * requested type.
 */
using System;
using System.Windows.Forms;
using Mida_ceneged_Mida;
using Xunit;

namespace Mida_Ceneged_Mida.Tests
{
    /// <summary>The four windows, each opened from MainForm's own menu item.</summary>
    public class WindowsTests : IDisposable
    {
        MainForm form;

        public WindowsTests()
        {
            // Runs before Start so the form starts inside the new directory.
            Harness.NewWorkingDirectory();
            form = Harness.Start();
        }

        public void Dispose()
        {
            // xUnit calls this after every test, so no window is left open for the next test.
            Harness.CloseAll();
        }

        /// <summary>
        /// Controls are found by field name string, so renaming a designer field breaks these tests
        /// at run time, not at compile time.
        /// </summary>
        T Open<T>(string menuItem) where T : Form
        {
            Harness.Field<ToolStripMenuItem>(form, menuItem).PerformClick();
            T window = Harness.OpenWindow<T>();
            Assert.NotNull(window);
            Assert.True(window.Visible);
            return window;
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkCloses()
        {
            AboutBox1 about = Open<AboutBox1>("אודותToolStripMenuItem");
            Assert.Equal("מידה כנגד מידה", Harness.Field<Label>(about, "labelProductName").Text);
            Assert.Equal("גרסה 1.0.0.0", Harness.Field<Label>(about, "labelVersion").Text);
            Harness.Field<Button>(about, "okButton").PerformClick();
            Assert.Null(Harness.OpenWindow<AboutBox1>());
        }

        [Fact]
        public void GuideShowsReadOnlySteps()
        {
            TextBox text = Harness.Field<TextBox>(Open<Guide>("מדריךלהפעלהמהירהToolStripMenuItem"), "txtGuide");
            Assert.True(text.ReadOnly);
            Assert.Contains("המר", text.Text);
        }

        [Fact]
        public void AreYouSureYesTurnsAutomaticCalculationOff()
        {
            AreYouSure question = Open<AreYouSure>("buttonAutoConvert");
            // Exactly one message box is expected while Yes is clicked.
            Assert.Equal(new[] { "האפשרות תחול בפעם הבאה שתפעיל את התוכנה" },
                Harness.Messages(() => Harness.Field<Button>(question, "btnYes").PerformClick()));
            Assert.False(Harness.StoredAutoConvert());
            Assert.Null(Harness.OpenWindow<AreYouSure>());
        }

        [Fact]
        public void AreYouSureNoKeepsAutomaticCalculation()
        {
            AreYouSure question = Open<AreYouSure>("buttonAutoConvert");
            Harness.Field<Button>(question, "btnNo").PerformClick();
            // With a fresh working directory the stored value reads true, so No must leave it
            // unchanged.
            Assert.True(Harness.StoredAutoConvert());
            Assert.Null(Harness.OpenWindow<AreYouSure>());
        }

        [Fact]
        public void CalculatorComputesFromTheEnteredNumbers()
        {
            calculator calc = Open<calculator>("מחשבוןToolStripMenuItem");
            Harness.Field<TextBox>(calc, "txtFirst").Text = "7.5";
            Harness.Field<TextBox>(calc, "txtSecond").Text = "2.5";
            string[] buttons = { "btnPlus", "btnMinus", "btnTimes", "btnDivide" };
            // With 7.5 and 2.5 the results are 10, 5, 18.75 and 3, with no trailing ".0" or ".00".
            string[] results = { "10", "5", "18.75", "3" };
            // Each click overwrites txtResult, so each check sees only the result of the button
            // just clicked.
            for (int i = 0; i < buttons.Length; i++)
            {
                Harness.Field<Button>(calc, buttons[i]).PerformClick();
                Assert.Equal(results[i], Harness.Field<TextBox>(calc, "txtResult").Text);
            }
        }

        [Fact]
        public void CalculatorAsksForNumbersInsteadOfFailing()
        {
            calculator calc = Open<calculator>("מחשבוןToolStripMenuItem");
            Harness.Field<TextBox>(calc, "txtFirst").Text = "שבע";
            Harness.Field<TextBox>(calc, "txtSecond").Text = "2";
            // Non-numeric text in the first box must give one message and leave txtResult empty.
            Assert.Equal(new[] { "אנא כתוב מספר בשתי התיבות" },
                Harness.Messages(() => Harness.Field<Button>(calc, "btnPlus").PerformClick()));
            Assert.Equal("", Harness.Field<TextBox>(calc, "txtResult").Text);
        }
    }
}
