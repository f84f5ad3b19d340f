/*
 * Walks the service screens of the simulated instrument on the UI thread: Diagnostics at several
 * paths and in engineer mode, Check Intensity, Edit CCE and the PDF report. Standards are fed as
 * flat spectra built by Standard, and Measure blanks before each batch of them. Grid values are
 * read as invariant strings and compared by Near, which allows for the simulated noise. Several
 * tests set Global state directly, such as a CCE factor, the user or the PDF-library flag, and the
 * screens then read it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>The service screens from the menu on the simulated instrument: Diagnostics and
    /// Check Intensity (Utilities), Report and Edit CCE (Tools). The diagnostic standard reads
    /// 0.674 per mm at 350 nm, the target the instrument's configuration holds.</summary>
    public class ServiceScreensTests
    {
        /// <summary>A standard: a flat absorbance (per 10 mm) up to 450 nm, none from 500 nm (the
        /// screen's baseline, 600 nm).</summary>
        private static string Standard(double absorbance)
        {
            // Four points make the spectrum flat from 190 to 450 nm and zero from 500 to 900 nm.
            // Invariant culture keeps the decimal point whatever the machine's locale, so 6.74
            // prints as "6.74" and not "6,74".
            return string.Format(CultureInfo.InvariantCulture, "190 {0}\n450 {0}\n500 0\n900 0\n", absorbance);
        }

        private static string Cell(DataGridView grid, int row, int column)
        {
            // Invariant culture matches the parsing in Near, so a cell holding 0.45 reads back as
            // "0.45".
            return Convert.ToString(grid.Rows[row].Cells[column].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>Within 1 % (the simulated instrument's noise).</summary>
        private static void Near(double expected, string actual)
        {
            // The bounds widen by 1 % and a further 0.002, so an expected 0 still passes on a
            // small reading. For 0.337 the range is about 0.3316 to 0.3424.
            Assert.InRange(double.Parse(actual, CultureInfo.InvariantCulture), expected * 0.99 - 0.002, expected * 1.01 + 0.002);
        }

        private static void EngineerLogon()
        {
            frmLogon logon = new frmLogon();
            logon.Show();
            // Logs on through the logon form's fields and button, then requires the global
            // engineer flag that the later Diagnostics steps depend on.
            Instrument.Field<TextBox>(logon, "txtUID").Text = "Engineer";
            Instrument.Field<TextBox>(logon, "txtPassword").Text = "Q9000eng";
            Instrument.Touch(logon, "picLogin_MouseUp", "picLogin");
            Assert.True(Global.isEngineerMode);
        }

        private static Form Diagnostics()
        {
            return Instrument.OpenScreen("Utilities", "picDiagnostics", "frmDiagnostics", "picDiagnostics_Click");
        }

        /// <summary>A blank, then one measure of the standard per absorbance (per 10 mm).</summary>
        private static void Measure(Form screen, params double[] standards)
        {
            // A null sample is taken for the blank before the standards.
            Instrument.Sample(null);
            Instrument.Press(screen, "picBlank");
            foreach (double a in standards)
            {
                Instrument.Sample(Standard(a));
                // Each standard adds one row to the screen's table.
                Instrument.Press(screen, "picMeasure_Standard");
            }
        }

        [Fact]
        public void DiagnosticsPassesTheStandardAtEachPathFailsOneFarOffAndSavesTheScreen()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Diagnostics();
                DataGridView grid = Instrument.Field<DataGridView>(screen, "gridRecord");
                DataGridView summary = Instrument.Field<DataGridView>(screen, "gridSummary");

                // The path moves the motor: 0.5 mm, target 0.337.
                Instrument.Press(screen, "pic05mm", "picOpticPath_MouseUp");
                Instrument.Sample(null);
                Instrument.Press(screen, "picBlank");
                Instrument.Press(screen, "picMeasure_BlankCycle");
                // After the blank cycle, the first row passes with a reading near 0.
                Assert.Equal("Pass", Cell(grid, 0, 1));
                Near(0, Cell(grid, 0, 3));
                // At 0.5 mm, 6.74 per 10 mm reads 0.337 and 9.0 reads 0.45, about a third above
                // target, so only the last measure fails.
                Measure(screen, 6.74, 6.74, 9.0);
                // Rows are listed newest first: the 9.0 standard on top, then the two 6.74
                // standards.
                Assert.Equal(new[] { "Fail", "Pass", "Pass" }, new[] { Cell(grid, 0, 1), Cell(grid, 1, 1), Cell(grid, 2, 1) });
                Near(0.45, Cell(grid, 0, 3));
                Near(0.337, Cell(grid, 1, 3));
                Assert.Equal("0.3370", Cell(summary, 0, 1));
                // Target, current, average, maximum, minimum, error, SD of the standards only.
                Near(0.45, Cell(summary, 1, 1));
                // (0.337 × 2 + 0.45) / 3 ≈ 0.3747.
                Near((0.337 * 2 + 0.45) / 3, Cell(summary, 2, 1));
                Near(0.45, Cell(summary, 3, 1));
                Near(0.337, Cell(summary, 4, 1));
                // Error is maximum minus minimum: 0.45 − 0.337 = 0.113.
                Near(0.45 - 0.337, Cell(summary, 5, 1));
                // With values 0.337, 0.337 and 0.45 and d = 0.113, the deviations from the mean
                // are −d/3, −d/3 and 2d/3. Their squares sum to 6d²/9, and dividing by 3 rather
                // than 2 gives √(2/9)·d ≈ 0.0533.
                Near(Math.Sqrt(2.0 / 9) * (0.45 - 0.337), Cell(summary, 6, 1));

                MeasurementTests.SaveScreen(screen);

                // 0.05 mm, target 0.0337: the table is saved and cleared first.
                string saved = MeasurementTests.AnswerExport() + ".csv";
                Instrument.Press(screen, "pic005mm", "picOpticPath_MouseUp");
                Assert.Equal(0, Instrument.Field<int>(screen, "m_numberRecords"));
                File.Delete(saved);
                Measure(screen, 6.74);
                // At 0.05 mm the target is 0.674 × 0.05 = 0.0337, which 6.74 per 10 mm reads
                // exactly.
                Assert.Equal("0.0337", Cell(summary, 0, 1));
                Assert.Equal("Pass", Cell(grid, 0, 1));
                Near(0.0337, Cell(grid, 0, 3));
            });
        }

        [Fact]
        public void DiagnosticsDataTabDeletesExportsAndClearsToTheArchiveThatHistoryOpensExportsAndDeletes()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                // The table's CCE line names each path's factor; history shows the table's own.
                Global.controlParameter.CCE005mm = 1.25f;
                Form screen = Diagnostics();
                DataGridView grid = Instrument.Field<DataGridView>(screen, "gridRecord");
                // At 0.25 mm the two standards read 0.1685 and 0.225.
                Measure(screen, 6.74, 9.0);

                // On the data tab, the measuring buttons act as Delete, Export and Clear, as
                // marked beside each press.
                Instrument.Press(screen, "tsmData", "tsmItem_Click");
                // Row 1 is the older 6.74 measure. It is set as the current cell and passed
                // through the click handler before Delete.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Instrument.Call(screen, "gridRecord_CellClick", grid, new DataGridViewCellEventArgs(0, 1));
                Instrument.Press(screen, "picBlank");   // Delete
                Assert.Equal(1, Instrument.Field<int>(screen, "m_numberRecords"));
                // Only the 9.0 row remains, so the average is its own 0.225.
                Near(0.225, Cell(Instrument.Field<DataGridView>(screen, "gridSummary"), 2, 1));

                string csv = MeasurementTests.AnswerExport() + ".csv";
                Instrument.Press(screen, "picMeasure_Standard");   // Export
                string[] lines = File.ReadAllLines(csv);
                File.Delete(csv);
                Assert.StartsWith("No.,0.25 mm,Err350 (%),Abs350,", lines[2]);
                // The 0.225 row fails, since it reads about a third above the 0.1685 target.
                Assert.StartsWith("1,Fail,", lines[3]);
                Near(0.225, lines[3].Split(',')[3]);

                Instrument.Press(screen, "picMeasure_BlankCycle");   // Clear, to the archive
                Assert.Equal(0, Instrument.Field<int>(screen, "m_numberRecords"));
                // Clearing writes the table as a single file in Data/Diagnostics, named from its
                // path.
                string[] archived = Directory.GetFiles(Global.archiveLocation + "Data/Diagnostics");
                Assert.Single(archived);
                string name = Path.GetFileNameWithoutExtension(archived[0]);
                Assert.StartsWith("0.25 mm_", name);

                // History: the archived table is listed, opened, exported and deleted.
                Instrument.Press(screen, "tsmHistory", "tsmItem_Click");
                string listed = null;
                Instrument.Answers["frmPopupMenu"] = f =>
                {
                    // Running the Activated handler fills the popup's list. Touching the first
                    // entry then picks it, after its text is recorded.
                    Instrument.Call(f, "frmPopupMenu_Activated", f, EventArgs.Empty);   // lists the files
                    listed = Instrument.Field<Label>(f, "lblTimeZone_1").Text;
                    Instrument.Touch(f, "Label_MouseUp", "lblTimeZone_1");
                };
                Instrument.Press(screen, "picOpen_History", "picOpen_History_Click");
                Assert.Equal(name, listed);
                DataGridView history = Instrument.Field<DataGridView>(screen, "gridHistoryData");
                Assert.Equal(1, history.Rows.Count);
                Near(0.225, Cell(history, 0, 3));
                // The 1.25 set on the 0.05 mm path does not show here.
                Assert.Equal("CCE : 1", Instrument.Field<Label>(screen, "lblValueCCE").Text);

                csv = MeasurementTests.AnswerExport() + ".csv";
                Instrument.Press(screen, "picExport_History", "picButtonsHistory_MouseDown");
                // Exporting from history copies the archived file's text unchanged.
                Assert.Equal(File.ReadAllText(archived[0]), File.ReadAllText(csv));
                File.Delete(csv);

                Instrument.Press(screen, "picDelete_History", "picButtonsHistory_MouseDown");
                Assert.False(File.Exists(archived[0]));
                // Once the file is deleted, history can no longer be opened.
                Assert.False(Instrument.Field<bool>(screen, "m_isAllow_OpenHistory"));
            });
        }

        [Fact]
        public void DiagnosticsForTheEngineerGivesTheNewCceAndSetsTheBoardsPaths()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                EngineerLogon();
                Form screen = Diagnostics();
                // The board's stored paths ({READ}), set anew with {SB…}.
                TextBox path = Instrument.Field<TextBox>(screen, "txtPath_02mm");
                string before = path.Text;
                // The stored value is raised by 7, applied to the board, and then read back
                // through Path_Get.
                int changed = int.Parse(before) + 7;
                path.Text = changed.ToString();
                Instrument.Press(screen, "picApply");
                try
                {
                    Instrument.Call(screen, "Path_Get");
                    Assert.Equal(changed.ToString(), path.Text);
                }
                finally
                {
                    // The original value is restored and applied even when the assertion fails, so
                    // the board keeps its stored path.
                    path.Text = before;
                    Instrument.Press(screen, "picApply");
                }

                // A standard reading 10 % low asks for a CCE 1/0.9 times the stored one.
                Instrument.Press(screen, "pic02mm", "picOpticPath_MouseUp");
                // Both standards read 10 % below target.
                Measure(screen, 6.74 * 0.9, 6.74 * 0.9);
                DataGridView summary = Instrument.Field<DataGridView>(screen, "gridSummary");
                // In engineer mode, summary row 1 holds the stored CCE, 1.000, and row 0 the new
                // one: 1 / 0.9 ≈ 1.111.
                Assert.Equal("1.000", Cell(summary, 1, 1));
                Near(1 / 0.9, Cell(summary, 0, 1));
            });
        }

        [Fact]
        public void DiagnosticsCuvetteSizeNamesThePathAndHeatAndStirDriveTheBoard()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Diagnostics();
                Instrument.Press(screen, "tsmCuvette", "tsmItem_Click");
                // The cuvette menu item sets the acquisition mode on the shared archive curve.
                Assert.Equal("Cuvette", Global.archiveCurve.Acquisition_Mod);
                Instrument.Touch(screen, "picCuvetteSize_Click", "picCuvetteSize");
                Assert.Equal("5 mm", Instrument.Field<DataGridView>(screen, "gridRecord").Columns[1].HeaderText);

                // Heat waits for the board's HOT; the stirrer starts low.
                Instrument.Press(screen, "picHeat", "picHeat_MouseUp");
                Assert.True(Global.isHeatingNow);
                // Until fails with the given message if the flag is still set after a wait of 40.
                Assert.True(Instrument.Until(() => !Global.isHeatingNow, 40), "never hot");
                Instrument.Touch(screen, "picStirControl_Click", "picStirControl");
                // The stirrer's state is read from the status text of the communication object.
                Assert.True(Instrument.Until(() => Global.COMM.Status.Contains("STIR_LOW"), 5), "stirrer not started");
            });
        }

        [Fact]
        public void CheckIntensityPassesTheLampAndFailsItWithTooShortAnIntegrationTime()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("Utilities", "picCheckIntensity", "frmLightIntegration", "picDiagnostics_Click");
                DataGridView data = Instrument.Field<DataGridView>(screen, "gridData");
                Label intensity = Instrument.Field<Label>(screen, "lblIntensityError");
                Label repeat = Instrument.Field<Label>(screen, "lblReproducibility");
                // Both verdicts are read after a second check. The printed 260 and 550 values
                // serve only as console output.
                Instrument.Press(screen, "picCheck");
                Instrument.Press(screen, "picCheck");
                Console.WriteLine("260: " + Cell(data, 1, 1) + " 550: " + Cell(data, 5, 1));
                Assert.Equal("Pass", intensity.Text);
                Assert.Equal("Pass", repeat.Text);

                // With an integration time of 2000, both intensity and reproducibility turn to
                // Fail.
                Instrument.Field<TextBox>(screen, "txtTime_Current").Text = "2000";
                Instrument.Press(screen, "picCheck");
                Console.WriteLine("260: " + Cell(data, 1, 1));
                Assert.Equal("Fail", intensity.Text);
                Assert.Equal("Fail", repeat.Text);

                // After the tsm850 menu item, a new check passes on intensity. Reproducibility is
                // not asserted here.
                Instrument.Press(screen, "tsm850", "tsmItem_Click");
                Instrument.Press(screen, "picCheck");
                Console.WriteLine("550: " + Cell(data, 5, 1));
                Assert.Equal("Pass", intensity.Text);
            });
        }

        [Fact]
        public void EditCceIsEnteredTwiceAndReadAtTheNextStart()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                // Restarts through SystemScreensTests, then sets the user directly instead of
                // logging on.
                SystemScreensTests.Restart();
                Global.currentUID = "admin";
                Form cce = Instrument.OpenScreen("Tools", "picEditCCE", "frmUpdateCCE", "picDiagnostics_Click");
                // Each value is entered twice. The first pair differs, so OK must refuse it.
                Instrument.Field<TextBox>(cce, "txtRatio02_1").Text = "1100";
                Instrument.Field<TextBox>(cce, "txtRatio02_2").Text = "1010";
                Instrument.Field<TextBox>(cce, "txtTimer360_1").Text = "15000";
                Instrument.Field<TextBox>(cce, "txtTimer360_2").Text = "15000";
                Instrument.Touch(cce, "picButtons_MouseUp", "picOk");
                Assert.Equal("The 2 of \"0.25 mm\" values are not match.", Instrument.LastDialog());
                Instrument.Field<TextBox>(cce, "txtRatio02_2").Text = "1100";
                Instrument.Touch(cce, "picButtons_MouseUp", "picOk");
                // With matching pairs, OK closes the form.
                Assert.Null(Instrument.OpenForm("frmUpdateCCE"));

                SystemScreensTests.Restart();
                // After the restart, the entry 1100 reads back as a CCE of 1.1, the timer as
                // 15000, and the unedited CCE05mm stays 1.
                Assert.Equal(1.1f, Global.controlParameter.CCE02mm);
                Assert.Equal(15000, Global.controlParameter.IntegrationTime360);
                Assert.Equal(1f, Global.controlParameter.CCE05mm);
            });
        }

        [Fact]
        public void ReportRefusesAMissingNameAndWritesThePdfWithTheStatistics()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Diagnostics();
                // At 0.25 mm these read 0.1685, 0.1685 and 0.175 (7.0 × 0.025).
                Measure(screen, 6.74, 6.74, 7.0);
                screen.Close();

                // The menu shows Report when the PDF library is in the program's folder.
                Global.isDllExisted = File.Exists(Path.Combine(Path.GetDirectoryName(typeof(Global).Assembly.Location), "iTextSharp.LGPLv2.Core.dll"));
                Form report = Instrument.OpenScreen("Tools", "picDiagnosticReport", "frmDiagnosticReport", "picDiagnostics_Click");
                // The 0.25 mm loading label lists the archived diagnostic directories, and only
                // one exists.
                Instrument.Touch(report, "lblDataLoading_05mm_Click", "lblDataLoading_025");
                DataGridView dirs = Instrument.Field<DataGridView>(report, "gridDirectories");
                Assert.Equal(1, dirs.Rows.Count);
                dirs.CurrentCell = dirs.Rows[0].Cells[0];
                dirs.Rows[0].Selected = true;
                Instrument.Touch(report, "picReport_Close_MouseDown", "picSelect");
                Label average = Instrument.Field<Label>(report, "lblAverage_025");
                // (0.1685 × 2 + 0.175) / 3 ≈ 0.1707.
                Near((0.1685 * 2 + 0.175) / 3, average.Text);
                Assert.Equal("3", Instrument.Field<Label>(report, "lblReplicates_025").Text);

                Instrument.Touch(report, "picReport_Close_MouseDown", "picReport_Create");
                // Creating the report without a name in the reported-by field is refused with this
                // dialog.
                Assert.Equal("There must be a person name who creates the report .", Instrument.LastDialog());
                Instrument.Field<TextBox>(report, "txtReportedBy").Text = "Tester";
                // The PDF is answered into /MyShare/, and a copy must also appear in the archive's
                // System/report folder.
                string pdf = MeasurementTests.AnswerExport("/MyShare/") + ".pdf";
                Instrument.Touch(report, "picReport_Close_MouseDown", "picReport_Create");
                Assert.True(File.Exists(Instrument.Archive + "System/report/" + Path.GetFileName(pdf)));
                PdfReader reader = new PdfReader(pdf);
                // Page 1's content is decoded as ASCII, and both the reporter's name and the
                // average label's text must appear in it.
                string text = System.Text.Encoding.ASCII.GetString(reader.GetPageContent(1));
                reader.Close();
                File.Delete(pdf);
                Console.WriteLine(text);
                Assert.Contains("Tester", text);
                Assert.Contains(average.Text, text);
            });
        }
    }
}
