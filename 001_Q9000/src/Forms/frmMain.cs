/*
 * Runs the instrument's startup sequence and then shows its main menu. On Load it reads an update
 * marker and an optional time-zone file, and from them it either launches an updater, applies a
 * time-zone change, or starts tmrApp_Startup. The startup tick looks for a newer build on a
 * network share and then on a USB drive, and offers an update panel if one is found. Otherwise it
 * opens the serial link, runs System_Initialization and starts two BackgroundWorkers: one checks
 * light intensity, the other writes config values to the spectrometer. tmrUpdate_PregrassBar
 * paints the splash progress bar and, once both worker flags are set and the bar is full,
 * initializes the motor and hands over to logon. Errors flow through Global.errCode, myError and
 * Error_Handler, and nearly all state is shared through the Global class, so the order Load,
 * startup tick, workers, progress tick must be kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using OmniDriver;
using Microsoft.VisualBasic;
using Q9000.Classes;

namespace Q9000.Forms
{
    /// <summary>
    /// Borderless 800x480 form holding three layers: pnlSplash (loading and progress), pnlUpdate
    /// (update prompt) and pnlPageOne (nine menu icons plus the power button).
    /// </summary>
    public class frmMain : Form
    {

        #region "Variable decleration"

        /// <summary>
        /// Set only by bgwDataScan_RunWorkerCompleted; it is one of the two flags the progress tick
        /// waits for before it leaves the splash.
        /// </summary>
        bool mbln_isScanCompleted;  
        /// <summary>
        /// True from the start in engineer mode or when Global.newConfigData is false; otherwise
        /// set when bgwConfigData completes.
        /// </summary>
        bool mbln_isConfigCompleted;

        /// <summary>
        /// Fraction of the bar added per progress tick. Loading cannot finish before the bar is
        /// full: 1 / 0.015 ≈ 66.7, so on a 540 px panel the width passes 540 after 67 ticks
        /// (floor(540 × 1.005) = 542).
        /// </summary>
        double m_dblPBIncrementPerTimerInterval = 0.015;
        /// <summary>
        /// Set by Error_Handler the first time code 1002 or 8001 arrives. While it is true, later
        /// errors show a dialog but do not shut down, and the codes in myError are replayed once
        /// loading completes.
        /// </summary>
        bool m_errorRaised = false;
        /// <summary>
        /// Holds the value from Functions.UpdateMark_Get at load time; the update check replaces it
        /// with the path of UpdateApp.exe, which btnSW_Update_Click then copies and runs.
        /// </summary>
        string m_marker = string.Empty;
        string m_uidFirst = string.Empty;
        string m_sTimeRemaining;
        /// <summary>
        /// First line of TimeZone.txt; when it is non-empty, startup takes the system-update path
        /// instead of normal loading.
        /// </summary>
        string m_zoneID = string.Empty;
        Rectangle m_rProgress;
        /// <summary>
        /// Accumulated bar fraction; each tick adds m_dblPBIncrementPerTimerInterval, and it keeps
        /// growing past 1.0 while the workers are still running.
        /// </summary>
        double m_dblLastCompletionFraction = 0;
        /// <summary>
        /// Set when the marker asks for an update check; cleared on the first startup tick, so the
        /// check runs only once.
        /// </summary>
        bool m_isChecking_Update = false;
        bool m_isUpdating_System = false;
        /// <summary>
        /// Set from ProcessCmdKey during the splash; the next progress tick kills the process.
        /// </summary>
        bool m_allowStopLoading = false;
        /// <summary>
        /// Error codes deferred during loading (1002 from config, 8001 from the scan) and shown one
        /// by one after the bar completes.
        /// </summary>
        List<int> myError = new List<int>();

        #endregion

        #region "   Designer variables"

        /// <summary>
        /// Owns the three timers, which are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lblVersion;
        private System.ComponentModel.BackgroundWorker bgwDataScan;
        private System.Windows.Forms.Timer tmrUpdate_PregrassBar;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlUpdate;
        private System.Windows.Forms.Panel pnlUpdate2;
        internal System.Windows.Forms.Button btnSW_Update;
        internal System.Windows.Forms.Button btnSW_Cancel;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.Label lblMessage1;
        private System.Windows.Forms.Timer tmrApp_Startup;
        private System.Windows.Forms.Panel pnlPageOne;
        private System.Windows.Forms.Panel pnlMainMenu;
        private System.Windows.Forms.PictureBox picNucleicAcid;
        private System.Windows.Forms.Label lblTools;
        private System.Windows.Forms.PictureBox picMicroArray;
        private System.Windows.Forms.Label lblSystemset;
        private System.Windows.Forms.PictureBox picProteinA280;
        private System.Windows.Forms.Label lblUtilities;
        private System.Windows.Forms.PictureBox picLabeledProtein;
        private System.Windows.Forms.Label lblOthers;
        private System.Windows.Forms.PictureBox picProteinAssay;
        private System.Windows.Forms.Label lblProteinAssay;
        private System.Windows.Forms.PictureBox picOthers;
        private System.Windows.Forms.Label lblLabeledProtein;
        private System.Windows.Forms.PictureBox picUtilities;
        private System.Windows.Forms.Label lblProteinA280;
        private System.Windows.Forms.PictureBox picSystemSet;
        private System.Windows.Forms.Label lblMicroArray;
        private System.Windows.Forms.PictureBox picTools;
        private System.Windows.Forms.Label lblNucleicAcid;
        private System.Windows.Forms.PictureBox picPowerOff;
        private System.Windows.Forms.Panel pnlSplash;
        private System.Windows.Forms.Label lblMessage_Loading;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.Timer tmrScreenSaver;
        private System.Windows.Forms.Label lblTestOnly;
        private System.Windows.Forms.Label lblTestOnly_Slpash;
        private System.ComponentModel.BackgroundWorker bgwConfigData;

        #endregion

        #region "   方法 : 建構子 "

        /// <summary>
        /// The splash is forced to fill the form and sit on top before any loading starts, so the
        /// update and menu panels stay hidden behind it.
        /// </summary>
        public frmMain()
        {
            this.InitializeComponent();
            Global.nameCurrentClass = this.GetType().Name;

            pnlSplash.Dock = DockStyle.Fill;
            pnlSplash.Visible = true;
            pnlSplash.BringToFront();

            // The pointer is hidden on the device and stays visible only in simulation mode.
            if (!Global.inSimulationMode) { Cursor.Hide(); }

            lblTestOnly.Visible = Global.isForInternalTest;
            lblTestOnly_Slpash.Visible = Global.isForInternalTest;

            // Centres the splash test label horizontally and places it at three fifths of the
            // height; on the 800x480 form with a 292 px label this gives Left 254 and Top 288.
            lblTestOnly_Slpash.Left = (this.Width - lblTestOnly_Slpash.Width) / 2;
            lblTestOnly_Slpash.Top = (this.Height * 3 / 5);



        }

        #endregion

        #region "   方法 : event handler"

        /// <summary>
        /// Runs on every activation, including returns from child forms, so the user label and
        /// images are refreshed; the label is disabled while nobody is logged on.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {


            Functions.LOG("frmMain", "is activated.");

            pnlSplash.BackgroundImage = Global.bgImage_Loading;
            pnlPageOne.BackgroundImage = Global.bgImage_Main;

            picPowerOff.Image = Global.btnImage_Shutdown_enable;

            lblCurrentUser.Text = "Current User :  " + Global.currentUID;
            lblCurrentUser.Enabled = (Global.currentUID != string.Empty);
        }

        /// <summary>
        /// Decides the startup path from two inputs: TimeZone.txt on D:\ and the update marker.
        /// Either can enable tmrApp_Startup, and the default marker case can leave it off and
        /// launch an external updater instead.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            string strTimeZoneFile = @"D:\" + Application.ProductName + @"\System\TimeZone.txt";

            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            Global.isEngineerMode = Functions.EngineerKey_Looking();

            // When a zone ID is present and EWF is on, the EWF is switched off and loading is not
            // started here. When EWF is already off, the time-zone update runs on the first
            // startup tick.
            if (File.Exists(strTimeZoneFile))
            {
                StreamReader objReader = new StreamReader(strTimeZoneFile);

                m_zoneID = objReader.ReadLine();
                objReader.Close();
                objReader.Dispose();

                if (m_zoneID != string.Empty)
                {
                    if (Functions.IsEWF_Enabled())
                    {
                        Functions.Enable_EWF(false);
                    }
                    else
                    {
                        m_isUpdating_System = true;
                        tmrApp_Startup.Enabled = true;
                    }
                }
            }

            // The update panel starts hidden; the startup tick relies on its Visible flag to know
            // whether it should wait for the user.
            pnlUpdate.Visible = false;

            m_marker = Functions.UpdateMark_Get();
            switch (m_marker)
            {
                // An empty marker and "Check for updating" both schedule the update search on the
                // first tick, with the loading label hidden until the search ends.
                case "":
                case "Check for updating":
                    {
                        Functions.LOG("Check for updating");
                        lblMessage_Loading.Visible = false;
                        m_isChecking_Update = true;
                        tmrApp_Startup.Enabled = true;
                        break;
                    }

                case "Update Successful":
                    {
                        Functions.LOG("Update Successful.");
                        // After a successful update the temporary copy of the installer directory
                        // is removed before normal loading.
                        Functions.Directory_Delete(Global.tempInstallation);

                        tmrApp_Startup.Enabled = true;
                        break;
                    }


                default:
                    {
                        // Any other marker is treated as the path of an updater. If the file
                        // exists it is launched and tmrApp_Startup stays off, so the app does not
                        // load further; if it does not exist, startup continues normally.
                        if (File.Exists(m_marker))
                        {
                            Functions.LOG("Start update processing. (" + m_marker + ")");
                            System.Diagnostics.Process.Start(Path.GetFullPath(m_marker));
                        }
                        else
                            tmrApp_Startup.Enabled = true;
                    }
                    break;
            }
        }

        #endregion

        #region "    方法 : Scan USB interface"

        /// <summary>
        /// Reads the serial number, calibration coefficients and pixel count from spectrometer 0
        /// into Global. System_Initialization needs archiveCurve.DataSize from here before it can
        /// size its arrays.
        /// </summary>
        private void Get_USB_Coefficients()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            Functions.LOG(Global.nameCurrentMethod);

            OmniDriver.CCoCoefficients coefficientsReceiver;

            Global.engineerData.usbSerialNumber = Global.wrapper.getSerialNumber(0);

            Global.wrapper.getSpectrum(0);

            coefficientsReceiver = Global.wrapper.getCalibrationCoefficientsFromEEProm(0);
            Global.Coefficient_1 = coefficientsReceiver.getWlFirst();
            Global.Coefficient_2 = coefficientsReceiver.getWlSecond();
            Global.Coefficient_3 = coefficientsReceiver.getWlThird();
            // Intercept and InterceptUSB both start from the EEPROM intercept. InterceptUSB keeps
            // the raw value so that System_Initialization can add waveBeingShifted without adding
            // it twice.
            Global.Intercept = coefficientsReceiver.getWlIntercept();
            Global.InterceptUSB = coefficientsReceiver.getWlIntercept();

            // The pixel count sets the length of every spectrum buffer that is allocated later.
            Global.archiveCurve.DataSize = Global.wrapper.getNumberOfPixels(0);

        }

        /// <summary>
        /// Applies iDelay as the continuous strobe delay when spectrometer 0 reports support for
        /// it, which means the call returns 1.
        /// </summary>
        private void Continuous_Strobe_Feature(int iDelay)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            Functions.LOG(Global.nameCurrentMethod);

            if (Global.wrapper.isFeatureSupportedContinuousStrobe(0) == Convert.ToInt32(true))
            {
                OmniDriver.CCoContinuousStrobe csObj;

                csObj = Global.wrapper.getFeatureControllerContinuousStrobe(0);

                csObj.setContinuousStrobeDelay(iDelay);
            }
            else
            {
                // An unsupported strobe only shows error 3005 as information; startup continues
                // afterwards.
                string dlgTitle = "Error Code: 3005";
                string dlgMesg = "This spectronmeter does not support the continuous strobe feature."
                                 + "\r";
                Functions.LOG(dlgTitle, dlgMesg);

                frmMessageBox.ShowDlg(dlgMesg, dlgTitle, MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }
        #endregion

        #region "    方法 : System_Initialization"

        /// <summary>
        /// Checks that the four required data files exist under archiveDrive\System. If any is
        /// missing it shows error 1001 listing their full paths and kills the process. Afterwards
        /// it sets demo mode from looper.dat. Every path that returns gives false.
        /// </summary>
        private bool File_Missing()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            string ermesg = string.Empty;
            string fileMissingList = string.Empty;
            string fileName = string.Empty;
            string fileFullPath = string.Empty;
            int fmCnt = 0;

            // The loop index picks one fixed file name per pass; the order only affects the order
            // of the missing list.
            for (int ii = 0; ii < 4; ii++)
            {
                switch (ii)
                {
                    case 0:
                        {
                            fileName = "Dye.dat";
                            break;
                        }

                    case 1:
                        {
                            fileName = "Passwd.dat";
                            break;
                        }

                    case 2:
                        {
                            fileName = "StandardFull.cs.dat";
                            break;
                        }

                    case 3:
                        {
                            fileName = "StandardLow.cs.dat";
                            break;
                        }
                }

                // archiveDrive is concatenated directly, so it must already end with a path
                // separator.
                fileFullPath = Global.archiveDrive + "System\\" + @fileName;
                if (!File.Exists(@fileFullPath))
                {
                    fileMissingList = fileMissingList + @fileFullPath + "\r";
                    fmCnt += 1;
                }
            }

            // Picks the singular or plural heading; for example one missing file gives "The
            // following file is missing:".
            if (fmCnt == 1)
                ermesg = "The following file is missing:";

            else
                ermesg = "The following files are missing:";

            if ((fmCnt > 0))
            {
                // Both timers are stopped first so that no tick runs while the modal error dialog
                // is open.
                tmrApp_Startup.Enabled = false;
                tmrUpdate_PregrassBar.Enabled = false;

                // 純文字格式--------------------------
                ermesg += "\n";
                ermesg += fileMissingList;
                ermesg += "\n\n";
                ermesg += "Please contact your service representative.";
                // ------------------------------------


                string dlgTitle = "Error Code: 1001";

                Functions.LOG("Error Code: 1001", ermesg);

                frmMessageBox.ShowDlg(ermesg, dlgTitle, MsgBoxBtns.OK, MsgBoxIcon.Information);

                Functions.LOG("Process", "Killed");
                System.Diagnostics.Process.GetCurrentProcess().Kill();

                this.Shutdown();
            }


            string filePath = Global.archiveDrive + "System\\looper.dat";

            Global.numberMeasurements = 0;

            // The presence of looper.dat alone switches on demo mode; its first four bytes, read
            // as a little-endian Int32, give numberMeasurements.
            Global.isDemoSystem = File.Exists(filePath);
            if (Global.isDemoSystem)
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);

                Global.numberMeasurements = br.ReadInt32();

                br.Close();
                fs.Close();
            }


            return false;
        }



        /// <summary>
        /// Sets up the spectrometer and loads settings in a fixed order: coefficients, which also
        /// give DataSize; strobe; intercept shift; control parameters; buffer allocation; file
        /// check; dye table; Config.xml. Runs on the UI thread from the startup tick.
        /// </summary>
        private void System_Initialization()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            //  載入 USB 設備預設參數與波長校正係數
            Global.popupMenu = new frmPopupMenu();

            Get_USB_Coefficients();

            //  驅動光源0次持續閃爍    
            Continuous_Strobe_Feature(Global.controlParameter.continuousStrobeDelay);

            // The working intercept is the raw EEPROM value plus the configured shift; for example
            // 180.5 + 0.3 gives 180.8.
            Global.Intercept = Global.InterceptUSB + Global.controlParameter.waveBeingShifted;


            Functions.Apply_USB_Control_Parameters();

            // The buffers are allocated only after Get_USB_Coefficients, because their length is
            // the pixel count read there.
            Global.tempDataBlank = new double[Global.archiveCurve.DataSize];
            Global.tempDataMeasure = new double[Global.archiveCurve.DataSize];
            Global.tempDataAbsorbance = new double[Global.archiveCurve.DataSize];
            Global.tempDataNoise = new double[Global.archiveCurve.DataSize];


            Global.archiveCurve.Data_1 = new double[Global.archiveCurve.DataSize];
            Global.archiveCurve.Data_2 = new double[Global.archiveCurve.DataSize];


            if (this.File_Missing())
            {
                Global.errCode = 1001;
                return;
            }

            // Records whether the DLL exists in the startup folder; PDF export is turned off below
            // when it is missing.
            Global.isDllExisted = File.Exists(Application.StartupPath + "\\iTextSharp.LGPLv2.Core.dll");

            // FreeFile returns an unused VB file number; the dye file is opened read-only in
            // binary mode with LockRead.
            int nFile = Microsoft.VisualBasic.FileSystem.FreeFile();
            Microsoft.VisualBasic.FileSystem.FileOpen(nFile, Global.archiveDrive + "System\\Dye.dat", OpenMode.Binary, OpenAccess.Read, OpenShare.LockRead, -1);

            //  讀入 dye.dat 染劑設定參數
            Array dyeData = Global.DyeArray;

            // FileGet reads the binary records into dyeData, passed by ref. FileClose with no
            // arguments closes every file opened through FileOpen.
            Microsoft.VisualBasic.FileSystem.FileGet(nFile, ref dyeData, -1, false, false);
            Microsoft.VisualBasic.FileSystem.FileClose();

            // Copies the dye records back and counts them up to the first entry with a null name.
            // For example, names at 0–4 and null at 5 give numberOfDyes = 5; a null at index 0
            // leaves numberOfDyes unchanged.
            for (int ii = 0; ii < Global.DyeArray.Length; ii++)
            {
                Global.DyeArray[ii] = (Global.FluorescentDye)dyeData.GetValue(ii);
                if (Global.DyeArray[ii].name == null) { break; }

                Global.numberOfDyes = ii + 1;
            }

            //  Read System Setting
            string configFileName = Global.archiveDrive + @"System\Config.xml";
            // Config.xml values are read by position, not by element name, so the child order
            // under System and Report must not change.
            if (File.Exists(@configFileName))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(@configFileName);
                XmlElement root = doc.DocumentElement;

                XmlNodeList nodelist = root.SelectSingleNode("System").ChildNodes;
                // A System element with a single child is upgraded in place: defaults are filled
                // in, the sleep minutes are read from that child, DateFormat and a Report section
                // are appended, and the file is saved.
                if (nodelist.Count == 1)
                {
                    Global.UserConfig.DateFormat = "MM-dd-yyyy  HH:mm:ss";
                    Global.UserConfig.FileType = "CSV";
                    Global.UserConfig.ShowAuthor = true;
                    Global.UserConfig.ShowPageNumber = true;
                    Global.UserConfig.ShowPrintDate = true;
                    // Convert.ToInt16 throws on text that is not numeric, and that stops
                    // initialization.
                    Global.UserConfig.SleepTimeMinutes = Convert.ToInt16(nodelist[0].InnerText);

                    XmlElement sysElement = (XmlElement)root.SelectSingleNode("System");
                    XmlElement tmpElement = doc.CreateElement("DateFormat"); ;
                    tmpElement.InnerText = Global.UserConfig.DateFormat;
                    sysElement.AppendChild(tmpElement);
                    root.AppendChild(sysElement);

                    sysElement = doc.CreateElement("Report"); ;
                    tmpElement = doc.CreateElement("FileType"); ;
                    tmpElement.InnerText = Global.UserConfig.FileType;
                    sysElement.AppendChild(tmpElement);
                    tmpElement = doc.CreateElement("ShowAuthor"); ;
                    tmpElement.InnerText = Global.UserConfig.ShowAuthor.ToString();
                    sysElement.AppendChild(tmpElement);
                    tmpElement = doc.CreateElement("ShowPageNumber"); ;
                    tmpElement.InnerText = Global.UserConfig.ShowPageNumber.ToString();
                    sysElement.AppendChild(tmpElement);
                    tmpElement = doc.CreateElement("ShowPrintDate"); ;
                    tmpElement.InnerText = Global.UserConfig.ShowPrintDate.ToString();
                    sysElement.AppendChild(tmpElement);
                    root.AppendChild(sysElement);
                    doc.Save(@configFileName);
                }
                else
                {
                    // Full layout: System holds sleep minutes then date format, and Report holds
                    // file type then the three show flags.
                    Global.UserConfig.SleepTimeMinutes = Convert.ToInt16(nodelist[0].InnerText);
                    Global.UserConfig.DateFormat = nodelist[1].InnerText;

                    nodelist = root.SelectSingleNode("Report").ChildNodes;
                    Global.UserConfig.FileType = nodelist[0].InnerText;
                    // The text is lower-cased before comparing, so the "True" written by
                    // bool.ToString in the upgrade branch also matches.
                    Global.UserConfig.ShowAuthor = (nodelist[1].InnerText.ToLower() == "true") ? true : false;
                    Global.UserConfig.ShowPageNumber = (nodelist[2].InnerText.ToLower() == "true") ? true : false;
                    Global.UserConfig.ShowPrintDate = (nodelist[3].InnerText.ToLower() == "true") ? true : false;

                }
            }
            else
            {
                // Defaults used when Config.xml is absent, including a 30-minute sleep time.
                Global.UserConfig.DateFormat = "MM-dd-yyyy  HH:mm:ss";
                Global.UserConfig.FileType = "CSV";
                Global.UserConfig.ShowAuthor = true;
                Global.UserConfig.ShowPageNumber = true;
                Global.UserConfig.ShowPrintDate = true;
                Global.UserConfig.SleepTimeMinutes = 30;
            }
            Global.dateFormat = Global.UserConfig.DateFormat;

            // PDF export without the DLL falls back to CSV. It records 1002 both in myError and in
            // Global.errCode, so the progress tick defers it.
            if (Global.UserConfig.FileType == "PDF" && !Global.isDllExisted)
            {
                Global.UserConfig.FileType = "CSV";
                myError.Add(1002);
                Global.errCode = 1002;
            }

            int totalUsers = Global.USER.NumberUsers;
        }

        /// <summary>
        /// Opens the serial link at 9600 baud, 8 data bits, no parity, 1 stop bit in text mode.
        /// Returns false only when Functions.Connecting_Check fails, and the caller turns that into
        /// error 9001.
        /// </summary>
        private bool ComPort_Communication()
        {
            // 驅動通訊程序
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            Functions.LOG(Global.nameCurrentMethod);

            //  與 Arduino 建立通訊
            Global.COMM.BaudRate = "9600";               //Baudrate 傳輸鮑率
            Global.COMM.DataBits = "8";                //DataBit
            Global.COMM.Parity = "None";
            Global.COMM.StopBits = "1";                //StopBit
            Global.COMM.CurrentTransmissionType = Q9000.Classes.CommunicationManager.TransmissionType.Text;   //指定傳輸型態


            if (!Functions.Connecting_Check()) { return false; }

            //  讀韌體版本
            string firmwareVer = string.Empty;
            int idx = 0;

            // The firmware version is the five characters after "Q9K_V" in the status text. For
            // example, "...Q9K_V1.2.3" gives "1.2.3". Status must contain the marker followed by
            // at least five characters.
            idx = Global.COMM.Status.IndexOf("Q9K_V");
            firmwareVer = Global.COMM.Status.Substring(5 + idx, 5);
            Global.controlParameter.FirmwareVersion = firmwareVer;

            Functions.LOG(Global.controlParameter.FirmwareVersion);

            return true;
        }
        #endregion

        /// <summary>
        /// Hiding the panel is what lets loading go on: tmrApp_Startup is still running and starts
        /// loading on its next tick once pnlUpdate is no longer visible.
        /// </summary>
        private void btnSW_Cancel_Click(object sender, EventArgs e)
        {
            Functions.LOG("Find new SW, but Not doing Update.");
            m_isChecking_Update = false;
            lblMessage_Loading.Visible = true;
            pnlUpdate.SendToBack();
            pnlUpdate.Visible = false;
        }

        /// <summary>
        /// The panel stays visible, so the startup timer keeps waiting while the update is
        /// prepared. Refresh paints the new messages before the 2-second pause on the UI thread.
        /// </summary>
        private void btnSW_Update_Click(object sender, EventArgs e)
        {
            FileInfo latestVersion = new FileInfo(m_marker);
            string destination = Global.tempInstallation;

            //------------------------------------------------
            lblMessage1.Text = "Updating Now,  please wait !";
            lblMessage2.Text = "System will reboot serial times ...";


            Functions.LOG("Updating Now,  please wait !");

            btnSW_Cancel.Visible = false;
            btnSW_Update.Visible = false;

            pnlUpdate2.Refresh();
            System.Threading.Thread.Sleep(2000);

            // Copies the whole directory that holds UpdateApp.exe into Global.tempInstallation.
            // The marker is then set to the updater path, so the default case in Load launches it
            // on the next start.
            Functions.Directory_Copy(latestVersion.Directory.FullName, destination);
            Functions.UpdateMark_Set(m_marker);

            // With EWF on, the EWF is switched off and the updater is not launched here; the
            // stored marker makes the next Load launch it.
            if (Functions.IsEWF_Enabled())
            {
                Functions.Enable_EWF(false);
            }
            else
            {
                Functions.LOG("Start update processing. (" + m_marker + ")");
                System.Diagnostics.Process.Start(Path.GetFullPath(m_marker));
            }


        }

        /// <summary>
        /// Shows the splash with a shutdown message and pumps messages so it paints during the
        /// 3-second pause. It then powers off Windows when isAppShutdown is set outside simulation,
        /// and otherwise kills the process.
        /// </summary>
        private void Shutdown()
        {

            Functions.LOG(DateTime.Now, "App End!");

            lblMessage_Loading.Text = "Shutting down,  please wait . . .";
            pnlSplash.Visible = true;
            pnlSplash.BringToFront();
            Application.DoEvents();
            System.Threading.Thread.Sleep(3000);

            if (Global.isAppShutdown && (!Global.inSimulationMode))
            {
                Functions.LOG(DateTime.Now, "System Shutdown!");
                // "/s /t 0" asks Windows to shut down with no delay.
                System.Diagnostics.Process.Start("shutdown", "/s /t 0");
            }
            else
            {
                Functions.LOG("Process", "Killed");
                System.Diagnostics.Process.GetCurrentProcess().Kill();

            }
        }



        #region "    方法 : Background worker threads"

        /// <summary>
        /// Runs on a worker thread. It takes one scan with the 360 integration time, converts 260
        /// nm to a pixel index and checks that pixel's intensity against the minimum and maximum
        /// limits.
        /// </summary>
        private void bgwDataScan_DoWork(object sender, DoWorkEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG("Check light intensity");

            Functions.Scan_Integration(Global.controlParameter.IntegrationTime360, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
            int idx260 = Functions.WavelengthToPixel(260);
            double intensity260 = Global.pixels[idx260];

            // A value outside the range records 8001; the progress tick defers it the first time
            // and shows it after loading completes.
            if (intensity260 < Global.INTENSITY_MINIMUM_260 ||intensity260 > Global.INTENSITY_MAXIMUM_260 )
            {
                myError.Add(8001);
                Global.errCode = 8001;
            }
        }

        private void bgwDataScan_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mbln_isScanCompleted = true;
        }

        #endregion

        #region "    方法 : Menu event"

        /// <summary>
        /// The designer wires all nine menu icons to this handler. Removing the three-character
        /// prefix turns "picNucleicAcid" into "NucleicAcid", which is passed to frmPageTwo.
        /// </summary>
        private void picNucleicAcid_Click(object sender, EventArgs e)
        {
            string meuItem = ((PictureBox)sender).Name.Substring(3);
            frmPageTwo frmPageTwoDlg = new frmPageTwo(meuItem);
            frmPageTwoDlg.Show();

        }


        /// <summary>
        /// Each icon swaps to its pressed image on MouseDown and is repainted at once. There is no
        /// MouseUp for the menu icons, so the normal image returns in the shared MouseLeave
        /// handler.
        /// </summary>
        private void picNucleicAcid_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Image = Q9000.Properties.Resources.NucliAcid_down;
            ((PictureBox)sender).Refresh();
        }

        private void picMicroArray_MouseDown(object sender, MouseEventArgs e)
        {
            picMicroArray.Image = Q9000.Properties.Resources.microArray_down;
            ((PictureBox)sender).Refresh();
        }

        private void picProteinA280_MouseDown(object sender, MouseEventArgs e)
        {
            picProteinA280.Image = Q9000.Properties.Resources.ProteinA280_down;
            ((PictureBox)sender).Refresh();
        }

        private void picLabeledProtein_MouseDown(object sender, MouseEventArgs e)
        {
            picLabeledProtein.Image = Q9000.Properties.Resources.LabeledProtein2_down;
            ((PictureBox)sender).Refresh();
        }

        private void picProteinAssay_MouseDown(object sender, MouseEventArgs e)
        {
            picProteinAssay.Image = Q9000.Properties.Resources.ProteinAssay_down;
            ((PictureBox)sender).Refresh();
        }

        private void picOthers_MouseDown(object sender, MouseEventArgs e)
        {
            picOthers.Image = Q9000.Properties.Resources.others_down;
            ((PictureBox)sender).Refresh();
        }

        private void picUtilities_MouseDown(object sender, MouseEventArgs e)
        {
            picUtilities.Image = Q9000.Properties.Resources.Utilities_down;
            ((PictureBox)sender).Refresh();
        }

        private void picSystemSet_MouseDown(object sender, MouseEventArgs e)
        {
            picSystemSet.Image = Q9000.Properties.Resources.system_down;
            ((PictureBox)sender).Refresh();
        }

        private void picTools_MouseDown(object sender, MouseEventArgs e)
        {
            picTools.Image = Q9000.Properties.Resources.tools_down;
            ((PictureBox)sender).Refresh();
        }

        private void picPowerOff_MouseDown(object sender, MouseEventArgs e)
        {
            picPowerOff.Image = Global.btnImage_Shutdown_active;
            ((PictureBox)sender).Refresh();
        }

        /// <summary>
        /// Puts the enabled image back when the button is released.
        /// </summary>
        private void picPowerOff_MouseUp(object sender, MouseEventArgs e)
        {
            picPowerOff.Image = Global.btnImage_Shutdown_enable;
        }

        /// <summary>
        /// Shutdown from the menu goes through Functions.Shutdown, which receives the splash panel
        /// and label, not through this form's Shutdown.
        /// </summary>
        private void picPowerOff_Click(object sender, EventArgs e)
        {
            Functions.Shutdown(lblMessage_Loading, pnlSplash);
        }


        /// <summary>
        /// Shared MouseLeave for all nine icons; it picks the normal image by control name, and any
        /// other name is ignored.
        /// </summary>
        private void picNucleicAcid_MouseLeave(object sender, EventArgs e)
        {
            PictureBox mySend = (PictureBox)sender;

            switch (mySend.Name)
            {
                case "picNucleicAcid":
                    picNucleicAcid.Image = Q9000.Properties.Resources.NucliAcid;
                    break;
                case "picMicroArray":
                    picMicroArray.Image = Q9000.Properties.Resources.microArray;
                    break;
                case "picProteinA280":
                    picProteinA280.Image = Q9000.Properties.Resources.ProteinA280;
                    break;
                case "picLabeledProtein":
                    picLabeledProtein.Image = Q9000.Properties.Resources.LabeledProtein2;
                    break;
                case "picProteinAssay":
                    picProteinAssay.Image = Q9000.Properties.Resources.ProteinAssay;
                    break;
                case "picOthers":
                    picOthers.Image = Q9000.Properties.Resources.others;
                    break;
                case "picUtilities":
                    picUtilities.Image = Q9000.Properties.Resources.Utilities;
                    break;
                case "picSystemSet":
                    picSystemSet.Image = Q9000.Properties.Resources.system;
                    break;
                case "picTools":
                    picTools.Image = Q9000.Properties.Resources.tools;
                    break;
            }
        }


        /// <summary>
        /// Draws the control's Tag text centred in bold Segoe UI 12; Tag must be non-null. The
        /// height is measured from a fixed sample word so the vertical position does not change
        /// with the Tag's glyphs. For example, a width of 100 and text width 60 give x = 20.
        /// </summary>
        private void picLogin_Paint(object sender, PaintEventArgs e)
        {
            PictureBox mySend = (PictureBox)sender;
            Color myColor = Color.Black;
            Font myFont = new Font("Segoe UI", 12, FontStyle.Bold);
            SolidBrush myBrush = new SolidBrush(Color.Black);

            float x, y;
            SizeF txtSize = e.Graphics.MeasureString(mySend.Tag.ToString(), myFont);

            x = txtSize.Width;
            x = ((PictureBox)sender).Width - x;
            x /= 2;

            y = e.Graphics.MeasureString("Bug", myFont).Height;
            y = (mySend.Height - y) / 2;

            e.Graphics.DrawString(mySend.Tag.ToString(), myFont, myBrush, x, y);
        }


        #endregion

        #region "    方法 : Change user name"

        private void lblCurrentUser_MouseDown(object sender, MouseEventArgs e)
        {
            // Bold text gives press feedback; MouseUp returns the font to regular 10.
            lblCurrentUser.Font = new Font("Segoe UI", 12, FontStyle.Bold);
            lblCurrentUser.Refresh();
        }

        /// <summary>
        /// Release logs the user off. It clears both the active user and the screen-saver user, so
        /// waking the screen saver cannot restore the old user, then opens the logon form.
        /// </summary>
        private void lblCurrentUser_MouseUp(object sender, MouseEventArgs e)
        {
            Functions.LOG("Log Off", Global.currentUID);

            System.Threading.Thread.Sleep(200);
            lblCurrentUser.Font = new Font("Segoe UI", 10, FontStyle.Regular);

            Global.currentUID = string.Empty;
            Global.currentUID_Sleep = string.Empty;
            lblCurrentUser.Text = "Current User :";

            Functions.CreateOrActivateForm("Q9000.Forms.frmLogon");
        }

        #endregion

        /// <summary>
        /// Captures the current time in Global.dateFormat before switching to m_zoneID. It writes
        /// that captured time back after the zone change, then deletes TimeZone.txt so the next
        /// start does not repeat the update.
        /// </summary>
        private void System_Updating()
        {
            string currentTime = DateTime.Now.ToString(Global.dateFormat);

            Functions.LOG("Old timezone", TimeZoneInfo.Local.DisplayName);
            Functions.Set_SystemTimeZone(m_zoneID);
            Functions.LOG("New timezone", TimeZoneInfo.Local.DisplayName);

            Functions.DateTime_Change(currentTime);
            Functions.LOG("New time", currentTime);

            String timeZoneFile = @"D:\" + Application.ProductName + @"\System\TimeZone.txt";
            File.Delete(timeZoneFile);
        }

        /// <summary>
        /// Handles three cases in order: the system-update path, a one-time update search, and the
        /// main load, which runs only while the update panel is hidden.
        /// </summary>
        private void tmrApp_Startup_Tick(object sender, EventArgs e)
        {
            // Update path: the startup timer stops for good and the bar runs at 50 ms per tick.
            // The progress tick finishes the job once the bar is full.
            if (m_isUpdating_System)
            {
                tmrApp_Startup.Enabled = false;
                tmrUpdate_PregrassBar.Interval = 50;
                tmrUpdate_PregrassBar.Enabled = true;
                lblMessage_Loading.Text = "System is updating now,  please wait . . .";
                lblMessage_Loading.Visible = true;
                System_Updating();
                return;
            }

            if (m_isChecking_Update)
            {
                m_isChecking_Update = false;

                //current version.
                Functions.LOG("Current Version : " + Application.ProductVersion);

                //check update from network disk share.
                bool newVersion = false;
                // The share folder is built on the root of archiveDrive; for example an
                // archiveDrive of D:\Data\ gives D:\MyShare\SW Update\.
                string localPath = Path.GetPathRoot(Global.archiveDrive) + @"MyShare\SW Update\";
                string updateApp = localPath + Application.ProductName + ".exe";

                Functions.LOG(@"Looking @ " + localPath);

                if (File.Exists(updateApp))
                {
                    // A new build counts only when CompareVersion returns 1 and UpdateApp.exe sits
                    // in the same folder; without the updater, newVersion goes back to false.
                    newVersion = (Functions.CompareVersion(updateApp) == 1);
                    if (newVersion)
                    {
                        Functions.LOG("Found new version @ " + updateApp);
                        m_marker = localPath + @"UpdateApp.exe";

                        Functions.LOG("Found update tool @ " + m_marker);
                        newVersion = File.Exists(m_marker);
                    }
                }

                //check update from usb drive.
                if (!newVersion)
                {
                    //check usb drive
                    DriveInfo USBdrive = Functions.SearchUSB();

                    if (USBdrive == null)
                    {
                        Functions.LOG("No USB Drive");
                    }
                    else
                    {

                        // Path.Combine of a drive root such as "E:\" gives "E:\SW Update\".
                        localPath = Path.Combine(USBdrive.Name, @"SW Update\");
                        updateApp = localPath + Application.ProductName + ".exe";

                        Functions.LOG(@"Looking @ USB " + localPath);
                        if (File.Exists(updateApp))
                        {
                            newVersion = (Functions.CompareVersion(updateApp) == 1);
                            if (newVersion)
                            {
                                Functions.LOG("Found new version @ " + updateApp);
                                m_marker = localPath + @"UpdateApp.exe";

                                Functions.LOG("Found update tool @ " + m_marker);
                                newVersion = File.Exists(m_marker);
                            }
                        }
                    }
                }

                // The panel is centred on the form. The startup timer is left running, so later
                // ticks fall through doing nothing until Cancel or Update hides or replaces the
                // flow.
                if (newVersion)
                {
                    pnlUpdate.Location = new Point((this.Width - pnlUpdate.Width) / 2, (this.Height - pnlUpdate.Height) / 2);
                    pnlUpdate.BringToFront();
                    pnlUpdate.Visible = true;
                    lblMessage_Loading.Visible = false;
                }
                else
                {
                    Functions.LOG("Software is up today.");
                }
            }

            if (!pnlUpdate.Visible)
            {
                // Stopping the timer first makes the main load run exactly once.
                tmrApp_Startup.Enabled = false;

                Global.curveNameList = new List<string>();

                tmrUpdate_PregrassBar.Enabled = true;
                lblMessage_Loading.Visible = true;

                Global.controlParameter.FirmwareVersion = string.Empty;

                // Simulation mode skips the serial link. A failed link stops the bar and reports
                // 9001, which is fatal because no deferred error has been raised yet.
                if (!Global.inSimulationMode && !ComPort_Communication())
                {
                    Global.errCode = 9001;
                    tmrUpdate_PregrassBar.Enabled = false;
                    Error_Handler(Global.errCode);
                }

               

                Global.isWiFi_AutoConnect = true;
                Functions.Wifi_Connecting(false);

                // Initialization runs on the UI thread before the workers start, so the scan and
                // config writes see the coefficients, buffers and settings it loads.
                System_Initialization();



                if (Global.isEngineerMode)
                {
                    mbln_isConfigCompleted = true;
                }
                else
                {
                    // A config write is needed only outside engineer mode and only when
                    // Global.newConfigData is set; the flag stays false until that worker
                    // completes.
                    mbln_isConfigCompleted = !Global.newConfigData;
                    if (Global.newConfigData)
                    {
                        bgwConfigData.RunWorkerAsync();
                    }
                }

                bgwDataScan.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Ticks every 2000 ms, as set in the designer. Nothing happens when the sleep time is 0,
        /// during heating or kinetics, or while the screen saver is already showing.
        /// </summary>
        private void tmrScreenSaver_Tick(object sender, EventArgs e)
        {
            Int64 inTick = Functions.getIdleTick();    // get mouse idle time in millisecondes

            if ((Global.UserConfig.SleepTimeMinutes == 0) || Global.isHeatingNow || Global.isKineticsInProcessing) { return; }
            if (Global.screenSaverOn) { return; }

            // The limit is in milliseconds: 30 minutes gives 30 × 60 × 1000 = 1,800,000. The user
            // is moved to currentUID_Sleep so the active user is empty while the screen saver
            // shows.
            if (inTick > (Global.UserConfig.SleepTimeMinutes * 60 * 1000))
            {
                // The timer is paused while the form opens and restarted afterwards; screenSaverOn
                // keeps it from opening again.
                tmrScreenSaver.Enabled = false;
                Global.currentUID_Sleep = Global.currentUID;
                Global.currentUID = string.Empty;

                Global.screenSaverOn = true;
                Functions.CreateOrActivateForm("Q9000.Forms.frmScreenSaver");
                tmrScreenSaver.Enabled = true;
            }
        }

        /// <summary>
        /// Each tick grows and redraws the splash bar, finishes the system-update path, checks the
        /// model and USB configuration, and completes loading once both workers are done and the
        /// bar is full.
        /// </summary>
        private void tmrUpdate_PregrassBar_Tick(object sender, EventArgs e)
        {
            const int GRAD_COLOR1_RED = 58;
            const int GRAD_COLOR1_GREEN = 96;
            const int GRAD_COLOR1_BLUE = 151;
            const int GRAD_COLOR2_RED = 181;
            const int GRAD_COLOR2_GREEN = 237;
            const int GRAD_COLOR2_BLUE = 254;



            m_dblLastCompletionFraction += m_dblPBIncrementPerTimerInterval;

            // The bar width is the panel width times the fraction; for example, after 10 ticks 540
            // × 0.15 gives 81 px.
            int progressBarWidth = (int)Math.Floor((pnlStatus.ClientRectangle.Width * m_dblLastCompletionFraction));
            int progressBarHeight = pnlStatus.ClientRectangle.Height;
            int x = pnlStatus.ClientRectangle.X;
            int y = pnlStatus.ClientRectangle.Y;
            int secondsRemaining = 0;

            if (progressBarWidth > 0 && progressBarHeight > 0)
            {
                m_rProgress = new Rectangle(x, y, progressBarWidth, progressBarHeight);
                if (!pnlStatus.IsDisposed)
                {
                    // The gradient is drawn straight onto the panel's Graphics each tick, from the
                    // left edge to the current width.
                    Graphics g = pnlStatus.CreateGraphics();
                    LinearGradientBrush fillBrush = null;
                    fillBrush = new LinearGradientBrush(m_rProgress, Color.FromArgb(GRAD_COLOR1_RED, GRAD_COLOR1_GREEN, GRAD_COLOR1_BLUE), Color.FromArgb(GRAD_COLOR2_RED, GRAD_COLOR2_GREEN, GRAD_COLOR2_BLUE), LinearGradientMode.Horizontal);
                    g.FillRectangle(fillBrush, m_rProgress);

                    g.Dispose();
                }

                // The formula counts ticks left at 50 ms each and adds one second. For example, a
                // fraction of 0.4 gives 0.6 / 0.015 = 40 ticks, 2000 ms, so 2 + 1 = 3 seconds.
                secondsRemaining = (int)(50 * ((1.0 - m_dblLastCompletionFraction) / m_dblPBIncrementPerTimerInterval)) / 1000 + 1;
                m_sTimeRemaining = secondsRemaining == 1 ? string.Format("1 second remaining") : string.Format("{0} seconds remaining", secondsRemaining);

            }


            // On the system-update path a full bar stops the timer, deletes TimeZone.txt, shows
            // the done message for 3 seconds and switches the EWF back on.
            if (m_isUpdating_System)
            {
                if (progressBarWidth >= pnlStatus.ClientRectangle.Width)
                {
                    if (progressBarWidth >= pnlStatus.ClientRectangle.Width)
                    {
                        tmrUpdate_PregrassBar.Enabled = false;
                        string timeZoneFile = @"D:\" + Application.ProductName + @"\System\TimeZone.txt";
                        File.Delete(timeZoneFile);

                        lblMessage_Loading.Text = "System updating is completed.";
                        lblMessage_Loading.Refresh();

                        System.Threading.Thread.Sleep(3000);
                        Functions.Enable_EWF(true);
                    }
                }
            }

            string emsgTitle = "2016";
            // A model or USB mismatch stops loading and shuts down outside engineer mode. The
            // title is chosen with USB info first, then model name, then model number. Engineer
            // mode is handled after loading.
            if (Global.wrongModelName || Global.wrongModelNumber || Global.wrongUSBinfo)
            {
                if (!Global.isEngineerMode)
                {
                    tmrUpdate_PregrassBar.Enabled = false;

                    if (Global.wrongUSBinfo) { emsgTitle = "Error Code: 2016"; }
                    else if (Global.wrongModelName) { emsgTitle = "Error Code: 2017"; }
                    else if (Global.wrongModelNumber) { emsgTitle = "Error Code: 2018"; }

                    string emsgText = "This instrument does not config properly.  ";
                    emsgText += "System will be turned off. " + "\r\r";
                    emsgText += "Please contact your service representative for assistance.";

                    frmMessageBox.ShowDlg(emsgText, emsgTitle, MsgBoxBtns.OK, MsgBoxIcon.Error);
                    Shutdown();
                }
            }

            // Set by the engineer key combination during the splash; the process ends on the first
            // tick after it.
            if (m_allowStopLoading)
            {
                Functions.LOG("Process", "Killed");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }

            // Needs both worker flags and a full bar. If the workers are slower than the bar, the
            // first tick after both flags are set completes loading.
            if ((mbln_isScanCompleted && mbln_isConfigCompleted))
            {
                if (progressBarWidth >= pnlStatus.ClientRectangle.Width)
                {
                    tmrUpdate_PregrassBar.Enabled = false;
                    System.Threading.Thread.Sleep(1000);

                    // Replays the deferred codes. Because m_errorRaised is already true,
                    // Error_Handler shows each one without shutting down.
                    if (m_errorRaised)
                    {
                        for (int i = 0; i < myError.Count; i++)
                        {
                            Error_Handler(myError[i]);
                        }
                    }

                    if (!Global.isWithoutMotor)
                    {
                        string dlgMsg = string.Empty;

                        // Asks the motor controller to report its initialization; the 200 ms pause
                        // gives time for a reply before Status is checked.
                        Global.COMM.WriteData("{INITIALIZED}");
                        System.Threading.Thread.Sleep(200);

                        dlgMsg = "Failed on motor initializtion.";
                        dlgMsg += "\n\n";
                        dlgMsg += "Make sure the arm is NOT opened, close this dialog, system will redo the initializing.";

                        // On "FAILED" the user is told to close the arm, re-initialization is
                        // requested, and messages are pumped while Status contains "busy". A
                        // second "FAILED" ends with a dialog and Shutdown.
                        if (Global.COMM.Status.Contains("FAILED") && !Global.isWithoutMotor)
                        {
                            Functions.LOG("Error Code: 9003", "Initialization Error! " + dlgMsg);
                            frmMessageBox.ShowDlg(dlgMsg, "Error Code: 9003", MsgBoxBtns.OK, MsgBoxIcon.Information);
                            lblMessage_Loading.Text = "Reintializing . . .";
                            Global.COMM.WriteData("{REINITIAL}");
                            while (Global.COMM.Status.Contains("busy"))
                            {
                                Application.DoEvents();
                            }
                            
                            dlgMsg = "Initializing is failed again.";
                            dlgMsg += "\n\n";
                            dlgMsg += "Please contact your srevice representative,";

                            if (Global.COMM.Status.Contains("FAILED"))
                            {
                                frmMessageBox.ShowDlg(dlgMsg, "Initialization Error !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                                Shutdown();
                            }
                        }

                        // After initialization the arm is moved to GOTO_05 when the auto path mode
                        // equals AUTO_05_025, and to GOTO_025 otherwise.
                        if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                        {
                            Functions.MoveTo(Global.GOTO_05, true, this);
                        }
                        else
                        {
                            Functions.MoveTo(Global.GOTO_025, true, this);
                        }
                    }

                    pnlSplash.Visible = false;
                    pnlPageOne.Visible = true;
                    pnlPageOne.BringToFront();

                    // Normal mode hands over to the logon form. Engineer mode logs on as
                    // "Engineer" with its own archive folder, and a config mismatch opens
                    // frmConfiguration instead of shutting down.
                    if (!Global.isEngineerMode)
                    {
                        Functions.CreateOrActivateForm("Q9000.Forms.frmLogon");
                    }
                    else
                    {
                        Global.currentUID = "Engineer";
                        Functions.LOG("Log On", Global.currentUID);

                        Global.archiveLocation = Global.archiveDrive + "Users\\" + Global.currentUID + "\\";

                        lblCurrentUser.Text = "Current User :  " + Global.currentUID;
                        lblCurrentUser.Enabled = true;

                        if (Global.wrongModelName || Global.wrongModelNumber || Global.wrongUSBinfo)
                        {
                            string emsgText = "This instrument does not config properly.";
                            if (Global.wrongUSBinfo) { emsgTitle = "Error Code: 2016"; }
                            else if (Global.wrongModelName)
                            {
                                emsgTitle = "Error Code: 2017";
                                emsgText = "The model name does not compatible with the current system.";
                            }
                            else if (Global.wrongModelNumber)
                            {
                                emsgTitle = "Error Code: 2018";
                                emsgText = "The model number is wrong.";
                            }

                            tmrUpdate_PregrassBar.Enabled = false;
                            frmMessageBox.ShowDlg(emsgText, emsgTitle, MsgBoxBtns.OK, MsgBoxIcon.Error);
                            Global.formTitle = "Configuration";
                            Functions.CreateOrActivateForm("Q9000.Forms.frmConfiguration");
                        }
                    }

                    // The idle watcher starts only after loading, so the screen saver cannot cover
                    // the splash.
                    tmrScreenSaver.Enabled = true;
                }

            }

            // Catches codes set in Global.errCode that have not been handled yet. For example,
            // when the scan sets 8001, Error_Handler sets m_errorRaised, restarts this timer and
            // returns with no dialog; the replay loop then shows the code once loading completes.
            if (Global.errCode > 0 && !m_errorRaised)
            {
                tmrUpdate_PregrassBar.Enabled = false;
                Error_Handler(Global.errCode);
            }
        }

        /// <summary>
        /// Builds the message for a code and shows it. Codes 1002 and 8001 are deferred the first
        /// time: the method marks an error raised, keeps the progress timer running and returns.
        /// Any other code shown while no error is raised ends the app.
        /// </summary>
        private void Error_Handler(int code)
        {
            string caption = "Error Code: " + code.ToString();
            string msg = string.Empty;

            switch (code)
            {
                case 1001:
                    msg += "Missing files.";
                    break;

                case 1002:
                    msg += "The export table data function (export as PDF file)" +
                           " will be disabled . " + "\r\r";
                    msg += "You could re-install application (in About window)" +
                           " to solve this issue .";

                    // The first arrival only sets the flag and returns. When the flag is already
                    // set, execution breaks out to show the dialog, which is how the replay loop
                    // displays it.
                    if (m_errorRaised) { break; }
                    m_errorRaised = true;
                    tmrUpdate_PregrassBar.Enabled = true;
                    return;

                case 2001:
                    msg += "Failed to create directory.";
                    break;

                case 8001:
                    msg += "Light intensity is too low. " + "\r\r";
                    msg += "Clean the measurement surfaces and Close the arm. \r\n";
                    msg += "If the error persists, refer to menu \"Error Code 8001\".";

                    if (m_errorRaised) { break; }
                    m_errorRaised = true;
                    tmrUpdate_PregrassBar.Enabled = true;
                    return;

                case 9001:
                    msg += "Failed on serial port comunication.";
                    break;
            }

            Functions.LOG(caption, msg);
            frmMessageBox.ShowDlg(msg, caption, MsgBoxBtns.OK, MsgBoxIcon.Error);
            // Shutdown happens only when no deferred error has been raised; simulation mode kills
            // the process instead of powering off.
            if (!m_errorRaised)
            {
                Functions.LOG("Process", "Killed");
                Functions.LOG(DateTime.Now, "End");
                if (Global.inSimulationMode)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {
                    Shutdown();
                }
            }
        }

        /// <summary>
        /// Active only in engineer mode, where keyData is compared with one fixed flag combination
        /// during the splash and another afterwards. The splash combination only requests a stop at
        /// the next tick, while the later one kills the process at once. Every key still goes to
        /// the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Global.isEngineerMode)
            {
                if (pnlSplash.Visible)
                {
                    if (keyData == (Keys.LButton | Keys.RButton | Keys.Space | Keys.Control | Keys.Alt))
                    {
                        m_allowStopLoading = true;
                    }
                }
                else
                {
                    if (keyData == (Keys.ShiftKey | Keys.Space | Keys.Control | Keys.Alt))
                    {
                        Functions.LOG("Process", "Killed by Engineer");
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs on a worker thread. It writes config values into fixed positions of
        /// Global.memoryUSB and pushes the whole array to spectrometer 0 through
        /// setIrradianceCalibrationFactors, then logs what was written.
        /// </summary>
        private void bgwConfigData_DoWork(object sender, DoWorkEventArgs e)
        {
            string msg = "Update config data";

            Global.controlParameter.ControlVersion = 608;
            Global.memoryUSB[0] = Convert.ToDouble(Global.controlParameter.ControlVersion);
            msg += "\n\r Control Version : " + Global.controlParameter.ControlVersion.ToString();


            // The model number fills positions 21–30, one character code each. It is padded with
            // spaces to 10, and a longer string only contributes its first 10 characters. For
            // example, "AB12" is followed by six spaces stored as 32.
            char[] ch = (Global.strModelNumber.PadRight(10, ' ')).ToCharArray();
            for (int ii = 0; ii < 10; ii++)
            {
                Global.memoryUSB[ii + 21] = Convert.ToDouble(Convert.ToInt32(ch[ii]));
            }
            msg += "\n\r Model Number : " + Global.strModelNumber;

            Global.memoryUSB[66] = Convert.ToDouble(Global.controlParameter.autoPathModeType);
            msg += "\n\r AutoPathMode Type : " + Global.controlParameter.autoPathModeType.ToString();

            Global.memoryUSB[67] = Convert.ToDouble(Global.sngFixedOpticPath);
            msg += "\n\r Fixed Optic Path (mm) : " + Global.sngFixedOpticPath.ToString();

            // Position 68 stores the character code of 'T', which the log reports as the .txt
            // export type.
            Global.memoryUSB[68] = Convert.ToDouble(Convert.ToInt32('T'));
            msg += "\n\r DataExpoetFileType : .txt";

            Global.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).setIrradianceCalibrationFactors(Global.memoryUSB);

            Functions.LOG("Config", msg);
        }

        /// <summary>
        /// Releases the config wait in the progress tick; if this worker never runs, the flag was
        /// already set when the scan started.
        /// </summary>
        private void bgwConfigData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mbln_isConfigCompleted = true;
        }

        #region "   Designer"

        /// <summary>
        /// Disposing the container stops and releases the three timers along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. Every menu icon gets the shared Click and MouseLeave
        /// handlers and its own MouseDown. The startup and progress timers keep the default 100 ms
        /// interval unless code changes it, and the form is fixed at 800x480 with no border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblVersion = new System.Windows.Forms.Label();
            this.bgwDataScan = new System.ComponentModel.BackgroundWorker();
            this.tmrUpdate_PregrassBar = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlUpdate = new System.Windows.Forms.Panel();
            this.pnlUpdate2 = new System.Windows.Forms.Panel();
            this.btnSW_Update = new System.Windows.Forms.Button();
            this.btnSW_Cancel = new System.Windows.Forms.Button();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.pnlSplash = new System.Windows.Forms.Panel();
            this.lblTestOnly_Slpash = new System.Windows.Forms.Label();
            this.lblMessage_Loading = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.tmrApp_Startup = new System.Windows.Forms.Timer(this.components);
            this.tmrScreenSaver = new System.Windows.Forms.Timer(this.components);
            this.pnlPageOne = new System.Windows.Forms.Panel();
            this.lblTestOnly = new System.Windows.Forms.Label();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.pnlMainMenu = new System.Windows.Forms.Panel();
            this.picNucleicAcid = new System.Windows.Forms.PictureBox();
            this.lblTools = new System.Windows.Forms.Label();
            this.picMicroArray = new System.Windows.Forms.PictureBox();
            this.lblSystemset = new System.Windows.Forms.Label();
            this.picProteinA280 = new System.Windows.Forms.PictureBox();
            this.lblUtilities = new System.Windows.Forms.Label();
            this.picLabeledProtein = new System.Windows.Forms.PictureBox();
            this.lblOthers = new System.Windows.Forms.Label();
            this.picProteinAssay = new System.Windows.Forms.PictureBox();
            this.lblProteinAssay = new System.Windows.Forms.Label();
            this.picOthers = new System.Windows.Forms.PictureBox();
            this.lblLabeledProtein = new System.Windows.Forms.Label();
            this.picUtilities = new System.Windows.Forms.PictureBox();
            this.lblProteinA280 = new System.Windows.Forms.Label();
            this.picSystemSet = new System.Windows.Forms.PictureBox();
            this.lblMicroArray = new System.Windows.Forms.Label();
            this.picTools = new System.Windows.Forms.PictureBox();
            this.lblNucleicAcid = new System.Windows.Forms.Label();
            this.picPowerOff = new System.Windows.Forms.PictureBox();
            this.bgwConfigData = new System.ComponentModel.BackgroundWorker();
            this.pnlMain.SuspendLayout();
            this.pnlUpdate.SuspendLayout();
            this.pnlUpdate2.SuspendLayout();
            this.pnlSplash.SuspendLayout();
            this.pnlPageOne.SuspendLayout();
            this.pnlMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNucleicAcid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMicroArray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProteinA280)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLabeledProtein)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProteinAssay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUtilities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerOff)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblVersion.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersion.Location = new System.Drawing.Point(5, 445);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(46, 15);
            this.lblVersion.TabIndex = 190;
            this.lblVersion.Text = "V1.0.2A";
            // 
            // bgwDataScan
            // 
            this.bgwDataScan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDataScan_DoWork);
            this.bgwDataScan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDataScan_RunWorkerCompleted);
            // 
            // tmrUpdate_PregrassBar
            // 
            this.tmrUpdate_PregrassBar.Tick += new System.EventHandler(this.tmrUpdate_PregrassBar_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMain.Controls.Add(this.pnlUpdate);
            this.pnlMain.Controls.Add(this.pnlSplash);
            this.pnlMain.Controls.Add(this.lblVersion);
            this.pnlMain.Location = new System.Drawing.Point(5, 5);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(790, 470);
            this.pnlMain.TabIndex = 195;
            // 
            // pnlUpdate
            // 
            this.pnlUpdate.BackColor = System.Drawing.SystemColors.Highlight;
            this.pnlUpdate.Controls.Add(this.pnlUpdate2);
            this.pnlUpdate.Location = new System.Drawing.Point(146, 224);
            this.pnlUpdate.Name = "pnlUpdate";
            this.pnlUpdate.Size = new System.Drawing.Size(500, 200);
            this.pnlUpdate.TabIndex = 196;
            this.pnlUpdate.Visible = false;
            // 
            // pnlUpdate2
            // 
            this.pnlUpdate2.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlUpdate2.Controls.Add(this.btnSW_Update);
            this.pnlUpdate2.Controls.Add(this.btnSW_Cancel);
            this.pnlUpdate2.Controls.Add(this.lblMessage2);
            this.pnlUpdate2.Controls.Add(this.lblMessage1);
            this.pnlUpdate2.Location = new System.Drawing.Point(5, 5);
            this.pnlUpdate2.Name = "pnlUpdate2";
            this.pnlUpdate2.Size = new System.Drawing.Size(490, 190);
            this.pnlUpdate2.TabIndex = 1;
            // 
            // btnSW_Update
            // 
            this.btnSW_Update.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnSW_Update.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSW_Update.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSW_Update.Location = new System.Drawing.Point(251, 123);
            this.btnSW_Update.Margin = new System.Windows.Forms.Padding(1);
            this.btnSW_Update.Name = "btnSW_Update";
            this.btnSW_Update.Size = new System.Drawing.Size(100, 45);
            this.btnSW_Update.TabIndex = 167;
            this.btnSW_Update.Text = "Update";
            this.btnSW_Update.UseVisualStyleBackColor = false;
            this.btnSW_Update.Click += new System.EventHandler(this.btnSW_Update_Click);
            // 
            // btnSW_Cancel
            // 
            this.btnSW_Cancel.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnSW_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSW_Cancel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSW_Cancel.Location = new System.Drawing.Point(136, 123);
            this.btnSW_Cancel.Margin = new System.Windows.Forms.Padding(1);
            this.btnSW_Cancel.Name = "btnSW_Cancel";
            this.btnSW_Cancel.Size = new System.Drawing.Size(100, 45);
            this.btnSW_Cancel.TabIndex = 166;
            this.btnSW_Cancel.Text = "Cancel";
            this.btnSW_Cancel.UseVisualStyleBackColor = false;
            this.btnSW_Cancel.Click += new System.EventHandler(this.btnSW_Cancel_Click);
            // 
            // lblMessage2
            // 
            this.lblMessage2.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblMessage2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblMessage2.Location = new System.Drawing.Point(5, 80);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(480, 25);
            this.lblMessage2.TabIndex = 1;
            this.lblMessage2.Text = "Would you like update now ?";
            this.lblMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage1
            // 
            this.lblMessage1.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblMessage1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblMessage1.Location = new System.Drawing.Point(5, 40);
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.Size = new System.Drawing.Size(480, 25);
            this.lblMessage1.TabIndex = 0;
            this.lblMessage1.Text = "A new version is available for update.";
            this.lblMessage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSplash
            // 
            this.pnlSplash.BackgroundImage = Q9000.Properties.Resources.background_main;
            this.pnlSplash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSplash.Controls.Add(this.lblTestOnly_Slpash);
            this.pnlSplash.Controls.Add(this.lblMessage_Loading);
            this.pnlSplash.Controls.Add(this.pnlStatus);
            this.pnlSplash.Location = new System.Drawing.Point(20, 20);
            this.pnlSplash.Name = "pnlSplash";
            this.pnlSplash.Size = new System.Drawing.Size(700, 400);
            this.pnlSplash.TabIndex = 197;
            // 
            // lblTestOnly_Slpash
            // 
            this.lblTestOnly_Slpash.AutoSize = true;
            this.lblTestOnly_Slpash.BackColor = System.Drawing.Color.Maroon;
            this.lblTestOnly_Slpash.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblTestOnly_Slpash.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTestOnly_Slpash.Location = new System.Drawing.Point(215, 35);
            this.lblTestOnly_Slpash.Name = "lblTestOnly_Slpash";
            this.lblTestOnly_Slpash.Size = new System.Drawing.Size(292, 37);
            this.lblTestOnly_Slpash.TabIndex = 190;
            this.lblTestOnly_Slpash.Text = "For Internal Test Only";
            this.lblTestOnly_Slpash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMessage_Loading
            // 
            this.lblMessage_Loading.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage_Loading.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblMessage_Loading.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblMessage_Loading.Location = new System.Drawing.Point(100, 383);
            this.lblMessage_Loading.Name = "lblMessage_Loading";
            this.lblMessage_Loading.Size = new System.Drawing.Size(600, 25);
            this.lblMessage_Loading.TabIndex = 4;
            this.lblMessage_Loading.Text = "Loading, please wait . . .";
            this.lblMessage_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Location = new System.Drawing.Point(130, 354);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(540, 19);
            this.pnlStatus.TabIndex = 2;
            // 
            // tmrApp_Startup
            // 
            this.tmrApp_Startup.Tick += new System.EventHandler(this.tmrApp_Startup_Tick);
            // 
            // tmrScreenSaver
            // 
            this.tmrScreenSaver.Interval = 2000;
            this.tmrScreenSaver.Tick += new System.EventHandler(this.tmrScreenSaver_Tick);
            // 
            // pnlPageOne
            // 
            this.pnlPageOne.BackgroundImage = Q9000.Properties.Resources.bg800;
            this.pnlPageOne.Controls.Add(this.lblTestOnly);
            this.pnlPageOne.Controls.Add(this.lblCurrentUser);
            this.pnlPageOne.Controls.Add(this.pnlMainMenu);
            this.pnlPageOne.Controls.Add(this.picPowerOff);
            this.pnlPageOne.Location = new System.Drawing.Point(0, 0);
            this.pnlPageOne.MaximumSize = new System.Drawing.Size(800, 480);
            this.pnlPageOne.MinimumSize = new System.Drawing.Size(800, 480);
            this.pnlPageOne.Name = "pnlPageOne";
            this.pnlPageOne.Size = new System.Drawing.Size(800, 480);
            this.pnlPageOne.TabIndex = 198;
            this.pnlPageOne.Visible = false;
            // 
            // lblTestOnly
            // 
            this.lblTestOnly.AutoSize = true;
            this.lblTestOnly.BackColor = System.Drawing.Color.Maroon;
            this.lblTestOnly.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblTestOnly.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTestOnly.Location = new System.Drawing.Point(260, 380);
            this.lblTestOnly.Name = "lblTestOnly";
            this.lblTestOnly.Size = new System.Drawing.Size(292, 37);
            this.lblTestOnly.TabIndex = 189;
            this.lblTestOnly.Text = "For Internal Test Only";
            this.lblTestOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.AutoSize = true;
            this.lblCurrentUser.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentUser.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCurrentUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurrentUser.Location = new System.Drawing.Point(18, 444);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(141, 19);
            this.lblCurrentUser.TabIndex = 188;
            this.lblCurrentUser.Text = "Current User :  admin";
            this.lblCurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrentUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCurrentUser_MouseDown);
            this.lblCurrentUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblCurrentUser_MouseUp);
            // 
            // pnlMainMenu
            // 
            this.pnlMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainMenu.Controls.Add(this.picNucleicAcid);
            this.pnlMainMenu.Controls.Add(this.lblTools);
            this.pnlMainMenu.Controls.Add(this.picMicroArray);
            this.pnlMainMenu.Controls.Add(this.lblSystemset);
            this.pnlMainMenu.Controls.Add(this.picProteinA280);
            this.pnlMainMenu.Controls.Add(this.lblUtilities);
            this.pnlMainMenu.Controls.Add(this.picLabeledProtein);
            this.pnlMainMenu.Controls.Add(this.lblOthers);
            this.pnlMainMenu.Controls.Add(this.picProteinAssay);
            this.pnlMainMenu.Controls.Add(this.lblProteinAssay);
            this.pnlMainMenu.Controls.Add(this.picOthers);
            this.pnlMainMenu.Controls.Add(this.lblLabeledProtein);
            this.pnlMainMenu.Controls.Add(this.picUtilities);
            this.pnlMainMenu.Controls.Add(this.lblProteinA280);
            this.pnlMainMenu.Controls.Add(this.picSystemSet);
            this.pnlMainMenu.Controls.Add(this.lblMicroArray);
            this.pnlMainMenu.Controls.Add(this.picTools);
            this.pnlMainMenu.Controls.Add(this.lblNucleicAcid);
            this.pnlMainMenu.Location = new System.Drawing.Point(60, 70);
            this.pnlMainMenu.Name = "pnlMainMenu";
            this.pnlMainMenu.Size = new System.Drawing.Size(680, 273);
            this.pnlMainMenu.TabIndex = 20;
            // 
            // picNucleicAcid
            // 
            this.picNucleicAcid.BackColor = System.Drawing.Color.Transparent;
            this.picNucleicAcid.Image = Q9000.Properties.Resources.NucliAcid;
            this.picNucleicAcid.Location = new System.Drawing.Point(38, 18);
            this.picNucleicAcid.Name = "picNucleicAcid";
            this.picNucleicAcid.Size = new System.Drawing.Size(64, 64);
            this.picNucleicAcid.TabIndex = 0;
            this.picNucleicAcid.TabStop = false;
            this.picNucleicAcid.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picNucleicAcid.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picNucleicAcid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNucleicAcid_MouseDown);
            // 
            // lblTools
            // 
            this.lblTools.AutoSize = true;
            this.lblTools.BackColor = System.Drawing.Color.Transparent;
            this.lblTools.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTools.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTools.Location = new System.Drawing.Point(522, 238);
            this.lblTools.Name = "lblTools";
            this.lblTools.Size = new System.Drawing.Size(45, 20);
            this.lblTools.TabIndex = 17;
            this.lblTools.Text = "Tools";
            // 
            // picMicroArray
            // 
            this.picMicroArray.BackColor = System.Drawing.Color.Transparent;
            this.picMicroArray.Image = Q9000.Properties.Resources.microArray;
            this.picMicroArray.Location = new System.Drawing.Point(173, 18);
            this.picMicroArray.Name = "picMicroArray";
            this.picMicroArray.Size = new System.Drawing.Size(64, 64);
            this.picMicroArray.TabIndex = 1;
            this.picMicroArray.TabStop = false;
            this.picMicroArray.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picMicroArray.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picMicroArray.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMicroArray_MouseDown);
            // 
            // lblSystemset
            // 
            this.lblSystemset.AutoSize = true;
            this.lblSystemset.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemset.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblSystemset.Location = new System.Drawing.Point(379, 238);
            this.lblSystemset.Name = "lblSystemset";
            this.lblSystemset.Size = new System.Drawing.Size(56, 20);
            this.lblSystemset.TabIndex = 16;
            this.lblSystemset.Text = "System";
            // 
            // picProteinA280
            // 
            this.picProteinA280.BackColor = System.Drawing.Color.Transparent;
            this.picProteinA280.Image = Q9000.Properties.Resources.ProteinA280;
            this.picProteinA280.Location = new System.Drawing.Point(308, 18);
            this.picProteinA280.Name = "picProteinA280";
            this.picProteinA280.Size = new System.Drawing.Size(64, 64);
            this.picProteinA280.TabIndex = 2;
            this.picProteinA280.TabStop = false;
            this.picProteinA280.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picProteinA280.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picProteinA280.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picProteinA280_MouseDown);
            // 
            // lblUtilities
            // 
            this.lblUtilities.AutoSize = true;
            this.lblUtilities.BackColor = System.Drawing.Color.Transparent;
            this.lblUtilities.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUtilities.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblUtilities.Location = new System.Drawing.Point(246, 238);
            this.lblUtilities.Name = "lblUtilities";
            this.lblUtilities.Size = new System.Drawing.Size(59, 20);
            this.lblUtilities.TabIndex = 15;
            this.lblUtilities.Text = "Utilities";
            // 
            // picLabeledProtein
            // 
            this.picLabeledProtein.BackColor = System.Drawing.Color.Transparent;
            this.picLabeledProtein.Image = Q9000.Properties.Resources.LabeledProtein2;
            this.picLabeledProtein.Location = new System.Drawing.Point(443, 18);
            this.picLabeledProtein.Name = "picLabeledProtein";
            this.picLabeledProtein.Size = new System.Drawing.Size(64, 64);
            this.picLabeledProtein.TabIndex = 3;
            this.picLabeledProtein.TabStop = false;
            this.picLabeledProtein.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picLabeledProtein.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picLabeledProtein.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLabeledProtein_MouseDown);
            // 
            // lblOthers
            // 
            this.lblOthers.AutoSize = true;
            this.lblOthers.BackColor = System.Drawing.Color.Transparent;
            this.lblOthers.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthers.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblOthers.Location = new System.Drawing.Point(112, 238);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(52, 20);
            this.lblOthers.TabIndex = 14;
            this.lblOthers.Text = "Others";
            // 
            // picProteinAssay
            // 
            this.picProteinAssay.BackColor = System.Drawing.Color.Transparent;
            this.picProteinAssay.BackgroundImage = Q9000.Properties.Resources.ProteinAssay;
            this.picProteinAssay.Image = Q9000.Properties.Resources.ProteinAssay;
            this.picProteinAssay.Location = new System.Drawing.Point(578, 18);
            this.picProteinAssay.Name = "picProteinAssay";
            this.picProteinAssay.Size = new System.Drawing.Size(64, 64);
            this.picProteinAssay.TabIndex = 4;
            this.picProteinAssay.TabStop = false;
            this.picProteinAssay.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picProteinAssay.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picProteinAssay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picProteinAssay_MouseDown);
            // 
            // lblProteinAssay
            // 
            this.lblProteinAssay.AutoSize = true;
            this.lblProteinAssay.BackColor = System.Drawing.Color.Transparent;
            this.lblProteinAssay.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProteinAssay.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProteinAssay.Location = new System.Drawing.Point(562, 89);
            this.lblProteinAssay.Name = "lblProteinAssay";
            this.lblProteinAssay.Size = new System.Drawing.Size(97, 20);
            this.lblProteinAssay.TabIndex = 13;
            this.lblProteinAssay.Text = "Protein Assay";
            // 
            // picOthers
            // 
            this.picOthers.BackColor = System.Drawing.Color.Transparent;
            this.picOthers.BackgroundImage = Q9000.Properties.Resources.other;
            this.picOthers.Image = Q9000.Properties.Resources.others;
            this.picOthers.Location = new System.Drawing.Point(106, 167);
            this.picOthers.Name = "picOthers";
            this.picOthers.Size = new System.Drawing.Size(64, 64);
            this.picOthers.TabIndex = 5;
            this.picOthers.TabStop = false;
            this.picOthers.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picOthers.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picOthers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOthers_MouseDown);
            // 
            // lblLabeledProtein
            // 
            this.lblLabeledProtein.AutoSize = true;
            this.lblLabeledProtein.BackColor = System.Drawing.Color.Transparent;
            this.lblLabeledProtein.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabeledProtein.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLabeledProtein.Location = new System.Drawing.Point(421, 89);
            this.lblLabeledProtein.Name = "lblLabeledProtein";
            this.lblLabeledProtein.Size = new System.Drawing.Size(113, 20);
            this.lblLabeledProtein.TabIndex = 12;
            this.lblLabeledProtein.Text = "Labeled Protein";
            // 
            // picUtilities
            // 
            this.picUtilities.BackColor = System.Drawing.Color.Transparent;
            this.picUtilities.Image = Q9000.Properties.Resources.Utilities;
            this.picUtilities.Location = new System.Drawing.Point(241, 167);
            this.picUtilities.Name = "picUtilities";
            this.picUtilities.Size = new System.Drawing.Size(64, 64);
            this.picUtilities.TabIndex = 6;
            this.picUtilities.TabStop = false;
            this.picUtilities.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picUtilities.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picUtilities.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picUtilities_MouseDown);
            // 
            // lblProteinA280
            // 
            this.lblProteinA280.AutoSize = true;
            this.lblProteinA280.BackColor = System.Drawing.Color.Transparent;
            this.lblProteinA280.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProteinA280.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProteinA280.Location = new System.Drawing.Point(295, 88);
            this.lblProteinA280.Name = "lblProteinA280";
            this.lblProteinA280.Size = new System.Drawing.Size(94, 20);
            this.lblProteinA280.TabIndex = 11;
            this.lblProteinA280.Text = "Protein A280";
            // 
            // picSystemSet
            // 
            this.picSystemSet.BackColor = System.Drawing.Color.Transparent;
            this.picSystemSet.Image = Q9000.Properties.Resources.system;
            this.picSystemSet.Location = new System.Drawing.Point(376, 167);
            this.picSystemSet.Name = "picSystemSet";
            this.picSystemSet.Size = new System.Drawing.Size(64, 64);
            this.picSystemSet.TabIndex = 7;
            this.picSystemSet.TabStop = false;
            this.picSystemSet.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picSystemSet.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picSystemSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSystemSet_MouseDown);
            // 
            // lblMicroArray
            // 
            this.lblMicroArray.AutoSize = true;
            this.lblMicroArray.BackColor = System.Drawing.Color.Transparent;
            this.lblMicroArray.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMicroArray.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblMicroArray.Location = new System.Drawing.Point(165, 88);
            this.lblMicroArray.Name = "lblMicroArray";
            this.lblMicroArray.Size = new System.Drawing.Size(86, 20);
            this.lblMicroArray.TabIndex = 10;
            this.lblMicroArray.Text = "Micro Array";
            // 
            // picTools
            // 
            this.picTools.BackColor = System.Drawing.Color.Transparent;
            this.picTools.Image = Q9000.Properties.Resources.tools;
            this.picTools.Location = new System.Drawing.Point(511, 167);
            this.picTools.Name = "picTools";
            this.picTools.Size = new System.Drawing.Size(64, 64);
            this.picTools.TabIndex = 8;
            this.picTools.TabStop = false;
            this.picTools.MouseLeave += new System.EventHandler(this.picNucleicAcid_MouseLeave);
            this.picTools.Click += new System.EventHandler(this.picNucleicAcid_Click);
            this.picTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picTools_MouseDown);
            // 
            // lblNucleicAcid
            // 
            this.lblNucleicAcid.AutoSize = true;
            this.lblNucleicAcid.BackColor = System.Drawing.Color.Transparent;
            this.lblNucleicAcid.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNucleicAcid.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblNucleicAcid.Location = new System.Drawing.Point(27, 88);
            this.lblNucleicAcid.Name = "lblNucleicAcid";
            this.lblNucleicAcid.Size = new System.Drawing.Size(92, 20);
            this.lblNucleicAcid.TabIndex = 9;
            this.lblNucleicAcid.Text = "Nucleic Acid";
            // 
            // picPowerOff
            // 
            this.picPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.picPowerOff.Image = Q9000.Properties.Resources.shutdown;
            this.picPowerOff.Location = new System.Drawing.Point(727, 430);
            this.picPowerOff.Name = "picPowerOff";
            this.picPowerOff.Size = new System.Drawing.Size(50, 50);
            this.picPowerOff.TabIndex = 35;
            this.picPowerOff.TabStop = false;
            this.picPowerOff.Click += new System.EventHandler(this.picPowerOff_Click);
            this.picPowerOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPowerOff_MouseDown);
            this.picPowerOff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPowerOff_MouseUp);
            // 
            // bgwConfigData
            // 
            this.bgwConfigData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwConfigData_DoWork);
            this.bgwConfigData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwConfigData_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnlPageOne);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlUpdate.ResumeLayout(false);
            this.pnlUpdate2.ResumeLayout(false);
            this.pnlSplash.ResumeLayout(false);
            this.pnlSplash.PerformLayout();
            this.pnlPageOne.ResumeLayout(false);
            this.pnlPageOne.PerformLayout();
            this.pnlMainMenu.ResumeLayout(false);
            this.pnlMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNucleicAcid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMicroArray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProteinA280)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLabeledProtein)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProteinAssay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUtilities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerOff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
