/*
 * Drives Form1 through FormDriver by appending device lines to the RX box, pressing buttons
 * through their handlers, and reading private controls back by reflection. MeasureC and MeasureL
 * feed a full measuring cycle, from the start line through the reading to the done line. The
 * catalog tests rely on that cycle to show or fill the catalog. The file tests answer the form's
 * message box through Answer, and TakeFiles clears matching files before each run and collects the
 * new one afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LC_Meter.Tests
{
    public class FormTests : FormDriver
    {
        private void MeasureC()
        {
            Feed("Measuring Capacitance >>>>", "C= 945.32 [nF]", "CM Done !");
        }

        private void MeasureL()
        {
            Feed("Measuring Inductance >>>>", "L= 3.30 [uH]", "LM Done !");
        }

        /// <summary>Feeds the lines as the form runs under a locale whose decimal separator is a comma.</summary>
        private void FeedUnderDecimalComma(params string[] lines)
        {
            // The old culture is restored in finally, so a failing Feed cannot leave later tests
            // parsing under the comma locale.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Feed(lines);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        private static string[] Row(DataGridView grid, int index)
        {
            // Convert.ToString gives an empty string for a null cell value, so every row compares
            // as plain strings.
            return grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray();
        }

        /// <summary>Deletes and returns the files that saveFile wrote under the given prefix.</summary>
        private static string[] TakeFiles(string prefix)
        {
            // saveFile output lands in the base directory; the regex below also requires the
            // six-digit, underscore, six-digit stamp after the prefix.
            string[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, prefix + " *.txt");
            // The texts are read before the loop deletes the files.
            string[] texts = files.Select(File.ReadAllText).ToArray();
            foreach (string file in files)
            {
                Assert.Matches(new Regex(@"^" + prefix + @" \d{6}_\d{6}\.txt$"), Path.GetFileName(file));
                File.Delete(file);
            }
            return texts;
        }

        [Fact]
        public void StatusLinesShowConnectionHideSplashAndFlipLowBattery()
        {
            // The connection line hides the no-connection picture but leaves the splash up until
            // "Ready" arrives.
            Feed("LC-Meter.ioConnected.OK");
            Assert.False(Get<PictureBox>("pBnoConnection").Visible);
            Assert.True(Get<PictureBox>("pBsplash").Visible);
            Assert.True(Get<Button>("btnLog").Visible);

            Feed("Ready");
            Assert.False(Get<PictureBox>("pBsplash").Visible);

            Label lowBattery = Get<Label>("lLowBat");
            // Each "Battery low !" flips the warning, so the second one hides it again.
            Feed("Battery low !");
            Assert.True(lowBattery.Visible);
            Feed("Battery low !");
            Assert.False(lowBattery.Visible);
        }

        [Fact]
        public void CalibrationMovesTheBarAndEndsReadyToMeasure()
        {
            ProgressBar bar = Get<ProgressBar>("barCalibration");
            Label mode = Get<Label>("lMode");
            Feed("Calibration", "^", "^");
            Assert.True(bar.Visible);
            Assert.Equal(12, bar.Value);
            Assert.Equal("Calibration started..", mode.Text);

            Feed("Calibration complete !");
            Assert.Equal(100, bar.Value);
            Assert.Equal("Calibration complete !", mode.Text);

            Feed("C Done !");
            Assert.False(bar.Visible);
            Assert.Equal("Ready to measure", mode.Text);
        }

        [Fact]
        public void CapacitanceReadingIsShownScaledAndOfferedForTheCatalog()
        {
            Feed("Measuring Capacitance >>>>", "C= 945.32 [nF]");
            Assert.Equal("Measuring Capacitance", Get<Label>("lMode").Text);
            Assert.Equal("C= 945.32 [nF]", Get<Label>("lMeasured").Text);
            // The same 532 is expected again after the reading is fed under the comma locale, so
            // the form's parsing must not depend on the current decimal separator.
            Assert.Equal(532, Get<TrackBar>("tBmeasure").Value);
            Assert.True(Get<TrackBar>("tBmeasure").Visible);
            Assert.True(form.timer1.Enabled);

            // "Autoranging" flashes, and only the form's thread touches it.
            Thread formThread = Thread.CurrentThread;
            // flashes counts VisibleChanged raises while Pump runs the loop for 700 ms; offThread
            // counts any raise on a thread other than the form's.
            int flashes = 0, offThread = 0;
            Get<Label>("lAutoranging").VisibleChanged += (s, e) =>
            {
                flashes++;
                offThread += Thread.CurrentThread == formThread ? 0 : 1;
            };
            Pump(700);
            Assert.True(flashes > 1);
            Assert.Equal(0, offThread);

            Feed("Measuring Capacitance >>>>");
            // "945.32" must still give 532 when the current culture reads a comma as the decimal
            // mark.
            FeedUnderDecimalComma("C= 945.32 [nF]");
            Assert.Equal(532, Get<TrackBar>("tBmeasure").Value);
            Assert.Equal("C= 945.32 [nF]", Get<Label>("lMeasured").Text);

            Feed("CM Done !");
            Assert.False(form.timer1.Enabled);
            Assert.False(Get<Label>("lAutoranging").Visible);
            Assert.True(Get<Button>("btnCatalog").Visible);
        }

        [Fact]
        public void InductanceReadingIsShownScaledAndOfferedForTheCatalog()
        {
            Feed("Measuring Inductance >>>>", "L= 3.30 [uH]");
            Assert.Equal("Measuring Inductance", Get<Label>("lMode").Text);
            Assert.Equal("L= 3.30 [uH]", Get<Label>("lMeasured").Text);
            Assert.Equal(330, Get<TrackBar>("tBmeasure").Value);
            Assert.True(form.timer1.Enabled);

            Feed("Measuring Inductance >>>>");
            // As with capacitance, 3.30 must still give 330 under the comma locale.
            FeedUnderDecimalComma("L= 3.30 [uH]");
            Assert.Equal(330, Get<TrackBar>("tBmeasure").Value);
            Assert.Equal("L= 3.30 [uH]", Get<Label>("lMeasured").Text);

            Feed("LM Done !");
            Assert.False(form.timer1.Enabled);
            Assert.True(Get<Button>("btnCatalog").Visible);
        }

        [Fact]
        public void ErrorStopsTheReadingAndItIsNeverCataloged()
        {
            // "Error !" replaces the shown reading; the later done line must then leave the
            // catalog button hidden.
            Feed("Measuring Capacitance >>>>", "C= 945.32 [nF]", "Error !", "CM Done !");
            Assert.Equal("Error !", Get<Label>("lMeasured").Text);
            Assert.False(form.timer1.Enabled);
            Assert.False(Get<Button>("btnCatalog").Visible);
            // Clicking anyway leaves the button caption as "Catalog Parts", so cataloging has not
            // started.
            Raise("btnCatalog_Click");
            Assert.Equal("Catalog Parts", Get<Button>("btnCatalog").Text);

            // Once cataloging runs, a failed reading is still left out.
            MeasureC();
            Raise("btnCatalog_Click");
            Feed("Measuring Capacitance >>>>", "Error !", "CM Done !");
            // The one row is the good MeasureC reading taken at the click; the failed cycle added
            // none.
            Assert.Single(Get<DataGridView>("dataGridViewC").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void CatalogTakesTheShownReadingThenLaterOnesAndClears()
        {
            DataGridView c = Get<DataGridView>("dataGridViewC");
            DataGridView l = Get<DataGridView>("dataGridViewL");
            MeasureC();
            Raise("btnCatalog_Click");
            // The first click catalogs the reading already on screen.
            Assert.Equal(new[] { "1", "C= 945.32 [nF]" }, Row(c, 0));
            Assert.True(c.Visible);
            Assert.True(Get<Button>("btnExport").Visible);

            MeasureL();
            MeasureC();
            // Later cycles are added on their own, and each table numbers its rows from 1, so C's
            // second row is "2" while L's first is "1".
            Assert.Equal(new[] { "1", "L= 3.30 [uH]" }, Row(l, 0));
            Assert.Equal(new[] { "2", "C= 945.32 [nF]" }, Row(c, 1));

            // A second click clears both tables and puts the caption back.
            Raise("btnCatalog_Click");
            Assert.Equal(0, c.Rows.Count);
            Assert.Equal(0, l.Rows.Count);
            Assert.Equal("Catalog Parts", Get<Button>("btnCatalog").Text);
        }

        [Fact]
        public void ExportWritesBothTablesOnYesAndNothingOnNo()
        {
            // Clears catalog files left by an earlier run, so that Single below sees only this
            // test's file.
            TakeFiles("LC_catalog");
            MeasureL();
            Raise("btnCatalog_Click");
            MeasureC();

            // Answering No must write nothing; the box text is checked on the way.
            Assert.Equal("Do you want to export the catalog file ?", Answer(DialogResult.No, "btnExport_Click"));
            Assert.Empty(TakeFiles("LC_catalog"));

            Answer(DialogResult.Yes, "btnExport_Click");
            string text = TakeFiles("LC_catalog").Single();
            // The export layout is a dashed header, the capacitance table, then the inductance
            // table under its own header, with a creation stamp at the end.
            Assert.StartsWith("-------------------------\r\n  Measured Capacitances\r\n", text);
            Assert.Contains("\r\n1    C= 945.32 [nF]   ", text);
            Assert.Contains("  Measured Inductances\r\n-------------------------\r\n\r\n1    L= 3.30 [uH]   ", text);
            Assert.Contains("Created by LC Meter API on: ", text);
        }

        [Fact]
        public void SaveLogWritesHeaderLogAndFooter()
        {
            // Clears debug files left by an earlier run.
            TakeFiles("LC_debug");
            Feed("LC-Meter.ioConnected.OK", "Ready");

            Answer(DialogResult.Yes, "btnLog_Click");
            string text = TakeFiles("LC_debug").Single();
            // The log file is the fixed header followed by the RX box text exactly as shown.
            Assert.StartsWith("-----------------------\r\n  LC Meter - UART Log\r\n-----------------------\r\n\r\n" + Get<RichTextBox>("rTBrx").Text, text);
            Assert.Contains("Created by LC Meter API on: ", text);
        }
    }
}
