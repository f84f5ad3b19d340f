using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using Q9000.Classes;
using Q9000.Properties;

namespace Q9000.Forms
{
    public class frmPageTwo : Form
    {
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        private const int WM_COMMAND = 0x111;
        private const int MIN_ALL = 419;
        private const int MIN_ALL_UNDO = 416;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picDNA_dsDNA;
        private System.Windows.Forms.PictureBox picDNA_ssDNA;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.PictureBox picDNA_RNA;
        private System.Windows.Forms.Label lblRNA;
        private System.Windows.Forms.PictureBox picDNA_Other;
        private System.Windows.Forms.Label lblssDNA;
        private System.Windows.Forms.Label lbldsDNA;
        private System.Windows.Forms.Panel pnlNucleicAcid;
        private System.Windows.Forms.Panel pnlMicroArray;
        private System.Windows.Forms.PictureBox picMicroArray_dsDNA;
        private System.Windows.Forms.PictureBox picMicroArray_ssDNA;
        private System.Windows.Forms.Label lblMicroArray_dsDNA;
        private System.Windows.Forms.Label lblMicroArray_ssDNA;
        private System.Windows.Forms.PictureBox picMicroArray_RNA;
        private System.Windows.Forms.Label lblMicroArray_RNA;
        private System.Windows.Forms.Panel pnlProteinA280;
        private System.Windows.Forms.PictureBox picProteinA280_BSA;
        private System.Windows.Forms.PictureBox picProteinA280_1Abs;
        private System.Windows.Forms.Label lblProteinA280_BSA;
        private System.Windows.Forms.Label lblProteinA280_Lysozyme;
        private System.Windows.Forms.Label lblProteinA280_1Abs;
        private System.Windows.Forms.PictureBox picProteinA280_IgG;
        private System.Windows.Forms.PictureBox picProteinA280_Lysozyme;
        private System.Windows.Forms.Label lblProteinA280_IgG;
        private System.Windows.Forms.Panel pnlLabeledProtein;
        private System.Windows.Forms.PictureBox picLabeledProteins_BSA;
        private System.Windows.Forms.PictureBox picLabeledProteins_1Abs;
        private System.Windows.Forms.Label lblLabeledProteins_BSA;
        private System.Windows.Forms.Label lblLabeledProteins_Lysozyme;
        private System.Windows.Forms.Label lbl1LabeledProteins_Abs;
        private System.Windows.Forms.PictureBox picLabeledProteins_IgG;
        private System.Windows.Forms.PictureBox picLabeledProteins_Lysozyme;
        private System.Windows.Forms.Label lblLabeledProteins_IgG;
        private System.Windows.Forms.Panel pnlProteinAssay;
        private System.Windows.Forms.PictureBox picProtein_BCA;
        private System.Windows.Forms.PictureBox picProtein_Lowry;
        private System.Windows.Forms.Label lblProtein_BCA;
        private System.Windows.Forms.Label lblProtein_Lowry;
        private System.Windows.Forms.PictureBox picProtein_Bradford;
        private System.Windows.Forms.Label lblProtein_Bradford;
        private System.Windows.Forms.Panel pnlOthers;
        private System.Windows.Forms.PictureBox picUV_Vis;
        private System.Windows.Forms.PictureBox picCell;
        private System.Windows.Forms.Label lblUV_Vis;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.PictureBox picKinetics;
        private System.Windows.Forms.Label lblKinetics;
        private System.Windows.Forms.Panel pnlUtilities;
        private System.Windows.Forms.PictureBox picDiagnostics;
        private System.Windows.Forms.PictureBox picDyeEditor;
        private System.Windows.Forms.Label lblDiagnostics;
        private System.Windows.Forms.Label lblDyeEditor;
        private System.Windows.Forms.PictureBox picCheckIntensity;
        private System.Windows.Forms.Label lblCheckIntensity;
        private System.Windows.Forms.Panel pnlSystemSettings;
        private System.Windows.Forms.PictureBox picAbout;
        private System.Windows.Forms.PictureBox picChangePassword;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblDesktop;
        private System.Windows.Forms.Label lblChangePassword;
        private System.Windows.Forms.PictureBox picSystemConfig;
        private System.Windows.Forms.PictureBox picDesktop;
        private System.Windows.Forms.Label lblSystemConfig;
        private System.Windows.Forms.Panel pnlTools;
        private System.Windows.Forms.PictureBox picFileManage;
        private System.Windows.Forms.PictureBox picEditCCE;
        private System.Windows.Forms.Label lblFileManage;
        private System.Windows.Forms.Label lblEditCCE;
        private System.Windows.Forms.PictureBox picReturn;
        private System.Windows.Forms.PictureBox picPowerOff;
        private System.Windows.Forms.Panel pnlSplash;
        private System.Windows.Forms.Label lblMessage_Loading;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.PictureBox picViewHistory;
        private System.Windows.Forms.Label lblViewHistory;
        private System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.PictureBox picSettings;
        private System.Windows.Forms.Label lblUserManager;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.PictureBox picUsers;
        private System.Windows.Forms.Panel pnlSystem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlMenu_Tools;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTestOnly;
        private System.Windows.Forms.PictureBox picDiagnosticReport;
        private System.Windows.Forms.Label lblDiagnosticReport;
        private string m_moduleName = "NucleicAcid";

        public frmPageTwo(string moduleName)
        {
            this.InitializeComponent();
            Global.nameCurrentClass = base.GetType().Name;
            this.lblTestOnly.Visible = Global.isForInternalTest;
            this.m_moduleName = moduleName;
        }

        private void frmPageTwo_Activated(object sender, EventArgs e)
        {
            Functions.LOG("frmPageTwo", "is activated.");
            base.BackgroundImage = Global.bgImage_Main;
            this.pnlSplash.BackgroundImage = Global.bgImage_Loading;
            this.picPowerOff.Image = Global.btnImage_Shutdown_enable;
            this.lblCurrentUser.Text = "Current User :  " + Global.currentUID;
            this.lblCurrentUser.Enabled = Global.currentUID != string.Empty;
            if (this.pnlSystem.Visible)
            {
                this.picChangePassword.Visible = true;
                this.lblChangePassword.Visible = true;
                this.picSettings.Visible = true;
                this.lblSettings.Visible = true;
                this.picUsers.Visible = true;
                this.lblUserManager.Visible = true;
                this.picDesktop.Visible = true;
                this.lblDesktop.Visible = true;
                this.pnlSystemSettings.Size = new System.Drawing.Size(362, 246);
                if (!Global.isEngineerMode)
                {
                    this.picDesktop.Visible = false;
                    this.lblDesktop.Visible = false;
                    this.picUsers.Visible = false;
                    this.lblUserManager.Visible = false;
                    this.pnlSystemSettings.Size = new System.Drawing.Size(246, 246);
                    if (Global.currentUID == "Guest")
                    {
                        this.picChangePassword.Visible = false;
                        this.lblChangePassword.Visible = false;
                    }
                    else if (Global.currentUID == "admin")
                    {
                        this.picUsers.Visible = true;
                        this.lblUserManager.Visible = true;
                    }
                }
                this.pnlSystemSettings.Left = (this.pnlSystem.Width - this.pnlSystemSettings.Width) / 2;
            }
        }

        private void frmPageTwo_Load(object sender, EventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(this.m_moduleName);
            this.SuspendLayout();
            this.lblCurrentUser.Text = "Current User :  " + Global.currentUID;
            this.picEditCCE.Visible = (Global.currentUID != "admin" || Global.isEngineerMode);
            this.lblEditCCE.Visible = this.picEditCCE.Visible;
            this.Engineer_Config();
            this.pnlSplash.Dock = DockStyle.Fill;
            this.pnlSplash.BringToFront();
            this.pnlSplash.Visible = false;
            this.InitializeInterface();
            this.picKinetics.Visible = !Global.isWithoutCuvette;
            this.lblKinetics.Visible = !Global.isWithoutCuvette;
            this.ResumeLayout();
        }

        private void InitializeInterface()
        {
            this.pnlNucleicAcid.Size = new System.Drawing.Size(246, 246);
            this.pnlNucleicAcid.Location = new System.Drawing.Point(this.Width / 2 - this.pnlNucleicAcid.Width / 2, this.Height / 2 - this.pnlNucleicAcid.Height / 2);
            this.pnlMicroArray.Size = (this.pnlProteinA280.Size = (this.pnlLabeledProtein.Size = (this.pnlProteinAssay.Size = (this.pnlOthers.Size = (this.pnlUtilities.Size = this.pnlNucleicAcid.Size)))));
            this.pnlMicroArray.Location = (this.pnlProteinA280.Location = (this.pnlLabeledProtein.Location = (this.pnlProteinAssay.Location = (this.pnlOthers.Location = (this.pnlUtilities.Location = this.pnlNucleicAcid.Location)))));
            this.pnlMicroArray.BackgroundImage = (this.pnlProteinA280.BackgroundImage = (this.pnlLabeledProtein.BackgroundImage = (this.pnlProteinAssay.BackgroundImage = (this.pnlOthers.BackgroundImage = (this.pnlUtilities.BackgroundImage = this.pnlNucleicAcid.BackgroundImage)))));
            this.pnlNucleicAcid.Visible = false;
            this.pnlMicroArray.Visible = false;
            this.pnlProteinA280.Visible = false;
            this.pnlLabeledProtein.Visible = false;
            this.pnlProteinAssay.Visible = false;
            this.pnlOthers.Visible = false;
            this.pnlUtilities.Visible = false;
            this.pnlSystem.Visible = false;
            this.pnlMenu_Tools.Visible = false;
            this.lblTitle.Visible = true;
            switch (this.m_moduleName)
            {
                case "NucleicAcid":
                    this.pnlNucleicAcid.Visible = true;
                    this.lblTitle.Text = "Nucleic Acid";
                    break;
                case "MicroArray":
                    this.pnlMicroArray.Visible = true;
                    this.lblTitle.Text = "Micro Array";
                    break;
                case "ProteinA280":
                    this.pnlProteinA280.Visible = true;
                    this.lblTitle.Text = "Protein A280";
                    break;
                case "LabeledProtein":
                    this.pnlLabeledProtein.Visible = true;
                    this.lblTitle.Text = "Labeled Protein";
                    break;
                case "ProteinAssay":
                    this.pnlProteinAssay.Visible = true;
                    this.lblTitle.Text = "Protein Assay";
                    break;
                case "Others":
                    this.pnlOthers.Visible = true;
                    this.lblTitle.Text = "Others";
                    break;
                case "Utilities":
                    this.pnlUtilities.Visible = true;
                    this.lblTitle.Text = "Utilities";
                    break;
                case "SystemSet":
                    this.lblTitle.Visible = false;
                    this.pnlSystem.Visible = true;
                    this.pnlSystem.Location = new System.Drawing.Point(210, 38);
                    this.pnlSystem.Size = new System.Drawing.Size(380, 330);
                    this.picChangePassword.Visible = true;
                    this.lblChangePassword.Visible = true;
                    this.picSettings.Visible = true;
                    this.lblSettings.Visible = true;
                    this.picUsers.Visible = true;
                    this.lblUserManager.Visible = true;
                    this.picDesktop.Visible = true;
                    this.lblDesktop.Visible = true;
                    this.pnlSystemSettings.Size = new System.Drawing.Size(362, 246);
                    if (!Global.isEngineerMode)
                    {
                        this.picDesktop.Visible = false;
                        this.lblDesktop.Visible = false;
                        this.picUsers.Visible = false;
                        this.lblUserManager.Visible = false;
                        this.pnlSystemSettings.Size = new System.Drawing.Size(246, 246);
                        if (Global.currentUID == "Guest")
                        {
                            this.picChangePassword.Visible = false;
                            this.lblChangePassword.Visible = false;
                        }
                        else if (Global.currentUID == "admin")
                        {
                            this.picUsers.Visible = true;
                            this.lblUserManager.Visible = true;
                        }
                    }
                    this.pnlSystemSettings.Left = (this.pnlSystem.Width - this.pnlSystemSettings.Width) / 2;
                    break;
                case "Tools":
                    this.lblTitle.Visible = false;
                    this.pnlMenu_Tools.Visible = true;
                    this.pnlMenu_Tools.Location = new System.Drawing.Point(210, 38);
                    this.pnlMenu_Tools.Size = new System.Drawing.Size(380, 330);
                    this.pnlTools.Size = new System.Drawing.Size(246, 246);
                    this.picDiagnosticReport.Visible = Global.isDllExisted;
                    this.lblDiagnosticReport.Visible = Global.isDllExisted;
                    if (Global.currentUID == "Engineer" || Global.currentUID == "admin")
                    {
                        this.picEditCCE.Visible = true;
                        this.lblEditCCE.Visible = true;
                        if (!Global.isDllExisted)
                        {
                            this.picEditCCE.Location = new System.Drawing.Point(148, 26);
                            this.lblEditCCE.Location = new System.Drawing.Point(146, 96);
                        }
                    }
                    else
                    {
                        this.picEditCCE.Visible = false;
                        this.lblEditCCE.Visible = false;
                    }
                    this.pnlTools.Left = (this.pnlMenu_Tools.Width - this.pnlTools.Width) / 2;
                    break;
            }
            this.lblTitle.Location = new System.Drawing.Point(this.Width / 2 - this.lblTitle.Width / 2, this.lblTitle.Top);
        }

