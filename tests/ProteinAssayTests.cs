/*
 * Drives the BCA Protein Assay screen of the simulated instrument through Instrument's helpers,
 * which call the forms' handlers and read their private fields by name. Absorbance files from
 * MeasurementTests.Bands put the four standards exactly on Line, so the fitted slope and intercept
 * can be checked within the noise, and samples can be read back through that fit. The screens
 * share state through Global (regression arrays, isStandardMod, regressionSlope), so each UI test
 * first calls NewArchive and then works inside OnUi. Inside a test, StartToMenu comes first, then
 * OpenBca, then a blank before any measure. The last test calls Fitting directly, without the
 * screens.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Q9000.Classes;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>Protein Assay from the menu on the simulated instrument: standards measured from
    /// absorbance files on the line A562 = 1 + 0.05 x concentration, the fitted curve and its
    /// standard screen (frmRegressionCurve), and samples read from the curve.</summary>
    public class ProteinAssayTests
    {
        /// <summary>
        /// Through Line these give the absorbances 1, 2, 3 and 5, the same points the direct fit
        /// test below uses.
        /// </summary>
        private static readonly double[] s_concentrations = { 0, 20, 40, 80 };

        /// <summary>
        /// For example Line(80) = 1 + 4 = 5, which becomes the band height at 562 nm in the
        /// simulated sample.
        /// </summary>
        private static double Line(double concentration) { return 1 + 0.05 * concentration; }

        /// <summary>
        /// Menu page, button and expected form name; called after StartToMenu, and again after the
        /// assay screen is closed to start a new assay.
        /// </summary>
        private static Form OpenBca()
        {
            return Instrument.OpenScreen("ProteinAssay", "picProtein_BCA", "frmProteinAssay");
        }

        /// <summary>A touch on the picture box as the program receives it (all its handlers).</summary>
        private static void Tap(Control control)
        {
            // Both events are sent, at the same point and with one click, so a handler on either
            // of them runs.
            Instrument.Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            Instrument.Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>A touch on a cell of a grid of the screen.</summary>
        private static void Cell(Form screen, int row, int column)
        {
            // The current cell is set before the click handler is called, so the grid's state
            // matches the event arguments, which take the column before the row.
            DataGridView grid = Instrument.Field<DataGridView>(screen, "gridStandards");
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Instrument.Call(screen, "gridStandards_CellClick", grid, new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Selects a standard, types its concentration on the keypad, and measures one
        /// replicate per absorbance.</summary>
        private static void Standard(Form screen, int row, double concentration, params double[] absorbances)
        {
            // Column 1 of gridStandards is the concentration; touching it opens the digital
            // keypad.
            Cell(screen, row, 1);
            // The value goes straight into the current cell instead of being typed key by key; the
            // invariant culture keeps the decimal point a dot.
            Instrument.Field<DataGridView>(screen, "gridStandards").CurrentCell.Value = concentration.ToString(CultureInfo.InvariantCulture);
            // OK on the keypad commits the concentration to the standard.
            Tap(Instrument.Field<Control>(screen, "Keyboard_Digital").Controls["picOK"]);
            // Each absorbance is measured as one more replicate of the selected standard; with no
            // absorbances nothing is measured.
            foreach (double a in absorbances)
            {
                Instrument.Sample(MeasurementTests.Bands(562, a));
                Instrument.Press(screen, "picMeasure");
            }
        }

        /// <summary>The blank, then the four standards on the line.</summary>
        private static void MeasureStandards(Form screen)
        {
            // A null sample is the blank reading, and the blank must come before any measure is
            // accepted.
            Instrument.Sample(null);
            Instrument.Press(screen, "picBlank");
            for (int i = 0; i < s_concentrations.Length; i++)
                Standard(screen, i, s_concentrations[i], Line(s_concentrations[i]));
        }

        /// <summary>Sample mode, one sample; its concentration in the table.</summary>
        private static double MeasureSample(Form screen, double absorbance)
        {
            // The sample button is pressed through its mix-control handler.
            Instrument.Press(screen, "picSample", "picMixControl_MouseUp");
            // If the screen stays in standard mode, sample mode was refused, as it is while too
            // few standards are measured.
            Assert.False(Global.isStandardMod, "sample mode refused");
            Instrument.Sample(MeasurementTests.Bands(562, absorbance));
            Instrument.Press(screen, "picMeasure");
            // The result is taken from the concentration box, not from a grid.
            return double.Parse(Instrument.Field<TextBox>(screen, "txtConcentration").Text, CultureInfo.InvariantCulture);
        }

        private static Form ViewStandard(Form screen)
        {
            Instrument.Press(screen, "picStandard_Show");
            // Returns the open curve form; OpenForm gives null when no form of that name is open,
            // as the exit check below relies on.
            return Instrument.OpenForm("frmRegressionCurve");
        }

        private static double Number(Form form, string box)
        {
            return double.Parse(Instrument.Field<TextBox>(form, box).Text, CultureInfo.InvariantCulture);
        }

        /// <summary>Slope and intercept within the instrument's noise.</summary>
        private static void OnTheLine(Form curve)
        {
            // The slope may be off by 2 % and the intercept by 5 %, which covers the simulated
            // noise.
            Assert.InRange(Number(curve, "txtSlope"), 0.049, 0.051);
            Assert.InRange(Number(curve, "txtIntercept"), 0.95, 1.05);
        }

        [Fact]
        public void BcaAssayFitsTheStandardsReadsSamplesAndReusesTheSavedStandard()
        {
            Instrument.NewArchive();
            string std = null;
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = OpenBca();
                Assert.Equal("Protein - BCA (562)", Instrument.Field<Label>(screen, "lblTitle").Text);

                // Cuvette mode: the blank of the 10 mm cuvette is no blank for the 2 mm one.
                Instrument.Press(screen, "tsmMeasure_Cuvette", "tsmItem_MouseDown");
                Instrument.Sample(null);
                Instrument.Press(screen, "picBlank");
                // The 10 mm handler is called with the 2 mm menu item as sender, which puts the
                // screen on the 2 mm cuvette after the blank was taken.
                Instrument.Call(screen, "tsmCuvette_10mm_Click", Instrument.Field<object>(screen, "tsmCuvette_2mm"), EventArgs.Empty);
                Instrument.Sample(MeasurementTests.Bands(562, 8));
                Instrument.Press(screen, "picMeasure");
                // Column 1 of a standard's row holds its first reading; the measure left it at
                // zero.
                Assert.Equal(0.0, Global.regression_OpticalDensity[0, 1]);
                // Back to normal mode, so the blank below is the one the rest of the test uses.
                Instrument.Press(screen, "tsmMeasure_Normal", "tsmItem_MouseDown");

                Instrument.Sample(null);
                Instrument.Press(screen, "picBlank");

                // Standard 1 without its concentration is refused; one standard gives no curve.
                Standard(screen, 0, 0, Line(0));
                // Column 0 selects Standard 2 without giving it a concentration, so the measure
                // below is refused.
                Cell(screen, 1, 0);
                Instrument.Press(screen, "picMeasure");
                Assert.Equal("Please enter the concentration value.", Instrument.LastDialog());
                Assert.Equal(0.0, Global.regression_OpticalDensity[1, 1]);
                // With a single standard the sample button stays hidden.
                Assert.False(Instrument.Field<PictureBox>(screen, "picSample").Visible);

                // The keypad open on a concentration: the stir control leaves it open, and a lone
                // point is refused.
                Cell(screen, 1, 1);
                Control keypad = Instrument.Field<Control>(screen, "Keyboard_Digital");
                Instrument.Call(screen, "picStirControl_Click", screen, EventArgs.Empty);
                Assert.True(keypad.Visible);
                DataGridView grid = Instrument.Field<DataGridView>(screen, "gridStandards");
                // "." alone is no number, so OK on the keypad shows the invalid-concentration
                // dialog.
                grid.BeginEdit(false);
                grid.EditingControl.Text = ".";
                Tap(keypad.Controls["picOK"]);
                Assert.Equal("This concentration data is invalid.", Instrument.LastDialog());

                // The loop starts at 1 because Standard 1 already holds its reading.
                for (int i = 1; i < s_concentrations.Length; i++)
                    Standard(screen, i, s_concentrations[i], Line(s_concentrations[i]));
                // The points lie on the line apart from noise, so R-squared must be nearly 1.
                Assert.InRange(double.Parse(Instrument.Field<Label>(screen, "lblRsquared").Text, CultureInfo.InvariantCulture), 0.999, 1);

                Form curve = ViewStandard(screen);
                OnTheLine(curve);
                Assert.Equal("4", Instrument.Field<TextBox>(curve, "txtPoints").Text);
                // The equation must use the slope exactly as the slope box shows it.
                Assert.StartsWith("Y = " + Instrument.Field<TextBox>(curve, "txtSlope").Text + " X + ", Instrument.Field<TextBox>(curve, "txtRegressionEquation").Text);
                // The path has no extension; saving appends "_BCA.std" to the typed name, and the
                // GUID keeps each run's file new.
                std = Global.archiveLocation + "Standard/run-" + Guid.NewGuid().ToString("N");
                string name = Path.GetFileName(std);
                Instrument.Answers["frmExportData"] = f =>
                {
                    Instrument.Field<TextBox>(f, "txtFileName").Text = name;
                    Instrument.Call(f, "picOk_Click", f, EventArgs.Empty);
                };
                Instrument.Press(curve, "picSave");
                Assert.True(File.Exists(std + "_BCA.std"), "standard not saved");
                Instrument.Press(curve, "tsmExit", "tsmItem_Click");
                // The fit is kept so the expected sample value can be computed the same way the
                // screen does.
                double slope = Global.regressionSlope, intercept = Global.regressionIntercept;

                // A sample of 3.5: (3.5 - 1) / 0.05 = 50, read from the fitted curve.
                double first = MeasureSample(screen, 3.5);
                // This repeats the screen's arithmetic on its own curve: the absorbance at the 562
                // nm pixel rounded to 3 places, minus the intercept, divided by the slope, rounded
                // to 3 places.
                Assert.Equal(Math.Round((Math.Round(Global.myCurveArray[Functions.WavelengthToPixel(562)], 3) - intercept) / slope, 3), first);
                // 3 % either side of 50 allows for the noise on the sample's absorbance.
                Assert.InRange(first, 48.5, 51.5);
                // The project name ends in a backslash, which is trimmed to name the folder; the
                // sample's result is the only file in it.
                string[] results = Directory.GetFiles(Global.archiveLocation + "Data/" + Global.projectName.TrimEnd('\\'));
                Assert.Single(results);
                Assert.EndsWith("9.bca", results[0]);
                string csv = MeasurementTests.AnswerExport() + ".csv";
                Instrument.Press(screen, "picExport");
                string[] row = File.ReadAllLines(csv)[3].Split(',');
                File.Delete(csv);
                Assert.Equal("1", row[1]);
                // Compared as invariant text, so the export must write the value exactly as the
                // screen reads it.
                Assert.Equal(first.ToString(CultureInfo.InvariantCulture), row[3]);

                // A new assay: the saved standard, loaded on its screen, reads the same sample.
                Instrument.Press(screen, "tsmExit", "tsmItem_MouseDown");
                // Exit closes the assay screen.
                Assert.Null(Instrument.OpenForm("frmProteinAssay"));
                screen = OpenBca();
                // The new screen needs its own blank.
                Instrument.Sample(null);
                Instrument.Press(screen, "picBlank");
                curve = ViewStandard(screen);
                // The popup lists saved standards by file name plus "_BCA", without ".std"; the
                // matching label is touched with null event arguments.
                Instrument.Answers["frmPopupMenu"] = f =>
                {
                    Instrument.Call(f, "frmPopupMenu_Activated", f, EventArgs.Empty);   // no window manager here
                    foreach (Control label in Instrument.Field<Panel>(f, "pnlApplicationList").Controls)
                        if (label.Text == name + "_BCA") Instrument.Call(f, "Label_MouseUp", label, null);
                };
                Instrument.Press(curve, "picLoad");
                Assert.True(Global.useArchivedCurve, "standard not loaded");
                OnTheLine(curve);
                Instrument.Press(curve, "tsmExit", "tsmItem_Click");
                // Activation is called by hand because no window manager raises it here; it brings
                // the loaded standard into the table.
                screen.Activate();
                Instrument.Call(screen, "frmProteinAssay_Activated", screen, EventArgs.Empty);
                Assert.Equal(9, Instrument.Field<DataGridView>(screen, "gridStandards").Rows.Count);
                // A fresh sample reading has fresh noise, hence the margin of 0.5.
                Assert.InRange(MeasureSample(screen, 3.5), first - 0.5, first + 0.5);
            });
        }

        [Fact]
        public void StandardScreenIgnoresRestoresDeletesAndExportsPoints()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = OpenBca();
                MeasureStandards(screen);
                // A second, wrong reading of Standard 3 pulls the curve off the line.
                Standard(screen, 3, 80, 6.5);
                // Together with the reading from MeasureStandards, Standard 3 now has five
                // readings.
                Standard(screen, 2, 40, Line(40), Line(40), Line(40), Line(40));
                Form curve = ViewStandard(screen);
                // Switches the curve screen to its data table.
                Instrument.Press(curve, "tsmStandard_Data", "tsmItem_Click");
                Assert.True(Number(curve, "txtSlope") > 0.051, "the wrong reading left out");

                // On this grid, column c shows reading c - 3: column 5 is the second reading of
                // Standard 4, index 2 in the regression arrays.
                Cell(curve, 3, 5);
                Instrument.Press(curve, "picIgnore");
                // A 1 in regression_availableOD marks that reading as left out of the fit.
                Assert.Equal(1, Global.regression_availableOD[3, 2]);
                OnTheLine(curve);
                // The button's Tag turns to "Restore", so the same press puts the reading back.
                Assert.Equal("Restore", Instrument.Field<PictureBox>(curve, "picIgnore").Tag);
                Instrument.Press(curve, "picIgnore");
                Assert.True(Number(curve, "txtSlope") > 0.051, "not restored");

                // A whole standard ignored: the three left lie on the line.
                Cell(curve, 3, 0);
                Instrument.Press(curve, "picIgnore");
                // The point count counts standards, not readings.
                Assert.Equal("3", Instrument.Field<TextBox>(curve, "txtPoints").Text);
                OnTheLine(curve);
                Instrument.Press(curve, "picIgnore");
                Assert.Equal("4", Instrument.Field<TextBox>(curve, "txtPoints").Text);

                Cell(curve, 3, 5);
                Instrument.Press(curve, "picDelete");
                // Deleting the wrong reading zeroes it, and the line fits again.
                Assert.Equal(0.0, Global.regression_OpticalDensity[3, 2]);
                OnTheLine(curve);

                // Standard 2 read five times: deleting its first reading moves the other four up.
                Cell(curve, 2, 4);
                Instrument.Press(curve, "picDelete");
                // After the shift the fifth slot is empty and the fourth holds what was the fifth
                // reading.
                Assert.Equal(0.0, Global.regression_OpticalDensity[2, 5]);
                Assert.NotEqual(0.0, Global.regression_OpticalDensity[2, 4]);
                OnTheLine(curve);

                // Export: a CSV in the archive's Export folder, opened with notepad.exe.
                string opened = Instrument.Archive + "notepad/";
                Directory.CreateDirectory(opened);
                // With Q9000_NOTEPAD set to a copy command, the exported CSV is copied into the
                // folder instead of opening an editor; the variable is cleared at once after the
                // press.
                Environment.SetEnvironmentVariable("Q9000_NOTEPAD", "cp -t " + opened);
                Instrument.Press(curve, "picExport");
                Environment.SetEnvironmentVariable("Q9000_NOTEPAD", null);
                // The copy may finish after the press returns, so the test waits for one file to
                // appear.
                Assert.True(Instrument.Until(() => Directory.GetFiles(opened).Length == 1, 10), "not opened with notepad");
                string[] csv = File.ReadAllLines(Directory.GetFiles(opened)[0]);
                // The third line reads "Slope," followed by the fitted value.
                Assert.InRange(double.Parse(csv[2].Substring("Slope,".Length), CultureInfo.InvariantCulture), 0.049, 0.051);
                // The concentration line lists the four standards in order.
                Assert.Equal("Concentration,0,20,40,80", csv[4]);
                Assert.StartsWith("Ave Absorbance,", csv[5]);
            });
        }

        [Fact]
        public void LinearFitGivesTheLineAndItsRSquared()
        {
            double intercept = 0, slope = 0, r = 0;
            double[] x = { 0, 20, 40, 80 }, y = { 1, 2, 3, 5 };
            // Fitting_Contents returns the number of points it used; r returns R-squared, and the
            // checks below hold to 10 decimal places.
            Assert.Equal(4, new Fitting().Fitting_Contents(Global.FIT_LINEAR, 4, x, y, ref intercept, ref slope, ref r));
            Assert.Equal(0.05, slope, 10);
            Assert.Equal(1.0, intercept, 10);
            Assert.Equal(1.0, r, 10);

            // Off the line: (1,1) (2,3) (3,2) give y = 1 + 0.5 x with R-squared 1 / (2 x 2).
            Assert.Equal(3, new Fitting().Fitting_Contents(Global.FIT_LINEAR, 3, new double[] { 1, 2, 3 }, new double[] { 1, 3, 2 }, ref intercept, ref slope, ref r));
            // Worked through: the means of x and y are both 2, Sxy = 1, Sxx = 2 and Syy = 2, so
            // the slope is 1 / 2, the intercept 2 - 0.5 x 2 = 1, and R-squared is Sxy squared over
            // Sxx x Syy.
            Assert.Equal(0.5, slope, 10);
            Assert.Equal(1.0, intercept, 10);
            Assert.Equal(0.25, r, 10);
        }
    }
}
