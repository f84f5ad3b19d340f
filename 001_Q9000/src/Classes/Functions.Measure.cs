/*
 * Takes one sample measurement, converts the scan into an absorbance curve scaled to a 10 mm path,
 * and files it as a new record in the tables and spectrum chart. The blank, calibration adjustment
 * and path factor are chosen from the acquisition mode, optic path or cuvette length, following
 * how DataCollection_Blank stored the blanks. In Normal mode with automatic path switching, a
 * first reading out of range for the current path makes the motor move, the scan repeat with that
 * path's values, and the optics return. Each record gets an ID#, is written by Data_Write, and its
 * chart axis is sized from its peak.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using Q9000.Forms;
using Q9000.Properties;

namespace Q9000.Classes
{
    internal partial class Functions
    {
        /// <summary>
        /// Set while a measurement finds a reading that another optic path would measure better.
        /// </summary>
        private static bool m_showRecommendation = false;

        /// <summary>
        /// numberRecords and maxAbsorbance are ref, so the caller's record count and chart ceiling
        /// are updated in place. numberRecords grows by one only after a successful scan.
        /// </summary>
        public static void DataCollection_Measure(ref Int32 numberRecords, ref Int32 maxAbsorbance, DataGridView tableFull, DataGridView tablePartial, TextBox txtIDNumber, TextBox txtSampleID, PictureBox spectrum, PictureBox autoMeasure, PictureBox btnBlank, PictureBox btnMeasure, Label lblTimeOut, Panel msgBoard, Panel pnlData, Panel pnlDataGraphic, System.Windows.Forms.Timer autoTimer, Form master)
        {
            // factor converts the measured path to 10 mm and stays 1.0 if no mode below matches.
            var factor = 1.0;

            // On a demo system the remaining measurement count must be positive. At zero or below
            // the measurement is refused with a generic error, and outside automatic mode the
            // Measure button image is reset.
            if (Global.isDemoSystem && (Global.numberMeasurements <= 0))
            {
                const string msg = "An unexpected error has occurred.\r\r" + "Please contact your service representative for assistance.";
                frmMessageBox.ShowDlg(msg, "Error Code: 1050", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (!Global.isAutoMeasurement_On)
                {
                    btnMeasure.Image = Resources.KeyboardBigBtn;
                }

                return;
            }

            // With no Sample ID, a manual measurement just resets the button. Automatic
            // measurement sends {AUTO_IDLE} to the device and re-enables autoTimer, the same
            // hand-back used at the end of a run.
            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                if (!Global.isAutoMeasurement_On)
                {
                    btnMeasure.Image = Resources.KeyboardBigBtn;
                    btnMeasure.Refresh();
                }
                else
                {
                    Global.COMM.WriteData("{AUTO_IDLE}");
                    autoTimer.Enabled = true;
                }

                return;
            }

            // Cleared for each new measurement so a recommendation from an earlier run is not
            // shown again at the end.
            m_showRecommendation = false;
            Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            LOG(Global.nameCurrentMethod);
            // The chart is reset to the saved blank background, and bgImage_Chart is kept pointing
            // at what is displayed.
            spectrum.Image = Global.bgImage_Blank;
            Global.bgImage_Chart = spectrum.Image;
            Array_CleanUp(Global.MEASURE_SCAN);

            // Reset digit monitor 
            foreach (Control obj in pnlData.Controls)
            {
                // ReferenceEquals on the types matches controls of exactly txtIDNumber's type, not
                // subclasses. The listed boxes hold inputs and identifiers and keep their text.
                // Every other result box is emptied, and activeTextBox ends up as the last one
                // cleared.
                if (ReferenceEquals(obj.GetType(), txtIDNumber.GetType()))
                {
                    if (
                                        obj.Name != "txtBaseline" &&
                                        obj.Name != "txtDye1" &&
                                        obj.Name != "txtDye1_Wave" &&
                                        obj.Name != "txtDye2" &&
                                        obj.Name != "txtDye2_Wave" &&
                                        obj.Name != "txtIDNumber" &&
                                        obj.Name != "txtSampleID" &&
                                        obj.Name != "txtSampleTypeValue" &&
                                        obj.Name != "txtWave"
                                        )
                    {
                        Global.activeTextBox = (TextBox)obj;
                        obj.Text = "";
                    }
                }


            }

            Application.DoEvents();
            // Pixel of the observed wavelength; the automatic path check below reads absorbance at
            // this pixel.
            Int32 whichPixelIndex = WavelengthToPixel(Global.waveObserved);
            bool retVal = false;
            double adjustment = 1.0;
            int pixel; int pixelCount;
            string errorMsg = string.Empty;
            var absorbance = 0.0;
            double baseline = 0.0;
            Int32 basePixelIndex = 0;
            // peakAbsorbance is an integer ceiling for the chart axis, built up in the pixel loop.
            Int32 peakAbsorbance = 0;

            Global.archiveCurve.Acquisition_Date = System.DateTime.Now;
            // A new array per measurement, so the array handed to the previous record's Data_1 is
            // not reused.
            Global.myCurveArray = new double[Global.archiveCurve.DataSize];
            string recommend = "";
            string logMsg = string.Empty;

            // In Cuvette mode the factor is convertTo_10mm itself. For example, a 2 mm cuvette has
            // convertTo_10mm = 5, picks BlankDataCuvette2mm, and multiplies every absorbance by 5
            // to give the 10 mm value. Any value other than 1, 2, 5 or 10 keeps whatever blank
            // tempDataBlank already held.
            if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
            {
                adjustment = Global.controlParameter.CCECuvette;
                factor = Global.convertTo_10mm;
                switch (Global.convertTo_10mm)
                {
                    case 1:
                        Global.tempDataBlank = Global.BlankDataCuvette10mm;
                        break;
                    case 2:
                        Global.tempDataBlank = Global.BlankDataCuvette5mm;
                        break;
                    case 5:
                        Global.tempDataBlank = Global.BlankDataCuvette2mm;
                        break;
                    case 10:
                        Global.tempDataBlank = Global.BlankDataCuvette1mm;
                        break;
                }

                logMsg = "Scan - Cuvette";
                recommend = "The concentration is reaching to the limited.";
            }
            else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
            {
                // High Concentration reads through the 0.05 mm path, with its own calibration and
                // factor and the blank DataCollection_Blank stored in BlankDataHigh.
                adjustment = Global.controlParameter.CCE005mm;
                factor = Global.FACTOR10MM_005MM;
                Global.tempDataBlank = Global.BlankDataHigh;
                logMsg = "Scan - 0.05 mm";
                recommend = "The concentration is below the lower limit, ";
                recommend += "please using the Normal mode and making measurement again.";
            }
            else if (Global.archiveCurve.Acquisition_Mod == "Normal")
            {
                // Normal mode picks the path the optics sit on before any switch: the fixed path
                // without a motor, 0.5 mm in the 0.5/0.25 auto mode, and otherwise 0.25 mm. These
                // match the paths DataCollection_Blank returns the motor to.
                if (Global.isWithoutMotor)
                {
                    if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                    {
                        adjustment = Global.controlParameter.CCE05mm;
                        factor = Global.FACTOR10MM_05MM;
                        Global.tempDataBlank = Global.BlankDataNormal05;
                        logMsg = "Scan - 0.5 mm";
                    }
                    else
                    {
                        adjustment = Global.controlParameter.CCE02mm;
                        factor = Global.FACTOR10MM_02MM;
                        Global.tempDataBlank = Global.BlankDataNormal02;
                        logMsg = "Scan - 0.25 mm";
                    }
                }
                else if (Global.controlParameter.isAutoPathMode && Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                {
                    adjustment = Global.controlParameter.CCE05mm;
                    factor = Global.FACTOR10MM_05MM;
                    Global.tempDataBlank = Global.BlankDataNormal05;
                    logMsg = "Scan - 0.5 mm";
                }
                else
                {
                    adjustment = Global.controlParameter.CCE02mm;
                    factor = Global.FACTOR10MM_02MM;
                    Global.tempDataBlank = Global.BlankDataNormal02;
                    logMsg = "Scan - 0.25 mm";
                }

                recommend = "The concentration is reaching to the limited of normal mode, ";
                recommend += "please using the High Concentration mode and making measurement again.";
            }

            LOG(logMsg, "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
            foreach (Label obj in msgBoard.Controls)
            {
                if (obj.Name == "lblAction")
                    obj.Text = "Collecting Data ...";
                if (obj.Name == "lblScanType")
                {
                    obj.Text = "Measure Scan";
                    obj.Left = 10;
                    obj.Visible = true;
                }
            }

            msgBoard.Visible = true;
            msgBoard.BringToFront();
            Application.DoEvents();
            // Automatic measurement waits half a second before scanning, as the sample delay.
            if (Global.isAutoMeasurement_On)
            {
                // Wait for the sample delay time
                Thread.Sleep(500);
            }
            retVal = DataScan_Measure(Global.MEASURE_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
            if (!retVal)
            {
                errorMsg = "Failed on data collection.";
                LOG(errorMsg);
                frmMessageBox.ShowDlg(errorMsg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            else if (Global.archiveCurve.Acquisition_Mod == "Normal" && Global.controlParameter.isAutoPathMode)
            {
                // The current blank, adjustment and factor are kept so they can be restored if the
                // motor move fails and the first scan stands.
                bool reMeasure = false;
                var keptBlank = Global.tempDataBlank;
                double keptAdjustment = adjustment;
                double keptFactor = factor;
                if (Global.Baseline != 0)
                {
                    basePixelIndex = WavelengthToPixel(Global.Baseline);
                    baseline = Global.tempDataAbsorbance[basePixelIndex];
                }
                else
                {
                    baseline = 0;
                }

                // The switch test uses absorbance at the observed wavelength minus the baseline,
                // times the calibration adjustment only, not the 10 mm factor. It is therefore
                // compared in the units of the current path. Example: raw 1.30, baseline 0.10 and
                // adjustment 1.0 give 1.20.
                absorbance = (Global.tempDataAbsorbance[whichPixelIndex] - baseline);
                absorbance *= adjustment;
                LOG("AutoPathMode", Global.controlParameter.autoPathModeType.ToString() + " (0 = OFF ; 1 = 0.5 and 0.25 ; 2 = 0.25 and 0.05 ; 3 = 0.5, 0.25, 0.05)");
                LOG("_absorbance", absorbance.ToString("0.00") + " (0.5 mm < " + Global.MAX_ABSORBANCE_05MM.ToString() + " ; " + Global.MIN_ABSORBANCE_025MM.ToString() + " < 0.25 mm < " + Global.MAX_ABSORBANCE_025MM.ToString() + ")");
                // In the 0.5/0.25 mode, a reading above MAX_ABSORBANCE_05MM makes the sample be
                // read again at 0.25 mm.
                if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                {
                    if (absorbance > Global.MAX_ABSORBANCE_05MM)
                    {
                        reMeasure = MoveTo(Global.GOTO_025, false);
                        Global.tempDataBlank = Global.BlankDataNormal02;
                        adjustment = Global.controlParameter.CCE02mm;
                        factor = Global.FACTOR10MM_02MM;
                        LOG("New Scan - 0.25 mm", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                    }
                }
                else if (absorbance > Global.MAX_ABSORBANCE_025MM)
                {
                    // Other auto types start at 0.25 mm. A reading above MAX_ABSORBANCE_025MM
                    // moves to the shorter 0.05 mm path, which uses BlankDataHigh.
                    reMeasure = MoveTo(Global.GOTO_005, false);
                    Global.tempDataBlank = Global.BlankDataHigh;
                    adjustment = Global.controlParameter.CCE005mm;
                    factor = Global.FACTOR10MM_005MM;
                    LOG("New Scan - 0.05 mm", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                }
                else if (absorbance <= Global.MIN_ABSORBANCE_025MM && Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005)
                {
                    // At or below MIN_ABSORBANCE_025MM, and only in the three-path type, the
                    // longer 0.5 mm path is used.
                    reMeasure = MoveTo(Global.GOTO_05, false);
                    Global.tempDataBlank = Global.BlankDataNormal05;
                    adjustment = Global.controlParameter.CCE05mm;
                    factor = Global.FACTOR10MM_05MM;
                    LOG("New Scan - 0.5 mm", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                }

                // MoveTo's return value decides whether a rescan happens. On false, the first
                // scan's blank, adjustment and factor are restored and its data stands.
                if (!reMeasure)
                {
                    Global.tempDataBlank = keptBlank;
                    adjustment = keptAdjustment;
                    factor = keptFactor;
                }

                if (reMeasure)
                {
                    // The rescan replaces the first scan's data. If it fails, retVal stays false
                    // and no record is made.
                    retVal = DataScan_Measure(Global.MEASURE_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                    if (!retVal)
                    {
                        errorMsg = "Failed on data collection.";
                        errorMsg = errorMsg + " (" + Global.archiveCurve.Acquisition_Mod + ")";
                        LOG(errorMsg);
                        frmMessageBox.ShowDlg(errorMsg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    }

                    // The optics always go back to this auto type's starting path: 0.5 mm for
                    // 0.5/0.25, otherwise 0.25 mm.
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                    {
                        MoveTo(Global.GOTO_05, true, master);
                    }
                    else
                    {
                        MoveTo(Global.GOTO_025, true, master);
                    }

                }
            }

            if (Global.isAutoMeasurement_On)
            {

                // A device status containing AUTO_ERROR aborts even after a good scan. Nothing is
                // recorded, the device is sent {AUTO_IDLE}, and autoTimer is re-enabled before
                // returning.
                if (Global.COMM.Status.Contains("AUTO_ERROR"))
                {
                    msgBoard.Visible = false;
                    errorMsg = "Failed on data collection.";
                    LOG("Error Code: 3008", errorMsg);
                    frmMessageBox.ShowDlg(errorMsg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                    // Back to AUTO_IDLE
                    Global.COMM.WriteData("{AUTO_IDLE}");
                    autoTimer.Enabled = true;
                    LOG("Error", errorMsg);
                    return;
                }
            }

            if (retVal)
            {
                numberRecords += 1;
                // Each successful demo measurement uses up one count and writes the new count with
                // a BinaryWriter to System\looper.dat on the archive drive.
                if (Global.isDemoSystem)
                {
                    Global.numberMeasurements -= 1;
                    FileStream looperStream;
                    string looperFile = Global.archiveDrive + "System\\looper.dat";
                    looperStream = new FileStream(looperFile, FileMode.OpenOrCreate);
                    BinaryWriter looperWriter = new BinaryWriter(looperStream);
                    looperWriter.Write(Global.numberMeasurements);
                    looperWriter.Close();
                    looperStream.Close();
                }

                // The baseline absorbance for various wavelengths 
                if (Global.Baseline != 0)
                {
                    // A Baseline of 0 means no baseline correction. Otherwise the absorbance at
                    // the Baseline wavelength is subtracted from every pixel.
                    basePixelIndex = WavelengthToPixel(Global.Baseline);
                    baseline = Global.tempDataAbsorbance[basePixelIndex];
                }
                else
                {
                    baseline = 0;
                }

                LOG("Measure", "_adjustment = " + adjustment.ToString() + "; _factor = " + factor.ToString());
                // Each pixel becomes (raw minus baseline) times adjustment times factor, which is
                // the 10 mm equivalent. Only pixels inside myWindow's MinWave to MaxWave raise the
                // peak, which becomes the rounded value plus one. Example: a peak of 3.4 rounds to
                // 3 by Convert.ToInt32, so peakAbsorbance becomes 4.
                for (pixel = 0, pixelCount = Global.archiveCurve.DataSize; pixel < pixelCount; pixel++)
                {
                    absorbance = (Global.tempDataAbsorbance[pixel] - baseline);
                    absorbance *= adjustment * factor;
                    if ((peakAbsorbance < absorbance))
                    {
                        if (PixelToWavelength(pixel) >= Global.myWindow.MinWave)
                        {
                            if (PixelToWavelength(pixel) <= Global.myWindow.MaxWave)
                            {
                                peakAbsorbance = Convert.ToInt32(absorbance) + 1;
                            }
                        }
                    }

                    Global.myCurveArray[pixel] = absorbance;
                }

                Global.archiveCurve.Data_1 = Global.myCurveArray;
                // Rows are inserted at index 0, so row 0 holds the latest record. A Sample ID
                // equal to that row's takes its ID# plus one; otherwise the ID# box's current
                // number plus one is used. Example: a latest row "S1" with ID# 3 and the same
                // Sample ID gives 4.
                if (numberRecords == 0)
                {
                    txtIDNumber.Text = "1";
                }
                else
                {
                    if (numberRecords > 1 && txtSampleID.Text.Trim() == tableFull.Rows[0].Cells[1].Value.ToString())
                    {
                        txtIDNumber.Text = tableFull.Rows[0].Cells[2].Value.ToString();
                    }
                    txtIDNumber.Text = (Convert.ToInt32(txtIDNumber.Text) + 1).ToString();
                }

                // SampleName is the typed Sample ID, and SampleID is the numeric ID#.
                Global.archiveCurve.SampleName = txtSampleID.Text;
                Global.archiveCurve.SampleID = Convert.ToInt32(txtIDNumber.Text);
                Global.archiveCurve.Baseline = Global.Baseline;
                try
                {
                    // A failed write is logged with the record count and dictionary size and shown
                    // in a dialog. The record still goes into the tables and chart.
                    Data_Write(numberRecords);
                }
                catch (Exception ex)
                {
                    string errorCode = "Error Code: 8002";
                    string errorDetail = ex.Message;
                    errorDetail += "\t m_numberRecords = " + numberRecords.ToString();
                    errorDetail += "\t DictionaryCount = " + Global.curveDictionary.Count.ToString();
                    LOG(errorCode, errorDetail);
                    frmMessageBox.ShowDlg(ex.Message, errorCode, MsgBoxBtns.OK, MsgBoxIcon.Information);
                }

                // Empty rows go on top of both tables before the refresh, which receives
                // numberRecords for both of its first two arguments.
                tableFull.Rows.Insert(0, new object[] { });
                tablePartial.Rows.Insert(0, new object[] { });
                DataPresentation_Refresh_Data(numberRecords, numberRecords, pnlData, pnlDataGraphic, tableFull, tablePartial, master);
                // The axis ceiling is clamped to the range 5 to MAX_ABSORBANCE_DISPLAY; for
                // example, a peak of 4 is raised to 5. The result becomes the caller's
                // maxAbsorbance and sizes a new 10 mm coordinate image, which also becomes the
                // blank background for later resets.
                if (peakAbsorbance > Global.MAX_ABSORBANCE_DISPLAY)
                    peakAbsorbance = Global.MAX_ABSORBANCE_DISPLAY;
                else if (peakAbsorbance < 5)
                    peakAbsorbance = 5;
                maxAbsorbance = peakAbsorbance;
                Global.bgImage_Blank = Coordinate_System(peakAbsorbance, "10 mm");
                spectrum.Image = Global.bgImage_Blank;
                Global.bgImage_Chart = Global.bgImage_Blank;
                DataPresentation_Refresh_Curve(numberRecords, false, msgBoard, spectrum, tablePartial);
                spectrum.Refresh();
                Global.isDataArchived = false;
            }
            // Runs whether or not the scan succeeded, handing the device back with {AUTO_IDLE} and
            // re-enabling autoTimer.
            if (Global.isAutoMeasurement_On)
            {
                // Back to AUTO_IDLE
                Global.COMM.WriteData("{AUTO_IDLE}");
                autoTimer.Enabled = true;
            }

            // The clear, delete and export permissions depend only on there being any record, so
            // they stay on after a failed scan once records exist.
            if (numberRecords > 0)
            {
                Global.isAllow_Clear = true;
                Global.isAllow_DeleteCurve = true;
                Global.isAllow_ExportCurve = true;
                Global.isAllow_ExportData = true;
            }

            DataPresentation_Buttons_Enable(btnBlank, btnMeasure, autoMeasure);
            LOG("Measure data collection is complated!");
            msgBoard.Visible = false;
            // The recommendation dialog shows only on motorised systems and after the message
            // board is hidden. Its text was chosen by mode above.
            if (!Global.isWithoutMotor && m_showRecommendation)
                frmMessageBox.ShowDlg(recommend,
                                      "Recommendation !", MsgBoxBtns.OK, MsgBoxIcon.Information);
        }
    }
}
