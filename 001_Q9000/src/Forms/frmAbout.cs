/*
 * Shows the device's configuration and lets the user switch panels, pick customer or engineer
 * mode, toggle the shut-down-on-close flag, and install a software update. Those flags live in
 * Global, so changes made here outlive the form. "Check for Update" looks for an updater folder
 * first on the archive drive's MyShare share and then on a USB drive. The m_ fields hold the
 * chosen source, its version and whether it is newer, and Update_CheckButton turns them into the
 * Update button's state. WndProc reruns the USB check when a device arrives or is removed, so the
 * choice stays current while the form is open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Q9000.Classes;
using System.IO;
using System.Reflection;

namespace Q9000.Forms
{
    public partial class frmAbout : Form
    {
        public const int WM_DEVICECHANGE = 0x0219;          // device change event 

        public const int WM_DEVICEARRIVAL = 0x8000;         // system detected a new device 
        public const int WM_DEVICEREMOVED = 0x8004;         // device is gone 

        /// <summary>
        /// Updater file name; a folder counts as an update source only if this file and the
        /// program's own exe are both in it.
        /// </summary>
        string m_UpdateApp = "UpdateApp.exe";

        /// <summary>
        /// Folder of the selected update source, ending in a backslash; whether it contains
        /// "MyShare" is how the other methods tell which source is selected.
        /// </summary>
        string m_pathUpdate = string.Empty;
        string m_pathMyShare = string.Empty;
        string m_pathUSB = string.Empty;

        /// <summary>
        /// USB drive returned by Functions.SearchUSB, or null when none is tracked; WndProc uses
        /// null to decide whether to rescan or to clear.
        /// </summary>
        DriveInfo m_DriveInfo;

        /// <summary>
        /// Version string of the selected source; empty means there is nothing to install, and
        /// Update_CheckButton hides the Update button.
        /// </summary>
        string m_newVersion = string.Empty;

        bool m_allowUpdate;
        /// <summary>
        /// True when Functions.CompareVersion on that source's exe returned anything but -1; -1 is
        /// the case btnUpdate_Click treats as an older version.
        /// </summary>
        bool m_newOnMyShare;
        bool m_newOnUSB;

        public frmAbout()
        {
            InitializeComponent();
            // Stores the class name in Global before any handler runs, alongside the method name
            // that handlers record for logging.
            Global.nameCurrentClass = this.GetType().Name;
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Centres the panels vertically. With the 480-pixel form, grpAbout (440 high) gets y =
            // 240 - 220 - 5 = 15, and grpAdvance (358 high) gets y = 240 - 179 - 5 = 56.
            grpAdvance.Size = new System.Drawing.Size(362, 358);
            grpAbout.Location = new System.Drawing.Point(238, this.Height / 2 - grpAbout.Height / 2 - 5);
            grpAdvance.Location = new System.Drawing.Point(266, this.Height / 2 - grpAdvance.Height / 2 - 5);
            
            grpAdvance.Visible = false;
            // Only engineer mode offers the advanced panel; the update page and the About page
            // both hide it, or restore it from this same flag.
            btnAdvance.Visible = Global.isEngineerMode;

            grpSoftwareUpdate.Location = new System.Drawing.Point(238, 15);
            grpSoftwareUpdate.Visible = false;
            
            if (Global.isEngineerMode)
            {
                picMode_Customer.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
                picMode_Engineer.Image = Q9000.Properties.Resources.radioChecked_Clean;
            }
            else
            {
                picMode_Customer.Image = Q9000.Properties.Resources.radioChecked_Clean;
                picMode_Engineer.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
            }

            if (Global.isAppShutdown)
            {
                picShutDown.Image = Q9000.Properties.Resources.checkbox_selected;
            }
            else
            {
                picShutDown.Image = Q9000.Properties.Resources.checkbox;
            }

            // Fills the configuration labels before the version labels below; the source version
            // labels start empty, so no source is offered until an update check runs.
            ShowSystermConfiguratin();
            lblVersion.Text = Global.strSoftwareVersion;
            lblVersion_MyShare.Text = string.Empty;
            lblVersion_USB.Text = string.Empty;

            // CodeBase is a file URI, so it goes through Uri.LocalPath to give a file path. The
            // date shown is that file's last write time.
            string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
            lblTime.Text = System.IO.File.GetLastWriteTime(new Uri(codeBase).LocalPath).ToString(); 
        }

        /// <summary>
        /// Copies Global.controlParameter and UserConfig values into the About labels. Fields with
        /// no data source keep their placeholder text from the designer.
        /// </summary>
        private void ShowSystermConfiguratin()
        {
            string strCCE;

            labelControlVersion.Text = Convert.ToString(Global.controlParameter.ControlVersion);

            lblModelName.Text = Convert.ToString(Global.controlParameter.SystemModelName);
            lblModelNumber.Text = Global.controlParameter.SystemModelNumber;
            lblSerialNumber.Text = Global.controlParameter.SystemSerialNumber;
            labelPCBVersion.Text = Convert.ToString(Global.controlParameter.PCBVersion);
            lblSoftwareVersion.Text = Global.strSoftwareVersion;

            lblAutoPathModeType.Text = Global.controlParameter.autoPathModeType.ToString();
            lblFixedOpticPath.Text = Global.controlParameter.FixedOpticPath.ToString();

            // Motorless units show the fixed optic path, and motorised units show the auto path
            // type instead. Both labels share one position, so only one pair may be visible.
            lblAutoPathModeType.Visible = !Global.isWithoutMotor;
            lblAutoPathModeType_Name.Visible = !Global.isWithoutMotor;
            lblFixedOpticPath.Visible = Global.isWithoutMotor;
            lblFixedOpticPath_Name.Visible = Global.isWithoutMotor;
               
            lblTarget.Text = string.Format("{0:F3}", Global.controlParameter.targetAbsorbance_1mm);

            // Builds the CCE text as four-digit codes (CCE × 1000, zero-padded), " - ", then two
            // five-digit integration times. For example, a motorised AUTO_05_025 unit with CCE
            // 0.5, 0.25, 0.125 and times 120 and 1000 gives "050002500125 - 0012001000".
            strCCE = string.Empty;
            lblCCE.Text = strCCE;
            // A motorless unit shows one code, for whichever fixed path it uses. A motorised unit
            // always shows the 0.2 mm and 0.05 mm codes and puts the 0.5 mm code first only in the
            // two auto modes that include 0.5 mm.
            if (Global.isWithoutMotor)
            {
                if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                {
                    strCCE = (Global.controlParameter.CCE05mm * 1000f).ToString().PadLeft(4, '0');
                }
                else
                {
                    strCCE = (Global.controlParameter.CCE02mm * 1000f).ToString().PadLeft(4, '0');
                }

                lblCCE.Text += strCCE;
            }
            else
            {
                if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025 || Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005)
                {
                    strCCE = (Global.controlParameter.CCE05mm * 1000f).ToString().PadLeft(4, '0');
                    lblCCE.Text += strCCE;
                }

                strCCE = (Global.controlParameter.CCE02mm * 1000f).ToString().PadLeft(4, '0');
                lblCCE.Text += strCCE;
                strCCE = (Global.controlParameter.CCE005mm * 1000f).ToString().PadLeft(4, '0');
                lblCCE.Text += strCCE;
            }
            lblCCE.Text += " - ";
            strCCE = Global.controlParameter.IntegrationTime360.ToString().PadLeft(5, '0');
            lblCCE.Text += strCCE;
            strCCE = Global.controlParameter.IntegrationTime850.ToString().PadLeft(5, '0');
            lblCCE.Text += strCCE;

            // Matches the whole UserConfig date-format string, spaces included. If it matches none
            // of the three, both date labels keep their previous text.
            if (Global.UserConfig.DateFormat == "yyyy-MM-dd  HH:mm:ss")
            {
                lblDate_Calibrated.Text = Global.controlParameter.DateCalibrated.ToString("yyyy/MM/dd");
                lblDate_Manufactured.Text = Global.controlParameter.DateManufactured.ToString("yyyy/MM/dd");
            }
            else if (Global.UserConfig.DateFormat == "dd-MM-yyyy  HH:mm:ss")
            {
                lblDate_Calibrated.Text = Global.controlParameter.DateCalibrated.ToString("dd/MM/yyyy");
                lblDate_Manufactured.Text = Global.controlParameter.DateManufactured.ToString("dd/MM/yyyy");
            }
            else if (Global.UserConfig.DateFormat == "MM-dd-yyyy  HH:mm:ss")
            {
                lblDate_Calibrated.Text = Global.controlParameter.DateCalibrated.ToString("MM/dd/yyyy");
                lblDate_Manufactured.Text = Global.controlParameter.DateManufactured.ToString("MM/dd/yyyy");
            }

            labelFirmwareVersion.Text = Global.controlParameter.FirmwareVersion.ToString();

            lblStrobeDelay.Text = Global.controlParameter.continuousStrobeDelay.ToString();
            lblDataExportFileType.Text = Global.UserConfig.FileType;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Flips About and Advanced so exactly one of them shows, and closes the update page if it
        /// is open.
        /// </summary>
        private void btnAdvance_Click(object sender, EventArgs e)
        {
            grpAbout.Visible = !grpAbout.Visible;
            grpAdvance.Visible = !grpAbout.Visible;
            grpSoftwareUpdate.Visible = false;
        }

        /// <summary>
        /// Shared MouseUp handler for the two mode rows: each panel, its radio picture and its
        /// caption. It finds the clicked item by runtime type name, and for labels by their caption
        /// text. A click on the mode already chosen returns early without redrawing.
        /// </summary>
        private void OperatingMode_MouseUp(object sender, MouseEventArgs e)
        {
            Type type = sender.GetType();
            if (type.Name == "Label")
            {
                Label label = (Label)sender;
                if (Global.isEngineerMode)
                {
                    if (label.Text == "Engineer Mode") return;
                }
                else
                {
                    if (label.Text == "Customer Mode") return;
                }

                if (label.Text == "Engineer Mode")
                {
                    Global.isEngineerMode = true;
                }
                else if (label.Text == "Customer Mode")
                {
                    Global.isEngineerMode = false;
                }
            }
            else if (type.Name == "PictureBox")
            {
                if (Global.isEngineerMode)
                {
                    if ((PictureBox)sender == picMode_Engineer) return;
                }
                else
                {
                    if ((PictureBox)sender == picMode_Customer) return;
                }

                if ((PictureBox)sender == picMode_Customer)
                {
                    Global.isEngineerMode = false;
                }
                else if ((PictureBox)sender == picMode_Engineer)
                {
                    Global.isEngineerMode = true;
                }
            }
            else if (type.Name == "Panel")
            {
                if (Global.isEngineerMode)
                {
                    if ((Panel)sender == pnlEngineer) return;
                }
                else
                {
                    if ((Panel)sender == pnlCustomer) return;
                }

                if ((Panel)sender == pnlCustomer)
                {
                    Global.isEngineerMode = false;
                }
                else if ((Panel)sender == pnlEngineer)
                {
                    Global.isEngineerMode = true;
                }
            }

            // Redraws both radio pictures from the global flag, so the picture always matches
            // Global.isEngineerMode whichever part of the row was clicked.
            if (Global.isEngineerMode)
            {
                picMode_Customer.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
                picMode_Engineer.Image = Q9000.Properties.Resources.radioChecked_Clean;
            }
            else
            {
                picMode_Customer.Image = Q9000.Properties.Resources.radioChecked_Clean;
                picMode_Engineer.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
            }
        }

        /// <summary>
        /// Shared by the shut-down panel, picture and label. Each release flips the global flag
        /// once, and the checkbox image follows it.
        /// </summary>
        private void CloseToShutDown_MouseUp(object sender, MouseEventArgs e)
        {
            Global.isAppShutdown = !Global.isAppShutdown;

            if (Global.isAppShutdown)
            {
                picShutDown.Image = Q9000.Properties.Resources.checkbox_selected;
            }
            else
            {
                picShutDown.Image = Q9000.Properties.Resources.checkbox;
            }
        }

        /// <summary>
        /// The button's caption doubles as the page state. "About" means the update page is
        /// showing, so a click goes back to the About page; any other caption opens the update page
        /// and runs the checks.
        /// </summary>
        private void btnCheckUpdate_Click(object sender, EventArgs e)
        {
            if (btnCheckUpdate.Text == "About")
            {
                grpAbout.Visible = true;
                grpSoftwareUpdate.Visible = false;
                btnAdvance.Visible = Global.isEngineerMode;
                btnCheckUpdate.Text = "Check for Update";

            }
            else
            {
                btnCheckUpdate.Text = "About";
                grpAbout.Visible = false;
                grpAdvance.Visible = false;
                grpSoftwareUpdate.Visible = true;
                btnAdvance.Visible = false;

                // MyShare is checked before USB, because Check_Update_RemovalDevice reads
                // lblVersion_MyShare to decide whether USB becomes the selected source.
                Check_Update_MyShare();

                m_DriveInfo = Functions.SearchUSB();
                Check_Update_RemovalDevice();

                Update_CheckButton();
            }
        }

        private void Check_Update_MyShare()
        {
            // The update folder is MyShare\SW Update\ under the root of the archive drive.
            m_pathUpdate = Directory.GetDirectoryRoot(Global.archiveDrive) + @"MyShare\SW Update\";  //=> C:\MyShare\SW Update\

            string progPath = m_pathUpdate + Application.ProductName + ".exe";

            if (File.Exists(m_pathUpdate + m_UpdateApp))
            {
                if (File.Exists(progPath))
                {
                    System.Diagnostics.FileVersionInfo verInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(progPath);
                    lblVersion_MyShare.Text = verInfo.FileVersion.ToString();
                    lblTime_MyShare.Text = System.IO.File.GetLastWriteTime(progPath).ToString();

                    picMyShare.Image = Q9000.Properties.Resources.radioChecked_Clean;

                    // Reached only when both the updater and the exe exist; MyShare then becomes
                    // the selected source.
                    m_newOnMyShare = !(Functions.CompareVersion(progPath) == -1);

                }
                else
                {
                    picMyShare.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
                    lblVersion_MyShare.Text = string.Empty;
                }
            }
            else
            {
                picMyShare.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
                lblVersion_MyShare.Text = string.Empty;
            }
            // An empty label gives an empty m_newVersion, which means no MyShare update.
            m_newVersion = lblVersion_MyShare.Text;
        }

        /// <summary>
        /// Sets the Update button from the selected source. With nothing selected, it shows the
        /// up-to-date label. It enables the button in engineer mode or when the selected source is
        /// newer. If neither source is newer, it shows the up-to-date label. Otherwise it shows the
        /// button disabled, because only the unselected source is newer.
        /// </summary>
        private void Update_CheckButton()
        {
            if (m_newVersion == string.Empty)
            {
                btnUpdate.Visible = false;
                lblUpToday.Visible = true;
            }
            else
            {
                if (Global.isEngineerMode || (m_pathUpdate.Contains("MyShare") && m_newOnMyShare) || (!(m_pathUpdate.Contains("MyShare")) && m_newOnUSB))
                {
                    btnUpdate.Enabled = true;
                    btnUpdate.Visible = true;
                    lblUpToday.Visible = false;
                }
                else
                {
                    if (!m_newOnMyShare && !m_newOnUSB)
                    {
                        btnUpdate.Visible = false;
                        lblUpToday.Visible = true;
                    }
                    else
                    {
                        btnUpdate.Enabled = false;
                        btnUpdate.Visible = true;
                        lblUpToday.Visible = false;

                    }
                }

            }
        }

        /// <summary>
        /// Reacts to device arrival or removal codes carried in WParam. A scan runs on arrival only
        /// while no drive is tracked, and a removal clears state only while one is tracked.
        /// base.WndProc runs for every message, so normal processing continues.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            IntPtr devType = m.WParam;

            if ((devType.ToInt64() == WM_DEVICEARRIVAL))
            {
                if (m_DriveInfo == null)
                {
                    m_DriveInfo = Functions.SearchUSB();
                    Check_Update_RemovalDevice();
                    Update_CheckButton();
                }
            }
            else if ((m.WParam.ToInt64() == WM_DEVICEREMOVED))
            {
                if (m_DriveInfo != null)
                {
                    m_DriveInfo = null;
                    Check_Update_RemovalDevice();
                    Update_CheckButton();
                }

            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Rechecks the USB source from m_DriveInfo. m_newOnUSB is reset first so a removed or
        /// empty drive cannot leave an earlier "newer" result behind.
        /// </summary>
        private void Check_Update_RemovalDevice()
        {
            m_newOnUSB = false;
            if (m_DriveInfo == null)
            {
                picUSB.Visible = false;
                grpUSB.Visible = false;
                // With no drive, selection falls back to the MyShare version, which may be empty.
                m_newVersion = lblVersion_MyShare.Text;
            }
            else
            {
                // The USB update folder is "SW Update" at the drive root, for example E:\SW
                // Update\.
                string usbPath = Path.Combine(m_DriveInfo.Name, @"SW Update\");
                string progPath = usbPath + Application.ProductName + ".exe";

                if (File.Exists(usbPath + m_UpdateApp))
                {
                    if (File.Exists(progPath))
                    {
                        System.Diagnostics.FileVersionInfo verInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(progPath);
                        lblVersion_USB.Text = verInfo.FileVersion.ToString();
                        lblTime_USB.Text = System.IO.File.GetLastWriteTime(progPath).ToString();

                        m_newOnUSB = !(Functions.CompareVersion(progPath) == -1);

                        // USB becomes the selected source only when MyShare offers no version.
                        // Otherwise it is listed unselected and m_pathUpdate keeps pointing at
                        // MyShare.
                        if (lblVersion_MyShare.Text == string.Empty)
                        {
                            picUSB.Image = Q9000.Properties.Resources.radioChecked_Clean;
                            m_pathUpdate = usbPath;
                            m_newVersion = lblVersion_USB.Text;
                        }
                        else
                        {
                            picUSB.Image = Q9000.Properties.Resources.radioUnChecked_Clean;
                        }
                    }
                    else
                    {
                        lblVersion_USB.Text = string.Empty;
                    }

                    picUSB.Visible = true;
                    grpUSB.Visible = true;
                }
            }

            // Sets a first visibility for the button; callers run Update_CheckButton afterwards to
            // set its final state.
            btnUpdate.Visible = (m_newVersion != string.Empty);
        }

        /// <summary>
        /// Shared Click handler for both source radios, told apart by control name. A click on a
        /// source with no version, or on the source already selected, changes nothing before the
        /// button refresh.
        /// </summary>
        private void picMyShare_Click(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            PictureBox pic = (PictureBox)sender;
            if (pic.Name == picMyShare.Name)
            {
                if (lblVersion_MyShare.Text == string.Empty) return;

                if (!(m_pathUpdate.Contains("MyShare")))
                {
                    pic.Image = Q9000.Properties.Resources.radioChecked_Clean;
                    picUSB.Image = Q9000.Properties.Resources.radioUnChecked_Clean;

                    m_newVersion = lblVersion_MyShare.Text;
                    m_pathUpdate = Directory.GetDirectoryRoot(Global.archiveDrive) + @"MyShare\SW Update\";  //=> C:\MyShare\SW Update\
                }
            }
            else
            {
                if (lblVersion_USB.Text == string.Empty) return;

                if (m_pathUpdate.Contains("MyShare"))
                {
                    pic.Image = Q9000.Properties.Resources.radioChecked_Clean;
                    picMyShare.Image = Q9000.Properties.Resources.radioUnChecked_Clean;

                    m_newVersion = lblVersion_USB.Text;
                    // Rebuilt from m_DriveInfo in the same form that Check_Update_RemovalDevice
                    // uses.
                    m_pathUpdate = Path.Combine(m_DriveInfo.Name, @"SW Update\");
                }
            }
            Update_CheckButton();
        }

        /// <summary>
        /// Before installing, asks for confirmation if the selected version equals the running one
        /// or compares as older. It then copies the whole update folder to the temp installation
        /// folder and marks the updater.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            try
            {
                // The check is a plain string comparison between the current version label and the
                // selected source's version text.
                if (lblVersion.Text == m_newVersion)
                {
                    String strCaption = "SW Update !";
                    String strText = "This will re-install the current version.";
                    strText += "\r\r";
                    strText += "Are you sure to continue ?";
                    Functions.LOG(strCaption, strText);
                    if (frmMessageBox.ShowDlg(strText, strCaption, MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.No) return;
                }
                else if (Functions.CompareVersion(m_pathUpdate + Application.ProductName + ".exe") == -1)
                {
                    String strCaption = "SW Update !";
                    String strText = "The new version is older than the current version.";
                    strText += "\r\r";
                    strText += "Are you sure to continue install ?";
                    Functions.LOG(strCaption, strText);
                    if (frmMessageBox.ShowDlg(strText, strCaption, MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.No) return;
                }

                Functions.LOG("New Version", m_newVersion);
                
                // The copy and the mark are made before either branch below, so both the EWF path
                // and the direct launch start from the same prepared files.
                Functions.Directory_Copy(m_pathUpdate, Global.tempInstallation);
                Functions.UpdateMark_Set(m_pathUpdate + m_UpdateApp);

                // When EWF is enabled, this method only disables it and does not start the
                // updater.
                if (Functions.IsEWF_Enabled())
                {
                    Functions.Enable_EWF(false);
                }
                else
                {
                    string strMessage;
                    strMessage = "Start update processing. (" + m_pathUpdate + m_UpdateApp + ")";
                    Functions.LOG(strMessage);
                    // The full path in the system's own form, in which Mono finds the updater's folder (its config and libraries).
                    System.Diagnostics.Process.Start(Path.GetFullPath(m_pathUpdate + m_UpdateApp));
                }
            }
            catch (Exception ex)
            {
                String strCaption = "Error";
                String strText = ex.Message;
                Functions.LOG(strCaption, strText);
                frmMessageBox.ShowDlg(strText, strCaption, MsgBoxBtns.OK, MsgBoxIcon.Error);
            }
        }
    }
}