        private void picdsDNA_Click(object sender, EventArgs e)
        {
            string formName = string.Empty;
            switch (((PictureBox)sender).Name)
            {
                case "picDNA_dsDNA":
                    formName = "Q9000.Forms.frmNucleicAcid";
                    Global.formTitle = "DNA - dsDNA";
                    Global.archiveCurve.SampleType = "dsDNA";
                    Global.archiveCurve.SampleTypeValue = 50f;
                    Global.fileExtension = "9.dna";
                    break;
                case "picDNA_ssDNA":
                    formName = "Q9000.Forms.frmNucleicAcid";
                    Global.formTitle = "DNA - ssDNA";
                    Global.archiveCurve.SampleType = "ssDNA";
                    Global.archiveCurve.SampleTypeValue = 33f;
                    Global.fileExtension = "9.dna";
                    break;
                case "picDNA_RNA":
                    formName = "Q9000.Forms.frmNucleicAcid";
                    Global.formTitle = "DNA - RNA";
                    Global.archiveCurve.SampleType = "RNA";
                    Global.archiveCurve.SampleTypeValue = 40f;
                    Global.fileExtension = "9.dna";
                    break;
                case "picDNA_Other":
                    formName = "Q9000.Forms.frmNucleicAcid";
                    Global.formTitle = "DNA - Other";
                    Global.archiveCurve.SampleType = "Other";
                    Global.archiveCurve.SampleTypeValue = 1f;
                    Global.fileExtension = "9.dna";
                    break;
                case "picMicroArray_dsDNA":
                    formName = "Q9000.Forms.frmMicroArray";
                    Global.formTitle = "Micro  Array - dsDNA";
                    Global.archiveCurve.SampleType = "dsDNA";
                    Global.archiveCurve.SampleTypeValue = 50f;
                    Global.fileExtension = "9.micro";
                    break;
                case "picMicroArray_ssDNA":
                    formName = "Q9000.Forms.frmMicroArray";
                    Global.formTitle = "Micro  Array - ssDNA";
                    Global.archiveCurve.SampleType = "ssDNA";
                    Global.archiveCurve.SampleTypeValue = 33f;
                    Global.fileExtension = "9.micro";
                    break;
                case "picMicroArray_RNA":
                    formName = "Q9000.Forms.frmMicroArray";
                    Global.formTitle = "Micro  Array - RNA";
                    Global.archiveCurve.SampleType = "RNA";
                    Global.archiveCurve.SampleTypeValue = 44f;
                    Global.fileExtension = "9.micro";
                    break;
                case "picProteinA280_1Abs":
                    formName = "Q9000.Forms.frmProA280";
                    Global.formTitle = "Protein A280 - 1Abs=1mg/ml";
                    Global.archiveCurve.SampleType = "1Abs=1mg/ml";
                    Global.archiveCurve.SampleTypeValue = 1f;
                    Global.fileExtension = "9.pro";
                    break;
                case "picProteinA280_BSA":
                    formName = "Q9000.Forms.frmProA280";
                    Global.formTitle = "Protein A280 - BSA";
                    Global.archiveCurve.SampleType = "BSA";
                    Global.archiveCurve.SampleTypeValue = 1.5f;
                    Global.fileExtension = "9.pro";
                    break;
                case "picProteinA280_IgG":
                    formName = "Q9000.Forms.frmProA280";
                    Global.formTitle = "Protein A280 - IgG";
                    Global.archiveCurve.SampleType = "IgG";
                    Global.archiveCurve.SampleTypeValue = 0.73f;
                    Global.fileExtension = "9.pro";
                    break;
                case "picProteinA280_Lysozyme":
                    formName = "Q9000.Forms.frmProA280";
                    Global.formTitle = "Protein A280 - Lysozyme";
                    Global.archiveCurve.SampleType = "Lysozyme";
                    Global.archiveCurve.SampleTypeValue = 0.379f;
                    Global.fileExtension = "9.pro";
                    break;
                case "picLabeledProteins_1Abs":
                    formName = "Q9000.Forms.frmLabeledProteins";
                    Global.formTitle = "Labeled  Proteins - 1Abs=1mg/ml";
                    Global.archiveCurve.SampleType = "1Abs=1mg/ml";
                    Global.archiveCurve.SampleTypeValue = 1f;
                    Global.fileExtension = "9.labeled";
                    break;
                case "picLabeledProteins_BSA":
                    formName = "Q9000.Forms.frmLabeledProteins";
                    Global.formTitle = "Labeled  Proteins - BSA";
                    Global.archiveCurve.SampleType = "BSA";
                    Global.archiveCurve.SampleTypeValue = 1.5f;
                    Global.fileExtension = "9.labeled";
                    break;
                case "picLabeledProteins_IgG":
                    formName = "Q9000.Forms.frmLabeledProteins";
                    Global.formTitle = "Labeled  Proteins - IgG";
                    Global.archiveCurve.SampleType = "IgG";
                    Global.archiveCurve.SampleTypeValue = 0.73f;
                    Global.fileExtension = "9.labeled";
                    break;
                case "picLabeledProteins_Lysozyme":
                    formName = "Q9000.Forms.frmLabeledProteins";
                    Global.formTitle = "Labeled  Proteins - Lysozyme";
                    Global.archiveCurve.SampleType = "Lysozyme";
                    Global.archiveCurve.SampleTypeValue = 0.379f;
                    Global.fileExtension = "9.labeled";
                    break;
                case "picProtein_BCA":
                    formName = "Q9000.Forms.frmProteinAssay";
                    Global.formTitle = "Protein - BCA (562)";
                    Global.archiveCurve.SampleType = "";
                    Global.archiveCurve.SampleTypeValue = 0f;
                    Global.archiveCurve.Baseline = 750;
                    Global.waveBasedOn = 562;
                    Global.myWindow.MinWave = 400;
                    Global.myWindow.MaxWave = 750;
                    Global.fileExtension = "9.bca";
                    break;
                case "picProtein_Lowry":
                    formName = "Q9000.Forms.frmProteinAssay";
                    Global.formTitle = "Protein - Lowry (650)";
                    Global.archiveCurve.SampleType = "";
                    Global.archiveCurve.SampleTypeValue = 0f;
                    Global.archiveCurve.Baseline = 405;
                    Global.waveBasedOn = 650;
                    Global.myWindow.MinWave = 400;
                    Global.myWindow.MaxWave = 750;
                    Global.fileExtension = "9.lowry";
                    break;
                case "picProtein_Bradford":
                    formName = "Q9000.Forms.frmProteinAssay";
                    Global.formTitle = "Protein - Bradford (595)";
                    Global.archiveCurve.SampleType = "";
                    Global.archiveCurve.SampleTypeValue = 0f;
                    Global.archiveCurve.Baseline = 750;
                    Global.waveBasedOn = 595;
                    Global.myWindow.MinWave = 550;
                    Global.myWindow.MaxWave = 750;
                    Global.fileExtension = "9.bradford";
                    break;
                case "picCell":
                    formName = "Q9000.Forms.frmCell";
                    Global.formTitle = "Cell Cultures";
                    Global.archiveCurve.SampleType = "";
                    Global.archiveCurve.SampleTypeValue = 0f;
                    Global.fileExtension = "9.cell";
                    Global.waveBasedOn = 600;
                    break;
                case "picKinetics":
                    formName = "Q9000.Forms.frmKinetics";
                    Global.formTitle = "Kinetics";
                    Global.archiveCurve.SampleType = "";
                    Global.archiveCurve.SampleTypeValue = 0f;
                    Global.fileExtension = "9.kin";
                    break;
                case "picUV_Vis":
                    formName = "Q9000.Forms.frmUV_VIS";
                    Global.formTitle = "UV-Vis";
                    Global.archiveCurve.SampleType = "";
                    Global.archiveCurve.SampleTypeValue = 0f;
                    Global.fileExtension = "9.uv";
                    Global.waveBasedOn = 350;
                    break;
            }
            if (((PictureBox)sender).Name.Contains("picDNA_") || ((PictureBox)sender).Name.Contains("picMicroArray_"))
            {
                Global.waveBasedOn = 260;
            }
            if (((PictureBox)sender).Name.Contains("picProteinA280_") || ((PictureBox)sender).Name.Contains("picLabeledProteins_"))
            {
                Global.waveBasedOn = 280;
            }
            Functions.CreateOrActivateForm(formName);
        }

