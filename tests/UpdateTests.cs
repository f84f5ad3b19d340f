using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Q9000.Classes;
using Xunit;

namespace Q9000.Tests
{
    /// <summary>The software update across both programs: a build placed in My Share's update
    /// folder (on this machine's archive drive, "/"), offered at the start and by About, and
    /// installed by UpdateApp.exe, which the program starts as a process.</summary>
    public class UpdateTests
    {
        private const string UpdateFolder = "/MyShare/SW Update/";
        private const string TempFolder = "/_temp_installation/";

        private static void Run(string file, string arguments)
        {
            Process p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>A release in the update folder: Q9000.exe built as the given version, with the
        /// libraries it ships and the updater's build. The program run by the tests takes the test
        /// host's name and version for its own (Application.ProductName/ProductVersion), so the
        /// release holds the build under that name too.</summary>
        private static void Publish(string version)
        {
            string bin = Path.Combine(Instrument.Root, "001_Q9000", "bin", "Debug") + "/";
            Directory.CreateDirectory(UpdateFolder);
            Run("cp", "-r \"" + bin + ".\" \"" + UpdateFolder + "\"");
            Run("dotnet", "build \"" + Path.Combine(Instrument.Root, "001_Q9000", "Q9000.csproj") + "\" --no-restore --no-dependencies -nologo -v quiet"
                + " -p:Version=" + version + " -p:IntermediateOutputPath=" + Instrument.Archive + "obj/ -o \"" + UpdateFolder + "\"");
            Run("cp", "-r \"" + Path.Combine(Instrument.Root, "002_Q9000Update", "bin", "Debug") + "/.\" \"" + UpdateFolder + "\"");
            File.Copy(UpdateFolder + "Q9000.exe", UpdateFolder + Application.ProductName + ".exe", true);
        }

        /// <summary>A version above both the program's and the test host's.</summary>
        private static readonly string Newer = (int.Parse(Application.ProductVersion.Split('.')[0]) + 1) + ".0.1.0";

        /// <summary>Q9000.exe started as a process in the archive folder (the working folder of its
        /// drive-letter paths).</summary>
        private static Process Start(string exe)
        {
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = Instrument.Archive });
        }

        /// <summary>Ends what a failed run left: the programs started from the test's folders.</summary>
        private static void CleanUp(params Process[] started)
        {
            foreach (Process p in Process.GetProcesses())
            {
                string cmdLine = "/proc/" + p.Id + "/cmdline";
                if (p.ProcessName.StartsWith("mono") && File.Exists(cmdLine) && File.ReadAllText(cmdLine).Contains(UpdateFolder)) p.Kill();
            }
            foreach (Process p in started) if (p != null && !p.HasExited) p.Kill();
            if (Directory.Exists(UpdateFolder)) Directory.Delete(UpdateFolder, true);
            if (Directory.Exists(TempFolder)) Directory.Delete(TempFolder, true);
        }

