/*
 * Drives the nucleic-acid screens of the simulated instrument on the UI thread and checks the
 * numbers they show, export and reopen. Each test starts a fresh archive, opens a screen from the
 * menu, measures the two shared spectra and compares grid cells with values worked from their
 * bands. The measuring, export and cell helpers come from MeasurementTests through the static
 * import, so these results depend on how those helpers feed spectra and read cells.
 */
using System.IO;
using System.Windows.Forms;
using Q9000.Classes;
using Xunit;
using static Q9000.Tests.MeasurementTests;

namespace Q9000.Tests
{
    /// <summary>The nucleic-acid screens from the menu (Nucleic Acid, Micro Array), their results
    /// reopened from View History, and their Normalization.</summary>
    public class NucleicAcidTests
    {
        /// <summary>
        /// Each sample has three bands. Every ratio and concentration asserted below is worked from
        /// these absorbances, so changing a value here changes all the expected numbers.
        /// </summary>
        private static readonly string Sample1 = Bands(230, 1.6, 260, 4.0, 280, 2.0);
        private static readonly string Sample2 = Bands(230, 3.2, 260, 8.0, 280, 5.0);

        /// <summary>Concentration A260 x factor, 260/280, 260/230 of the two samples, newest first.</summary>
        private static void AssertResults(DataGridView grid, double factor)
        {
            // Row 0 is the newer measure, Sample2: 8.0 at 260 nm gives 8.0 × factor, 8.0 / 5.0 =
            // 1.6 and 8.0 / 3.2 = 2.5.
            Near(8.0 * factor, Cell(grid, 0, 5));
            Near(1.6, Cell(grid, 0, 6));
            Near(2.5, Cell(grid, 0, 7));
            // Row 1 is Sample1: 4.0 × factor, 4.0 / 2.0 = 2.0 and 4.0 / 1.6 = 2.5. Both samples
            // share the 260/230 ratio, so only the first two columns tell them apart.
            Near(4.0 * factor, Cell(grid, 1, 5));
            Near(2.0, Cell(grid, 1, 6));
            Near(2.5, Cell(grid, 1, 7));
        }

        [Fact]
        public void DsDnaAndRnaGiveA260ConcentrationsWithBothRatios()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("NucleicAcid", "picDNA_dsDNA", "frmNucleicAcid");
                // dsDNA uses factor 50, so Sample2 gives 400 and Sample1 gives 200.
                AssertResults(Measure(screen, Sample1, Sample2), 50);
                string[] csv = Export(screen);
                // The third exported line carries the column headings, ahead of the data rows.
                Assert.StartsWith("No.,Sample ID,ID#,Sample Type,Ext. Coeff.,Conc. (ng/uL),260/280,260/230", csv[2]);
                Assert.Equal("dsDNA", Row(csv, 2)[3]);
                // 400 is Sample2's 8.0 × 50.
                Near(400, Number(Row(csv, 2)[5]));
                screen.Close();

