/*
 * Runs a light-intensity check screen for the spectrometer: the user picks the 220-360 nm or
 * 200-850 nm range from the menu, edits the integration time with the on-screen keypad, and
 * presses Check to scan. Load builds a blank chart and a standard-curve chart for each range once.
 * Each Check copies one of those charts, draws the new curve on the copy, fills the two grids and
 * judges intensity and reproducibility. The range is held in m_is360 and in the wavelength bounds
 * of Global.myWindow, and the two must be switched together. The edit handlers share m_isValid and
 * m_activeTextBox with the keypad's OK handler, and Global.isFormLoading stops them from reacting
 * to text set by code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Q9000.Classes;


namespace Q9000.Forms
{
    /// <summary>
    /// Light Integration form is used to determine the background light level.
    /// </summary>
    public partial class frmLightIntegration : Form
    {

        #region Private Fields

        /// <summary>
        /// The left margin of the wavelength chart.
        /// </summary>
        private int m_marginLeft = 30;
        /// <summary>
        /// The right margin of the wavelength chart.
        /// </summary>
        private int m_marginRight = 10;
        /// <summary>
        /// The top margin of the wavelength chart.
        /// </summary>
        private int m_marginTop = 5;
        /// <summary>
        /// The bottom margin of the wavelength chart.
        /// </summary>
        private int m_marginBottom = 10;

        /// <summary>
        /// Space between forms border and inner object.
        /// </summary>
        private int m_frameEdge = 30;
        /// <summary>
        /// Wavelength in nm where Indication draws the marker line in engineer mode. tsmItem_Click
        /// resets it to 260 or 550, and picOK_MouseDown sets it from txtWave.
        /// </summary>
        private int m_wave = 260;
        /// <summary>
        /// Edit gate. Editing_TextBox_TextChanged sets it false on each change and true only when
        /// the value passes its checks. While it is false, Leave puts focus back on the box, Click
        /// ignores other boxes and the keypad's OK shows an error instead of applying.
        /// </summary>
        private bool m_isValid = true;
        /// <summary>
        /// True for the 220-360 nm range, false for 200-850 nm. It selects the integration time,
        /// the X scale factor, the background bitmaps and the target wavelength and limits used by
        /// every check.
        /// </summary>
        private bool m_is360 = true;

        /// <summary>
        /// TimeOut when the user click a button. 
        /// It will not response until Now is higher than the time.
        /// </summary>
        private DateTime m_timeEnableAccess = DateTime.Now;

        /// <summary>
        /// Record user's button push time.
        /// </summary>
        private DateTime m_timeMouseClick = DateTime.Now;
        #endregion


        #region Public Methods

        /// <summary>
        /// Required method for forms constructor.
        /// </summary>
        public frmLightIntegration()
        {
            //Do not remove this line, it is required for the Designer  
            InitializeComponent();

            //Set Active Form
            Global.nameCurrentClass = this.GetType().Name;

            // The designer sets both MinimumSize and MaximumSize to 800 by 480, so Windows Forms
            // clamps these working-area sizes to that size.
            this.Height = SystemInformation.WorkingArea.Height;
            this.Width = SystemInformation.WorkingArea.Width;
        }

        #endregion


        #region Initial procedure

        /// <summary>
        /// Active procedure occurs each time the form is activated.
        /// </summary>
        private void frmLightIntegration_Activated(object sender, EventArgs e)
        {
            //Visible fanstop image
            if (Functions.IsFanStoped())
                picFan.Visible = true;
            else
                picFan.Visible = false;
        }


        /// <summary>
        /// Form closing procedure occurres when form closed by clicking "Exit" or
        /// when "Shutdown" from the operating system start menu by user.
        /// </summary>
        private void frmLightIntegration_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Several methods here first record their own name in Global.nameCurrentMethod, which
            // tsmItem_Click later passes to the log.
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Get ready for system shutdown
            if (Global.isShuttingDown)
            {
                // During a system shutdown the close goes ahead at once, with no confirmation
                // prompt and none of the clean-up below.
                e.Cancel = false;
                return;
            }

            DlgResult result;
            result = frmMessageBox.ShowDlg("Are you sure to exit " +
                     this.Text + " application?", "Exit", MsgBoxBtns.YesNo,
                     MsgBoxIcon.Question);

            // On Yes, the blank-scan buffer is cleaned up. In engineer mode the boxcar width typed
            // here is also written to Global.BOXCAR_WIDTH, which Data_Check uses when not in
            // engineer mode.
            if (result == DlgResult.Yes)
            {
                //clean up
                Functions.Array_CleanUp(Global.BLANK_SCAN);

                //save data to global - for EngineerMode
                if (Global.isEngineerMode)
                    Global.BOXCAR_WIDTH = Convert.ToInt32(txtBoxcarWidth.Text);

                e.Cancel = false;

            }
            else
            {
                Functions.LOG("Exit was canceled.");
                // Cancelling keeps the form open. The Exit item's back colour goes back to the
                // normal button face so it no longer looks pressed.
                e.Cancel = true;
                tsmExit.BackColor = SystemColors.ButtonFace;

                return;
            }

            // Only a confirmed close reaches here, so the last scan's curve array is released only
            // when the form really closes.
            Global.myCurveArray = null;
            Functions.LOG("is closed.");
        }

        /// <summary>
        /// Form_Load procedure occurs when form is loading
        /// after "Run" button or Form1.Show() called.
        /// </summary>
        private void frmLightIntegration_Load(object sender, EventArgs e)
        {

            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);

            // Stops Editing_TextBox_TextChanged from acting while Load fills the text boxes, so
            // values set by code neither clear m_isValid nor overwrite m_newTime_360/850. It is
            // set back to false near the end of Load.
            Global.isFormLoading = true;

            //Curve padding 
            //Set window displaying properties
            Global.myWindow.Width = picSpectrum.Width;
            // Global.myWindow holds the chart size and wavelength bounds that
            // BGW_LightIntegration, both curve drawers, Indication and the edit checks read.
            Global.myWindow.Height = picSpectrum.Height;

            // With the 525 by 330 picture box and a frame edge of 30, the drawing area is 465 by
            // 270. m_converterY = (5 + 10 - 270) / 90000 ≈ -0.00283 px per count. The sign is
            // negative so higher intensity plots higher: count 0 lands on y = 30 + 270 - 10 = 290
            // and count 90000 on y = 35.
            this.m_drawingWidth = Global.myWindow.Width - 2 * this.m_frameEdge;
            this.m_drawingHeight = Global.myWindow.Height - 2 * this.m_frameEdge;
            this.m_converterY = (m_marginTop + m_marginBottom - this.m_drawingHeight) /
                                 90000f;

            // Set displaying environment.
            Global.myWindow.MaxWave = 850;
            // The bounds are set before each background is built because BGW_LightIntegration and
            // Draw_StanderdCuver read them. The 850 chart is built first and the 360 chart last,
            // so the window ends on 220-360, matching tsm360 as the initial selection.
            Global.myWindow.MinWave = 200;

            // 850nm x - the width of each wavelength unit.
            this.m_converterX850 = this.m_drawingWidth - this.m_marginLeft - this.m_marginRight;
            // The X scale is the plot width in px divided by the span in nm: 465 - 30 - 10 = 425
            // px over 650 nm ≈ 0.654 px per nm. The division is done in float because the left
            // side is float.
            m_converterX850 /= Global.myWindow.MaxWave - Global.myWindow.MinWave;

            //绘制背景图片
            this.Background_Image_Blank850 = BGW_LightIntegration(picSpectrum, 90000.0F, m_converterX850);

            //draw Standard curve into the chart
            string standardCurveFile = Global.archiveDrive + "System\\";
            // Reference curve for the full range, read from the System folder of the archive
            // drive.
            standardCurveFile += "StandardFull.cs.dat";

            // Filled by reference into m_standard850. Draw_StanderdCuver indexes this array
            // directly by wavelength in nm.
            Functions.Deserialize_StandardCurve(ref this.m_standard850, standardCurveFile);

            // The standard-curve chart starts as a copy of the blank chart, so drawing the
            // standard curve leaves Background_Image_Blank850 unchanged.
            this.Background_Image_StandardCurve850 = new Bitmap(this.Background_Image_Blank850);

            this.Background_Image_StandardCurve850 = Draw_StanderdCuver(this.Background_Image_StandardCurve850,
                                                        90000, this.m_standard850, m_converterX850);

            //360
            Global.myWindow.MaxWave = 360;
            Global.myWindow.MinWave = 220;

            // 360x - the width of each wavelength unit.
            m_converterX360 = m_drawingWidth - m_marginLeft - m_marginRight;
            // The same calculation over 140 nm: 425 / 140 ≈ 3.036 px per nm, so the 360 chart is
            // stretched about 4.6 times wider per nm than the 850 chart.
            m_converterX360 /= Global.myWindow.MaxWave - Global.myWindow.MinWave;

            //绘制背景图片
            this.Background_Image_Blank360 = BGW_LightIntegration(picSpectrum, 90000f, m_converterX360);

            //draw Standard curve into the chart
            standardCurveFile = Global.archiveDrive + "System\\";
            standardCurveFile += "StandardLow.cs.dat";

            Functions.Deserialize_StandardCurve(ref this.m_standard360, standardCurveFile);

            this.Background_Image_StandardCurve360 = new Bitmap(this.Background_Image_Blank360);
            this.Background_Image_StandardCurve360 = Draw_StanderdCuver(this.Background_Image_StandardCurve360,
                                                90000, this.m_standard360, m_converterX360);

            //Keyboard transparent and unavailable for clicking
            Keyboard_Digital.SendToBack();
            // The numeric keypad stays hidden and behind the other controls until an editable box
            // is clicked. Its OK button goes to picOK_MouseDown, which applies or rejects the
            // edit.
            Keyboard_Digital.Visible = false;
            Keyboard_Digital.picOK.MouseDown += picOK_MouseDown;

            //Grid Form Initialize
            gridRecord_Full_Initial();
            // Both grids get their columns and empty rows here. gridData needs its six rows before
            // the cells are filled below.
            gridData_Initial();

            // Set up display titles.
            lblTitle.Text = Global.formTitle;
            //Set up menu
            this.m_menuItem = tsm360;
            // The bold font marks the selected range. m_menuItem lets tsmItem_Click ignore a click
            // on the item already selected.
            this.m_menuItem.Font = new System.Drawing.Font("Segoe UI", 13.0f, System.Drawing.FontStyle.Bold);

            //User ID
            lblUserID.Text = "User: " + Global.currentUID;

            // The processing parameters and the pending integration times for both ranges start
            // from the global settings.
            this.txtBoxcarWidth.Text = Global.BOXCAR_WIDTH.ToString();
            this.txtScanToAverage.Text = Global.SCANS_TO_AVERAGE_MEASURE.ToString();
            this.m_newTime_360 = Global.controlParameter.IntegrationTime360;
            this.m_newTime_850 = Global.controlParameter.IntegrationTime850;
            this.txtTime_Current.Text = m_newTime_360.ToString();
            txtTime_Current.Text = m_newTime_850.ToString();
            this.txtTime_Old.Text = txtTime_Current.Text;


            double wave230 = 0.0;
            // Converting nm to pixel and back gives the wavelength of the detector pixel that
            // WavelengthToPixel picks for each nominal value. It is shown with three decimals in
            // the Wavelength column.
            wave230 = Functions.PixelToWavelength(Functions.WavelengthToPixel(230));
            double wave260 = 0.0;
            wave260 = Functions.PixelToWavelength(Functions.WavelengthToPixel(260));
            double wave280 = 0.0;
            wave280 = Functions.PixelToWavelength(Functions.WavelengthToPixel(280));
            double wave340 = 0.0;
            wave340 = Functions.PixelToWavelength(Functions.WavelengthToPixel(340));
            double wave350 = 0.0;
            wave350 = Functions.PixelToWavelength(Functions.WavelengthToPixel(350));
            double wave550 = 0.0;
            wave550 = Functions.PixelToWavelength(Functions.WavelengthToPixel(550));



            // The row order 230, 260, 280, 340, 350, 550 must match Data_Displaying, which writes
            // the Intensity column (index 1) using the same row indices.
            gridData.Rows[0].Cells[0].Value = "230";
            gridData.Rows[0].Cells[2].Value = string.Format("{0:F3}", wave230);

            gridData.Rows[1].Cells[0].Value = "260";
            gridData.Rows[1].Cells[2].Value = string.Format("{0:F3}", wave260);

            gridData.Rows[2].Cells[0].Value = "280";
            gridData.Rows[2].Cells[2].Value = string.Format("{0:F3}", wave280);

            gridData.Rows[3].Cells[0].Value = "340";
            gridData.Rows[3].Cells[2].Value = string.Format("{0:F3}", wave340);

            gridData.Rows[4].Cells[0].Value = "350";
            gridData.Rows[4].Cells[2].Value = string.Format("{0:F3}", wave350);

            gridData.Rows[5].Cells[0].Value = "550";
            gridData.Rows[5].Cells[2].Value = string.Format("{0:F3}", wave550);


            // Starts with the 360 layout: the 230 nm row is shown and the 550 nm row is hidden.
            // tsmItem_Click swaps them for the other range.
            gridData.Rows[0].Visible = true;
            gridData.Rows[5].Visible = false;

            // These are the start-up values that remain: both time boxes show the stored 220-360
            // nm integration time, matching the initial 360 range. They replace the values set
            // above.
            this.txtTime_Old.Text = Global.controlParameter.IntegrationTime360.ToString();
            this.txtTime_Current.Text = this.txtTime_Old.Text;

            // The Engineer Control group and the Apply button exist for engineer mode only.
            // Data_Apply is reachable only through the Apply button.
            this.grpEngineer_Control.Visible = Global.isEngineerMode;
            this.picApply.Visible = Global.isEngineerMode;

            // The curve images point to the shared standard or blank bitmaps here instead of
            // copies. Data_Check draws only on a fresh copy, and Show_Wavelength_Indications marks
            // a copy, so the shared bitmaps are not drawn on.
            if (Global.isEngineerMode)
            {
                this.Background_Image_Curve360 = this.Background_Image_StandardCurve360;
                this.Background_Image_Curve850 = this.Background_Image_StandardCurve850;
            }
            else
            {
                this.Background_Image_Curve360 = this.Background_Image_Blank360;
                this.Background_Image_Curve850 = this.Background_Image_Blank850;
            }

            this.picSpectrum.Image = this.Background_Image_Curve360;
            // Greys the Clear button, because m_isAllow_Clear starts false. The next call adds the
            // wavelength marker in engineer mode.
            this.picButtons_Enable();
            Show_Wavelength_Indications();

            // Target range label for the 260 nm reading. It is shown only to engineers.
            lblTarget.Text = "Targer Intensity Value ( @ 260 )  :  10,000 -- 50,000";
            lblReference.Visible = false;
            lblTarget.Visible = Global.isEngineerMode;
            lblTarget.BackColor = Color.White;

            pnlMessage.Visible = false;

            //Wireless setting
            string csLink = string.Empty;
            // An empty status hides the wireless icon. The text "No Connection" shows the off
            // icon, and any other text shows the on icon.
            csLink = Functions.LocalConnectionStatus();

            if (csLink == string.Empty)
            {
                picWIFI.Visible = false;
            }
            else
            {
                picWIFI.Visible = true;
                if (csLink == "No Connection")
                {
                    picWIFI.Image = Properties.Resources.wifi_off;
                }
                else
                {
                    picWIFI.Image = Properties.Resources.wifi_on;
                }
            }

            Global.isFormLoading = false;

            // The homing timer runs only when a motor is present. Its tick handler decides whether
            // it keeps running.
            tmrGoHome.Enabled = !Global.isWithoutMotor;
        }

        /// <summary>
        /// Unused resize procedure.
        /// </summary>
        private void frmLightIntegration_Resize(object sender, System.EventArgs e)
        {
            //set window's height and width
            Global.myWindow.Width = picSpectrum.Width;
            Global.myWindow.Height = picSpectrum.Height;
        }

        #endregion


        #region Form Events

        /// <summary>
        /// Save integration time for current menu item into global.
        /// </summary>
        private void Data_Apply()
        {
            //Apply / Save
            if (m_is360)
            {
                // Stores the pending time for the active range in Global.engineerData and shows it
                // as the applied time in txtTime_Old.
                Global.engineerData.lightIntegrationTime360 = this.m_newTime_360;
                txtTime_Old.Text = m_newTime_360.ToString();
            }
            else
            {
                Global.engineerData.lightIntegrationTime850 = this.m_newTime_850;
                txtTime_Old.Text = m_newTime_850.ToString();
            }
        }

        /// <summary>
        /// CHECK Button Click Event Procedure.
        /// </summary>
        private void Data_Check()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Outside engineer mode the global scans-to-average and boxcar width are used.
            // Engineer mode reads both from their text boxes instead.
            int newIntegration = Convert.ToInt32(this.txtTime_Current.Text);
            int scan_to_average = Global.SCANS_TO_AVERAGE_MEASURE;
            int boxcarWidth = Global.BOXCAR_WIDTH;

            if (Global.isEngineerMode)
            {
                scan_to_average = System.Convert.ToInt32(this.txtScanToAverage.Text);
                boxcarWidth = System.Convert.ToInt32(this.txtBoxcarWidth.Text);
            }

            // Validate the integration time field.
            if (newIntegration < Global.wrapper.getMinimumIntegrationTime(0) ||
                newIntegration > Global.wrapper.getMaximumIntegrationTime(0))
            {

                // Display an error message
                var integrationRange = Global.wrapper.getMinimumIntegrationTime(0).ToString() + " - " +
                             Global.wrapper.getMaximumIntegrationTime(0).ToString();
                // The allowed range comes from the spectrometer wrapper for device 0. A value
                // outside it shows this message, and no scan runs and no record is added.
                string errorMessage = "Integration Value is out of range. (" + integrationRange + ")";

                frmMessageBox.ShowDlg(errorMessage, Global.strModelNumber, MsgBoxBtns.OK,
                                      MsgBoxIcon.Exclamation);
                // Restarting the access time makes picButtons_MouseDown ignore button presses for
                // the next 100 ms.
                this.m_timeEnableAccess = DateTime.Now;
            }
            else
            {

                //Change Action Text.
                lblAction.Text = "Collecting Data ...";
                lblScanType.Visible = false;
                // Shows the "Collecting Data" panel and disables the whole form, because Enabled
                // is set to the opposite of the panel's visibility, so no input is taken during
                // the scan.
                this.pnlMessage.Visible = true;
                this.Enabled = !pnlMessage.Visible;
                this.pnlMessage.BringToFront();
                // Lets the message panel paint before the scan call blocks the UI thread.
                Application.DoEvents();

                // A new buffer with one value per detector pixel. Draw_Curve and Data_Displaying
                // read it by pixel index, and the FormClosing handler sets it to null on a
                // confirmed close.
                Global.myCurveArray = new double[Global.archiveCurve.DataSize];

                // Trigger the spectrometer to collect data.
                if (m_is360)
                {
                    // If the scan fails, the panel is hidden, the form is enabled again, the user
                    // is told, and the buffer is dropped so picOK_MouseDown skips reading
                    // intensity. The record count is left unchanged.
                    if (!Functions.Scan_Integration(newIntegration, boxcarWidth, scan_to_average))
                    {
                        this.pnlMessage.Visible = false;
                        this.Enabled = !pnlMessage.Visible;
                        frmMessageBox.ShowDlg("Data Scan was failed.", Global.strModelNumber, MsgBoxBtns.OK,
                            MsgBoxIcon.Exclamation);
                        Global.myCurveArray = null;
                        this.m_timeEnableAccess = DateTime.Now;
                        return;
                    }
                    // Each plotted value is Global.pixels minus Global.tempDataNoise at the same
                    // pixel, taken after the scan call returns.
                    for (int intAPix = 0; intAPix < Global.archiveCurve.DataSize; intAPix++)
                    {
                        Global.myCurveArray[intAPix] = Global.pixels[intAPix] - Global.tempDataNoise[intAPix];
                    }

                    // Draws on a new copy of the blank or standard chart, so the previous check's
                    // curve disappears and the shared background bitmaps stay unmarked.
                    if (!Global.isEngineerMode)
                        this.Background_Image_Curve360 = new Bitmap(this.Background_Image_Blank360);
                    else
                        this.Background_Image_Curve360 = new Bitmap(this.Background_Image_StandardCurve360);

                    // Draw_Curve draws on the bitmap it is given, so its return value is not
                    // needed here.
                    Draw_Curve(this.Background_Image_Curve360, m_converterX360);
                    this.picSpectrum.Image = this.Background_Image_Curve360;
                }
                else
                {
                    // Same steps as the 360 branch, using the 850 X scale and the 850 bitmaps.
                    if (!Functions.Scan_Integration(newIntegration, boxcarWidth, scan_to_average))
                    {
                        this.pnlMessage.Visible = false;
                        this.Enabled = !pnlMessage.Visible;
                        frmMessageBox.ShowDlg("Data Scan was failed.", Global.strModelNumber, MsgBoxBtns.OK,
                            MsgBoxIcon.Exclamation);
                        Global.myCurveArray = null;
                        this.m_timeEnableAccess = DateTime.Now;
                        return;
                    }
                    for (int intAPix = 0; intAPix < Global.archiveCurve.DataSize; intAPix++)
                    {
                        Global.myCurveArray[intAPix] = Global.pixels[intAPix] - Global.tempDataNoise[intAPix];
                    }

                    if (!Global.isEngineerMode)
                        this.Background_Image_Curve850 = new Bitmap(this.Background_Image_Blank850);
                    else
                        this.Background_Image_Curve850 = new Bitmap(this.Background_Image_StandardCurve850);

                    Draw_Curve(this.Background_Image_Curve850, m_converterX850);
                    this.picSpectrum.Image = this.Background_Image_Curve850;
                }

                //datas displaying and do judgement
                Data_Displaying();

                // Records + 1
                this.m_timesChecked++;
                // The counter goes up after Data_Displaying, which sees 0 on the first check after
                // a clear and restarts its min/max tracking there.
                this.lblStatus_Records.Text = "Records :  " + this.m_timesChecked.ToString();

                Show_Wavelength_Indications();

                this.pnlMessage.Visible = false;
                this.Enabled = !pnlMessage.Visible;

                // Setting the access time after the long scan also makes the MouseUp that follows
                // this press fall inside the 100 ms guard, so the button image is restored here
                // instead.
                this.m_timeEnableAccess = DateTime.Now;
                this.picCheck.Image = Properties.Resources.KeyboardBigBtn;
            }
        }



        /// <summary>
        /// CLEAR Button Click Event Procedure.
        /// </summary>
        private void Data_Clear()
        {
            // Reset times checked.
            this.m_timesChecked = 0;
            // Resetting the counter to 0 makes the next check restart the reproducibility min/max
            // tracking in Data_Displaying.
            this.lblStatus_Records.Text = "Records :  " + this.m_timesChecked.ToString();

            //Clear data displaying
            txtIntensity.Text = "";

            lblIntensityError.Text = "Pass";
            lblIntensityError.BackColor = Color.LightGreen;
            lblReproducibility.Text = "Pass";
            lblReproducibility.BackColor = Color.LightGreen;

            // Only the Intensity column is blanked. The labels in column 0 and the wavelengths in
            // column 2 stay.
            for (int intRow = 0; intRow < gridData.Rows.Count; intRow++)
            {
                gridData.Rows[intRow].Cells[1].Value = "";
            }

            // The history grid is rebuilt with seven empty rows. Data_Displaying inserts each new
            // record at row 0.
            this.gridRecord_Full.Rows.Clear();

            for (int intRow = 0; intRow < 7; intRow++)
            {
                gridRecord_Full.Rows.Add();
            }

            // Puts back the plain background for the active range, the standard chart in engineer
            // mode or the blank one otherwise, without copying it.
            if (this.m_is360)
            {
                if (Global.isEngineerMode)
                    this.Background_Image_Curve360 = this.Background_Image_StandardCurve360;
                else
                    this.Background_Image_Curve360 = this.Background_Image_Blank360;

                this.picSpectrum.Image = this.Background_Image_Curve360;
            }
            else
            {
                if (Global.isEngineerMode)
                    this.Background_Image_Curve850 = this.Background_Image_StandardCurve850;
                else
                    this.Background_Image_Curve850 = this.Background_Image_Blank850;

                this.picSpectrum.Image = this.Background_Image_Curve850;
            }

            Show_Wavelength_Indications();

            this.picClear.Image = Properties.Resources.KeyboardBigBtn;
        }

        #endregion

        #region User Defined Procedures

        /// <summary>
        /// This procedure is used to create the range of wavelengths
        /// that will be charted. 
        /// </summary>
        private Bitmap BGW_LightIntegration(PictureBox objPicture, float sngMaxAbsorbance, float convertX)
        {

            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;


            // The new bitmap matches the picture box size, so the chart coordinates below are
            // picture-box pixels.
            var objBgBitmap = new Bitmap(objPicture.Width, objPicture.Height);
            var objBgGraph = Graphics.FromImage(objBgBitmap);

            objBgGraph.SmoothingMode = SmoothingMode.HighQuality;
            objBgGraph.Clear(Color.Transparent);
            objBgGraph.Clear(Color.White);
            objBgGraph.ResetTransform();
            objBgGraph.PageUnit = GraphicsUnit.Pixel;
            // Every coordinate below is multiplied by ctrlAdjustForBGW (1000) and this transform
            // scales it back by 0.001, so lines land on pixel positions. Pen widths follow the
            // same rule: 2 × 1000 gives a 2 px line.
            objBgGraph.ScaleTransform(0.001f, 0.001f);

            float mLfArg;
            float mTop;
            float mRightArg;
            float mBottom;

            float ctrlAdjustForBGW = 1000;
            string strTempTextCur = "0.0";
            var fonttextCur = new Font("Gulim", 8, FontStyle.Regular);
            var locCur = new Point();


            //Draw background intensity Lines
            Pen absorbancePen = new Pen(Brushes.DeepSkyBlue) { Width = 1 };
            // Horizontal grid lines every 10000 counts up to sngMaxAbsorbance, the top of the
            // intensity axis.
            float intensityLineDistance = 10000;
            int i = 0;
            for (; i * intensityLineDistance <= sngMaxAbsorbance; i++)
            {
                // The line starts at x = 30 + 30 - 7 = 53, so each line sticks out 7 px left of
                // the Y axis at x = 60 and forms a tick mark.
                mLfArg = (m_frameEdge + m_marginLeft - 7) * ctrlAdjustForBGW;
                mBottom = (m_frameEdge + (m_drawingHeight - m_marginBottom) +
                           i * intensityLineDistance * m_converterY) * ctrlAdjustForBGW;
                mRightArg = (m_frameEdge + m_drawingWidth) * ctrlAdjustForBGW;
                mTop = mBottom;
                if (i == 0)
                {
                    absorbancePen.Width = 2 * ctrlAdjustForBGW;
                    objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);
                }
                else
                {
                    absorbancePen.Width = (float)0.5 * ctrlAdjustForBGW;
                    objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);
                    absorbancePen.Width = 2 * ctrlAdjustForBGW;
                    mRightArg = (m_frameEdge + m_marginLeft) * ctrlAdjustForBGW;
                    objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);
                }

                //Draw Value on the left Margin 
                strTempTextCur = (i * 10000).ToString();

                // Labels are right-aligned by hand according to text length. "0" starts at x = 40
                // and five-digit values such as "10000" at x = 15. Text positions are given in
                // plain pixels rather than in the scaled units used for lines.
                if (strTempTextCur.Length == 5)
                    locCur.X = m_frameEdge + m_marginLeft - 45;
                else if (strTempTextCur.Length == 3)
                    locCur.X = m_frameEdge + m_marginLeft - 30;
                else if (strTempTextCur.Length == 1)
                    locCur.X = (int)(m_frameEdge + m_marginLeft - 19.5);
                else
                    locCur.X = m_frameEdge + m_marginLeft - 36;

                // The label is raised 5 px so its text is centred on the line.
                locCur.Y = (int)(mBottom / ctrlAdjustForBGW - 5);
                TextRenderer.DrawText(objBgGraph, strTempTextCur, fonttextCur, locCur, Color.Black);
            }

            //the last Line
            if (((i - 1) * intensityLineDistance < sngMaxAbsorbance &&
                sngMaxAbsorbance - Convert.ToSingle(strTempTextCur) > intensityLineDistance / 2.5)
                || i * intensityLineDistance < sngMaxAbsorbance)
            {
                mLfArg = (float)(m_frameEdge + (m_marginLeft - 0.01)) * ctrlAdjustForBGW;
                mBottom = (m_frameEdge + (m_drawingHeight - m_marginBottom) +
                           sngMaxAbsorbance * m_converterY) * ctrlAdjustForBGW;
                mRightArg = (m_frameEdge + m_drawingWidth) * ctrlAdjustForBGW;
                mTop = mBottom;
                absorbancePen.Width = (float)0.5 * ctrlAdjustForBGW;
                objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);
                absorbancePen.Width = 2 * ctrlAdjustForBGW;
                mRightArg = (m_frameEdge + 500 * m_marginLeft) * ctrlAdjustForBGW;
                objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);

                strTempTextCur = sngMaxAbsorbance.ToString("#0.0");

                if (strTempTextCur.Length == 5)
                    locCur.X = m_frameEdge + m_marginLeft - 39;
                else if (strTempTextCur.Length == 3)
                    locCur.X = m_frameEdge + m_marginLeft - 30;
                else if (strTempTextCur.Length == 1)
                    locCur.X = (int)(m_frameEdge + m_marginLeft - 19.5);
                else
                    locCur.X = m_frameEdge + m_marginLeft - 36;

                locCur.Y = (int)(mBottom / ctrlAdjustForBGW - 5);
                TextRenderer.DrawText(objBgGraph, strTempTextCur, fonttextCur, locCur, Color.Black);
            }

            //draw wavelength
            float wavelengthLineDistance = 0;
            // Vertical grid spacing: the span divided by 80 is rounded to a whole number and
            // multiplied by 10. 650 / 80 = 8.125 gives 80 nm. 140 / 80 = 1.75 rounds to 2 and
            // gives 20 nm.
            wavelengthLineDistance = Global.myWindow.MaxWave - Global.myWindow.MinWave;

            wavelengthLineDistance = 10 * Convert.ToInt32(wavelengthLineDistance / 80f);
            int firstGridWave =  Global.myWindow.MinWave;

            i = 0;
            // Start by labelling the left-most wavelength band.
            // Set the upper, lower, left, and right boundaries
            // for this particular vertical gride line.
            mLfArg = (m_frameEdge + m_marginLeft) * ctrlAdjustForBGW;
            // The upper and lower boundaries are the i-th and (i+1)-th horizontal
            // grid lines.
            mRightArg = mLfArg;
            // The Y axis runs from y = 30 at the top to y = 295, which is 5 px below the X axis.
            mBottom = (m_frameEdge) * ctrlAdjustForBGW;
            mTop = (m_frameEdge + (m_drawingHeight - m_marginBottom + 5)) * ctrlAdjustForBGW;
            absorbancePen.Width = 2 * ctrlAdjustForBGW;

            objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);


            // Draw the wavelength number.
            strTempTextCur = Global.myWindow.MinWave.ToString();
            if (strTempTextCur.Length == 0)
                locCur.X =  (int)(m_frameEdge + mLfArg / ctrlAdjustForBGW - 5);
            else if (strTempTextCur.Length == 1)
            {
                if (strTempTextCur == "0")
                    locCur.X = (int)(mLfArg / ctrlAdjustForBGW - 5);
                else
                    locCur.X = (int)(m_frameEdge + mLfArg / ctrlAdjustForBGW - 5);
            }
            else
                locCur.X = (int)(mLfArg / ctrlAdjustForBGW - 11);

            // Wavelength labels sit at y = 30 + 270 - 10 + 12.55, which is 302 px, below the axis.
            // Labels of more than one character are shifted 11 px left to centre them under their
            // tick.
            locCur.Y = (int)(m_frameEdge + (m_drawingHeight - m_marginBottom) + 12.55);
            TextRenderer.DrawText(objBgGraph, strTempTextCur, fonttextCur, locCur, Color.Black);

            // In the case when the left-most wavelength value is beyond the
            // bottom of the chart view, reset the range.
            i = 1;
            // Finds the first multiple of the spacing above the minimum wavelength, because the
            // minimum already has its own axis and label. 200 nm with 80 nm spacing gives 240. 220
            // nm with 20 nm spacing also gives 240.
            while (firstGridWave <= Global.myWindow.MinWave)
            {
                firstGridWave = (int)(i * wavelengthLineDistance);
                i++;
            }

            // Start from the i-th band (not the first) and draw band labels
            // and vertical lines until the band is beyond the chart view.
            i = 0;

            // Draws ticks and labels at firstGridWave + i × spacing up to the maximum. For 200-850
            // nm that is 240, 320 … 800 (8 ticks). For 220-360 nm it is 240, 260 … 360 (7 ticks).
            // The loop leaves i one past the last tick drawn.
            while (!(wavelengthLineDistance * i + firstGridWave > Global.myWindow.MaxWave))
            {
                // Set the upper, lower, left, and right boundaries for this grid line.
                mLfArg = firstGridWave + (wavelengthLineDistance * i);
                // A wavelength w maps to x = (w - MinWave) × convertX + 60. For example, 240 nm on
                // the 850 chart is 40 × 0.654 + 60 ≈ 86 px.
                mLfArg = (mLfArg - Global.myWindow.MinWave) * convertX;
                mLfArg = mLfArg + m_frameEdge + m_marginLeft;
                mLfArg = mLfArg * ctrlAdjustForBGW;

                mRightArg = mLfArg;

                // The upper and lower boundaries are the i-th and (i+1)-th
                // horizontal grid lines.
                if (i == 0 & firstGridWave == Global.myWindow.MinWave)
                {
                    mBottom = m_frameEdge * ctrlAdjustForBGW;
                }
                else
                {
                    mBottom = (m_frameEdge + (m_drawingHeight - m_marginBottom)) * ctrlAdjustForBGW;
                }


                // Each tick runs 5 px down from the X axis at y = 290.
                mTop = (m_frameEdge + (m_drawingHeight - m_marginBottom + 5))*ctrlAdjustForBGW;
                absorbancePen.Width = 2*ctrlAdjustForBGW;

                objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);


                // Put the labels for the wavelength lines on the screen.
                strTempTextCur = Convert.ToString(firstGridWave + (i * wavelengthLineDistance));
                if (strTempTextCur.Length == 0)
                {
                    locCur.X = (int)(m_frameEdge + mLfArg / ctrlAdjustForBGW - 5);
                }
                else if (strTempTextCur.Length == 1)
                {
                    locCur.X = (int)(m_frameEdge + mLfArg / ctrlAdjustForBGW - 5);
                }
                else
                {
                    locCur.X = (int)(mLfArg / ctrlAdjustForBGW - 11);
                }
                locCur.Y = (int)(m_frameEdge + (m_drawingHeight - m_marginBottom) + 12.55);
                TextRenderer.DrawText(objBgGraph, strTempTextCur, fonttextCur, locCur, Color.Black);

                i++;
            }

            // The last wavelength band usually is beyond the chart view,
            // so we need to check if it is necessary to draw the labels.
            if (wavelengthLineDistance * (i - 1) + firstGridWave != Global.myWindow.MaxWave)
            {
                // A gap smaller than half a spacing is left without a label so the two labels do
                // not overlap.
                if (wavelengthLineDistance / 2f <= Global.myWindow.MaxWave - (wavelengthLineDistance * (i - 1) + firstGridWave))
                {
                    mLfArg = Global.myWindow.MaxWave;
                    mLfArg = (m_frameEdge + m_marginLeft + (mLfArg - Global.myWindow.MinWave)*convertX)*
                              ctrlAdjustForBGW;

                    mRightArg = mLfArg;

                    // The upper and lower boundaries are the i-th and (i+1)-th
                    // horizontal grid lines.
                    mBottom = (m_frameEdge + (m_drawingHeight - m_marginBottom)) * ctrlAdjustForBGW;
                    mTop = (m_frameEdge + (m_drawingHeight - m_marginBottom + 5))*ctrlAdjustForBGW;
                    absorbancePen.Width = 2*ctrlAdjustForBGW;

                    objBgGraph.DrawLine(absorbancePen, mLfArg, mBottom, mRightArg, mTop);
                    // Draw the wavelength number.

                    strTempTextCur = Global.myWindow.MaxWave.ToString();
                    if (strTempTextCur.Length == 0)
                    {
                        locCur.X = (int)(m_frameEdge + mLfArg / ctrlAdjustForBGW - 5);
                    }
                    else if (strTempTextCur.Length == 1)
                    {
                        locCur.X = (int)(m_frameEdge + mLfArg / ctrlAdjustForBGW - 5);
                    }
                    else
                    {
                        locCur.X = (int)(mLfArg / ctrlAdjustForBGW - 11);
                    }
                    locCur.Y = (int)(m_frameEdge + (m_drawingHeight - m_marginBottom) + 12.55);
                    TextRenderer.DrawText(objBgGraph, strTempTextCur, fonttextCur, locCur, Color.Black);
                }
            }
            //xaxis
            if (Global.myWindow.MaxWave < 360)
            {
                strTempTextCur = "Concentration (ug/ml)";
            }
            else
            {
                strTempTextCur = "Wavelength (nm)";
            }

            locCur.X = Global.myWindow.Width / 2 - m_frameEdge;
            locCur.Y = (int)(Global.myWindow.Height * 0.96);

            absorbancePen.Dispose();
            return objBgBitmap;
        }



        /// <summary>
        ///   Draw the standard curve into the chart.
        /// </summary>
        private Bitmap Draw_StanderdCuver(Bitmap bgBmp, int intMaxIntensity,
                                            double[] Standard_Data, float convertX)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Draws straight onto the bitmap passed in. The caller passes a copy of the blank
            // chart, and the same bitmap is returned.
            var overlayGraph = Graphics.FromImage(bgBmp);
            overlayGraph.ResetTransform();
            overlayGraph.PageUnit = GraphicsUnit.Pixel;
            overlayGraph.ScaleTransform(0.001f, 0.001f);

            try
            {
                float fromX;
                float fromY;
                float toX = (m_frameEdge + m_marginLeft) * 1000;

                // The curve starts on the Y axis (x = 60) at the standard value for MinWave.
                // Standard_Data is indexed by wavelength in nm, so it needs at least MaxWave + 1
                // entries.
                float toY = Convert.ToSingle(Standard_Data[Global.myWindow.MinWave]);
                toY *= this.m_converterY;
                toY += m_frameEdge + m_drawingHeight - m_marginBottom;
                toY *= 1000;

                int intx;

                // One segment per nm, with x = (nm - MinWave) × convertX + 60 and y taken from the
                // same intensity scale as the grid, all multiplied by 1000 to suit the 0.001
                // transform.
                for (intx = Global.myWindow.MinWave - 1; intx <= Global.myWindow.MaxWave; intx++)
                {
                    fromX = toX;
                    fromY = toY;
                    toX = Convert.ToSingle((intx - Global.myWindow.MinWave) * convertX);
                    toX += m_frameEdge + m_marginLeft;
                    toX *= 1000;

                    toY = Convert.ToSingle(Standard_Data[intx]);

                    toY *= this.m_converterY;
                    toY += m_frameEdge + m_drawingHeight - m_marginBottom;
                    toY *= 1000;

                    overlayGraph.DrawLine(new Pen(Brushes.Blue), fromX, fromY, toX, toY);
                }

                //If in Internal Test
                if (Global.isForInternalTest)
                {
                    // When Global.isForInternalTest is set, a light-grey notice is stamped near
                    // the top centre. With the 465 px drawing width it starts at (202, 90).
                    string strTempTextCur2 = "0.0";
                    strTempTextCur2 = "For Internal Test Only";
                    var fonttextCur2 = new Font("Gulim", 20, FontStyle.Regular);
                    var locCur2 = new Point();
                    locCur2.X = this.m_drawingWidth / 2 - m_frameEdge;
                    locCur2.Y = 3 * m_frameEdge;
                    TextRenderer.DrawText(overlayGraph, strTempTextCur2, fonttextCur2, locCur2, Color.LightGray);
                }


            }
            catch (Exception ex)
            {
                // Any exception, such as an index beyond the standard array, is logged and shown,
                // and the bitmap is returned with whatever was drawn before the error. The
                // caller's flow continues.
                string errmsg = "Draw_Curve - " + ex.Message;
                Functions.LOG("Err", errmsg);
                frmMessageBox.ShowDlg(errmsg, "Warning", MsgBoxBtns.OK,
                                                          MsgBoxIcon.Warning);
            }

            return bgBmp;
        }

        /// <summary>
        /// 绘制各种曲线
        /// </summary>
        private Bitmap Draw_Curve(Bitmap bgBmp, float convertX)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            var overlayGraph = Graphics.FromImage(bgBmp);
            overlayGraph.SmoothingMode = SmoothingMode.HighQuality;
            overlayGraph.ResetTransform();
            overlayGraph.PageUnit = GraphicsUnit.Pixel;
            overlayGraph.ScaleTransform(0.001f, 0.001f);

            // Unlike the standard curve, the scan is indexed by detector pixel. The window bounds
            // in nm are turned into the first and last pixel to plot.
            int minXAxis = Functions.WavelengthToPixel(Global.myWindow.MinWave);
            try
            {
                float fromX, fromY;
                float toX, toY;
                int maxXAxis = Functions.WavelengthToPixel(Global.myWindow.MaxWave);
                int minWave = Functions.WavelengthToPixel(Global.myWindow.MinWave);

                //----------Plot Spectrum
                toX = ((m_frameEdge + m_marginLeft) * 1000);
                // The first point is placed on the Y axis at the intensity of the pixel for
                // MinWave. It links to the first real data point on the first pass of the loop.
                toY = (float)Global.myCurveArray[minWave];
                toY *= m_converterY;
                toY = toY + (m_frameEdge + m_drawingHeight - m_marginBottom);
                toY *= 1000;

                for (int intAPix = minWave + 1; intAPix <= maxXAxis; intAPix++)
                {
                    //from
                    fromX = toX;
                    fromY = toY;

                    //to
                    toX = (float)(Functions.PixelToWavelength(intAPix) - Global.myWindow.MinWave);
                    toX *= convertX;
                    toX += m_frameEdge + m_marginLeft;
                    toX *= 1000;

                    toY = (float)Global.myCurveArray[intAPix];

                    toY *= m_converterY;
                    toY = toY + (m_frameEdge + m_drawingHeight - m_marginBottom);

                    toY *= 1000;

                    overlayGraph.DrawLine(new Pen(Brushes.Black), fromX, fromY, toX, toY);
                }

            }
            catch (Exception ex)
            {
                // Errors while plotting, such as a pixel index outside Global.myCurveArray, are
                // logged and shown, and the partly drawn bitmap is still returned.
                string errmsg = "Draw_Curve - " + ex.Message;
                Functions.LOG("Err", errmsg);
                frmMessageBox.ShowDlg(errmsg, "Warning", MsgBoxBtns.OK,
                                                          MsgBoxIcon.Warning);
            }
            return bgBmp;
        }



        /// <summary>
        /// Draw off scale line on the chart.
        /// </summary>
        private void Indication(Graphics objImage, float wave, float convertX)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            objImage.SmoothingMode = SmoothingMode.HighQuality;

            // The caller has set a 0.001 scale on this Graphics, so pixel values are multiplied by
            // 1000 here, as in the other drawing methods.
            float toX = wave - Global.myWindow.MinWave;
            toX *= convertX;
            toX += m_frameEdge + m_marginLeft;
            toX *= 1000;

            float fromX = toX;
            // The marker runs from the top of the frame (y = 30) down to y = 330 - 30 - 10 = 290,
            // which is the X axis.
            float fromY = m_frameEdge;
            fromY *= 1000;

            float toY = Global.myWindow.Height - m_frameEdge - m_marginBottom;
            toY *= 1000;

            objImage.DrawLine(new Pen(Brushes.Black), toX, fromY, fromX, toY);
        }

        /// <summary>
        /// Show additional wavelength indication for new wavelength
        /// </summary>
        /// <remarks></remarks>
        private void Show_Wavelength_Indications()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // The marker is drawn only for engineers. In normal mode the picture box keeps
            // whatever chart it already shows.
            if (!Global.isEngineerMode)
                return;

            // The range is taken from the window's maximum wavelength, so Global.myWindow must
            // already be switched when this is called.
            if (Global.myWindow.MaxWave == 360)
            {
                this.picSpectrum.Image = this.Background_Image_Curve360;
                // The marker is drawn on a copy of the current curve bitmap. The stored bitmap
                // stays clean, so moving the marker never leaves an old line behind.
                var objImage1 = new Bitmap(this.picSpectrum.Image);
                var objGraph = Graphics.FromImage(objImage1);
                objGraph.ResetTransform();

                objGraph.ScaleTransform(0.001f, 0.001f);
                Indication(objGraph, m_wave, m_converterX360);
                this.picSpectrum.Image = objImage1;
            }
            else
            {
                this.picSpectrum.Image = this.Background_Image_Curve850;
                var objImage1 = new Bitmap(this.picSpectrum.Image);
                var objGraph = Graphics.FromImage(objImage1);
                objGraph.ResetTransform();

                objGraph.ScaleTransform(0.001f, 0.001f);
                Indication(objGraph, m_wave, m_converterX850);
                this.picSpectrum.Image = objImage1;

            }
        }

        /// <summary>
        /// Draw data on curve chart.
        /// </summary>
        private void Data_Displaying()
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            int intTargetL = 0;
            int intTargetH = 0;
            float variation = 0;

            // The intensity box follows the wavelength in txtWave. The six fixed wavelengths below
            // are read at the pixels WavelengthToPixel gives for them.
            int intPixSW = Functions.WavelengthToPixel(System.Convert.ToInt32(txtWave.Text));

            //230nm
            int PixOrg = Functions.WavelengthToPixel(230);

            //260nm
            int PixA5 = Functions.WavelengthToPixel(260);

            //280nm
            int PixA2 = Functions.WavelengthToPixel(280);

            //340nm
            int PixHg = Functions.WavelengthToPixel(340);

            //350nm
            int PixEm1 = Functions.WavelengthToPixel(350);

            //550nm
            int PixB11 = Functions.WavelengthToPixel(550);



            double dblSW;
            double dblPixA5;
            double dblPixA2;
            double dblOrg;
            double dblHg;
            double dblEm1;
            double dblB11;
            double dblTarget;

            // Every read comes from the pixel-indexed scan buffer that Data_Check has just filled.
            dblSW = Global.myCurveArray[intPixSW];
            dblOrg = Global.myCurveArray[PixOrg];
            dblPixA5 = Global.myCurveArray[PixA5];
            dblPixA2 = Global.myCurveArray[PixA2];
            dblHg = Global.myCurveArray[PixHg];
            dblEm1 = Global.myCurveArray[PixEm1];
            dblB11 = Global.myCurveArray[PixB11];

            txtIntensity.Text = dblSW.ToString("0.00");


            // A new empty row is inserted at the top of the history grid, so the newest check is
            // always row 0.
            gridRecord_Full.Rows.Insert(0);

            // The 220-360 nm range is judged at 260 nm and the 200-850 nm range at 550 nm, each
            // against its own global limits.
            if (this.m_is360)
            {
                dblTarget = dblPixA5;
                intTargetL = Global.INTENSITY_MINIMUM_260;
                intTargetH = Global.INTENSITY_MAXIMUM_260;
            }
            else
            {
                dblTarget = dblB11;
                intTargetL = Global.INTENSITY_MINIMUM_550;
                intTargetH = Global.INTENSITY_MAXIMUM_550;
            }


            // Values are truncated to whole counts in both grids. The column order in
            // gridRecord_Full matches the row order in gridData.
            gridData.Rows[0].Cells[1].Value = (int)dblOrg;
            gridData.Rows[1].Cells[1].Value = (int)dblPixA5;
            gridData.Rows[2].Cells[1].Value = (int)dblPixA2;
            gridData.Rows[3].Cells[1].Value = (int)dblHg;
            gridData.Rows[4].Cells[1].Value = (int)dblEm1;
            gridData.Rows[5].Cells[1].Value = (int)dblB11;

            gridRecord_Full.Rows[0].Cells[0].Value = (int)dblOrg;
            gridRecord_Full.Rows[0].Cells[1].Value = (int)dblPixA5;
            gridRecord_Full.Rows[0].Cells[2].Value = (int)dblPixA2;
            gridRecord_Full.Rows[0].Cells[3].Value = (int)dblHg;
            gridRecord_Full.Rows[0].Cells[4].Value = (int)dblEm1;
            gridRecord_Full.Rows[0].Cells[5].Value = (int)dblB11;

            //Compare intensity value to acceptable range
            if (this.m_timesChecked == 0)
            {
                // The first check after a clear sets both extremes to its own target value, so
                // that check's variation is 0. Later checks only widen the min/max range.
                maxIntensity = Convert.ToSingle(dblTarget);
                minIntensity = Convert.ToSingle(dblTarget);
            }
            else
            {
                if (dblTarget > maxIntensity)
                    maxIntensity = Convert.ToSingle(dblTarget);

                if (dblTarget < minIntensity)
                    minIntensity = Convert.ToSingle(dblTarget);

            }

            // The intensity judgement covers the current reading only. A value outside the global
            // limits fails even if earlier checks passed.
            if (dblTarget > intTargetH || dblTarget < intTargetL)
            {
                lblIntensityError.Text = "Fail";
                lblIntensityError.BackColor = Color.Red;
            }
            else
            {
                lblIntensityError.Text = "Pass";
                lblIntensityError.BackColor = Color.LightGreen;
            }

            //Compare allowance calculated by max and min
            if (maxIntensity != 0)
            {
                // Reproducibility is the spread relative to the highest value. For readings 30000
                // and 33000 it is 3000 / 33000 ≈ 0.0909. When the maximum is 0 the division is
                // skipped and the variation stays 0.
                variation = Math.Abs(maxIntensity - minIntensity) / maxIntensity;
            }


            // The result fails once the spread is above Global.VARIATION_INTENSITY. Because min
            // and max carry over between checks, one failing pair keeps it failing until Clear is
            // pressed.
            if (variation > Global.VARIATION_INTENSITY)
            {
                lblReproducibility.Text = "Fail";
                lblReproducibility.BackColor = Color.Red;
            }
            else
            {
                lblReproducibility.Text = "Pass";
                lblReproducibility.BackColor = Color.LightGreen;
            }

            // The "P" format writes the ratio as a percentage, for example 0.0909 becomes about
            // 9.09 %, in the Err column of the newest row.
            gridRecord_Full.Rows[0].Cells[6].Value = variation.ToString("P");
        }


        /// <summary>
        /// Pixels per nm for each range, from Load: about 0.654 for 200-850 nm and about 3.036 for
        /// 220-360 nm.
        /// </summary>
        private float m_converterX850;
        private float m_converterX360;
        /// <summary>
        /// Pixels per intensity count. It is negative so larger counts are drawn higher.
        /// </summary>
        private float m_converterY;
        /// <summary>
        /// Picture-box size minus the 30 px frame edge on each side, 465 by 270 for the designer's
        /// picture box.
        /// </summary>
        private int m_drawingWidth;
        private int m_drawingHeight;

        /// <summary>
        /// Reference curves indexed by wavelength in nm, loaded from the archive drive in Load.
        /// </summary>
        private double[] m_standard360;
        private double[] m_standard850;

        /// <summary>
        /// Grid-only charts for each range, built once in Load.
        /// </summary>
        private Bitmap Background_Image_Blank360;
        private Bitmap Background_Image_Blank850;
        /// <summary>
        /// Copies of the blank charts with the reference curve added, shown in engineer mode.
        /// </summary>
        private Bitmap Background_Image_StandardCurve360;
        private Bitmap Background_Image_StandardCurve850;
        /// <summary>
        /// The chart currently used for each range. It points to a blank or standard bitmap after a
        /// clear or range switch, or to a fresh copy holding the latest curve after a check.
        /// </summary>
        private Bitmap Background_Image_Curve360;
        private Bitmap Background_Image_Curve850;

        /// <summary>
        /// Highest and lowest target readings since the last clear, used for the reproducibility
        /// ratio.
        /// </summary>
        private float maxIntensity;
        private float minIntensity;

        /// <summary>
        /// Integration times waiting to be applied. They are updated by the Leave and TextChanged
        /// handlers of txtTime_Current and stored by Data_Apply.
        /// </summary>
        private int m_newTime_360;
        private int m_newTime_850;
        /// <summary>
        /// Number of successful checks since the last clear. It is shown in the status bar and
        /// reset on a range switch if any checks were made.
        /// </summary>
        private int m_timesChecked = 0;

        /// <summary>
        /// The box the keypad is editing. picOK_MouseDown uses its name to choose the error message
        /// or to apply a new wavelength.
        /// </summary>
        private TextBox m_activeTextBox;
        private ToolStripItem m_menuItem;
        /// <summary>
        /// Becomes true after a Check press and false after Clear. It decides whether Clear reacts
        /// to presses and whether its text and image are greyed.
        /// </summary>
        private bool m_isAllow_Clear = false;
        private bool m_isAllow_Export = false;

        #endregion
        #region Events

        /// <summary>
        /// Clock Tick
        /// </summary>
        private void tmrClock_Tick(object sender, System.EventArgs e)
        {
            //Refresh Current Time
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }
        #endregion
        
        /// <summary>
        /// TextBox Master being clicked event handler.
        /// </summary>
        private void Editing_TextBox_Click(System.Object sender, System.EventArgs e)
        {
            //If not OK
            if (!m_isValid)
                return;

            // Clicks are ignored while the message panel is up, so the keypad cannot open over a
            // scan in progress.
            if (pnlMessage.Visible)
            {
                return;
            }
            
                //Set New Active TextBox
                m_activeTextBox = ((TextBox)sender);

                //Check for Decimal / Dot display
                Keyboard_Digital.picDot.Visible = false;

                //Show Numberpad
                Keyboard_Digital.BringToFront();
                // The decimal key is hidden because every editable value here is parsed as a whole
                // number.
                Keyboard_Digital.Visible = true;
            
        }

        /// <summary>
        /// Prevent using alphabet for scanning time
        /// </summary>
        private void Editing_TextBox_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;

            // Accept only numbers
            if (!Information.IsNumeric(e.KeyChar))
            {
                var chr = e.KeyChar;
                // Besides digits, only backspace (char 8) gets through.
                if (chr != (char)8)
                {
                    // Digits and backspace (char 8) are the only keys let through. Other keys are
                    // marked handled and never reach the box.
                    e.Handled = true;
                }
            }

            //Typing Multiple Decimal
            var chra = e.KeyChar;

            if (chra.ToString() == "." && ((TextBox)sender).Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }

            //Prevent "0" first digit
            if (e.KeyChar.ToString() == "0" &&
                ((TextBox)sender).Text == "0")
            {
                // Typing 0 into a box that already holds just "0" is blocked, so no leading zeros
                // pile up.
                e.Handled = true;
            }

        }

        /// <summary>
        /// TextBox Master leaving event handler.
        /// </summary>
        private void Editing_TextBox_Leave(System.Object sender, System.EventArgs e)
        {
            //If NOT OK, Do not RELEASE Control
            if (!m_isValid)
            {
                // Back to Active and stay there till OK

                ((TextBox)sender).Select();
                // While the value is invalid, focus is forced back to the box, so the user cannot
                // move on until the edit passes the checks.
                return;
            }
            else
            {
                //Hide Numberpad
                Keyboard_Digital.Visible = false;
                Keyboard_Digital.SendToBack();
            }

            // The integration time box is read into the pending time for the active range
            // whichever box was left, so the pending value always matches that box after a valid
            // edit.
            if (m_is360)
                m_newTime_360 = Convert.ToInt32(this.txtTime_Current.Text);
            else
                m_newTime_850 = Convert.ToInt32(this.txtTime_Current.Text);
        }

        /// <summary>
        /// TextBox Master Text Changed event handler (except OK is clicked).
        /// </summary>
        private void Editing_TextBox_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Text set by code while Load runs is not checked.
            if (Global.isFormLoading)
                return;

            // Not OK to Input new Value. (Not able to release control)
            // When Value out of range, it's still false.
            m_isValid = false;

            // An empty box leaves m_isValid false, so Leave and the keypad's OK keep the user on
            // it until a number is entered.
            if (((TextBox)sender).Text == string.Empty)
            {
                //WILL NEVER RELEASE CONTROL
                return;
            }

            var textBox = (TextBox) sender;
            //strip leading 0's.  
            while (textBox.Text.Length > 1)
            {
                if (!(textBox.Text.Substring(0, 1) == "0"))
                {
                    break;
                }
                
                // Setting Text here fires this handler again for the shorter text, and the outer
                // call then goes on with the stripped value. "0120" becomes "120", and the loop
                // always keeps at least one character, so "0" stays "0".
                textBox.Text = textBox.Text.Substring(1);
                textBox.SelectionStart = textBox.Text.Length;
            }

            // MaxLength is 3 or 7 on the edited boxes, so the digits typed always fit in an int.
            var iNumber = Convert.ToInt32(((TextBox)sender).Text);

            // Condition of invalid inputs.
            if (textBox.Name == "txtScanToAverage" && (iNumber == 0))
            {
                // A scans-to-average of 0 leaves the value invalid. Any other whole number is
                // accepted.
                return;
            }
            if (textBox.Name == "txtWave")
            {
                // The wavelength must lie inside the current window, 220-360 or 200-850 nm, so
                // Global.myWindow must already be switched before txtWave is set.
                if (iNumber > Global.myWindow.MaxWave || iNumber < Global.myWindow.MinWave)
                {
                    return;
                }
            }

            if (textBox.Name == "txtTime_Current")
            {
                // The integration time must lie inside the spectrometer's own limits for device 0,
                // the same limits Data_Check uses.
                if (iNumber > Global.wrapper.getMaximumIntegrationTime(0) ||
                    iNumber < Global.wrapper.getMinimumIntegrationTime(0))
                {
                    return;
                }
            }
            if (textBox.Name == "txtTime_Current")
            {
                // A valid integration time is stored at once as the pending time for the active
                // range.
                if (m_is360)
                    m_newTime_360 = Convert.ToInt32(textBox.Text);
                else
                    m_newTime_850 = Convert.ToInt32(textBox.Text);
            }

            // The boxcar width box has no range check, so any non-empty number is accepted for it.
            m_isValid = true;

        }

        /// <summary>
        /// Buttons can be used when engineer login.
        /// </summary>
        /// <remarks></remarks>
        private void picButtons_Enable()
        {
            // Only the Clear button's image depends on state. The other buttons keep their normal
            // image.
            if (m_isAllow_Clear)
            {
                picClear.Image = Properties.Resources.KeyboardBigBtn;
            }
            else
            {
                picClear.Image = Properties.Resources.KeyboardBigBtn_disabled;
            }
                
        }

        /// <summary>
        /// Buttons MouseDown Event Procedure.
        /// </summary>
        private void picButtons_MouseDown(object sender, MouseEventArgs e)
        {
            //Cast object
            var picButtons = (PictureBox)sender;

            //Get time user click it and return if it is invalid click
            m_timeMouseClick = DateTime.Now;
            // DateTime ticks are 100 ns, so 1,000,000 ticks is 0.1 s. Presses within 100 ms of the
            // last action are ignored to avoid double presses.
            if (this.m_timeMouseClick.Ticks - this.m_timeEnableAccess.Ticks <= 1000000L)
            {
                return;
            }

            // The Tag read here is set by picButtons_Paint on every paint, so a button has a valid
            // Tag only after it has been painted once.
            if (!m_isAllow_Clear && picButtons.Tag.ToString() == "Clear")
            {
                return;
            }

            //Start Button Clicked effect
            picButtons.MouseDown -= picButtons_MouseDown;

            //Change Image to Down
            picButtons.Image = Properties.Resources.KeyboardBigBtn_md;
            picButtons.Refresh();
            // The pause keeps the pressed image on screen for 200 ms before the action blocks the
            // UI.
            System.Threading.Thread.Sleep(200);

            switch (picButtons.Tag.ToString())
            {
                case "Apply To":
                    Data_Apply();
                    picButtons.Image = Properties.Resources.KeyboardBigBtn;
                    break;
                // Check enables Clear even when the scan was rejected or failed. Data_Check
                // restores the Check button's own image.
                case "Check":
                    Data_Check();
                    m_isAllow_Clear = true;
                    break;
                case "Clear":
                    Data_Clear();
                    picButtons.Image = Properties.Resources.KeyboardBigBtn;
                    m_isAllow_Clear = false;
                    break;
                // TopMost is dropped while the export dialog is open so the dialog can appear
                // above this form, then set again afterwards.
                case "Save Screen":
                    TopMost = false;
                    frmExportData frm = new frmExportData("SaveScreen");
                    frm.ShowDialog();
                    picButtons.Image = Properties.Resources.KeyboardBigBtn;
                    
                    // The screen is captured only when the dialog returns "OK". The message panel
                    // text is set first, so the capture can show "This graphic has been saved.".
                    if (frm.UserSelection == "OK")
                    {
                        lblAction.Text = "This graphic has been saved.";
                        lblScanType.Visible = false; 

                        //Save Screen
                        Functions.Screen_Capture(frm.ExportFilePath, this, this.pnlMessage);
                    }
                    TopMost = true;
                    break;
                default:
                    break;
            }

            picButtons_Enable();
            picCheck.Refresh();
            picClear.Refresh();
            picGraphic.Refresh();

            // The access time is restarted after the action and the handler is hooked up again, so
            // the next press is accepted 100 ms after a slow action ends.
            m_timeEnableAccess = DateTime.Now;
            picButtons.MouseDown += picButtons_MouseDown;
        }

        /// <summary>
        /// Buttons MouseUp Event Procedure.
        /// </summary>
        private void picButtons_MouseUp(object sender, MouseEventArgs e)
        {
            //Cast object
            var picButtons = (PictureBox)sender;

            //Get time user click it and return if it is invalid click
            this.m_timeMouseClick = DateTime.Now;
            // Uses the same 100 ms guard as MouseDown. Since MouseDown restarts the access time
            // after its action, this MouseUp usually returns here, and MouseDown or Data_Check
            // restores the image instead.
            if (this.m_timeMouseClick.Ticks - this.m_timeEnableAccess.Ticks <= 1000000L)
            {
                return;
            }
            if (!m_isAllow_Clear && picButtons.Tag.ToString() == "Clear")
            {
                return;
            }
            //End Button Clicked effect
            picButtons.Image = Properties.Resources.KeyboardBigBtn;
        }

        /// <summary>
        /// Buttons Paint Event Procedure.
        /// </summary>
        private void picButtons_Paint(object sender, PaintEventArgs e)
        {
            //Cast object
            var picButtons = (PictureBox)sender;

            // Button captions are drawn over the shared button image. The caption is both the Tag
            // and the command name that picButtons_MouseDown switches on.
            var fonttextCur = new Font("Segoe UI", 10, FontStyle.Bold);

            //Rename Tag for releasing
            if (picButtons.Name == this.picCheck.Name)
                picButtons.Tag = "Check";
            else if (picButtons.Name == this.picClear.Name)
                picButtons.Tag = "Clear";
            else if (picButtons.Name == this.picGraphic.Name)
                picButtons.Tag = "Save Screen";
            else if (picButtons.Name == this.picApply.Name)
                picButtons.Tag = "Apply To";

            var textBrush = new SolidBrush(Color.Black);
            //Measure Width of Text
            SizeF s = e.Graphics.MeasureString(picButtons.Tag.ToString(), fonttextCur);
            float pxTextWidth;
            pxTextWidth = s.Width;
            // Centres the caption horizontally. For example, a 60 px wide caption on the 100 px
            // Check button starts at (100 - 60) / 2 = 20.
            pxTextWidth = (((PictureBox) sender).Width - pxTextWidth)*0.5f;

            //Measure Height of Text
            float pxTextHeight;
            // The height of the sample word "Bug" gives the line height of the font, which is used
            // to centre the caption vertically.
            pxTextHeight = e.Graphics.MeasureString("Bug", fonttextCur).Height;
            pxTextHeight = (((PictureBox) sender).Height - pxTextHeight)*0.5f;


            // The Clear caption is drawn grey while Clear is not allowed, matching the disabled
            // image from picButtons_Enable.
            if (!m_isAllow_Clear && picButtons.Tag.ToString() == "Clear")
                textBrush = new SolidBrush(Color.Gray);

            e.Graphics.DrawString(picButtons.Tag.ToString(),
                    fonttextCur, textBrush, pxTextWidth, pxTextHeight);

        }


        /// <summary>
        /// Picturebox Go-Home Timer Event Procedure.
        /// </summary>
        private void tmrGoHome_Tick(object sender, EventArgs e)
        {

            // The timer is stopped before homing so a slow SeekHome cannot be entered again by the
            // next tick. It runs again only if SeekHome returns true.
            tmrGoHome.Enabled = false;

            tmrGoHome.Enabled = Functions.SeekHome(pnlMessage);
        }

        /// <summary>
        /// Wavelength Calibration Item Click Event Procedure.
        /// </summary>
        private void tsmItem_Click(Object sender, EventArgs e)
        {
            //If Key never released
            //The keypad visible yet
            if (Keyboard_Digital.Visible == true)
                return;

            // The click time is recorded and compared with m_timeEnableAccess through
            // Functions.Diff_Time. The click is dropped when the result is zero or more.
            m_timeMouseClick = DateTime.Now;
            if (Functions.Diff_Time(this.m_timeMouseClick, this.m_timeEnableAccess) >= 0)
                return;

            var tsItem = (ToolStripItem)sender;

            if (Keyboard_Digital.Visible)
                return;

            //Return if button is disabled , the text empty, or already clicked
            if (tsItem.Text == "" || m_menuItem == tsItem)
                return;

            Functions.LOG(Global.nameCurrentMethod, tsItem.Text);

            //Select whise task
            if (tsItem.Text == "Exit")
            {
                // Closing goes through the FormClosing handler, which asks for confirmation and
                // can cancel.
                this.Close();
                return;
            }
            else
            {

                // In both range cases below, m_is360 is set before txtTime_Current is changed. The
                // TextChanged handler that this change fires then writes the pending time for the
                // correct range.
                this.picGraphic.Visible = true;
                //Selected Menu
                switch (tsItem.Text)
                {
                    case "220 - 360 nm":
                        m_is360 = true;
                        tsItem.Font = new System.Drawing.Font("Segoe UI", 13.0f, System.Drawing.FontStyle.Bold);
                        tsm850.Font = new System.Drawing.Font("Segoe UI", 12.0f, System.Drawing.FontStyle.Regular);

                        // Any results from the old range are cleared so the history grid and
                        // min/max tracking never mix the two ranges.
                        if (this.m_timesChecked > 0)
                        {
                            //Reset Button
                            Data_Clear();
                        }

                        // The window bounds must change before txtWave is set below. Otherwise
                        // TextChanged would check the new wavelength against the old range and
                        // leave m_isValid false.
                        Global.myWindow.MinWave = 220;
                        Global.myWindow.MaxWave = 360;

                        this.pnlTatle_Full.SendToBack();

                        this.txtTime_Current.Text = m_newTime_360.ToString();
                        // The current box shows the pending time for this range, and the old box
                        // shows the stored setting.
                        this.txtTime_Old.Text = Global.controlParameter.IntegrationTime360.ToString();
                        lblTarget.Text = "Targer Intensity Value ( @ 260 )  :  10,000 -- 50,000";
                        lblReference.Visible = false;
                        lblTarget.Visible = Global.isEngineerMode;
                        lblTarget.BackColor = Color.White;

                        // The 220-360 nm layout shows the 230 nm row and the 340 nm history
                        // column, and hides the 550 nm ones.
                        gridData.Rows[0].Visible = true;
                        gridData.Rows[5].Visible = false;

                        m_wave = 260;
                        // Sets the marker to 260 nm. Setting txtWave fires its TextChanged checks
                        // against the window just set.
                        txtWave.Text = m_wave.ToString();

                        gridRecord_Full.Columns[3].Visible = true;
                        gridRecord_Full.Columns[5].Visible = false;

                        if (Global.isEngineerMode)
                            this.Background_Image_Curve360 = this.Background_Image_StandardCurve360;
                        else
                            this.Background_Image_Curve360 = this.Background_Image_Blank360;

                        this.picSpectrum.Image = this.Background_Image_Curve360;

                        // Redraws the marker on a copy of the new range's chart in engineer mode.
                        Show_Wavelength_Indications();

                        break;

                    case "200 - 850 nm":
                        m_is360 = false;
                        tsItem.Font = new System.Drawing.Font("Segoe UI", 13.0f, System.Drawing.FontStyle.Bold);
                        tsm360.Font = new System.Drawing.Font("Segoe UI", 12.0f, System.Drawing.FontStyle.Regular);

                        if (this.m_timesChecked > 0)
                        {
                            //Reset Button
                            Data_Clear();
                        }

                        // Same ordering as the first case: bounds first, then the text boxes whose
                        // checks depend on them.
                        Global.myWindow.MinWave = 200;
                        Global.myWindow.MaxWave = 850;

                        this.pnlTatle_Full.SendToBack();

                        this.txtTime_Current.Text = m_newTime_850.ToString();
                        this.txtTime_Old.Text = Global.controlParameter.IntegrationTime850.ToString();
                        // The 200-850 nm range also shows a reference requirement at 350 nm. Both
                        // labels appear only in engineer mode.
                        lblTarget.Text = "Targer Intensity Value ( @ 550 )  :  3,000 -- 50,000";
                        lblReference.Text = "Reference Intensity Value ( @ 350 )  :  >  10,000 ";
                        lblReference.Visible = Global.isEngineerMode;
                        lblTarget.Visible = Global.isEngineerMode;
                        lblReference.BackColor = Color.White;
                        lblTarget.BackColor = Color.White;

                        // The 200-850 nm layout hides the 230 nm row and the 340 nm column and
                        // shows the 550 nm ones.
                        gridData.Rows[0].Visible = false;
                        gridData.Rows[5].Visible = true;

                        m_wave = 550;
                        txtWave.Text = m_wave.ToString();

                        gridRecord_Full.Columns[3].Visible = false;
                        gridRecord_Full.Columns[5].Visible = true;

                        if (Global.isEngineerMode)
                            this.Background_Image_Curve850 = this.Background_Image_StandardCurve850;
                        else
                            this.Background_Image_Curve850 = this.Background_Image_Blank850;

                        this.picSpectrum.Image = this.Background_Image_Curve850;

                        Show_Wavelength_Indications();

                        break;

                    default:
                        break;
                }

            }

            // Remembers the selected item so a repeated click on it is ignored.
            this.m_menuItem = tsItem;
            picButtons_Enable();
            picCheck.Refresh();

            foreach (ToolStripMenuItem item in menuStripControl.Items)
            {
                // Tag 1 marks the selected menu item and 0 the others. The designer starts tsm360
                // at 1.
                item.Tag = 0;
            }

            tsItem.Tag = 1;
            menuStripControl.Refresh();
            // Restarting the access time also applies the 100 ms press guard after a range switch.
            m_timeEnableAccess = DateTime.Now;
        }

        /// <summary>
        /// Grid Form Full Initialize
        /// </summary>
        private void gridRecord_Full_Initial()
        {
            //with Headers
            this.gridRecord_Full.Font = new Font("Segoe UI", 9.0F);

            this.gridRecord_Full.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Fixed 45 px rows with the 25 px header fill the history panel. Row resizing is set
            // off first so the fixed height holds.
            this.gridRecord_Full.RowTemplate.Height = 45;

            // The header height can only be set while resizing is enabled, so the mode is switched
            // on, the height is set, and the mode is switched off again.
            this.gridRecord_Full.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.gridRecord_Full.ColumnHeadersHeight = 25;
            this.gridRecord_Full.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            this.gridRecord_Full.EditMode = DataGridViewEditMode.EditProgrammatically;

            //Text Alignment
            this.gridRecord_Full.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridRecord_Full.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewCheckBoxColumn ctrlCheck = new DataGridViewCheckBoxColumn();
            ctrlCheck.FlatStyle = FlatStyle.Standard;
            ctrlCheck.FalseValue = false;
            ctrlCheck.TrueValue = true;

            // Columns 0-5 are the six wavelengths in the same order as the gridData rows, and
            // column 6 holds the reproducibility percentage. Data_Displaying and tsmItem_Click
            // refer to them by these indices.
            this.gridRecord_Full.Columns.Add("abc0", "230");
            this.gridRecord_Full.Columns.Add("abc1", "260");
            this.gridRecord_Full.Columns.Add("abc2", "280");
            this.gridRecord_Full.Columns.Add("abc3", "340");
            this.gridRecord_Full.Columns.Add("abc4", "350");
            this.gridRecord_Full.Columns.Add("abc5", "550");
            this.gridRecord_Full.Columns.Add("abc6", "Err");

            this.gridRecord_Full.Columns[0].Width = 130;
            this.gridRecord_Full.Columns[1].Width = 130;
            this.gridRecord_Full.Columns[2].Width = 130;
            this.gridRecord_Full.Columns[3].Width = 130;
            this.gridRecord_Full.Columns[4].Width = 130;
            this.gridRecord_Full.Columns[5].Width = 130;
            this.gridRecord_Full.Columns[6].Width = 130;

            //Alignment
            for (int column = 0; column <= 6; column++)
            {
                this.gridRecord_Full.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The 550 nm column starts hidden to match the initial 220-360 nm range.
            this.gridRecord_Full.Columns[5].Visible = false;
            this.gridRecord_Full.RowHeadersVisible = false;

            this.gridRecord_Full.AllowUserToAddRows = false;
            this.gridRecord_Full.AllowUserToDeleteRows = false;
            this.gridRecord_Full.AllowUserToResizeColumns = false;
            this.gridRecord_Full.AllowUserToResizeRows = false;
            this.gridRecord_Full.AllowUserToOrderColumns = false;
            this.gridRecord_Full.MultiSelect = false;

            this.gridRecord_Full.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            for (int row = 0; row <= 8; row++)
            {
                gridRecord_Full.Rows.Add();
            }
            // Clears the selection highlight that adding rows leaves on the current row.
            gridRecord_Full.CurrentRow.Selected = false;
        }

        /// <summary>
        /// Grid Data Form Initialize
        /// </summary>
        private void gridData_Initial()
        {
            //with Headers
            this.gridData.Font = new Font("Segoe UI", 9.0F);
            this.gridData.ForeColor =Color.Black;

            this.gridData.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.gridData.RowTemplate.Height = 24;

            this.gridData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.gridData.ColumnHeadersHeight = 25;
            this.gridData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Cells change only from code, so the operator cannot edit readings by touch.
            this.gridData.EditMode = DataGridViewEditMode.EditProgrammatically;

            //Text Alignment
            this.gridData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gridData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewCheckBoxColumn ctrlCheck = new DataGridViewCheckBoxColumn();
            ctrlCheck.FlatStyle = FlatStyle.Standard;
            ctrlCheck.FalseValue = false;
            ctrlCheck.TrueValue = true;

            // Column 0 holds the nominal wavelength, column 1 the intensity and column 2 the
            // calibrated wavelength, matching the indices used in Load, Data_Displaying and
            // Data_Clear.
            this.gridData.Columns.Add("abc0", "");
            this.gridData.Columns.Add("abc1", "Intensity");
            this.gridData.Columns.Add("abc2", "Wavelength");

            this.gridData.Columns[0].Width = 55;
            this.gridData.Columns[1].Width = 80;
            this.gridData.Columns[2].Width = 90;

            //Alignment
            for (int column = 0; column <= 2; column++)
            {
                this.gridData.Columns[column].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.gridData.RowHeadersVisible = false;

            this.gridData.AllowUserToAddRows = false;
            this.gridData.AllowUserToDeleteRows = false;
            this.gridData.AllowUserToResizeColumns = false;
            this.gridData.AllowUserToResizeRows = false;
            this.gridData.AllowUserToOrderColumns = false;
            this.gridData.MultiSelect = false;

            this.gridData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Six rows, one per fixed wavelength. Load fills them and Data_Displaying writes to
            // them by index.
            for (int intRow = 0; intRow <= 5; intRow++)
            {
                gridData.Rows.Add();
            }
            gridData.CurrentRow.Selected = false;

        }

        /// <summary>
        /// OK button MouseDown Event Procedure.
        /// </summary>
        private void picOK_MouseDown(object sender, MouseEventArgs e)
        {
            string strCaption = string.Empty;
            string strMsg = string.Empty;

            //Chk for Valid Input
            if (!m_isValid)
            {
                // The error text depends on which box failed. Any box not named here is the boxcar
                // width box, since it is the only remaining editable one.
                if (m_activeTextBox.Name == "txtScanToAverage")
                {
                    strCaption = "Wrong ScanToAverage. !";
                    strMsg = "The ScanToAverage should be 1 or more.";
                }
                else if (m_activeTextBox.Name == "txtWave")
                {
                    strCaption = "Wrong SW nm !";
                    strMsg = "The value should be between ";
                    strMsg += Global.myWindow.MinWave.ToString();
                    strMsg += " and ";
                    strMsg += Global.myWindow.MaxWave.ToString();
                    strMsg += ".";
                }
                else if (m_activeTextBox.Name == "txtTime_Current")
                {
                    strCaption = "Wrong IntegrationTime !";
                    strMsg = "The Current Time should be between ";
                    strMsg += Global.wrapper.getMinimumIntegrationTime(0).ToString();
                    strMsg += " and ";
                    strMsg += Global.wrapper.getMaximumIntegrationTime(0).ToString();
                    strMsg += ".";
                }
                else
                {
                    strCaption = "Wrong BoxcarWidth !";
                    strMsg = "There must be a value for Boxcar Width.";
                }
                frmMessageBox.ShowDlg(strMsg, strCaption, MsgBoxBtns.OK,
                MsgBoxIcon.Error);

                // After the error the keypad is shown again with its normal OK image, so the user
                // keeps editing the same box.
                Keyboard_Digital.picOK.Image = Properties.Resources.KeyboardBigBtn;
                Keyboard_Digital.Visible = true;
                Keyboard_Digital.BringToFront();
                return;
            }

            // Of the edits, only a wavelength change needs extra work at OK. The other values were
            // already stored by TextChanged and Leave, or are read when Check runs.
            if (m_activeTextBox.Name == "txtWave")
            {
                m_wave = System.Convert.ToInt32(m_activeTextBox.Text);
                int index = Functions.WavelengthToPixel(m_wave);
                // The intensity is updated only when a scan result exists. Before the first check,
                // or after a failed scan, only the marker moves.
                if (Global.myCurveArray != null)
                {
                    double value = Global.myCurveArray[index];
                    txtIntensity.Text = value.ToString("0.00");
                }
                Show_Wavelength_Indications();
            }

        }

    }
}