        [Fact]
        public void NewerBuildIsOfferedAndUpdateAppInstallsItWhereTheProgramRuns()
        {
            Instrument.NewArchive();
            string app = Instrument.Archive + "app/", ewf = Instrument.Archive + "ewf";
            Environment.SetEnvironmentVariable("Q9000_EWF", ewf);
            // The installed program, without the PDF library, which the update brings.
            Directory.CreateDirectory(app);
            Run("cp", "-r \"" + Path.Combine(Instrument.Root, "001_Q9000", "bin", "Debug") + "/.\" \"" + app + "\"");
            File.Copy(Path.Combine(Instrument.Root, "stubs", "native", "libwin32stub.so"), app + "libwin32stub.so", true);
            File.Delete(app + "iTextSharp.LGPLv2.Core.dll");
            // The folder the program computes from its archive drive.
            Global.tempInstallation = Path.GetPathRoot(Instrument.Archive) + @"_temp_installation\";
            Process running = null, next = null;
            try
            {
                Publish(Newer);
                running = Start(app + "Q9000.exe");
                Instrument.OnUi(() =>
                {
                    bool offered = false;
                    Instrument.Answers["frmMain"] = f =>
                    {
                        if (!Instrument.Field<Panel>(f, "pnlUpdate").Visible) return;
                        offered = true;
                        Instrument.Answers.Remove("frmMain");
                        Instrument.Touch(f, "btnSW_Cancel_Click", "btnSW_Cancel");
                    };
                    Instrument.StartToMenu();
                    Assert.True(offered, "no offer at the start");

                    Form about = Instrument.OpenScreen("SystemSet", "picAbout", "frmAbout", "picDiagnostics_Click");
                    Instrument.Touch(about, "btnCheckUpdate_Click", "btnCheckUpdate");
                    Assert.Equal(Newer, Instrument.Field<Label>(about, "lblVersion_MyShare").Text);
                    Button update = Instrument.Field<Button>(about, "btnUpdate");
                    Assert.True(update.Visible && update.Enabled, "no update offered");
                    Instrument.Dialogs.Clear();
                    Instrument.Touch(about, "btnUpdate_Click", "btnUpdate");
                    Assert.Empty(Instrument.Dialogs);

                    // UpdateApp ends the running program, installs the new one beside it, marks the
                    // update done and restarts the machine (the write filter set, the shutdown stand-in).
                    Assert.True(Instrument.Until(() => running.HasExited, 60), "the running program was not ended");
                    Assert.True(Instrument.Until(() => File.Exists(ewf) && File.ReadAllText(ewf).StartsWith("ENABLED"), 60), "no restart");
                    Assert.Equal(Newer, FileVersionInfo.GetVersionInfo(app + "Q9000.exe").ProductVersion);
                    Assert.True(File.Exists(app + "iTextSharp.LGPLv2.Core.dll"), "PDF library not installed");

                    next = Start(app + "Q9000.exe");
                    Assert.True(Instrument.Until(() => !Directory.Exists(TempFolder), 60), "temporary folder left");
                });
            }
            finally
            {
                CleanUp(running, next);
            }
        }

        [Fact]
        public void OlderBuildIsNotOfferedAndUpdateAppFailsWithoutTheRunningProgram()
        {
            Instrument.NewArchive();
            Process updater = null;
            try
            {
                Publish("0.9.0.0");
                Instrument.OnUi(() =>
                {
                    Instrument.StartToMenu();
                    Form about = Instrument.OpenScreen("SystemSet", "picAbout", "frmAbout", "picDiagnostics_Click");
                    Instrument.Touch(about, "btnCheckUpdate_Click", "btnCheckUpdate");
                    Assert.Equal("0.9.0.0", Instrument.Field<Label>(about, "lblVersion_MyShare").Text);
                    Assert.True(Instrument.Field<Label>(about, "lblUpToday").Visible);
                    Assert.False(Instrument.Field<Button>(about, "btnUpdate").Visible);
                });

                // The release marked for UpdateApp while the program is not running: there is no
                // program folder to install to, so the update fails and nothing restarts.
                string ewf = Instrument.Archive + "ewf";
                Environment.SetEnvironmentVariable("Q9000_EWF", ewf);
                Run("cp", "-r \"" + UpdateFolder + ".\" " + TempFolder);
                Global.tempInstallation = TempFolder;
                Functions.UpdateMark_Set(TempFolder + "UpdateApp.exe");
                updater = Start(TempFolder + "UpdateApp.exe");
                Assert.False(Instrument.Until(() => updater.HasExited || File.Exists(ewf), 20), "installed and restarted");
                Assert.Equal(TempFolder + "UpdateApp.exe", Functions.UpdateMark_Get());
                // Its log, in the archive's log folder (Log or log: Mono finds either).
                FileInfo log = new DirectoryInfo("/Q9000").GetFiles("log_update.txt", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTime).Last();
                Assert.EndsWith("[Update failed] Q9000 is not running.", File.ReadAllText(log.FullName).TrimEnd());
            }
            finally
            {
                CleanUp(updater);
            }
        }
    }
}