        private void picDiagnostics_Click(object sender, EventArgs e)
        {
            string formName = string.Empty;
            switch (((PictureBox)sender).Name)
            {
                case "picDiagnostics":
                    formName = "Q9000.Forms.frmDiagnostics";
                    Global.formTitle = "Diagnostics";
                    Global.fileExtension = "9.dia";
                    break;
                case "picDyeEditor":
                    formName = "Q9000.Forms.frmDye";
                    Global.formTitle = "Dye Editor";
                    break;
                case "picCheckIntensity":
                    formName = "Q9000.Forms.frmLightIntegration";
                    Global.formTitle = "Light  Integration";
                    break;
                case "picAbout":
                    if (Global.wrongUSBinfo)
                    {
                        return;
                    }
                    formName = "Q9000.Forms.frmAbout";
                    Global.formTitle = "About";
                    break;
                case "picChangePassword":
                    formName = "Q9000.Forms.frmLogon";
                    Global.formTitle = "Login";
                    Global.changePassword = true;
                    break;
                case "picSystemConfig":
                    formName = "Q9000.Forms.frmConfiguration";
                    Global.formTitle = "Configuration";
                    break;
                case "picDesktop":
                    {
                        IntPtr hwnd = FindWindow("Shell_TrayWnd", null);
                        SendMessage(hwnd, WM_COMMAND, (IntPtr)MIN_ALL, IntPtr.Zero);
                        System.Windows.Forms.FormCollection openForms = Application.OpenForms;
                        foreach (Form frm in openForms)
                        {
                            frm.WindowState = FormWindowState.Minimized;
                        }
                        return;
                    }
                case "picSettings":
                    formName = "Q9000.Forms.frmChangeDateTime";
                    break;
                case "picUsers":
                    formName = "Q9000.Forms.frmUserManager";
                    break;
                case "picFileManage":
                    formName = "Q9000.Forms.frmDataExport";
                    break;
                case "picDiagnosticReport":
                    formName = "Q9000.Forms.frmDiagnosticReport";
                    break;
                case "picEditCCE":
                    formName = "Q9000.Forms.frmUpdateCCE";
                    break;
                case "picViewHistory":
                    if (!this.Find_Cuvers(Global.archiveLocation + "Data\\"))
                    {
                        frmMessageBox.ShowDlg("There is no any history data.", "No History Data !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                        return;
                    }
                    formName = "Q9000.Forms.frmHistoryCurves";
                    break;
                default:
                    return;
            }
            Functions.CreateOrActivateForm(formName);
        }

        private bool Find_Cuvers(string folder)
        {
            if (!System.IO.Directory.Exists(folder))
            {
                return false;
            }
            string[] projectFolders = System.IO.Directory.GetDirectories(folder);
            if (projectFolders.Length == 0)
            {
                return false;
            }
            foreach (string projectFolder in projectFolders)
            {
                string[] files = System.IO.Directory.GetFiles(projectFolder);
                if (files.Length > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void Engineer_Config()
        {
            this.picDesktop.Visible = Global.isEngineerMode;
            this.lblDesktop.Visible = Global.isEngineerMode;
            this.picSystemConfig.Visible = Global.isEngineerMode;
            this.lblSystemConfig.Visible = Global.isEngineerMode;
        }

        private void picReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picReturn_MouseDown(object sender, MouseEventArgs e)
        {
            this.picReturn.Image = Resources.return2_down;
            ((PictureBox)sender).Refresh();
        }

        private void picReturn_MouseUp(object sender, MouseEventArgs e)
        {
            this.picReturn.Image = Resources.return2;
        }

        private void picdsDNA_MouseDown(object sender, MouseEventArgs e)
        {
            switch (((PictureBox)sender).Name)
            {
                case "picDNA_dsDNA":
                    this.picDNA_dsDNA.Image = Resources.dsDNA_down;
                    break;
                case "picDNA_ssDNA":
                    this.picDNA_ssDNA.Image = Resources.ssDNA_down;
                    break;
                case "picDNA_RNA":
                    this.picDNA_RNA.Image = Resources.RNA2_down;
                    break;
                case "picDNA_Other":
                    this.picDNA_Other.Image = Resources.other_down;
                    break;
                case "picMicroArray_dsDNA":
                    this.picMicroArray_dsDNA.Image = Resources.dsDNA2_down;
                    break;
                case "picMicroArray_ssDNA":
                    this.picMicroArray_ssDNA.Image = Resources.ssDNA2_down;
                    break;
                case "picMicroArray_RNA":
                    this.picMicroArray_RNA.Image = Resources.RNA_down;
                    break;
                case "picProteinA280_1Abs":
                    this.picProteinA280_1Abs.Image = Resources._1Abs_down;
                    break;
                case "picProteinA280_BSA":
                    this.picProteinA280_BSA.Image = Resources.BSA_down;
                    break;
                case "picProteinA280_IgG":
                    this.picProteinA280_IgG.Image = Resources.IgG_down;
                    break;
                case "picProteinA280_Lysozyme":
                    this.picProteinA280_Lysozyme.Image = Resources.Lysozyme_down;
                    break;
                case "picLabeledProteins_1Abs":
                    this.picLabeledProteins_1Abs.Image = Resources._1Abs2_down;
                    break;
                case "picLabeledProteins_BSA":
                    this.picLabeledProteins_BSA.Image = Resources.BSA2_down;
                    break;
                case "picLabeledProteins_IgG":
                    this.picLabeledProteins_IgG.Image = Resources.IgG2_down;
                    break;
                case "picLabeledProteins_Lysozyme":
                    this.picLabeledProteins_Lysozyme.Image = Resources.Lysozyme2_down;
                    break;
                case "picProtein_BCA":
                    this.picProtein_BCA.Image = Resources.BCA_down;
                    break;
                case "picProtein_Lowry":
                    this.picProtein_Lowry.Image = Resources.lowry_down;
                    break;
                case "picProtein_Bradford":
                    this.picProtein_Bradford.Image = Resources.Bradford_down;
                    break;
                case "picCell":
                    this.picCell.Image = Resources.cell_down;
                    break;
                case "picKinetics":
                    this.picKinetics.Image = Resources.kinetics_down;
                    break;
                case "picUV_Vis":
                    this.picUV_Vis.Image = Resources.UV_down;
                    break;
                case "picDiagnostics":
                    this.picDiagnostics.Image = Resources.Diagnostics_down;
                    break;
                case "picDyeEditor":
                    this.picDyeEditor.Image = Resources.dyeEditor_down;
                    break;
                case "picCheckIntensity":
                    this.picCheckIntensity.Image = Resources.check_down;
                    break;
                case "picAbout":
                    this.picAbout.Image = Resources.about_down;
                    break;
                case "picChangePassword":
                    this.picChangePassword.Image = Resources.change_down;
                    break;
                case "picSystemConfig":
                    this.picSystemConfig.Image = Resources.systemConfig_down;
                    break;
                case "picDesktop":
                    this.picDesktop.Image = Resources.desktop_down;
                    break;
                case "picSettings":
                    this.picSettings.Image = Resources.settings_down;
                    break;
                case "picUsers":
                    this.picUsers.Image = Resources.userManager_down;
                    break;
                case "picFileManage":
                    this.picFileManage.Image = Resources.fileManage_down;
                    break;
                case "picEditCCE":
                    this.picEditCCE.Image = Resources.editCCE_down;
                    break;
                case "picViewHistory":
                    this.picViewHistory.Image = Resources.historyData_down;
                    break;
            }
            ((PictureBox)sender).Refresh();
        }

        private void picDNA_dsDNA_MouseLeave(object sender, EventArgs e)
        {
            switch (((PictureBox)sender).Name)
            {
                case "picDNA_dsDNA":
                    this.picDNA_dsDNA.Image = Resources.dsDNA;
                    break;
                case "picDNA_ssDNA":
                    this.picDNA_ssDNA.Image = Resources.ssDNA;
                    break;
                case "picDNA_RNA":
                    this.picDNA_RNA.Image = Resources.RNA2;
                    break;
                case "picDNA_Other":
                    this.picDNA_Other.Image = Resources.other;
                    break;
                case "picMicroArray_dsDNA":
                    this.picMicroArray_dsDNA.Image = Resources.dsDNA2;
                    break;
                case "picMicroArray_ssDNA":
                    this.picMicroArray_ssDNA.Image = Resources.ssDNA2;
                    break;
                case "picMicroArray_RNA":
                    this.picMicroArray_RNA.Image = Resources.RNA;
                    break;
                case "picProteinA280_1Abs":
                    this.picProteinA280_1Abs.Image = Resources._1Abs;
                    break;
                case "picProteinA280_BSA":
                    this.picProteinA280_BSA.Image = Resources.BSA;
                    break;
                case "picProteinA280_IgG":
                    this.picProteinA280_IgG.Image = Resources.IgG;
                    break;
                case "picProteinA280_Lysozyme":
                    this.picProteinA280_Lysozyme.Image = Resources.Lysozyme;
                    break;
                case "picLabeledProteins_1Abs":
                    this.picLabeledProteins_1Abs.Image = Resources._1Abs2;
                    break;
                case "picLabeledProteins_BSA":
                    this.picLabeledProteins_BSA.Image = Resources.BSA2;
                    break;
                case "picLabeledProteins_IgG":
                    this.picLabeledProteins_IgG.Image = Resources.IgG2;
                    break;
                case "picLabeledProteins_Lysozyme":
                    this.picLabeledProteins_Lysozyme.Image = Resources.Lysozyme2;
                    break;
                case "picProtein_BCA":
                    this.picProtein_BCA.Image = Resources.BCA;
                    break;
                case "picProtein_Lowry":
                    this.picProtein_Lowry.Image = Resources.lowry;
                    break;
                case "picProtein_Bradford":
                    this.picProtein_Bradford.Image = Resources.Bradford;
                    break;
                case "picCell":
                    this.picCell.Image = Resources.cell;
                    break;
                case "picKinetics":
                    this.picKinetics.Image = Resources.Kinetics;
                    break;
                case "picUV_Vis":
                    this.picUV_Vis.Image = Resources.UV;
                    break;
                case "picDiagnostics":
                    this.picDiagnostics.Image = Resources.Diagnostics;
                    break;
                case "picDyeEditor":
                    this.picDyeEditor.Image = Resources.dyeEditor;
                    break;
                case "picCheckIntensity":
                    this.picCheckIntensity.Image = Resources.check;
                    break;
                case "picAbout":
                    this.picAbout.Image = Resources.about;
                    break;
                case "picChangePassword":
                    this.picChangePassword.Image = Resources.change;
                    break;
                case "picSystemConfig":
                    this.picSystemConfig.Image = Resources.systemConfig;
                    break;
                case "picDesktop":
                    this.picDesktop.Image = Resources.desktop;
                    break;
                case "picSettings":
                    this.picSettings.Image = Resources.settings;
                    break;
                case "picUsers":
                    this.picUsers.Image = Resources.userManager;
                    break;
                case "picFileManage":
                    this.picFileManage.Image = Resources.fileManage;
                    break;
                case "picEditCCE":
                    this.picEditCCE.Image = Resources.editCCE;
                    break;
                case "picViewHistory":
                    this.picViewHistory.Image = Resources.historyData;
                    break;
            }
        }

        private void picPowerOff_MouseDown(object sender, MouseEventArgs e)
        {
            this.picPowerOff.Image = Global.btnImage_Shutdown_active;
            ((PictureBox)sender).Refresh();
        }

        private void picPowerOff_MouseUp(object sender, MouseEventArgs e)
        {
            this.picPowerOff.Image = Global.btnImage_Shutdown_enable;
        }

        private void picPowerOff_Click(object sender, EventArgs e)
        {
            Functions.Shutdown(this.lblMessage_Loading, this.pnlSplash);
        }

        private void lblCurrentUser_MouseDown(object sender, MouseEventArgs e)
        {
            this.lblCurrentUser.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
            this.lblCurrentUser.Refresh();
        }

        private void lblCurrentUser_MouseUp(object sender, MouseEventArgs e)
        {
            Functions.LOG("Log Off", Global.currentUID);
            System.Threading.Thread.Sleep(200);
            this.lblCurrentUser.Font = new Font("Segoe UI", 10f, FontStyle.Regular);
            Global.currentUID = string.Empty;
            Global.currentUID_Sleep = string.Empty;
            this.lblCurrentUser.Text = "Current User :";
            Functions.CreateOrActivateForm("Q9000.Forms.frmLogon");
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlNucleicAcid = new System.Windows.Forms.Panel();
            this.picDNA_dsDNA = new System.Windows.Forms.PictureBox();
            this.lblRNA = new System.Windows.Forms.Label();
            this.picDNA_Other = new System.Windows.Forms.PictureBox();
            this.picDNA_RNA = new System.Windows.Forms.PictureBox();
            this.picDNA_ssDNA = new System.Windows.Forms.PictureBox();
            this.lblssDNA = new System.Windows.Forms.Label();
            this.lbldsDNA = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlMicroArray = new System.Windows.Forms.Panel();
            this.picMicroArray_dsDNA = new System.Windows.Forms.PictureBox();
            this.picMicroArray_ssDNA = new System.Windows.Forms.PictureBox();
            this.lblMicroArray_dsDNA = new System.Windows.Forms.Label();
            this.lblMicroArray_ssDNA = new System.Windows.Forms.Label();
            this.picMicroArray_RNA = new System.Windows.Forms.PictureBox();
            this.lblMicroArray_RNA = new System.Windows.Forms.Label();
            this.pnlProteinA280 = new System.Windows.Forms.Panel();
            this.picProteinA280_BSA = new System.Windows.Forms.PictureBox();
            this.picProteinA280_1Abs = new System.Windows.Forms.PictureBox();
            this.lblProteinA280_BSA = new System.Windows.Forms.Label();
            this.lblProteinA280_Lysozyme = new System.Windows.Forms.Label();
            this.lblProteinA280_1Abs = new System.Windows.Forms.Label();
            this.picProteinA280_IgG = new System.Windows.Forms.PictureBox();
            this.picProteinA280_Lysozyme = new System.Windows.Forms.PictureBox();
            this.lblProteinA280_IgG = new System.Windows.Forms.Label();
            this.pnlLabeledProtein = new System.Windows.Forms.Panel();
            this.picLabeledProteins_BSA = new System.Windows.Forms.PictureBox();
            this.picLabeledProteins_1Abs = new System.Windows.Forms.PictureBox();
            this.lblLabeledProteins_BSA = new System.Windows.Forms.Label();
            this.lblLabeledProteins_Lysozyme = new System.Windows.Forms.Label();
            this.lbl1LabeledProteins_Abs = new System.Windows.Forms.Label();
            this.picLabeledProteins_IgG = new System.Windows.Forms.PictureBox();
            this.picLabeledProteins_Lysozyme = new System.Windows.Forms.PictureBox();
            this.lblLabeledProteins_IgG = new System.Windows.Forms.Label();
            this.pnlProteinAssay = new System.Windows.Forms.Panel();
            this.picProtein_BCA = new System.Windows.Forms.PictureBox();
            this.picProtein_Lowry = new System.Windows.Forms.PictureBox();
            this.lblProtein_BCA = new System.Windows.Forms.Label();
            this.lblProtein_Lowry = new System.Windows.Forms.Label();
            this.picProtein_Bradford = new System.Windows.Forms.PictureBox();
            this.lblProtein_Bradford = new System.Windows.Forms.Label();
            this.pnlOthers = new System.Windows.Forms.Panel();
            this.picUV_Vis = new System.Windows.Forms.PictureBox();
            this.picCell = new System.Windows.Forms.PictureBox();
            this.lblUV_Vis = new System.Windows.Forms.Label();
            this.lblCell = new System.Windows.Forms.Label();
            this.picKinetics = new System.Windows.Forms.PictureBox();
            this.lblKinetics = new System.Windows.Forms.Label();
            this.pnlUtilities = new System.Windows.Forms.Panel();
            this.picDiagnostics = new System.Windows.Forms.PictureBox();
            this.picDyeEditor = new System.Windows.Forms.PictureBox();
            this.lblDiagnostics = new System.Windows.Forms.Label();
            this.lblDyeEditor = new System.Windows.Forms.Label();
            this.picCheckIntensity = new System.Windows.Forms.PictureBox();
            this.lblCheckIntensity = new System.Windows.Forms.Label();
            this.pnlSystemSettings = new System.Windows.Forms.Panel();
            this.picSettings = new System.Windows.Forms.PictureBox();
            this.lblUserManager = new System.Windows.Forms.Label();
            this.lblSettings = new System.Windows.Forms.Label();
            this.picUsers = new System.Windows.Forms.PictureBox();
            this.picAbout = new System.Windows.Forms.PictureBox();
            this.picChangePassword = new System.Windows.Forms.PictureBox();
            this.lblAbout = new System.Windows.Forms.Label();
            this.lblDesktop = new System.Windows.Forms.Label();
            this.lblChangePassword = new System.Windows.Forms.Label();
            this.picSystemConfig = new System.Windows.Forms.PictureBox();
            this.picDesktop = new System.Windows.Forms.PictureBox();
            this.lblSystemConfig = new System.Windows.Forms.Label();
            this.pnlTools = new System.Windows.Forms.Panel();
            this.picDiagnosticReport = new System.Windows.Forms.PictureBox();
            this.lblDiagnosticReport = new System.Windows.Forms.Label();
            this.picViewHistory = new System.Windows.Forms.PictureBox();
            this.lblViewHistory = new System.Windows.Forms.Label();
            this.picFileManage = new System.Windows.Forms.PictureBox();
            this.picEditCCE = new System.Windows.Forms.PictureBox();
            this.lblFileManage = new System.Windows.Forms.Label();
            this.lblEditCCE = new System.Windows.Forms.Label();
            this.picReturn = new System.Windows.Forms.PictureBox();
            this.picPowerOff = new System.Windows.Forms.PictureBox();
            this.pnlSplash = new System.Windows.Forms.Panel();
            this.lblMessage_Loading = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.pnlSystem = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMenu_Tools = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTestOnly = new System.Windows.Forms.Label();
            this.pnlNucleicAcid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_dsDNA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_Other).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_RNA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_ssDNA).BeginInit();
            this.pnlMicroArray.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picMicroArray_dsDNA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picMicroArray_ssDNA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picMicroArray_RNA).BeginInit();
            this.pnlProteinA280.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_BSA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_1Abs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_IgG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_Lysozyme).BeginInit();
            this.pnlLabeledProtein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_BSA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_1Abs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_IgG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_Lysozyme).BeginInit();
            this.pnlProteinAssay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProtein_BCA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picProtein_Lowry).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picProtein_Bradford).BeginInit();
            this.pnlOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picUV_Vis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picCell).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picKinetics).BeginInit();
            this.pnlUtilities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDiagnostics).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picDyeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picCheckIntensity).BeginInit();
            this.pnlSystemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picAbout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picChangePassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picSystemConfig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picDesktop).BeginInit();
            this.pnlTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDiagnosticReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picViewHistory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picFileManage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picEditCCE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picReturn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picPowerOff).BeginInit();
            this.pnlSplash.SuspendLayout();
            this.pnlSystem.SuspendLayout();
            this.pnlMenu_Tools.SuspendLayout();
            base.SuspendLayout();
            this.pnlNucleicAcid.BackColor = System.Drawing.Color.Transparent;
            this.pnlNucleicAcid.BackgroundImage = Resources.bg246;
            this.pnlNucleicAcid.Controls.Add(this.picDNA_dsDNA);
            this.pnlNucleicAcid.Controls.Add(this.lblRNA);
            this.pnlNucleicAcid.Controls.Add(this.picDNA_Other);
            this.pnlNucleicAcid.Controls.Add(this.picDNA_RNA);
            this.pnlNucleicAcid.Controls.Add(this.picDNA_ssDNA);
            this.pnlNucleicAcid.Controls.Add(this.lblssDNA);
            this.pnlNucleicAcid.Controls.Add(this.lbldsDNA);
            this.pnlNucleicAcid.Controls.Add(this.lblOther);
            this.pnlNucleicAcid.Location = new System.Drawing.Point(284, 110);
            this.pnlNucleicAcid.Name = "pnlNucleicAcid";
            this.pnlNucleicAcid.Size = new System.Drawing.Size(246, 246);
            this.pnlNucleicAcid.TabIndex = 30;
            this.picDNA_dsDNA.BackColor = System.Drawing.Color.Transparent;
            this.picDNA_dsDNA.Image = Resources.dsDNA;
            this.picDNA_dsDNA.Location = new System.Drawing.Point(33, 26);
            this.picDNA_dsDNA.Name = "picDNA_dsDNA";
            this.picDNA_dsDNA.Size = new System.Drawing.Size(64, 64);
            this.picDNA_dsDNA.TabIndex = 20;
            this.picDNA_dsDNA.TabStop = false;
            this.picDNA_dsDNA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDNA_dsDNA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picDNA_dsDNA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblRNA.AutoSize = true;
            this.lblRNA.BackColor = System.Drawing.Color.Transparent;
            this.lblRNA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblRNA.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblRNA.Location = new System.Drawing.Point(46, 206);
            this.lblRNA.Name = "lblRNA";
            this.lblRNA.Size = new System.Drawing.Size(39, 20);
            this.lblRNA.TabIndex = 26;
            this.lblRNA.Text = "RNA";
            this.picDNA_Other.BackColor = System.Drawing.Color.Transparent;
            this.picDNA_Other.Image = Resources.other;
            this.picDNA_Other.Location = new System.Drawing.Point(151, 136);
            this.picDNA_Other.Name = "picDNA_Other";
            this.picDNA_Other.Size = new System.Drawing.Size(64, 64);
            this.picDNA_Other.TabIndex = 23;
            this.picDNA_Other.TabStop = false;
            this.picDNA_Other.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDNA_Other.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picDNA_Other.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picDNA_RNA.BackColor = System.Drawing.Color.Transparent;
            this.picDNA_RNA.Image = Resources.RNA2;
            this.picDNA_RNA.Location = new System.Drawing.Point(33, 136);
            this.picDNA_RNA.Name = "picDNA_RNA";
            this.picDNA_RNA.Size = new System.Drawing.Size(64, 64);
            this.picDNA_RNA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDNA_RNA.TabIndex = 22;
            this.picDNA_RNA.TabStop = false;
            this.picDNA_RNA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDNA_RNA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picDNA_RNA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picDNA_ssDNA.BackColor = System.Drawing.Color.Transparent;
            this.picDNA_ssDNA.Image = Resources.ssDNA;
            this.picDNA_ssDNA.Location = new System.Drawing.Point(151, 26);
            this.picDNA_ssDNA.Name = "picDNA_ssDNA";
            this.picDNA_ssDNA.Size = new System.Drawing.Size(64, 64);
            this.picDNA_ssDNA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDNA_ssDNA.TabIndex = 21;
            this.picDNA_ssDNA.TabStop = false;
            this.picDNA_ssDNA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDNA_ssDNA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picDNA_ssDNA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblssDNA.AutoSize = true;
            this.lblssDNA.BackColor = System.Drawing.Color.Transparent;
            this.lblssDNA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblssDNA.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblssDNA.Location = new System.Drawing.Point(156, 96);
            this.lblssDNA.Name = "lblssDNA";
            this.lblssDNA.Size = new System.Drawing.Size(53, 20);
            this.lblssDNA.TabIndex = 25;
            this.lblssDNA.Text = "ssDNA";
            this.lbldsDNA.AutoSize = true;
            this.lbldsDNA.BackColor = System.Drawing.Color.Transparent;
            this.lbldsDNA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lbldsDNA.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lbldsDNA.Location = new System.Drawing.Point(38, 96);
            this.lbldsDNA.Name = "lbldsDNA";
            this.lbldsDNA.Size = new System.Drawing.Size(56, 20);
            this.lbldsDNA.TabIndex = 24;
            this.lbldsDNA.Text = "dsDNA";
            this.lblOther.AutoSize = true;
            this.lblOther.BackColor = System.Drawing.Color.Transparent;
            this.lblOther.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblOther.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblOther.Location = new System.Drawing.Point(161, 206);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(46, 20);
            this.lblOther.TabIndex = 27;
            this.lblOther.Text = "Other";
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 20.25f);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTitle.Location = new System.Drawing.Point(319, 46);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(163, 37);
            this.lblTitle.TabIndex = 29;
            this.lblTitle.Text = "Nucleic Acid";
            this.pnlMicroArray.BackColor = System.Drawing.Color.Transparent;
            this.pnlMicroArray.Controls.Add(this.picMicroArray_dsDNA);
            this.pnlMicroArray.Controls.Add(this.picMicroArray_ssDNA);
            this.pnlMicroArray.Controls.Add(this.lblMicroArray_dsDNA);
            this.pnlMicroArray.Controls.Add(this.lblMicroArray_ssDNA);
            this.pnlMicroArray.Controls.Add(this.picMicroArray_RNA);
            this.pnlMicroArray.Controls.Add(this.lblMicroArray_RNA);
            this.pnlMicroArray.Location = new System.Drawing.Point(16, 231);
            this.pnlMicroArray.Name = "pnlMicroArray";
            this.pnlMicroArray.Size = new System.Drawing.Size(90, 90);
            this.pnlMicroArray.TabIndex = 31;
            this.picMicroArray_dsDNA.BackColor = System.Drawing.Color.Transparent;
            this.picMicroArray_dsDNA.Image = Resources.dsDNA2;
            this.picMicroArray_dsDNA.Location = new System.Drawing.Point(33, 26);
            this.picMicroArray_dsDNA.Name = "picMicroArray_dsDNA";
            this.picMicroArray_dsDNA.Size = new System.Drawing.Size(64, 64);
            this.picMicroArray_dsDNA.TabIndex = 20;
            this.picMicroArray_dsDNA.TabStop = false;
            this.picMicroArray_dsDNA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picMicroArray_dsDNA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picMicroArray_dsDNA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picMicroArray_ssDNA.BackColor = System.Drawing.Color.Transparent;
            this.picMicroArray_ssDNA.Image = Resources.ssDNA2;
            this.picMicroArray_ssDNA.Location = new System.Drawing.Point(149, 26);
            this.picMicroArray_ssDNA.Name = "picMicroArray_ssDNA";
            this.picMicroArray_ssDNA.Size = new System.Drawing.Size(64, 64);
            this.picMicroArray_ssDNA.TabIndex = 21;
            this.picMicroArray_ssDNA.TabStop = false;
            this.picMicroArray_ssDNA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picMicroArray_ssDNA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picMicroArray_ssDNA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblMicroArray_dsDNA.AutoSize = true;
            this.lblMicroArray_dsDNA.BackColor = System.Drawing.Color.Transparent;
            this.lblMicroArray_dsDNA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblMicroArray_dsDNA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMicroArray_dsDNA.Location = new System.Drawing.Point(39, 96);
            this.lblMicroArray_dsDNA.Name = "lblMicroArray_dsDNA";
            this.lblMicroArray_dsDNA.Size = new System.Drawing.Size(56, 20);
            this.lblMicroArray_dsDNA.TabIndex = 24;
            this.lblMicroArray_dsDNA.Text = "dsDNA";
            this.lblMicroArray_ssDNA.AutoSize = true;
            this.lblMicroArray_ssDNA.BackColor = System.Drawing.Color.Transparent;
            this.lblMicroArray_ssDNA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblMicroArray_ssDNA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMicroArray_ssDNA.Location = new System.Drawing.Point(154, 96);
            this.lblMicroArray_ssDNA.Name = "lblMicroArray_ssDNA";
            this.lblMicroArray_ssDNA.Size = new System.Drawing.Size(53, 20);
            this.lblMicroArray_ssDNA.TabIndex = 25;
            this.lblMicroArray_ssDNA.Text = "ssDNA";
            this.picMicroArray_RNA.BackColor = System.Drawing.Color.Transparent;
            this.picMicroArray_RNA.Image = Resources.RNA;
            this.picMicroArray_RNA.Location = new System.Drawing.Point(33, 137);
            this.picMicroArray_RNA.Name = "picMicroArray_RNA";
            this.picMicroArray_RNA.Size = new System.Drawing.Size(64, 64);
            this.picMicroArray_RNA.TabIndex = 22;
            this.picMicroArray_RNA.TabStop = false;
            this.picMicroArray_RNA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picMicroArray_RNA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picMicroArray_RNA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblMicroArray_RNA.AutoSize = true;
            this.lblMicroArray_RNA.BackColor = System.Drawing.Color.Transparent;
            this.lblMicroArray_RNA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblMicroArray_RNA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMicroArray_RNA.Location = new System.Drawing.Point(46, 207);
            this.lblMicroArray_RNA.Name = "lblMicroArray_RNA";
            this.lblMicroArray_RNA.Size = new System.Drawing.Size(39, 20);
            this.lblMicroArray_RNA.TabIndex = 26;
            this.lblMicroArray_RNA.Text = "RNA";
            this.pnlProteinA280.BackColor = System.Drawing.Color.Transparent;
            this.pnlProteinA280.Controls.Add(this.picProteinA280_BSA);
            this.pnlProteinA280.Controls.Add(this.picProteinA280_1Abs);
            this.pnlProteinA280.Controls.Add(this.lblProteinA280_BSA);
            this.pnlProteinA280.Controls.Add(this.lblProteinA280_Lysozyme);
            this.pnlProteinA280.Controls.Add(this.lblProteinA280_1Abs);
            this.pnlProteinA280.Controls.Add(this.picProteinA280_IgG);
            this.pnlProteinA280.Controls.Add(this.picProteinA280_Lysozyme);
            this.pnlProteinA280.Controls.Add(this.lblProteinA280_IgG);
            this.pnlProteinA280.Location = new System.Drawing.Point(115, 111);
            this.pnlProteinA280.Name = "pnlProteinA280";
            this.pnlProteinA280.Size = new System.Drawing.Size(90, 90);
            this.pnlProteinA280.TabIndex = 31;
            this.picProteinA280_BSA.BackColor = System.Drawing.Color.Transparent;
            this.picProteinA280_BSA.Image = Resources.BSA;
            this.picProteinA280_BSA.Location = new System.Drawing.Point(33, 26);
            this.picProteinA280_BSA.Name = "picProteinA280_BSA";
            this.picProteinA280_BSA.Size = new System.Drawing.Size(64, 64);
            this.picProteinA280_BSA.TabIndex = 20;
            this.picProteinA280_BSA.TabStop = false;
            this.picProteinA280_BSA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProteinA280_BSA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProteinA280_BSA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picProteinA280_1Abs.BackColor = System.Drawing.Color.Transparent;
            this.picProteinA280_1Abs.Image = Resources._1Abs;
            this.picProteinA280_1Abs.Location = new System.Drawing.Point(150, 26);
            this.picProteinA280_1Abs.Name = "picProteinA280_1Abs";
            this.picProteinA280_1Abs.Size = new System.Drawing.Size(64, 64);
            this.picProteinA280_1Abs.TabIndex = 21;
            this.picProteinA280_1Abs.TabStop = false;
            this.picProteinA280_1Abs.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProteinA280_1Abs.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProteinA280_1Abs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblProteinA280_BSA.AutoSize = true;
            this.lblProteinA280_BSA.BackColor = System.Drawing.Color.Transparent;
            this.lblProteinA280_BSA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProteinA280_BSA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProteinA280_BSA.Location = new System.Drawing.Point(47, 94);
            this.lblProteinA280_BSA.Name = "lblProteinA280_BSA";
            this.lblProteinA280_BSA.Size = new System.Drawing.Size(36, 20);
            this.lblProteinA280_BSA.TabIndex = 24;
            this.lblProteinA280_BSA.Text = "BSA";
            this.lblProteinA280_Lysozyme.AutoSize = true;
            this.lblProteinA280_Lysozyme.BackColor = System.Drawing.Color.Transparent;
            this.lblProteinA280_Lysozyme.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProteinA280_Lysozyme.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProteinA280_Lysozyme.Location = new System.Drawing.Point(145, 205);
            this.lblProteinA280_Lysozyme.Name = "lblProteinA280_Lysozyme";
            this.lblProteinA280_Lysozyme.Size = new System.Drawing.Size(73, 20);
            this.lblProteinA280_Lysozyme.TabIndex = 27;
            this.lblProteinA280_Lysozyme.Text = "Lysozyme";
            this.lblProteinA280_1Abs.AutoSize = true;
            this.lblProteinA280_1Abs.BackColor = System.Drawing.Color.Transparent;
            this.lblProteinA280_1Abs.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProteinA280_1Abs.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProteinA280_1Abs.Location = new System.Drawing.Point(133, 96);
            this.lblProteinA280_1Abs.Name = "lblProteinA280_1Abs";
            this.lblProteinA280_1Abs.Size = new System.Drawing.Size(105, 20);
            this.lblProteinA280_1Abs.TabIndex = 25;
            this.lblProteinA280_1Abs.Text = "1Abs=1mg/ml";
            this.picProteinA280_IgG.BackColor = System.Drawing.Color.Transparent;
            this.picProteinA280_IgG.Image = Resources.IgG;
            this.picProteinA280_IgG.Location = new System.Drawing.Point(33, 135);
            this.picProteinA280_IgG.Name = "picProteinA280_IgG";
            this.picProteinA280_IgG.Size = new System.Drawing.Size(64, 64);
            this.picProteinA280_IgG.TabIndex = 22;
            this.picProteinA280_IgG.TabStop = false;
            this.picProteinA280_IgG.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProteinA280_IgG.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProteinA280_IgG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picProteinA280_Lysozyme.BackColor = System.Drawing.Color.Transparent;
            this.picProteinA280_Lysozyme.Image = Resources.Lysozyme;
            this.picProteinA280_Lysozyme.Location = new System.Drawing.Point(150, 135);
            this.picProteinA280_Lysozyme.Name = "picProteinA280_Lysozyme";
            this.picProteinA280_Lysozyme.Size = new System.Drawing.Size(64, 64);
            this.picProteinA280_Lysozyme.TabIndex = 23;
            this.picProteinA280_Lysozyme.TabStop = false;
            this.picProteinA280_Lysozyme.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProteinA280_Lysozyme.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProteinA280_Lysozyme.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblProteinA280_IgG.AutoSize = true;
            this.lblProteinA280_IgG.BackColor = System.Drawing.Color.Transparent;
            this.lblProteinA280_IgG.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProteinA280_IgG.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProteinA280_IgG.Location = new System.Drawing.Point(50, 205);
            this.lblProteinA280_IgG.Name = "lblProteinA280_IgG";
            this.lblProteinA280_IgG.Size = new System.Drawing.Size(32, 20);
            this.lblProteinA280_IgG.TabIndex = 26;
            this.lblProteinA280_IgG.Text = "IgG";
            this.pnlLabeledProtein.BackColor = System.Drawing.Color.Transparent;
            this.pnlLabeledProtein.Controls.Add(this.picLabeledProteins_BSA);
            this.pnlLabeledProtein.Controls.Add(this.picLabeledProteins_1Abs);
            this.pnlLabeledProtein.Controls.Add(this.lblLabeledProteins_BSA);
            this.pnlLabeledProtein.Controls.Add(this.lblLabeledProteins_Lysozyme);
            this.pnlLabeledProtein.Controls.Add(this.lbl1LabeledProteins_Abs);
            this.pnlLabeledProtein.Controls.Add(this.picLabeledProteins_IgG);
            this.pnlLabeledProtein.Controls.Add(this.picLabeledProteins_Lysozyme);
            this.pnlLabeledProtein.Controls.Add(this.lblLabeledProteins_IgG);
            this.pnlLabeledProtein.Location = new System.Drawing.Point(12, 111);
            this.pnlLabeledProtein.Name = "pnlLabeledProtein";
            this.pnlLabeledProtein.Size = new System.Drawing.Size(90, 90);
            this.pnlLabeledProtein.TabIndex = 31;
            this.picLabeledProteins_BSA.BackColor = System.Drawing.Color.Transparent;
            this.picLabeledProteins_BSA.Image = Resources.BSA2;
            this.picLabeledProteins_BSA.Location = new System.Drawing.Point(33, 26);
            this.picLabeledProteins_BSA.Name = "picLabeledProteins_BSA";
            this.picLabeledProteins_BSA.Size = new System.Drawing.Size(64, 64);
            this.picLabeledProteins_BSA.TabIndex = 20;
            this.picLabeledProteins_BSA.TabStop = false;
            this.picLabeledProteins_BSA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picLabeledProteins_BSA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picLabeledProteins_BSA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picLabeledProteins_1Abs.BackColor = System.Drawing.Color.Transparent;
            this.picLabeledProteins_1Abs.Image = Resources._1Abs2;
            this.picLabeledProteins_1Abs.Location = new System.Drawing.Point(150, 26);
            this.picLabeledProteins_1Abs.Name = "picLabeledProteins_1Abs";
            this.picLabeledProteins_1Abs.Size = new System.Drawing.Size(64, 64);
            this.picLabeledProteins_1Abs.TabIndex = 21;
            this.picLabeledProteins_1Abs.TabStop = false;
            this.picLabeledProteins_1Abs.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picLabeledProteins_1Abs.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picLabeledProteins_1Abs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblLabeledProteins_BSA.AutoSize = true;
            this.lblLabeledProteins_BSA.BackColor = System.Drawing.Color.Transparent;
            this.lblLabeledProteins_BSA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblLabeledProteins_BSA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLabeledProteins_BSA.Location = new System.Drawing.Point(47, 96);
            this.lblLabeledProteins_BSA.Name = "lblLabeledProteins_BSA";
            this.lblLabeledProteins_BSA.Size = new System.Drawing.Size(36, 20);
            this.lblLabeledProteins_BSA.TabIndex = 24;
            this.lblLabeledProteins_BSA.Text = "BSA";
            this.lblLabeledProteins_Lysozyme.AutoSize = true;
            this.lblLabeledProteins_Lysozyme.BackColor = System.Drawing.Color.Transparent;
            this.lblLabeledProteins_Lysozyme.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblLabeledProteins_Lysozyme.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLabeledProteins_Lysozyme.Location = new System.Drawing.Point(145, 206);
            this.lblLabeledProteins_Lysozyme.Name = "lblLabeledProteins_Lysozyme";
            this.lblLabeledProteins_Lysozyme.Size = new System.Drawing.Size(73, 20);
            this.lblLabeledProteins_Lysozyme.TabIndex = 27;
            this.lblLabeledProteins_Lysozyme.Text = "Lysozyme";
            this.lbl1LabeledProteins_Abs.AutoSize = true;
            this.lbl1LabeledProteins_Abs.BackColor = System.Drawing.Color.Transparent;
            this.lbl1LabeledProteins_Abs.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lbl1LabeledProteins_Abs.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbl1LabeledProteins_Abs.Location = new System.Drawing.Point(133, 96);
            this.lbl1LabeledProteins_Abs.Name = "lbl1LabeledProteins_Abs";
            this.lbl1LabeledProteins_Abs.Size = new System.Drawing.Size(105, 20);
            this.lbl1LabeledProteins_Abs.TabIndex = 25;
            this.lbl1LabeledProteins_Abs.Text = "1Abs=1mg/ml";
            this.picLabeledProteins_IgG.BackColor = System.Drawing.Color.Transparent;
            this.picLabeledProteins_IgG.Image = Resources.IgG2;
            this.picLabeledProteins_IgG.Location = new System.Drawing.Point(33, 136);
            this.picLabeledProteins_IgG.Name = "picLabeledProteins_IgG";
            this.picLabeledProteins_IgG.Size = new System.Drawing.Size(64, 64);
            this.picLabeledProteins_IgG.TabIndex = 22;
            this.picLabeledProteins_IgG.TabStop = false;
            this.picLabeledProteins_IgG.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picLabeledProteins_IgG.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picLabeledProteins_IgG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picLabeledProteins_Lysozyme.BackColor = System.Drawing.Color.Transparent;
            this.picLabeledProteins_Lysozyme.Image = Resources.Lysozyme2;
            this.picLabeledProteins_Lysozyme.Location = new System.Drawing.Point(150, 136);
            this.picLabeledProteins_Lysozyme.Name = "picLabeledProteins_Lysozyme";
            this.picLabeledProteins_Lysozyme.Size = new System.Drawing.Size(64, 64);
            this.picLabeledProteins_Lysozyme.TabIndex = 23;
            this.picLabeledProteins_Lysozyme.TabStop = false;
            this.picLabeledProteins_Lysozyme.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picLabeledProteins_Lysozyme.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picLabeledProteins_Lysozyme.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblLabeledProteins_IgG.AutoSize = true;
            this.lblLabeledProteins_IgG.BackColor = System.Drawing.Color.Transparent;
            this.lblLabeledProteins_IgG.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblLabeledProteins_IgG.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLabeledProteins_IgG.Location = new System.Drawing.Point(50, 206);
            this.lblLabeledProteins_IgG.Name = "lblLabeledProteins_IgG";
            this.lblLabeledProteins_IgG.Size = new System.Drawing.Size(32, 20);
            this.lblLabeledProteins_IgG.TabIndex = 26;
            this.lblLabeledProteins_IgG.Text = "IgG";
            this.pnlProteinAssay.BackColor = System.Drawing.Color.Transparent;
            this.pnlProteinAssay.Controls.Add(this.picProtein_BCA);
            this.pnlProteinAssay.Controls.Add(this.picProtein_Lowry);
            this.pnlProteinAssay.Controls.Add(this.lblProtein_BCA);
            this.pnlProteinAssay.Controls.Add(this.lblProtein_Lowry);
            this.pnlProteinAssay.Controls.Add(this.picProtein_Bradford);
            this.pnlProteinAssay.Controls.Add(this.lblProtein_Bradford);
            this.pnlProteinAssay.Location = new System.Drawing.Point(115, 12);
            this.pnlProteinAssay.Name = "pnlProteinAssay";
            this.pnlProteinAssay.Size = new System.Drawing.Size(90, 90);
            this.pnlProteinAssay.TabIndex = 31;
            this.picProtein_BCA.BackColor = System.Drawing.Color.Transparent;
            this.picProtein_BCA.Image = Resources.BCA;
            this.picProtein_BCA.Location = new System.Drawing.Point(33, 26);
            this.picProtein_BCA.Name = "picProtein_BCA";
            this.picProtein_BCA.Size = new System.Drawing.Size(64, 64);
            this.picProtein_BCA.TabIndex = 20;
            this.picProtein_BCA.TabStop = false;
            this.picProtein_BCA.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProtein_BCA.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProtein_BCA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picProtein_Lowry.BackColor = System.Drawing.Color.Transparent;
            this.picProtein_Lowry.Image = Resources.lowry;
            this.picProtein_Lowry.Location = new System.Drawing.Point(146, 26);
            this.picProtein_Lowry.Name = "picProtein_Lowry";
            this.picProtein_Lowry.Size = new System.Drawing.Size(64, 64);
            this.picProtein_Lowry.TabIndex = 21;
            this.picProtein_Lowry.TabStop = false;
            this.picProtein_Lowry.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProtein_Lowry.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProtein_Lowry.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblProtein_BCA.AutoSize = true;
            this.lblProtein_BCA.BackColor = System.Drawing.Color.Transparent;
            this.lblProtein_BCA.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProtein_BCA.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProtein_BCA.Location = new System.Drawing.Point(46, 98);
            this.lblProtein_BCA.Name = "lblProtein_BCA";
            this.lblProtein_BCA.Size = new System.Drawing.Size(37, 20);
            this.lblProtein_BCA.TabIndex = 24;
            this.lblProtein_BCA.Text = "BCA";
            this.lblProtein_Lowry.AutoSize = true;
            this.lblProtein_Lowry.BackColor = System.Drawing.Color.Transparent;
            this.lblProtein_Lowry.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProtein_Lowry.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProtein_Lowry.Location = new System.Drawing.Point(155, 98);
            this.lblProtein_Lowry.Name = "lblProtein_Lowry";
            this.lblProtein_Lowry.Size = new System.Drawing.Size(48, 20);
            this.lblProtein_Lowry.TabIndex = 25;
            this.lblProtein_Lowry.Text = "Lowry";
            this.picProtein_Bradford.BackColor = System.Drawing.Color.Transparent;
            this.picProtein_Bradford.Image = Resources.Bradford;
            this.picProtein_Bradford.Location = new System.Drawing.Point(33, 136);
            this.picProtein_Bradford.Name = "picProtein_Bradford";
            this.picProtein_Bradford.Size = new System.Drawing.Size(64, 64);
            this.picProtein_Bradford.TabIndex = 22;
            this.picProtein_Bradford.TabStop = false;
            this.picProtein_Bradford.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picProtein_Bradford.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picProtein_Bradford.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblProtein_Bradford.AutoSize = true;
            this.lblProtein_Bradford.BackColor = System.Drawing.Color.Transparent;
            this.lblProtein_Bradford.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblProtein_Bradford.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblProtein_Bradford.Location = new System.Drawing.Point(33, 206);
            this.lblProtein_Bradford.Name = "lblProtein_Bradford";
            this.lblProtein_Bradford.Size = new System.Drawing.Size(68, 20);
            this.lblProtein_Bradford.TabIndex = 26;
            this.lblProtein_Bradford.Text = "Bradford";
            this.pnlOthers.BackColor = System.Drawing.Color.Transparent;
            this.pnlOthers.Controls.Add(this.picUV_Vis);
            this.pnlOthers.Controls.Add(this.picCell);
            this.pnlOthers.Controls.Add(this.lblUV_Vis);
            this.pnlOthers.Controls.Add(this.lblCell);
            this.pnlOthers.Controls.Add(this.picKinetics);
            this.pnlOthers.Controls.Add(this.lblKinetics);
            this.pnlOthers.Location = new System.Drawing.Point(13, 12);
            this.pnlOthers.Name = "pnlOthers";
            this.pnlOthers.Size = new System.Drawing.Size(90, 90);
            this.pnlOthers.TabIndex = 31;
            this.picUV_Vis.BackColor = System.Drawing.Color.Transparent;
            this.picUV_Vis.Image = Resources.UV;
            this.picUV_Vis.Location = new System.Drawing.Point(33, 26);
            this.picUV_Vis.Name = "picUV_Vis";
            this.picUV_Vis.Size = new System.Drawing.Size(64, 64);
            this.picUV_Vis.TabIndex = 20;
            this.picUV_Vis.TabStop = false;
            this.picUV_Vis.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picUV_Vis.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picUV_Vis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picCell.BackColor = System.Drawing.Color.Transparent;
            this.picCell.Image = Resources.cell;
            this.picCell.Location = new System.Drawing.Point(148, 26);
            this.picCell.Name = "picCell";
            this.picCell.Size = new System.Drawing.Size(64, 64);
            this.picCell.TabIndex = 21;
            this.picCell.TabStop = false;
            this.picCell.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picCell.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picCell.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblUV_Vis.AutoSize = true;
            this.lblUV_Vis.BackColor = System.Drawing.Color.Transparent;
            this.lblUV_Vis.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblUV_Vis.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblUV_Vis.Location = new System.Drawing.Point(40, 96);
            this.lblUV_Vis.Name = "lblUV_Vis";
            this.lblUV_Vis.Size = new System.Drawing.Size(53, 20);
            this.lblUV_Vis.TabIndex = 24;
            this.lblUV_Vis.Text = "UV-Vis";
            this.lblCell.AutoSize = true;
            this.lblCell.BackColor = System.Drawing.Color.Transparent;
            this.lblCell.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblCell.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblCell.Location = new System.Drawing.Point(134, 96);
            this.lblCell.Name = "lblCell";
            this.lblCell.Size = new System.Drawing.Size(91, 20);
            this.lblCell.TabIndex = 25;
            this.lblCell.Text = "Cell Cultures";
            this.picKinetics.BackColor = System.Drawing.Color.Transparent;
            this.picKinetics.Image = Resources.Kinetics;
            this.picKinetics.Location = new System.Drawing.Point(33, 137);
            this.picKinetics.Name = "picKinetics";
            this.picKinetics.Size = new System.Drawing.Size(64, 64);
            this.picKinetics.TabIndex = 22;
            this.picKinetics.TabStop = false;
            this.picKinetics.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picKinetics.Click += new System.EventHandler(this.picdsDNA_Click);
            this.picKinetics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblKinetics.AutoSize = true;
            this.lblKinetics.BackColor = System.Drawing.Color.Transparent;
            this.lblKinetics.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblKinetics.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblKinetics.Location = new System.Drawing.Point(35, 207);
            this.lblKinetics.Name = "lblKinetics";
            this.lblKinetics.Size = new System.Drawing.Size(60, 20);
            this.lblKinetics.TabIndex = 26;
            this.lblKinetics.Text = "Kinetics";
            this.pnlUtilities.BackColor = System.Drawing.Color.Transparent;
            this.pnlUtilities.Controls.Add(this.picDiagnostics);
            this.pnlUtilities.Controls.Add(this.picDyeEditor);
            this.pnlUtilities.Controls.Add(this.lblDiagnostics);
            this.pnlUtilities.Controls.Add(this.lblDyeEditor);
            this.pnlUtilities.Controls.Add(this.picCheckIntensity);
            this.pnlUtilities.Controls.Add(this.lblCheckIntensity);
            this.pnlUtilities.Location = new System.Drawing.Point(538, 13);
            this.pnlUtilities.Name = "pnlUtilities";
            this.pnlUtilities.Size = new System.Drawing.Size(90, 90);
            this.pnlUtilities.TabIndex = 31;
            this.picDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.picDiagnostics.Image = Resources.Diagnostics;
            this.picDiagnostics.Location = new System.Drawing.Point(33, 26);
            this.picDiagnostics.Name = "picDiagnostics";
            this.picDiagnostics.Size = new System.Drawing.Size(64, 64);
            this.picDiagnostics.TabIndex = 20;
            this.picDiagnostics.TabStop = false;
            this.picDiagnostics.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDiagnostics.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picDiagnostics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picDyeEditor.BackColor = System.Drawing.Color.Transparent;
            this.picDyeEditor.Image = Resources.dyeEditor;
            this.picDyeEditor.Location = new System.Drawing.Point(148, 26);
            this.picDyeEditor.Name = "picDyeEditor";
            this.picDyeEditor.Size = new System.Drawing.Size(64, 64);
            this.picDyeEditor.TabIndex = 21;
            this.picDyeEditor.TabStop = false;
            this.picDyeEditor.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDyeEditor.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picDyeEditor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblDiagnostics.AutoSize = true;
            this.lblDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.lblDiagnostics.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblDiagnostics.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblDiagnostics.Location = new System.Drawing.Point(23, 96);
            this.lblDiagnostics.Name = "lblDiagnostics";
            this.lblDiagnostics.Size = new System.Drawing.Size(86, 20);
            this.lblDiagnostics.TabIndex = 24;
            this.lblDiagnostics.Text = "Diagnostics";
            this.lblDyeEditor.AutoSize = true;
            this.lblDyeEditor.BackColor = System.Drawing.Color.Transparent;
            this.lblDyeEditor.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblDyeEditor.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblDyeEditor.Location = new System.Drawing.Point(142, 96);
            this.lblDyeEditor.Name = "lblDyeEditor";
            this.lblDyeEditor.Size = new System.Drawing.Size(79, 20);
            this.lblDyeEditor.TabIndex = 25;
            this.lblDyeEditor.Text = "Dye Editor";
            this.picCheckIntensity.BackColor = System.Drawing.Color.Transparent;
            this.picCheckIntensity.Image = Resources.check;
            this.picCheckIntensity.Location = new System.Drawing.Point(33, 137);
            this.picCheckIntensity.Name = "picCheckIntensity";
            this.picCheckIntensity.Size = new System.Drawing.Size(64, 64);
            this.picCheckIntensity.TabIndex = 22;
            this.picCheckIntensity.TabStop = false;
            this.picCheckIntensity.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picCheckIntensity.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picCheckIntensity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblCheckIntensity.AutoSize = true;
            this.lblCheckIntensity.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckIntensity.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblCheckIntensity.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblCheckIntensity.Location = new System.Drawing.Point(12, 206);
            this.lblCheckIntensity.Name = "lblCheckIntensity";
            this.lblCheckIntensity.Size = new System.Drawing.Size(107, 20);
            this.lblCheckIntensity.TabIndex = 26;
            this.lblCheckIntensity.Text = "Check Intensity";
            this.pnlSystemSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlSystemSettings.BackgroundImage = Resources.bg246;
            this.pnlSystemSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSystemSettings.Controls.Add(this.picSettings);
            this.pnlSystemSettings.Controls.Add(this.lblUserManager);
            this.pnlSystemSettings.Controls.Add(this.lblSettings);
            this.pnlSystemSettings.Controls.Add(this.picUsers);
            this.pnlSystemSettings.Controls.Add(this.picAbout);
            this.pnlSystemSettings.Controls.Add(this.picChangePassword);
            this.pnlSystemSettings.Controls.Add(this.lblAbout);
            this.pnlSystemSettings.Controls.Add(this.lblDesktop);
            this.pnlSystemSettings.Controls.Add(this.lblChangePassword);
            this.pnlSystemSettings.Controls.Add(this.picSystemConfig);
            this.pnlSystemSettings.Controls.Add(this.picDesktop);
            this.pnlSystemSettings.Controls.Add(this.lblSystemConfig);
            this.pnlSystemSettings.Location = new System.Drawing.Point(9, 72);
            this.pnlSystemSettings.Name = "pnlSystemSettings";
            this.pnlSystemSettings.Size = new System.Drawing.Size(90, 81);
            this.pnlSystemSettings.TabIndex = 32;
            this.picSettings.BackColor = System.Drawing.Color.Transparent;
            this.picSettings.Image = Resources.settings;
            this.picSettings.Location = new System.Drawing.Point(149, 26);
            this.picSettings.Name = "picSettings";
            this.picSettings.Size = new System.Drawing.Size(64, 64);
            this.picSettings.TabIndex = 28;
            this.picSettings.TabStop = false;
            this.picSettings.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picSettings.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblUserManager.AutoSize = true;
            this.lblUserManager.BackColor = System.Drawing.Color.Transparent;
            this.lblUserManager.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblUserManager.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblUserManager.Location = new System.Drawing.Point(156, 208);
            this.lblUserManager.Name = "lblUserManager";
            this.lblUserManager.Size = new System.Drawing.Size(44, 20);
            this.lblUserManager.TabIndex = 31;
            this.lblUserManager.Text = "Users";
            this.lblSettings.AutoSize = true;
            this.lblSettings.BackColor = System.Drawing.Color.Transparent;
            this.lblSettings.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblSettings.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblSettings.Location = new System.Drawing.Point(149, 96);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(62, 20);
            this.lblSettings.TabIndex = 30;
            this.lblSettings.Text = "Settings";
            this.lblSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.picUsers.BackColor = System.Drawing.Color.Transparent;
            this.picUsers.Image = Resources.userManager;
            this.picUsers.Location = new System.Drawing.Point(149, 138);
            this.picUsers.Name = "picUsers";
            this.picUsers.Size = new System.Drawing.Size(64, 64);
            this.picUsers.TabIndex = 29;
            this.picUsers.TabStop = false;
            this.picUsers.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picUsers.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picUsers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picAbout.BackColor = System.Drawing.Color.Transparent;
            this.picAbout.Image = Resources.about;
            this.picAbout.Location = new System.Drawing.Point(33, 26);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(64, 64);
            this.picAbout.TabIndex = 20;
            this.picAbout.TabStop = false;
            this.picAbout.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picAbout.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.picChangePassword.Image = Resources.change;
            this.picChangePassword.Location = new System.Drawing.Point(35, 141);
            this.picChangePassword.Name = "picChangePassword";
            this.picChangePassword.Size = new System.Drawing.Size(64, 64);
            this.picChangePassword.TabIndex = 21;
            this.picChangePassword.TabStop = false;
            this.picChangePassword.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picChangePassword.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picChangePassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblAbout.AutoSize = true;
            this.lblAbout.BackColor = System.Drawing.Color.Transparent;
            this.lblAbout.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblAbout.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblAbout.Location = new System.Drawing.Point(43, 96);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(50, 20);
            this.lblAbout.TabIndex = 24;
            this.lblAbout.Text = "About";
            this.lblDesktop.AutoSize = true;
            this.lblDesktop.BackColor = System.Drawing.Color.Transparent;
            this.lblDesktop.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblDesktop.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblDesktop.Location = new System.Drawing.Point(266, 208);
            this.lblDesktop.Name = "lblDesktop";
            this.lblDesktop.Size = new System.Drawing.Size(64, 20);
            this.lblDesktop.TabIndex = 27;
            this.lblDesktop.Text = "Desktop";
            this.lblChangePassword.BackColor = System.Drawing.Color.Transparent;
            this.lblChangePassword.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblChangePassword.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblChangePassword.Location = new System.Drawing.Point(30, 208);
            this.lblChangePassword.Name = "lblChangePassword";
            this.lblChangePassword.Size = new System.Drawing.Size(75, 36);
            this.lblChangePassword.TabIndex = 25;
            this.lblChangePassword.Text = "Change Password";
            this.lblChangePassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.picSystemConfig.BackColor = System.Drawing.Color.Transparent;
            this.picSystemConfig.Image = Resources.systemConfig;
            this.picSystemConfig.Location = new System.Drawing.Point(265, 26);
            this.picSystemConfig.Name = "picSystemConfig";
            this.picSystemConfig.Size = new System.Drawing.Size(64, 64);
            this.picSystemConfig.TabIndex = 22;
            this.picSystemConfig.TabStop = false;
            this.picSystemConfig.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picSystemConfig.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picSystemConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picDesktop.BackColor = System.Drawing.Color.Transparent;
            this.picDesktop.Image = Resources.desktop;
            this.picDesktop.Location = new System.Drawing.Point(265, 138);
            this.picDesktop.Name = "picDesktop";
            this.picDesktop.Size = new System.Drawing.Size(64, 64);
            this.picDesktop.TabIndex = 23;
            this.picDesktop.TabStop = false;
            this.picDesktop.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picDesktop.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picDesktop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblSystemConfig.AutoSize = true;
            this.lblSystemConfig.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemConfig.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblSystemConfig.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblSystemConfig.Location = new System.Drawing.Point(245, 96);
            this.lblSystemConfig.Name = "lblSystemConfig";
            this.lblSystemConfig.Size = new System.Drawing.Size(104, 20);
            this.lblSystemConfig.TabIndex = 26;
            this.lblSystemConfig.Text = "System Config";
            this.pnlTools.BackColor = System.Drawing.Color.Transparent;
            this.pnlTools.BackgroundImage = Resources.bg246;
            this.pnlTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTools.Controls.Add(this.picDiagnosticReport);
            this.pnlTools.Controls.Add(this.lblDiagnosticReport);
            this.pnlTools.Controls.Add(this.picViewHistory);
            this.pnlTools.Controls.Add(this.lblViewHistory);
            this.pnlTools.Controls.Add(this.picFileManage);
            this.pnlTools.Controls.Add(this.picEditCCE);
            this.pnlTools.Controls.Add(this.lblFileManage);
            this.pnlTools.Controls.Add(this.lblEditCCE);
            this.pnlTools.Location = new System.Drawing.Point(9, 72);
            this.pnlTools.Name = "pnlTools";
            this.pnlTools.Size = new System.Drawing.Size(362, 246);
            this.pnlTools.TabIndex = 31;
            this.picDiagnosticReport.BackColor = System.Drawing.Color.Transparent;
            this.picDiagnosticReport.Image = Resources.report;
            this.picDiagnosticReport.Location = new System.Drawing.Point(148, 26);
            this.picDiagnosticReport.Name = "picDiagnosticReport";
            this.picDiagnosticReport.Size = new System.Drawing.Size(64, 64);
            this.picDiagnosticReport.TabIndex = 29;
            this.picDiagnosticReport.TabStop = false;
            this.picDiagnosticReport.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.lblDiagnosticReport.AutoSize = true;
            this.lblDiagnosticReport.BackColor = System.Drawing.Color.Transparent;
            this.lblDiagnosticReport.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblDiagnosticReport.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblDiagnosticReport.Location = new System.Drawing.Point(153, 96);
            this.lblDiagnosticReport.Name = "lblDiagnosticReport";
            this.lblDiagnosticReport.Size = new System.Drawing.Size(54, 20);
            this.lblDiagnosticReport.TabIndex = 30;
            this.lblDiagnosticReport.Text = "Report";
            this.picViewHistory.BackColor = System.Drawing.Color.Transparent;
            this.picViewHistory.Image = Resources.historyData;
            this.picViewHistory.Location = new System.Drawing.Point(33, 26);
            this.picViewHistory.Name = "picViewHistory";
            this.picViewHistory.Size = new System.Drawing.Size(64, 64);
            this.picViewHistory.TabIndex = 27;
            this.picViewHistory.TabStop = false;
            this.picViewHistory.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picViewHistory.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picViewHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblViewHistory.AutoSize = true;
            this.lblViewHistory.BackColor = System.Drawing.Color.Transparent;
            this.lblViewHistory.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblViewHistory.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblViewHistory.Location = new System.Drawing.Point(21, 96);
            this.lblViewHistory.Name = "lblViewHistory";
            this.lblViewHistory.Size = new System.Drawing.Size(92, 20);
            this.lblViewHistory.TabIndex = 28;
            this.lblViewHistory.Text = "View History";
            this.picFileManage.BackColor = System.Drawing.Color.Transparent;
            this.picFileManage.Image = Resources.fileManage;
            this.picFileManage.Location = new System.Drawing.Point(34, 136);
            this.picFileManage.Name = "picFileManage";
            this.picFileManage.Size = new System.Drawing.Size(64, 64);
            this.picFileManage.TabIndex = 20;
            this.picFileManage.TabStop = false;
            this.picFileManage.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picFileManage.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picFileManage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.picEditCCE.BackColor = System.Drawing.Color.Transparent;
            this.picEditCCE.Image = Resources.editCCE;
            this.picEditCCE.Location = new System.Drawing.Point(148, 136);
            this.picEditCCE.Name = "picEditCCE";
            this.picEditCCE.Size = new System.Drawing.Size(64, 64);
            this.picEditCCE.TabIndex = 21;
            this.picEditCCE.TabStop = false;
            this.picEditCCE.MouseLeave += new System.EventHandler(this.picDNA_dsDNA_MouseLeave);
            this.picEditCCE.Click += new System.EventHandler(this.picDiagnostics_Click);
            this.picEditCCE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picdsDNA_MouseDown);
            this.lblFileManage.AutoSize = true;
            this.lblFileManage.BackColor = System.Drawing.Color.Transparent;
            this.lblFileManage.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblFileManage.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFileManage.Location = new System.Drawing.Point(23, 206);
            this.lblFileManage.Name = "lblFileManage";
            this.lblFileManage.Size = new System.Drawing.Size(90, 20);
            this.lblFileManage.TabIndex = 24;
            this.lblFileManage.Text = "File Manage";
            this.lblEditCCE.AutoSize = true;
            this.lblEditCCE.BackColor = System.Drawing.Color.Transparent;
            this.lblEditCCE.Font = new System.Drawing.Font("Segoe UI", 11.25f);
            this.lblEditCCE.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblEditCCE.Location = new System.Drawing.Point(146, 206);
            this.lblEditCCE.Name = "lblEditCCE";
            this.lblEditCCE.Size = new System.Drawing.Size(65, 20);
            this.lblEditCCE.TabIndex = 25;
            this.lblEditCCE.Text = "Edit CCE";
            this.picReturn.BackColor = System.Drawing.Color.Transparent;
            this.picReturn.Image = Resources.return2;
            this.picReturn.Location = new System.Drawing.Point(370, 415);
            this.picReturn.Name = "picReturn";
            this.picReturn.Size = new System.Drawing.Size(60, 60);
            this.picReturn.TabIndex = 33;
            this.picReturn.TabStop = false;
            this.picReturn.Click += new System.EventHandler(this.picReturn_Click);
            this.picReturn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picReturn_MouseDown);
            this.picReturn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picReturn_MouseUp);
            this.picPowerOff.BackColor = System.Drawing.Color.Transparent;
            this.picPowerOff.Image = Resources.shutdown;
            this.picPowerOff.Location = new System.Drawing.Point(727, 430);
            this.picPowerOff.Name = "picPowerOff";
            this.picPowerOff.Size = new System.Drawing.Size(50, 50);
            this.picPowerOff.TabIndex = 36;
            this.picPowerOff.TabStop = false;
            this.picPowerOff.Click += new System.EventHandler(this.picPowerOff_Click);
            this.picPowerOff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPowerOff_MouseDown);
            this.picPowerOff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPowerOff_MouseUp);
            this.pnlSplash.BackgroundImage = Resources.background_main;
            this.pnlSplash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSplash.Controls.Add(this.lblMessage_Loading);
            this.pnlSplash.Controls.Add(this.pnlStatus);
            this.pnlSplash.Location = new System.Drawing.Point(605, 205);
            this.pnlSplash.Name = "pnlSplash";
            this.pnlSplash.Size = new System.Drawing.Size(152, 80);
            this.pnlSplash.TabIndex = 193;
            this.lblMessage_Loading.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage_Loading.Font = new System.Drawing.Font("Segoe UI", 14f);
            this.lblMessage_Loading.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.lblMessage_Loading.Location = new System.Drawing.Point(100, 383);
            this.lblMessage_Loading.Name = "lblMessage_Loading";
            this.lblMessage_Loading.Size = new System.Drawing.Size(600, 25);
            this.lblMessage_Loading.TabIndex = 4;
            this.lblMessage_Loading.Text = "Loading, please wait . . .";
            this.lblMessage_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Location = new System.Drawing.Point(130, 354);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(540, 19);
            this.pnlStatus.TabIndex = 2;
            this.lblCurrentUser.AutoSize = true;
            this.lblCurrentUser.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentUser.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.lblCurrentUser.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurrentUser.Location = new System.Drawing.Point(18, 444);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(141, 19);
            this.lblCurrentUser.TabIndex = 194;
            this.lblCurrentUser.Text = "Current User :  admin";
            this.lblCurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrentUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCurrentUser_MouseDown);
            this.lblCurrentUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblCurrentUser_MouseUp);
            this.pnlSystem.BackColor = System.Drawing.Color.Transparent;
            this.pnlSystem.Controls.Add(this.label1);
            this.pnlSystem.Controls.Add(this.pnlSystemSettings);
            this.pnlSystem.Location = new System.Drawing.Point(115, 231);
            this.pnlSystem.Name = "pnlSystem";
            this.pnlSystem.Size = new System.Drawing.Size(90, 90);
            this.pnlSystem.TabIndex = 195;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 20.25f);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(137, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 37);
            this.label1.TabIndex = 30;
            this.label1.Text = "System";
            this.pnlMenu_Tools.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenu_Tools.Controls.Add(this.label2);
            this.pnlMenu_Tools.Controls.Add(this.pnlTools);
            this.pnlMenu_Tools.Location = new System.Drawing.Point(654, 13);
            this.pnlMenu_Tools.Name = "pnlMenu_Tools";
            this.pnlMenu_Tools.Size = new System.Drawing.Size(90, 90);
            this.pnlMenu_Tools.TabIndex = 196;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 20.25f);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(151, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 37);
            this.label2.TabIndex = 32;
            this.label2.Text = "Tools";
            this.lblTestOnly.AutoSize = true;
            this.lblTestOnly.BackColor = System.Drawing.Color.Maroon;
            this.lblTestOnly.Font = new System.Drawing.Font("Segoe UI", 20f, FontStyle.Bold);
            this.lblTestOnly.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTestOnly.Location = new System.Drawing.Point(260, 380);
            this.lblTestOnly.Name = "lblTestOnly";
            this.lblTestOnly.Size = new System.Drawing.Size(292, 37);
            this.lblTestOnly.TabIndex = 197;
            this.lblTestOnly.Text = "For Internal Test Only";
            this.lblTestOnly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = Resources.bg800a;
            base.ClientSize = new System.Drawing.Size(800, 480);
            base.Controls.Add(this.lblTestOnly);
            base.Controls.Add(this.pnlMenu_Tools);
            base.Controls.Add(this.pnlSystem);
            base.Controls.Add(this.lblCurrentUser);
            base.Controls.Add(this.pnlSplash);
            base.Controls.Add(this.picPowerOff);
            base.Controls.Add(this.pnlNucleicAcid);
            base.Controls.Add(this.picReturn);
            base.Controls.Add(this.pnlLabeledProtein);
            base.Controls.Add(this.pnlUtilities);
            base.Controls.Add(this.pnlOthers);
            base.Controls.Add(this.pnlProteinAssay);
            base.Controls.Add(this.pnlProteinA280);
            base.Controls.Add(this.pnlMicroArray);
            base.Controls.Add(this.lblTitle);
            base.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.MaximumSize = new System.Drawing.Size(800, 480);
            base.MinimumSize = new System.Drawing.Size(800, 480);
            base.Name = "frmPageTwo";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPageTwo";
            base.Load += new System.EventHandler(this.frmPageTwo_Load);
            base.Activated += new System.EventHandler(this.frmPageTwo_Activated);
            this.pnlNucleicAcid.ResumeLayout(false);
            this.pnlNucleicAcid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_dsDNA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_Other).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_RNA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picDNA_ssDNA).EndInit();
            this.pnlMicroArray.ResumeLayout(false);
            this.pnlMicroArray.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picMicroArray_dsDNA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picMicroArray_ssDNA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picMicroArray_RNA).EndInit();
            this.pnlProteinA280.ResumeLayout(false);
            this.pnlProteinA280.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_BSA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_1Abs).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_IgG).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picProteinA280_Lysozyme).EndInit();
            this.pnlLabeledProtein.ResumeLayout(false);
            this.pnlLabeledProtein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_BSA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_1Abs).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_IgG).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picLabeledProteins_Lysozyme).EndInit();
            this.pnlProteinAssay.ResumeLayout(false);
            this.pnlProteinAssay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProtein_BCA).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picProtein_Lowry).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picProtein_Bradford).EndInit();
            this.pnlOthers.ResumeLayout(false);
            this.pnlOthers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picUV_Vis).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picCell).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picKinetics).EndInit();
            this.pnlUtilities.ResumeLayout(false);
            this.pnlUtilities.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDiagnostics).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picDyeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picCheckIntensity).EndInit();
            this.pnlSystemSettings.ResumeLayout(false);
            this.pnlSystemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picAbout).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picChangePassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picSystemConfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picDesktop).EndInit();
            this.pnlTools.ResumeLayout(false);
            this.pnlTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picDiagnosticReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picViewHistory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picFileManage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picEditCCE).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picReturn).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picPowerOff).EndInit();
            this.pnlSplash.ResumeLayout(false);
            this.pnlSystem.ResumeLayout(false);
            this.pnlSystem.PerformLayout();
            this.pnlMenu_Tools.ResumeLayout(false);
            this.pnlMenu_Tools.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
