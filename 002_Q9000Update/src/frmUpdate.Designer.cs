using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Q9000_Update {
    public class frmUpdate : Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.tmrUpdate_PregrassBar = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblMessage.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblMessage.Location = new System.Drawing.Point(126, 389);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(573, 37);
            this.lblMessage.TabIndex = 195;
            this.lblMessage.Text = "Software is updating now   . . . . . .";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Location = new System.Drawing.Point(141, 367);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(540, 19);
            this.pnlStatus.TabIndex = 194;
            // 
            // tmrUpdate_PregrassBar
            // 
            this.tmrUpdate_PregrassBar.Tick += new System.EventHandler(this.tmrUpdate_PregrassBar_Tick);
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Q9000_Update.Properties.Resources.background_main;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software Update";
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private string m_sourceDirName     = string.Empty;
        private string m_destDirName       = string.Empty;
        private string m_pathMarker        = string.Empty;
        private string m_marker            = string.Empty;
        private static bool m_isAccessDenied = false;
        private static string m_appName = Application.ProductName.Replace("_Update", "");
        private static string m_archiveDrive;
        private static string m_nameCurrentMethod;
        private static string m_logDirectory;
        private double m_dblPBIncrementPerTimerInterval = 0.015;
        private BackgroundWorker back = new BackgroundWorker();
        private Label lblMessage;
        private Panel pnlStatus;
        private System.Windows.Forms.Timer tmrUpdate_PregrassBar;
        private string m_sTimeRemaining;
        private System.Drawing.Rectangle m_rProgress;
        private double m_dblLastCompletionFraction;
        private bool m_isUpdating;
        private bool m_isCompleted;

        public frmUpdate() {
            InitializeComponent();

            Cursor.Hide();

            switch (Application.ProductName) {
                case "Q9000_Update" :
                    this.BackgroundImage = Properties.Resources.background_main;
                    break;
                case "SMA6000_Update" :
                    this.BackgroundImage = Properties.Resources.bgAlrevex_loading;
                    break;
                case "P200_Update" :
                    this.BackgroundImage = Properties.Resources.bgWelsalor_loading;
                    break;
                case "TGem Plus_Update" :
                    this.BackgroundImage = Properties.Resources.bgTG_loading;
                    break;
                default :
                    break;
            }
        }

        private void frmUpdate_Load(object sender, EventArgs e) {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            m_marker = Get_Mark(out m_pathMarker);
            m_sourceDirName = (m_marker == string.Empty)? string.Empty: Path.GetDirectoryName(m_marker);
            string exePath = m_sourceDirName + "\\" + m_appName + ".exe";

            if(m_pathMarker == string.Empty || !File.Exists(m_marker) || exePath == string.Empty || !File.Exists(exePath)) {
                this.Close();
            }

            tmrUpdate_PregrassBar.Enabled = true;

            back.DoWork += delegate(object ss, DoWorkEventArgs ee) {
                Begin_Update();
            };

            // A failed update is shown and left as it is: the drive protection is not committed and
            // the system is not restarted.
            back.RunWorkerCompleted += delegate(object ss, RunWorkerCompletedEventArgs ee) {
                if(ee.Error != null) {
                    tmrUpdate_PregrassBar.Enabled = false;
                    LOG("Update failed", ee.Error.Message);
                    lblMessage.Text = "Updating has failed.  " + ee.Error.Message;
                    return;
                }
                m_isCompleted = true;
            };
        }

        private void Begin_Update() {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            LOG(m_nameCurrentMethod, "Process_Endding");
            Process_Endding();
            // The running program's folder is where the update goes; without it there is nowhere to
            // install.
            if(m_destDirName == string.Empty)
                throw new InvalidOperationException(m_appName + " is not running.");
            if(Environment.OSVersion.Platform == PlatformID.Win32NT)   // Mono has no Windows access control lists
                SetFolderACL(m_destDirName, SystemInformation.UserName, FileSystemRights.FullControl, AccessControlType.Allow);

            m_sourceDirName = Directory.GetParent(m_marker).FullName;
            #region *** copy files to the running program's folder ***
            string destPath = m_destDirName + "\\" + m_appName + ".exe";
            string sourcePath = m_sourceDirName + "\\" + m_appName + ".exe";
            FileVersionInfo myFileVersionInfoSource = FileVersionInfo.GetVersionInfo(sourcePath);
            File.Delete(destPath);
            File.Copy(sourcePath, destPath);
            LOG("Copy", "new (" + myFileVersionInfoSource.FileVersion + ") " + sourcePath);

            string destPath2 = m_destDirName + "\\iTextSharp.LGPLv2.Core.dll";
            string sourcePath2 = m_sourceDirName + "\\iTextSharp.LGPLv2.Core.dll";
            if(!File.Exists(destPath2) && File.Exists(sourcePath2))
                File.Copy(sourcePath2, destPath2, true);
            #endregion

            #region *** copy system files(optional) ***
            string sourceSysDirName = m_sourceDirName + "\\System\\";
            if(Directory.Exists(sourceSysDirName)) {
                m_sourceDirName = sourceSysDirName;
                m_destDirName = m_archiveDrive + "System\\";
                LOG(m_nameCurrentMethod, "System files");

                Copy_Directory();
            }
            #endregion

            LOG(m_nameCurrentMethod, "Set_Mark");
            Set_Mark("Update Successful", m_pathMarker);
        }

        private void Process_Endding() {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            foreach(Process item in Process.GetProcesses()) {
                // Under Mono the process is the runtime (mono-sgen); its command line names the program.
                string program = item.ProcessName.StartsWith("mono") ? Array.Find(File.ReadAllText("/proc/" + item.Id + "/cmdline").Split('\0'), a => Path.GetFileName(a) == m_appName + ".exe") : null;
                if(item.ProcessName == m_appName || item.ProcessName == (m_appName + ".vshost") || program != null) {
                    m_destDirName = Directory.GetParent(program ?? item.Modules[0].FileName).FullName;
                    item.Kill();
                    LOG(m_nameCurrentMethod, program ?? item.Modules[0].FileName);
                    item.WaitForExit();
                }
            }
        }

        private void Backup_oldVersion() {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            DirectoryInfo di = Directory.GetParent(Application.StartupPath);
            string backupPath = di.FullName + "\\Current Version";
            LOG(m_nameCurrentMethod, backupPath);

            if(Directory.Exists(backupPath))
                Directory.Delete(backupPath, true);

            m_sourceDirName = Application.StartupPath;
            m_destDirName = backupPath;
            MethodInvoker copyFolder = new MethodInvoker(Copy_Directory);
            BeginInvoke(copyFolder);
        }

        private void Copy_Directory() {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;

            DirectoryInfo dir = new DirectoryInfo(m_sourceDirName);
            LOG(m_nameCurrentMethod, m_sourceDirName + " ==>> " + m_destDirName);

            // If the source directory does not exist, throw an exception.
            if(!dir.Exists) {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + m_sourceDirName);
            }

            // If the destination directory does not exist, create it.
            if(!Directory.Exists(m_destDirName)) {
                LOG("CreateDirectory", m_destDirName);
                Directory.CreateDirectory(m_destDirName);
            }

            // Get the file contents of the directory to copy.
            FileInfo[] files = dir.GetFiles();

            foreach(FileInfo file in files) {
                // Create the path to the new copy of the file.
                string temppath = Path.Combine(m_destDirName, file.Name);

                // Copy the file.
                if(File.Exists(temppath))
                    File.Delete(temppath);

                LOG("Copy", file.Name);
                file.CopyTo(temppath, true);
            }
        }

        private bool SetFolderACL(string FolderPath, string UserName, FileSystemRights Rights, AccessControlType AllowOrDeny) {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            // Sets inheritance - this gives your ACE to files/folders created inside the 'root' folder
            InheritanceFlags InheritFlags = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
            return SetFolderACL(FolderPath, UserName, Rights, AllowOrDeny, InheritFlags, PropagationFlags.None, AccessControlModification.Add);
        }

        private bool SetFolderACL(string FolderPath, string UserName, FileSystemRights Rights, AccessControlType AllowOrDeny, InheritanceFlags Inherits, PropagationFlags PropagateToChildren, AccessControlModification AddResetOrRemove) {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            DirectoryInfo InfoFolder = new DirectoryInfo(FolderPath);                   // Get folder information
            DirectorySecurity DirSecurity = InfoFolder.GetAccessControl(AccessControlSections.Access); 	 // Get access control information of the folder

            FileSystemAccessRule AccessRules = new FileSystemAccessRule(UserName, Rights, Inherits, PropagateToChildren, AllowOrDeny); 	// Prepare new rule
            bool isSuccess;
            DirSecurity.ModifyAccessRule(AddResetOrRemove, AccessRules, out isSuccess);                                 // Modify current rules
            InfoFolder.SetAccessControl(DirSecurity); 	// Set the new access settings

            return isSuccess;
        }

        private string Get_Mark(out string markerPath) {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);

            string marker = string.Empty;
            bool isPath = false;

            markerPath = Path.GetPathRoot(m_archiveDrive) + "_temp_installation\\Mark.xml";   // as Q9000 writes it (UpdateMark_Set)
            if(File.Exists(markerPath))
                isPath = true;

            if(isPath) {
                XmlDocument doc = new XmlDocument();
                doc.Load(markerPath);
                marker = doc.SelectSingleNode("SW_Update/Marker").InnerText;
            }

            return marker;
        }

        private void Set_Mark(string marker, string path) {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod, marker);

            if(path != string.Empty) {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                doc.SelectSingleNode("SW_Update/Marker").InnerText = marker;
                doc.Save(path);
            }
        }

        private void Enable_SystemProtection() {
            m_nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            LOG(m_nameCurrentMethod);
            Process cmd = new Process();
            cmd.StartInfo.FileName = "cmd.exe";
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.RedirectStandardInput = true;
            cmd.StartInfo.RedirectStandardOutput = true;
            cmd.StartInfo.RedirectStandardError = true;
            cmd.StartInfo.CreateNoWindow = true;
            cmd.Start();

            LOG(m_nameCurrentMethod, "Enable Drive Protection !");
            cmd.StandardInput.WriteLine("ewfmgr c: -enable");
            cmd.StandardInput.WriteLine("ewfmgr c: -commit");
            LOG(m_nameCurrentMethod, "System Reboot !");
            cmd.StandardInput.WriteLine(" shutdown -r -t 0");
        }

        #region Progress Bar

        private void tmrUpdate_PregrassBar_Tick(object sender, EventArgs e) {
            m_dblLastCompletionFraction += m_dblPBIncrementPerTimerInterval;
            int filledWidth  = (int)Math.Floor(pnlStatus.ClientRectangle.Width * m_dblLastCompletionFraction);
            int filledHeight = pnlStatus.ClientRectangle.Height;
            int filledX      = pnlStatus.ClientRectangle.X;
            int filledY      = pnlStatus.ClientRectangle.Y;
            if(filledWidth > 0 && filledHeight > 0) {
                m_rProgress = new Rectangle(filledX, filledY, filledWidth, filledHeight);
                if(!pnlStatus.IsDisposed) {
                    Graphics g = pnlStatus.CreateGraphics();
                    Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(m_rProgress, Color.FromArgb(58, 96, 151), Color.FromArgb(181, 237, 254), System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                    g.FillRectangle(brush, m_rProgress);
                    g.Dispose();
                }
                int secsRemaining = 1 + (int)(50 * ((1.0 - m_dblLastCompletionFraction) / m_dblPBIncrementPerTimerInterval)) / 1000;
                m_sTimeRemaining = (secsRemaining == 1)? string.Format("1 second remaining"): string.Format("{0} seconds remaining", secsRemaining);
            }

            if(!m_isUpdating && (m_dblLastCompletionFraction > 0.15)) {
                m_isUpdating = true;
                back.RunWorkerAsync();
            }

            if(m_isCompleted && m_dblLastCompletionFraction >= 1.0) {
                tmrUpdate_PregrassBar.Enabled = false;

                lblMessage.Text = "Updating is complete.  System will be re-boot . . . . Please wait !";
                lblMessage.Refresh();
                Thread.Sleep(5000);

                LOG(m_nameCurrentMethod, "Enable_SystemProtection");
                Enable_SystemProtection();
            }
        }

        #endregion Progress Bar

        #region LOG
        public static void LOG(string log) {
            if(m_isAccessDenied)
                return;

            m_logDirectory = m_archiveDrive + "log\\";
            if(!Directory.Exists(m_logDirectory))
                Directory.CreateDirectory(m_logDirectory);

            log = DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Second.ToString().PadLeft(2, '0') + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + "  " + log;

            try {
                FileStream logFileStream = File.Open(m_logDirectory + "log_update.txt", FileMode.Append);
                StreamWriter logFile = new StreamWriter(logFileStream);

                Console.WriteLine(log);

                logFile.WriteLine(log);

                logFile.Close();
                logFileStream.Close();
            } catch(Exception) {
                m_isAccessDenied = true;
            }
        }

        public static void LOG(string className, string log) {
            if(m_isAccessDenied)
                return;

            m_logDirectory = m_archiveDrive + "log\\";
            if(!Directory.Exists(m_logDirectory))
                Directory.CreateDirectory(m_logDirectory);

            log = DateTime.Now.Minute.ToString().PadLeft(2, '0') + ":" + DateTime.Now.Second.ToString().PadLeft(2, '0') + "." + DateTime.Now.Millisecond.ToString().PadLeft(3, '0') + "  [" + className + "] " + log;

            try {
                FileStream logFileStream = File.Open(m_logDirectory + "log_update.txt", FileMode.Append);
                StreamWriter logFile = new StreamWriter(logFileStream);

                Console.WriteLine(log);

                logFile.WriteLine(log);

                logFile.Close();
                logFileStream.Close();
            } catch(Exception) {
                m_isAccessDenied = true;
            }
        }

        public static void LOG(DateTime timestamp, string log) {
            if(log.Contains("started!")) {
                log = "\n\r" + timestamp + "  " + log;

                DriveInfo[] drivers = DriveInfo.GetDrives();
                for(int i = 0; i != drivers.Length; i++) {
                    if(drivers[i].Name != "C:\\" && drivers[i].IsReady && drivers[i].DriveType == DriveType.Fixed) {
                        m_archiveDrive = drivers[i].Name;
                        break;
                    }
                }

                if(m_archiveDrive == String.Empty)
                    return;

                m_archiveDrive += m_appName + "\\";
            } else {
                log = timestamp + "  " + log;
            }

            m_logDirectory = m_archiveDrive + "log\\";

            string logPath = m_logDirectory + "log_update.txt";
            if(File.Exists(logPath)) {
                FileInfo logInfo = new FileInfo(logPath);
                if(logInfo.Length > 1000 * 1000 && log == "App started!") {
                    DateTime createdTime = logInfo.LastWriteTime;
                    string bkName = createdTime.ToString("yyyyMMddhhmmss");
                    bkName = m_logDirectory + "\\" + bkName + ".bak";
                    try {
                        File.Move(logInfo.FullName, bkName);
                    } catch(Exception ee) {
                        MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }

            if(!Directory.Exists(m_logDirectory))
                Directory.CreateDirectory(m_logDirectory);

            try {
                FileStream logFileStream = File.Open(logPath, FileMode.Append);
                StreamWriter logFile = new StreamWriter(logFileStream);

                Console.WriteLine(log);

                logFile.WriteLine(log);
                if(log.Contains("End"))
                    logFile.WriteLine("");

                logFile.Close();
                logFileStream.Close();
            } catch(Exception) {
                m_isAccessDenied = true;
            }
        }
        #endregion  LOG
    }
}
