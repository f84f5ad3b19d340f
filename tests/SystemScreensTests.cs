/*
 * Drives the System and Utilities screens end to end on the UI thread, checking what each screen
 * shows and what it saves. Each test starts from a new archive, calls Restart to rebuild the
 * global state as a program start would, and sets Global.currentUID to choose who is logged on. It
 * then opens a screen from the menu and touches its controls by handler name. Saved data is proven
 * by calling Restart again and reading the reloaded globals, so a screen must have written its
 * file before that second Restart.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>The System and Utilities screens, each opened from the menu (frmPageTwo).</summary>
    public class SystemScreensTests
    {
        /// <summary>What the next start reads: the spectrometer's stored configuration
        /// (frmStartup), then Dye.dat, Config.xml and Users.dat (frmMain).</summary>
        internal static void Restart()
        {
            // The global tables are replaced rather than cleared, so entries from an earlier test
            // or start cannot survive into the reload. The dye table has 100 slots and the user
            // table has 51.
            Global.DyeArray = new Global.FluorescentDye[100];
            Global.numberOfDyes = 0;
            Global.userArray = new Global.User[51];
            Global.USER = new UserManager();
            // Both flags are cleared so that only the configuration read below can set them. The
            // erase test relies on wrongUSBinfo becoming true only after the stored configuration
            // was erased.
            Global.wrongUSBinfo = Global.wrongModelName = false;
            // The spectrometers are opened before frmStartup reads the configuration stored in
            // them.
            Global.wrapper.openAllSpectrometers();
            // The frmStartup step runs before frmMain, in the same order as the program's start.
            Instrument.Call(new frmStartup(), "SystemConfiguration_Get");
            Global.controlParameter.FirmwareVersion = "1.0.0";   // the board's answer at the start
            // After frmMain's initialization, the globals hold whatever earlier screens saved to
            // the dye, config and user files.
            Instrument.Call(new frmMain(), "System_Initialization");
        }

        /// <summary>Opens the menu page and touches one of its System/Utilities buttons.</summary>
        private static Form Menu(string page, string button, string form)
        {
            // Every screen in this class is reached through the menu's picDiagnostics_Click
            // handler. The form named by form is the one the call returns.
            return Instrument.OpenScreen(page, button, form, "picDiagnostics_Click");
        }

        /// <summary>
        /// Writes straight into the named TextBox and bypasses the on-screen keypads. Handlers read
        /// the value only when a button is touched.
        /// </summary>
        private static void Set(Form form, string box, string text) { Instrument.Field<TextBox>(form, box).Text = text; }

        [Fact]
        public void AboutShowsConfigurationSwitchesModeAndChecksForUpdate()
        {
            // A new archive for each test keeps files saved by other tests out of the results.
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Restart();
                Global.currentUID = "admin";
                Form about = Menu("SystemSet", "picAbout", "frmAbout");
                // These three labels show values from the stored spectrometer configuration that
                // Restart read.
                Assert.Equal("Galtadex", Instrument.Field<Label>(about, "lblModelName").Text);
                Assert.Equal("Q9000-0314", Instrument.Field<Label>(about, "lblSerialNumber").Text);
                Assert.Equal("100010001000 - 1000012000", Instrument.Field<Label>(about, "lblCCE").Text);
                // The build time shown is the last write time of the assembly file, formatted by
                // the default DateTime.ToString of the current culture.
                Assert.Equal(File.GetLastWriteTime(typeof(Global).Assembly.Location).ToString(), Instrument.Field<Label>(about, "lblTime").Text);

                // Both mode icons share one MouseUp handler, and the icon touched decides the
                // mode.
                Instrument.Touch(about, "OperatingMode_MouseUp", "picMode_Engineer");
                Assert.True(Global.isEngineerMode);
                // While in engineer mode, the configuration screen opens from the menu. It is
                // closed again before switching back to customer mode.
                Menu("SystemSet", "picSystemConfig", "frmConfiguration").Close();
                Instrument.Touch(about, "OperatingMode_MouseUp", "picMode_Customer");
                Assert.False(Global.isEngineerMode);

                Instrument.Touch(about, "btnCheckUpdate_Click", "btnCheckUpdate");
                // The update check ends by showing the up-to-date label.
                Assert.True(Instrument.Field<Label>(about, "lblUpToday").Visible);
            });
        }

        [Fact]
        public void SettingsSetsClockAndTimeZoneForTheNextStart()
        {
            Instrument.NewArchive();
            string archive = Instrument.Archive, cwd = Environment.CurrentDirectory;
            // These variables redirect the clock, time zone and the file read for the ewf state
            // into files in the archive.
            Environment.SetEnvironmentVariable("Q9000_CLOCK", archive + "clock");
            Environment.SetEnvironmentVariable("Q9000_TZ", archive + "timezone");
            Environment.SetEnvironmentVariable("Q9000_EWF", archive + "ewf");
            File.WriteAllText(archive + "ewf", "ENABLED\n");
            // Drive-letter paths are read under the working folder.
            Directory.CreateDirectory(archive + "D:/" + Application.ProductName + "/System");
            // The working folder is restored in finally, so a failed assertion does not leave
            // later tests running inside this archive.
            Environment.CurrentDirectory = archive;
            try
            {
                Instrument.OnUi(() =>
                {
                    Restart();
                    Global.currentUID = "admin";
                    Form settings = Menu("SystemSet", "picSettings", "frmChangeDateTime");
                    Set(settings, "txtDate_Year", "2031");
                    Set(settings, "txtDate_Month", "5");
                    Set(settings, "txtDate_Day", "6");
                    Set(settings, "txtTime_Hour", "7");
                    Set(settings, "txtTime_Minute", "8");
                    Set(settings, "txtTime_Second", "9");
                    Instrument.Touch(settings, "btnApply_Click", "btnApply");
                    // The clock file must hold the entered local time, converted to UTC, minus
                    // now, in milliseconds, within 5 s either way. For example, a time one hour
                    // ahead gives about 3,600,000.
                    double offset = (new DateTime(2031, 5, 6, 7, 8, 9).ToUniversalTime() - DateTime.UtcNow).TotalMilliseconds;
                    Assert.InRange(long.Parse(File.ReadAllText(archive + "clock")), offset - 5000, offset + 5000);

                    // The zone list's pick, as its popup gives it back.
                    Form popup = new Form();
                    // The popup returns its pick through Tag and closes as soon as it is shown, so
                    // the zone handler receives "JST" without any touch.
                    popup.Shown += (s, e) => { popup.Tag = "JST"; popup.Close(); };
                    Global.popupMenu = popup;
                    Instrument.Touch(settings, "btnTimeZone_Click", "btnTimeZone");
                    // The chosen id must name a system zone whose display name is the text that
                    // was picked.
                    Assert.Equal("JST", TimeZoneInfo.FindSystemTimeZoneById(Global.currentTimeZoneID).DisplayName);
                    // The timezone file holds the id, compared here with surrounding whitespace
                    // trimmed.
                    Assert.Equal(Global.currentTimeZoneID, File.ReadAllText(archive + "timezone").Trim());

                    Instrument.Touch(settings, "btnClose_Click", "btnClose");
                    // Closing the screen after a zone change gives the reboot notice.
                    Assert.Equal("The system need re-boot to apply the new time zone.", Instrument.LastDialog());
                });
                // The file frmMain applies at the next start.
                Assert.Equal(Global.currentTimeZoneID, File.ReadAllLines(@"D:\" + Application.ProductName + @"\System\TimeZone.txt")[0]);
                // tzutil /g prints the current zone id, and its output is compared as read, with
                // no trimming.
                Process tz = Process.Start(new ProcessStartInfo("tzutil.exe", "/g") { UseShellExecute = false, RedirectStandardOutput = true });
                Assert.Equal(Global.currentTimeZoneID, tz.StandardOutput.ReadToEnd());
            }
            finally { Environment.CurrentDirectory = cwd; }
        }

        /// <summary>
        /// Types the same new password into both New and Confirm, then touches picSave through the
        /// logon form's picLogin_MouseUp handler.
        /// </summary>
        private static void ChangePassword(Form logon, string current, string fresh)
        {
            Set(logon, "txtPassword_Current", current);
            Set(logon, "txtPassword_New", fresh);
            Set(logon, "txtPassword_Confirm", fresh);
            Instrument.Touch(logon, "picLogin_MouseUp", "picSave");
        }

        [Fact]
        public void ChangePasswordChecksOldAndLengthAndIsUsedAtNextLogon()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Restart();
                // Admin gets a known password first, so "first1" is the current password when the
                // screen opens.
                Global.USER.Change_Password("admin", "first1");
                Global.currentUID = "admin";
                Form logon = Menu("SystemSet", "picChangePassword", "frmLogon");
                // When opened from the change-password icon, the logon form shows its change
                // panel.
                Assert.True(Instrument.Field<Panel>(logon, "pnlChangePassword").Visible);
                // A wrong current password is refused even though the new one is long enough.
                ChangePassword(logon, "wrong1", "second2");
                Assert.EndsWith("The current password is wrong.", Instrument.LastDialog());
                // The 5-character "short" is refused, and the 7-character "second2" below is
                // accepted.
                ChangePassword(logon, "first1", "short");
                Assert.StartsWith("Wrong Password !\r\n\nThe new password is too short.", Instrument.LastDialog());
                ChangePassword(logon, "first1", "second2");
                Assert.Equal("Password is successful changed.", Instrument.LastDialog());

                // The reload from Users.dat proves the new password was saved and not only held in
                // memory.
                Restart();
                Assert.False(Global.USER.IsValidUser("admin", "first1"));
                Assert.True(Global.USER.IsValidUser("admin", "second2"));
            });
        }

        /// <summary>
        /// Clears every other selection so only the given row is selected, because the handlers act
        /// on the selected row.
        /// </summary>
        private static void Select(DataGridView grid, int row)
        {
            grid.ClearSelection();
            grid.Rows[row].Selected = true;
        }

        [Fact]
        public void UserManagerAddsRenamesResetsAndDeletesUsersKeptInUsersDat()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Restart();
                Global.USER.Change_Password("admin", "first1");
                Global.currentUID = "admin";
                Form users = Menu("SystemSet", "picUsers", "frmUserManager");
                DataGridView grid = Instrument.Field<DataGridView>(users, "gridUser");
                // The third entry repeats the first uid, which is refused, so only two rows are
                // added.
                foreach (string uid in new[] { "bob", "carl", "bob" })
                {
                    Set(users, "txtUID", uid);
                    Set(users, "txtUserName", uid + " B");
                    Instrument.Touch(users, "picAdd_MouseUp", "picAdd");
                }
                Assert.Equal("bob is already existing.", Instrument.LastDialog());
                Assert.Equal(2, grid.Rows.Count);
                // The first user gets a password of its own so the reset can be seen after the
                // reload.
                Global.USER.Change_Password("bob", "bobpass1");

                // The name is typed on the on-screen keyboard, which hides itself on OK.
                Control keyboard = Instrument.Field<Control>(users, "Keyboard_Full");
                // The timer ticks on the UI thread while the edit is in progress. Each tick that
                // finds the keyboard shown types the name and hides the keyboard, as OK would.
                Timer type = new Timer { Interval = 100 };
                type.Tick += (s, e) => { if (keyboard.Visible) { Instrument.Field<TextBox>(keyboard, "txtText").Text = "Robert"; keyboard.Visible = false; } };
                type.Start();
                Select(grid, 0);
                Instrument.Touch(users, "picAdd_MouseUp", "picEdit");
                // The timer is stopped once the edit is done, so it cannot type into the keyboard
                // when it is shown again later.
                type.Stop();
                // The reset acts on row 0, which is still selected from the edit.
                Instrument.Touch(users, "picAdd_MouseUp", "picResetPassword");
                Assert.Equal("Password is successful reset.", Instrument.LastDialog());
                Select(grid, 1);
                Instrument.Touch(users, "picAdd_MouseUp", "picDelete");
                Assert.Equal("User 'carl' has been removed.", Instrument.LastDialog());

                Restart();
                // Two users reload from Users.dat, and the renamed one sits in slot 1.
                Assert.Equal(2, Global.USER.NumberUsers);
                Assert.Equal("Robert", Global.userArray[1].uName);
                // After a reset, the password is the literal text "password".
                Assert.True(Global.USER.IsValidUser("bob", "password"));
                Assert.False(Global.USER.IsExistingUser("carl"));
            });
        }

        [Fact]
        public void EngineerConfiguresTheInstrumentRefusingIntegrationTimeOutOfRangeAndErases()
        {
            Instrument.NewArchive();
            // This archive file holds the spectrometer's stored configuration. It is read before
            // and after a refused OK.
            string eeprom = Instrument.Archive + "OmniDriver.eeprom";
            Instrument.OnUi(() =>
            {
                Restart();
                // Logging on as Engineer through the logon form sets both the current user and
                // engineer mode.
                frmLogon logon = new frmLogon();
                logon.Show();
                Set(logon, "txtUID", "Engineer");
                Set(logon, "txtPassword", "Q9000eng");
                Instrument.Touch(logon, "picLogin_MouseUp", "picLogin");
                Assert.Equal("Engineer", Global.currentUID);
                Assert.True(Global.isEngineerMode);

                Form cfg = Menu("SystemSet", "picSystemConfig", "frmConfiguration");
                // This snapshot proves that a refused OK writes nothing to the stored
                // configuration.
                string stored = File.ReadAllText(eeprom);
                Set(cfg, "txtIntegrationTime360", "5");
                Instrument.Touch(cfg, "btnOK_Click", "btnOK");
                // The allowed range is 10 to 65535000, so 5 falls below it.
                Assert.Equal("Integration Time 360 is out of range (10 - 65535000).", Instrument.LastDialog());
                Assert.Equal(stored, File.ReadAllText(eeprom));

                // Each click steps the model number to its next choice. Three clicks land on the
                // model checked after the restart.
                for (int i = 0; i < 3; i++) Instrument.Touch(cfg, "txtModelNumber_Click", "txtModelNumber");
                // One click each on the path type and fixed path gives the autoPathModeType and
                // FixedOpticPath values checked after the reload.
                Instrument.Touch(cfg, "txtAutoPathType_Click", "txtAutoPathType");
                Instrument.Touch(cfg, "txtFixedOpticPath_Click", "txtFixedOpticPath");
                Set(cfg, "txtSerialNumber", "SN-42");
                Set(cfg, "txtDate_Manufactured", "01/02/2020");
                Set(cfg, "txtDate_Calibrated", "02/03/2021");
                Set(cfg, "txtIntegrationTime360", "20000");
                Set(cfg, "txtIntegrationTime850", "30000");
                Set(cfg, "txtCCE_05mm", "1.25");
                Set(cfg, "txtStrobeDelay", "4000");
                // The wavelength shift emptied, then the keypad's OK: it reads 0.
                Set(cfg, "txtWaveBeingShifted", "");
                // This click opens the digital keypad on the shift box. Its OK turns the empty
                // text into 0.
                Instrument.Touch(cfg, "Decimal_TextBox_Click", "txtWaveBeingShifted");
                Instrument.Key(Instrument.Field<Control>(cfg, "Keyboard_Digital"), "picOK");
                Assert.Equal("0", Instrument.Field<TextBox>(cfg, "txtWaveBeingShifted").Text);
                Set(cfg, "txtWaveBeingShifted", "-1.5");
                // A negative shift still leaves OK enabled.
                Assert.True(Instrument.Field<Button>(cfg, "btnOK").Enabled);
                Instrument.Touch(cfg, "btnOK_Click", "btnOK");
                // An accepted OK saves the configuration and closes the screen.
                Assert.Null(Instrument.OpenForm("frmConfiguration"));

                Restart();
                Global.SystemParameter p = Global.controlParameter;
                // The expected values follow the order of the fields listed below. The text dates
                // are read month first.
                Assert.Equal(new object[] { "Q9000M", "SN-42", new DateTime(2020, 1, 2), new DateTime(2021, 2, 3), 20000, 30000, 1.25f, 4000, -1.5f, 1, 0.25f },
                    new object[] { p.SystemModelNumber, p.SystemSerialNumber, p.DateManufactured, p.DateCalibrated, p.IntegrationTime360, p.IntegrationTime850, p.CCE05mm, p.continuousStrobeDelay, p.waveBeingShifted, p.autoPathModeType, p.FixedOpticPath });
                Assert.True(Global.isWithoutCuvette);
                Assert.False(Global.wrongUSBinfo);

                cfg = Menu("SystemSet", "picSystemConfig", "frmConfiguration");
                // The erase button is shown while in engineer mode.
                Assert.True(Instrument.Field<Button>(cfg, "btnEraseUSB").Visible);
                Instrument.Touch(cfg, "btnEraseUSB_Click", "btnEraseUSB");
                Restart();
                // After the erase, the next start flags wrong USB info.
                Assert.True(Global.wrongUSBinfo);
                // Erased, the model name is unknown: the detector is checked all the same.
                Environment.SetEnvironmentVariable("Q9000_SPECTROMETER", "HR4000");
                // On the erased configuration, the read returns false even with a detector named.
                Assert.False((bool)Instrument.Call(new frmStartup(), "SystemConfiguration_Get"));
                Environment.SetEnvironmentVariable("Q9000_SPECTROMETER", null);
            });
        }

        /// <summary>Edits a cell of row 5 on the keypad: Del from its start until it is empty,
        /// OK, and Save's refusal of the empty cell. Returns the cell's editor.</summary>
        private static TextBox EmptyOnKeypad(Form dye, int column, string refusal)
        {
            DataGridView grid = Instrument.Field<DataGridView>(dye, "gridDyeList");
            // Row index 4 is the fifth row, the one that New added.
            grid.CurrentCell = grid.Rows[4].Cells[column];
            // Setting CurrentCell does not raise CellClick, so the handler is called by hand; that
            // handler brings up the keypad.
            Instrument.Call(dye, "gridDyeList_CellClick", grid, new DataGridViewCellEventArgs(column, 4));
            // BeginEdit(false) opens the editor without selecting its text. After Select(0, 0),
            // each Del removes the first character, so Del is pressed as many times as the text
            // has characters.
            grid.BeginEdit(false);
            TextBox cell = (TextBox)grid.EditingControl;
            cell.Select(0, 0);
            Control keypad = Instrument.Field<Control>(dye, "Keyboard_Digital");
            for (int i = cell.Text.Length; i > 0; i--) Instrument.Key(keypad, "picDel");
            Assert.Equal("", cell.Text);
            Instrument.Key(keypad, "picOK");
            // OK hides the keypad.
            Assert.False(keypad.Visible);
            // Save is then refused because the cell is empty, with the message the caller expects.
            Instrument.Touch(dye, "picButtons_MouseDown", "picSave");
            Assert.Equal(refusal, Instrument.LastDialog());
            // The editor is returned so the caller can type a valid value into it.
            return cell;
        }

        [Fact]
        public void DyeEditorRefusesEmptyNameAndKeepsNewAndDeletedDyesInDyeDat()
        {
            Instrument.NewArchive();
            Instrument.OnUi(() =>
            {
                Restart();
                Global.currentUID = "admin";
                Form dye = Menu("Utilities", "picDyeEditor", "frmDye");
                DataGridView grid = Instrument.Field<DataGridView>(dye, "gridDyeList");
                // New adds a fifth row after the four stored dyes.
                Instrument.Touch(dye, "picButtons_MouseDown", "picNew");
                grid.Rows[4].Cells[1].Value = "";
                Instrument.Touch(dye, "picButtons_MouseDown", "picSave");
                // The refusal names the row counting from 1, so index 4 appears as #5.
                Assert.Equal("The Dye Name (#5) is required.", Instrument.LastDialog());
                grid.Rows[4].Cells[1].Value = "MyDye";
                // Column 2 is the extinction, which is checked after a later reload.
                grid.Rows[4].Cells[2].Value = "123456";
                // The nm cell (550) emptied on the keypad, which Save refuses, then 600.
                EmptyOnKeypad(dye, 3, "The wave length is not empty.").Text = "600";
                Instrument.Touch(dye, "picButtons_MouseDown", "picSave");
                Assert.Equal("Dye data save is completed.", Instrument.LastDialog());
                dye.Close();

                Restart();
                // Five dyes reload from Dye.dat, the new one in slot 4. The first dye keeps its
                // asterisk mark.
                Assert.Equal(5, Global.numberOfDyes);
                Assert.Equal("MyDye", Global.DyeArray[4].name);
                Assert.Equal(600, Global.DyeArray[4].wave);
                Assert.Equal("*", Global.DyeArray[0].asterisk);

                // On the saved dye, two points in the 260 nm % cell: refused, and the cell keeps
                // its value.
                dye = Menu("Utilities", "picDyeEditor", "frmDye");
                grid = Instrument.Field<DataGridView>(dye, "gridDyeList");
                // The value is remembered to show that the refused entry leaves the cell
                // unchanged.
                string correction = Convert.ToString(grid.Rows[4].Cells[4].Value);
                grid.CurrentCell = grid.Rows[4].Cells[4];
                Instrument.Call(dye, "gridDyeList_CellClick", grid, new DataGridViewCellEventArgs(4, 4));
                grid.BeginEdit(false);
                // The text is set in the editor before the keypad's OK. The two decimal points
                // make it invalid.
                grid.EditingControl.Text = "0..5";
                Instrument.Key(Instrument.Field<Control>(dye, "Keyboard_Digital"), "picOK");
                Assert.Equal("The value is not a valid number.", Instrument.LastDialog());
                Assert.Equal(correction, Convert.ToString(grid.Rows[4].Cells[4].Value));
                // The same on the saved dye: an emptied cell counts as a change, then 0.50 % and 610.
                EmptyOnKeypad(dye, 4, "The value of last two columns shoudn't be empty.");
                // The valid value goes into the cell itself rather than the editor.
                grid.Rows[4].Cells[4].Value = "0.50";
                EmptyOnKeypad(dye, 3, "The wave length is not empty.").Text = "610";
                Instrument.Touch(dye, "picButtons_MouseDown", "picSave");
                Assert.Equal("Dye data save is completed.", Instrument.LastDialog());
                dye.Close();
                Restart();
                Assert.Equal(610, Global.DyeArray[4].wave);
                Assert.Equal(0.5f, Global.DyeArray[4].correction260);
                // The extinction typed before the first save survives the later edits and saves.
                Assert.Equal(123456, Global.DyeArray[4].extinction);

                dye = Menu("Utilities", "picDyeEditor", "frmDye");
                grid = Instrument.Field<DataGridView>(dye, "gridDyeList");
                // The dye is selected in column 0, then Delete and Save write Dye.dat without it,
                // leaving four dyes after the reload.
                grid.CurrentCell = grid.Rows[4].Cells[0];
                Instrument.Call(dye, "gridDyeList_CellClick", grid, new DataGridViewCellEventArgs(0, 4));
                Instrument.Touch(dye, "picButtons_MouseDown", "picDelete");
                Instrument.Touch(dye, "picButtons_MouseDown", "picSave");

                Restart();
                Assert.Equal(4, Global.numberOfDyes);
            });
        }
    }
}
