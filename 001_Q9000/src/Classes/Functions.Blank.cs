/*
 * Records a blank spectrum for the current acquisition mode and files it in the Global slot that
 * later measurements read back as their blank. After checking that a Sample ID is entered, it
 * shows the message board and runs one blank scan. Depending on the mode, it stores the result
 * under the matching optic path or cuvette length and marks that blank done with a timestamp. In
 * Normal mode with automatic path switching, it drives the motor through each path in the
 * configured set, scans at each one, and ends by moving back to the path it started from.
 * DataCollection_Measure picks the stored blanks by the same mode, path and cuvette rules.
 */
using System;
using System.Windows.Forms;
using Q9000.Forms;
using Q9000.Properties;

namespace Q9000.Classes
{
    internal partial class Functions
    {

        /// <summary>
        /// Outcomes are reported through dialogs and Global state rather than a return value.
        /// master is handed only to the MoveTo calls that return the optics to their starting path.
        /// </summary>
        public static void DataCollection_Blank(TextBox txtSampleID, PictureBox btnAutoMeasure, PictureBox btnBlank, PictureBox btnMeasure, System.Windows.Forms.Timer tmrTimeOut, Panel msgBoard, Form master)
        {
            bool retVal = false;
            // A Sample ID made only of whitespace counts as empty. The scan is refused, and the
            // Blank button image is set back to Resources.KeyboardBigBtn and redrawn at once.
            if (txtSampleID.Text.Trim() == string.Empty)
            {
                frmMessageBox.ShowDlg("There must be a Sample ID .", "Invalid Sample ID !", MsgBoxBtns.OK, MsgBoxIcon.Error);
                btnBlank.Image = Resources.KeyboardBigBtn;
                btnBlank.Refresh();
            }
            else
            {
                // Stores the running method name in Global and logs it before any hardware call.
                Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                LOG(Global.nameCurrentMethod);
                // The loop variable is typed Label, so each control on msgBoard is cast to Label
                // as it is visited. Only the two named labels change: one gets the status text,
                // the other shows the scan type at the left edge.
                foreach (Label obj in msgBoard.Controls)
                {
                    if (obj.Name == "lblAction")
                        obj.Text = "Collecting Data ...";
                    if (obj.Name == "lblScanType")
                    {
                        obj.Text = "Blank Scan";
                        obj.Left = 10;
                        obj.Visible = true;
                    }
                }

                // DoEvents lets the board paint before the scan call, which blocks this thread
                // until it returns.
                msgBoard.Visible = true;
                msgBoard.BringToFront();
                Application.DoEvents();
                Array_CleanUp(Global.MEASURE_SCAN);
                // One blank scan uses the measurement integration time, boxcar width and averaging
                // count. A false result means no blank is stored and no done flag is set.
                retVal = DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                if (!retVal)
                {
                    string msg = "Failed on data collection.";
                    // Appends the acquisition mode in brackets, for example "Failed on data
                    // collection. (Normal)".
                    msg = msg + " (" + Global.archiveCurve.Acquisition_Mod + ")";
                    LOG(msg);
                    frmMessageBox.ShowDlg(msg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                }
                else
                {
                    // Normal mode sets both done flags and both timestamps before the path
                    // branches. Any later failed scan in those branches clears the flags again but
                    // leaves the times as set.
                    if (Global.archiveCurve.Acquisition_Mod == "Normal")
                    {
                        Global.blankTime = System.DateTime.Now;
                        Global.blankTimeNormal = Global.blankTime;
                        Global.isBlankDoneNormal = true;
                        Global.isBlankDone = true;
                        // Without a motor only one blank is taken, and it is filed under whichever
                        // fixed optic path is configured.
                        if (Global.isWithoutMotor)
                        {
                            if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM)
                            {
                                Global.BlankDataNormal05 = Global.tempDataBlank;
                                LOG("Blank data collected at 0.5 mm");
                            }
                            else
                            {
                                Global.BlankDataNormal02 = Global.tempDataBlank;
                                LOG("Blank data collected at 0.25 mm");
                            }
                        }
                        else if (!Global.controlParameter.isAutoPathMode)
                        {
                            // With a motor but automatic path switching off, the single blank is
                            // filed as the 0.25 mm one.
                            Global.BlankDataNormal02 = Global.tempDataBlank;
                            LOG("Blank data collected at 0.25 mm");
                        }
                        else if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025)
                        {
                            // In the 0.5/0.25 auto mode the first scan is filed as 0.5 mm. The
                            // motor then moves to 0.25 mm for a second blank and finally back to
                            // 0.5 mm, so both blanks exist for DataCollection_Measure to switch
                            // between.
                            Global.BlankDataNormal05 = Global.tempDataBlank;
                            LOG("Blank data collected at 0.5 mm");
                            MoveTo(Global.GOTO_025, false);
                            retVal = DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                            if (!retVal)
                            {
                                string msg = "Failed on data collection.";
                                msg = msg + " (" + Global.archiveCurve.Acquisition_Mod + ")";
                                LOG(msg);
                                frmMessageBox.ShowDlg(msg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                                // A failure on the second path withdraws the Normal done flags,
                                // although the 0.5 mm blank already stored stays in place.
                                Global.isBlankDoneNormal = false;
                                Global.isBlankDone = false;
                            }
                            else
                            {
                                Global.BlankDataNormal02 = Global.tempDataBlank;
                                LOG("Blank data collected at 0.25 mm");
                            }

                            // The return to 0.5 mm runs whether or not the second scan worked.
                            MoveTo(Global.GOTO_05, true, master);
                        }
                        else
                        {
                            // For the remaining auto types the first scan is filed as 0.25 mm, and
                            // the motor then moves to 0.05 mm for a second blank.
                            Global.BlankDataNormal02 = Global.tempDataBlank;
                            LOG("Blank data collected at 0.25 mm");
                            MoveTo(Global.GOTO_005, false);
                            retVal = DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                            if (!retVal)
                            {
                                string msg = "Failed on data collection.";
                                msg = msg + " (" + Global.archiveCurve.Acquisition_Mod + ")";
                                LOG(msg);
                                frmMessageBox.ShowDlg(msg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                                Global.isBlankDoneNormal = false;
                                Global.isBlankDone = false;
                            }
                            else
                            {
                                // The 0.05 mm blank goes into BlankDataHigh, the same slot High
                                // Concentration mode fills. DataCollection_Measure takes it from
                                // there when it steps down to 0.05 mm. isBlankDoneHigh is not set
                                // here.
                                Global.BlankDataHigh = Global.tempDataBlank;
                                LOG("Blank data collected at 0.05 mm");
                            }

                            // Only the three-path type adds a 0.5 mm blank, reached by moving
                            // through 0.25 mm first. A failed 0.05 mm scan does not stop this
                            // step.
                            if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005)
                            {
                                MoveTo(Global.GOTO_025, true, master);
                                MoveTo(Global.GOTO_05, false);
                                retVal = DataScan_Measure(Global.BLANK_SCAN, Global.lightIntegrationTime, Global.BOXCAR_WIDTH, Global.SCANS_TO_AVERAGE_MEASURE);
                                if (!retVal)
                                {
                                    string msg = "Failed on data collection.";
                                    msg = msg + " (" + Global.archiveCurve.Acquisition_Mod + ")";
                                    LOG(msg);
                                    frmMessageBox.ShowDlg(msg, "Error Code: 3008", MsgBoxBtns.OK, MsgBoxIcon.Information);
                                    Global.isBlankDoneNormal = false;
                                    Global.isBlankDone = false;
                                }
                                else
                                {
                                    Global.BlankDataNormal05 = Global.tempDataBlank;
                                    LOG("Blank data collected at 0.5 mm");
                                }
                            }

                            // This branch always ends by moving back to 0.25 mm, the starting path
                            // for these types.
                            MoveTo(Global.GOTO_025, true, master);
                        }
                    }
                    else if (Global.archiveCurve.Acquisition_Mod == "High Concentration")
                    {
                        // High Concentration keeps its own done flag and time alongside the shared
                        // isBlankDone and blankTime.
                        Global.BlankDataHigh = Global.tempDataBlank;
                        Global.isBlankDoneHigh = true;
                        Global.isBlankDone = true;
                        Global.blankTime = System.DateTime.Now;
                        Global.blankTimeHigh = Global.blankTime;
                    }
                    else if (Global.archiveCurve.Acquisition_Mod == "Cuvette")
                    {
                        Global.isBlankDone = true;
                        Global.blankTime = System.DateTime.Now;
                        // convertTo_10mm is the factor that scales a cuvette reading to 10 mm, so
                        // it identifies the cuvette: 1 is 10 mm, 2 is 5 mm, 5 is 2 mm and 10 is 1
                        // mm. Any other value sets only isBlankDone and blankTime and stores no
                        // cuvette blank.
                        switch (Global.convertTo_10mm)
                        {
                            case 1:
                                {
                                    Global.BlankDataCuvette10mm = Global.tempDataBlank;
                                    Global.isBlankDoneCuvette10mm = true;
                                    Global.blankTimeCuvette10mm = Global.blankTime;
                                    break;
                                }

                            case 2:
                                {
                                    Global.BlankDataCuvette5mm = Global.tempDataBlank;
                                    Global.isBlankDoneCuvette5mm = true;
                                    Global.blankTimeCuvette5mm = Global.blankTime;
                                    break;
                                }

                            case 5:
                                {
                                    Global.BlankDataCuvette2mm = Global.tempDataBlank;
                                    Global.isBlankDoneCuvette2mm = true;
                                    Global.blankTimeCuvette2mm = Global.blankTime;
                                    break;
                                }

                            case 10:
                                {
                                    Global.BlankDataCuvette1mm = Global.tempDataBlank;
                                    Global.isBlankDoneCuvette1mm = true;
                                    Global.blankTimeCuvette1mm = Global.blankTime;
                                    break;
                                }
                        }
                    }
                }
            }
        }
    }
}
