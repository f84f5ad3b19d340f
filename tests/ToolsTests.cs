/*
 * Drives the File Manager, screen saver, network and log screens against real Linux resources,
 * created with shell commands that need privileges to mount and to add network links. Each test
 * builds a new archive, runs the program's start up to the menu, and makes its data through the
 * measurement screen or by writing the log. A bind mount, veth link, environment variable or
 * exported file set up here is removed in finally, and a mount or link only when this test created
 * it. Work that finishes in the background is awaited with Instrument.Until, often by counting
 * Instrument.Dialogs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Q9000.SelfControls;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>The File Manager, the screen saver, the network screen and the log screen, on data
    /// and a log made by the program's start and measurement screens, with the removable drive and
    /// the Wi-Fi adapter that stubs/start.sh provides.</summary>
    public class ToolsTests
    {
        /// <summary>
        /// The folder where the program looks for the removable drive.
        /// </summary>
        private const string Usb = "/media/Q9000-USB";

        private static bool Shell(string command)
        {
            // The command is wrapped in double quotes for sh -c, so it must not contain double
            // quotes itself. Success means an exit code of 0.
            Process p = Process.Start(new ProcessStartInfo("sh", "-c \"" + command + "\"") { UseShellExecute = false });
            p.WaitForExit();
            return p.ExitCode == 0;
        }

        /// <summary>Mounts a folder of the archive as the removable drive unless one is there; true
        /// when this mounted it.</summary>
        private static bool MountUsb()
        {
            // The source folder must exist before it can be bind-mounted.
            Directory.CreateDirectory(Instrument.Archive + "USB");
            // mkdir -p makes the mount point, and mountpoint -q succeeds only when something is
            // already mounted there. In that case false is returned, so finally leaves that mount
            // alone.
            if (Shell("mkdir -p " + Usb + " && mountpoint -q " + Usb)) return false;
            Assert.True(Shell("mount --bind " + Instrument.Archive + "USB " + Usb), "cannot mount the removable drive");
            return true;
        }

        /// <summary>A blank and one Protein A280 (BSA) result from the menu; the result's folder.</summary>
        private static string MeasureResult()
        {
            Form screen = Instrument.OpenScreen("ProteinA280", "picProteinA280_BSA", "frmProA280");
            // A null sample is read for the blank, then a four-line text sample with one pair of
            // numbers per line for the measurement.
            Instrument.Sample(null);
            Instrument.Press(screen, "picBlank");
            Instrument.Sample("190 0\n270 1\n290 1\n900 0\n");
            Instrument.Press(screen, "picMeasure");
            // The project folder is archiveLocation plus Data/ plus projectName, with its trailing
            // backslash removed.
            string project = Global.archiveLocation + "Data/" + Global.projectName.TrimEnd('\\');
            screen.Close();
            return project;
        }

        /// <summary>A touch on a button column of the File Manager's summary row.</summary>
        private static void Summary(Form manager, int row, int column)
        {
            // The handler is called directly. The column picks the button and the row picks the
            // kind of file; row 4 is the Project row, and its column 1 holds the count.
            Instrument.Call(manager, "gridSummarizing_FilesAndSelection_CellClick", null, new DataGridViewCellEventArgs(column, row));
        }

        [Fact]
        public void FileManagerExportsAResultToTheUsbDriveAndDeletesIt()
        {
            Instrument.NewArchive();
            bool mounted = MountUsb();
            string[] exported = null;
            try
            {
                Instrument.OnUi(() =>
                {
                    Instrument.StartToMenu();
                    string project = MeasureResult();
                    string[] results = Directory.GetFiles(project);
                    Assert.Single(results);

                    Form manager = Instrument.OpenScreen("Tools", "picFileManage", "frmDataExport", "picDiagnostics_Click");
                    // The condition is never true, so this simply waits out the whole timeout
                    // while the screen finishes loading.
                    Instrument.Until(() => false, 1);
                    DataGridView summary = Instrument.Field<DataGridView>(manager, "gridSummarizing_FilesAndSelection");
                    Assert.Equal(1, summary.Rows[4].Cells[1].Value);   // Project
                    Assert.StartsWith("Free Space :  ", Instrument.Field<Label>(manager, "lblSpace").Text);

                    // Choice File: the user's projects; the one measured, then Export Select.
                    Summary(manager, 4, 3);
                    DataGridView files = Instrument.Field<DataGridView>(manager, "gridList_FileNames");
                    Assert.Equal(Path.GetFileName(project), files.Rows[0].Cells[0].Value);
                    files.Rows[0].Selected = true;
                    Instrument.Touch(manager, "picButtons_MouseUp", "picClose_Selection");
                    // The dialogs are counted before the export, so the wait looks for exactly one
                    // new dialog.
                    int dialogs = Instrument.Dialogs.Count;
                    Summary(manager, 4, 5);
                    Assert.True(Instrument.Until(() => Instrument.Dialogs.Count == dialogs + 1, 30), "no export");
                    Assert.Contains("exported successfully", Instrument.LastDialog());
                    // The list is kept outside the lambda so finally can delete these files from
                    // the drive even when an assertion fails.
                    exported = Directory.GetFiles(Usb + "/Exported/Project");
                    Assert.Contains(Path.GetFileName(results[0]), Array.ConvertAll(exported, Path.GetFileName));

                    // Delete Select, answered Yes: the project is gone, and the count with it.
                    Summary(manager, 4, 3);
                    files.Rows[0].Selected = true;
                    Instrument.Touch(manager, "picButtons_MouseUp", "picClose_Selection");
                    // Column 4 starts the delete. The wait expects three new dialogs, and the
                    // first of them carries the confirmation question at index 1.
                    Summary(manager, 4, 4);
                    Assert.True(Instrument.Until(() => Instrument.Dialogs.Count == dialogs + 3, 30), "no delete");
                    Assert.Contains("remve from this system", Instrument.Dialogs[dialogs + 1][1]);
                    Assert.Contains("removed successfully", Instrument.LastDialog());
                    Assert.False(Directory.Exists(project));
                    // The Project count in the summary drops to 0.
                    Assert.Equal(0, summary.Rows[4].Cells[1].Value);
                });
            }
            finally
            {
                // The exported files are deleted before the drive is unmounted.
                if (exported != null) foreach (string f in exported) File.Delete(f);
                if (mounted) Shell("umount " + Usb);
            }
        }

        /// <summary>
        /// The keyboard input call comes from a native library loaded at run time.
        /// </summary>
        [DllImport("libwin32stub.so")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        [Fact]
        public void ScreenSaverComesAfterTheIdleTimeAndInputReturnsToLogon()
        {
            Instrument.NewArchive();
            // A SleepTime of 1 in Config.xml becomes an idle time of one minute.
            File.WriteAllText(Instrument.Archive + "System/Config.xml", "<Config><System><SleepTime>1</SleepTime></System></Config>");
            Instrument.OnUi(() =>
            {
                Instrument.StartToMenu();
                Assert.Equal(1, Global.UserConfig.SleepTimeMinutes);
                // A key press on the display (Shift), then no input.
                keybd_event(16, 0, 0, 0);
                // Flag 2 is the key-up flag, which ends the press sent just above.
                keybd_event(16, 0, 2, 0);
                Stopwatch idle = Stopwatch.StartNew();
                Assert.True(Instrument.Until(() => Instrument.OpenForm("frmScreenSaver") != null, 90), "no screen saver");
                // The saver must appear roughly one minute after the last input, between 59 and 70
                // seconds.
                Assert.InRange(idle.Elapsed.TotalSeconds, 59, 70);
                // The screen saver also logs the user off.
                Assert.Equal(string.Empty, Global.currentUID);

                Form saver = Instrument.OpenForm("frmScreenSaver");
                // A mouse press on the saver closes it, leaving the logon form shown.
                Instrument.Call(saver, "frmScreenSaver_MouseDown", saver, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.True(Instrument.Until(() => Instrument.OpenForm("frmScreenSaver") == null, 5));
                Assert.True(Instrument.OpenForm("frmLogon").Visible);
            });
        }

        [Fact]
        public void NetworkRefusesAWrongKeyConnectsWithTheRightOneAndTheStartReconnects()
        {
            Instrument.NewArchive();
            Environment.SetEnvironmentVariable("Q9000_WIFI_STATE", Instrument.Archive + "wifi-state");
            // A veth pair is created only if no Wi-Fi link exists. The peer is set up so the Wi-Fi
            // end can come up once connected, and finally deletes the pair only when this test
            // made it.
            bool made = !Directory.Exists("/sys/class/net/Wi-Fi");
            if (made) Assert.True(Shell("ip link add Wi-Fi type veth peer name wifi-peer && ip link set wifi-peer up"), "cannot make the Wi-Fi adapter");
            try
            {
                Instrument.OnUi(() =>
                {
                    Instrument.StartToMenu();
                    Form screen = Instrument.OpenScreen("ProteinA280", "picProteinA280_BSA", "frmProA280");
                    PictureBox icon = Instrument.Field<PictureBox>(screen, "picWIFI");
                    Assert.True(icon.Visible, "no Wi-Fi icon");
                    Instrument.Call(icon, "OnClick", EventArgs.Empty);
                    Form network = Instrument.OpenForm("frmNetwork");
                    // The scan is done once the message panel hides again.
                    Assert.True(Instrument.Until(() => !Instrument.Field<Panel>(network, "pnlMessage").Visible, 10), "no scan");
                    DataGridView grid = Instrument.Field<DataGridView>(network, "gridWireless");
                    Assert.Equal(3, grid.Rows.Count);

                    // Selects the row whose column 1 matches the network name, and registers a
                    // one-time answer that types the key on the full keyboard when it appears. It
                    // then touches Connect and returns the status in column 2 of that row, or null
                    // if no row matches.
                    Func<string, string, string> connect = (ssid, key) =>
                    {
                        foreach (DataGridViewRow row in grid.Rows) row.Selected = (string)row.Cells[1].Value == ssid;
                        Instrument.Answers["frmNetwork"] = f =>
                        {
                            FullKeyboard keyboard = Instrument.Field<FullKeyboard>(f, "Keyboard_Full");
                            if (!keyboard.Visible) return;
                            keyboard.Output = key;
                            keyboard.Visible = false;
                            // The answer removes itself so later touches on the network screen go
                            // unanswered.
                            Instrument.Answers.Remove("frmNetwork");
                        };
                        Instrument.Touch(network, "picConnect_Click", "picConnect");
                        foreach (DataGridViewRow row in grid.Rows) if ((string)row.Cells[1].Value == ssid) return (string)row.Cells[2].Value;
                        return null;
                    };

                    // A wrong key leaves the network listed as Available.
                    Assert.Equal("Available", connect("Storage-Room", "wrong-key"));
                    Assert.Contains("Security Key is mis-match", Instrument.LastDialog());
                    Assert.Equal("Connected", connect("Q9000-Lab", "q9000lab"));
                    Assert.Equal("Up", OperationalStatus());
                    // Passwdnt.dat holds the key, then the network name, as length-prefixed
                    // BinaryWriter strings.
                    using (BinaryReader saved = new BinaryReader(File.OpenRead(Instrument.Archive + "System/Passwdnt.dat")))
                    {
                        Assert.Equal("q9000lab", saved.ReadString());
                        Assert.Equal("Q9000-Lab", saved.ReadString());
                    }

                    // Disconnect, then the start's auto-connect joins with the saved key.
                    Instrument.Touch(network, "picConnect_Click", "picConnect");
                    Assert.Equal("Available", grid.Rows[0].Cells[2].Value);
                    Assert.Equal("No Connection", Functions.LocalConnectionStatus());
                    // Wifi_Connecting(false) joins using the saved key and returns the name of the
                    // network joined.
                    Assert.Equal("Q9000-Lab", Functions.Wifi_Connecting(false));
                    Assert.Equal("Q9000-Lab", Functions.LocalConnectionStatus());
                });
            }
            finally
            {
                Environment.SetEnvironmentVariable("Q9000_WIFI_STATE", null);
                if (made) Shell("ip link del Wi-Fi");
            }
        }

        /// <summary>
        /// Returns null when no adapter is named Wi-Fi.
        /// </summary>
        private static string OperationalStatus()
        {
            foreach (System.Net.NetworkInformation.NetworkInterface n in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                if (n.Name == "Wi-Fi") return n.OperationalStatus.ToString();
            return null;
        }

        [Fact]
        public void ViewLogShowsThisRunsStartAndExportsTheLog()
        {
            Instrument.NewArchive();
            bool mounted = MountUsb();
            string exported = null;
            try
            {
                Instrument.OnUi(() =>
                {
                    // Two earlier sessions before this run's: one with a line that begins with its
                    // bracket and a line wider than the log column, then one whose marker the next
                    // marker follows at once.
                    string[] parts = new string[30];
                    // Thirty parts, part10 to part39, join into a line wider than the log column.
                    for (int i = 0; i < parts.Length; i++) parts[i] = "part" + (i + 10);
                    // Each session begins with "\n\r" and a start marker. The second marker is
                    // followed directly by the third, so that session has no lines.
                    string earlier = "\n\r12/16/2026 10:00:00 AM  Q9000 started!\n[Board] {GV}\n00:02.000  [Measure] " + string.Join(", ", parts)
                        + "\n\r12/16/2026 11:00:00 AM  Q9000 started!\n\r12/17/2026 09:00:00 AM  Q9000 started!\n";
                    Instrument.StartToMenu();
                    // The earlier sessions are put ahead of what this run's start has already
                    // written to the log.
                    File.WriteAllText(Instrument.Archive + "Log/log.txt", earlier + File.ReadAllText(Instrument.Archive + "Log/log.txt"));
                    Form log = new frmViewLog();
                    log.Show();
                    Assert.True(Instrument.Until(() => !Instrument.Field<Panel>(log, "pnlMessage").Visible, 10), "log not read");
                    DataGridView sessions = Instrument.Field<DataGridView>(log, "gridTime");
                    DataGridView lines = Instrument.Field<DataGridView>(log, "gridLog");
                    // Row 0 holds this run's lines, row 1 the empty session, and row 2 the session
                    // with the wide line.
                    Assert.Equal(3, sessions.Rows.Count);
                    string entries = string.Empty;
                    foreach (DataGridViewRow row in lines.Rows) entries += row.Cells[1].Value + "\n";
                    Assert.Contains("[frmStartup] frmStartup_Load", entries);
                    Assert.Contains("[Log On] admin", entries);

                    // Moving the current cell selects a session and reloads the line grid for it.
                    sessions.CurrentCell = sessions.Rows[1].Cells[0];
                    Assert.Equal(0, lines.Rows.Count);
                    sessions.CurrentCell = sessions.Rows[2].Cells[0];
                    entries = string.Empty;
                    foreach (DataGridViewRow row in lines.Rows) entries += row.Cells[1].Value;
                    Assert.True(lines.Rows.Count > 2, "the wide line not wrapped");
                    // The wrapped rows join back into the original texts. Column 1 carries no
                    // leading time stamp.
                    Assert.Equal("[Board] {GV}[Measure] " + string.Join(", ", parts), entries);
                    sessions.CurrentCell = sessions.Rows[0].Cells[0];

                    Button export = Instrument.Field<Button>(log, "btnExport");
                    // The export button appears once the drive is detected.
                    Assert.True(Instrument.Until(() => export.Visible, 10), "no USB drive");
                    Instrument.Call(log, "btnExport_Click", export, EventArgs.Empty);
                    // "Log exportation is succefulss (/media/Q9000-USB/log-HOST.txt) ! "
                    exported = Instrument.LastDialog().Split('(', ')')[1];
                    Assert.StartsWith(Usb + "/log-" + Environment.MachineName, exported);
                    // The exported file is an exact copy of the log file.
                    Assert.Equal(File.ReadAllText(Instrument.Archive + "Log/log.txt"), File.ReadAllText(exported));
                });
            }
            finally
            {
                // The exported log is deleted before the drive is unmounted.
                if (exported != null) File.Delete(exported);
                if (mounted) Shell("umount " + Usb);
            }
        }
    }
}
