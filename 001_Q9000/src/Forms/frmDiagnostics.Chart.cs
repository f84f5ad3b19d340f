/*
 * Acquires a measurement scan, turns it into a baseline-corrected, scaled absorbance curve, stores
 * it as a numbered record and redraws the spectrum chart; it also reads and writes three
 * path-length values over the Global.COMM link. The chart is drawn in two layers:
 * Coordinate_System renders the axes onto a new bitmap and sets m_converterX and m_converterY,
 * which Indication, Cross_Indication and Draw_Curve_Absorbance then read, so it has to run before
 * them. Global.myCurveArray carries the current curve between measuring, drawing and the cross
 * readout. All drawing uses a 0.001 scale transform with coordinates and pen widths multiplied by
 * 1000, which gives sub-pixel placement. Form_Cleaning and Form_Initialization return the form to
 * an empty record set.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Q9000.Classes;
using Q9000.Forms;
using Q9000.Properties;

namespace Q9000.Forms
{
    public partial class frmDiagnostics : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one measurement cycle: checks preconditions, scans, builds the curve from
        /// Global.tempDataAbsorbance, stores it under the next record number, then refreshes the
        /// grid, the chart and the button states.
        /// </summary>
        private void DataCollection_Measure()
        {
            string msgText;
            int intPixel = 0;
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            // Nothing is measured until a blank has been taken; the method returns without any
            // message.
            if (!m_isBlankDone)
                return;
            // A demo system with no measurements left shows an error; the two button images are
            // reset only when auto-measurement is off.
            if (Global.isDemoSystem & (Global.numberMeasurements <= 0))
            {
                msgText = "An unexpected error has occurred.\r\n\r";
                msgText += "Please contact your service representative for assistance.";
                frmMessageBox.ShowDlg(msgText, "Error Code: 1050", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (!Global.isAutoMeasurement_On)
                {
                    picMeasure_BlankCycle.Image = Resources.KeyboardBigBtn;
                    picMeasure_Standard.Image = Resources.KeyboardBigBtn;
                }
                return;
            }
            // This warning text is shown only in the branch below where the record count is
            // negative.
            msgText = "A group of 10 measurements are complated.";
            msgText += "\r\n";
            msgText += "Please do clear data first.";
            if (m_numberRecords < 0)
            {
                frmMessageBox.ShowDlg(msgText, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                return;
            }
            Global.nameCurrentClass = GetType().Name;
            // The acquisition time is stamped before the scan, so it marks the start of collection
            // rather than its end.
            Global.archiveCurve.Acquisition_Date = DateTime.Now;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            // The chart falls back to the bare axis layout so the previous curve is not shown
            // while data is being collected.
            m_bgImage_Curve_Chart = m_bgImage_Layout_Chart;
            picSpectrum.Image = m_bgImage_Curve_Chart;
            Functions.Array_CleanUp(Global.MEASURE_SCAN);
            bool blnSuccess = false;
            double sngAbsorb = 0;
            double sngBaseline = 0;
            intPixel = Functions.WavelengthToPixel(260);
            string strMessage = string.Empty;
            // A new array is allocated for each measurement, because Data_1 below takes this array
            // itself and not a copy of it.
            Global.myCurveArray = new double[Global.archiveCurve.DataSize];
            lblAction.Text = "Collecting Data ...";
            lblScanType.Text = "Measure Scan";
            lblScanType.Left = 10;
            lblScanType.Visible = true;
            pnlMessage.Visible = true;
            pnlMessage.BringToFront();
            // Lets the message panel paint before the blocking scan call holds the UI thread.
            Application.DoEvents();
            // Scans with the light integration time, boxcar width and scans-to-average count; a
            // false return skips all storage and drawing below.
            blnSuccess = Functions.DataScan_Measure(Global.MEASURE_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
            if (!(blnSuccess))
            {
                strMessage = "Failed on data collection.";
                strMessage += " (" + Global.archiveCurve.Acquisition_Mod + ")";
                Functions.LOG("Error Code: 3008", strMessage);
                frmMessageBox.ShowDlg(strMessage, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            if (blnSuccess)
            {
                // The count is incremented first, so the new value is the 1-based key passed to
                // Data_Write and Prepare_Spectrum_Curve.
                m_numberRecords += 1;
                if (Global.isDemoSystem)
                {
                    // In demo mode the remaining allowance goes down by one and is written in
                    // binary at the start of looper.dat; OpenOrCreate does not truncate, so any
                    // bytes past the written value stay in the file.
                    Global.numberMeasurements -= 1;
                    string strLooperFilePath = Global.archiveDrive + "System\\looper.dat";
                    FileStream fsLooper = new FileStream(strLooperFilePath, FileMode.OpenOrCreate);
                    BinaryWriter bwLooper = new BinaryWriter(fsLooper);
                    bwLooper.Write(Global.numberMeasurements);
                    bwLooper.Close();
                    fsLooper.Close();
                }
                lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
                Functions.LOG(Global.nameCurrentClass, "m_numberRecords = " + m_numberRecords.ToString());
                // A baseline wavelength of 0 means no subtraction; otherwise the absorbance at
                // that wavelength's pixel is subtracted from every point. Example: baseline
                // absorbance 0.02, a point at 0.52 and m_Adjust 1.1 give (0.52 - 0.02) * 1.1 =
                // 0.55.
                if (m_valueBaseline == 0)
                {
                    sngBaseline = 0;
                }
                else
                {
                    intPixel = Functions.WavelengthToPixel(m_valueBaseline);
                    sngBaseline = Global.tempDataAbsorbance[intPixel];
                }
                for (int i = 0; i <= Global.archiveCurve.DataSize - 1; i++)
                {
                    sngAbsorb = Global.tempDataAbsorbance[i] - sngBaseline;
                    Global.myCurveArray[i] = sngAbsorb * m_Adjust;
                }
                // Data_1 and Global.myCurveArray now refer to the same array.
                Global.archiveCurve.Data_1 = Global.myCurveArray;
                try
                {
                    // For writing, the generic mode is swapped for the current micro or cuvette
                    // sub-mode, so the stored record carries the detailed mode.
                    if (Global.archiveCurve.Acquisition_Mod == "Normal")
                    {
                        Global.archiveCurve.Acquisition_Mod = m_currentMicroMod;
                    }
                    else if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        Global.archiveCurve.Acquisition_Mod = m_currentCuvetteMod;
                    }
                    Functions.Data_Write(m_numberRecords);
                }
                catch (Exception ex)
                {
                    strMessage = "Error Code: 8002";
                    string LogString = ex.Message;
                    LogString += "\t m_numberRecords = " + m_numberRecords.ToString();
                    LogString += "\t DictionaryCount = " + Global.curveDictionary.Count.ToString();
                    Functions.LOG(strMessage, LogString);
                    frmMessageBox.ShowDlg(ex.Message, strMessage, MsgBoxBtns.OK, MsgBoxIcon.Information);
                }
                finally
                {
                    // Runs even when Data_Write throws: any mode text containing "Cuvette" becomes
                    // "Cuvette" and every other value becomes "Normal", so the next scan starts
                    // from a generic mode.
                    if (Global.archiveCurve.Acquisition_Mod.Contains("Cuvette"))
                    {
                        Global.archiveCurve.Acquisition_Mod = "Cuvette";
                    }
                    else
                    {
                        Global.archiveCurve.Acquisition_Mod = "Normal";
                    }
                }
                // The newest record goes at the top of the grid, is drawn, and is selected;
                // isDataArchived false marks data not yet saved.
                gridRecord.Rows.Insert(0);
                Update_Displaying();
                Prepare_Spectrum_Curve(m_numberRecords);
                gridRecord.Rows[0].Selected = true;
                Global.isDataArchived = false;
            }

            // Export and clear open once any record exists; report creation also needs a nonzero
            // target, and SummaryTable_Initialize sets the target to 0 outside engineer mode.
            if ((m_numberRecords > 0))
            {
                m_isAllow_Export = true;
                m_isAllow_Clear = true;
                if (!(m_Target == 0))
                {
                    m_isAllow_CreateReport = true;
                }
                picButtons_Enable();
            }
            pnlMessage.Visible = false;
            // Records when this cycle finished, in m_timeEnableAccess.
            m_timeEnableAccess = DateTime.Now;
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToString(Global.dateFormat);
        }

        /// <summary>
        /// Asks the device for its stored path values and shows them; in simulation mode the fields
        /// keep their current values.
        /// </summary>
        private void Path_Get()
        {
            string strMessage;
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            if (Global.inSimulationMode)
            {
                Functions.LOG(Global.nameCurrentMethod, "Skip: in simulation mode.");
                return;
            }
            // Sends {READ} and then spins on Status while it contains "busy", pumping UI messages
            // so the form stays responsive; nothing limits how long it waits.
            Global.COMM.WriteData("{READ}");
            while (Global.COMM.Status.Contains("busy"))
            {
                Application.DoEvents();
            }
            strMessage = Global.COMM.Status;
            int nItem = 0;
            string[] strArraySub = strMessage.Trim().Split(' ');
            // A reply with fewer than 15 space-separated tokens is taken as incomplete: the buffer
            // is cleared and the request is repeated once, and the second reply is used whatever
            // its length.
            if (strArraySub.Length < 15)
            {
                Global.COMM.CleanOutBuffer();
                Global.COMM.WriteData("{READ}");
                while (Global.COMM.Status.Contains("busy"))
                {
                    Application.DoEvents();
                }
                strMessage = Global.COMM.Status;
                strArraySub = strMessage.Trim().Split(' ');
            }
            // Each token "is" is followed by a value. The first three are taken in order as the
            // 0.5, 0.25 and 0.05 mm values, and any later ones are ignored. Example: "... is 1234
            // ... is 567 ... is 89" gives 1234, 567 and 89. With fewer than three "is" tokens, the
            // fields not reached keep their old values.
            for (int i = 0; i <= strArraySub.Length - 1; i++)
            {
                if (strArraySub[i] == "is")
                {
                    if (nItem == 0)
                    {
                        m_path05mm = Convert.ToInt32(strArraySub[i + 1]);
                        Functions.LOG("0.5 mm", strArraySub[i + 1]);
                    }
                    else if (nItem == 1)
                    {
                        m_path02mm = Convert.ToInt32(strArraySub[i + 1]);
                        Functions.LOG("0.25 mm", strArraySub[i + 1]);
                    }
                    else if (nItem == 2)
                    {
                        m_path005mm = Convert.ToInt32(strArraySub[i + 1]);
                        Functions.LOG("0.05 mm", strArraySub[i + 1]);
                    }
                    nItem += 1;
                }
            }
            // Each text box and its label both show the value just read.
            txtPath_05mm.Text = m_path05mm.ToString();
            lbl05mm.Text = "0.5 mm (" + txtPath_05mm.Text + ")";
            txtPath_02mm.Text = m_path02mm.ToString();
            lbl02mm.Text = "0.25 mm (" + txtPath_02mm.Text + ")";
            txtPath_005mm.Text = m_path005mm.ToString();
            lbl005mm.Text = "0.05 mm (" + txtPath_005mm.Text + ")";
        }

        /// <summary>
        /// Sends the three path values to the device as {SA…}, {SB…} and {SC…} for 0.5, 0.25 and
        /// 0.05 mm.
        /// </summary>
        private void Path_Set()
        {
            string strMessage;
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            if (Global.inSimulationMode)
            {
                Functions.LOG(Global.nameCurrentMethod, "Skip: in simulation mode.");
                return;
            }
            // The value is zero-padded to five digits: 1234 becomes "{SA01234}". PadLeft does not
            // shorten longer values, so a six-digit value is sent with six digits.
            strMessage = m_path05mm.ToString().PadLeft(5, '0');
            strMessage = "{SA" + strMessage + "}";
            Global.COMM.WriteData(strMessage);
            // A 500 ms pause follows each command, so the call blocks the UI thread for about 1.5
            // s in all.
            Thread.Sleep(500);
            strMessage = m_path02mm.ToString().PadLeft(5, '0');
            strMessage = "{SB" + strMessage + "}";
            Global.COMM.WriteData(strMessage);
            Thread.Sleep(500);
            strMessage = m_path005mm.ToString().PadLeft(5, '0');
            strMessage = "{SC" + strMessage + "}";
            Global.COMM.WriteData(strMessage);
            Thread.Sleep(500);
        }
        /// <summary>
        /// Copies the three text boxes into the path fields and labels, then sends them with
        /// Path_Set.
        /// </summary>
        private void Path_Apply()
        {
            if (Global.inSimulationMode)
            {
                Functions.LOG(Global.nameCurrentMethod, "Skip: in simulation mode.");
                return;
            }
            // Convert.ToInt32 throws on non-numeric text; fields parsed before the failing one
            // keep their new values, and nothing is sent.
            m_path05mm = Convert.ToInt32(txtPath_05mm.Text);
            lbl05mm.Text = "0.5 mm (" + txtPath_05mm.Text + ")";
            m_path02mm = Convert.ToInt32(txtPath_02mm.Text);
            lbl02mm.Text = "0.25 mm (" + txtPath_02mm.Text + ")";
            m_path005mm = Convert.ToInt32(txtPath_005mm.Text);
            lbl005mm.Text = "0.05 mm (" + txtPath_005mm.Text + ")";
            Path_Set();
        }

        /// <summary>
        /// Draws the empty chart: white background, absorbance grid lines every 0.5 on the left
        /// axis, wavelength ticks every 50 nm along the bottom, and marker lines. It also sets the
        /// pixel converters that the other drawing methods use.
        /// </summary>
        private Bitmap Coordinate_System(float sngMaxAbsorbance)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            float sngRatio = 1.0025f;
            Bitmap bit = new Bitmap(Global.myWindow.Width, Global.myWindow.Height);
            Graphics g = Graphics.FromImage(bit);
            g.Clear(Color.Transparent);
            g.Clear(Color.White);
            g.ResetTransform();
            g.PageUnit = GraphicsUnit.Pixel;
            // With this 0.001 scale, every coordinate below is multiplied by intMultiply (1000),
            // and pen widths follow suit: 2 * 1000 draws 2 pixels and 500 draws half a pixel.
            g.ScaleTransform(0.001f, 0.001f);
            // A maximum of 0 is treated as 1 so that the Y converter does not divide by zero.
            if (sngMaxAbsorbance == 0)
                sngMaxAbsorbance = 1;
            float sngMarkX;
            float sngMarkX1;
            float sngMarkY0;
            float sngMarkY;
            float sngMarkY1;
            int intMultiply = 1000;                  ////-Float number bias-
            float sngPace = 0.5f;
            // m_converterX is pixels per nanometre. m_converterY is negative because screen Y
            // grows downward: with DrawingHeight 400, top margin 20, bottom margin 40 and maximum
            // 1, it is -340 pixels per absorbance unit, measured up from the baseline at
            // DrawingHeight - marginBottom.
            m_converterX = (Global.myWindow.DrawingWidth - m_marginLeft - m_marginRight) / (float)(Global.myWindow.MaxWave - Global.myWindow.MinWave);
            m_converterY = (m_marginTop + m_marginBottom - Global.myWindow.DrawingHeight) / sngMaxAbsorbance;
            string strLabel = "0.0";
            Font myFont = new Font("Gulim", 8, FontStyle.Regular);
            Point myPoint;
            myPoint = default(Point);
            Pen myPen = new Pen(Brushes.DeepSkyBlue);
            myPen.Width = 1;
            float sngAxisY;
            int intStep;
            int intHuge;
            int i = 0;
            // One horizontal line per 0.5 absorbance while i * 0.5 <= maximum; i = 0 is the thick
            // axis line, and every other step gets a thin grid line plus a 2-pixel tick left of
            // the axis. With a maximum of 1 the labels are 0, 0.5 and 1.0, and the loop leaves
            // with i = 3.
            for (; !(i * sngPace > sngMaxAbsorbance); i++)
            {
                sngMarkX = (m_frameEdge + m_marginLeft - 5) * intMultiply;                   ////-Absorbance marker-
                sngMarkY0 = i * sngPace * m_converterY;
                sngMarkY0 += m_frameEdge + Global.myWindow.DrawingHeight - m_marginBottom;
                sngMarkY0 *= intMultiply;

                sngMarkX1 = (m_frameEdge + Global.myWindow.DrawingWidth) * intMultiply;
                sngMarkY1 = sngMarkY0;
                if (i == 0)
                {
                    myPen.Width = 2 * intMultiply;
                    g.DrawLine(myPen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
                }
                else
                {
                    myPen.Width = 0.5f * intMultiply;
                    g.DrawLine(myPen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
                    myPen.Width = 2 * intMultiply;
                    sngMarkX1 = (m_frameEdge + m_marginLeft) * intMultiply;
                    g.DrawLine(myPen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
                }
                // Labels get one decimal when the maximum is at least 0.2 and two decimals below
                // that; zero is written as "0".
                if (i == 0)
                {
                    strLabel = i.ToString();
                }
                else if ((sngMaxAbsorbance >= 0.2d))
                {
                    sngAxisY = i * sngPace;
                    strLabel = sngAxisY.ToString("#0.0");
                }
                else
                {
                    strLabel = (i * sngPace).ToString("#0.00");
                }

                myPoint.X = m_frameEdge + m_marginLeft - 8;
                myPoint.X = myPoint.X - (int)g.MeasureString(strLabel, myFont).Width;
                myPoint.Y = (int)(sngMarkY0 / intMultiply - 5);
                TextRenderer.DrawText(g, strLabel, myFont, myPoint, Color.Black);
            }
            // An extra line is drawn at the maximum itself when it lies more than 0.2 (pace / 2.5)
            // above the last labelled grid line. Example: maximum 1.3, last label 1.0, difference
            // 0.3, so a line labelled "1.3" is added; with maximum 1.1 none is added.
            if (((i - 1) * sngPace < sngMaxAbsorbance & (sngMaxAbsorbance - Convert.ToSingle(strLabel)) > sngPace / 2.5d) | i * sngPace < sngMaxAbsorbance)
            {
                sngMarkX = (m_frameEdge + m_marginLeft - 5) * intMultiply;
                sngMarkY0 = sngMaxAbsorbance * m_converterY;
                sngMarkY0 = (m_frameEdge + (Global.myWindow.DrawingHeight - m_marginBottom) + sngMarkY0) * intMultiply;
                sngMarkX1 = (m_frameEdge + Global.myWindow.DrawingWidth) * intMultiply;
                sngMarkY1 = sngMarkY0;
                myPen.Width = 0.5f * intMultiply;
                g.DrawLine(myPen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
                sngMarkX1 = (m_frameEdge + m_marginLeft) * intMultiply;
                myPen.Width = 2 * intMultiply;
                g.DrawLine(myPen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
                strLabel = sngMaxAbsorbance.ToString("#0.0");
                myPoint.X = m_frameEdge + m_marginLeft - 8;
                myPoint.X = myPoint.X - (int)g.MeasureString(strLabel, myFont).Width;
                myPoint.Y = (int)(sngMarkY0 / intMultiply - 5);
                TextRenderer.DrawText(g, strLabel, myFont, myPoint, Color.Black);
            }
            // Draws the vertical left axis from 5 pixels below the baseline up to the top frame
            // edge, with the minimum wavelength written beneath it.
            float sngTickSpacing = 50;                     ////-Wavelength-
            sngMarkX = (m_frameEdge + m_marginLeft) * intMultiply;
            sngMarkY0 = sngMarkX;
            sngMarkY = m_frameEdge + Global.myWindow.DrawingHeight - m_marginBottom + 5;
            sngMarkY *= intMultiply;
            sngMarkY1 = m_frameEdge * intMultiply;

            myPen.Width = 2 * intMultiply;
            g.DrawLine(myPen, sngMarkX, sngMarkY, sngMarkY0, sngMarkY1);
            strLabel = Global.myWindow.MinWave.ToString();
            myPoint.X = (int)(sngMarkX / intMultiply);
            myPoint.X = myPoint.X - (int)(g.MeasureString(strLabel, myFont).Width / 2);
            myPoint.Y = (int)(sngMarkY / intMultiply + 5);
            TextRenderer.DrawText(g, strLabel, myFont, myPoint, Color.Black);
            // Finds the first multiple of 50 that is strictly above MinWave. Example: MinWave 220
            // steps 50, 100, … until 250; MinWave 250 gives 300.
            intStep = Global.myWindow.MinWave;
            intHuge = 1;
            while (intStep <= Global.myWindow.MinWave)
            {
                intStep = (int)((intHuge) * sngTickSpacing);
                intHuge++;
            }
            intHuge = 0;
            // Each wavelength tick runs from 5 pixels below the baseline up to the baseline.
            sngMarkY1 = (sngMarkY / intMultiply - 5) * intMultiply;
            for (; !(sngTickSpacing * intHuge + intStep > Global.myWindow.MaxWave); intHuge++)
            {
                sngMarkX = intStep + sngTickSpacing * intHuge;
                // The 250 tick is moved to 257 and the 300 tick to 313, and each is labelled with
                // its new value; the 350 tick stays in place. All three also get a full-height red
                // dashed line, each with its own dash pattern, drawn by Indication.
                if ((sngMarkX == 250))
                {
                    sngMarkX = 257f;
                    myPen.Color = Color.Red;
                    myPen.Width = 500;
                    myPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                    myPen.DashPattern = new float[] {
                15,
                10,
                15,
                10};
                    Indication(ref g, 257, myPen);
                }
                if ((sngMarkX == 300))
                {
                    sngMarkX = 313f;
                    myPen.Color = Color.Red;
                    myPen.Width = 500;
                    myPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                    myPen.DashPattern = new float[] {
                15,
                10,
                5,
                10};
                    Indication(ref g, 313, myPen);
                }
                if ((sngMarkX == 350))
                {
                    sngMarkX = 350f;
                    myPen.Color = Color.Red;
                    myPen.Width = 500;
                    myPen.DashCap = System.Drawing.Drawing2D.DashCap.Round;
                    myPen.DashPattern = new float[] {
                30,
                10,
                30,
                10};
                    Indication(ref g, 350, myPen);
                }
                // Position is (wavelength - MinWave) * sngRatio * m_converterX plus the left
                // offset. Example: MinWave 220 and a tick at 400 give 180 * 1.0025 = 180.45 nm of
                // offset before conversion to pixels.
                sngMarkX -= Global.myWindow.MinWave;
                sngMarkX *= sngRatio;
                sngMarkX *= m_converterX;
                sngMarkX += m_frameEdge + m_marginLeft;
                sngMarkX *= intMultiply;
                sngMarkY0 = sngMarkX;
                myPen.Width = 2 * intMultiply;
                // Resets the pen after a red dashed marker, so ordinary ticks are drawn solid sky
                // blue.
                myPen.Color = Color.SkyBlue;
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                g.DrawLine(myPen, sngMarkX, sngMarkY, sngMarkY0, sngMarkY1);
                strLabel = Convert.ToString(intStep + intHuge * sngTickSpacing);
                if ((intStep + sngTickSpacing * intHuge == 250))
                {
                    strLabel = "257";
                }
                else if ((intStep + sngTickSpacing * intHuge == 300))
                {
                    strLabel = "313";
                }
                myPoint.X = (int)(sngMarkX / intMultiply);
                myPoint.X = myPoint.X - (int)(g.MeasureString(strLabel, myFont).Width / 2);
                myPoint.Y = (int)(sngMarkY / intMultiply + 5);
                TextRenderer.DrawText(g, strLabel, myFont, myPoint, Color.Black);
            }
            // The maximum wavelength gets its own tick when it is not on the 50 nm grid and lies
            // at least 25 nm past the last tick. Example: MinWave 220 and MaxWave 380 give ticks
            // 250–350, and 380 - 350 = 30 is at least 25, so 380 is marked. This position is
            // computed as (MaxWave * sngRatio - MinWave) * m_converterX.
            if (sngTickSpacing * (intHuge - 1) + intStep != Global.myWindow.MaxWave && sngTickSpacing / 2f <= Global.myWindow.MaxWave - (sngTickSpacing * (intHuge - 1) + intStep))
            {
                sngMarkX = Global.myWindow.MaxWave * sngRatio;         ////-Last marker-
                sngMarkX -= Global.myWindow.MinWave;
                sngMarkX *= m_converterX;
                sngMarkX += m_frameEdge + m_marginLeft;
                sngMarkX *= intMultiply;
                sngMarkY0 = sngMarkX;
                myPen.Width = 2 * intMultiply;
                g.DrawLine(myPen, sngMarkX, sngMarkY, sngMarkY0, sngMarkY1);
                strLabel = Global.myWindow.MaxWave.ToString();
                myPoint.X = (int)(sngMarkX / intMultiply);
                myPoint.X = myPoint.X - (int)(g.MeasureString(strLabel, myFont).Width / 2);
                myPoint.Y = (int)(sngMarkY / intMultiply + 5);
                TextRenderer.DrawText(g, strLabel, myFont, myPoint, Color.Black);
            }
            // Adds a light-gray watermark near the top of the chart.
            if (Global.isForInternalTest)
            {
                strLabel = "For Internal Test Only";
                myFont = new Font("Gulim", 20, FontStyle.Regular);
                myPoint.X = Global.myWindow.Width / 2 - Global.myWindow.MarginLeft;
                myPoint.Y = 8 * Global.myWindow.FrameEdge;
                TextRenderer.DrawText(g, strLabel, myFont, myPoint, Color.LightGray);
            }
            myPen.Dispose();
            return bit;
        }

        /// <summary>
        /// Overlays a crosshair at a wavelength: a vertical line at that wavelength, a horizontal
        /// line at its absorbance, and a "(nm, Abs)" label. It resets the caller's Graphics
        /// transform to the 0.001 scale.
        /// </summary>
        private void Cross_Indication(Graphics objImage, float waveIndication)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            float sngMarkX;
            float sngMarkY0;
            float sngMarkX1;
            float sngMarkY1;
            float sngWave = waveIndication;
            double sngAbsorb;
            int intPixel;
            // Without a curve, the absorbance is interpolated linearly from 0 at MinWave to
            // m_maxAbsorbance at MaxWave. Example: range 220–380, maximum 1 and wavelength 300
            // give 80 / 160 = 0.50. With a curve, the value at that wavelength's pixel is used.
            if (Global.myCurveArray == null)
            {
                sngAbsorb = sngWave - Global.myWindow.MinWave;
                sngAbsorb /= Global.myWindow.MaxWave - Global.myWindow.MinWave;
                sngAbsorb *= m_maxAbsorbance;
            }
            else
            {
                intPixel = Functions.WavelengthToPixel((int)sngWave);
                sngAbsorb = Global.myCurveArray[intPixel];
            }
            Graphics gr = objImage;
            gr.ResetTransform();
            gr.PageUnit = GraphicsUnit.Pixel;
            gr.ScaleTransform(0.001f, 0.001f);
            Pen thePen = new Pen(Brushes.Black);
            thePen.Width = 1;
            string strDots = string.Empty;
            Font myFont = new Font("Segoe UI", 9, FontStyle.Regular);
            Point myPoint;
            myPoint = default(Point);
            strDots = "(" + sngWave.ToString("0") + " nm, Abs: " + sngAbsorb.ToString("0.00") + ")";
            sngMarkX = sngWave - Global.myWindow.MinWave;
            sngMarkX *= m_converterX;
            sngMarkX += m_frameEdge + m_marginLeft;
            sngMarkX *= 1000;
            // The vertical line runs from 2 pixels above the baseline to 5 pixels beyond the
            // m_maxAbsorbance level.
            sngMarkY0 = m_frameEdge + Global.myWindow.DrawingHeight - m_marginBottom - 2;
            sngMarkY0 *= 1000;
            sngMarkX1 = sngMarkX;
            sngMarkY1 = (float)m_maxAbsorbance;
            sngMarkY1 *= m_converterY;
            sngMarkY1 += m_frameEdge + Global.myWindow.DrawingHeight - m_marginBottom - 5;
            sngMarkY1 *= 1000;
            gr.DrawLine(thePen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
            myPoint.X = (int)gr.MeasureString(strDots, myFont).Width;
            // The label sits 10 pixels right of the line unless it would cross the right margin;
            // in that case it is placed 10 pixels to the left.
            if (sngMarkX / 1000f < Global.myWindow.Width - m_marginRight - myPoint.X - 10f)
            {
                myPoint.X = (int)(sngMarkX / 1000f + 10f);
            }
            else
            {
                myPoint.X = (int)(sngMarkX / 1000f - myPoint.X - 10f);
            }

            sngMarkX = m_frameEdge + m_marginLeft;
            sngMarkX *= 1000;
            sngMarkY0 = (float)sngAbsorb;
            // The horizontal line is nudged 0.5% of the gap toward m_maxAbsorbance: with
            // absorbance 0.5 and maximum 1 it is drawn at 0.5025.
            sngMarkY0 += (float)(m_maxAbsorbance - sngMarkY0) * 0.005f;
            sngMarkY0 *= m_converterY;
            sngMarkY0 += m_frameEdge + Global.myWindow.DrawingHeight - m_marginBottom;
            sngMarkY0 *= 1000;
            sngMarkX1 = m_frameEdge + Global.myWindow.DrawingWidth - 3;
            sngMarkX1 *= 1000;
            sngMarkY1 = sngMarkY0;
            gr.DrawLine(thePen, sngMarkX, sngMarkY0, sngMarkX1, sngMarkY1);
            // The label goes 10 pixels below the horizontal line, or 25 pixels above it when it is
            // within 60 pixels of the bottom margin.
            if (sngMarkY0 / 1000 < Global.myWindow.Height - m_marginBottom - 60)
            {
                myPoint.Y = (int)(sngMarkY0 / 1000 + 10f);
            }
            else
            {
                myPoint.Y = (int)(sngMarkY0 / 1000 - 25f);
            }
            TextRenderer.DrawText(gr, strDots, myFont, myPoint, Color.Black);
        }

        /// <summary>
        /// Draws Global.myCurveArray as connected line segments, one per detector pixel, using the
        /// converters from the last Coordinate_System call.
        /// </summary>
        private void Draw_Curve_Absorbance(Graphics objImage, float sngMaxAbsorbance, Pen myPan)
        {
            int intPixel;
            float sngMarkX = 0;
            float sngMarkX1;
            float sngMarkY = 0;
            float sngMarkY1;
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            try
            {
                objImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // The start point is the MinWave pixel, placed at the left axis; the loop then
                // walks up to the MaxWave pixel. When the MaxWave pixel is not above the MinWave
                // pixel, no segment is drawn.
                int intFirst = Functions.WavelengthToPixel(Global.myWindow.MaxWave);
                int intLast = Functions.WavelengthToPixel(Global.myWindow.MinWave);
                sngMarkX = (m_frameEdge + m_marginLeft) * 1000;
                sngMarkY = (float)Global.myCurveArray[intLast];
                sngMarkY *= m_converterY;
                sngMarkY += m_frameEdge + Global.myWindow.DrawingHeight - m_marginBottom;
                sngMarkY *= 1000;
                for (intPixel = intLast + 1; intPixel <= intFirst; intPixel++)
                {
                    sngMarkX1 = sngMarkX;
                    sngMarkY1 = sngMarkY;
                    // X is derived from each pixel's own wavelength, not from the pixel index, so
                    // uneven wavelength spacing is kept.
                    sngMarkX = (float)(Functions.PixelToWavelength(intPixel) - Global.myWindow.MinWave);
                    sngMarkX *= m_converterX;
                    sngMarkX += m_frameEdge + m_marginLeft;
                    sngMarkX *= 1000;
                    sngMarkY = Convert.ToSingle(Global.myCurveArray[intPixel]);
                    sngMarkY = (m_frameEdge + (Global.myWindow.DrawingHeight - m_marginBottom) + sngMarkY * m_converterY) * 1000;
                    objImage.DrawLine(myPan, sngMarkX1, sngMarkY1, sngMarkX, sngMarkY);
                }
            }
            catch (Exception ex)
            {
                string LogMessage = "Draw_Curve - " + ex.Message;
                Functions.LOG("Err", LogMessage);
                string strMessage = "Draw_Curve - " + ex.Message;
                frmMessageBox.ShowDlg(strMessage, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Full reset: records and state are cleared first, so picButtons_Enable sees every allow
        /// flag false; then the summary table is rebuilt and the chart returns to the axis layout.
        /// </summary>
        private void Form_Cleaning()
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Functions.LOG(Global.nameCurrentMethod);
            Form_Initialization();
            Functions.Array_CleanUp(Global.MEASURE_SCAN);
            picButtons_Enable();
            SummaryTable_Initialize();
            m_bgImage_Curve_Chart = m_bgImage_Layout_Chart;
            picSpectrum.Image = m_bgImage_Curve_Chart;
        }
        /// <summary>
        /// Empties the records and the lists derived from them, and restores m_Adjust_New to 1.0.
        /// isDataArchived true means no unsaved data remains.
        /// </summary>
        private void Form_Initialization()
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            Global.curveDictionary.Clear();
            m_numberRecords = 0;
            m_isAllow_Clear = false;
            m_isAllow_Delete = false;
            m_isAllow_Export = false;
            lblStatus_Records.Text = "Records :  " + m_numberRecords.ToString();
            m_Maximum = 0;
            m_Minimum = 0;
            m_Error = 0;
            m_Adjust_New = 1.0;
            gridRecord.Rows.Clear();
            gridSummary.Rows.Clear();
            m_350absorbanceList.Clear();
            m_isBlankCycleList.Clear();
            Global.curveNameList.Clear();
            Global.isDataArchived = true;
        }
        /// <summary>
        /// Draws a full-height vertical line at a wavelength, from the top frame edge down to the
        /// baseline, in the 1000-times coordinates.
        /// </summary>
        private void Indication(ref System.Drawing.Graphics objImage, int intWave, System.Drawing.Pen myPen)
        {
            float x0 = (intWave - Global.myWindow.MinWave) * m_converterX;
            x0 += m_frameEdge + m_marginLeft;
            x0 *= 1000;
            float x1 = x0;
            float y0 = m_frameEdge * 1000;
            float y1 = (m_frameEdge + (Global.myWindow.DrawingHeight - m_marginBottom)) * 1000;
            objImage.DrawLine(myPen, x0, y0, x1, y1);
        }
        /// <summary>
        /// Redraws the chart for the latest record, the dictionary entry keyed by m_numberRecords;
        /// with no records, the chart is left untouched.
        /// </summary>
        private void Prepare_Spectrum_Curve(int index)
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            if ((m_numberRecords == 0))
            {
                return;
            }
            // The axes are rebuilt for a fixed maximum absorbance of 1, which also resets both
            // converters. The curve is drawn on a copy, so m_bgImage_Layout_Chart stays clean and
            // is the image shown after later resets.
            m_bgImage_Layout_Chart = Coordinate_System(1);
            Bitmap bm = new Bitmap(m_bgImage_Layout_Chart);
            Graphics g = Graphics.FromImage(bm);
            g.ResetTransform();
            g.ScaleTransform(0.001f, 0.001f);
            Global.myCurveArray = new double[Global.archiveCurve.DataSize];
            Pen thePen = new Pen(Brushes.Black);
            thePen.Width = 1;
            thePen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            Global.myCurveArray = Global.curveDictionary[m_numberRecords].Data_1;
            Draw_Curve_Absorbance(g, Convert.ToSingle(m_maxAbsorbance), thePen);
            m_bgImage_Curve_Chart = bm;
            picSpectrum.Image = m_bgImage_Curve_Chart;
        }

        /// <summary>
        /// Rebuilds the summary grid's labels. Engineer mode adds two rows at the top with the new
        /// and old adjustment factors (three decimals) and shifts the rest down by two. Otherwise
        /// the target is reset to 0, which keeps report creation disabled.
        /// </summary>
        private void SummaryTable_Initialize()
        {
            Global.nameCurrentMethod = System.Reflection.MethodInfo.GetCurrentMethod().Name;
            int intOffset = 0;
            gridSummary.Rows.Clear();
            if (Global.isEngineerMode)
            {
                gridSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                gridSummary.RowTemplate.Height = 20;
                intOffset = 2;
                gridSummary.Rows.Add();
                gridSummary.Rows[0].Cells[0].Value = "CCE (new)";
                gridSummary.Rows[0].Cells[1].Value = m_Adjust_New.ToString("0.000");
                gridSummary.Rows.Add();
                gridSummary.Rows[1].Cells[0].Value = "CCE (old)";
                gridSummary.Rows[1].Cells[1].Value = m_Adjust.ToString("0.000");
            }
            else
            {
                intOffset = 0;
                gridSummary.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                gridSummary.RowTemplate.Height = 30;
                m_Target = 0;
            }
            // Seven rows follow; only Target gets a value here, and the other value cells are left
            // empty.
            gridSummary.Rows.Add();
            gridSummary.Rows[0 + intOffset].Cells[0].Value = "Target";
            gridSummary.Rows[0 + intOffset].Cells[1].Value = m_Target.ToString("0.0000");
            gridSummary.Rows.Add();
            gridSummary.Rows[1 + intOffset].Cells[0].Value = "Current (350 nm)";
            gridSummary.Rows.Add();
            gridSummary.Rows[2 + intOffset].Cells[0].Value = "Average";
            gridSummary.Rows.Add();
            gridSummary.Rows[3 + intOffset].Cells[0].Value = "Maximum";
            gridSummary.Rows.Add();
            gridSummary.Rows[4 + intOffset].Cells[0].Value = "Minimum";
            gridSummary.Rows.Add();
            gridSummary.Rows[5 + intOffset].Cells[0].Value = "Error (max)";
            gridSummary.Rows.Add();
            gridSummary.Rows[6 + intOffset].Cells[0].Value = "STD DEV";
            // Hands control to Target_ValueChanged with the current blank-cycle flag once the rows
            // exist.
            Target_ValueChanged(m_isBlankCycle);
        }
    }
}
