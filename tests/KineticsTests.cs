using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>Kinetics from the menu (Others), on the simulated instrument: a procedure made in
    /// its editor, scans over time with the sample changed between them, the monitored
    /// wavelengths, a slope (vector) and its export.</summary>
    public class KineticsTests
    {
        /// <summary>A sample that Kinetics reads as absorbance a below 400 nm and b above 420 nm.
        /// The simulated instrument has no cuvette path of its own: the sample lies in the path the
        /// motor set, which Kinetics keeps at its measure position (0.25 mm), a 40th of the 10 mm
        /// the sample file is written for.</summary>
        private static string Sample(double a, double b)
        {
            return string.Format(CultureInfo.InvariantCulture, "190 {0}\n400 {0}\n420 {1}\n900 {1}\n", a * 40, b * 40);
        }

        /// <summary>Touches a box of a screen: its keyboard opens, the text is typed and the
        /// keyboard is closed (OK of the keypad, Enter of the full keyboard).</summary>
        private static void Type(Form screen, string box, string text, string handler = "Editing_TextBox_Click")
        {
            TextBox textBox = Instrument.Field<TextBox>(screen, box);
            Control keypad = Instrument.Field<Control>(screen, "Keyboard_Digital");
            Control keyboard = Instrument.Field<Control>(screen, "Keyboard_Full");
            Instrument.Call(screen, handler, textBox, EventArgs.Empty);
            if (keypad.Visible)
            {
                textBox.Text = text;
                Instrument.Call(keypad, "picNumberKey_MouseDown", Instrument.Field<object>(keypad, "picOK"), null);
            }
            else
            {
                Assert.True(keyboard.Visible, "no keyboard for " + box);
                Instrument.Field<TextBox>(keyboard, "txtText").Text = text;
                Instrument.Call(keyboard, "picEnter_Click", keyboard, EventArgs.Empty);
            }
            Assert.False(keypad.Visible || keyboard.Visible);
            Assert.Equal(text, textBox.Text);
        }

        /// <summary>Answers the next list popup by touching the entry with that text.</summary>
        private static void Pick(string text)
        {
            Instrument.Answers["frmPopupMenu"] = f =>
            {
                Instrument.Call(f, "frmPopupMenu_Activated", f, EventArgs.Empty);   // no window manager here
                Label entry = Entry(f, text);
                if (entry == null) { f.Close(); return; }   // fails below, as nothing was picked
                Instrument.Call(f, "Label_MouseUp", entry, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
            };
        }

        /// <summary>Picks a vector's wavelength and its two times from their lists.</summary>
        private static void Vector(Form screen, string wave, string time1, string time2)
        {
            Pick(wave);
            Instrument.Call(screen, "txtVector_Wave_Click", Instrument.Field<TextBox>(screen, "txtVector_Wave"), EventArgs.Empty);
            Pick(time1);
            Instrument.Call(screen, "txtVector_Time_Click", Instrument.Field<TextBox>(screen, "txtVector_Time1"), EventArgs.Empty);
            Pick(time2);
            Instrument.Call(screen, "txtVector_Time_Click", Instrument.Field<TextBox>(screen, "txtVector_Time2"), EventArgs.Empty);
        }

        private static Label Entry(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Label && c.Visible && c.Text == text) return (Label)c;
                Label inner = c.Visible ? Entry(c, text) : null;
                if (inner != null) return inner;
            }
            return null;
        }

        [Fact]
        public void ProcedureMadeInTheEditorRunsWithTheSampleChangedBetweenScans()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("Others", "picKinetics", "frmKinetics");

                // The editor: two wavelengths, four scans three seconds apart.
                Instrument.Touch(screen, "picProcedure_MouseUp", "picProcedure_Edit");
                Form editor = Instrument.OpenForm("frmKineticsEditor");
                Type(editor, "txtName", "Fast", "txtText_Click");
                Type(editor, "txtInterval1", "3");
                Type(editor, "txtRepeats1", "4");
                Type(editor, "txtWave1", "340");
                Type(editor, "txtWave2", "500");
                Instrument.Touch(editor, "picButtons_MouseDown", "picSave");
                Assert.True(File.Exists(Global.archiveLocation + "Procedure/Fast.ksp"));
                Instrument.Touch(editor, "picButtons_MouseDown", "picClose");

                // Change: the procedure from the list.
                Pick("Fast");
                Instrument.Touch(screen, "picProcedure_MouseUp", "picProcedure_Change");
                Assert.Equal("Fast", Instrument.Field<TextBox>(screen, "txtProcedure").Text);
                Assert.Equal(new[] { 0, 3, 6, 9 }, Global.kinetics_scanPoints.ToArray());
                Assert.Equal(new[] { 340, 500 }, Global.kinetics_waveRank.ToArray());

                Instrument.Sample(null);
                Instrument.Press(screen, "picBlank");
                Instrument.Sample(Sample(0.2, 1.0));
                Instrument.Press(screen, "picMeasure");
                // A new sample after each scan: at 340 nm the absorbance rises by 0.2 a scan.
                for (int scan = 2; scan <= 4; scan++)
                {
                    int done = scan - 1;
                    Assert.True(Instrument.Until(() => Instrument.Field<int>(screen, "m_numberRecords") == done, 10), "scan " + done);
                    Instrument.Sample(Sample(0.2 * scan, 1.0 - 0.1 * done));
                }
                Assert.True(Instrument.Until(() => !Global.isKineticsInProcessing, 10), "run not done");
                Assert.Equal("Kinetics Processing DONE !", Instrument.LastDialog());

                double[,] absorbance = Instrument.Field<double[,]>(screen, "m_Absorbance");
                int at340 = Functions.WavelengthToPixel(340), at500 = Functions.WavelengthToPixel(500);
                for (int record = 1; record <= 4; record++)
                {
                    MeasurementTests.Near(0.2 * record, absorbance[record, at340]);
                    MeasurementTests.Near(1.0 - 0.1 * (record - 1), absorbance[record, at500]);
                }

                // Monitor: a vector (slope) at 340 nm from 3 s to 9 s.
                Instrument.Press(screen, "tsmMonitor", "tsmItem_Click");
                Type(screen, "txtVector_Name", "Rise", "txtSampleID_Click");
                Vector(screen, "340", "3", "9");
                Instrument.Press(screen, "picVector_Add");

                MeasurementTests.SaveScreen(screen);

                // Vector: the slope, 0.2 per 3 s.
                Instrument.Press(screen, "tsmVector", "tsmItem_Click");
                DataGridView grid = Instrument.Field<DataGridView>(screen, "gridVector");
                Assert.Equal("Rise", grid.Rows[0].Cells[0].Value);
                Assert.Equal("340", grid.Rows[0].Cells[1].Value.ToString());
                Assert.Equal("3", grid.Rows[0].Cells[2].Value.ToString());
                Assert.Equal("9", grid.Rows[0].Cells[3].Value.ToString());
                MeasurementTests.Near(0.2 / 3, double.Parse(grid.Rows[0].Cells[4].Value.ToString(), CultureInfo.InvariantCulture));
                MeasurementTests.Near(1.0, double.Parse(grid.Rows[0].Cells[5].Value.ToString(), CultureInfo.InvariantCulture));

                string csv = MeasurementTests.AnswerExport() + ".csv";
                Instrument.Press(screen, "picMeasure");   // Export Vector
                string row = Array.Find(File.ReadAllLines(csv), line => line.StartsWith("Rise,340,3,9,"));
                Assert.True(row != null, "vector not exported");
                MeasurementTests.Near(0.2 / 3, double.Parse(row.Split(',')[4], CultureInfo.InvariantCulture));
                File.Delete(csv);

                // Back to the Sample Procedure (260 nm alone): Fast's 500 nm is no longer
                // monitored, so it can be added.
                Pick("Sample Procedure");
                Instrument.Touch(screen, "picProcedure_MouseUp", "picProcedure_Change");
                Assert.Equal(new[] { 260 }, Global.kinetics_waveRank.ToArray());
                Instrument.Press(screen, "tsmMonitor", "tsmItem_Click");
                Type(screen, "txtMonitorWave_Add", "500");
                Instrument.Press(screen, "picWave_Add");
                Assert.Equal(new[] { 260, 500 }, Global.kinetics_waveRank.ToArray());
            });
        }

        [Fact]
        public void SampleProcedureIsSeededAndTheEditorRefusesAWavelengthOutOfRange()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Form screen = Instrument.OpenScreen("Others", "picKinetics", "frmKinetics");
                Assert.True(File.Exists(Global.archiveLocation + "Procedure/Sample Procedure.ksp"), "not seeded");
                Assert.Equal("Sample Procedure", Instrument.Field<TextBox>(screen, "txtProcedure").Text);
                Assert.Equal(new[] { 0, 10, 20, 30, 40, 50 }, Global.kinetics_scanPoints.ToArray());
                Assert.Equal(new[] { 260 }, Global.kinetics_waveRank.ToArray());

                // The editor opens on the loaded procedure.
                Instrument.Touch(screen, "picProcedure_MouseUp", "picProcedure_Edit");
                Form editor = Instrument.OpenForm("frmKineticsEditor");
                Assert.Equal("Sample Procedure", Instrument.Field<TextBox>(editor, "txtName").Text);
                Assert.Equal("10", Instrument.Field<TextBox>(editor, "txtInterval1").Text);
                Assert.Equal("6", Instrument.Field<TextBox>(editor, "txtRepeats1").Text);
                Assert.Equal("260", Instrument.Field<TextBox>(editor, "txtWave1").Text);

                Type(editor, "txtName", "Wide", "txtText_Click");
                Type(editor, "txtWave2", "900");
                Instrument.Touch(editor, "picButtons_MouseDown", "picSave");
                Assert.Equal("Out Off Range !", Instrument.Dialogs[Instrument.Dialogs.Count - 1][0]);
                Assert.Contains("between 200 and 800", Instrument.LastDialog());
                Assert.False(File.Exists(Global.archiveLocation + "Procedure/Wide.ksp"));
                Instrument.Touch(editor, "picButtons_MouseDown", "picClose");

                // Ten vectors before any scan: the grid scrolls up, and back down to the last ones.
                Instrument.Press(screen, "tsmMonitor", "tsmItem_Click");
                Vector(screen, "260", "0", "50");
                for (int v = 1; v <= 10; v++)
                {
                    Type(screen, "txtVector_Name", "V" + v, "txtSampleID_Click");
                    Instrument.Press(screen, "picVector_Add");
                }
                Instrument.Press(screen, "tsmVector", "tsmItem_Click");
                Assert.True(Instrument.Field<Panel>(screen, "pnlNevigation").Visible, "no navigation");
                Instrument.Touch(screen, "picData_Nevigation_MouseUp", "picData_Up");
                Assert.Equal(0, Instrument.Field<int>(screen, "m_indexFirstRow"));
                Instrument.Touch(screen, "picData_Nevigation_MouseUp", "picData_Down");
                Assert.Equal(1, Instrument.Field<int>(screen, "m_indexFirstRow"));

                // Exit during a run: the run is stopped before the screen closes.
                Instrument.Press(screen, "tsmNormal", "tsmItem_Click");
                Instrument.Sample(null);
                Instrument.Press(screen, "picBlank");
                Instrument.Press(screen, "picMeasure");
                Assert.True(Instrument.Until(() => Instrument.Field<int>(screen, "m_numberRecords") == 1, 10), "no scan");
                Instrument.Press(screen, "tsmExit", "tsmItem_Click");
                Assert.Null(Instrument.OpenForm("frmKinetics"));
                Assert.False(Global.isKineticsInProcessing);
                Assert.Equal("Data collection was cancled.", Instrument.LastDialog());
            });
        }
    }
}
