// Stand-in for the instrument's controller board (a simulated instrument).
//
// Reads commands such as "{GV}" from stdin and writes each reply as one line ending in CR LF to
// stdout. start-board.sh runs it behind socat, so the program sees it as a serial device.
// The reply texts are the ones the program's callers look for:
//   {GV}                      Q9K_V1.0.0
//   {INITIALIZED}/{REINITIAL} DONE, or FAILED if the arm is open (both at once)
//   {GOHA|B|C}/{GOTOA|B|C}    DONE after the move (GOH goes through home, takes longer);
//                             SENSOR ERROR if the arm is open (before or at the end of the move)
//   {SENSOR}                  OPEN or CLOSE
//   {FAN}                     RUNNING, or STOPED when the fan state file says stop
//   {HEAT_ON}                 HEATING, then HOT after Q9K_HEAT_SECONDS (HOT at once if already hot)
//   {HEAT_OFF}                HEAT_OFF
//   {STIR_LOW|HIGH|STOP}      the command name, e.g. STIR_LOW
//   {AUTO_ON}/{AUTO_IDLE}     the command name; auto mode then waits for the arm to close
//   {AUTO_OFF}                AUTO_OFF
//   (unsolicited)             AUTO_START when the arm closes in auto mode while waiting,
//                             AUTO_ERROR when the arm opens after AUTO_START, before {AUTO_IDLE}
//   {READ}                    Path A 0.5mm is 01200 Path B 0.25mm is 02400 Path C 0.05mm is 03600
//   {SA#####}/{SB#####}/{SC#####}  OK (stores the path value)
//   anything else             UNKNOWN COMMAND
//
// Usage: mono ControllerBoard.exe [stateDir]
//   stateDir (default /tmp/q9000-board) holds small files the user can change while it runs:
//     arm    "open" or "close" (missing = closed)
//     fan    "run" or "stop"   (missing = running)
//     paths  the three stored path values, one per line (kept across restarts)
//     position  the motor position (HOME, A, B or C), written here for the spectrometer stand-in
//   Environment: Q9K_HEAT_SECONDS (default 10) = time from {HEAT_ON} to "HOT";
//                Q9K_MOVE_MS (default 600) = time a motor move takes.
// A log of commands and replies goes to stderr.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace ControllerBoard
{
    class Program
    {
        const string FIRMWARE = "Q9K_V1.0.0";

        static readonly object outLock = new object();
        static readonly object stateLock = new object();
        static Stream stdout;
        static string stateDir = "/tmp/q9000-board";

        static int heatSeconds = 10;
        static int moveMs = 600;

        // Board state
        static bool armOpen = false;        // as last seen by WatchStateFiles
        static bool heaterOn = false;
        static bool isHot = false;
        static int heatGeneration = 0;
        static string stirrer = "STOP";
        static bool autoMode = false;
        static bool autoArmed = false;      // waiting for the arm to close
        static bool autoMeasuring = false;  // AUTO_START sent, AUTO_IDLE not yet received
        static int[] paths = new int[] { 1200, 2400, 3600 };

        static int Main(string[] args)
        {
            if (args.Length > 0) stateDir = args[0];
            heatSeconds = EnvInt("Q9K_HEAT_SECONDS", heatSeconds);
            moveMs = EnvInt("Q9K_MOVE_MS", moveMs);

            Directory.CreateDirectory(stateDir);
            LoadPaths();
            SetPosition("HOME");
            armOpen = ArmOpen();

            stdout = Console.OpenStandardOutput();
            Stream stdin = Console.OpenStandardInput();

            Thread watcher = new Thread(WatchStateFiles);
            watcher.IsBackground = true;
            watcher.Start();

            Log("ControllerBoard ready (" + FIRMWARE + ", state " + stateDir + ", arm " + (armOpen ? "open" : "closed") + ")");

            // A command is the text from '{' to '}'. Anything outside braces is ignored.
            byte[] buffer = new byte[256];
            StringBuilder command = null;
            int count;
            while ((count = stdin.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    char c = (char)buffer[i];
                    if (c == '{')
                    {
                        command = new StringBuilder();
                    }
                    else if (c == '}' && command != null)
                    {
                        Execute(command.ToString().Trim().ToUpperInvariant());
                        command = null;
                    }
                    else if (command != null)
                    {
                        command.Append(c);
                        if (command.Length > 64) command = null;
                    }
                }
            }
            Log("stdin closed, exiting");
            return 0;
        }

        static void Execute(string cmd)
        {
            Log("<- {" + cmd + "}");

            if (cmd == "GV")
            {
                Reply(FIRMWARE);
            }
            else if (cmd == "INITIALIZED" || cmd == "REINITIAL")
            {
                // Homing fails if the arm is open. The answer comes at once: frmMain looks for
                // FAILED 200 ms after {INITIALIZED} and then sends its first move, which a late
                // DONE from here would seem to answer.
                if (ArmOpen())
                {
                    Reply("FAILED");
                    return;
                }
                SetPosition("HOME");
                Reply("DONE");
            }
            else if (cmd.StartsWith("GOH") || cmd.StartsWith("GOTO"))
            {
                string target = cmd.StartsWith("GOH") ? cmd.Substring(3) : cmd.Substring(4);
                if (target != "" && target != "A" && target != "B" && target != "C")
                {
                    Reply("UNKNOWN COMMAND");
                    return;
                }
                if (ArmOpen())
                {
                    Reply("SENSOR ERROR");
                    return;
                }
                // Through home takes longer.
                Thread.Sleep(cmd.StartsWith("GOH") ? moveMs * 3 / 2 : moveMs);
                if (ArmOpen())
                {
                    Reply("SENSOR ERROR");
                    return;
                }
                if (target != "") SetPosition(target);
                else if (cmd.StartsWith("GOH")) SetPosition("HOME");
                Reply("DONE");
            }
            else if (cmd == "SENSOR")
            {
                Reply(ArmOpen() ? "OPEN" : "CLOSE");
            }
            else if (cmd == "FAN")
            {
                Reply(ReadStateFile("fan").StartsWith("stop") ? "STOPED" : "RUNNING");
            }
            else if (cmd == "HEAT_ON")
            {
                int generation;
                lock (stateLock)
                {
                    heaterOn = true;
                    generation = isHot ? -1 : ++heatGeneration;
                }
                if (generation < 0)
                {
                    Reply("HOT");
                    return;
                }
                Reply("HEATING");
                Thread heat = new Thread(() => HeatUp(generation));
                heat.IsBackground = true;
                heat.Start();
            }
            else if (cmd == "HEAT_OFF")
            {
                lock (stateLock)
                {
                    heaterOn = false;
                    isHot = false;
                    heatGeneration++;
                }
                Reply("HEAT_OFF");
            }
            else if (cmd == "STIR_LOW" || cmd == "STIR_HIGH" || cmd == "STIR_STOP")
            {
                lock (stateLock) stirrer = cmd.Substring(5);
                Reply(cmd);
            }
            else if (cmd == "AUTO_ON" || cmd == "AUTO_IDLE")
            {
                lock (stateLock)
                {
                    if (cmd == "AUTO_ON") autoMode = true;
                    autoArmed = autoMode;
                    autoMeasuring = false;
                }
                Reply(cmd);
            }
            else if (cmd == "AUTO_OFF")
            {
                lock (stateLock)
                {
                    autoMode = false;
                    autoArmed = false;
                    autoMeasuring = false;
                }
                Reply("AUTO_OFF");
            }
            else if (cmd == "READ")
            {
                // frmDiagnostics reads the number after each "is" and wants at least 15 words.
                int[] p;
                lock (stateLock) p = (int[])paths.Clone();
                Reply("Path A 0.5mm is " + p[0].ToString("00000") +
                      " Path B 0.25mm is " + p[1].ToString("00000") +
                      " Path C 0.05mm is " + p[2].ToString("00000"));
            }
            else if (cmd.Length > 2 && (cmd.StartsWith("SA") || cmd.StartsWith("SB") || cmd.StartsWith("SC")))
            {
                int value;
                if (!int.TryParse(cmd.Substring(2), out value) || value < 0)
                {
                    Reply("UNKNOWN COMMAND");
                    return;
                }
                lock (stateLock) paths[cmd[1] - 'A'] = value;
                SavePaths();
                Reply("OK");
            }
            else
            {
                Reply("UNKNOWN COMMAND");
            }
        }

        static void HeatUp(int generation)
        {
            Thread.Sleep(heatSeconds * 1000);
            lock (stateLock)
            {
                if (generation != heatGeneration || !heaterOn) return;
                isHot = true;
            }
            Reply("HOT");
        }

        // Read from the file each time, so a change just made by start-board.sh counts at once.
        static bool ArmOpen()
        {
            return ReadStateFile("arm") == "open";
        }

        // Polls the arm state file. Closing the arm in auto mode starts a measurement; opening it
        // during one reports AUTO_ERROR.
        static void WatchStateFiles()
        {
            while (true)
            {
                Thread.Sleep(100);
                bool open = ArmOpen();
                string message = null;
                lock (stateLock)
                {
                    if (open == armOpen) continue;
                    armOpen = open;
                    if (!open && autoMode && autoArmed)
                    {
                        autoArmed = false;
                        autoMeasuring = true;
                        message = "AUTO_START";
                    }
                    else if (open && autoMode && autoMeasuring)
                    {
                        autoMeasuring = false;
                        message = "AUTO_ERROR";
                    }
                }
                Log("arm " + (open ? "opened" : "closed"));
                if (message != null) Reply(message);
            }
        }

        /// <summary>Moves the optic path and writes it to the state file "position", which the
        /// spectrometer stand-in reads for the path length of the light through the sample.</summary>
        static void SetPosition(string target)
        {
            try { File.WriteAllText(Path.Combine(stateDir, "position"), target); }
            catch (Exception e) { Log("cannot save position: " + e.Message); }
        }

        static string ReadStateFile(string name)
        {
            try
            {
                string path = Path.Combine(stateDir, name);
                if (!File.Exists(path)) return "";
                return File.ReadAllText(path).Trim().ToLowerInvariant();
            }
            catch (Exception)
            {
                return "";
            }
        }

        static void LoadPaths()
        {
            string[] lines;
            try
            {
                string path = Path.Combine(stateDir, "paths");
                if (!File.Exists(path)) return;
                lines = File.ReadAllLines(path);
            }
            catch (Exception)
            {
                return;
            }
            for (int i = 0; i < 3 && i < lines.Length; i++)
            {
                int value;
                if (int.TryParse(lines[i].Trim(), out value)) paths[i] = value;
            }
        }

        static void SavePaths()
        {
            try
            {
                int[] p;
                lock (stateLock) p = (int[])paths.Clone();
                File.WriteAllLines(Path.Combine(stateDir, "paths"),
                    new string[] { p[0].ToString(), p[1].ToString(), p[2].ToString() });
            }
            catch (Exception e)
            {
                Log("cannot save paths: " + e.Message);
            }
        }

        static void Reply(string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text + "\r\n");
            lock (outLock)
            {
                stdout.Write(data, 0, data.Length);
                stdout.Flush();
            }
            Log("-> " + text);
        }

        static void Log(string text)
        {
            lock (outLock)
            {
                Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
                Console.Error.Flush();
            }
        }

        static int EnvInt(string name, int defaultValue)
        {
            int value;
            string text = Environment.GetEnvironmentVariable(name);
            if (text != null && int.TryParse(text, out value) && value >= 0) return value;
            return defaultValue;
        }
    }
}
