/*
 * Static helpers for an instrument controller: an append-only text log, motor moves and arm and
 * fan queries sent as brace-wrapped commands over Global.COMM, binary save and load of a kinetics
 * procedure, network and Wi-Fi status, write-filter, clock and time-zone control, version
 * comparison, shutdown and screen capture. The state they share lives in Global. Each log overload
 * writes to Global.archiveDrive + "Log\log.txt", and the LOG(DateTime, ...) overload sets
 * archiveDrive on a "started!" entry, so the other overloads build their path from whatever
 * archiveDrive holds until that call has run. The motor and sensor methods write a command and
 * then read COMM.Status, either by busy-polling until "DONE", a sensor error or a 30-second
 * timeout that powers the machine off, or after a fixed 300 ms pause. Simulation and no-motor
 * flags make the hardware paths report success, and most failures reach the operator through
 * frmMessageBox dialogs and the log rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Net.NetworkInformation;

using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using OmniDriver;

namespace Q9000.Classes
{
    partial class Functions
    {
        /// <summary>
        /// Set once an append to the log has failed; later entries are dropped.
        /// </summary>
        private static bool m_isAccessDenied = false;

        /// <summary>
        /// Set by MoveTo after a sensor error, cleared after a completed move.
        /// </summary>
        private static bool m_isFailedAgain = false;

        /// <summary>
        /// Seconds a motor move may take before error 2014.
        /// </summary>
        private static int _movingTimeOutSeconds = 30;

        /// <summary>
        /// True when the engineer's service key (key.dat on a removable drive) is present.
        /// </summary>
        public static bool EngineerKey_Looking()
        {
            // SearchUSB returns the first removable drive even if it is not ready; File.Exists
            // then just reports false for a drive with no media.
            DriveInfo drive = SearchUSB();
            return drive != null && File.Exists(Path.Combine(drive.Name, "key.dat"));
        }

        /// <summary>
        /// Deletes the folder with all it holds, if it exists.
        /// </summary>
        public static void Directory_Delete(string _dirName)
        {
            // The call is logged before the existence check, so a folder that is not there still
            // leaves a log line.
            LOG(System.Reflection.MethodBase.GetCurrentMethod().Name, _dirName);
            if (Directory.Exists(_dirName))
            {
                // Recursive delete removes all files and subfolders; an exception from a locked or
                // read-only item propagates to the caller.
                Directory.Delete(_dirName, true);
            }
        }

        /// <summary>
        /// Appends one timestamped line to &lt;archiveDrive&gt;Log\log.txt, tagged with
        /// Global.nameCurrentClass; the two-argument overload does the same with a tag passed in.
        /// </summary>
        public static void LOG(string log)
        {
            // Once any append has failed, this overload and the two-argument one return at once on
            // every later call, with no retry.
            if (m_isAccessDenied)
            {
                return;
            }

            // The path is rebuilt on each call, so a change to Global.archiveDrive applies from
            // the next entry on; an empty archiveDrive gives the relative folder Log\ under the
            // working directory.
            string assemblyPath = Global.archiveDrive + @"Log\";

            if (!Directory.Exists(assemblyPath))
            {
                // CreateDirectory sits outside the try, so a failure here is thrown to the caller
                // instead of setting the access-denied flag.
                Directory.CreateDirectory(assemblyPath);
            }

            // The stamp holds only minutes, seconds and milliseconds, zero-padded: at 10:05:07.042
            // with class Main the line is "05:07.042  [Main] text". The hour and the date are not
            // written.
            log = DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":"
                 + DateTime.Now.Second.ToString().PadLeft(2, '0') + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0')
                 + "  " + "[" + Global.nameCurrentClass + "] " + log;

            try
            {
                // Each call opens, appends and closes the file, so no handle is held between
                // entries; a file locked by another process throws here and sets the flag.
                FileStream stm = File.Open(assemblyPath + "log.txt", FileMode.Append);
                StreamWriter write = new StreamWriter(stm);
                // The same line also goes to standard output.
                Console.WriteLine(log);
                write.WriteLine(log);

                write.Close();
                stm.Close();
            }
            catch (System.Exception ex)
            {
                // Any exception, not only an access error, turns logging off for the rest of the
                // process.
                m_isAccessDenied = true;
                return;
            }
        }

        public static void LOG(string className, string log)
        {
            if (m_isAccessDenied)
            {
                return;
            }

            string assemblyPath = Global.archiveDrive + @"Log\";

            if (!Directory.Exists(assemblyPath))
            {
                Directory.CreateDirectory(assemblyPath);
            }

            // The format matches the one-argument overload: 4 min 3 s 9 ms with tag Functions
            // gives "04:03.009  [Functions] ...".
            log = DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":"
               + DateTime.Now.Second.ToString().PadLeft(2, '0') + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0')
               + "  " + "[" + className + "] " + log;

            try
            {
                FileStream stm = File.Open(assemblyPath + "log.txt", FileMode.Append);
                StreamWriter write = new StreamWriter(stm);
                Console.WriteLine(log);
                write.WriteLine(log);

                write.Close();
                stm.Close();
            }
            catch (System.Exception ex)
            {
                // A failure here also silences the one-argument overload.
                m_isAccessDenied = true;
                return;
            }
        }

        /// <summary>
        /// Session entry point. Text containing "started!" first picks the archive drive and is
        /// written as a header set off by blank lines; other text gets the full DateTime stamp.
        /// Unlike the other two overloads, it does not check m_isAccessDenied before writing.
        /// </summary>
        public static void LOG(DateTime timestamp, String log)
        {
            if (log.Contains("started!"))
            {
                // The leading "\n\r\n" puts blank lines before each session header, so sessions
                // stand apart in the file.
                log = "\n\r\n" + timestamp + "  " + log;

                // Picks the first ready fixed drive other than C:\ in GetDrives order; a removable
                // or network drive is never chosen.
                DriveInfo[] drives = DriveInfo.GetDrives();
                for (int i = 0; i != drives.Length; i++)
                {
                    if (drives[i].Name != "C:\\" && drives[i].IsReady && drives[i].DriveType == DriveType.Fixed)
                    {
                        Global.archiveDrive = drives[i].Name;
                        break;
                    }
                }

                // With no such drive and no earlier value nothing is written, and archiveDrive
                // stays empty, so the other overloads write to the relative Log\ folder.
                if (Global.archiveDrive == string.Empty)
                {
                    return;
                }

                // Both paths hang off the chosen drive: with D:\ and product name Q9000 they
                // become D:\_temp_installation\ and D:\Q9000\, so the log goes to
                // D:\Q9000\Log\log.txt.
                Global.tempInstallation = Path.GetPathRoot(Global.archiveDrive) + @"_temp_installation\";
                Global.archiveDrive = Global.archiveDrive + Application.ProductName + @"\";
            }
            else
            {
                // Non-header entries carry the DateTime's default string form, which includes the
                // date.
                log = timestamp + "  " + log;
            }

            string assemblyPath = Global.archiveDrive + @"Log\";
            string logFilePath = assemblyPath + "log.txt";

            if (File.Exists(logFilePath))
            {
                FileInfo file = new FileInfo(logFilePath);
                // Rotation happens only on an entry ending in "App started!" while the file is
                // over 1,000,000 bytes, so a session is never split across files; the old file
                // gets a yyyyMMddHHmmss name from its last write time plus .bak.
                if (file.Length > 1 * 1000000 && log.EndsWith("App started!"))
                {
                    DateTime t = file.LastWriteTime;
                    string newName = t.ToString("yyyyMMddHHmmss");
                    newName = assemblyPath + @"\" + newName + ".bak";
                    try
                    {
                        File.Move(file.FullName, newName);
                    }
                    catch (Exception ex)
                    {
                        // A failed rename is shown in a dialog, and logging then carries on into
                        // the same large file.
                        Forms.frmMessageBox.ShowDlg(ex.Message, "Error", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                    }
                }
            }

            // The folder is created after the rotation check because File.Exists just returns
            // false when the folder is not there.
            if (!Directory.Exists(assemblyPath))
            {
                Directory.CreateDirectory(assemblyPath);
            }

            try
            {
                FileStream stm = File.Open(logFilePath, FileMode.Append);
                StreamWriter write = new StreamWriter(stm);
                Console.WriteLine(log);
                write.WriteLine(log);
                // Any entry containing "End", such as Shutdown's "App End!", gets an empty line
                // after it that closes the session block.
                if (log.Contains("End"))
                {
                    write.WriteLine("");
                }

                write.Close();
                stm.Close();
            }
            catch (System.Exception ex)
            {
                // A failure here also silences the other two overloads.
                m_isAccessDenied = true;
                return;
            }
        }

        /// <summary>
        /// Whole _type units from _time up to now, counted by Visual Basic DateDiff; the result is
        /// negative if _time is in the future, and the long is narrowed to int. The week settings
        /// only matter for week intervals.
        /// </summary>
        public static int Diff_Time(DateInterval _type, DateTime _time)
        {
            long diff_time = DateAndTime.DateDiff(_type, _time, DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
            return (int)diff_time;
        }

        /// <summary>
        /// Seconds from _time1 to _time2; the result is negative when _time2 is the earlier one.
        /// </summary>
        public static int Diff_Time(DateTime _time1, DateTime _time2)
        {
            long diff_time = DateAndTime.DateDiff(DateInterval.Second, _time1, _time2, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
            return (int)diff_time;
        }

        /// <summary>
        /// Sends the motor to a preset position and blocks until the controller reports DONE. It
        /// returns false on a sensor error, or after the timeout, which also shuts the machine
        /// down.
        /// </summary>
        public static bool MoveTo(int posIndex, bool isThruHome)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            LOG("Functions", Global.nameCurrentMethod + "(" + posIndex.ToString() + ")");
            // Simulation, or a machine without a motor, reports success and sends nothing.
            if (Global.inSimulationMode || Global.isWithoutMotor)
            {
                return true;
            }

            if (Global.noCommPort)
            {
                LOG(Global.nameCurrentMethod, "Eng: no comm port.");
                // With no serial port, the move counts as done only in engineer mode.
                return Global.isEngineerMode;
            }

            DateTime startTime = DateTime.Now;
            int diff;

            string motorCommand = string.Empty;

            // Each preset maps to a letter; any other posIndex leaves the letter empty and sends
            // "{GOH}" or "{GOTO}" with no target.
            if (posIndex == Global.GOTO_05)
            {
                motorCommand = "A";
            }
            else if (posIndex == Global.GOTO_025)
            {
                motorCommand = "B";
            }
            else if (posIndex == Global.GOTO_005)
            {
                motorCommand = "C";
            }

            // GOH prefixes the move through home and GOTO the direct move, so GOTO_025 with
            // isThruHome true gives "{GOHB}".
            if (isThruHome)
            {
                motorCommand = "GOH" + motorCommand;
            }
            else
            {
                motorCommand = "GOTO" + motorCommand;
            }

            motorCommand = "{" + motorCommand + "}";
            Global.COMM.WriteData(motorCommand);
            LOG("Functions", motorCommand);

            // Busy-waits with no sleep, polling Status and the clock; isWithoutMotor is read on
            // each pass, so if it turns true the wait ends with success.
            while (Global.COMM.Status != "DONE" && !Global.isWithoutMotor)
            {
                if (Global.COMM.Status == "SENSOR ERROR")
                {
                    if (isThruHome)
                    {
                        // After a failed move through home, the arm is no longer marked as being
                        // at home.
                        Global.isInHomePosition = false;
                    }
                    return false;
                }
                diff = Diff_Time(DateInterval.Second, startTime);
                // Diff_Time counts seconds since the command was sent, so the move gets
                // _movingTimeOutSeconds (30) seconds in total.
                if (diff >= _movingTimeOutSeconds)
                {
                    LOG("Error Code: 2014", "Moving - Time Out!");
                    Forms.frmMessageBox.ShowDlg("Time Out!", "Error Code: 2014", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                    if (!Global.inSimulationMode)
                    {
                        LOG("Process", "Killed");
                        Global.isShuttingDown = true;
                        // Powers off the whole machine at once; isShuttingDown is set just before.
                        System.Diagnostics.Process.Start("shutdown", "/s /t 0");
                    }
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Interactive variant. On a sensor error it tells the operator, lets them retry or power
        /// off, repaints master and sends the move again.
        /// </summary>
        public static bool MoveTo(int posIndex, bool isThruHome, Form master)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            LOG("Functions", Global.nameCurrentMethod + "(" + posIndex.ToString() + ")");
            if (Global.inSimulationMode || Global.isWithoutMotor)
            {
                return true;
            }

            if (Global.noCommPort)
            {
                LOG(Global.nameCurrentMethod, "Eng: no comm port.");
                return Global.isEngineerMode;
            }

            DateTime startTime = DateTime.Now;
            int diff;

            string motorCommand = string.Empty;

            if (posIndex == Global.GOTO_05)
            {
                motorCommand = "A";
            }
            else if (posIndex == Global.GOTO_025)
            {
                motorCommand = "B";
            }
            else if (posIndex == Global.GOTO_005)
            {
                motorCommand = "C";
            }

            if (isThruHome)
            {
                motorCommand = "GOH" + motorCommand;
            }
            else
            {
                motorCommand = "GOTO" + motorCommand;
            }

            motorCommand = "{" + motorCommand + "}";
            Global.COMM.WriteData(motorCommand);
            LOG("Functions", motorCommand);

            // Unlike the overload without a form, this wait does not re-check isWithoutMotor.
            while (Global.COMM.Status != "DONE")
            {
                if (Global.COMM.Status == "SENSOR ERROR")
                {
                    // The clock restarts on a sensor error, so time spent on the dialog is not
                    // counted as moving time.
                    startTime = DateTime.Now;
                    // The first sensor error shows the arm message and sets m_isFailedAgain. Any
                    // later one asks Yes or No, and No powers the machine off.
                    if (m_isFailedAgain)    //if the motor error is coming again
                    {
                        if (Forms.frmMessageBox.ShowDlg(
                            "This error is coming again. \r" +
                            "\r" +
                            "Click Yes to retry Or click No to turn off system.", 
                            "Error Code: 9004", Forms.MsgBoxBtns.YesNo, Forms.MsgBoxIcon.Error) == Forms.DlgResult.No)
                        {
                            LOG("Process", "Killed");
                            Global.isShuttingDown = true;
                            System.Diagnostics.Process.Start("shutdown", "/s /t 0");
                        }
                    }
                    else
                    {
                        Forms.frmMessageBox.ShowDlg("Arm  Error!" +
                            "\rIf the arm is opened. Please close it then try again.", "Error Code: 9004", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                        m_isFailedAgain = true;
                    }
                    // Repaints the form the dialog covered before the move is sent again.
                    master.Refresh();
                    // Sends the same move again by calling itself, with its own wait, retry and
                    // timeout; this call then returns false whatever the retry returns.
                    MoveTo(posIndex, isThruHome, master);
                    return false;
                }
                diff = Diff_Time(DateInterval.Second, startTime);
                if (diff >= _movingTimeOutSeconds)
                {
                    LOG("Error Code: 2014", "Moving - Time Out!");
                    Forms.frmMessageBox.ShowDlg("Time Out!", "Error Code: 2014", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                    if (!Global.inSimulationMode)
                    {
                        LOG("Process", "Killed");
                        Global.isShuttingDown = true;
                        System.Diagnostics.Process.Start("shutdown", "/s /t 0");
                    }
                    return false;
                }
            }

            // Only a move that reaches DONE clears the repeat flag, so the next sensor error shows
            // the first-time message again.
            m_isFailedAgain = false;
            return true;
        }

        /// <summary>
        /// Writes the Count, then the entry whose key equals Count: name, description, the
        /// timeInterval name, the method count with interval and repeatation pairs, and the
        /// wavelength count with each wavelength. Deserialize reads the same order. With keys 1..3
        /// only entry 3 is written, and if key Count is not present a KeyNotFoundException is
        /// thrown.
        /// </summary>
        public static void Serialize(Dictionary<int, Global.Kinetics_Procedure> dictionary, Stream stream)
        {
            BinaryWriter binaryWriter = new BinaryWriter(stream);
            binaryWriter.Write(dictionary.Count);
            //write key value
            binaryWriter.Write(dictionary[dictionary.Count].name);
            binaryWriter.Write(dictionary[dictionary.Count].description);
            // The interval is stored by its enum name, e.g. "Second", which Deserialize matches as
            // text.
            binaryWriter.Write(dictionary[dictionary.Count].timeInterval.ToString());
            binaryWriter.Write(dictionary[dictionary.Count].method.Count);
            for (int k = 0; k < dictionary[dictionary.Count].method.Count; k++)
            {
                binaryWriter.Write(dictionary[dictionary.Count].method[k].interval);
                binaryWriter.Write(dictionary[dictionary.Count].method[k].repeatation);
            }
            binaryWriter.Write(dictionary[dictionary.Count].wavelength.Count);
            for (int k = 0; k < dictionary[dictionary.Count].wavelength.Count; k++)
            {
                binaryWriter.Write(dictionary[dictionary.Count].wavelength[k]);
            }
            binaryWriter.Flush();
            // Closing the writer also closes the stream passed in.
            binaryWriter.Close();
        }

        /// <summary>
        /// Reads one procedure in Serialize's layout into Global.kineticsProcedure and returns
        /// true. On any read error it shows error 4002, returns false and leaves
        /// Global.kineticsProcedure as it was.
        /// </summary>
        public static bool Deserialize(Stream stream)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            BinaryReader binaryReader = new BinaryReader(stream);
            int recordCount = 0;
            Global.Kinetics_Procedure procedure = new Global.Kinetics_Procedure();
            Global.Kinetics_Method kMethod = new Global.Kinetics_Method();
            procedure.method = new List<Global.Kinetics_Method>();                
            procedure.wavelength = new List<int>();
            try
            {
                // The leading count is read only to move past it.
                recordCount = binaryReader.ReadInt32();
                procedure.name = binaryReader.ReadString();
                procedure.description = binaryReader.ReadString();
                string interval = binaryReader.ReadString();
                // Only "Second" and "Minute" are recognised; any other name leaves timeInterval at
                // its default.
                if (interval == "Second")
                {
                    procedure.timeInterval = DateInterval.Second;
                }
                else if (interval == "Minute")
                {
                    procedure.timeInterval = DateInterval.Minute;
                }
                // stages and waves come from the stored counts, so they match the lengths of the
                // lists read below.
                procedure.stages = binaryReader.ReadInt32();
                for (int j = 0; j < procedure.stages; j++)
                {
                    kMethod.interval = binaryReader.ReadInt32();
                    kMethod.repeatation = binaryReader.ReadInt32();
                    procedure.method.Add(kMethod);
                }
                procedure.waves = binaryReader.ReadInt32();
                for (int j = 0; j < procedure.waves; j++)
                {
                    procedure.wavelength.Add(binaryReader.ReadInt32());
                }
                // Assigned only after every field has been read, so a truncated stream never puts
                // a half-filled procedure into Global.
                Global.kineticsProcedure = procedure;
            }
            catch (System.Exception ex)
            {
                string strMsg = "The procedure loading is failed.";
                Forms.frmMessageBox.ShowDlg(strMsg, "Error Code: 4002"
                                            , Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                return false;
            }
            finally
            {
                // Closing the reader also closes the stream, on both the success and the error
                // path.
                binaryReader.Close();
            }

            return true;
        }

        /// <summary>
        /// Copies source into target field by field and gives target new method and wavelength
        /// lists, so adding to or removing from them does not change source's lists. Only the first
        /// stages methods and waves wavelengths are copied; a count larger than its list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void Procedure_Transfer(Global.Kinetics_Procedure source, ref Global.Kinetics_Procedure target)
        {
            target.method = new List<Global.Kinetics_Method>();
            Global.Kinetics_Method method;
            int i;
            for (i = 0; i < source.stages; i++)
            {
                method = source.method[i];
                target.method.Add(method);
            }
            target.wavelength = new List<int>();
            int wavelength = 0;
            for (int j = 0; j < source.waves; j++)
            {
                wavelength = source.wavelength[j];
                target.wavelength.Add(wavelength);
            }
            target.name = source.name;
            target.description = source.description;
            target.stages = source.stages;
            target.waves = source.waves;
            target.timeInterval = source.timeInterval;
        }

        public static DriveInfo SearchUSB()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                // Returns the first removable drive whether or not it is ready, or null when there
                // is none. Mono on Linux reports no drive as removable; there removable media are
                // mounted under /media.
                if (drive.DriveType == DriveType.Removable || drive.Name.StartsWith("/media/"))
                {
                    return drive;
                }
            }            
            return null;
        }

        /// <summary>
        /// True when Global.COMM finds a port for "{GV}" and "Q9K". A not-connected reply gets one
        /// more attempt before the method gives up.
        /// </summary>
        public static bool Connecting_Check()//Get serial port information
        {
            if(Global.inSimulationMode)
            {
                return true;
            }

            string strPort = Global.COMM.FindSerialPort("{GV}", "Q9K");
            if ("No device has been connected." == strPort)
            {
                strPort = Global.COMM.FindSerialPort("{GV}", "Q9K");
            }

            // The one-argument LOG tags this line with Global.nameCurrentClass.
            Functions.LOG(strPort);

            // Only the exact not-connected text counts as failure; any other reply is taken as a
            // found port.
            if ("No device has been connected." == strPort)
            {
                return false;
            }
            return true;
        }

        #region
        /// <summary>
        /// Milliseconds since the last keyboard or mouse input, computed as Environment.TickCount
        /// minus the LASTINPUTINFO time; returns 0 when the call fails.
        /// </summary>
        public static long getIdleTick()
        {
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            // GetLastInputInfo needs cbSize set to the structure size before the call.
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);
            if (!GetLastInputInfo(ref vLastInputInfo)) return 0;
            return Environment.TickCount - (long)vLastInputInfo.dwTime;
        }

        public static void MonitorOff(IntPtr hWnd)
        {
            // Sends WM_SYSCOMMAND with SC_MONITORPOWER to hWnd; lParam 2 asks the display to power
            // off.
            SendMessage(hWnd, WM_SYSCOMMAND, SC_MONITORPOWER, 2);
        }

        #endregion

        /// <summary>
        /// Asks the controller for the arm sensor and reads COMM.Status after a fixed 300 ms. It
        /// returns true only for a reply containing CLOSE and shows a dialog for OPEN or any other
        /// reply.
        /// </summary>
        public static bool IsArmClosed()
        {
            if (Global.inSimulationMode)
            {
                return true;
            }

            Global.COMM.WriteData("{SENSOR}");
            // The reply is not awaited; it has to arrive within this pause, or Status still holds
            // the previous value.
            Thread.Sleep(300);

            // OPEN is tested first, so a Status that contains both words counts as open.
            if (Global.COMM.Status.Contains("OPEN"))
            {
                Forms.frmMessageBox.ShowDlg("The arm is open. Please close the arm and then try again."
                    , "Arm Error", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                return false;
            }
            else if(Global.COMM.Status.Contains("CLOSE"))
            {
                return true;
            }
            else
            {
                Forms.frmMessageBox.ShowDlg("Retry or restart the system to recovery.\r" +
                                         "\r" +
                                         " If failed to revovery, please contact your service representative."
                    , "Error Code: 9005", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                 return false;
            }
        }

        /// <summary>
        /// Turns the write filter on drive C: on or off with ewfmgr, commits the change and
        /// restarts at once. The commands go in order into one hidden cmd shell, and the method
        /// does not wait for it.
        /// </summary>
        public static void Enable_EWF(bool enable)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            LOG("Functions", Global.nameCurrentMethod);

            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = @"cmd.exe";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();

            if (enable)
            {
                LOG(Global.nameCurrentMethod, "Enable_SystemProtection");

                process.StandardInput.WriteLine("ewfmgr c: -enable");
                process.StandardInput.WriteLine("ewfmgr c: -commit");   
            }
            else
            {
                LOG(Global.nameCurrentMethod, "Disable_SystemProtection");

                process.StandardInput.WriteLine("ewfmgr c: -disable");
                process.StandardInput.WriteLine("ewfmgr c: -commit");
            }

            LOG(Global.nameCurrentMethod, "Re-boot system");
            // The restart is queued after the commit in the same shell, so it runs only after both
            // ewfmgr commands.
            process.StandardInput.WriteLine(@" shutdown -r -t 0");
        }

        public static int CompareVersion(string _newFile)
        {
            System.Diagnostics.FileVersionInfo myFileVersionInfo =
            System.Diagnostics.FileVersionInfo.GetVersionInfo(_newFile);

            LOG("Found new version (" + myFileVersionInfo.FileVersion + ") @ " + _newFile);
            
            string[] fileVersion = myFileVersionInfo.FileVersion.Split('.');
            string[] productVersion = Application.ProductVersion.Split('.');

            // The loop runs over the file's parts; a part that is not a number makes
            // Convert.ToInt32 throw.
            for (int i = 0; i < fileVersion.Length; i++)
            {
                if (Convert.ToInt32(fileVersion[i]) > Convert.ToInt32(productVersion[i]))
                {
                    return 1;
                }
                else if (Convert.ToInt32(fileVersion[i]) < Convert.ToInt32(productVersion[i]))
                {
                    return -1;
                }

                continue;
            }

            return 0;
        }

        /// <summary>
        /// Asks the operator to confirm, logs the session end, shows the splash, then either powers
        /// the machine off or ends only this process.
        /// </summary>
        public static void Shutdown(Label message, Panel splash)
        {
            if (Forms.frmMessageBox.ShowDlg("The system is going to turn off.  Continue ?",
                                            "System Shutdown !",
                                            Forms.MsgBoxBtns.YesNo, Forms.MsgBoxIcon.Question) == Forms.DlgResult.No)
            {
                return;
            }

            //Write LOG End!
            LOG(DateTime.Now, "App End!");

            //Turn off System
            Global.isShuttingDown = true;
            message.Text = "Shutting down,  please wait . . .";
            splash.Visible = true;
            splash.BringToFront();
            // DoEvents paints the splash now, because the thread sleeps next and could not repaint
            // during the wait.
            Application.DoEvents();
            Thread.Sleep(3000);

            // Powers the machine off only when isAppShutdown is set and simulation is off;
            // otherwise the process is killed without closing its forms.
            if (Global.isAppShutdown && !Global.inSimulationMode)
            {
                LOG(DateTime.Now, "System Shutdown!");
                System.Diagnostics.Process.Start("shutdown", "/s /t 0");
            }
            else
            {
                LOG("Process", "Killed");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Same pattern as IsArmClosed: sends {FAN}, waits 300 ms and checks COMM.Status for the
        /// text STOPED. There is no simulation bypass, so it always talks to the port.
        /// </summary>
        public static bool IsFanStoped()
        {
            Global.COMM.WriteData("{FAN}");
            Thread.Sleep(300);
            return (Global.COMM.Status.Contains("STOPED"));
        }

        #region DateTime Control
        /// <summary>
        /// Sets the system clock from a local date-time string. SetSystemTime takes UTC, so the
        /// parsed value is converted first; seconds are kept and milliseconds set to 0. A string
        /// DateTime.Parse cannot read throws FormatException.
        /// </summary>
        public static void DateTime_Change(string _date)
        {
            DateTime selectedDateTime = DateTime.Parse(_date);                  // Convert string to DateTime.
            DateTime newDateTime = selectedDateTime.ToUniversalTime();          // Convert from local to UTC.

            m_systemTime.wDay = Convert.ToUInt16(newDateTime.Day);
            m_systemTime.wMonth = Convert.ToUInt16(newDateTime.Month);
            m_systemTime.wYear = Convert.ToUInt16(newDateTime.Year);
            m_systemTime.wHour = Convert.ToUInt16(newDateTime.Hour);
            m_systemTime.wMinute = Convert.ToUInt16(newDateTime.Minute);
            m_systemTime.wSecond = Convert.ToUInt16(newDateTime.Second);
            m_systemTime.wMilliseconds = 0;
            SetSystemTime(ref m_systemTime);
            // Logs the clock as read back after the change, in UTC.
            LOG("UTC Time", DateTime.UtcNow.ToString(Global.dateFormat));
        }

        /// <summary>
        /// Runs tzutil /s with the given zone id. Quotes are stripped so the id stays one quoted
        /// argument, and null becomes an empty id.
        /// </summary>
        public static void Set_SystemTimeZone(string timeZoneId)
        {
            var proc = System.Diagnostics.Process.Start(
                new System.Diagnostics.ProcessStartInfo()
                {
                    FileName = "tzutil.exe",
                    Arguments = "/s \"" + (timeZoneId ?? string.Empty).Replace("\"", string.Empty) + "\"", // "s" stands for 'set'
                    UseShellExecute = false,
                    CreateNoWindow = true
                });

            if (proc != null)
            {
                // Waits for tzutil, then clears TimeZoneInfo's cache so TimeZoneInfo.Local and
                // local conversions in this process use the new zone.
                proc.WaitForExit();
                TimeZoneInfo.ClearCachedData();
            }
        }
        #endregion
                
        /// <summary>
        /// Runs ewfmgr c: in a hidden shell, logs all of its output and reports whether that output
        /// shows the filter as enabled.
        /// </summary>
        public static bool IsEWF_Enabled()
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = @"cmd.exe";
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            process.StandardInput.WriteLine("ewfmgr c:");
            // exit ends the shell, so ReadToEnd below can return.
            process.StandardInput.WriteLine(@"exit");
            try
            {
                string str = process.StandardOutput.ReadToEnd();
                process.Close();
                LOG(str);
                // Output that contains both State and ENABLED anywhere returns true; anything else
                // falls through to disabled.
                if (str.Contains("State") && str.Contains("ENABLED"))
                {
                    LOG("EWF State","ENABLED");
                    return true;
                }
            }
            catch (Exception e)
            {
                LOG(e.Message);
                // If the output cannot be read, the filter is reported as enabled.
                return true;
            }

            LOG("EWF State", "DISABLE");
            return false;
        }

        /// <summary>
        /// Formats the time since _time as "HH : MM : SS". 3725 seconds gives hour 1, minute (3725
        /// - 3600) / 60 = 2 and second 5, so "01 : 02 : 05". Hours do not wrap at 24, so 100 hours
        /// shows as 100.
        /// </summary>
        public static string Elapse(DateTime _time)
        {   
            int diff_time_sec = Diff_Time(DateInterval.Second, _time);
            int hour = diff_time_sec / 3600;
            int minute = (diff_time_sec - 3600 * hour) / 60;
            int second = diff_time_sec - 3600 * hour - 60 * minute;

            string time = hour.ToString().PadLeft(2, '0');
            time = time + " : " + minute.ToString().PadLeft(2, '0');
            time = time + " : " + second.ToString().PadLeft(2, '0');
            return time;
        }

        /// <summary>
        /// Sets Global.netStatus and the Wi-Fi adapter list. It returns "Cable Connected" for an up
        /// adapter named exactly Ethernet, the profile name of a connected wireless interface, "No
        /// Connection" when a wireless adapter exists but none is joined, or empty when there is
        /// none.
        /// </summary>
        public static string LocalConnectionStatus()
        {
            string status = string.Empty;

            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            LOG("adapters", adapters.Length.ToString());
            if (adapters.Length > 0)
            {
                status = String.Empty;
                // The status and the adapter list are reset on every call, so entries from an
                // earlier scan do not remain.
                Global.netStatus = Global.ConnectionType.None;
                Array.Clear(Global.WiFi_Adapters, 0, Global.WiFi_Adapters.Length);
                Global.numWiFi_Adapters = 0;
                foreach (NetworkInterface adapter in adapters)
                {
                    LOG(adapter.Name, adapter.Description);

                    // Adapters count as wireless by name alone. Each one is recorded and sets the
                    // result to No Connection until a connection is found.
                    if (adapter.Name.Contains("Wi-Fi") || adapter.Name.Contains("WiFi")
                        || adapter.Name.Contains("Wireless"))
                    {
                        Global.WiFi_Adapters[Global.numWiFi_Adapters] = adapter.Name;
                        ++Global.numWiFi_Adapters;                       
                        
                        status = "No Connection";
                    }

                    if (adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        // The first up adapter in enumeration order decides: an Ethernet adapter
                        // earlier in the list returns before a later wireless one is checked.
                        if (adapter.Name == "Ethernet")
                        {
                            Global.netStatus = Global.ConnectionType.Cable;
                            return "Cable Connected";
                        }
                        else if (adapter.Name.Contains("Wi-Fi") || adapter.Name.Contains("WiFi") || adapter.Name.Contains("Wireless"))
                        {
                            // A connected interface with USB in its description counts as a
                            // plug-in adapter (uWiFi) and any other as built-in (iWiFi); the first
                            // connected one in scan order wins.
                            MyWifi wifi = new MyWifi();
                            wifi.ScanSSID();
                            for (int i = 0; i < wifi.ssids.Count; i++ )
                            {
                                if (wifi.ssids[i].wlanInterface.InterfaceState == Wlan.WlanInterfaceState.Connected)
                                {
                                    if (wifi.ssids[i].wlanInterface.InterfaceDescription.Contains("USB"))
                                    {
                                        Global.netStatus = Global.ConnectionType.uWiFi;
                                    }
                                    else
                                    {
                                        Global.netStatus = Global.ConnectionType.iWiFi;
                                    }                                    
                                    return wifi.ssids[i].wlanInterface.CurrentConnection.profileName;
                                }
                            }                            
                        }                        
                    }  
                }
            }

            // Only when a wireless adapter was seen but not joined, and auto-connect is on, does
            // it try to join the stored network; the string that attempt returns is discarded.
            if (status != string.Empty && Global.isWiFi_AutoConnect)
            {
                Wifi_Connecting(false);
                foreach (NetworkInterface adapter in adapters)
                {
                    if (adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        // This second pass matches only names containing Wi-Fi and looks for USB
                        // in the adapter name rather than the interface description.
                        if (adapter.Name.Contains("Wi-Fi"))
                        {
                            if (adapter.Name.Contains("USB"))
                            {
                                Global.netStatus = Global.ConnectionType.uWiFi;
                            }
                            else
                            {
                                Global.netStatus = Global.ConnectionType.iWiFi;
                            } 
                            //Connect to a network
                            MyWifi wifi = new MyWifi();
                            wifi.ScanSSID();
                            if (wifi.ssids.Count > 0)
                            {
                                // Returns the current profile name of the first scanned entry.
                                return wifi.ssids[0].wlanInterface.CurrentConnection.profileName;
                            }
                        }
                    }
                }
            }

            // Empty when no wireless adapter was seen, otherwise No Connection.
            return status;
        }

        #region WiFi Scan Connecting
        /// <summary>
        /// Tries to get Wi-Fi joined. It returns the active profile if there is one, otherwise it
        /// joins the network stored in Passwdnt.dat. The result is the profile or network name on
        /// success, "No Connection" on failure, or empty when no wireless adapter exists.
        /// </summary>
        public static String Wifi_Connecting(bool wait3000)
        {
            LOG("Wifi_Connecting", wait3000.ToString());
            MyWifi wifi = new MyWifi();
            string status = string.Empty;

            if (wait3000)
            {
                System.Threading.Thread.Sleep(3000);
            }

            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();

            LOG("adapters", adapters.Length.ToString());
            if (adapters.Length > 0)
            {
                string wireless_adapters = string.Empty;
                foreach (NetworkInterface adapter in adapters)
                {
                    // The first adapter whose name marks it as wireless is logged and taken as
                    // proof that one exists.
                    if (adapter.Name.Contains("Wi-Fi") || adapter.Name.Contains("WiFi") || adapter.Name.Contains("Wireless"))
                    {
                        LOG(adapter.Name, adapter.Description);
                        wireless_adapters = adapter.Name;
                        break;
                    }
                }
                if (wireless_adapters == string.Empty)
                {
                    Functions.LOG("USB WIFI adapter has been removed.");
                    return string.Empty;
                }

                // status is still empty here, so this block runs whenever a wireless adapter was
                // found.
                if (status == string.Empty)
                {
                    //Connect to a network
                    try
                    {

                        wifi.ScanSSID();
                        if (wifi.ssids.Count > 0)
                        {
                            // The first scanned entry's interface shows whether a profile is
                            // already active; null, empty or NONE counts as not joined.
                            status = wifi.ssids[0].wlanInterface.CurrentConnection.profileName;

                            if (status != null && status != string.Empty && status != "NONE")
                            {
                                LOG("WIFI", status + " has been connected.");
                                return status;
                            }
                            else
                            {
                                string key;
                                string fileName = Global.archiveDrive + @"System\Passwdnt.dat";
                                if (File.Exists(fileName))
                                {
                                    Functions.LOG("Load Passwdnt.dat");
                                    // The file holds two BinaryWriter strings: the key first, then
                                    // the network name, which replaces status.
                                    FileStream stm = new FileStream(fileName, FileMode.Open);
                                    BinaryReader binaryReader = new BinaryReader(stm);

                                    key = binaryReader.ReadString();
                                    status = binaryReader.ReadString();

                                    binaryReader.Close();
                                    stm.Close();
                                }
                                else
                                {
                                    return "No Connection";
                                }                                

                                // A stored name is joined, with WPA2-PSK and AES, only if it
                                // appears in the scan with security enabled; an open network or a
                                // name not found falls through to No Connection.
                                for (int i = 0; i < wifi.ssids.Count; i++)
                                {
                                    if(status == wifi.ssids[i].SSID)
                                    {
                                        LOG("WIFI connecting ... ", status);
                                        if (wifi.ssids[i].securityEnabled)
                                        {
                                            string statusA = wifi.ConnectToSSIDKey(wifi.ssids[i], key, "WPA2PSK", "AES");
                                            LOG("WIFI connecting ... ", status + " ... " + statusA);

                                            if (statusA == "Successful")
                                            {
                                                // A "Successful" reply is confirmed by checking the
                                                // joined interface's current profile against the
                                                // stored name.
                                                if (status == wifi.ssids[i].wlanInterface.CurrentConnection.profileName)
                                                {
                                                    LOG("WIFI", status + " has been connected.");
                                                    return status;
                                                }
                                                else
                                                {
                                                    LOG("WIFI", "Connect to " + status + "was failed.");
                                                    return "No Connection";
                                                }
                                            }
                                        } 
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only logged, and the method then reports No Connection.
                        LOG(ex.Message, ex.StackTrace);
                    }

                    return "No Connection";
                }
            }
            // Reached only when no adapters are listed at all.
            return string.Empty;
        }

        #endregion

        #region ScreenCapture
        /// <summary>
        /// Copies the screen area under the form into a 32-bit bitmap, puts it on the clipboard and
        /// saves it as PNG to destPath, showing board for about a second while it does so. On
        /// failure it hides board, logs the error and shows a dialog.
        /// </summary>
        public static void Screen_Capture(string destPath, Form screen, Panel board)
        {
            // Under X a dialog closed just before leaves the display, and the screen repaints
            // where it stood, only as their events come in, so they are let in first.
            for (int i = 0; i < 25; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Refresh repaints the form right away, so the copy shows its current state.
            screen.Refresh();
            try
            {
                Bitmap bit = new Bitmap(screen.Bounds.Width, screen.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                Graphics g = Graphics.FromImage(bit);
                // CopyFromScreen takes whatever is visible at the form's screen position, so a
                // window on top of it is captured too.
                g.CopyFromScreen(screen.Bounds.X, screen.Bounds.Y, 0, 0, screen.Size, CopyPixelOperation.SourceCopy);
                // true keeps the image on the clipboard after the application exits.
                Clipboard.SetDataObject(bit, true);

                board.Visible = true;
                board.BringToFront();
                Application.DoEvents();

                // The file is created or overwritten, and the using block closes it before the
                // bitmap is disposed.
                using (FileStream png = File.Create(destPath)) bit.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                bit.Dispose();
                g.Dispose();
                System.Threading.Thread.Sleep(1000);

                board.Visible = false;
            }
            catch (Exception ex)
            {
                board.Visible = false;
                Q9000.Classes.Functions.LOG("Err: Screen Shot", ex.Message + "\r" + ex.StackTrace);
                Forms.frmMessageBox.ShowDlg(ex.Message, "Failed to catch Screen Shot"
                                            , Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Takes a destPath containing .png and writes the PictureBox's image, JPEG-encoded through
        /// PdfImage, into an A4 PDF named after the text before the first .png: D:\shots\a.png
        /// becomes D:\shots\a.pdf.
        /// </summary>
        public static void Screen_Capture(string destPath, PictureBox screen, Panel board)
        {
            screen.Refresh();
            try
            {                
                // Page margins are 20 left, 20 right, 40 top and 40 bottom, in points.
                iTextSharp.text.Document document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 20, 20, 40, 40);
                // A path without .png gives -1 here, so Substring throws and the catch shows the
                // error.
                int extensionIndex = destPath.IndexOf(".png");
                string rootPath = destPath.Substring(0, extensionIndex);
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(rootPath + ".pdf", FileMode.Create));
                System.Drawing.Image img = screen.Image;
                iTextSharp.text.Image itextImg = PdfImage(img, System.Drawing.Imaging.ImageFormat.Jpeg);
                document.Open();
                document.Add(itextImg);
                // Closing the document writes the finished PDF.
                document.Close();

                System.Threading.Thread.Sleep(1000);
                // This overload never shows board, only hides it.
                board.Visible = false;
            }
            catch (Exception ex)
            {
                board.Visible = false;
                Functions.LOG("Err: Screen Shot", ex.Message + "\r" + ex.StackTrace);
                Forms.frmMessageBox.ShowDlg(ex.Message, "Failed to catch Screen Shot"
                                            , Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                return;
            }
        }

        #endregion

    }
}