                // The RNA button opens the same form type, and factor 40 gives 320 and 160.
                screen = Instrument.OpenScreen("NucleicAcid", "picDNA_RNA", "frmNucleicAcid");
                AssertResults(Measure(screen, Sample1, Sample2), 40);
            });
        }

        [Fact]
        public void MicroArrayGivesNucleicAcidAndDyeConcentrations()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("MicroArray", "picMicroArray_dsDNA", "frmMicroArray");
                Global.FluorescentDye dye = Global.DyeArray[0];
                // One spectrum carries the dye's peak at the dye's own wavelength, so the
                // nucleic-acid and dye results come from a single record.
                DataGridView grid = Measure(screen, Bands(260, 4.0, 280, 2.0, dye.wave, 1.6));
                // dsDNA: A260 x 50; dye: 10^7 / extinction x A(10 mm) / 10 in uM.
                Near(200, Cell(grid, 0, 5));
                // The 200 above is 4.0 × 50, and this ratio is 4.0 / 2.0.
                Near(2.0, Cell(grid, 0, 6));
                Assert.Equal(dye.name, grid.Rows[0].Cells[11].Value);
                // With 1.6 at the dye's wavelength, A / 10 = 0.16 multiplies 10^7 over the dye's
                // extinction.
                Near(1e7 / dye.extinction * 0.16, Cell(grid, 0, 14));
                Assert.EndsWith("9.micro", Directory.GetFiles(Global.archiveLocation + "Data/" + Global.projectName.TrimEnd('\\'))[0]);
                string[] csv = Export(screen);
                Assert.Contains(",Conc. (ng/uL),", csv[2]);
                Near(200, Number(Row(csv, 1)[5]));
            });
        }

        [Fact]
        public void ViewHistoryReopensTheResults()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("NucleicAcid", "picDNA_dsDNA", "frmNucleicAcid");
                // Two measures, which history later lists as two files.
                Measure(screen, Sample1, Sample2);
                screen.Close();

                Form history = Instrument.OpenScreen("Tools", "picViewHistory", "frmHistoryCurves", "picDiagnostics_Click");
                Assert.Equal("2", Instrument.Field<Label>(history, "lblTotalFiles").Text);
                // Selecting every listed file and then opening them reloads both records into a
                // new nucleic-acid screen.
                Instrument.Call(history, "picSelectAll_Click", Instrument.Field<PictureBox>(history, "picSelectAll"), null);
                Instrument.Call(history, "btnOpen_Click", null, null);
                screen = Instrument.OpenForm("frmNucleicAcid");
                Assert.Equal(2, Instrument.Field<int>(screen, "m_numberRecords"));
                // The reopened full grid must hold the same dsDNA values as measured, newest
                // first.
                AssertResults(Instrument.Field<DataGridView>(screen, "gridRecord_Full"), 50);
            });
        }

        [Fact]
        public void NormalizationListsTheResultsAndKeepsTheVolumeWithin10To500()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("NucleicAcid", "picDNA_dsDNA", "frmNucleicAcid");
                DataGridView results = Measure(screen, Sample1, Sample2);
                string[] volumes = null;
                // The handler runs when the normalization form is shown by the menu click below.
                // If it never runs, volumes stays null and the final check fails.
                Instrument.Answers["frmNormalization"] = f =>
                {
                    DataGridView grid = Instrument.Field<DataGridView>(f, "gridNormalization");
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal(results.Rows[0].Cells[1].Value, grid.Rows[0].Cells[4].Value);
                    // 400 and 200 are the two samples' dsDNA concentrations, in the same order as
                    // the results grid.
                    Near(400, Cell(grid, 0, 3));
                    Near(200, Cell(grid, 1, 3));
                    TextBox volume = Instrument.Field<TextBox>(f, "txtVolumn");
                    Control keypad = Instrument.Field<Control>(f, "Keyboard_Digital");
                    volumes = new string[2];
                    for (int i = 0; i < 2; i++)
                    {
                        Instrument.Touch(f, "txtConcentration_Click", "txtVolumn");
                        // 600 is above the range and 0 below it. After each OK, the second row's
                        // volume shows the kept value: 500, then 10.
                        volume.Text = i == 0 ? "600" : "0";
                        Instrument.Call(keypad, "picNumberKey_MouseDown", Instrument.Field<object>(keypad, "picOK"), null);
                        volumes[i] = grid.Rows[1].Cells[2].Value.ToString();
                    }
                    Instrument.Call(f, "picClose_Click", Instrument.Field<object>(f, "picClose"), null);
                };
                // The first item under the Data Table menu opens normalization.
                Instrument.Field<ToolStripMenuItem>(screen, "tsmData_Table").DropDownItems[0].PerformClick();
                Assert.Equal(new[] { "500", "10" }, volumes);
            });
        }
    }
}
