using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>The measurement screens from the menu, on the simulated instrument: a blank, two
    /// samples (absorbance files, per 10 mm, with flat bands at the wavelengths read), the
    /// results the screen computes, and their export.</summary>
    public class MeasurementTests
    {
        internal static string Bands(params double[] nmAbs)
        {
            string text = "190 0\n";
            for (int i = 0; i < nmAbs.Length; i += 2)
                text += string.Format(CultureInfo.InvariantCulture, "{0} 0\n{1} {3}\n{2} {3}\n{4} 0\n",
                    nmAbs[i] - 9, nmAbs[i] - 7, nmAbs[i] + 7, nmAbs[i + 1], nmAbs[i] + 9);
            return text + "900 0\n";
        }

        /// <summary>Within 1 % (the simulated instrument's noise).</summary>
        internal static void Near(double expected, double actual)
        {
            Assert.InRange(actual, expected * 0.99 - 0.005, expected * 1.01 + 0.005);
        }

        internal static double Cell(DataGridView grid, int row, int column)
        {
            return Convert.ToDouble(grid.Rows[row].Cells[column].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>Blank, then one measure per sample; the grid of the screen.</summary>
        internal static DataGridView Measure(Form screen, params string[] samples)
        {
            Instrument.Sample(null);
            Instrument.Press(screen, "picBlank");
            Assert.True(Global.isBlankDone, "no blank");
            foreach (string sample in samples)
            {
                Instrument.Sample(sample);
                Instrument.Press(screen, "picMeasure");
            }
            DataGridView grid = Instrument.Field<DataGridView>(screen, "gridRecord_Full");
            Assert.Equal(samples.Length, Instrument.Field<int>(screen, "m_numberRecords"));
            return grid;
        }

        /// <summary>Answers the next export dialog (frmExportData) with a new file name; the
        /// file's path in the folder the export goes to (My Share's Export Data unless named)
        /// without its extension.</summary>
        internal static string AnswerExport(string folder = "/MyShare/Export Data/")
        {
            string name = "test-" + Guid.NewGuid().ToString("N");
            Instrument.Answers["frmExportData"] = f =>
            {
                Instrument.Field<TextBox>(f, "txtFileName").Text = name;
                Instrument.Call(f, "picOk_Click", f, EventArgs.Empty);
            };
            return folder + name;
        }

        /// <summary>Save Screen through the export dialog: the PNG holds the screen, not the
        /// dialog (where its keyboard stood, the picture matches the screen shown afterwards).</summary>
        internal static void SaveScreen(Form screen)
        {
            string png = AnswerExport() + ".png";
            Action<Form> answer = Instrument.Answers["frmExportData"];
            Rectangle keys = Rectangle.Empty;
            int ticks = 0;
            Instrument.Answers["frmExportData"] = f =>
            {
                // Answered on a later tick, once the dialog stands drawn on the display.
                if (++ticks < 4) return;
                keys = Instrument.Field<Control>(f, "fullKeyboard1").Bounds;
                keys.Offset(f.Location.X - screen.Location.X, f.Location.Y - screen.Location.Y);
                answer(f);
            };
            Instrument.Press(screen, "picGraphic");
            Assert.True(File.Exists(png), "no screen saved");
            Instrument.Until(() => false, 2);
            using (Bitmap saved = new Bitmap(png))
            using (Bitmap shown = new Bitmap(saved.Width, saved.Height))
            {
                using (Graphics g = Graphics.FromImage(shown)) g.CopyFromScreen(screen.Location, Point.Empty, shown.Size);
                int differ = 0, all = 0;
                for (int x = keys.Left; x < keys.Right; x += 4)
                    for (int y = keys.Top; y < keys.Bottom; y += 4, all++)
                        if (saved.GetPixel(x, y) != shown.GetPixel(x, y)) differ++;
                Assert.True(all > 0 && differ * 20 < all, differ + " of " + all + " points differ from the screen");
            }
            File.Delete(png);
        }

        /// <summary>Export Data from the table view to My Share; the CSV's lines.</summary>
        internal static string[] Export(Form screen)
        {
            string file = AnswerExport() + ".csv";
            Instrument.Press(screen, "tsmData_Table", "tsmItem_Click");
            Instrument.Press(screen, "picBlank");
            Assert.True(File.Exists(file), "no export");
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        /// <summary>The fields of the exported record with that number.</summary>
        internal static string[] Row(string[] csv, int record)
        {
            foreach (string line in csv) if (line.StartsWith(record + ",")) return line.Split(',');
            throw new Exception("record " + record + " not exported");
        }

        internal static double Number(string field)
        {
            return double.Parse(field, CultureInfo.InvariantCulture);
        }

        private static string[] Results()
        {
            return Directory.GetFiles(Global.archiveLocation + "Data/" + Global.projectName.TrimEnd('\\'));
        }

        [Fact]
        public void ProteinA280GivesConcentrationWithTheFactorAndExportsIt()
        {
            Instrument.NewArchive();
            string[] csv = null;
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("ProteinA280", "picProteinA280_BSA", "frmProA280");

                // Measure before a blank is refused.
                Instrument.Press(screen, "picMeasure");
                Assert.Equal(0, Instrument.Field<int>(screen, "m_numberRecords"));

                DataGridView grid = Measure(screen, Bands(260, 7, 280, 10), Bands(260, 4, 280, 8));
                // Newest first: concentration = A280 x 1.5 (BSA), then 260/280.
                Near(12.0, Cell(grid, 0, 5));
                Near(0.5, Cell(grid, 0, 6));
                Near(15.0, Cell(grid, 1, 5));
                Near(0.7, Cell(grid, 1, 6));
                Assert.Equal(280.0, Cell(grid, 1, 7));
                Assert.Equal(2, Results().Length);
                Assert.EndsWith("9.pro", Results()[0]);

                csv = Export(screen);

                Instrument.Press(screen, "picMeasure");   // Clear Data in the table view
                Assert.Equal(0, Instrument.Field<int>(screen, "m_numberRecords"));
            });
            Assert.StartsWith("No.,Sample ID,ID#,Sample Type,Ext. Coeff.,Conc.", csv[2]);
            Assert.Equal("BSA", Row(csv, 1)[3]);
            Near(15.0, Number(Row(csv, 1)[5]));
            Near(12.0, Number(Row(csv, 2)[5]));
        }

        [Fact]
        public void LabeledProteinsGiveProteinAndDyeConcentrations()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("LabeledProtein", "picLabeledProteins_IgG", "frmLabeledProteins");
                Global.FluorescentDye dye = Global.DyeArray[0];
                Assert.Equal(dye.name, Instrument.Field<TextBox>(screen, "txtDye1").Text);

                DataGridView grid = Measure(screen, Bands(280, 6, dye.wave, 3), Bands(280, 2, dye.wave, 1.5));
                // Protein: A280 x 0.73 (IgG); dye: 10^7 / extinction x A(10 mm) / 10 in uM.
                Near(2 * 0.73, Cell(grid, 0, 5));
                Near(6 * 0.73, Cell(grid, 1, 5));
                Assert.Equal(dye.name, grid.Rows[1].Cells[11].Value);
                Near(3.0, Cell(grid, 1, 13));
                Near(1e7 / dye.extinction * 0.3, Cell(grid, 1, 14));
                Near(1e7 / dye.extinction * 0.15, Cell(grid, 0, 14));

                string[] csv = Export(screen);
                Near(2 * 0.73, Number(Row(csv, 2)[5]));
                Assert.Equal(dye.name, Row(csv, 2)[11]);

                // Dye 1's popup lists the shipped four dyes but Dye 2, and None: four rows, which
                // Down does not move, and touching the second picks the third dye.
                string firstRow = null;
                bool fifthRow = true;
                MouseEventArgs touch = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
                Instrument.Answers["frmPopupMenu"] = f =>
                {
                    Instrument.Call(f, "frmPopupMenu_Activated", f, EventArgs.Empty);   // no window manager here
                    Instrument.Call(f, "picUpDown_MouseUp", Instrument.Field<PictureBox>(f, "picDown_Dye"), touch);
                    firstRow = Instrument.Field<Label>(f, "label1").Text;
                    fifthRow = Instrument.Field<Label>(f, "label5").Visible;
                    Instrument.Call(f, "Label_MouseUp", Instrument.Field<Label>(f, "label2"), touch);
                };
                Instrument.Call(screen, "txtDye_Click", Instrument.Field<TextBox>(screen, "txtDye1"), EventArgs.Empty);
                Assert.Equal(dye.name, firstRow);
                Assert.False(fifthRow);
                Assert.Equal(Global.DyeArray[2].name, Instrument.Field<TextBox>(screen, "txtDye1").Text);
            });
        }

        [Fact]
        public void UvVisReadsTheChosenWavelengthAndSavesTheScreen()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("Others", "picUV_Vis", "frmUV_VIS");
                // The wavelength is typed on the screen's keypad into txtWave: Del three times
                // from the caret before the 3 empties it, which OK refuses, then 450.
                Instrument.Touch(screen, "Editing_TextBox_Click", "txtWave");
                TextBox wave = Instrument.Field<TextBox>(screen, "txtWave");
                wave.Select();
                wave.Select(0, 0);
                Control keypad = Instrument.Field<Control>(screen, "Keyboard_Digital");
                for (int i = 0; i < 3; i++) Instrument.Key(keypad, "picDel");
                Assert.Equal("", wave.Text);
                Instrument.Key(keypad, "picOK");
                Assert.StartsWith("The value should be between", Instrument.LastDialog());
                Assert.True(keypad.Visible);
                wave.Text = "450";
                Assert.Equal(450, Global.waveObserved);
                Instrument.Key(keypad, "picOK");
                Assert.False(keypad.Visible);

                DataGridView grid = Measure(screen, Bands(450, 2.5, 350, 1), Bands(450, 0.8, 350, 1));
                Assert.Equal(450.0, Cell(grid, 0, 3));
                Near(0.8, Cell(grid, 0, 4));
                Near(2.5, Cell(grid, 1, 4));
                Assert.EndsWith("9.uv", Results()[0]);

                SaveScreen(screen);

                string[] csv = Export(screen);
                Assert.Equal("450", Row(csv, 1)[3]);
                Near(2.5, Number(Row(csv, 1)[4]));
            });
        }

        [Fact]
        public void CellGivesOd600AndMeasuresAutomaticallyWhenTheArmCloses()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("Others", "picCell", "frmCell");
                DataGridView grid = Measure(screen, Bands(600, 1.2), Bands(600, 0.6));
                Near(0.6, Cell(grid, 0, 5));
                Near(1.2, Cell(grid, 1, 5));

                // Auto measure: the board reports AUTO_START when the arm closes on a sample.
                Instrument.Press(screen, "picAutoMeasure", "AutoMeasure_MouseUp");
                Assert.True(Global.isAutoMeasurement_On);
                Instrument.Sample(Bands(600, 0.9));
                Instrument.Board("arm open");
                Instrument.Until(() => false, 1);
                Instrument.Board("arm close");
                Assert.True(Instrument.Until(() => Instrument.Field<int>(screen, "m_numberRecords") == 3, 30), "no auto measure");
                Near(0.9, Cell(grid, 0, 5));
                Instrument.Press(screen, "picAutoMeasure", "AutoMeasure_MouseUp");
                Assert.False(Global.isAutoMeasurement_On);

                // Clear, saving first to a PDF that another program holds open: the write fails
                // and the records stay.
                string fileType = Global.UserConfig.FileType;
                Global.UserConfig.FileType = "PDF";
                string held = AnswerExport() + ".pdf";
                // Answered once, after the timer's tick, which then answers the question whether to
                // overwrite the file.
                Action<Form> answer = Instrument.Answers["frmExportData"];
                Instrument.Answers["frmExportData"] = f => { Instrument.Answers.Remove("frmExportData"); f.BeginInvoke(answer, f); };
                Directory.CreateDirectory(Path.GetDirectoryName(held));
                using (new FileStream(held, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    Instrument.Press(screen, "tsmData_Table", "tsmItem_Click");
                    Instrument.Press(screen, "picMeasure");   // Clear Data in the table view
                }
                File.Delete(held);
                Assert.Contains(Instrument.Dialogs, d => d[1] == "The selected file has been opened.");
                Assert.Equal(3, Instrument.Field<int>(screen, "m_numberRecords"));
                Global.UserConfig.FileType = fileType;

                string[] csv = Export(screen);
                Near(0.9, Number(Row(csv, 3)[5]));

                // With the report type PDF (Config.xml) the export is a PDF.
                Global.UserConfig.FileType = "PDF";
                string pdf = AnswerExport() + ".pdf";
                Instrument.Press(screen, "picBlank");
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
                File.Delete(pdf);
            });
        }

        [Fact]
        public void CreateProjectNamesTheFolderOfTheResults()
        {
            Instrument.NewArchive();
            Global.archiveLocation = Instrument.Archive + "Users/admin/";
            Instrument.Answers.Clear();
            Instrument.OnUi(() =>
            {
                frmCreateProject dialog = new frmCreateProject("UV-Vis");
                dialog.Show();
                TextBox name = Instrument.Field<TextBox>(dialog, "txtProjectName");
                Assert.StartsWith("UV-Vis ", name.Text);
                name.Text = "  ";
                Instrument.Call(dialog, "picOk_Click", dialog, EventArgs.Empty);
                Assert.Equal("There must be a project name.", Instrument.Dialogs[0][1]);
                Assert.Equal(string.Empty, Global.projectName);
                name.Text = "Run 7";
                Instrument.Call(dialog, "picOk_Click", dialog, EventArgs.Empty);
            });
            Global.fileExtension = "9.uv";
            Global.curveDictionary.Clear();
            Global.curveNameList = new System.Collections.Generic.List<string>();   // as frmMain makes it
            Global.archiveCurve.Acquisition_Date = new DateTime(2026, 12, 14, 9, 30, 0);
            Global.archiveCurve.Acquisition_Mod = "Normal";
            Global.archiveCurve.Acquisition_Module = Global.archiveCurve.SampleName = Global.archiveCurve.SampleType = "UV-Vis";
            Global.archiveCurve.DataSize = 0;
            Functions.Data_Write(1);
            Assert.True(File.Exists(Instrument.Archive + "Users/admin/Data/Run 7/202612140930009.uv"));
        }
    }
}
