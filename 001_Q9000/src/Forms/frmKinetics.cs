/*
 * Runs kinetics measurements in a fixed 800x480 window. The user first takes a blank scan for the
 * chosen cuvette size. A timed series of spectrum scans then runs on a BackgroundWorker, and each
 * scan becomes one row of absorbance values. Each spectrum is drawn on a wavelength chart, and the
 * monitored wavelengths are plotted against time on a second chart. Straight lines are fitted over
 * user-defined time ranges, called vectors, and shown in a table. A procedure file loaded by
 * Get_KSP and Get_ScanParameter sets the stages, the scan times in Global.kinetics_scanPoints, the
 * size of m_Absorbance and the starting monitored waves, and Measure stays disabled until a blank
 * has succeeded. Buttons act on Tag strings that their Paint handlers rewrite from the
 * m_isAllowed_* flags, so a state change needs a repaint before the next click sees the right
 * action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Q9000.Classes;

namespace Q9000.Forms
{
    /// <summary>
    /// The form never resizes, because its minimum and maximum sizes are both set to 800x480. All
    /// drawing scales assume the picture-box sizes that are fixed at load.
    /// </summary>
    public class frmKinetics : System.Windows.Forms.Form
    {

        /// <summary>
        /// One stage of the loaded procedure. _spanTime is the gap between scans in that stage,
        /// counted in units of m_runningInterval, and _repeats is the number of scans the stage
        /// takes.
        /// </summary>
        private struct My_Procedure
        {
            public int _repeats;
            public int _spanTime;
        }

        /// <summary>
        /// A named fitting range shown as one grid row. _timePoint1 and _timePoint2 are indexes
        /// into Global.kinetics_scanPoints, not times, and List.IndexOf makes either of them -1
        /// when the chosen time is not a scan point. _intercept and _slope start at 0 and are only
        /// shown in the grid until Fitting_Process overwrites those cells.
        /// </summary>
        private struct My_Vector
        {
            public string _name;
            public int _wavelength;
            public int _timePoint1;
            public int _timePoint2;
            public float _intercept;
            public float _slope;
        }

#region "Constant Declarations"
        /// <summary>
        /// Passed to Coordinate_System and Update_Coordinate_System. It chooses which cached
        /// converter pair is written: the wavelength chart (m_converter*_Abs) or the time monitor
        /// (m_converter*_Wave).
        /// </summary>
        private const String Window_CHART = "Window_Chart";
        private const String Window_MONITOR = "Window_Monitor";
#endregion

#region "Designer Variables"

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Panel pnKinetics;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Panel pnlTable_Full;
        /// <summary>
        /// Holds one row per entry of m_Vector, with the same index on both sides. Vector_Delete
        /// and Fitting_Process rely on that match.
        /// </summary>
        private System.Windows.Forms.DataGridView gridVector;
        private System.Windows.Forms.Timer tmrClock;
        /// <summary>
        /// Turns on after each blank scan and shows lblBlank_TimeOut once the blank is more than 30
        /// minutes old.
        /// </summary>
        private System.Windows.Forms.Timer tmrBlank_TimeOut;
        private System.Windows.Forms.SplitContainer spcGraphic;
        private System.Windows.Forms.Label lblBlank_TimeOut;
        /// <summary>
        /// Wavelength chart. Its Image is always one of the m_bgImage_Chart_* layers.
        /// </summary>
        private System.Windows.Forms.PictureBox picSpectrum;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.SplitContainer spcBody;
        /// <summary>
        /// Numeric keypad for txtMonitorWave_Add. Keyboard_Digital_VisibleChanged runs the wave
        /// checks when the keypad hides.
        /// </summary>
        private Q9000.SelfControls.DigitalKeyboard Keyboard_Digital;
        private Q9000.SelfControls.FullKeyboard Keyboard_Full;
        private System.Windows.Forms.PictureBox picBlank;
        private System.Windows.Forms.PictureBox picMeasure;
        private System.Windows.Forms.PictureBox picGraphic;
        internal System.Windows.Forms.Label lblStatus_Records;
        private System.Windows.Forms.Timer tmrThermalMonitor;
        private System.Windows.Forms.GroupBox grpMonitor;
        private System.Windows.Forms.GroupBox grpVector;
        private System.Windows.Forms.PictureBox picVector_Add;
        private System.Windows.Forms.PictureBox picVector_New;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSampleID;
        internal System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtProcedure;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox picWave_Add;
        internal System.Windows.Forms.TextBox txtMonitorWave_Add;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox picWave_Remove;
        internal System.Windows.Forms.TextBox txtMonitorWave_Remove;
        internal System.Windows.Forms.TextBox txtVector_Time2;
        internal System.Windows.Forms.TextBox txtVector_Time1;
        internal System.Windows.Forms.TextBox txtVector_Wave;
        internal System.Windows.Forms.TextBox txtVector_Name;
        /// <summary>
        /// Time monitor chart. Its Image is always one of the m_bgImage_Monitor_* layers.
        /// </summary>
        private System.Windows.Forms.PictureBox picWaveMonitor;
        private System.Windows.Forms.GroupBox grpCuvette;
        /// <summary>
        /// Runs the scan loop in bgwMeasure_DoWork. Drawing goes back to the UI thread through
        /// Invoke and ReportProgress.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwMeasure;
        private System.Windows.Forms.Panel pnlCuvette;
        private System.Windows.Forms.PictureBox picStirControl;
        internal System.Windows.Forms.Label lblHeat;
        private System.Windows.Forms.PictureBox picHeat;
        internal System.Windows.Forms.Label lblStriControl;
        private System.Windows.Forms.PictureBox picCuvetteSize;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlNevigation;
        internal System.Windows.Forms.Label lblCuvetteSize;
        internal System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.Panel pnlMessage;
        internal System.Windows.Forms.Label lblScanType;
        internal System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.PictureBox picProcedure_Edit;
        private System.Windows.Forms.GroupBox grpProcedure;
        private System.Windows.Forms.PictureBox picProcedure_Change;
        private System.Windows.Forms.PictureBox picPage_Down;
        private System.Windows.Forms.PictureBox picPage_Up;
        private System.Windows.Forms.PictureBox picData_Down;
        private System.Windows.Forms.PictureBox picData_Up;
        private System.Windows.Forms.PictureBox picFan;
        private System.Windows.Forms.PictureBox picWIFI;
        private System.Windows.Forms.Label lblStatus;
        private Q9000.SelfControls.MenuStripControl menuStripControl;
        private System.Windows.Forms.ToolStripMenuItem tsmNormal;
        private System.Windows.Forms.ToolStripMenuItem tsmEmpty_1;
        private System.Windows.Forms.ToolStripMenuItem tsmMonitor;
        private System.Windows.Forms.ToolStripMenuItem tsmEmpty_2;
        private System.Windows.Forms.ToolStripMenuItem tsmVector;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmEmpty_3;
        /// <summary>
        /// Retry timer for Functions.SeekHome. It is only enabled on systems that have a motor.
        /// </summary>
        private System.Windows.Forms.Timer tmrGoHome;

#endregion

#region "Variable Declaration"

        /// <summary>
        /// Starts true and is only read while the form closes. When it is false, the form sends
        /// Global.GOTO_05 through Functions.MoveTo before resetting.
        /// </summary>
        private bool m_atHome = true;
        
        /// <summary>
        /// Number of scans finished in the current run. It is also the last filled row of
        /// m_Absorbance, because rows are filled from 1 upward and row 0 stays unused. Example:
        /// after three scans it is 3 and rows 1 to 3 hold data.
        /// </summary>
        private int m_numberRecords = 0;
        /// <summary>
        /// Top of the absorbance axis on both charts. It is only read in this class, so the y-axis
        /// always ends at 1.
        /// </summary>
        private int m_maxAbsorbance = 1;
        /// <summary>
        /// Six wavelength slots, where 0 means an empty slot. Slots are not kept sorted; the sorted
        /// copy is Global.kinetics_waveRank. Fitting_Process uses a slot's position to pick its
        /// line colour.
        /// </summary>
        private int[] m_waveMonitored = new int[6];
        
        /// <summary>
        /// Time stamp of the last blank attempt, checked by tmrBlank_TimeOut_Tick against the
        /// 30-minute limit.
        /// </summary>
        private System.DateTime m_blankTime;
        /// <summary>
        /// Start of heating, used by tmrThermalMonitor_Tick to show the elapsed time.
        /// </summary>
        private System.DateTime m_HeatingTime;
        
        private Q9000.Classes.Global.Kinetics_Procedure m_kProcedure_Current;

        private DlgResult m_dialogResult;

        /// <summary>
        /// Set false by Editing_TextBox_TextChanged as soon as the text changes, and set true again
        /// only when the text parses to a wavelength inside Global.myWindow. While it is false,
        /// Editing_TextBox_Click will not open the keypad.
        /// </summary>
        private bool m_isValid = true;

        /// <summary>
        /// Blank state for the cuvette size shown now. picCuvetteSize_Click copies it from the flag
        /// of the new size, and DataCollection_Blank writes it back into that size's flag.
        /// </summary>
        private bool m_isBlankDone = false;
        private bool m_isBlankDone_1mm = false;
        private bool m_isBlankDone_2mm = false;
        private bool m_isBlankDone_5mm = false;
        private bool m_isBlankDone_10mm = false;
        /// <summary>
        /// Set from m_isValidKSP by Get_KSP, so a blank can only be taken under a valid procedure.
        /// </summary>
        private bool m_isAllowed_Blank = true;

        /// <summary>
        /// One blank per cuvette size. Each slot holds a reference to the array that
        /// Global.tempDataBlank pointed to when that size's blank was taken, not a copy.
        /// </summary>
        private double[] m_BlankData_1mm;
        private double[] m_BlankData_2mm;
        private double[] m_BlankData_5mm;
        private double[] m_BlankData_10mm;
        /// <summary>
        /// Replaced in DataCollection_Measure by the current Global.tempDataBlank, so a run always
        /// reads against the blank of the cuvette size chosen when Measure was pressed.
        /// </summary>
        private double[] m_Blank = new double[Q9000.Classes.Global.archiveCurve.DataSize];
        /// <summary>
        /// Scratch row of dark-corrected counts for one scan, refilled by every scan in
        /// bgwMeasure_DoWork.
        /// </summary>
        private double[] m_Measure = new double[Q9000.Classes.Global.archiveCurve.DataSize];

        /// <summary>
        /// Debounce pair. m_timeEnableAccess is stamped after each handled action, and a later
        /// click is compared with it before it is acted on.
        /// </summary>
        private DateTime m_timeEnableAccess = System.DateTime.Now;
        private DateTime m_timeMouseClick = System.DateTime.Now;

        /// <summary>
        /// Stage list rebuilt by Get_ScanParameter and read by bgwMeasure_DoWork to know how many
        /// scans to take and how long to wait between them.
        /// </summary>
        private List<My_Procedure> m_runningProcedure = new List<My_Procedure>();
        /// <summary>
        /// Unit used by DateAndTime.DateDiff in the worker's wait loop, taken from the procedure's
        /// timeInterval.
        /// </summary>
        private DateInterval m_runningInterval = 0;

        /// <summary>
        /// Defined vectors in grid order. The grid row index equals the list index.
        /// </summary>
        private List<My_Vector> m_Vector = new List<My_Vector>();
        /// <summary>
        /// Index of the grid row shown at the top. Paging keeps it between 0 and the row count
        /// minus 8.
        /// </summary>
        private int m_indexFirstRow = 0;

        private bool m_isHeat_On = false;
        private bool m_isStir_On = false;

        /// <summary>
        /// Text box that the keypad or the full keyboard is editing. Keyboard_Full_VisibleChanged
        /// writes the keyboard's Output back into it.
        /// </summary>
        private TextBox m_activeTextBox = null;
        private int m_cursorPosition_After = 0;
        private int m_cursorPosition_Before = 0;

        /// <summary>
        /// Menu item now selected. A second click on it is ignored.
        /// </summary>
        private ToolStripItem m_menuItem;

        /// <summary>
        /// False when the procedure file is missing, cannot be read, has no stages, or has a stage
        /// with a zero interval. It gates Blank and every input box.
        /// </summary>
        private bool m_isValidKSP = true;

        /// <summary>
        /// True while the Vector page is shown. During that time picBlank acts as Delete Vector and
        /// picMeasure as Export Vector.
        /// </summary>
        private bool m_isVectorControl = false;

        /// <summary>
        /// True while a run is active. Paint then labels picMeasure "STOP" and picButtons_Enable
        /// keeps it enabled.
        /// </summary>
        private bool m_isAllowed_StopMeasure = false;
        private bool m_isAllowed_Vector_Add = false;
        private bool m_isAllowed_Vector_Delete = false;
        private bool m_isAllowed_Vector_Export = false;
        private bool m_isAllowed_Wave_Add = false;
        private bool m_isAllowed_Wave_Remove = false;

        /// <summary>
        /// Pixels per unit, cached by Coordinate_System. The x values are pixels per nanometre or
        /// per second. The y values are negative pixels per absorbance unit, because screen y grows
        /// downward.
        /// </summary>
        private float m_converterX_Abs;
        private float m_converterY_Abs;
        private float m_converterX_Wave;
        private float m_converterY_Wave;

        /// <summary>
        /// Plot margins inside the frame. Coordinate_System and every drawing method add them when
        /// they turn a value into a pixel.
        /// </summary>
        private int m_marginLeft = 35;
        private int m_marginRight = 10;
        private int m_marginTop = 10;
        private int m_marginBottom = 20;
        private int m_frameEdge = 20;

        /// <summary>
        /// End of the monitor chart's time axis. Get_KSP sets it to the sum of interval × repeats
        /// over all stages.
        /// </summary>
        private int m_scanDuration=800;
        
        private int m_drawingWidth;
        private int m_drawingHeight;

        /// <summary>
        /// Chart layers, each one built on the previous: Layout is the bare axes, Curve adds the
        /// spectra drawn through m_bitmap_Chart, and Wave adds the wavelength markers. picSpectrum
        /// shows the top layer.
        /// </summary>
        private Bitmap m_bitmap_Chart;
        private Graphics m_bgGraphic_Chart_Curve;
        private Image m_bgImage_Chart_Curve;
        private Image m_bgImage_Chart_Layout;
        private Image m_bgImage_Chart_Wave;

        /// <summary>
        /// Monitor layers, each one built on the previous: Layout is the bare axes, Curve adds the
        /// data points, Wave adds the legend, and Vector adds the fitted lines.
        /// </summary>
        private Bitmap m_bitmap_Monitor;
        private Graphics m_bgGraphic_Monitor_Curve;
        private Image m_bgImage_Monitor_Curve;
        private Image m_bgImage_Monitor_Layout;
        private Image m_bgImage_Monitor_Wave;
        private Image m_bgImage_Monitor_Vector;

        /// <summary>
        /// Pen shared by every drawing method. Its colour is changed before each use, so it never
        /// keeps a colour of its own.
        /// </summary>
        private Pen m_curvePen = new Pen(Brushes.Blue);

        /// <summary>
        /// Set by the STOP button or by closing the form, and polled by the worker both between
        /// scans and inside its wait loop.
        /// </summary>
        private bool m_isScanCanceled;
        
        /// <summary>
        /// Absorbance table with one row per scan (row 0 unused) and one column per detector pixel,
        /// sized by Get_ScanParameter.
        /// </summary>
        private double[,] m_Absorbance = null;


#endregion

#region "Constructor"

        /// <summary>
        /// Records this form's class name in Global.nameCurrentClass, where the shared code reads
        /// it when logging.
        /// </summary>
        public frmKinetics()
        {
            //This call is required by the designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call.
            Classes.Global.nameCurrentClass = this.GetType().Name;

        }
        #endregion

        /// <summary>
        /// Disposes the timers that live in the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. grpVector starts at x=1800 so it is off-screen until frmKinetics_Load
        /// moves it. Each picture-box button gets a starting Tag that doubles as its label, and
        /// picButtons_Paint later overwrites it. The control and worker events are wired to the
        /// handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnKinetics = new System.Windows.Forms.Panel();
            this.menuStripControl = new Q9000.SelfControls.MenuStripControl();
            this.tsmNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVector = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmpty_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.spcBody = new System.Windows.Forms.SplitContainer();
            this.spcGraphic = new System.Windows.Forms.SplitContainer();
            this.lblStatus = new System.Windows.Forms.Label();
            this.picWaveMonitor = new System.Windows.Forms.PictureBox();
            this.Keyboard_Digital = new Q9000.SelfControls.DigitalKeyboard();
            this.picSpectrum = new System.Windows.Forms.PictureBox();
            this.lblBlank_TimeOut = new System.Windows.Forms.Label();
            this.pnlData = new System.Windows.Forms.Panel();
            this.grpProcedure = new System.Windows.Forms.GroupBox();
            this.picProcedure_Change = new System.Windows.Forms.PictureBox();
            this.txtProcedure = new System.Windows.Forms.TextBox();
            this.picProcedure_Edit = new System.Windows.Forms.PictureBox();
            this.txtSampleID = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.grpVector = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVector_Time2 = new System.Windows.Forms.TextBox();
            this.txtVector_Time1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.picVector_Add = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.picVector_New = new System.Windows.Forms.PictureBox();
            this.txtVector_Wave = new System.Windows.Forms.TextBox();
            this.txtVector_Name = new System.Windows.Forms.TextBox();
            this.grpMonitor = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picWave_Remove = new System.Windows.Forms.PictureBox();
            this.txtMonitorWave_Remove = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.picWave_Add = new System.Windows.Forms.PictureBox();
            this.txtMonitorWave_Add = new System.Windows.Forms.TextBox();
            this.pnlTable_Full = new System.Windows.Forms.Panel();
            this.gridVector = new System.Windows.Forms.DataGridView();
            this.Keyboard_Full = new Q9000.SelfControls.FullKeyboard();
            this.picWIFI = new System.Windows.Forms.PictureBox();
            this.picFan = new System.Windows.Forms.PictureBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblStatus_Records = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.grpCuvette = new System.Windows.Forms.GroupBox();
            this.pnlCuvette = new System.Windows.Forms.Panel();
            this.picStirControl = new System.Windows.Forms.PictureBox();
            this.lblHeat = new System.Windows.Forms.Label();
            this.picHeat = new System.Windows.Forms.PictureBox();
            this.lblStriControl = new System.Windows.Forms.Label();
            this.picCuvetteSize = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCuvetteSize = new System.Windows.Forms.Label();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblScanType = new System.Windows.Forms.Label();
            this.lblAction = new System.Windows.Forms.Label();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.picGraphic = new System.Windows.Forms.PictureBox();
            this.picMeasure = new System.Windows.Forms.PictureBox();
            this.picBlank = new System.Windows.Forms.PictureBox();
            this.pnlNevigation = new System.Windows.Forms.Panel();
            this.picPage_Down = new System.Windows.Forms.PictureBox();
            this.picPage_Up = new System.Windows.Forms.PictureBox();
            this.picData_Down = new System.Windows.Forms.PictureBox();
            this.picData_Up = new System.Windows.Forms.PictureBox();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.tmrBlank_TimeOut = new System.Windows.Forms.Timer(this.components);
            this.tmrThermalMonitor = new System.Windows.Forms.Timer(this.components);
            this.bgwMeasure = new System.ComponentModel.BackgroundWorker();
            this.tmrGoHome = new System.Windows.Forms.Timer(this.components);
            this.pnKinetics.SuspendLayout();
            this.menuStripControl.SuspendLayout();
            this.spcBody.Panel1.SuspendLayout();
            this.spcBody.Panel2.SuspendLayout();
            this.spcBody.SuspendLayout();
            this.spcGraphic.Panel1.SuspendLayout();
            this.spcGraphic.Panel2.SuspendLayout();
            this.spcGraphic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWaveMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).BeginInit();
            this.pnlData.SuspendLayout();
            this.grpProcedure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProcedure_Change)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProcedure_Edit)).BeginInit();
            this.grpVector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVector_Add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVector_New)).BeginInit();
            this.grpMonitor.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave_Remove)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave_Add)).BeginInit();
            this.pnlTable_Full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).BeginInit();
            this.grpCuvette.SuspendLayout();
            this.pnlCuvette.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCuvetteSize)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.grpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).BeginInit();
            this.pnlNevigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).BeginInit();
            this.SuspendLayout();
            // 
            // pnKinetics
            // 
            this.pnKinetics.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnKinetics.Controls.Add(this.menuStripControl);
            this.pnKinetics.Controls.Add(this.spcBody);
            this.pnKinetics.Controls.Add(this.grpCuvette);
            this.pnKinetics.Controls.Add(this.pnlMessage);
            this.pnKinetics.Controls.Add(this.grpButtons);
            this.pnKinetics.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnKinetics.Location = new System.Drawing.Point(0, 0);
            this.pnKinetics.Name = "pnKinetics";
            this.pnKinetics.Size = new System.Drawing.Size(800, 480);
            this.pnKinetics.TabIndex = 111;
            // 
            // menuStripControl
            // 
            this.menuStripControl.AutoSize = false;
            this.menuStripControl.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNormal,
            this.tsmEmpty_1,
            this.tsmMonitor,
            this.tsmEmpty_2,
            this.tsmVector,
            this.tsmEmpty_3,
            this.tsmExit});
            this.menuStripControl.Location = new System.Drawing.Point(0, 0);
            this.menuStripControl.Name = "menuStripControl";
            this.menuStripControl.Size = new System.Drawing.Size(800, 40);
            this.menuStripControl.TabIndex = 135;
            this.menuStripControl.Text = "menuStripControl1";
            this.menuStripControl.ThemeColor = System.Drawing.Color.SpringGreen;
            // 
            // tsmNormal
            // 
            this.tsmNormal.AutoSize = false;
            this.tsmNormal.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmNormal.Name = "tsmNormal";
            this.tsmNormal.Size = new System.Drawing.Size(120, 38);
            this.tsmNormal.Tag = "1";
            this.tsmNormal.Text = "Normal";
            this.tsmNormal.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_1
            // 
            this.tsmEmpty_1.AutoSize = false;
            this.tsmEmpty_1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmEmpty_1.Name = "tsmEmpty_1";
            this.tsmEmpty_1.Size = new System.Drawing.Size(80, 38);
            // 
            // tsmMonitor
            // 
            this.tsmMonitor.AutoSize = false;
            this.tsmMonitor.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmMonitor.Name = "tsmMonitor";
            this.tsmMonitor.Size = new System.Drawing.Size(120, 38);
            this.tsmMonitor.Text = "Monitor";
            this.tsmMonitor.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_2
            // 
            this.tsmEmpty_2.AutoSize = false;
            this.tsmEmpty_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmEmpty_2.Name = "tsmEmpty_2";
            this.tsmEmpty_2.Size = new System.Drawing.Size(80, 38);
            // 
            // tsmVector
            // 
            this.tsmVector.AutoSize = false;
            this.tsmVector.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmVector.Name = "tsmVector";
            this.tsmVector.Size = new System.Drawing.Size(120, 38);
            this.tsmVector.Text = "Vector";
            this.tsmVector.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // tsmEmpty_3
            // 
            this.tsmEmpty_3.AutoSize = false;
            this.tsmEmpty_3.Name = "tsmEmpty_3";
            this.tsmEmpty_3.Size = new System.Drawing.Size(178, 36);
            // 
            // tsmExit
            // 
            this.tsmExit.AutoSize = false;
            this.tsmExit.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(94, 38);
            this.tsmExit.Text = "Exit";
            this.tsmExit.Click += new System.EventHandler(this.tsmItem_Click);
            // 
            // spcBody
            // 
            this.spcBody.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spcBody.IsSplitterFixed = true;
            this.spcBody.Location = new System.Drawing.Point(0, 115);
            this.spcBody.Name = "spcBody";
            this.spcBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcBody.Panel1
            // 
            this.spcBody.Panel1.Controls.Add(this.spcGraphic);
            this.spcBody.Panel1.Controls.Add(this.pnlTable_Full);
            this.spcBody.Panel1.Controls.Add(this.Keyboard_Full);
            // 
            // spcBody.Panel2
            // 
            this.spcBody.Panel2.Controls.Add(this.picWIFI);
            this.spcBody.Panel2.Controls.Add(this.picFan);
            this.spcBody.Panel2.Controls.Add(this.lblUserID);
            this.spcBody.Panel2.Controls.Add(this.lblStatus_Records);
            this.spcBody.Panel2.Controls.Add(this.lblTitle);
            this.spcBody.Panel2.Controls.Add(this.lblClock);
            this.spcBody.Size = new System.Drawing.Size(800, 365);
            this.spcBody.SplitterDistance = 334;
            this.spcBody.SplitterWidth = 5;
            this.spcBody.TabIndex = 113;
            // 
            // spcGraphic
            // 
            this.spcGraphic.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.spcGraphic.IsSplitterFixed = true;
            this.spcGraphic.Location = new System.Drawing.Point(0, 0);
            this.spcGraphic.Name = "spcGraphic";
            // 
            // spcGraphic.Panel1
            // 
            this.spcGraphic.Panel1.Controls.Add(this.lblStatus);
            this.spcGraphic.Panel1.Controls.Add(this.picWaveMonitor);
            this.spcGraphic.Panel1.Controls.Add(this.Keyboard_Digital);
            this.spcGraphic.Panel1.Controls.Add(this.picSpectrum);
            this.spcGraphic.Panel1.Controls.Add(this.lblBlank_TimeOut);
            // 
            // spcGraphic.Panel2
            // 
            this.spcGraphic.Panel2.Controls.Add(this.pnlData);
            this.spcGraphic.Size = new System.Drawing.Size(800, 334);
            this.spcGraphic.SplitterDistance = 536;
            this.spcGraphic.SplitterWidth = 5;
            this.spcGraphic.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Aqua;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(20, 310);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(139, 19);
            this.lblStatus.TabIndex = 135;
            this.lblStatus.Text = "Date Collecting . . . ";
            // 
            // picWaveMonitor
            // 
            this.picWaveMonitor.Location = new System.Drawing.Point(57, 40);
            this.picWaveMonitor.Name = "picWaveMonitor";
            this.picWaveMonitor.Size = new System.Drawing.Size(525, 328);
            this.picWaveMonitor.TabIndex = 134;
            this.picWaveMonitor.TabStop = false;
            // 
            // Keyboard_Digital
            // 
            this.Keyboard_Digital.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Keyboard_Digital.Location = new System.Drawing.Point(230, 40);
            this.Keyboard_Digital.Name = "Keyboard_Digital";
            this.Keyboard_Digital.Size = new System.Drawing.Size(240, 240);
            this.Keyboard_Digital.TabIndex = 133;
            this.Keyboard_Digital.Visible = false;
            this.Keyboard_Digital.VisibleChanged += new System.EventHandler(this.Keyboard_Digital_VisibleChanged);
            // 
            // picSpectrum
            // 
            this.picSpectrum.Location = new System.Drawing.Point(9, 125);
            this.picSpectrum.Name = "picSpectrum";
            this.picSpectrum.Size = new System.Drawing.Size(525, 328);
            this.picSpectrum.TabIndex = 1;
            this.picSpectrum.TabStop = false;
            // 
            // lblBlank_TimeOut
            // 
            this.lblBlank_TimeOut.AutoSize = true;
            this.lblBlank_TimeOut.BackColor = System.Drawing.Color.Aqua;
            this.lblBlank_TimeOut.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblBlank_TimeOut.Location = new System.Drawing.Point(150, 15);
            this.lblBlank_TimeOut.Name = "lblBlank_TimeOut";
            this.lblBlank_TimeOut.Size = new System.Drawing.Size(339, 15);
            this.lblBlank_TimeOut.TabIndex = 130;
            this.lblBlank_TimeOut.Text = "It is recommended that a new blank be taken every 30 minutes.";
            this.lblBlank_TimeOut.Visible = false;
            // 
            // pnlData
            // 
            this.pnlData.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.pnlData.Controls.Add(this.grpProcedure);
            this.pnlData.Controls.Add(this.txtSampleID);
            this.pnlData.Controls.Add(this.label9);
            this.pnlData.Controls.Add(this.grpVector);
            this.pnlData.Controls.Add(this.grpMonitor);
            this.pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlData.Location = new System.Drawing.Point(0, 0);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(259, 334);
            this.pnlData.TabIndex = 111;
            // 
            // grpProcedure
            // 
            this.grpProcedure.Controls.Add(this.picProcedure_Change);
            this.grpProcedure.Controls.Add(this.txtProcedure);
            this.grpProcedure.Controls.Add(this.picProcedure_Edit);
            this.grpProcedure.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpProcedure.ForeColor = System.Drawing.SystemColors.Window;
            this.grpProcedure.Location = new System.Drawing.Point(5, 5);
            this.grpProcedure.Name = "grpProcedure";
            this.grpProcedure.Size = new System.Drawing.Size(245, 111);
            this.grpProcedure.TabIndex = 126;
            this.grpProcedure.TabStop = false;
            this.grpProcedure.Text = "Procedure";
            // 
            // picProcedure_Change
            // 
            this.picProcedure_Change.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picProcedure_Change.Location = new System.Drawing.Point(12, 60);
            this.picProcedure_Change.Name = "picProcedure_Change";
            this.picProcedure_Change.Size = new System.Drawing.Size(100, 40);
            this.picProcedure_Change.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picProcedure_Change.TabIndex = 126;
            this.picProcedure_Change.TabStop = false;
            this.picProcedure_Change.Tag = "Change";
            this.picProcedure_Change.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picProcedure_MouseDown);
            this.picProcedure_Change.Paint += new System.Windows.Forms.PaintEventHandler(this.picProcedure_Paint);
            this.picProcedure_Change.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picProcedure_MouseUp);
            // 
            // txtProcedure
            // 
            this.txtProcedure.BackColor = System.Drawing.SystemColors.Window;
            this.txtProcedure.Enabled = false;
            this.txtProcedure.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtProcedure.Location = new System.Drawing.Point(12, 24);
            this.txtProcedure.Name = "txtProcedure";
            this.txtProcedure.Size = new System.Drawing.Size(223, 25);
            this.txtProcedure.TabIndex = 117;
            this.txtProcedure.TabStop = false;
            this.txtProcedure.Text = "Procedure";
            // 
            // picProcedure_Edit
            // 
            this.picProcedure_Edit.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picProcedure_Edit.Location = new System.Drawing.Point(135, 60);
            this.picProcedure_Edit.Name = "picProcedure_Edit";
            this.picProcedure_Edit.Size = new System.Drawing.Size(100, 40);
            this.picProcedure_Edit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picProcedure_Edit.TabIndex = 125;
            this.picProcedure_Edit.TabStop = false;
            this.picProcedure_Edit.Tag = "Editor";
            this.picProcedure_Edit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picProcedure_MouseDown);
            this.picProcedure_Edit.Paint += new System.Windows.Forms.PaintEventHandler(this.picProcedure_Paint);
            this.picProcedure_Edit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picProcedure_MouseUp);
            // 
            // txtSampleID
            // 
            this.txtSampleID.BackColor = System.Drawing.SystemColors.Window;
            this.txtSampleID.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSampleID.Location = new System.Drawing.Point(83, 290);
            this.txtSampleID.Name = "txtSampleID";
            this.txtSampleID.Size = new System.Drawing.Size(167, 25);
            this.txtSampleID.TabIndex = 115;
            this.txtSampleID.TabStop = false;
            this.txtSampleID.Text = "Sample ID";
            this.txtSampleID.Click += new System.EventHandler(this.txtSampleID_Click);
            this.txtSampleID.Leave += new System.EventHandler(this.txtSampleID_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label9.ForeColor = System.Drawing.SystemColors.Window;
            this.label9.Location = new System.Drawing.Point(13, 295);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 19);
            this.label9.TabIndex = 114;
            this.label9.Text = "Sample ID";
            // 
            // grpVector
            // 
            this.grpVector.Controls.Add(this.label6);
            this.grpVector.Controls.Add(this.label7);
            this.grpVector.Controls.Add(this.txtVector_Time2);
            this.grpVector.Controls.Add(this.txtVector_Time1);
            this.grpVector.Controls.Add(this.label4);
            this.grpVector.Controls.Add(this.picVector_Add);
            this.grpVector.Controls.Add(this.label2);
            this.grpVector.Controls.Add(this.picVector_New);
            this.grpVector.Controls.Add(this.txtVector_Wave);
            this.grpVector.Controls.Add(this.txtVector_Name);
            this.grpVector.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpVector.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpVector.Location = new System.Drawing.Point(1800, 10);
            this.grpVector.Name = "grpVector";
            this.grpVector.Size = new System.Drawing.Size(222, 220);
            this.grpVector.TabIndex = 2;
            this.grpVector.TabStop = false;
            this.grpVector.Text = "Vector";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label6.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label6.Location = new System.Drawing.Point(24, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 19);
            this.label6.TabIndex = 130;
            this.label6.Text = "Time 2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label7.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label7.Location = new System.Drawing.Point(24, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 19);
            this.label7.TabIndex = 129;
            this.label7.Text = "Time 1";
            // 
            // txtVector_Time2
            // 
            this.txtVector_Time2.BackColor = System.Drawing.SystemColors.Window;
            this.txtVector_Time2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVector_Time2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVector_Time2.Location = new System.Drawing.Point(75, 125);
            this.txtVector_Time2.Name = "txtVector_Time2";
            this.txtVector_Time2.ReadOnly = true;
            this.txtVector_Time2.Size = new System.Drawing.Size(131, 29);
            this.txtVector_Time2.TabIndex = 128;
            this.txtVector_Time2.TabStop = false;
            this.txtVector_Time2.Text = "350";
            this.txtVector_Time2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVector_Time2.Click += new System.EventHandler(this.txtVector_Time_Click);
            // 
            // txtVector_Time1
            // 
            this.txtVector_Time1.BackColor = System.Drawing.SystemColors.Window;
            this.txtVector_Time1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVector_Time1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVector_Time1.Location = new System.Drawing.Point(75, 90);
            this.txtVector_Time1.Name = "txtVector_Time1";
            this.txtVector_Time1.ReadOnly = true;
            this.txtVector_Time1.Size = new System.Drawing.Size(131, 29);
            this.txtVector_Time1.TabIndex = 127;
            this.txtVector_Time1.TabStop = false;
            this.txtVector_Time1.Text = "750";
            this.txtVector_Time1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVector_Time1.Click += new System.EventHandler(this.txtVector_Time_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label4.Location = new System.Drawing.Point(24, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 19);
            this.label4.TabIndex = 126;
            this.label4.Text = "Wave";
            // 
            // picVector_Add
            // 
            this.picVector_Add.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picVector_Add.Location = new System.Drawing.Point(131, 166);
            this.picVector_Add.Name = "picVector_Add";
            this.picVector_Add.Size = new System.Drawing.Size(75, 40);
            this.picVector_Add.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVector_Add.TabIndex = 125;
            this.picVector_Add.TabStop = false;
            this.picVector_Add.Tag = "Add Vector";
            this.picVector_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picVector_Add.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picVector_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label2.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.label2.Location = new System.Drawing.Point(24, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 19);
            this.label2.TabIndex = 113;
            this.label2.Text = "Name";
            // 
            // picVector_New
            // 
            this.picVector_New.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picVector_New.Location = new System.Drawing.Point(29, 166);
            this.picVector_New.Name = "picVector_New";
            this.picVector_New.Size = new System.Drawing.Size(75, 40);
            this.picVector_New.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picVector_New.TabIndex = 124;
            this.picVector_New.TabStop = false;
            this.picVector_New.Tag = "New Vector";
            this.picVector_New.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picVector_New.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picVector_New.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // txtVector_Wave
            // 
            this.txtVector_Wave.BackColor = System.Drawing.SystemColors.Window;
            this.txtVector_Wave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVector_Wave.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVector_Wave.Location = new System.Drawing.Point(75, 55);
            this.txtVector_Wave.Name = "txtVector_Wave";
            this.txtVector_Wave.ReadOnly = true;
            this.txtVector_Wave.Size = new System.Drawing.Size(131, 29);
            this.txtVector_Wave.TabIndex = 108;
            this.txtVector_Wave.TabStop = false;
            this.txtVector_Wave.Text = "350";
            this.txtVector_Wave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVector_Wave.Click += new System.EventHandler(this.txtVector_Wave_Click);
            // 
            // txtVector_Name
            // 
            this.txtVector_Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtVector_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVector_Name.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtVector_Name.Location = new System.Drawing.Point(75, 20);
            this.txtVector_Name.Name = "txtVector_Name";
            this.txtVector_Name.Size = new System.Drawing.Size(131, 29);
            this.txtVector_Name.TabIndex = 107;
            this.txtVector_Name.TabStop = false;
            this.txtVector_Name.Text = "750";
            this.txtVector_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVector_Name.Click += new System.EventHandler(this.txtSampleID_Click);
            this.txtVector_Name.Leave += new System.EventHandler(this.txtSampleID_Leave);
            // 
            // grpMonitor
            // 
            this.grpMonitor.Controls.Add(this.groupBox4);
            this.grpMonitor.Controls.Add(this.groupBox3);
            this.grpMonitor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpMonitor.ForeColor = System.Drawing.SystemColors.Window;
            this.grpMonitor.Location = new System.Drawing.Point(5, 120);
            this.grpMonitor.Name = "grpMonitor";
            this.grpMonitor.Size = new System.Drawing.Size(245, 156);
            this.grpMonitor.TabIndex = 1;
            this.grpMonitor.TabStop = false;
            this.grpMonitor.Text = "Monitor Wave";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.picWave_Remove);
            this.groupBox4.Controls.Add(this.txtMonitorWave_Remove);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.Window;
            this.groupBox4.Location = new System.Drawing.Point(130, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(105, 115);
            this.groupBox4.TabIndex = 128;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "REMOVE";
            // 
            // picWave_Remove
            // 
            this.picWave_Remove.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picWave_Remove.Location = new System.Drawing.Point(16, 64);
            this.picWave_Remove.Name = "picWave_Remove";
            this.picWave_Remove.Size = new System.Drawing.Size(75, 40);
            this.picWave_Remove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWave_Remove.TabIndex = 124;
            this.picWave_Remove.TabStop = false;
            this.picWave_Remove.Tag = "Remove Wave";
            this.picWave_Remove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picWave_Remove.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picWave_Remove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // txtMonitorWave_Remove
            // 
            this.txtMonitorWave_Remove.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonitorWave_Remove.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMonitorWave_Remove.Location = new System.Drawing.Point(17, 24);
            this.txtMonitorWave_Remove.Name = "txtMonitorWave_Remove";
            this.txtMonitorWave_Remove.ReadOnly = true;
            this.txtMonitorWave_Remove.Size = new System.Drawing.Size(74, 29);
            this.txtMonitorWave_Remove.TabIndex = 108;
            this.txtMonitorWave_Remove.TabStop = false;
            this.txtMonitorWave_Remove.Text = "350";
            this.txtMonitorWave_Remove.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMonitorWave_Remove.Click += new System.EventHandler(this.txtVector_Wave_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.picWave_Add);
            this.groupBox3.Controls.Add(this.txtMonitorWave_Add);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Window;
            this.groupBox3.Location = new System.Drawing.Point(12, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(105, 115);
            this.groupBox3.TabIndex = 127;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ADD";
            // 
            // picWave_Add
            // 
            this.picWave_Add.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picWave_Add.Location = new System.Drawing.Point(16, 64);
            this.picWave_Add.Name = "picWave_Add";
            this.picWave_Add.Size = new System.Drawing.Size(75, 40);
            this.picWave_Add.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWave_Add.TabIndex = 124;
            this.picWave_Add.TabStop = false;
            this.picWave_Add.Tag = "Add Wave";
            this.picWave_Add.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picWave_Add.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picWave_Add.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // txtMonitorWave_Add
            // 
            this.txtMonitorWave_Add.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonitorWave_Add.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.txtMonitorWave_Add.Location = new System.Drawing.Point(17, 24);
            this.txtMonitorWave_Add.MaxLength = 3;
            this.txtMonitorWave_Add.Name = "txtMonitorWave_Add";
            this.txtMonitorWave_Add.Size = new System.Drawing.Size(74, 29);
            this.txtMonitorWave_Add.TabIndex = 108;
            this.txtMonitorWave_Add.TabStop = false;
            this.txtMonitorWave_Add.Text = "350";
            this.txtMonitorWave_Add.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMonitorWave_Add.Click += new System.EventHandler(this.Editing_TextBox_Click);
            // 
            // pnlTable_Full
            // 
            this.pnlTable_Full.Controls.Add(this.gridVector);
            this.pnlTable_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTable_Full.Location = new System.Drawing.Point(0, 0);
            this.pnlTable_Full.Name = "pnlTable_Full";
            this.pnlTable_Full.Size = new System.Drawing.Size(800, 334);
            this.pnlTable_Full.TabIndex = 1;
            // 
            // gridVector
            // 
            this.gridVector.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridVector.Location = new System.Drawing.Point(6, 0);
            this.gridVector.Name = "gridVector";
            this.gridVector.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridVector.Size = new System.Drawing.Size(788, 341);
            this.gridVector.TabIndex = 0;
            // 
            // Keyboard_Full
            // 
            this.Keyboard_Full.BackColor = System.Drawing.SystemColors.Window;
            this.Keyboard_Full.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Keyboard_Full.HideEnter = false;
            this.Keyboard_Full.Location = new System.Drawing.Point(42, 88);
            this.Keyboard_Full.Name = "Keyboard_Full";
            this.Keyboard_Full.Output = "";
            this.Keyboard_Full.Size = new System.Drawing.Size(700, 236);
            this.Keyboard_Full.TabIndex = 3;
            this.Keyboard_Full.TitelOn = false;
            this.Keyboard_Full.Title = "";
            this.Keyboard_Full.WithSign = false;
            this.Keyboard_Full.VisibleChanged += new System.EventHandler(this.Keyboard_Full_VisibleChanged);
            // 
            // picWIFI
            // 
            this.picWIFI.BackColor = System.Drawing.Color.Transparent;
            this.picWIFI.Image = global::Q9000.Properties.Resources.wifi_on;
            this.picWIFI.Location = new System.Drawing.Point(655, 3);
            this.picWIFI.Name = "picWIFI";
            this.picWIFI.Size = new System.Drawing.Size(20, 20);
            this.picWIFI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picWIFI.TabIndex = 140;
            this.picWIFI.TabStop = false;
            this.picWIFI.Visible = false;
            this.picWIFI.Click += (s, e) => Q9000.Classes.Functions.CreateOrActivateForm("Q9000.Forms.frmNetwork");
            // 
            // picFan
            // 
            this.picFan.BackColor = System.Drawing.Color.Transparent;
            this.picFan.Image = global::Q9000.Properties.Resources.Fan;
            this.picFan.Location = new System.Drawing.Point(630, 3);
            this.picFan.Name = "picFan";
            this.picFan.Size = new System.Drawing.Size(20, 20);
            this.picFan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFan.TabIndex = 137;
            this.picFan.TabStop = false;
            this.picFan.Visible = false;
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.BackColor = System.Drawing.Color.Transparent;
            this.lblUserID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblUserID.ForeColor = System.Drawing.SystemColors.Window;
            this.lblUserID.Location = new System.Drawing.Point(227, 7);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(78, 15);
            this.lblUserID.TabIndex = 135;
            this.lblUserID.Text = "User :  Admin";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatus_Records
            // 
            this.lblStatus_Records.AutoSize = true;
            this.lblStatus_Records.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus_Records.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStatus_Records.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatus_Records.Location = new System.Drawing.Point(540, 6);
            this.lblStatus_Records.Name = "lblStatus_Records";
            this.lblStatus_Records.Size = new System.Drawing.Size(67, 15);
            this.lblStatus_Records.TabIndex = 132;
            this.lblStatus_Records.Text = "Records :  0";
            this.lblStatus_Records.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTitle.Location = new System.Drawing.Point(3, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(48, 15);
            this.lblTitle.TabIndex = 107;
            this.lblTitle.Text = "Kinetics";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClock
            // 
            this.lblClock.AutoSize = true;
            this.lblClock.BackColor = System.Drawing.Color.Transparent;
            this.lblClock.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblClock.ForeColor = System.Drawing.SystemColors.Window;
            this.lblClock.Location = new System.Drawing.Point(680, 6);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(113, 15);
            this.lblClock.TabIndex = 106;
            this.lblClock.Text = "07/11/2014  10:35:28";
            // 
            // grpCuvette
            // 
            this.grpCuvette.Controls.Add(this.pnlCuvette);
            this.grpCuvette.Controls.Add(this.picCuvetteSize);
            this.grpCuvette.Controls.Add(this.label1);
            this.grpCuvette.Controls.Add(this.lblCuvetteSize);
            this.grpCuvette.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.grpCuvette.Location = new System.Drawing.Point(230, 40);
            this.grpCuvette.Name = "grpCuvette";
            this.grpCuvette.Size = new System.Drawing.Size(448, 65);
            this.grpCuvette.TabIndex = 114;
            this.grpCuvette.TabStop = false;
            // 
            // pnlCuvette
            // 
            this.pnlCuvette.Controls.Add(this.picStirControl);
            this.pnlCuvette.Controls.Add(this.lblHeat);
            this.pnlCuvette.Controls.Add(this.picHeat);
            this.pnlCuvette.Controls.Add(this.lblStriControl);
            this.pnlCuvette.Location = new System.Drawing.Point(169, 11);
            this.pnlCuvette.Name = "pnlCuvette";
            this.pnlCuvette.Size = new System.Drawing.Size(266, 48);
            this.pnlCuvette.TabIndex = 138;
            // 
            // picStirControl
            // 
            this.picStirControl.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picStirControl.Location = new System.Drawing.Point(177, 4);
            this.picStirControl.Name = "picStirControl";
            this.picStirControl.Size = new System.Drawing.Size(78, 42);
            this.picStirControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picStirControl.TabIndex = 137;
            this.picStirControl.TabStop = false;
            this.picStirControl.Tag = "OFF";
            this.picStirControl.Click += new System.EventHandler(this.picStirControl_Click);
            this.picStirControl.Paint += new System.Windows.Forms.PaintEventHandler(this.picStirControl_Paint);
            // 
            // lblHeat
            // 
            this.lblHeat.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblHeat.ForeColor = System.Drawing.SystemColors.Window;
            this.lblHeat.Location = new System.Drawing.Point(7, 7);
            this.lblHeat.Name = "lblHeat";
            this.lblHeat.Size = new System.Drawing.Size(46, 35);
            this.lblHeat.TabIndex = 111;
            this.lblHeat.Text = "Heat (37 °C)";
            // 
            // picHeat
            // 
            this.picHeat.Image = global::Q9000.Properties.Resources.OFF;
            this.picHeat.Location = new System.Drawing.Point(59, 8);
            this.picHeat.Name = "picHeat";
            this.picHeat.Size = new System.Drawing.Size(48, 32);
            this.picHeat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeat.TabIndex = 110;
            this.picHeat.TabStop = false;
            this.picHeat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picHeat_MouseUp);
            // 
            // lblStriControl
            // 
            this.lblStriControl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblStriControl.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStriControl.Location = new System.Drawing.Point(125, 9);
            this.lblStriControl.Name = "lblStriControl";
            this.lblStriControl.Size = new System.Drawing.Size(48, 30);
            this.lblStriControl.TabIndex = 116;
            this.lblStriControl.Text = "Stir Control";
            // 
            // picCuvetteSize
            // 
            this.picCuvetteSize.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picCuvetteSize.Location = new System.Drawing.Point(72, 15);
            this.picCuvetteSize.Name = "picCuvetteSize";
            this.picCuvetteSize.Size = new System.Drawing.Size(78, 42);
            this.picCuvetteSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCuvetteSize.TabIndex = 139;
            this.picCuvetteSize.TabStop = false;
            this.picCuvetteSize.Tag = "10 mm";
            this.picCuvetteSize.Click += new System.EventHandler(this.picCuvetteSize_Click);
            this.picCuvetteSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCuvetteSize_MouseDown);
            this.picCuvetteSize.Paint += new System.Windows.Forms.PaintEventHandler(this.picCuvetteSize_Paint);
            this.picCuvetteSize.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCuvetteSize_MouseUp);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 30);
            this.label1.TabIndex = 138;
            this.label1.Text = "Cuvette Size";
            // 
            // lblCuvetteSize
            // 
            this.lblCuvetteSize.AutoSize = true;
            this.lblCuvetteSize.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblCuvetteSize.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblCuvetteSize.Location = new System.Drawing.Point(92, 25);
            this.lblCuvetteSize.Name = "lblCuvetteSize";
            this.lblCuvetteSize.Size = new System.Drawing.Size(38, 21);
            this.lblCuvetteSize.TabIndex = 138;
            this.lblCuvetteSize.Text = "OFF";
            this.lblCuvetteSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Cyan;
            this.pnlMessage.Controls.Add(this.lblScanType);
            this.pnlMessage.Controls.Add(this.lblAction);
            this.pnlMessage.Location = new System.Drawing.Point(200, 180);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(400, 120);
            this.pnlMessage.TabIndex = 115;
            this.pnlMessage.Visible = false;
            // 
            // lblScanType
            // 
            this.lblScanType.AutoSize = true;
            this.lblScanType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblScanType.ForeColor = System.Drawing.Color.Black;
            this.lblScanType.Location = new System.Drawing.Point(10, 100);
            this.lblScanType.Name = "lblScanType";
            this.lblScanType.Size = new System.Drawing.Size(36, 15);
            this.lblScanType.TabIndex = 95;
            this.lblScanType.Text = "Blank";
            // 
            // lblAction
            // 
            this.lblAction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblAction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAction.Location = new System.Drawing.Point(3, 20);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(394, 52);
            this.lblAction.TabIndex = 96;
            this.lblAction.Text = "Collecting Data ...";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.picGraphic);
            this.grpButtons.Controls.Add(this.picMeasure);
            this.grpButtons.Controls.Add(this.picBlank);
            this.grpButtons.Controls.Add(this.pnlNevigation);
            this.grpButtons.Location = new System.Drawing.Point(6, 40);
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.Size = new System.Drawing.Size(788, 65);
            this.grpButtons.TabIndex = 1;
            this.grpButtons.TabStop = false;
            // 
            // picGraphic
            // 
            this.picGraphic.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picGraphic.Location = new System.Drawing.Point(680, 15);
            this.picGraphic.Name = "picGraphic";
            this.picGraphic.Size = new System.Drawing.Size(100, 40);
            this.picGraphic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGraphic.TabIndex = 126;
            this.picGraphic.TabStop = false;
            this.picGraphic.Tag = "Graphic";
            this.picGraphic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picGraphic.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picGraphic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picMeasure
            // 
            this.picMeasure.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picMeasure.Location = new System.Drawing.Point(115, 15);
            this.picMeasure.Name = "picMeasure";
            this.picMeasure.Size = new System.Drawing.Size(100, 40);
            this.picMeasure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMeasure.TabIndex = 127;
            this.picMeasure.TabStop = false;
            this.picMeasure.Tag = "Measure";
            this.picMeasure.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picMeasure.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picMeasure.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // picBlank
            // 
            this.picBlank.Image = global::Q9000.Properties.Resources.KeyboardBigBtn;
            this.picBlank.Location = new System.Drawing.Point(10, 15);
            this.picBlank.Name = "picBlank";
            this.picBlank.Size = new System.Drawing.Size(100, 40);
            this.picBlank.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBlank.TabIndex = 123;
            this.picBlank.TabStop = false;
            this.picBlank.Tag = "Blank";
            this.picBlank.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseDown);
            this.picBlank.Paint += new System.Windows.Forms.PaintEventHandler(this.picButtons_Paint);
            this.picBlank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picButtons_MouseUp);
            // 
            // pnlNevigation
            // 
            this.pnlNevigation.Controls.Add(this.picPage_Down);
            this.pnlNevigation.Controls.Add(this.picPage_Up);
            this.pnlNevigation.Controls.Add(this.picData_Down);
            this.pnlNevigation.Controls.Add(this.picData_Up);
            this.pnlNevigation.Location = new System.Drawing.Point(460, 12);
            this.pnlNevigation.Name = "pnlNevigation";
            this.pnlNevigation.Size = new System.Drawing.Size(320, 50);
            this.pnlNevigation.TabIndex = 133;
            this.pnlNevigation.Visible = false;
            // 
            // picPage_Down
            // 
            this.picPage_Down.Image = global::Q9000.Properties.Resources.pageDown_disabled;
            this.picPage_Down.Location = new System.Drawing.Point(228, 3);
            this.picPage_Down.Name = "picPage_Down";
            this.picPage_Down.Size = new System.Drawing.Size(44, 44);
            this.picPage_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Down.TabIndex = 138;
            this.picPage_Down.TabStop = false;
            this.picPage_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picPage_Up
            // 
            this.picPage_Up.Image = global::Q9000.Properties.Resources.pageUp_disabled;
            this.picPage_Up.Location = new System.Drawing.Point(48, 3);
            this.picPage_Up.Name = "picPage_Up";
            this.picPage_Up.Size = new System.Drawing.Size(44, 44);
            this.picPage_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPage_Up.TabIndex = 137;
            this.picPage_Up.TabStop = false;
            this.picPage_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picPage_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picData_Down
            // 
            this.picData_Down.Image = global::Q9000.Properties.Resources.arrayDown_enabled;
            this.picData_Down.Location = new System.Drawing.Point(168, 3);
            this.picData_Down.Name = "picData_Down";
            this.picData_Down.Size = new System.Drawing.Size(44, 44);
            this.picData_Down.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Down.TabIndex = 136;
            this.picData_Down.TabStop = false;
            this.picData_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // picData_Up
            // 
            this.picData_Up.Image = global::Q9000.Properties.Resources.arrayUp_disabled;
            this.picData_Up.Location = new System.Drawing.Point(108, 3);
            this.picData_Up.Name = "picData_Up";
            this.picData_Up.Size = new System.Drawing.Size(44, 44);
            this.picData_Up.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picData_Up.TabIndex = 135;
            this.picData_Up.TabStop = false;
            this.picData_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseDown);
            this.picData_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picData_Nevigation_MouseUp);
            // 
            // tmrClock
            // 
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // tmrBlank_TimeOut
            // 
            this.tmrBlank_TimeOut.Tick += new System.EventHandler(this.tmrBlank_TimeOut_Tick);
            // 
            // tmrThermalMonitor
            // 
            this.tmrThermalMonitor.Tick += new System.EventHandler(this.tmrThermalMonitor_Tick);
            // 
            // bgwMeasure
            // 
            this.bgwMeasure.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMeasure_DoWork);
            this.bgwMeasure.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMeasure_RunWorkerCompleted);
            this.bgwMeasure.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwMeasure_ProgressChanged);
            // 
            // tmrGoHome
            // 
            this.tmrGoHome.Tick += new System.EventHandler(this.tmrGoHome_Tick);
            // 
            // frmKinetics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.pnKinetics);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(800, 480);
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "frmKinetics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kinetics";
            this.Load += new System.EventHandler(this.frmKinetics_Load);
            this.Activated += new System.EventHandler(this.frmKinetics_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKinetics_FormClosing);
            this.pnKinetics.ResumeLayout(false);
            this.menuStripControl.ResumeLayout(false);
            this.menuStripControl.PerformLayout();
            this.spcBody.Panel1.ResumeLayout(false);
            this.spcBody.Panel2.ResumeLayout(false);
            this.spcBody.Panel2.PerformLayout();
            this.spcBody.ResumeLayout(false);
            this.spcGraphic.Panel1.ResumeLayout(false);
            this.spcGraphic.Panel1.PerformLayout();
            this.spcGraphic.Panel2.ResumeLayout(false);
            this.spcGraphic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWaveMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpectrum)).EndInit();
            this.pnlData.ResumeLayout(false);
            this.pnlData.PerformLayout();
            this.grpProcedure.ResumeLayout(false);
            this.grpProcedure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProcedure_Change)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProcedure_Edit)).EndInit();
            this.grpVector.ResumeLayout(false);
            this.grpVector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVector_Add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVector_New)).EndInit();
            this.grpMonitor.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave_Remove)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWave_Add)).EndInit();
            this.pnlTable_Full.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWIFI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFan)).EndInit();
            this.grpCuvette.ResumeLayout(false);
            this.grpCuvette.PerformLayout();
            this.pnlCuvette.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStirControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCuvetteSize)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.grpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGraphic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBlank)).EndInit();
            this.pnlNevigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPage_Up)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picData_Up)).EndInit();
            this.ResumeLayout(false);

        }

        #region "Form Events"

        /// <summary>
        /// Keeps the form on top and shows the fan icon when Functions.IsFanStoped reports a
        /// stopped fan.
        /// </summary>
        private void frmKinetics_Activated(System.Object sender, System.EventArgs e)
        {
            this.TopMost = true;
            this.picFan.Visible = Q9000.Classes.Functions.IsFanStoped();
        }

        /// <summary>
        /// Closing runs in this order: confirm, stop any running scan, switch off heat, stir and
        /// auto mode, return the optics home, then reset the form and the shared curve data.
        /// </summary>
        private void frmKinetics_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // During a system shutdown the form closes straight away, with no prompt and no
            // hardware commands.
            if (Classes.Global.isShuttingDown)
            {
                e.Cancel = false;
                return;
            }
            
            // Without a comm port, outside engineer mode, closing goes ahead with no prompt and no
            // cleanup. frmKinetics_Load relies on this when it calls Close.
            if (Global.noCommPort && ! Global.isEngineerMode) return;
            
            // On Yes, the blank scan buffer, the procedure and the project name are cleared before
            // the shutdown steps below.
            if (frmMessageBox.ShowDlg("Are you sure to exit " + this.Text + " application?", "Exit", MsgBoxBtns.YesNo, MsgBoxIcon.Question) == DlgResult.Yes)
            {
                Functions.Array_CleanUp(Global.BLANK_SCAN);
                this.m_kProcedure_Current = default(Global.Kinetics_Procedure);
                Global.projectName = string.Empty;
                e.Cancel = false;
            }
            else
            {
                // On No, the close is cancelled and the Exit item's highlight is reset so the menu
                // looks idle again.
                Functions.LOG("Exit was canceled.");
                e.Cancel = true;
                tsmExit.BackColor = SystemColors.ButtonFace;
                return;
            }

            // The wait cursor and the message panel are shown first, because the steps below can
            // take some time.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            lblAction.Text = "Please wait ...";
            lblScanType.Visible = false;
            pnlMessage.BringToFront();
            Refresh();

            // A run in progress is stopped, and its end awaited, before the form is reset below.
            m_isScanCanceled = true;
            // Application.DoEvents keeps the UI thread pumping messages. Without it, a worker
            // blocked in this.Invoke could never finish and the loop would never end.
            while (bgwMeasure.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            // History viewing sends no hardware commands. Heat and stir are only switched off if
            // this form turned them on.
            if (!Classes.Global.viewHistory)
            {
                if (m_isHeat_On) Global.COMM.WriteData("{HEAT_OFF}");
                Global.isHeatingNow = false;
                if (m_isStir_On) Global.COMM.WriteData("{STIR_STOP}");

                if (Global.isAutoMeasurement_On)
                {
                    Global.COMM.WriteData("{AUTO_OFF}");
                    Global.isAutoMeasurement_On = false;
                }

                // Moves the optics to Global.GOTO_05 only when m_atHome is false.
                if(! m_atHome) Q9000.Classes.Functions.MoveTo(Global.GOTO_05,true,this);

            }

            // Leaves the form in its empty state: cleared grid, bare axes, all action flags off.
            frmKinetics_Initialization();
            Global.viewHistory = false;
            Global.myCurveArray = null;
            Functions.LOG("is closed.");

        }


        /// <summary>
        /// Startup order matters. The grid columns must exist before frmKinetics_Initialization
        /// adds rows, and the procedure must load before the axes are drawn, because Get_KSP sets
        /// m_scanDuration and then calls Update_Coordinate_System.
        /// </summary>
        private void frmKinetics_Load(System.Object sender, System.EventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Classes.Global.nameCurrentMethod);

            Classes.Global.isFormLoading = true;
            // Global.noCommPort is the inverse of Functions.Connecting_Check, and the check below
            // reads it.
            Classes.Global.noCommPort = ! Functions.Connecting_Check();

            string sMessage;

            // A lost connection closes the form outside engineer mode. In engineer mode it only
            // logs the problem and carries on without hardware.
            if ((Global.noCommPort) && (! Global.viewHistory))
            {
                sMessage = "Commucation has been lost.";
                if (!Global.isEngineerMode)
                {
                    sMessage = sMessage + "\r" + "Please contact your service representative for ";
                    sMessage = sMessage + "\r" + "assistance.";
                }
                frmMessageBox.ShowDlg(sMessage, "Error on write data!", MsgBoxBtns.OK, MsgBoxIcon.Error);

                if (Global.isEngineerMode)
                    Functions.LOG(Classes.Global.nameCurrentMethod, "Eng: no comm port.");
                else
                {
                    // FormClosing sees noCommPort with engineer mode off and lets the form close
                    // without asking.
                    Close();
                    return;
                }
            }

            // Fixes the wavelength window at 200 to 800 nm. Wave entry checks, chart axes and
            // spectrum drawing all read these bounds.
            Classes.Global.myWindow.MinWave = 200;
            Classes.Global.myWindow.MaxWave = 800;
            lblUserID.Text = "User: " + Global.currentUID;

            lblClock.Text = System.DateTime.Now.ToString(Classes.Global.dateFormat);
            
            tmrClock.Enabled = true;

            // Normal view is selected first; tsmItem_Click ignores later clicks on the item stored
            // here.
            m_menuItem = tsmNormal;
            m_menuItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);

            Classes.Global.lightIntegrationTime = Global.controlParameter.IntegrationTime850;
            // Adds the grid's columns. It must run only once, because each call appends six more.
            gridVector_Initial();

            pnlTable_Full.SendToBack();
            pnlMessage.BringToFront();

            // Factor 1 goes with the "10 mm" tag that picCuvetteSize starts with.
            // DataCollection_Blank uses the factor to pick the blank slot.
            Classes.Global.convertTo_10mm = 1;
            lblCuvetteSize.Text = "10 mm";
            
            Keyboard_Digital.SendToBack();
            Keyboard_Digital.Visible = false;

            Keyboard_Full.SendToBack();
            Keyboard_Full.Visible = false;
            
            // Metadata stored with the archived curve.
            Global.archiveCurve.Acquisition_Mod = "Cuvette";
            Global.archiveCurve.Acquisition_Module = this.Text;
            Functions.Apply_USB_Control_Parameters();
            Global.archiveCurve.SerialNumber = Global.controlParameter.SystemSerialNumber;

            Global.archiveCurve.Wave_Begin = Classes.Global.myWindow.MinWave;
            Global.archiveCurve.Wave_End = Classes.Global.myWindow.MaxWave;

            // Clears any earlier state before the procedure sets the scan points and waves.
            frmKinetics_Initialization();

            // Loads the sample procedure from the archive folder. When it is missing, a copy is
            // taken from the system folder first. When neither file exists, no procedure is loaded
            // here.
            Classes.Global.kspPath = Global.archiveLocation + "Procedure\\Sample Procedure.ksp";

            if(File.Exists (Global.kspPath))
            {
                Get_KSP();
            }
            else
            {
                string _source = Global.archiveDrive + "System\\Sample Procedure.ksp";
                string _destn = Global.archiveLocation + "Procedure\\";

                if (File.Exists(_source))
                {
                    if (!Directory.Exists(_destn)) Directory.CreateDirectory(_destn);
                    File.Copy(_source, (Global.kspPath));
                    Get_KSP();
                }
            }

            // Both charts share the same spot, and only one is visible at a time. Normal view
            // shows the spectrum chart.
            picWaveMonitor.Visible = false;
            picWaveMonitor.Location = new Point(6, 1);
            picSpectrum.Visible = true;
            picSpectrum.Location = new Point(6, 1);

            grpMonitor.Location = new Point(5, 120);
            grpMonitor.Visible = true;
            // Moves grpVector from its off-screen design position to its working spot, still
            // hidden until Monitor view.
            grpVector.Location = new Point(18, 10);
            grpVector.Visible = false;
 
            // Cleared before the text boxes below are emptied, so text-change handlers run
            // normally from this point on.
            Classes.Global.isFormLoading = false;

            txtMonitorWave_Add.Text = "";
            txtMonitorWave_Remove.Text = "";
            txtVector_Name.Text = "";
            txtVector_Time1.Text = "";
            txtVector_Time2.Text = "";
            txtVector_Wave.Text = "";

            string _status = string.Empty;
            // An empty status hides the Wi-Fi icon. "No Connection" shows the off image, and any
            // other text shows the on image.
            _status = Classes.Functions.LocalConnectionStatus();

            if (_status == string.Empty)
            {
                picWIFI.Visible = false;
            }
            else
            {                
                picWIFI.Visible = true;
                if (_status == "No Connection")
                {
                    picWIFI.Image = Q9000.Properties.Resources.wifi_off;
                }
                else
                {
                    picWIFI.Image = Q9000.Properties.Resources.wifi_on;
                }
            }

            // Functions.SeekHome is only attempted on systems that have a motor.
            tmrGoHome.Enabled = !Q9000.Classes.Global.isWithoutMotor;

        }

        #endregion

        #region " Custom Methods "

        /// <summary>
        /// Resets the run state and the drawings without touching the procedure, the monitored-wave
        /// slots set by the procedure, or the blank flags. Its callers are load, close and
        /// Data_Clear.
        /// </summary>
        private void frmKinetics_Initialization()
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            m_numberRecords = 0;
            lblStatus.Visible = false;
            gridVector.Rows.Clear();
            // Eight empty rows fill the visible table area.
            for (int i = 0; i < 8; i++)
            {
                gridVector.Rows.Add();
            }

            Global.dataForExport = null;

            Global.isDataArchived = true;
            Global.myCurveArray = null;
            m_Absorbance = null;

            // Empties the shared measure buffer and all six wavelength slots, leaving
            // Global.kinetics_waveRank as it is.
            Array.Clear(Global.tempDataMeasure, 0, Global.tempDataMeasure.Length);
            Array.Clear(m_waveMonitored, 0, m_waveMonitored.Length);

            // Drops every drawn layer back to the bare axes, so earlier spectra, points and fits
            // disappear.
            m_bgImage_Chart_Curve = m_bgImage_Chart_Layout;
            m_bgImage_Chart_Wave = m_bgImage_Chart_Layout;
            picSpectrum.Image = m_bgImage_Chart_Wave;

            m_bgImage_Monitor_Curve = m_bgImage_Monitor_Layout;
            m_bgImage_Monitor_Wave = m_bgImage_Monitor_Layout;
            m_bgImage_Monitor_Vector = m_bgImage_Monitor_Layout;
            picWaveMonitor.Image = m_bgImage_Monitor_Layout;

            // Stop, vector add, delete and export all start disabled. picButtons_Enable then
            // redraws the button images to match.
            m_isAllowed_StopMeasure = false;
            m_isAllowed_Vector_Add = false;
            m_isAllowed_Vector_Delete = false;
            m_isAllowed_Vector_Export = false;

            picButtons_Enable();
        }

        /// <summary>
        /// Add Vector becomes allowed only when name, wave and both times are non-empty and no grid
        /// row already uses the name. Example: adding "A" when row 0 holds "A" leaves Add disabled.
        /// </summary>
        private void Vector_Validation()
        {
            m_isAllowed_Vector_Add = false;
            if ((txtVector_Name.Text.Trim() != "") && 
                    (txtVector_Time1.Text.Trim() != "") &&
                    (txtVector_Time2.Text.Trim() != "") && 
                    (txtVector_Wave.Text.Trim() != ""))
            {
                m_isAllowed_Vector_Add = true;

                if (gridVector.Rows.Count != 0)
                {
                    m_isAllowed_Vector_Add = true;
                    for (int i = 0; i < gridVector.Rows.Count; i++)
                    {
                        if (gridVector.Rows[i].Cells[0].Value.ToString() == txtVector_Name.Text)
                        {
                            m_isAllowed_Vector_Add = false;
                            break;
                        }

                    }
                }
            }

            picButtons_Enable();

        }

        /// <summary>
        /// Coordinate_System
        /// Overview
        /// The coordinate system will be transformed to fit not only in size but also be stylized two 
        /// sides to Scientific representation.
        /// 
        /// Detail
        /// The coordinate-X, Y-al should be set contextually by every window's size and the curve should be re-draw 
        /// as the updated coordinate each time since gradient will be changes. Before drawing a point in the corrdinate, 
        /// the location should be calibrated 
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private Bitmap Coordinate_System(string Type, float sngMaxAbsorbance, int Begining, int Endding)
        {
            // The axes are drawn for one window at a time. Global.myWindow must already hold that
            // picture box's size, because the bitmap and all scales are taken from it.
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Small stretch applied to tick positions. Draw_Point, the markers and the fitted
            // lines use the same factor, so points line up with ticks. Example: 500 becomes 501.25
            // before it is turned into pixels.
            float allowance = 1.0025F;

            // Rounds the axis end up to a multiple of 10. Example: 795 gives n=79, and 790 < 795,
            // so the end becomes 800.
            int n = Endding / 10;
            if (Endding > n * 10)
            {
                Endding = (n + 1) * 10;
            }

            // Each call allocates a new bitmap. Callers keep it as the Layout layer, and every
            // later layer starts from a copy of it.
            Bitmap _bitmap1 = new Bitmap(Global.myWindow.Width, Global.myWindow.Height);
            Graphics _grph1 = Graphics.FromImage(_bitmap1);

            _grph1.Clear(Color.Transparent);
            _grph1.Clear(Color.White);
            _grph1.ResetTransform();

            // The scale to micrometer, so that the point can be moved by 0.003.
            _grph1.PageUnit = GraphicsUnit.Pixel;
            // Every coordinate below is multiplied by _FLValue (1000) and this transform divides
            // it back. Lines are placed in thousandths of a pixel, and a pen width of 2×1000 draws
            // 2 pixels.
            _grph1.ScaleTransform(0.001F, 0.001F);

            // The curve has no possibility of 0 on any point, because it should contain blank somewhere.
            if (sngMaxAbsorbance == 0)
            {
                // A zero maximum would divide by zero in the y converter, so it becomes 1.
                sngMaxAbsorbance = 1;
            }

            // Declared on Y (absorbance) - axis
            float x, y, yy, _y;
            // Multiplier paired with the 0.001 transform above.
            int _FLValue = 1000;

            // Absorbance gridlines are 0.2 apart; the loop below labels them.
            float _stepY = 0.2F;
            // tmpStepY is trimmed to set by 1.0 for being fit with scientific practice
            // It means Absorbance 1.2727 -> 1.2

            m_drawingHeight = Global.myWindow.Height - 2 * m_frameEdge;
            // The plot area is the window minus a 20-pixel frame on every side.
            m_drawingWidth = Global.myWindow.Width - 2 * m_frameEdge;

            // The local variable '_converterX' contains the information to represent wavelength to
            // pixel on the curve on the chart-screen
            float _converterX;
            // Example: a 525-pixel window gives a drawing width of 485, and (485−35−10)/(800−200)
            // ≈ 0.733 pixels per nm.
            _converterX = (m_drawingWidth - m_marginLeft - m_marginRight) / (float)(Endding - Begining);

            // The local variable '_converterY' contains the information to represent absorbance to
            // pixel on the curve on the chart-screen
            float _converterY = (m_marginTop + m_marginBottom - m_drawingHeight) / sngMaxAbsorbance;

            // Cache the transform ratios of current monitoring window
            if (Type == Window_CHART)
            {
                // The y converter is (marginTop + marginBottom − drawing height) / max, so it is
                // negative. Example: a height of 328 gives a drawing height of 288, and
                // (10+20−288)/1 = −258 pixels per absorbance unit. Drawing methods read the cached
                // pair of their window, so they depend on this method having run for that window.
                m_converterX_Abs = _converterX;
                m_converterY_Abs = _converterY;
            }
            else if (Type == Window_MONITOR)
            {
                // Cache the transform ratios of current monitoring window
                m_converterX_Wave = _converterX;
                m_converterY_Wave = _converterY;
            }


            // Holds the last label drawn. The check after the loop parses it back with
            // Convert.ToSingle.
            string strMessage = "0.0";
            Font _textFont = new Font("Gulim", 8, FontStyle.Regular);
            Point _textLocation = new Point();

            Pen _pen_Light2 = new Pen (Brushes.DeepSkyBlue);
            _pen_Light2.Width = 2 * _FLValue;

            int i;
            // One gridline per 0.2 step up to the maximum. With a maximum of 1 the labels are 0,
            // 0.2 and so on up to about 1.0.
            for (i = 0; i * _stepY <= sngMaxAbsorbance; i++)
            {
                // Every tick starts 5 pixels left of the y-axis.
                x = (float)((m_frameEdge + m_marginLeft - 5) * _FLValue);
                y = (float)(i * _stepY * _converterY);
                // Absorbance 0 sits at the bottom margin. Larger values move up because the
                // converter is negative.
                y += (m_frameEdge + m_drawingHeight - m_marginBottom);
                y *= _FLValue;

                yy = (float)((m_frameEdge + m_drawingWidth) * _FLValue);
                _y = y;

                // '0' is omitted 
                if (i == 0)
                {
                    // The zero line runs the full plot width to form the x-axis. The other lines
                    // are only 5-pixel ticks that end at the y-axis.
                    _grph1.DrawLine(_pen_Light2, x, y, yy, _y);
                }
                else
                {
                    yy = ((m_frameEdge + m_marginLeft) * _FLValue);
                    _grph1.DrawLine(_pen_Light2, x, y, yy, _y);
                }

                // Caption on time-axis (Absorbance 0.0, 0.2, 0.4 ~)
                // for avoiding the redundancy adopted as below; Now tmpStepY = unit of Y-Axis
                if (i == 0)
                {
                    // Two decimals are used when the maximum is below 0.2, where one decimal could
                    // print the same label twice.
                    strMessage = i.ToString();
                }
                else if (sngMaxAbsorbance >= 0.2)
                {
                    strMessage = (i * _stepY).ToString("#0.0");
                }
                else
                {
                    strMessage = (i * _stepY).ToString("#0.00");
                }

                // Labels end 8 pixels left of the y-axis, so they right-align whatever their
                // width.
                _textLocation.X = m_frameEdge + m_marginLeft - 8;
                _textLocation.X -= (int)(_grph1.MeasureString(strMessage, _textFont).Width);
                _textLocation.Y = (int)(y / _FLValue - 5);

                TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, Color.Black);

            }

            // Adds a tick and label exactly at the maximum when the last regular label is more
            // than 0.08 (step / 2.5) short of it. Example: a maximum of 1.3 ends the loop with
            // label "1.2", and 1.3−1.2 = 0.1 > 0.08, so "1.3" is added. A maximum of 1.25 leaves
            // only 0.05, so nothing is added.
            if ((((i - 1) * _stepY) < sngMaxAbsorbance) &&
                ((sngMaxAbsorbance - Convert.ToSingle(strMessage)) > _stepY / 2.5) ||
                (i * _stepY) < sngMaxAbsorbance)
            {
                x = (float)((m_frameEdge + m_marginLeft - 5) * _FLValue);
                y = (float)(sngMaxAbsorbance * _converterY);
                y = (float)((m_frameEdge + (m_drawingHeight - m_marginBottom) + y) * _FLValue);

                yy = (float)((m_frameEdge + m_drawingWidth) * _FLValue);
                _y = y;
                yy = ((m_frameEdge + m_marginLeft) * _FLValue);
                _pen_Light2.Width = 2 * _FLValue;
                _grph1.DrawLine(_pen_Light2, x, y, yy, _y);

                strMessage = sngMaxAbsorbance.ToString("#0.0");
                _textLocation.X = m_frameEdge + m_marginLeft - 8;
                _textLocation.X -= (int)(_grph1.MeasureString(strMessage, _textFont).Width);
                _textLocation.Y = (int)(y / _FLValue - 5);

                TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, Color.Black);

            }

            // Declared on X (wavelength) - axis
            /*
             We'll make gradient 20, 50 and 100 by selection of the candidiate 50 in the case.
             Then there is no 25, 40, 60 case in the range of 200 to 800. Then the 200 to 800
             can be divide to 16, 12, and 8. To fit to scientific representation we'll adopt
             not of 16, 12, 8 but of 20, 10, 10, namely, the range 0 to 800 will be proper than
             that for the range 200 to 800, in order to around the representation to be adjusted
             to scientific style.
             */
            float tmpStepX = 10;
            // Picks the smallest multiple of 10 that makes at most ten intervals up to the end.
            // Example: an end of 800 gives 80, because 800/80 = 10 is no longer above 10. An end
            // of 600 gives 60.
            int j = 1;
            while (Endding / tmpStepX > 10)
            {
                j++;
                tmpStepX = 10 * j;
            }


            // Drawing x-axis
            x = (m_frameEdge + m_marginLeft) * _FLValue;
            // The y-axis line runs from 5 pixels below the plot bottom to the top frame.
            y = x;

            yy = m_frameEdge + m_drawingHeight - m_marginBottom + 5;
            yy *= _FLValue;

            _y = m_frameEdge * _FLValue;

            _pen_Light2.Width = 2 * _FLValue;
            _grph1.DrawLine(_pen_Light2, x, yy, y, _y);

            // The first x label is centred under the axis origin.
            strMessage = Begining.ToString();
            _textLocation.X = (int)(x / _FLValue);
            _textLocation.X -= (int)(_grph1.MeasureString(strMessage, _textFont).Width / 2);
            _textLocation.Y = (int)(yy / _FLValue + 5);

            TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, Color.Black);

            int wavelength = Begining, m;
            // X ticks run from 5 pixels below the plot bottom up to the bottom line.
            _y = (float)(yy / _FLValue - 5) * _FLValue;
            // Labels go at Begining + m × step while they do not pass the end. Example: 200 to 800
            // with step 80 labels 200, 280 and so on up to 760.
            for (m = 0; wavelength + tmpStepX * m <= Endding; m++)
            {
                x = wavelength + tmpStepX * m;
                x *= allowance;

                x = (float)((m_frameEdge + m_marginLeft + (x - Begining) * _converterX) * _FLValue);
                y = x;
                _pen_Light2.Color = Color.SkyBlue;
                _pen_Light2.DashStyle = DashStyle.Solid;
                _grph1.DrawLine(_pen_Light2, x, yy, y, _y);

                strMessage = System.Convert.ToString(wavelength + m * tmpStepX);

                _textLocation.X = (int)(x / _FLValue);
                _textLocation.X -= (int)(_grph1.MeasureString(strMessage, _textFont).Width / 2);
                _textLocation.Y = (int)(yy / _FLValue + 5);

                TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, Color.Black);
            }

            // When the last label falls short of the end, the end gets its own label if the gap is
            // at least half a step. Example: 760 to 800 is 40, which equals 80/2, so "800" is
            // drawn.
            if ((tmpStepX * (m - 1) + wavelength) != Endding)
            {
                if ((tmpStepX / 2) <= (Endding - (tmpStepX * (m - 1) + wavelength)))
                {
                    x = (Endding * allowance);
                    x -= Begining;
                    x *= _converterX;
                    x += m_frameEdge + m_marginLeft;
                    x *= _FLValue;

                    y = x;
                    _pen_Light2.Width = 2 * _FLValue;
                    _grph1.DrawLine(_pen_Light2, x, yy, y, _y);

                    strMessage = Endding.ToString();
                    _textLocation.X = (int)(x / _FLValue);
                    _textLocation.X -= (int)(_grph1.MeasureString(strMessage, _textFont).Width / 2);
                    _textLocation.Y = (int)(yy / _FLValue + 5);

                    TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, Color.Black);

                }
            }

            // An axis that starts at 0 is taken as the monitor's time axis. Any other start is
            // labelled as wavelength.
            if (Begining == 0)
            {
                strMessage = "Time (seconds)";
            }
            else
            {
                strMessage = "Wavelength (nm)";
            }

            _textLocation.X = Global.myWindow.Width / 2 - m_frameEdge;
            _textLocation.Y = (int)(Global.myWindow.Height * 0.96);
            TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, Color.Black);

            // The y title carries the text of lblCuvetteSize.
            strMessage = "Absorbance (" + lblCuvetteSize.Text + ")";
            x = 5;

            y = Global.myWindow.Height / 2 - _grph1.MeasureString(strMessage, _textFont).Width / 2;

            StringFormat _stringformat1 = new StringFormat();
            _stringformat1.FormatFlags = StringFormatFlags.DirectionVertical;
            SolidBrush _brush = new SolidBrush(Color.Black);

            // The transform is reset so the vertical title is drawn in plain pixels.
            _grph1.ResetTransform();
            _grph1.DrawString(strMessage, _textFont, _brush, x, y, _stringformat1);

            _pen_Light2.Dispose();
            return (_bitmap1);

        }

        /// <summary>
        /// "Both" or any other string rebuilds both charts. Window_CHART rebuilds only the chart
        /// and Window_MONITOR only the monitor. Each rebuild sets Global.myWindow to that picture
        /// box's size first, because Coordinate_System reads it. Every drawn layer is dropped, so
        /// curves, points and fits must be redrawn afterwards.
        /// </summary>
        private void Update_Coordinate_System(string Type)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (Type != Window_MONITOR)
            {
                Global.myWindow.Height = picSpectrum.Height;
                Global.myWindow.Width = picSpectrum.Width;

                // The chart's x-axis always covers 200 to 800 nm.
                m_bgImage_Chart_Layout = Coordinate_System(Window_CHART, m_maxAbsorbance, 200, 800);

                m_bgImage_Chart_Curve = m_bgImage_Chart_Layout;
                m_bgImage_Chart_Wave = m_bgImage_Chart_Layout;
                picSpectrum.Image = m_bgImage_Chart_Wave;

            }

            if (Type != Window_CHART)
            {
                Global.myWindow.Height = picWaveMonitor.Height;
                Global.myWindow.Width = picWaveMonitor.Width;

                // The monitor's x-axis runs from 0 to the procedure's total time.
                m_bgImage_Monitor_Layout = Coordinate_System(Window_MONITOR, m_maxAbsorbance, 0, m_scanDuration);
                m_bgImage_Monitor_Curve = m_bgImage_Monitor_Layout;
                m_bgImage_Monitor_Wave = m_bgImage_Monitor_Layout;
                m_bgImage_Monitor_Vector = m_bgImage_Monitor_Layout;
                picWaveMonitor.Image = m_bgImage_Monitor_Vector;

            }

        }

        /// <summary>
        /// Six fixed columns: name, wave, two times, slope and R squared. Widths are 5×100 plus 290
        /// for the name, which is 790 pixels. Rows are 38 pixels high, and edits only come from
        /// code.
        /// </summary>
        private void gridVector_Initial()
        {
            gridVector.Font = new Font("Segoe UI", 9);
            gridVector.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            gridVector.RowTemplate.Height = 38;
            gridVector.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            gridVector.ColumnHeadersHeight = 28;
            gridVector.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            gridVector.EditMode = DataGridViewEditMode.EditProgrammatically;
            gridVector.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridVector.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCheckBoxColumn _ContainsCountryColumn = new DataGridViewCheckBoxColumn();
            _ContainsCountryColumn.FlatStyle = FlatStyle.Standard;
            _ContainsCountryColumn.FalseValue = false;
            _ContainsCountryColumn.TrueValue = true;

            gridVector.Columns.Add("abc0", "Vector Name");
            gridVector.Columns.Add("abc1", "Wave (nm)");
            gridVector.Columns.Add("abc2", "Time 1");
            gridVector.Columns.Add("abc3", "Time 2");
            gridVector.Columns.Add("abc4", "Slope");
            gridVector.Columns.Add("abc5", "R Squared");

            for (int i = 0; i < 6; i++)
            {
                gridVector.Columns[i].Width = 100;
                gridVector.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            gridVector.Columns[0].Width = 290;

            gridVector.RowHeadersVisible = false;

            gridVector.AllowUserToAddRows = false;
            gridVector.AllowUserToDeleteRows = false;
            gridVector.AllowUserToResizeColumns = false;
            gridVector.AllowUserToResizeRows = false;
            gridVector.AllowUserToOrderColumns = false;
            gridVector.MultiSelect = false;
            gridVector.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Nine rows are added so CurrentRow exists and its selection can be cleared.
            for (int i = 0; i < 9; i++)
            {
                gridVector.Rows.Add();
            }

            gridVector.CurrentRow.Selected = false;

        }

        /// <summary>
        /// Shows the pressed image only when the move could happen: up needs a top row above 0, and
        /// down needs more than 8 rows below the top.
        /// </summary>
        private void picData_Nevigation_MouseDown(object sender, MouseEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            PictureBox _picb = (PictureBox)sender;

            switch (_picb.Name)
            {
                case "picData_Up":
                    if (m_indexFirstRow > 0) _picb.Image = Q9000.Properties.Resources.arrayUp_actived;
                    break;
                case "picData_Down":
                    if (m_indexFirstRow + 8 < gridVector.Rows.Count) _picb.Image = Q9000.Properties.Resources.arrayDown_actived;
                    break;
                case "picPage_Up":
                    if (m_indexFirstRow > 0) _picb.Image = Q9000.Properties.Resources.pageUp_actived;
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + 8 < gridVector.Rows.Count) _picb.Image = Q9000.Properties.Resources.pageDown_actived;
                    break;
            }

            _picb.Refresh();

        }

        /// <summary>
        /// The grid shows 8 rows, and m_indexFirstRow stays between 0 and the grid's row count − 8.
        /// Page Down clamps so the last page is full: with 20 rows, a jump from 8 to 16 is pulled
        /// back to 12.
        /// </summary>
        private void picData_Nevigation_MouseUp(object sender, MouseEventArgs e)
        {
            // Each button checks its own limit first and returns without scrolling when no move is
            // possible.
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            PictureBox _picb = (PictureBox)sender;

            switch (_picb.Name)
            {
                case "picData_Up":
                    if (m_indexFirstRow == 0) return;
                    m_indexFirstRow--;
                    break;
                case "picData_Down":
                    if (m_indexFirstRow + 8 >= gridVector.Rows.Count) return;
                    m_indexFirstRow++;
                    break;
                case "picPage_Up":
                    // Page Up is clamped at 0. Example: a top row of 5 minus 8 becomes 0.
                    if (gridVector.Rows.Count == 0) return;
                    m_indexFirstRow -= 8;
                    if (m_indexFirstRow < 0) m_indexFirstRow = 0;
                    break;
                case "picPage_Down":
                    if (m_indexFirstRow + 8 >= gridVector.Rows.Count) return;
                    m_indexFirstRow += 8;
                    if (m_indexFirstRow + 8 > gridVector.Rows.Count) m_indexFirstRow = gridVector.Rows.Count - 8;
                    break;
            }

            // Scrolls the grid to the new top row.
            gridVector.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

            // Re-enables or greys out the arrow images from the new position. This repeats the
            // limits checked in the MouseDown handler.
            if (m_indexFirstRow == 0)
            {
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_disabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_disabled;
            }
            else
            {
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_enabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_enabled;
            }

            if (m_indexFirstRow + 8 >= gridVector.Rows.Count)
            {
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_disabled;
            }
            else
            {
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_enabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
            }

        }

        /// <summary>
        /// Switches between the Normal, Monitor and Vector views, or closes the form. It does
        /// nothing while a message or the keypad is showing, on an empty spacer item, or on the
        /// item already selected.
        /// </summary>
        private void tsmItem_Click(object sender, System.EventArgs e)
        {
            m_timeMouseClick = System.DateTime.Now;
            // The click is dropped when Functions.Diff_Time of the click and m_timeEnableAccess is
            // zero or more. m_timeEnableAccess is re-stamped at the end of the handler.
            if (Functions.Diff_Time(m_timeMouseClick, m_timeEnableAccess) >= 0)
                return;

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (pnlMessage.Visible) return; 
            if (KeyBoard_Visible()) return;

            ToolStripItem clickedItem = (ToolStripItem)sender;
            // The spacer items have no text, so clicks on them stop here.
            if (clickedItem.Text == "") return;

            if (m_menuItem == clickedItem) return;

            Functions.LOG(Classes.Global.nameCurrentMethod, clickedItem.Text);
            if (clickedItem.Text == "Exit")
            {
                this.Close();
                return; 
            }

            // Resets to the non-vector layout first, then the chosen view changes only what it
            // needs.
            m_isVectorControl = false; 
            grpCuvette.Visible = true;
            picGraphic.Visible = true;
            pnlTable_Full.SendToBack();

            pnlMessage.BringToFront();
            pnlMessage.Visible = false;

                // Normal, Monitor and Vector is toggled
            switch (clickedItem.Name)
            {
                case "tsmNormal":
                    // Normal view shows the spectrum chart with the procedure and wave panels.
                    grpMonitor.Visible = true;
                    grpProcedure.Visible = true;
                    grpVector.Visible = false;
                    picSpectrum.Visible = true;
                    picWaveMonitor.Visible = false;
                    clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmMonitor.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmVector.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    break;
                case "tsmMonitor":
                    // Monitor view swaps in the time chart and the vector editor.
                    grpMonitor.Visible = false;
                    grpProcedure.Visible = false;
                    grpVector.Visible = true;
                    picSpectrum.Visible = false;
                    picWaveMonitor.Visible = true;
                    clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmNormal.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmVector.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    break;
                case "tsmVector":
                    // Vector view brings the full-width table to the front and hides the cuvette
                    // and screen-save controls. Paint then relabels the Blank and Measure buttons
                    // as Delete Vector and Export Vector.
                    m_isVectorControl = true;
                    pnlTable_Full.Visible = true;
                    pnlTable_Full.BringToFront();
                    grpCuvette.Visible = false;
                    picGraphic.Visible = false;

                    // The row arrows only appear once there are 8 or more vectors.
                    if (m_Vector == null || m_Vector.Count < 8)
                    {
                        picData_Down.Visible = false;
                        picData_Up.Visible = false;
                    }
                    else
                    {
                        picData_Down.Visible = true;
                        picData_Up.Visible = true;
                    }

                    clickedItem.Font = new Font("Segoe UI", 13, FontStyle.Bold);
                    tsmMonitor.Font = new Font("Segoe UI", 12, FontStyle.Regular);
                    tsmNormal.Font = new Font("Segoe UI", 12, FontStyle.Regular);

                    break;
            }

            // The two main buttons are repainted so picButtons_Paint rewrites their Tags for the
            // new view before the next click.
            picButtons_Enable();
            picBlank.Refresh();
            picMeasure.Refresh();

            m_menuItem = clickedItem;

            // Only the clicked item's Tag is set to 1 and all others to 0. The strip is then
            // repainted.
            foreach (ToolStripMenuItem _tsmi in menuStripControl.Items)
            {
                _tsmi.Tag = 0;
            }
            clickedItem.Tag = 1;
            menuStripControl.Refresh();

            m_timeEnableAccess = System.DateTime.Now;

        }

        /// <summary>
        /// Asks for confirmation only when a run has produced records, then clears the run state
        /// and the shared curve dictionary.
        /// </summary>
        private void Data_Clear()
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (m_numberRecords == 0) return;

            m_dialogResult = frmMessageBox.ShowDlg("Are you sure you want to clear the screen?", "Warning", MsgBoxBtns.YesNo, MsgBoxIcon.Information);
            if (m_dialogResult == DlgResult.Yes)
            {
                frmKinetics_Initialization();
                Global.myCurveArray = null;
                Q9000.Classes.Global.curveDictionary.Clear();
            }

        }

        /// <summary>
        /// Takes a blank scan on the UI thread for the current cuvette size, after frmCreateProject
        /// has been shown by the Blank button.
        /// </summary>
        private void DataCollection_Blank()
        {
            if (KeyBoard_Visible()) return;

            // The charts go back to bare axes with the wave markers, and the record count goes to
            // 0, so old data is not drawn over the new blank.
            picSpectrum.Image = m_bgImage_Chart_Layout;
            picWaveMonitor.Image = m_bgImage_Monitor_Layout;
            Show_Wave_Indicator_OnChart();
            Show_Wave_Label_OnMonitor();

            m_numberRecords = 0;

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Classes.Global.nameCurrentMethod);
            lblStatus.Visible = false;
            lblAction.Text = "Collecting Data ...";
            lblScanType.Text = "Blank Scan";
            lblScanType.Left = 10;
            lblScanType.Visible = true;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            // Paints the "Collecting Data" panel before the synchronous scan below blocks the UI
            // thread.
            Application.DoEvents();

            Functions.Array_CleanUp(Global.MEASURE_SCAN);
            lblBlank_TimeOut.Visible = false;

            bool success = false;
            string sMessage = string.Empty;

            // The call is synchronous; the UI stays blocked until the scan finishes.
            success = Q9000.Classes.Functions.DataScan_Measure(Global.BLANK_SCAN,
                    Classes.Global.lightIntegrationTime,
                    Classes.Global.BOXCAR_WIDTH,
                    Classes.Global.SCANS_TO_AVERAGE_MEASURE);

            // A failed scan only reports error 3008 here. The flags below then record the blank as
            // not done.
            if (! success)
            {
                sMessage = "Failed on data collection.";
                sMessage = sMessage + " (" + Q9000.Classes.Global.archiveCurve.Acquisition_Mod + ")";

                Q9000.Classes.Functions.LOG("Error Code: 3008", sMessage);
                frmMessageBox.ShowDlg(sMessage, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

            // The time is stamped and the 30-minute timer is armed even when the scan failed.
            m_isBlankDone = success;
            m_blankTime = System.DateTime.Now;
            tmrBlank_TimeOut.Enabled = true;

            // The Measure image only changes on success.
            if (m_isBlankDone) picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;

            // The factor turns a path length into 10 mm, and it selects the slot: 1 is 10 mm, 2 is
            // 5 mm, 5 is 2 mm and 10 is 1 mm. These are the same pairs picCuvetteSize_Click sets.
            // Any other factor stores nothing.
            switch (Classes.Global.convertTo_10mm)
            {
                case 1:
                    m_BlankData_10mm = Classes.Global.tempDataBlank;
                    m_isBlankDone_10mm = m_isBlankDone;
                    break;

                case 2:
                    m_BlankData_5mm = Classes.Global.tempDataBlank;
                    m_isBlankDone_5mm = m_isBlankDone;
                    break;

                case 5:
                    m_BlankData_2mm = Classes.Global.tempDataBlank;
                    m_isBlankDone_2mm = m_isBlankDone;
                    break;

                case 10:
                    m_BlankData_1mm = Classes.Global.tempDataBlank;
                    m_isBlankDone_1mm = m_isBlankDone;
                    break;

                case 3:
                case 4:
                default:
                    break;
            }

            picMeasure.Refresh();
            picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            pnlMessage.Visible = false;

            // Starts a new debounce window, so a tap made during the scan does not fire right
            // after it.
            m_timeEnableAccess = System.DateTime.Now;
            Functions.LOG("Blank data collected at is complated!");

        }


        /// <summary>
        /// Prepares drawing surfaces and state on the UI thread, then starts bgwMeasure. The worker
        /// needs m_Blank, m_Absorbance, Global.myCurveArray and the bitmaps to exist before it
        /// runs.
        /// </summary>
        private void DataCollection_Measure()
        {

            // A demo system with no measurements left shows error 1050 and does not start.
            if (Q9000.Classes.Global.isDemoSystem && Q9000.Classes.Global.numberMeasurements <= 0)
            {
                string butMessage = "An unexpected error has occurred.\r\r";
                butMessage += "Please contact your service representative for assistance.";
                frmMessageBox.ShowDlg(butMessage, "Error Code: 1050", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (!Global.isAutoMeasurement_On)
                {
                    picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                }
                return;
            }

            Classes.Global.nameCurrentClass = this.GetType().Name;
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Classes.Global.nameCurrentMethod);

            // Records which procedure file the running scan belongs to. It is cleared when the
            // worker completes.
            Global.kspPath_InProcessing = Global.kspPath;
            // The scans are read against the blank of the current cuvette size.
            m_Blank = Global.tempDataBlank;

            // Each run starts from bare axes with wave markers.
            picSpectrum.Image = m_bgImage_Chart_Layout;
            picWaveMonitor.Image = m_bgImage_Monitor_Layout;
            Show_Wave_Indicator_OnChart();
            Show_Wave_Label_OnMonitor();

            Functions.Array_CleanUp(Global.MEASURE_SCAN);
            m_numberRecords = 0;
            // The cancel flag is cleared before the worker starts, or a STOP left over from the
            // last run would end this one after its first scan.
            m_isScanCanceled = false;

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();

            lblStatus.Visible = true;
            // Shows progress as "done / total scan points". The total is the length of
            // Global.kinetics_scanPoints.
            lblStatus.Text = String.Format("Data Collecting . . . {0} / {1}", m_numberRecords, Q9000.Classes.Global.kinetics_scanPoints.Count);
            Application.DoEvents();

            // Prepare the bitmap for real-time monitoring 
            m_bitmap_Monitor = new Bitmap(m_bgImage_Monitor_Layout);
            // The monitor surface starts as a copy of the bare layout. Draw_Point draws on it in
            // thousandths of a pixel, so the same 0.001 scale is set.
            m_bgGraphic_Monitor_Curve = Graphics.FromImage(m_bitmap_Monitor);

            m_bgGraphic_Monitor_Curve.ResetTransform();
            m_bgGraphic_Monitor_Curve.ScaleTransform(0.001F, 0.001F);

            // The cuvette size, heat and stir controls are locked while the run uses the current
            // size's blank.
            grpCuvette.Enabled = false;

            // A fresh spectrum buffer that the worker refills after every scan and Draw_Curve
            // reads.
            Global.myCurveArray = new double[Classes.Global.archiveCurve.DataSize];
            Q9000.Classes.Global.curveDictionary.Clear();

            // The chart surface copies m_bgImage_Chart_Curve, so spectra drawn earlier stay under
            // the new ones until that layer is reset.
            m_bitmap_Chart = new Bitmap(m_bgImage_Chart_Curve);
            m_bgGraphic_Chart_Curve = Graphics.FromImage(m_bitmap_Chart);
            
            m_bgGraphic_Chart_Curve.ResetTransform();
            m_bgGraphic_Chart_Curve.ScaleTransform(0.001F, 0.001F);

            // From here on, bgwMeasure_DoWork owns the scan loop.
            bgwMeasure.RunWorkerAsync();
            Q9000.Classes.Global.isKineticsInProcessing = true;
            // Paint now labels picMeasure "STOP", and picButtons_MouseDown will set
            // m_isScanCanceled when it is pressed.
            m_isAllowed_StopMeasure = true;
            picMeasure.Refresh();

        }

        #endregion

        #region "Left Panels Methods"

        /// <summary>
        /// Opens the shared popup menu for a vector time. The box's name tells the popup what list
        /// to show, and the chosen value comes back in popupMenu.Tag after the modal dialog closes.
        /// </summary>
        private void txtVector_Time_Click(System.Object sender, System.EventArgs e)
        {
            if (pnlMessage.Visible) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            // TopMost is turned off so the modal popup can appear above this form, and turned back
            // on afterwards.
            TopMost = false;
            Global.popupMenu_Requestor = ((TextBox)sender).Name;
            Global.popupMenu.Tag = ((TextBox)sender).Text;
            Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + 400,
                                                    (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + 150);

            Global.popupMenu.ShowDialog();
            TopMost = true;
            this.Refresh();

            ((TextBox)sender).Text = Global.popupMenu.Tag.ToString();

            // A new time may complete the vector fields, so Add Vector is checked again.
            Vector_Validation();

        }

        /// <summary>
        /// Picks a wavelength for the Remove box or for a vector from the popup menu. It does
        /// nothing while no wavelength is monitored.
        /// </summary>
        private void txtVector_Wave_Click(System.Object sender, System.EventArgs e)
        {
            if (pnlMessage.Visible) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;
            if (Global.kinetics_numWavesMonitored == 0) return;

            TopMost = false;
            TextBox tmpTxt = (TextBox)sender;

            Global.popupMenu.Tag = tmpTxt.Text;
            Global.popupMenu_Requestor = tmpTxt.Name;

            // The popup is placed beside the box that called it, offset from the screen centre by
            // the panel positions.
            if (tmpTxt.Name == txtMonitorWave_Remove.Name)
            {
                Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + spcGraphic.SplitterDistance + grpMonitor.Left + groupBox4.Left + tmpTxt.Left, 
                                                        (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + spcBody.Location.Y + grpMonitor.Top + groupBox4.Top + tmpTxt.Top + 10);

            }
            else if (tmpTxt.Name == txtVector_Wave.Name)
            {
                Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + spcGraphic.SplitterDistance + grpVector.Left + tmpTxt.Left + tmpTxt.Width / 2 - 30,
                                                        (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + spcBody.Location.Y + grpVector.Top + tmpTxt.Top + 10);
            }

            Global.popupMenu.ShowDialog();
            TopMost = true;
            this.Refresh();

            tmpTxt.Text = Global.popupMenu.Tag.ToString();

            // Choosing a wavelength in the Remove box is what enables Remove.
            if (tmpTxt.Name == txtMonitorWave_Remove.Name)
            {
                m_isAllowed_Wave_Remove = true;
                picButtons_Enable();
            }
            Vector_Validation();

        }


        /// <summary>
        /// Adds a vector from the four input boxes. The table shows at most 9 rows from
        /// m_indexFirstRow onward, and a fit runs at once when data exists.
        /// </summary>
        private void Vector_Add()
        {
            // Validataion 
            //  1. No redundant vector name should be listed
            int i;
            // A duplicate name shows a message, resets the Add button image and stops.
            for (i = 0; i < m_Vector.Count; i++)
            {
                if (m_Vector[i]._name == txtVector_Name.Text.Trim())
                {
                    frmMessageBox.ShowDlg("The vector name is already in list.", "Wrong Vector Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    picVector_Add.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                    return;
                }
            }

            int k = 0;
            // Initialize
            if (m_Vector.Count >= 9)
            {
                // Move to the End of the list
                m_indexFirstRow = m_Vector.Count - 9 + 1;
                // With 9 or more vectors already, the view scrolls so the newest is the last shown
                // row and every visible row is rewritten from k = 0. Example: 9 existing vectors
                // give a top row of 1, and rows 0 to 8 then show vectors 1 to 9.
                k = 0;

                // Enable the first/last Nevigation panel
                pnlNevigation.Visible = true;
                // At the end of the list Down is offered and Up is not.
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_enabled;
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_disabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_disabled;

            }
            else
            {
                // With fewer than 9 vectors, only the new row at index Count is written. Example:
                // with 3 vectors, k=3, and the loop writes row 3 and stops.
                m_indexFirstRow = 0;
                k = m_Vector.Count;

                pnlNevigation.Visible = false;
            }

            My_Vector _tmpVector = new My_Vector();
            _tmpVector._name = txtVector_Name.Text.Trim();
            _tmpVector._wavelength = System.Convert.ToInt32(txtVector_Wave.Text);
            // Times become scan-point indexes through IndexOf. A value that is not in
            // Global.kinetics_scanPoints gives -1.
            _tmpVector._timePoint1 = Global.kinetics_scanPoints.IndexOf(System.Convert.ToInt32(txtVector_Time1.Text));
            _tmpVector._timePoint2 = Global.kinetics_scanPoints.IndexOf(System.Convert.ToInt32(txtVector_Time2.Text));
            _tmpVector._intercept = 0;
            _tmpVector._slope = 0;

            m_Vector.Add ( _tmpVector);

            // Missing grid rows are added as the loop needs them. The loop stops after the newest
            // vector.
            for (i = k; i < 9; i++)
            {
                if (gridVector.Rows.Count <= i) gridVector.Rows.Add();

                gridVector.Rows[i].Cells[0].Value = m_Vector[i + m_indexFirstRow]._name;
                gridVector.Rows[i].Cells[1].Value = m_Vector[i + m_indexFirstRow]._wavelength;
                gridVector.Rows[i].Cells[2].Value = Global.kinetics_scanPoints[m_Vector[i + m_indexFirstRow]._timePoint1];
                gridVector.Rows[i].Cells[3].Value = Global.kinetics_scanPoints[m_Vector[i + m_indexFirstRow]._timePoint2];
                gridVector.Rows[i].Cells[4].Value = m_Vector[i + m_indexFirstRow]._intercept;
                gridVector.Rows[i].Cells[5].Value = m_Vector[i + m_indexFirstRow]._slope;

                if (i + 1 == m_Vector.Count) break;
            }

            // Delete is enabled only when the selected grid row holds a name.
            int tmpIndex = gridVector.SelectedRows[0].Index;
            if (gridVector.Rows[tmpIndex].Cells[0].Value.ToString() != "")
                m_isAllowed_Vector_Delete = true;

            m_isAllowed_Vector_Export = true;
            picButtons_Enable();

            // Fitting needs data, so it only runs once a run has produced records.
            if (m_numberRecords > 0) Fitting_Process();

        }

        /// <summary>
        /// Deletes the selected vector. Grid row index and m_Vector index are taken to be the same.
        /// </summary>
        private void Vector_Delete()
        {

            int tmpIndex = gridVector.SelectedRows[0].Index;

            gridVector.Rows.RemoveAt(tmpIndex);
            m_Vector.RemoveAt(tmpIndex);

            // Below 9 vectors paging is hidden and the top row goes back to 0. Otherwise the top
            // row is pulled back so 8 rows stay filled. Example: 12 vectors with a top row of 6
            // become a top row of 4.
            if (m_Vector.Count < 9)
            {
                m_indexFirstRow = 0;
                pnlNevigation.Visible = false;
            }
            else if (m_Vector.Count - m_indexFirstRow < 8)
            {
                m_indexFirstRow = m_Vector.Count - 8;
            }

            // Scrolling is only set while rows remain.
            if (m_Vector.Count > 0) gridVector.FirstDisplayedScrollingRowIndex = m_indexFirstRow;

            if (m_indexFirstRow == 0)
            {
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_disabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_disabled;
            }
            else
            {
                picData_Up.Image = Q9000.Properties.Resources.arrayUp_enabled;
                picPage_Up.Image = Q9000.Properties.Resources.pageUp_enabled;
            }

            if (m_indexFirstRow + 8 >= m_Vector.Count)
            {
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_disabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_disabled;
            }
            else
            {
                picData_Down.Image = Q9000.Properties.Resources.arrayDown_enabled;
                picPage_Down.Image = Q9000.Properties.Resources.pageDown_enabled;
            }

            // Delete and Export are disabled once the list is empty.
            if (m_Vector.Count == 0)
            {
                m_isAllowed_Vector_Delete = false;
                m_isAllowed_Vector_Export = false;
                picButtons_Enable();
            }

            // Remaining vectors are refitted when data exists.
            if (m_numberRecords > 0 && m_Vector.Count > 0) Fitting_Process();

        }

        /// <summary>
        /// Writes the vector table to destPath. It does nothing before any scan has been recorded.
        /// </summary>
        private void Vector_Export(string destPath)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (m_numberRecords == 0) return;

            // The whole form is disabled during export so no click can change the table.
            Enabled = false;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            lblAction.Text ="Export data to file, please wait ...";
            lblScanType.Visible = false;
            Application.DoEvents();

            // The table has a header row plus one row per vector, with every grid column.
            int _col = gridVector.Columns.Count;
            int _row = m_Vector.Count + 1;

            Global.dataForExport = new object[_row, _col];

            int i;

            for (i = 0; i < _col; i++)
            {
                Global.dataForExport[0, i] = gridVector.Columns[i].HeaderText;
            }

            int _r;
            for (_r = 1; _r < _row; _r++)
            {
                for (i = 0; i < _col; i++)
                {
                    // Rows are written newest first. Example: 3 vectors give _row=4, so export row
                    // 1 takes grid row 2, row 2 takes grid row 1, and row 3 takes grid row 0.
                    Global.dataForExport[_r, i] = gridVector.Rows[_row - _r - 1].Cells[i].Value;
                }
            }

            // Global.dataForExport is filled before this call, which only receives the path.
            Functions.DataExport_Table(destPath);

            Global.isDataArchived = true;
            picButtons_Enable();

            // Keeps the "please wait" panel visible for one second before the completion message.
            Thread.Sleep(1000);
            lblScanType.Visible = true;
            pnlMessage.Visible = false;
            frmMessageBox.ShowDlg("Export data completed.", "Export Table", MsgBoxBtns.OK, MsgBoxIcon.Information);
            lblScanType.Visible = true;
            pnlMessage.Visible = false;
            Enabled = true;

        }

        /// <summary>
        /// Clears the four vector inputs and disables Add until they are filled again.
        /// </summary>
        private void Vector_New()
        {
            txtVector_Name.Text = "";
            txtVector_Time1.Text = "";
            txtVector_Time2.Text = "";
            txtVector_Wave.Text = "";

            m_isAllowed_Vector_Add = false;
            picButtons_Enable();

        }

        /// <summary>
        /// Puts the typed wavelength into the first empty slot. It then rebuilds
        /// Global.kinetics_waveRank in ascending order and redraws every recorded point with the
        /// new set. When all six slots are full, nothing is added.
        /// </summary>
        private void Wave_Add()
        {
            int monitorWave;
            int n;
            int i;
            int j;

            for (n = 0; n < 6; n++)
            {
                if (m_waveMonitored[n] == 0)
                {
                    m_waveMonitored[n] = System.Convert.ToInt32(txtMonitorWave_Add.Text);
                    Global.kinetics_numWavesMonitored += 1;

                    i = 0;
                    j = 0;

                    // The sorted list is rebuilt by insertion. Example: slots 500, 300 and 450
                    // give [500], then 300 goes in front to make [300,500], then 450 goes before
                    // 500 to make [300,450,500].
                    Global.kinetics_waveRank.Clear();
                    for (; i < 6; i++)
                    {
                        if (m_waveMonitored[i] != 0)
                        {
                            if (j == 0)
                            {
                                Global.kinetics_waveRank.Add(m_waveMonitored[i]);
                            }
                            else
                            {
                                for (int k = 0; k < j; k++)
                                {
                                    if (m_waveMonitored[i] < Global.kinetics_waveRank[k])
                                    {
                                        Global.kinetics_waveRank.Insert(k, m_waveMonitored[i]);
                                        break;
                                    }
                                    else if (k + 1 == j)
                                    {
                                        Global.kinetics_waveRank.Add(m_waveMonitored[i]);
                                        break;
                                    }
                                }
                            }

                            // Stops once every monitored wave has been placed, so empty slots
                            // after that are skipped.
                            j += 1;
                            if (j == Global.kinetics_numWavesMonitored) break;

                        }
                    }

                    // A fresh copy of the layout replaces the monitor surface, so points of the
                    // old wave set are not left behind.
                    m_bitmap_Monitor = new Bitmap(m_bgImage_Monitor_Layout);
                    m_bgGraphic_Monitor_Curve = Graphics.FromImage(m_bitmap_Monitor);
                    m_bgGraphic_Monitor_Curve.ResetTransform();
                    m_bgGraphic_Monitor_Curve.ScaleTransform(0.001F, 0.001F);

                    // Redraws scans 1 to m_numberRecords. Draw_Point reads m_Absorbance rows by
                    // those numbers.
                    for (monitorWave = 1; monitorWave <= m_numberRecords; monitorWave++)
                    {
                        Draw_Point(monitorWave);
                    }

                    Show_Wave_Indicator_OnChart();
                    Show_Wave_Label_OnMonitor();

                    break;
                }
            }

            // Add stays disabled until a new value is typed. The added wave is preloaded into the
            // Remove box and Remove is enabled.
            m_isAllowed_Wave_Add = false;

            txtMonitorWave_Remove.Text = txtMonitorWave_Add.Text;
            m_isAllowed_Wave_Remove = true;
            picButtons_Enable();

            if (m_numberRecords > 0) Fitting_Process();

        }


        /// <summary>
        /// Frees the slot holding the wave in the Remove box and drops the wave from the sorted
        /// list. Vectors on that wave are deleted, and the points and fits are redrawn.
        /// </summary>
        private void Wave_Remove()
        {
            int _w = System.Convert.ToInt32(txtMonitorWave_Remove.Text);
            int monitorWave;
            int i, j;

            for (i = 0; i < 6; i++)
            {
                if (_w == m_waveMonitored[i])
                {
                    m_waveMonitored[i] = 0;
                    Global.kinetics_numWavesMonitored -= 1;

                    // The slot is cleared and the wave removed from the sorted list. The next
                    // Remove choice comes from the same position in the list.
                    j = Global.kinetics_waveRank.IndexOf(_w);
                    Global.kinetics_waveRank.RemoveAt(j);

                    if (Global.kinetics_numWavesMonitored == 0)
                    {
                        txtMonitorWave_Remove.Text = "";
                        m_isAllowed_Wave_Remove = false;
                    }
                    else
                    {
                        // The wave that moved into the freed position is offered next, or the new
                        // last wave when the removed one was last. Example: removing 450 from
                        // [300,450,500] offers 500, and removing 500 offers 450.
                        if (j < Global.kinetics_numWavesMonitored)
                        {
                            txtMonitorWave_Remove.Text = Global.kinetics_waveRank[j].ToString();
                        }
                        else
                        {
                            txtMonitorWave_Remove.Text = Global.kinetics_waveRank[j - 1].ToString();
                        }

                        m_isAllowed_Wave_Remove = true;
                    }

                    // Grid rows and m_Vector entries are removed together. j is stepped back so
                    // the row that shifts into j is checked too.
                    for (j = 0; j < m_Vector.Count; j++)
                    {
                        if (System.Convert.ToString(_w) == gridVector.Rows[j].Cells[1].Value.ToString())
                        {
                            gridVector.Rows.RemoveAt(j);
                            m_Vector.RemoveAt(j);
                            j--;
                        }
                    }

                    // A fresh surface is needed so the removed wave's points disappear.
                    m_bitmap_Monitor = new Bitmap(m_bgImage_Monitor_Layout);
                    m_bgGraphic_Monitor_Curve = Graphics.FromImage(m_bitmap_Monitor);
                    m_bgGraphic_Monitor_Curve.ResetTransform();
                    m_bgGraphic_Monitor_Curve.ScaleTransform(0.001F, 0.001F);

                    for (monitorWave = 1; monitorWave <= m_numberRecords; monitorWave++)
                    {
                        Draw_Point(monitorWave);
                    }

                    Show_Wave_Indicator_OnChart();
                    Show_Wave_Label_OnMonitor();

                    break;
                }

            }

            m_isAllowed_Wave_Add = false;

            // A wave still in the Add box is offered again if it lies within 200 to 800 nm and is
            // not already monitored.
            if (txtMonitorWave_Add.Text != "")
            {
                _w = System.Convert.ToInt32(txtMonitorWave_Add.Text);
                if (_w >= Global.myWindow.MinWave && _w <= Global.myWindow.MaxWave)
                {
                    m_isAllowed_Wave_Add = true;
                    for (i = 0; i < 6; i++)
                    {
                        if (_w == m_waveMonitored[i])
                        {
                            m_isAllowed_Wave_Add = false;
                            break;
                        }
                    }
                }
            }

            picButtons_Enable();

            if (m_numberRecords > 0) Fitting_Process();

        }

        #endregion

        #region " Time Tick "

        /// <summary>
        /// Runs until the blank is more than 30 minutes old by Functions.Diff_Time in minutes. It
        /// then stops itself and shows the notice.
        /// </summary>
        private void tmrBlank_TimeOut_Tick(Object eventSender, EventArgs eventArgs)
        {
            if (30 < Functions.Diff_Time(DateInterval.Minute, m_blankTime))
            {
                tmrBlank_TimeOut.Enabled = false;
                lblBlank_TimeOut.Visible = true;
            }

        }

        /// <summary>
        /// Updates the clock label on every tick, using Global.dateFormat.
        /// </summary>
        private void tmrClock_Tick(Object eventSender, EventArgs eventArgs)
        {
            lblClock.Text = System.DateTime.Now.ToString (Classes.Global.dateFormat);

        }

        #endregion

        /// <summary>
        /// Opens the numeric keypad for an editable box. It does nothing while the current entry is
        /// invalid, a message is shown, or the keypad is already open.
        /// </summary>
        private void Editing_TextBox_Click(System.Object sender, System.EventArgs e)
        {

            if (!m_isValid) return;
            if (pnlMessage.Visible) return;
            if (KeyBoard_Visible()) return;

            m_activeTextBox = ((TextBox)sender);
            if (m_activeTextBox.ReadOnly) return;

            m_cursorPosition_After = m_activeTextBox.SelectionStart;
            m_cursorPosition_Before = m_cursorPosition_After;

            // Only a box named txtSampleTypeValue gets the decimal-point key; every other box gets
            // whole numbers only.
            if (m_activeTextBox.Name == "txtSampleTypeValue")
            {
                Keyboard_Digital.picDot.Visible = true;
            }
            else
            {
                Keyboard_Digital.picDot.Visible = false;
            }

            Keyboard_Digital.BringToFront();
            Keyboard_Digital.Visible = true;

        }

        /// <summary>
        /// Lets only digits, '.' and backspace (char 8) through. A second '.' is blocked, and so is
        /// another '0' when the text is exactly "0".
        /// </summary>
        private void Editing_TextBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (!Information.IsNumeric(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "." && e.KeyChar != '.')
                {
                    if (e.KeyChar != (char)(8))
                    {
                        e.Handled = true;
                    }
                }
            }

            if (e.KeyChar.ToString() == ".")
            {
                if (((TextBox)sender).Text.IndexOf(".") != -1)
                {
                    e.Handled = true;
                }
            }

            if (e.KeyChar.ToString() == "0")
            {
                if (((TextBox)sender).Text == "0")
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Trims leading zeros and marks the entry valid only when it parses to a wavelength inside
        /// 200 to 800. It is ignored during form load.
        /// </summary>
        private void Editing_TextBox_TextChanged ( System.Object sender, System.EventArgs e)
        {

            if (Classes.Global.isFormLoading) return;

            m_isValid = false;
            // Empty text leaves m_isValid false.
            if (m_activeTextBox.Text == string.Empty) return;

            TextBox _txt = ((TextBox)sender);

            // to eliminate redundant leading zeros
            while (_txt.Text.Length > 1)
            {
                // Example: "0450" becomes "450", with the caret moved to the end.
                if (_txt.Text.Substring(0, 1) != "0")
                {
                    break;
                }
                _txt.Text = _txt.Text.Substring(1);
                _txt.SelectionStart = _txt.Text.Length;
            }

            // Reads m_activeTextBox rather than the sender, so the box being edited must be the
            // active one.
            int _isBlankWave = System.Convert.ToInt32(m_activeTextBox.Text);
            if ((_isBlankWave > Global.myWindow.MaxWave) || (_isBlankWave < Classes.Global.myWindow.MinWave)) return;
            m_isValid = true;

        }

        #region " Part 2 : Blank and Data Collection Process "

        /// <summary>
        /// Any key typed in the sample ID box opens the full keyboard, unless the keypad is already
        /// open.
        /// </summary>
        private void txtSampleID_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (KeyBoard_Visible()) return;

            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;
        }

        private void txtSampleID_Leave(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handles both the sample ID box and the vector name box. The keyboard's title and
        /// starting text depend on which box was tapped, and Keyboard_Full_VisibleChanged copies
        /// the result back.
        /// </summary>
        private void txtSampleID_Click(System.Object sender, System.EventArgs e)
        {
            if (pnlMessage.Visible) return;
            Keyboard_Full.Top = 30;
            Keyboard_Full.TitelOn = true;

            if (((TextBox)sender).Name == txtVector_Name.Name)
            {
                Keyboard_Full.Title = "Vector Name :";
                Keyboard_Full.Output = txtVector_Name.Text;
            }
            else
            {
                Keyboard_Full.Title = "Sample ID :";
                Keyboard_Full.Output = txtSampleID.Text;
            }

            m_activeTextBox = ((TextBox)sender);
            Keyboard_Full.BringToFront();
            Keyboard_Full.Visible = true;

        }

        #endregion

        /// <summary>
        /// Returns true when the keypad is open, so the caller can ignore the input. The keypad
        /// flashes three times, blocking for about 120 ms, and focus goes back to the box being
        /// edited. The full keyboard is not checked here; callers check it on their own.
        /// </summary>
        private bool KeyBoard_Visible()
        {

            if (! Keyboard_Digital.Visible) return false;

            Color _color = Keyboard_Digital.BackColor;
            for (int i = 0; i < 3; i++)
            {
                Keyboard_Digital.BackColor = Color.LightBlue;
                this.Refresh();
                Thread.Sleep(20);
                Keyboard_Digital.BackColor = _color;
                this.Refresh();
                Thread.Sleep(20);
            }

            Keyboard_Digital.BackColor = _color;
            m_activeTextBox.Select();
            return true;
        }

        private void Keyboard_Digital_VisibleChanged(System.Object sender, System.EventArgs e)
        {
            // Nothing is checked until a box has been activated.
            if (m_activeTextBox == null) return;

            // Runs the Add Wave checks when the keypad closes.
            if (! Keyboard_Digital.Visible)
            {
                // Enable Add button
                m_isAllowed_Wave_Add = false;

                int _wave;
                if (txtMonitorWave_Add.Text == "" || txtMonitorWave_Add.Text == "0")
                {
                    _wave = 0;
                } 
                else
                {
                    _wave = System.Convert.ToInt32(txtMonitorWave_Add.Text);
                }

                // Add stays disabled when the value is empty or 0, when it is outside 200 to 800
                // (with a warning), or when the last slot m_waveMonitored[5] is in use.
                string tmpWarning = string.Empty;

                // validation 1
                if (_wave == 0) return;

                // validation 2
                if (_wave < Global.myWindow.MinWave || _wave > Global.myWindow.MaxWave)
                {
                    tmpWarning = "Wave : " + txtMonitorWave_Add.Text ;
                    tmpWarning += "\r\r";
                    tmpWarning += "The wavelength range should be between ";
                    tmpWarning += Global.myWindow.MinWave.ToString();
                    tmpWarning +=" and ";
                    tmpWarning+= Global.myWindow.MaxWave.ToString();

                    frmMessageBox.ShowDlg(tmpWarning, "Out Off Range !", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                    return;
                }

                // validation 3

                if (m_waveMonitored[5] != 0) return;

                // validation 4
                for (int i = 0; i < m_waveMonitored.Length; i++)
                {
                    // A wavelength that is already monitored leaves Add disabled without a
                    // warning.
                    if (_wave > 0 && _wave == m_waveMonitored[i]) return;
                }

                m_isAllowed_Wave_Add = true;
                picButtons_Enable();

            }

        }

        #region "Right side bottom Panel Controls"

        /// <summary>
        /// Sets each button's image from its flag. The images must match the gates in
        /// picButtons_MouseDown, or an enabled-looking button ignores taps.
        /// </summary>
        private void picButtons_Enable()
        {
            
            // On the Vector page the two main buttons show the delete and export states instead of
            // blank and measure.
            if (m_isVectorControl)
            {
                if (m_isAllowed_Vector_Delete)
                {
                    picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                }
                else
                {
                    picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
                }

                if (m_isAllowed_Vector_Export)
                {
                    picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                }
                else
                {
                    picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
                }
            }
            else
            {
                if (m_isAllowed_Blank)
                {
                    picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                }
                else
                {
                    picBlank.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
                }

                // Measure also stays enabled during a run so STOP can be pressed.
                if (m_isBlankDone || m_isAllowed_StopMeasure)
                {
                    picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                }
                else
                {
                    picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
                }
            }

            if (m_isAllowed_Vector_Add)
            {
                picVector_Add.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picVector_Add.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }

            if (m_isAllowed_Wave_Add)
            {
                picWave_Add.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picWave_Add.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }

            if (m_isAllowed_Wave_Remove)
            {
                picWave_Remove.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picWave_Remove.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }

        }

        /// <summary>
        /// Runs the action named by the button's Tag as it stood at the last paint. The same
        /// debounce and enable gates apply to every button.
        /// </summary>
        private void picButtons_MouseDown(System.Object sender, MouseEventArgs e)
        {
            PictureBox _picb = (PictureBox)sender;

            m_timeMouseClick = System.DateTime.Now;
            // A tick is 100 ns, so 1,000,000 ticks is 0.1 s. Taps within 0.1 s of the last handled
            // action are dropped.
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000) return; 


            if (pnlMessage.Visible) return;
            if (Keyboard_Digital.Visible) return;
            if (Keyboard_Full.Visible) return;

            // Each tag is refused while its flag is off. These gates match the greyed labels drawn
            // by picButtons_Paint.
            if (!m_isBlankDone && _picb.Tag.ToString() == "Measure") return;
            if (!m_isAllowed_Blank && _picb.Tag.ToString() == "Blank") return;
            if (!m_isAllowed_StopMeasure && _picb.Tag.ToString() == "Export") return;
            if (!m_isAllowed_Vector_Add && _picb.Tag.ToString() == "Add Vector") return;
            if (!m_isAllowed_Vector_Delete && _picb.Tag.ToString() == "Delete Vector") return;
            if (!m_isAllowed_Vector_Export && _picb.Tag.ToString() == "Export Vector") return;
            if (!m_isAllowed_Wave_Add && _picb.Tag.ToString() == "Add Wave") return;
            if (!m_isAllowed_Wave_Remove && _picb.Tag.ToString() == "Remove Wave") return;

            // The handler is unhooked while the action runs. Modal dialogs and
            // Application.DoEvents inside the action could otherwise deliver a second press that
            // starts the action again. It is hooked back at the end.
            _picb.MouseDown -= picButtons_MouseDown;

            _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;
            _picb.Refresh();

            switch (_picb.Tag.ToString())
            {
                case "Measure":
                    // Measuring and blanking only start when Functions.IsArmClosed reports the arm
                    // closed. Otherwise the button image is simply restored.
                    if (Functions.IsArmClosed())
                        DataCollection_Measure();
                    else
                        _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                    break;

                // Saves a screenshot of the form to the chosen path, with a note shown on
                // pnlMessage.
                case "Save Screen":
                    TopMost = false;
                    frmExportData _export1 = new frmExportData("SaveScreen");
                    _export1.ShowDialog();

                    _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;

                    if (_export1.UserSelection == "OK")
                    {
                        lblAction.Text = "This graphic has been saved.";
                        lblScanType.Visible = false;
                        Q9000.Classes.Functions.Screen_Capture(_export1.ExportFilePath, this, pnlMessage);

                    }

                    TopMost = true;
                    break;

                // Asks for the project through frmCreateProject before the blank scan.
                case "Blank":
                    if (Functions.IsArmClosed())
                    {
                        TopMost = false;
                        frmCreateProject createProject_Frame = new frmCreateProject(this.Text);
                        createProject_Frame.ShowDialog();

                        _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                        TopMost = true;

                        DataCollection_Blank();
                    }
                    else
                    {
                        _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;
                    }

                    break;
                // Only sets the flag. The worker ends after the scan or wait in progress, and
                // bgwMeasure_RunWorkerCompleted resets the button.
                case "STOP":
                    this.m_isScanCanceled = true;
                    break;
                case "Add Vector":
                    Vector_Add();
                    // The short pause keeps a fast second tap from landing on the updated grid.
                    Thread.Sleep(500);
                    break;
                case "Delete Vector":
                    Vector_Delete();
                    break;
                case "Export Vector":
                    TopMost = false;
                    frmExportData _export2 = new frmExportData("Data");
                    _export2.ShowDialog();
                    _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;

                    if (_export2.UserSelection == "OK")
                    {
                        Vector_Export(_export2.ExportFilePath);
                    }
                    TopMost = true;
                    break;
                case "New Vector":
                    Vector_New();
                    break;
                case "Add Wave":
                    Wave_Add();
                    break;
                case "Remove Wave":
                    Wave_Remove();
                    break;
            }

            // Starts the next debounce window from the end of the action, so long actions do not
            // let queued taps through.
            m_timeEnableAccess = System.DateTime.Now;
            _picb.MouseDown += picButtons_MouseDown;

        }

        /// <summary>
        /// Restores the idle image on release, but only for enabled buttons; disabled ones keep
        /// their greyed image.
        /// </summary>
        private void picButtons_MouseUp(System.Object sender, MouseEventArgs e)
        {

            PictureBox _picb = (PictureBox)sender;

            if (pnlMessage.Visible) return;
            if (Keyboard_Digital.Visible) return;
            if (Keyboard_Full.Visible) return;

            if (!m_isBlankDone && _picb.Tag.ToString() == "Measure") return;
            if (!m_isAllowed_Blank && _picb.Tag.ToString() == "Blank") return;
            if (!m_isAllowed_StopMeasure && _picb.Tag.ToString() == "Export") return;
            if (!m_isAllowed_Vector_Add && _picb.Tag.ToString() == "Add Vector") return;
            if (!m_isAllowed_Vector_Delete && _picb.Tag.ToString() == "Delete Vector") return;
            if (!m_isAllowed_Vector_Export && _picb.Tag.ToString() == "Export Vector") return;
            if (!m_isAllowed_Wave_Add && _picb.Tag.ToString() == "Add Wave") return;
            if (!m_isAllowed_Wave_Remove && _picb.Tag.ToString() == "Remove Wave") return;

            _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;

        }

        /// <summary>
        /// Decides each button's Tag and label from the current state. Blank becomes "Delete
        /// Vector" on the Vector page, and Measure becomes "Export Vector" on the Vector page or
        /// "STOP" during a run. MouseDown acts on the Tag written here.
        /// </summary>
        private void picButtons_Paint(System.Object sender, PaintEventArgs e)
        {
            PictureBox _picb = (PictureBox)sender;

            Font _tmpFont = new Font("Segoe UI", 10, FontStyle.Bold);

            if (_picb.Name == picBlank.Name)
            {
                if (m_isVectorControl)
                    _picb.Tag = "Delete Vector";
                else
                    _picb.Tag = "Blank";
            }
            else if (_picb.Name == picGraphic.Name)
            {
                _picb.Tag = "Save Screen";
            }
            else if (_picb.Name == picMeasure.Name)
            {
                if (m_isVectorControl)
                    _picb.Tag = "Export Vector";
                else if (m_isAllowed_StopMeasure)
                    _picb.Tag = "STOP";
                else
                    _picb.Tag = "Measure";
            }
            else if (_picb.Name == picVector_Add.Name)
            {
                _picb.Tag = "Add Vector";
            }
            else if (_picb.Name == picVector_New.Name)
            {
                _picb.Tag = "New Vector";
            }
            else if (_picb.Name == picWave_Add.Name)
            {
                _picb.Tag = "Add Wave";
            }
            else if (_picb.Name == picWave_Remove.Name)
            {
                _picb.Tag = "Remove Wave";
            }

            SolidBrush sb = new SolidBrush(Color.Black);

            float x, y;
            SizeF _size1 = e.Graphics.MeasureString(_picb.Tag.ToString(), _tmpFont);
            x = _size1.Width;

            // A fixed sample string gives the line height used to centre the text.
            SizeF _size2 = e.Graphics.MeasureString("Bug", _tmpFont);
            y = _size2.Height;

            // Disabled actions draw their label in grey. The checks match the gates in
            // picButtons_MouseDown.
            if (!m_isBlankDone && _picb.Tag.ToString() == "Measure") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_Blank && _picb.Tag.ToString() == "Blank") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_StopMeasure && _picb.Tag.ToString() == "Export") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_Vector_Add && _picb.Tag.ToString() == "Add Vector") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_Vector_Delete && _picb.Tag.ToString() == "Delete Vector") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_Vector_Export && _picb.Tag.ToString() == "Export Vector") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_Wave_Add && _picb.Tag.ToString() == "Add Wave") sb = new SolidBrush(Color.Gray);
            if (!m_isAllowed_Wave_Remove && _picb.Tag.ToString() == "Remove Wave") sb = new SolidBrush(Color.Gray);

            // The small vector and wave buttons show short labels such as "Add" and "Remove".
            string _tmpTag = _picb.Tag.ToString();
            switch (_tmpTag)
            {
                case "Add Vector":
                    _tmpTag = "Add";
                    break;
                case "New Vector":
                    _tmpTag = "New";
                    break;
                case "Add Wave":
                    _tmpTag = "Add";
                    break;
                case "Remove Wave":
                    _tmpTag = "Remove";
                    break;
            }
            SizeF _size3 = e.Graphics.MeasureString(_tmpTag, _tmpFont);
            x = _size3.Width;

            // A label that fits in 7/8 of the button width is drawn on one line, centred.
            if (x < _picb.Width * 7 / 8)
            {
                x = (((PictureBox)sender).Width - x) / 2;
                y = (_picb.Height - y) / 2;
                e.Graphics.DrawString(_tmpTag, _tmpFont, sb, x, y);
                return;
            }
            else
            {
                // A wider label is split at spaces into a first word and the rest on a second
                // line. Example: "Delete Vector" on a 100-pixel button becomes "Delete" over
                // "Vector". A label too wide for one line must therefore contain a space.
                string[] _tmpTags = _tmpTag.Split(' ');

                SizeF _size4 = e.Graphics.MeasureString(_tmpTags[0], _tmpFont);
                x = _size4.Width;
                x = (((PictureBox)sender).Width - x) / 2;
                // The first line is raised 7 pixels above the centre so the two lines sit around
                // it.
                y = (_picb.Height - y) / 2 - 7;
                e.Graphics.DrawString(_tmpTags[0], _tmpFont, sb, x, y);

                int _itemsNum = _tmpTags.Length;
                string _itemTmp = _tmpTags[1];
                if (_itemsNum > 2)
                {
                    for (int i = 2; i < _itemsNum; i++)
                    {
                        _itemTmp += " " + _tmpTags[i];
                    }
                }

                SizeF _size5 = e.Graphics.MeasureString(_itemTmp, _tmpFont);
                x = _size5.Width;
                x = (((PictureBox)sender).Width - x) / 2;
                y = (_picb.Height - y) / 2 + 0;
                e.Graphics.DrawString(_itemTmp, _tmpFont, sb, x, y);
                return;
            }

        }

        /// <summary>
        /// Cycles the cuvette size from 10 to 5 to 2 to 1 and back to 10 mm. Each step loads that
        /// size's blank into Global.tempDataBlank, its done flag into m_isBlankDone and its factor
        /// into convertTo_10mm, so Measure follows the new size's blank.
        /// </summary>
        private void picCuvetteSize_Click(object sender, EventArgs e)
        {
            // While a message is shown, only the heating message (thermal monitor running) still
            // allows a change.
            if (pnlMessage.Visible && ! tmrThermalMonitor.Enabled) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            string tmpTag = picCuvetteSize.Tag.ToString();

            if (tmpTag == "1 mm")
            {
                tmpTag = "10 mm";
                Q9000.Classes.Global.tempDataBlank = m_BlankData_10mm;
                m_isBlankDone = m_isBlankDone_10mm;
                Q9000.Classes.Global.convertTo_10mm = 1;

            }
            else if (tmpTag == "10 mm")
            {
                tmpTag = "5 mm";
                Q9000.Classes.Global.tempDataBlank = m_BlankData_5mm;
                m_isBlankDone = m_isBlankDone_5mm;
                Q9000.Classes.Global.convertTo_10mm = 2;
            }
            else if (tmpTag == "5 mm")
            {
                tmpTag = "2 mm";
                Q9000.Classes.Global.tempDataBlank = m_BlankData_2mm;
                m_isBlankDone = m_isBlankDone_2mm;
                Q9000.Classes.Global.convertTo_10mm = 5;
            }
            else if (tmpTag == "2 mm")
            {
                tmpTag = "1 mm";
                Q9000.Classes.Global.tempDataBlank = m_BlankData_1mm;
                m_isBlankDone = m_isBlankDone_1mm;
                Q9000.Classes.Global.convertTo_10mm = 10;
            }

            picCuvetteSize.Tag = tmpTag;

            // Measure is enabled only when a blank exists for the size just chosen.
            if (m_isBlankDone)
            {
                picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn_disabled;
            }

            picMeasure.Refresh();

        }

        private void picCuvetteSize_MouseDown(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            PictureBox _picb = (PictureBox)sender;
            _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;

        }

        private void picCuvetteSize_MouseUp(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            PictureBox _picb = (PictureBox)sender;
            _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;

        }

        /// <summary>
        /// Draws the current size tag centred on the button.
        /// </summary>
        private void picCuvetteSize_Paint(object sender, PaintEventArgs e)
        {
            Font _tmpFont = new Font("Segoe UI", 11);
            SizeF _size1 = e.Graphics.MeasureString(picCuvetteSize.Tag.ToString(), _tmpFont);
            e.Graphics.DrawString(picCuvetteSize.Tag.ToString(), _tmpFont, new SolidBrush(Color.Black), picCuvetteSize.Width / 2 - _size1.Width / 2, picCuvetteSize.Height / 2 - _size1.Height / 2);
        }

        /// <summary>
        /// The stir state comes from Functions.StirControl_Click, which also receives the button.
        /// </summary>
        private void picStirControl_Click(object sender, EventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            m_isStir_On = Functions.StirControl_Click(picStirControl);

        }

        /// <summary>
        /// The stir button is drawn by the shared Functions.StirControl_Paint.
        /// </summary>
        private void picStirControl_Paint(object sender, PaintEventArgs e)
        {
            Functions.StirControl_Paint(picStirControl, e.Graphics);

        }

        /// <summary>
        /// Toggles the cuvette heater and uses the same 0.1 s debounce as the other buttons. Only
        /// picHeat raises this event, so the message-panel check lets it through and heating can be
        /// stopped while the heating message shows.
        /// </summary>
        private void picHeat_MouseUp(object sender, MouseEventArgs e)
        {
            m_timeMouseClick = System.DateTime.Now;
            if (m_timeMouseClick.Ticks - m_timeEnableAccess.Ticks <= 1000000) return;

            if (pnlMessage.Visible && ((PictureBox)sender).Name != picHeat.Name) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            picHeat.MouseDown -= picButtons_MouseDown;
            m_isHeat_On = !m_isHeat_On;

            if (m_isHeat_On == true)
            {
                
                // Turning on sends HEAT_ON, records the start time and starts tmrThermalMonitor,
                // which shows the elapsed time until the instrument reports HOT.
                picHeat.Image = Q9000.Properties.Resources.ON;
                Global.COMM.WriteData("{HEAT_ON}");
                m_HeatingTime = System.DateTime.Now;
                lblAction.Text = "Heating cuvette, Please wait ... ( 00 : 00 : 00 )";
                lblScanType.Text = "Tap the switch(ON) to turn off the Heat.";
                lblScanType.Left = pnlMessage.Width / 2 - lblScanType.Width / 2;
                lblScanType.Visible = true;

                tmrThermalMonitor.Enabled = m_isHeat_On;
            }
            else
            {
                // Turning off sends HEAT_OFF, stops the monitor and hides the message.
                picHeat.Image = Q9000.Properties.Resources.OFF;
                Global.COMM.WriteData("{HEAT_OFF}");

                tmrThermalMonitor.Enabled = m_isHeat_On;
                pnlMessage.Visible = false;
            }


            picButtons_Enable();
            picBlank.Refresh();
            picMeasure.Refresh();
            // Global.isHeatingNow follows the switch here, and FormClosing also clears it.
            Classes.Global.isHeatingNow = m_isHeat_On;
            m_timeEnableAccess = System.DateTime.Now;

            picHeat.MouseDown -= picButtons_MouseDown;

        }

        /// <summary>
        /// Gives the procedure buttons the pressed look. The same message and keyboard checks apply
        /// as on release.
        /// </summary>
        private void picProcedure_MouseDown(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible && !tmrThermalMonitor.Enabled) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;

            PictureBox _picb = (PictureBox)sender;
            _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn_md;

        }

        /// <summary>
        /// Editor opens the procedure editor form. Change offers the .ksp files of the procedure
        /// folder in the popup and loads the chosen one.
        /// </summary>
        private void picProcedure_MouseUp(object sender, MouseEventArgs e)
        {
            if (pnlMessage.Visible && ! tmrThermalMonitor.Enabled) return;
            if (Keyboard_Full.Visible) return;
            if (KeyBoard_Visible()) return;
            
            PictureBox _picb = (PictureBox)sender;
            _picb.Image = Q9000.Properties.Resources.KeyboardBigBtn;

            TopMost = false;

            if (_picb.Tag.ToString() == "Editor")
            {
                Q9000.Classes.Functions.CreateOrActivateForm("Q9000.Forms.frmKineticsEditor");
                return;
            }

            string _procedurePath = Global.archiveLocation + "Procedure\\";
            // The file list is passed to the popup through Global.kspProcedures.
            Global.kspProcedures = Directory.GetFiles(_procedurePath, "*.ksp");

            TopMost = false;
            Global.popupMenu_Requestor = "Procedure";
            Global.popupMenu.Tag = txtProcedure.Text;
            Global.popupMenu.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2 + spcGraphic.SplitterDistance + _picb.Left - 50,
                                                    (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2 + spcBody.Top + grpProcedure.Top + _picb.Top + _picb.Height - 20);

            Global.popupMenu.ShowDialog();
            TopMost = true;
            
            this.Refresh();

            txtProcedure.Text = Global.popupMenu.Tag.ToString();
            // The chosen name gets the folder and ".ksp" added. Get_KSP then reloads, which clears
            // vectors and resets monitored waves.
            Global.kspPath = _procedurePath + "\\" + Global.popupMenu.Tag.ToString() + ".ksp";

            Get_KSP();

        }

        /// <summary>
        /// Draws the button's Tag centred as its label.
        /// </summary>
        private void picProcedure_Paint(object sender, PaintEventArgs e)
        {
            PictureBox _picb = (PictureBox)sender;
            Font _tmpFont = new Font("Segoe UI", 10, FontStyle.Bold);
            SizeF _size1 = e.Graphics.MeasureString(_picb.Tag.ToString(), _tmpFont);
            e.Graphics.DrawString(_picb.Tag.ToString(), _tmpFont, new SolidBrush(Color.Black), _picb.Width / 2 - _size1.Width / 2, _picb.Height / 2 - _size1.Height / 2);

        }

        /// <summary>
        /// Shows the elapsed heating time on every tick. It stops and hides the panel once
        /// Global.COMM.Status contains "HOT".
        /// </summary>
        private void tmrThermalMonitor_Tick(object sender, EventArgs e)
        {
            string _htlapse = Functions.Elapse(m_HeatingTime);
            lblAction.Text = "Heating cuvette, Please wait ... ( " + _htlapse + " )";
            pnlMessage.Visible = true;

            if (Q9000.Classes.Global.COMM.Status.Contains("HOT"))
            {
                tmrThermalMonitor.Enabled = false;
                pnlMessage.Visible = false;
                Q9000.Classes.Global.isHeatingNow = false;
            }

        }
        #endregion

        #region "Drawing"

        /// <summary>
        /// Adds the latest spectrum from Global.myCurveArray to the chart surface as line segments
        /// across the detector pixels from 200 to 800 nm. It uses the cached chart converters and
        /// the 0.001 scale. It runs on the UI thread through the worker's Invoke, and errors are
        /// shown in a message box.
        /// </summary>
        private void Draw_Curve(float maxAbsorbance, Pen penCurve)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                m_bgGraphic_Chart_Curve.SmoothingMode = SmoothingMode.HighQuality;

                float _x1, _y1, _x2, _y2;
                int _RMaxWave = Q9000.Classes.Functions.WavelengthToPixel(Global.myWindow.MaxWave);
                int _RMinWave = Q9000.Classes.Functions.WavelengthToPixel(Global.myWindow.MinWave);

                // 200 nm
                _x2 = m_frameEdge + m_marginLeft;
                // The first point sits at the axis origin in x, with its height taken from the 200
                // nm pixel.
                _x2 *= 1000.0F;
                _y2 = (float)(Classes.Global.myCurveArray[_RMinWave]);
                _y2 *= m_converterY_Abs;
                _y2 += m_frameEdge + (m_drawingHeight - m_marginBottom);
                _y2 *= 1000.0F;

                for (int i = _RMinWave + 1; i <= _RMaxWave; i++)
                {
                    // Set the last point
                    _x1 = _x2;
                    _y1 = _y2;

                    // Set the current point
                    _x2 = (float)(Q9000.Classes.Functions.PixelToWavelength(i) - Global.myWindow.MinWave);
                    _x2 *= m_converterX_Abs;
                    _x2 += m_frameEdge + m_marginLeft;
                    _x2 *= 1000.0F;

                    _y2 = (float)(Classes.Global.myCurveArray[i]);
                    _y2 *= m_converterY_Abs;
                    _y2 +=  m_frameEdge + (m_drawingHeight - m_marginBottom);
                    _y2 *= 1000.0F;

                    m_bgGraphic_Chart_Curve.DrawLine(penCurve, _x1, _y1, _x2, _y2);

                }


                // The drawn surface becomes the Curve layer, so the markers drawn next go on top
                // of every spectrum so far.
                m_bgImage_Chart_Curve = m_bitmap_Chart;
                picSpectrum.Image = m_bgImage_Chart_Curve;


            }
            catch (Exception ex)
            {
                StackTrace _stackTrace = new StackTrace(ex, true);
                
                string message = _stackTrace.GetFrame(0).GetMethod().Name;
                message = message + "\n\r" + ex.Message;
                frmMessageBox.ShowDlg(message, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

        }

        /// <summary>
        /// Draws one vertical line per monitored wave on a copy of the Curve layer and stores the
        /// copy as the Wave layer. Calling it again never stacks old markers.
        /// </summary>
        private void Show_Wave_Indicator_OnChart()
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                Bitmap _bitmap1 = new Bitmap(m_bgImage_Chart_Curve);
                Graphics _grph1 = Graphics.FromImage(_bitmap1);
                _grph1.SmoothingMode = SmoothingMode.HighQuality;

                float x;
                float _x1, _y1, _y2;
                for (int n = 0; n < Global.kinetics_numWavesMonitored; n++)
                {
                    // Turns the wavelength into a pixel offset from the y-axis, in plain pixels
                    // because this graphics object is not scaled.
                    x = (Global.kinetics_waveRank[n] - Global.myWindow.MinWave);
                    x *= m_converterX_Abs;
                    x += m_frameEdge + m_marginLeft;
                    x *= 1.0025F;

                    _x1 = x;
                    _y1 = m_frameEdge + m_drawingHeight - m_marginBottom;
                    _y2 = m_frameEdge;
                    
                    // Colour comes from the wave's rank n. Example: n=0 gives (125,55,135), n=1
                    // gives (250,110,15), and n=2 gives (120,165,150) after the modulo.
                    m_curvePen.Color = Color.FromArgb((125 * (n + 1)) % 255, (55 * (n + 1)) % 255, (135 * (n + 1)) % 255);
                    _grph1.DrawLine(m_curvePen, x, _y1, _x1, _y2);

                }

                m_bgImage_Chart_Wave = _bitmap1;
                picSpectrum.Image = m_bgImage_Chart_Wave;
            }
            catch (Exception ex)
            {
                string message = ex.Message + "\r\n" + ex.StackTrace;
                Functions.LOG("Err", message);
                frmMessageBox.ShowDlg(ex.Message, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Draws scan number point (1-based) for every monitored wave on the monitor surface. x is
        /// the scan time and y is that wave's absorbance. Colour and shape follow the wave's rank,
        /// the same as in the legend.
        /// </summary>
        private void Draw_Point(int point)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            
            // the curve will be drawn on a new layout, 
            // after the absorbance is calculated.

            float x, y;
            int j = 0;

            try
            {
                for (int i = 0; i < Global.kinetics_waveRank.Count; i++)
                {
                    j = Functions.WavelengthToPixel(Global.kinetics_waveRank[i]);
                    m_curvePen.Color = Color.FromArgb((125 * (i + 1)) % 255, (55 * (i + 1)) % 255, (135 * (i + 1)) % 255);
                    // Scan number point sits at Global.kinetics_scanPoints[point − 1]. Example:
                    // scan 1 is at time 0.
                    x = Convert.ToInt32(Global.kinetics_scanPoints[point - 1]);
                    // The absorbance row is the scan number itself, because row 0 of m_Absorbance
                    // is unused.
                    y = (float)(m_Absorbance[point, j]);

                    x *= m_converterX_Wave;
                    x += m_frameEdge + m_marginLeft;
                    x *= 1.0025F;
                    x *= 1000.0F;

                    y *= m_converterY_Wave;
                    y += m_frameEdge + (m_drawingHeight - m_marginBottom);
                    y *= 1000.0F;

                    Drow_Shape(m_bgGraphic_Monitor_Curve, i, x, y);
                }

                // The monitor surface becomes the Curve layer, so the legend and fits are drawn
                // over the points later.
                m_bgImage_Monitor_Curve = m_bitmap_Monitor;
                picWaveMonitor.Image = m_bgImage_Monitor_Curve;

            }
            catch (Exception ex)
            {
                string message = ex.Message + "\r\n" + ex.StackTrace;
                Functions.LOG("Err", message);
                frmMessageBox.ShowDlg(ex.Message, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

        }

        /// <summary>
        /// Draws marker shape i at x, y in thousandths of a pixel, so 4000 is 4 pixels. Ranks 0 to
        /// 5 each get their own shape, and any other rank draws nothing.
        /// </summary>
        private void Drow_Shape(Graphics _graphics, int i, float x, float y)
        {
            // For a 60-degree triangle, _height = 4000/sin 60° ≈ 4619 and _distance = 4000/tan 60°
            // ≈ 2309.
            double _radian = Math.PI / 3;
            float _height = (float)(4000 / Math.Sin(_radian));
            float _distance = (float)(4000 / Math.Tan(_radian));

            PointF pt1 = new PointF(x - 4000, y - _distance);
            PointF pt2 = new PointF(x + 4000, y - _distance);
            PointF pt3 = new PointF(x, y + _height);
            PointF[] curvePoints = { pt1, pt2, pt3 };

            switch (i)
            {
                default:
                    return;

                case 0:  // Inversed Triangle
                    _graphics.DrawPolygon(m_curvePen, curvePoints);
                    break;

                case 1:  // Triangle
                    pt1 = new PointF(x, y - _height);
                    pt2 = new PointF(x - 4000, y + _distance);
                    pt3 = new PointF(x + 4000, y + _distance);
                    curvePoints = new PointF[] { pt1, pt2, pt3 };
                    _graphics.DrawPolygon(m_curvePen, curvePoints);
                    break;

                case 2:  // Rectangular
                    _graphics.DrawRectangle(m_curvePen, x - 3000, y - 3000, 6000, 6000);
                    break;

                case 3:  // Rhombus
                    _graphics.DrawLine(m_curvePen, x - 4000, y, x, y - 4000);
                    _graphics.DrawLine(m_curvePen, x, y - 4000, x + 4000, y);
                    _graphics.DrawLine(m_curvePen, x - 4000, y, x, y + 4000);
                    _graphics.DrawLine(m_curvePen, x, y + 4000, x + 4000, y);

                    break;

                case 4:   // Trigon left
                    _radian = Math.PI / 3;
                    _height = (float)(4000 / Math.Sin(_radian));
                    _distance = (float)(4000 / Math.Tan(_radian));

                    pt1 = new PointF(x - _height, y);
                    pt2 = new PointF(x + _distance, y - 4000);
                    pt3 = new PointF(x + _distance, y + 4000);
                    curvePoints = new PointF[] { pt1, pt2, pt3 };
                    _graphics.DrawPolygon(m_curvePen, curvePoints);
                    break;

                case 5:  // Trigon right
                    _radian = Math.PI / 3;
                    _height = (float)(4000 / Math.Sin(_radian));
                    _distance = (float)(4000 / Math.Tan(_radian));

                    pt1 = new PointF(x - _distance, y - 4000);
                    pt2 = new PointF(x + _height, y);
                    pt3 = new PointF(x - _distance, y + 4000);
                    curvePoints = new PointF[] { pt1, pt2, pt3 };
                    _graphics.DrawPolygon(m_curvePen, curvePoints);
                    break;

            }

        }

        /// <summary>
        /// Writes a legend of wavelength labels with matching marker shapes on a copy of the
        /// monitor's Curve layer, then stores it as the Wave layer.
        /// </summary>
        private void Show_Wave_Label_OnMonitor()
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {
                Bitmap _bitmap1 = new Bitmap(m_bgImage_Monitor_Curve);
                Graphics _grph1 = Graphics.FromImage(_bitmap1);
                _grph1.SmoothingMode = SmoothingMode.HighQuality;

                float x, y;
                int _wavelength;
                int _tmpPixel;

                for (int n = 0; n < Global.kinetics_numWavesMonitored; n++)
                {
                    _wavelength = Global.kinetics_waveRank[n];
                    _tmpPixel = Functions.WavelengthToPixel(_wavelength);

                    m_curvePen.Color = Color.FromArgb((125 * (n + 1)) % 255, (55 * (n + 1)) % 255, (135 * (n + 1)) % 255);


                    x = m_frameEdge + m_marginLeft + 5;
                    // Legend lines are 20 pixels apart, starting 30 pixels from the top.
                    y = m_frameEdge + m_marginTop + n * 20;

                    Font _textFont = new Font("Gulim", 12, FontStyle.Regular);
                    Point _textLocation = new Point((int)x, (int)y);

                    string strMessage = _wavelength.ToString() + " (nm)";
                    TextRenderer.DrawText(_grph1, strMessage, _textFont, _textLocation, m_curvePen.Color);

                    // The marker sits at time 15 on the monitor's scale, just right of the y-axis.
                    x = 15;
                    x *= m_converterX_Wave;
                    x += m_frameEdge + m_marginLeft;
                    x *= 1.0025F;
                    x *= 1000.0F;

                    // The marker's y is raised by 50 + 20n and then scaled by 500, so it lands at
                    // half that pixel value. Example: n=0 gives (30+50)×0.5 = 40 pixels, and n=1
                    // gives (50+70)×0.5 = 60 pixels. Each marker sits 10 pixels below its label's
                    // top.
                    y += 50 + n * 20;
                    y *= 500.0F;

                    _grph1.ResetTransform();
                    _grph1.ScaleTransform(0.001F, 0.001F);

                    Drow_Shape(_grph1, n, x, y);

                }

                m_bgImage_Monitor_Wave = _bitmap1;
                picWaveMonitor.Image = m_bgImage_Monitor_Wave;

            }
            catch (Exception ex)
            {
                StackTrace _stackTrace = new StackTrace(ex, true);
                string message = _stackTrace.GetFrame(0).GetMethod().Name;
                message = "Line: " + _stackTrace.GetFrame(0).GetFileLineNumber();
                message += "\r\n";
                message += "Column: " + _stackTrace.GetFrame(0).GetFileColumnNumber();

                message = message + "\n\r" + ex.Message;

                Q9000.Classes.Functions.LOG(Classes.Global.nameCurrentMethod, message);
                frmMessageBox.ShowDlg(message, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Draws the fitted line y = intercept + slope × t from the time at point_Time1 to the time
        /// at point_Time2. It reads the Global.regression* values left by the last Get_Fittings
        /// call, so it must come right after that call.
        /// </summary>
        private void Show_Fitting_Curves(Graphics graphic, int point_Time1, int point_Time2, Pen pen)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            try
            {

                float _x1 = Global.kinetics_scanPoints[point_Time1];
                float _x2;
                float _y1 = (float)(Global.regressionIntercept + Global.regressionSlope * _x1);

                _x1 *= m_converterX_Wave;
                _x1 += m_frameEdge + m_marginLeft;
                _x1 *= 1.0025F;
                _x1 *= 1000.0F;

                _y1 *= m_converterY_Wave;
                _y1 += m_frameEdge + (m_drawingHeight - m_marginBottom);
                _y1 *= 1000.0F;

                // An end index past the recorded scans is clamped to the time at m_numberRecords.
                if (point_Time2 > m_numberRecords)
                {
                    _x2 = Global.kinetics_scanPoints[m_numberRecords];
                }
                else
                {
                    _x2 = Global.kinetics_scanPoints[point_Time2];
                }

                float _y2 = (float)(Global.regressionIntercept + Global.regressionSlope * _x2);
                _x2 *= m_converterX_Wave;
                _x2 += m_frameEdge + m_marginLeft;
                _x2 *= 1.0025F;
                _x2 *= 1000.0F;

                _y2 *= m_converterY_Wave;
                _y2 += m_frameEdge + (m_drawingHeight - m_marginBottom);
                _y2 *= 1000.0F;

                graphic.DrawLine(pen, _x1, _y1, _x2, _y2);

            }
            catch (Exception ex)
            {
                string message = ex.Message + "\r\n" + ex.StackTrace;
                Functions.LOG("Err", message);
                frmMessageBox.ShowDlg(ex.Message, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }

        #endregion

        /// <summary>
        /// Reads Global.kspPath into the current procedure and checks it. A valid procedure has at
        /// least one stage and no stage with a zero interval. On success it sets m_scanDuration,
        /// builds the scan plan and redraws both charts. Example: stages of 10 × 6 and 30 × 4 give
        /// 60 + 120 = 180.
        /// </summary>
        private void Get_KSP()
        {
            string _tmpMsg = "File is not existing.";
            if (File.Exists(Classes.Global.kspPath))
            {
                FileStream fs = new FileStream(Global.kspPath, FileMode.Open);
                // Functions.Deserialize reports whether the stream parsed. The result is moved
                // from Global.kineticsProcedure into m_kProcedure_Current.
                m_isValidKSP = Functions.Deserialize (fs);
                if (m_isValidKSP)
                {
                    Functions.Procedure_Transfer(Global.kineticsProcedure, ref m_kProcedure_Current);

                    txtProcedure.Text = m_kProcedure_Current.name;
                    m_isValidKSP = (m_kProcedure_Current.stages != 0) ? true : false;
                    if (m_isValidKSP)
                    {
                        m_scanDuration = 0;
                        for (int i = 0; i < m_kProcedure_Current.stages; i++)
                        {
                            if (m_kProcedure_Current.method[i].interval == 0)
                            {
                                m_isValidKSP = false;
                                break;
                            }
                            m_scanDuration += (m_kProcedure_Current.method[i].interval * m_kProcedure_Current.method[i].repeatation);
                        }
                    }
                }

                if (!m_isValidKSP)
                {
                    _tmpMsg = "This is a invalid procedure.";
                }

            }
            else
            {
                m_isValidKSP = false;
            }

            lblTitle.Text = this.Text;
            // An invalid or missing procedure shows a message and marks the title. Blank and all
            // the input boxes are then disabled below.
            if (!m_isValidKSP)
            {
                frmMessageBox.ShowDlg(_tmpMsg, "Open Procedure !", MsgBoxBtns.OK, MsgBoxIcon.Information);
                lblTitle.Text = "Kinetics  (Invalid Procedure)";
            }
            else
            {
                Get_ScanParameter();
            }

            m_isAllowed_Blank = m_isValidKSP;
            txtMonitorWave_Add.Enabled = m_isValidKSP;
            txtMonitorWave_Remove.Enabled = m_isValidKSP;
            txtVector_Name.Enabled = m_isValidKSP;
            txtVector_Time1.Enabled = m_isValidKSP;
            txtVector_Time2.Enabled = m_isValidKSP;
            txtVector_Wave.Enabled = m_isValidKSP;
            picButtons_Enable();
            // Both charts are rebuilt, because the monitor's time axis may have changed with the
            // new procedure.
            Update_Coordinate_System("Both");
            Show_Wave_Indicator_OnChart();
            Show_Wave_Label_OnMonitor();
            return; 

        }

        /// <summary>
        /// Turns the procedure into the worker's stage list, the scan-point times and the
        /// absorbance table. It also clears all vectors and grid rows and loads the procedure's
        /// monitored waves.
        /// </summary>
        private void Get_ScanParameter()
        {
            m_runningProcedure.Clear();

            m_runningInterval = m_kProcedure_Current.timeInterval;

            My_Procedure _tmpProcedure;
            int i;
            for (i = 0; i < m_kProcedure_Current.stages; i++)
            {
                _tmpProcedure._spanTime = m_kProcedure_Current.method[i].interval;
                _tmpProcedure._repeats = m_kProcedure_Current.method[i].repeatation;
                m_runningProcedure.Add(_tmpProcedure);
            }

            // The number of scans is the sum of repeats. m_Absorbance gets one extra row because
            // scan rows start at 1.
            int _numRecords = 0;
            m_Absorbance = null;
            Global.kinetics_scanPoints = null;

            for (i = 0; i < m_runningProcedure.Count; i++)
            {
                _numRecords += m_runningProcedure[i]._repeats;
            }
            m_Absorbance = new double[_numRecords + 1, Classes.Global.archiveCurve.DataSize];

            m_Vector.Clear();
            txtVector_Name.Text = string.Empty;
            txtVector_Wave.Text = string.Empty;
            txtVector_Time1.Text = string.Empty;
            txtVector_Time2.Text = string.Empty;

            int j = 0;
            Global.kinetics_scanPoints = new List<int>();
            // The first scan is at time 0. The first stage adds repeats − 1 more points and every
            // later stage adds repeats points, so the count equals the number of scans. Example:
            // stages 10 × 3 and 30 × 2 give [0,10,20,50,80].
            Global.kinetics_scanPoints.Add(j);
            for (i = 0; i < m_runningProcedure.Count; i++)
            {
                int k = 0;
                if (i == 0) k = 1;

                for (int _r = k; _r < m_runningProcedure[i]._repeats; _r++)
                {
                    j += m_runningProcedure[i]._spanTime;
                    Global.kinetics_scanPoints.Add(j);
                }
            }

            // Every grid row is removed. Vector_Add adds rows back as vectors are created.
            while (gridVector.Rows.Count > 0)
            {
                gridVector.Rows.RemoveAt(0);
            }

            // Monitored waves come from the procedure and fill slots 0..waves-1 of
            // m_waveMonitored; the slots of the previous procedure's waves are freed.
            Global.kinetics_numWavesMonitored = m_kProcedure_Current.waves;

            // Slots 0 to waves − 1 take the procedure's wavelengths, and the rank list copies them
            // in procedure order.
            Global.kinetics_waveRank.Clear();
            Array.Clear(m_waveMonitored, 0, m_waveMonitored.Length);
            for (i = 0; i < Global.kinetics_numWavesMonitored; i++)
            {
                m_waveMonitored[i] = m_kProcedure_Current.wavelength[i];
                Global.kinetics_waveRank.Add (m_waveMonitored[i]);
            }

        }

        #region " Part 5 : Kinetics Process "

        /// <summary>
        /// Scan loop on the worker thread. Each pass reads a dark spectrum, switches the strobe on
        /// and reads the sample, and turns the corrected counts into an absorbance row. The row is
        /// pushed to the UI, then the loop waits out the stage's span counted from the start of the
        /// scan. It ends after the last stage's last repeat or on cancel.
        /// </summary>
        private void bgwMeasure_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            System.ComponentModel.BackgroundWorker tmpBGW = sender as System.ComponentModel.BackgroundWorker;
            // Progress reports must be switched on before ReportProgress is used below.
            tmpBGW.WorkerReportsProgress = true;

            bool _isProceding = false;

            // loop status
            int _loopStatus = 1;
            // _procedureIndex counts scans within stage _loopStatus, and both are 1-based.
            // _tmpSpanTime is the wait after the scan just taken.
            int _procedureIndex = 1;
            int _tmpSpanTime = m_runningProcedure[0]._spanTime;
            long timeDifference = 0;
            DateInterval tmpInterval = m_runningInterval;

            do
            {
                

                DateTime _timeBeginning = System.DateTime.Now;

                Global.pixels = null;
                // This spectrum is read before the strobe is enabled and is later subtracted as
                // noise.
                Global.tempDataNoise = Global.wrapper.getSpectrum(0);

                Global.wrapper.setStrobeEnable(0, 1);
                Global.pixels = Global.wrapper.getSpectrum(0);

                Q9000.Classes.Functions.LOG("Data Scan (" + (m_numberRecords + 1).ToString() + ") -- " + Global.kinetics_scanPoints[m_numberRecords]);

                Functions.wrapper_getSpectrum(Classes.Global.lightIntegrationTime,
                    Classes.Global.BOXCAR_WIDTH,
                    Classes.Global.SCANS_TO_AVERAGE_MEASURE);
                // The record count goes up before the rows are filled, so the first scan fills row
                // 1.
                m_numberRecords++;

                // The strobe is turned off and one spectrum is read and discarded before the next
                // pass.
                Global.wrapper.setStrobeEnable(0, 0);
                Global.wrapper.getSpectrum(0);

                // Data Collecting ...

                int i;
                for (i = 0; i < Classes.Global.archiveCurve.DataSize; i++)
                {
                    // Counts minus noise give the measured signal. Functions.Get_Absorbance turns
                    // it, with the blank, into absorbance, which is then multiplied by the cuvette
                    // correction Global.controlParameter.CCECuvette.
                    m_Measure[i] = Global.pixels[i] - Global.tempDataNoise[i];
                    m_Absorbance[m_numberRecords, i] =  Functions.Get_Absorbance(m_Blank[i], m_Measure[i]);

                    m_Absorbance[m_numberRecords, i] *= Global.controlParameter.CCECuvette;
                    // Global.myCurveArray gets a copy of the latest row for Draw_Curve.
                    Classes.Global.myCurveArray[i] = m_Absorbance[m_numberRecords, i];
                    
                }

                // Each scan uses up one of the measurements allowed on a demo system.
                if (Classes.Global.isDemoSystem) Classes.Global.numberMeasurements--;

                // ProgressChanged runs on the UI thread to draw the monitor point, the legend and
                // the fits.
                tmpBGW.ReportProgress(m_numberRecords);

                // Invoke blocks this thread until the spectrum is drawn. The form's close loop
                // pumps messages so this call can finish.
                this.Invoke(new Action(() =>
                {

                    // The spectrum colour changes with the record number by the same formula used
                    // for wave ranks.
                    m_curvePen.Color = Color.FromArgb((125 * m_numberRecords) % 255, (55 * m_numberRecords) % 255, (135 * m_numberRecords) % 255);
                    Draw_Curve(m_maxAbsorbance, m_curvePen);
                    Show_Wave_Indicator_OnChart();

                }));

                _isProceding = true;

                // Example with stages 10 × 3 and 30 × 2: after scan 3 the loop moves to stage 2
                // and waits 30, matching the step from 20 to 50 in the scan points. After scan 5
                // the last stage is complete and the loop stops.
                if (_procedureIndex == m_runningProcedure[_loopStatus - 1]._repeats)
                {
                    if (_loopStatus == m_runningProcedure.Count ) { _isProceding = false; }
                    else
                    {
                        _loopStatus++;
                        _procedureIndex = 1;
                        _tmpSpanTime = m_runningProcedure[_loopStatus - 1]._spanTime;
                    }
                }
                else
                {
                    _procedureIndex++;
                }

                // The worker busy-waits until DateDiff from the scan's start reaches the span, so
                // the time spent scanning counts toward the gap. A cancel breaks the wait at once.
                if (_isProceding)
                {
                    do
                    {
                        if (m_isScanCanceled) break;

                        timeDifference = DateAndTime.DateDiff(tmpInterval, _timeBeginning, System.DateTime.Now);
                    }
                    while ((int)timeDifference < _tmpSpanTime);

                }

            }
            while (_isProceding && !m_isScanCanceled);

        }

        /// <summary>
        /// Draws the newest point, the legend and the fits on the UI thread and updates the record
        /// labels. With no monitored waves, nothing is done, including the labels.
        /// </summary>
        private void bgwMeasure_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            if (Global.kinetics_numWavesMonitored == 0) return;

            Draw_Point(m_numberRecords);
            Show_Wave_Label_OnMonitor();
            Fitting_Process();

            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();

            lblStatus.Text = String.Format("Data Collecting . . . {0} / {1}", m_numberRecords, Classes.Global.kinetics_scanPoints.Count);

        }

        /// <summary>
        /// Reports completion or cancel, then unlocks the cuvette controls and sets picMeasure back
        /// to Measure.
        /// </summary>
        private void bgwMeasure_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            this.Enabled = true;

            if (m_isScanCanceled)
            {
                Functions.LOG("Data collection was cancled.");
                frmMessageBox.ShowDlg("Data collection was cancled.", "Kinetics", MsgBoxBtns.OK, MsgBoxIcon.Information);
                picMeasure.Image = Q9000.Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                Functions.LOG("Kinetics Processing DONE !");
                frmMessageBox.ShowDlg("Kinetics Processing DONE !", "Kinetics", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

            Q9000.Classes.Global.isKineticsInProcessing = false;
            grpCuvette.Enabled = true;
            Global.kspPath_InProcessing = "";
            // The Tag is reset here, and the repaint below rewrites it from
            // m_isAllowed_StopMeasure, which is now false.
            picMeasure.Tag = "Measure";
            m_isAllowed_StopMeasure = false;
            picMeasure.Refresh();

        }

        #endregion

        /// <summary>
        /// Fits every vector over the scans recorded so far. It writes slope and R squared into the
        /// grid and draws the lines on a copy of the monitor's Wave layer, which becomes the Vector
        /// layer. At least two scans are needed.
        /// </summary>
        private void Fitting_Process()
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (m_numberRecords < 2) return;

            Bitmap _bitmap = new Bitmap(m_bgImage_Monitor_Wave);
            Graphics _graphic = Graphics.FromImage(_bitmap);

            _graphic.ResetTransform();
            _graphic.ScaleTransform(0.001F, 0.001F);
            _graphic.SmoothingMode = SmoothingMode.HighQuality;

            // The purpose of Fitting is to calculate the regression equation
            // Calculate the fitting and once the equation is defined draw-out the line using drawFittedLines

            // Default fitting method
            // Vector (Time1 -> Time2) is determined after the data collection
            int i;

            int _wave, _tp1, _tp2;

            for (i = 0; i < m_Vector.Count; i++)
            {
                // When a vector's start index has no scan yet, the whole method returns. Later
                // vectors and the picture then wait until more scans arrive.
                if (m_numberRecords <= m_Vector[i]._timePoint1) return;

                _wave = m_Vector[i]._wavelength;
                _tp1 = m_Vector[i]._timePoint1;

                int _tp2_tmp;

                // The end index is clamped to the last recorded scan point. Example: timePoint1 =
                // 2, timePoint2 = 10 and 6 records give an end index of 5.
                if ((m_numberRecords - 1) < m_Vector[i]._timePoint2)
                {
                    _tp2_tmp = m_numberRecords - 1;
                }
                else
                {
                    _tp2_tmp = m_Vector[i]._timePoint2;
                }

                _tp2 = _tp2_tmp;

                if (_tp2 > _tp1)
                {
                    Get_Fittings(Global.curveType, _wave, _tp1, _tp2);

                    // Grid row i shows vector i, the same index rule used by Vector_Delete.
                    gridVector.Rows[i].Cells[4].Value = Global.regressionSlope.ToString("0.00000");
                    gridVector.Rows[i].Cells[5].Value = Global.regressionCoefficient.ToString("0.00000");

                    int k;
                    // k becomes the wavelength's slot plus one and picks the line colour through
                    // the shared formula.
                    for (k = 0; k < 6; k++)
                    {
                        if (m_waveMonitored[k] == m_Vector[i]._wavelength)
                        {
                            break;
                        }
                    }
                    k++;

                    m_curvePen.Color = Color.FromArgb((125 * k) % 255, (55 * k) % 255, (135 * k) % 255);
                    Show_Fitting_Curves(_graphic, _tp1, _tp2, m_curvePen);

                }

            }

            // Storing the result as the Vector layer means the next call starts again from the
            // Wave layer, so old lines are replaced.
            m_bgImage_Monitor_Vector = _bitmap;
            picWaveMonitor.Image = m_bgImage_Monitor_Vector; 
        }

        /// <summary>
        /// Collects the times and the absorbances at the wave's pixel over scan-point indexes
        /// point_Time1 to point_Time2. It passes them to Global.myFitting.Fitting_Contents with
        /// curve type fit, and the intercept, slope and coefficient come back in the
        /// Global.regression* fields.
        /// </summary>
        private void Get_Fittings(int fit, int wave, int point_Time1, int point_Time2)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Fewer than two points cannot be fitted, so the Global values keep their last
            // results.
            int _numRecordNeed = point_Time2 - point_Time1 + 1;
            if (_numRecordNeed < 2) return;

            double[] _temp_X = new double[_numRecordNeed];
            double[] _temp_Y = new double[_numRecordNeed];
            int _tmpPixel = Functions.WavelengthToPixel(wave);

            for (int _r = 0; _r < _numRecordNeed; _r++)
            {
                _temp_X[_r] = Global.kinetics_scanPoints[point_Time1 + _r];
                // Scan-point index p is absorbance row p + 1. Example: indexes 2 to 5 read times
                // scanPoints[2..5] and rows 3 to 6.
                _temp_Y[_r] = m_Absorbance[point_Time1 + _r + 1, _tmpPixel];
            }

            try
            {
                Global.myFitting.Fitting_Contents(fit, _numRecordNeed , _temp_X, _temp_Y, ref Global.regressionIntercept,
                                        ref Global.regressionSlope, ref Global.regressionCoefficient);
            }
            catch (Exception ex)
            {
                StackTrace _stackTrace = new StackTrace(ex, true);
                frmMessageBox.ShowDlg(ex.StackTrace, "Error", MsgBoxBtns.OK, MsgBoxIcon.Information);
                string message = _stackTrace.GetFrame(0).GetMethod().Name;
                message = message + "\n\r" + ex.Message;
                Functions.LOG("Err", message);
                frmMessageBox.ShowDlg(message, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }

        }

        /// <summary>
        /// Both text boxes are editable only while the full keyboard is open. When it closes with a
        /// title shown, the keyboard's Output goes into the box being edited and the vector fields
        /// are checked again.
        /// </summary>
        private void Keyboard_Full_VisibleChanged(object sender, EventArgs e)
        {
            txtVector_Name.ReadOnly = ! Keyboard_Full.Visible;
            txtSampleID.ReadOnly = ! Keyboard_Full.Visible;

            if (! Keyboard_Full.Visible)
            {
                if (Keyboard_Full.TitelOn)
                {
                    m_activeTextBox.Text = Keyboard_Full.Output;
                    Vector_Validation();
                }
            }
        }

        /// <summary>
        /// The timer switches itself off, then turns back on only when Functions.SeekHome returns
        /// true. Homing is retried on each tick until SeekHome returns false.
        /// </summary>
        private void tmrGoHome_Tick(object sender, EventArgs e)
        {
            tmrGoHome.Enabled = false;
            tmrGoHome.Enabled = Q9000.Classes.Functions.SeekHome(pnlMessage);

        }
    }
}
