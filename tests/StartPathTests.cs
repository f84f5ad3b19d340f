/*
 * Starts the program from its startup form on the simulated instrument and checks where the start
 * ends. It reaches the logon screen with the board's settings loaded, or shows an error dialog
 * when an environment variable reports the spectrometer absent.
 */
using System.Linq;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

namespace Q9000.Tests
{
    public class StartPathTests
    {
        [Fact]
        public void StartOnSimulatedInstrumentReachesLogon()
        {
            Instrument.NewArchive();
            Instrument.Board("start");
            Instrument.OnUi(() =>
            {
                new frmStartup().Show();
                Assert.True(Instrument.Until(() => Instrument.OpenForm("frmLogon") != null, 90), "logon screen not shown");
            });
            // Dialogs and globals are checked after the UI block returns. A clean start shows no
            // dialog and leaves error code 0.
            Assert.Empty(Instrument.Dialogs);
            Assert.Equal("Galtadex", Global.controlParameter.SystemModelName);
            Assert.False(Global.isWithoutMotor);
            Assert.Equal("1.0.0", Global.controlParameter.FirmwareVersion);
            Assert.Equal(4, Global.numberOfDyes);
            Assert.Equal(0, Global.errCode);
        }

        [Fact]
        public void StartWithoutSpectrometerShowsError3001()
        {
            Instrument.NewArchive();
            System.Environment.SetEnvironmentVariable("Q9000_SPECTROMETER", "none");
            Instrument.OnUi(() =>
            {
                new frmStartup().Show();
                Assert.True(Instrument.Until(() => Instrument.Dialogs.Count > 0, 30), "no error shown");
                Assert.Null(Instrument.OpenForm("frmMain"));
            });
            // The only dialog's first text carries the code.
            Assert.Equal("Error Code: 3001", Instrument.Dialogs.Single()[0]);
        }
    }
}
