/*
 * Shows a nearly invisible startup form, records the local time zone in shared globals, then on
 * load opens all spectrometers on a background worker and reads a configuration block from the
 * first device's irradiance calibration factors. SystemConfiguration_Get decodes that block field
 * by field into Classes.Global.controlParameter and related flags, checks the model name and
 * number against the running assembly, and falls back to Set_Default_controlParameter when
 * decoding throws. When the worker finishes, the completion handler does one of three things: on a
 * missing or wrong component it shows an error and either closes the form (simulation mode) or
 * shuts the computer down; otherwise it opens frmMain and hides itself. Results travel through
 * static fields on Classes.Global, where later forms can read them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Q9000.Forms
{
    public partial class frmStartup
    {
        /// <summary>
        /// The assembly's simple name selects which model name SystemConfiguration_Get expects. A
        /// name outside the four checked ones skips the model name check, leaving wrongModelName as
        /// it was.
        /// </summary>
        private string m_assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

        // Constructor 
        public frmStartup()
        {
            // Builds the label and attaches frmStartup_Load to the Load event.
            InitializeComponent();

            Classes.Global.nameCurrentClass = GetType().Name;
            // Current and original time zone IDs both start as the machine's local zone, so the
            // two are equal at startup.
            Classes.Global.currentTimeZoneID = System.TimeZoneInfo.Local.Id;
            Classes.Global.currentTimeZoneName = System.TimeZoneInfo.Local.DisplayName;
            Classes.Global.originalTimeZoneID = Classes.Global.currentTimeZoneID;
        }

        /// <summary>
        /// The flags _noDetector and _wrongDetector are captured by both worker lambdas. DoWork
        /// sets them on a pool thread, and RunWorkerCompleted reads them only after DoWork has
        /// ended.
        /// </summary>
        private void frmStartup_Load(object sender, System.EventArgs e)
        {
            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod);

            bool _noDetector = false;
            bool _wrongDetector = false;

            // Opening devices and decoding the block run off the UI thread, so the form stays
            // responsive while they run.
            BackgroundWorker worker = new BackgroundWorker();

            worker.DoWork += (ss, ee) =>
            {
                // openAllSpectrometers returns the device count. Zero ends the work early with
                // _noDetector set, so SystemConfiguration_Get is not called.
                int _detectorCount = Classes.Global.wrapper.openAllSpectrometers();
                if (_detectorCount == 0)
                {
                    _noDetector = true;
                    return;
                }

                if (_noDetector == false)
                {
                    // SystemConfiguration_Get returns false only when the first device's name is
                    // not one of the two accepted names. A decoding failure alone still returns
                    // true, because its catch applies defaults. So _wrongDetector means a wrong
                    // device type, not bad data.
                    _wrongDetector = SystemConfiguration_Get() ? false : true;
                }
            };

            worker.RunWorkerCompleted += (ss, ee) =>
            {
                // An exception escaping DoWork, for example from openAllSpectrometers, arrives in
                // ee.Error and is handled like a missing detector.
                if (ee.Error != null)
                {
                    _noDetector = true;
                }

                // Missing detector: the error is logged and shown modally, and only after the user
                // presses OK does the form close or the machine shut down.
                if (_noDetector)
                {
                    string _ErrorCode = "Error Code: 3001";
                    string _message = "A component is missing.  System will be turned off.";
                    _message += "\n\r" + "\n";
                    _message += "For more information,  please contact your service representative.";

                    Classes.Functions.LOG(_ErrorCode, _message);

                    frmMessageBox.ShowDlg(_message, _ErrorCode, MsgBoxBtns.OK, MsgBoxIcon.Error);
                    // In simulation mode only this form is closed, instead of powering off.
                    if (Classes.Global.inSimulationMode == true)
                    {
                        Close();
                        return;
                    }

                    Classes.Functions.LOG("Process", "End");

                    // The arguments "/s /t 0" ask Windows to shut down with a zero-second delay.
                    Process.Start("shutdown", "/s /t 0");
                    return;
                }
                else if (_wrongDetector)
                {
                    // Wrong device type follows the same sequence as the missing-detector branch,
                    // with its own code and text.
                    string _ErrorCode = "Error Code: 3003";
                    string _message = "There is an incorrect component.  System will be turned off.";
                    _message += "\n\r" + "\n";
                    _message += "For more information,  please contact your service representative.";

                    Classes.Functions.LOG(_ErrorCode, _message);

                    frmMessageBox.ShowDlg(_message, _ErrorCode, MsgBoxBtns.OK, MsgBoxIcon.Error);

                    if (Classes.Global.inSimulationMode == true)
                    {
                        Close();
                        return;
                    }

                    Classes.Functions.LOG("Process", "End");

                    Process.Start("shutdown", "/s /t 0");
                    return;
                }
                else
                {
                    // Both checks passed. The main form is shown and this form is hidden rather
                    // than closed.
                    Form nextForm = new frmMain();
                    nextForm.Show();
                    Hide();
                }
            };

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true when the first device's name is accepted, false otherwise; decoding
        /// failures don't change the result. The block is a double array: index 0 is the control
        /// version, 1–20 the model name, 21–30 the model number, 31–40 the serial, 41 the PCB
        /// version, 45–47 and 48–50 two dates as year, month, day, 51–52 integration times, 55–58
        /// and 61 factors, then 62–67 further settings.
        /// </summary>
        private bool SystemConfiguration_Get()
        {

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod);

            try
            {
                // V8.3.1.5 revised for P200 version V1.1.1.2
                Classes.Global.archiveCurve.DataSize = Classes.Global.wrapper.getNumberOfPixels(0);

                // read all parameter values
                Classes.Global.memoryUSB = new double[Classes.Global.archiveCurve.DataSize];
                // Any index used below that lies past the end of the returned array throws
                // IndexOutOfRangeException, which the catch handles by applying defaults.
                Classes.Global.memoryUSB = Classes.Global.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors();

                // One buffer is reused for each text field and cleared before each one.
                string _strName = string.Empty;

                // injected control version
                Classes.Global.controlParameter.ControlVersion = Convert.ToInt32(Classes.Global.memoryUSB[0]);

                // injected system name field (index 1 - 20) 
                for (int i = 1; i <= 20; i++)
                {
                    // convert decimal value to ASCII character
                    if (Classes.Global.memoryUSB[i] == 0)
                    {
                        // A zero entry ends the text early, so shorter names are zero-padded. Each
                        // nonzero value is taken as a character code; for example, 71 becomes 'G'.
                        break;
                    }
                    _strName += Convert.ToChar(Convert.ToInt32(Classes.Global.memoryUSB[i]));
                }
                // Trim drops surrounding spaces. The copy in strModelName is what the checks below
                // compare.
                Classes.Global.controlParameter.SystemModelName = _strName.Trim();
                Classes.Global.strModelName = Classes.Global.controlParameter.SystemModelName;

                // V8.3.1.5 revised for P200 version V1.1.1.2
                // check name in P200, SMA6000, BrateTor
                if (m_assemblyName == "P200")
                {
                    // wrongModelName is only ever set true in this method, never reset, so an
                    // earlier true value stays.
                    if (Classes.Global.strModelName != "Welsalor")
                    {
                        Classes.Global.wrongModelName = true;
                    }
                }

                // check name in SMA6000
                else if (m_assemblyName == "SMA6000")
                {
                    if (Classes.Global.strModelName != "Alrevex")
                    {
                        Classes.Global.wrongModelName = true;
                    }
                }

                // check name in BrateTor
                else if (m_assemblyName == "BrateTor")
                {
                    if (Classes.Global.strModelName != "BrateTor")
                    {
                        Classes.Global.wrongModelName = true;
                    }
                }

                // check model name in Q9000
                else if (m_assemblyName == "Q9000")
                {
                    if (Classes.Global.strModelName != "Galtadex")
                    {
                        Classes.Global.wrongModelName = true;
                    }
                }

                // injected system model number field (index 21- 30)
                _strName = string.Empty;

                // The model number uses the same zero-terminated decoding over indexes 21 to 30.
                for (int i = 21; i <= 30; i++)
                {
                    // convert decimal value to ASCII character
                    if (Classes.Global.memoryUSB[i] == 0)
                    {
                        break;
                    }
                    _strName += Convert.ToChar(Convert.ToInt32(Classes.Global.memoryUSB[i]));
                }
                Classes.Global.controlParameter.SystemModelNumber = _strName.Trim();
                Classes.Global.strModelNumber = Classes.Global.controlParameter.SystemModelNumber;
                // The flag is reset here so that the switch alone decides it.
                Classes.Global.wrongModelNumber = false;

                // Each known model name requires its model number to contain a given substring. On
                // a mismatch, Global.strModelNumber is replaced by a fallback for every model
                // except BrateTor. controlParameter.SystemModelNumber keeps the decoded text.
                switch (Classes.Global.strModelName ?? "")
                {
                    // P200
                    case "Welsalor":
                        {
                            if (!Classes.Global.strModelNumber.Contains("P200"))
                            {
                                Classes.Global.wrongModelNumber = true;
                                // Only the global string changes; the later Substring checks read
                                // controlParameter.SystemModelNumber.
                                Classes.Global.strModelNumber = "P200B";
                            }
                            break;
                        }

                    // SMA6000
                    case "Alrevex":
                        {
                            if (!Classes.Global.strModelNumber.Contains("SMA6000"))
                            {
                                Classes.Global.wrongModelNumber = true;
                                Classes.Global.strModelNumber = "SMA6000B";
                            }

                            break;
                        }

                    // BrateTor
                    case "BrateTor":
                        {
                            if (!Classes.Global.strModelNumber.Contains("TGem Plus"))
                            {
                                // A BrateTor mismatch is flagged, but the decoded number is kept.
                                Classes.Global.wrongModelNumber = true;
                            }

                            break;
                        }

                    // Q9000
                    case "Galtadex":
                        {
                            if (!Classes.Global.strModelNumber.Contains("Q9000"))
                            {
                                Classes.Global.wrongModelNumber = true;
                                Classes.Global.strModelNumber = "Q9000B";
                            }

                            break;
                        }

                    default:
                        {
                            // An unrecognised name is flagged and defaults are applied before
                            // decoding stops.
                            Classes.Global.wrongUSBinfo = true;

                            Set_Default_controlParameter();

                            // An unknown model name ends the parsing here. The catch block below
                            // keeps the default parameters, and the USB device name check and the
                            // layout image loading further down still run.
                            throw new FormatException("Unknown model name: " + Classes.Global.strModelName);
                        }
                }

                // injected system serial number field (index 31 - 40)
                _strName = string.Empty;

                // Stops at the first zero or after index 40, which matches the break-based loops
                // above.
                for (int i = 31; i <= 40 && Classes.Global.memoryUSB[i] != 0; i++)
                {
                    _strName += Convert.ToChar(Convert.ToInt32(Classes.Global.memoryUSB[i]));
                }
                Classes.Global.controlParameter.SystemSerialNumber = _strName.Trim();

                Classes.Global.controlParameter.PCBVersion = Convert.ToInt32(Classes.Global.memoryUSB[41]);
                // Dates are stored as plain numbers. A value out of range for DateTime, such as
                // month 0 in a blank block, throws ArgumentOutOfRangeException and sends control
                // to the catch.
                int _year = (int)Classes.Global.memoryUSB[45];
                int _month = (int)Classes.Global.memoryUSB[46];
                int _day = (int)Classes.Global.memoryUSB[47];
                Classes.Global.controlParameter.DateManufactured = new System.DateTime(_year, _month, _day);
                _year = (int)Classes.Global.memoryUSB[48];
                _month = (int)Classes.Global.memoryUSB[49];
                _day = (int)Classes.Global.memoryUSB[50];
                Classes.Global.controlParameter.DateCalibrated = new System.DateTime(_year, _month, _day);
                // Convert.ToInt32 on a double rounds to the nearest integer, with ties to even, so
                // 9999.5 becomes 10000.
                Classes.Global.controlParameter.IntegrationTime360 = Convert.ToInt32(Classes.Global.memoryUSB[51]);
                Classes.Global.controlParameter.IntegrationTime850 = Convert.ToInt32(Classes.Global.memoryUSB[52]);

                // set initial value to Engineer mode 
                // V8.3.1.0 assign read value to variable for engineer mode
                Classes.Global.engineerData.lightIntegrationTime360 = Classes.Global.controlParameter.IntegrationTime360;
                // Engineer mode starts from the integration times just read.
                Classes.Global.engineerData.lightIntegrationTime850 = Classes.Global.controlParameter.IntegrationTime850;

                Classes.Global.controlParameter.CCE02mm = Convert.ToSingle(Classes.Global.memoryUSB[55]);
                // A blank slot (0.0) or NaN becomes 1.0. The non-short-circuit | gives the same
                // result here, because both sides are plain bool tests.
                if (Classes.Global.controlParameter.CCE02mm == 0 | float.IsNaN(Classes.Global.controlParameter.CCE02mm))
                {
                    Classes.Global.controlParameter.CCE02mm = 1.0f;
                }
                Classes.Global.controlParameter.CCE05mm = Convert.ToSingle(Classes.Global.memoryUSB[56]);
                if (Classes.Global.controlParameter.CCE05mm == 0 | float.IsNaN(Classes.Global.controlParameter.CCE05mm))
                {
                    Classes.Global.controlParameter.CCE05mm = 1.0f;
                }
                Classes.Global.controlParameter.CCE005mm = Convert.ToSingle(Classes.Global.memoryUSB[57]);
                if (Classes.Global.controlParameter.CCE005mm == 0 | float.IsNaN(Classes.Global.controlParameter.CCE005mm))
                {
                    Classes.Global.controlParameter.CCE005mm = 1.0f;
                }
                Classes.Global.controlParameter.CCECuvette = Convert.ToSingle(Classes.Global.memoryUSB[58]);
                if (Classes.Global.controlParameter.CCECuvette == 0 | float.IsNaN(Classes.Global.controlParameter.CCECuvette))
                {
                    Classes.Global.controlParameter.CCECuvette = 1.0f;

                }
                Classes.Global.controlParameter.targetAbsorbance_1mm = Convert.ToSingle(Classes.Global.memoryUSB[61]);
                if (Classes.Global.controlParameter.targetAbsorbance_1mm == 0 | float.IsNaN(Classes.Global.controlParameter.targetAbsorbance_1mm))
                {
                    Classes.Global.controlParameter.targetAbsorbance_1mm = 1.0f;
                }
                Classes.Global.controlParameter.continuousStrobeDelay = Convert.ToInt32(Classes.Global.memoryUSB[62]);
                Classes.Global.controlParameter.waveBeingShifted = Convert.ToSingle(Classes.Global.memoryUSB[63]);
                Classes.Global.controlParameter.FixedOpticPath = Convert.ToSingle(Classes.Global.memoryUSB[67]);

                // Only an exact match selects the 0.50 path; any other value, including 0, selects
                // 0.25. controlParameter.FixedOpticPath keeps the raw value.
                if (Classes.Global.controlParameter.FixedOpticPath == Classes.Global.FIXED_OPTIC_PATH_050MM)
                {
                    Classes.Global.sngFixedOpticPath = Classes.Global.FIXED_OPTIC_PATH_050MM;
                }
                else
                {
                    Classes.Global.sngFixedOpticPath = Classes.Global.FIXED_OPTIC_PATH_025MM;
                }

                // Set the new configured data to the system model number under the following criterion
                if (!Classes.Global.wrongModelNumber && Classes.Global.controlParameter.SystemModelName != "BrateTor" && Classes.Global.controlParameter.ControlVersion < 605)
                {
                    // Applies when the model number is valid, the model is not BrateTor and the
                    // control version is below 605. Each '+' becomes 'C' and then 'M' is appended;
                    // for example, "Q9000+" becomes "Q9000CM". In engineer mode the result is
                    // flagged as a wrong number; otherwise it is marked as new config data.
                    if (Classes.Global.strModelNumber.Contains("+"))
                    {
                        Classes.Global.strModelNumber = Classes.Global.strModelNumber.Replace('+', 'C');
                    }

                    Classes.Global.strModelNumber += "M";
                    Classes.Global.controlParameter.SystemModelNumber = Classes.Global.strModelNumber;

                    if (Classes.Global.isEngineerMode == true)
                    {
                        Classes.Global.wrongModelNumber = true;
                    }
                    else
                    {
                        Classes.Global.newConfigData = true;
                    }
                }

                // set flag, if cuvette compartment in BrateTor
                if (Classes.Global.controlParameter.SystemModelName == "BrateTor")
                {
                    // For a BrateTor the '+' after the first four characters marks a cuvette
                    // compartment. For example "TGem Plus" gives " Plus", which has no '+', so
                    // isWithoutCuvette becomes true.
                    Classes.Global.isWithoutCuvette = !(Classes.Global.controlParameter.SystemModelNumber.Substring(4).Contains("+"));
                    // A BrateTor is always treated as having a motor, with auto path off.
                    Classes.Global.isWithoutMotor = false;
                    Classes.Global.controlParameter.autoPathModeType = Classes.Global.AUTO_OFF;
                }
                else
                {
                    // Characters after the fourth are searched for 'C' (cuvette) and 'M' (motor).
                    // For "Q9000CM", Substring(4) is "0CM", so both flags are false. A number
                    // shorter than four characters makes Substring throw, which lands in the
                    // catch.
                    Classes.Global.isWithoutCuvette = !(Classes.Global.controlParameter.SystemModelNumber.Substring(4).Contains("C"));
                    Classes.Global.isWithoutMotor = !(Classes.Global.controlParameter.SystemModelNumber.Substring(4).Contains("M"));

                    // A motorless system gets auto path off here, but the version-based branch
                    // below may change this.
                    if (Classes.Global.isWithoutMotor)
                    {
                        Classes.Global.controlParameter.autoPathModeType = Classes.Global.AUTO_OFF;
                    }
                }


                // From control version 606 the auto path type is read directly from index 66, and
                // any positive value turns auto path mode on.
                if (Classes.Global.controlParameter.ControlVersion >= 606)
                {
                    Classes.Global.controlParameter.autoPathModeType = Convert.ToInt32(Classes.Global.memoryUSB[66]);
                    Classes.Global.controlParameter.isAutoPathMode = Classes.Global.controlParameter.autoPathModeType > 0;
                }
                else
                {
                    // Injection for control version above 603 (stored in Index 64)
                    if (Classes.Global.controlParameter.ControlVersion >= 603)
                    {
                        _strName = string.Empty;
                        // Index 64 holds a single character code.
                        _strName += Convert.ToChar(Convert.ToInt32(Classes.Global.memoryUSB[64]));

                        if (_strName == "T")
                        {
                            Classes.Global.controlParameter.autoPathModeType = Classes.Global.AUTO_05_025;
                        }
                    }

                    // Converting a bool gives 1 for true and 0 for false, so the type becomes 0 or
                    // 1 from isAutoPathMode as it stands.
                    Classes.Global.controlParameter.autoPathModeType = Convert.ToInt32(Classes.Global.controlParameter.isAutoPathMode);

                    // Any block below version 606 is flagged the same way: wrongUSBinfo in
                    // engineer mode, otherwise newConfigData.
                    if (Classes.Global.isEngineerMode == true)
                    {
                        Classes.Global.wrongUSBinfo = true;
                    }
                    else
                    {
                        Classes.Global.newConfigData = true;
                    }
                }

                // If no motor, by default, fixed path 0.25 cm
                if (Classes.Global.isWithoutMotor)
                {
                    // Motorless systems at version 605 or 606 are forced to the 0.25 path in both
                    // fields, overriding index 67.
                    if (Classes.Global.controlParameter.ControlVersion == 605 || Classes.Global.controlParameter.ControlVersion == 606)
                    {
                        Classes.Global.sngFixedOpticPath = Classes.Global.FIXED_OPTIC_PATH_025MM;
                        Classes.Global.controlParameter.FixedOpticPath = Classes.Global.FIXED_OPTIC_PATH_025MM;

                        if (Classes.Global.isEngineerMode == true)
                        {
                            Classes.Global.wrongUSBinfo = true;
                        }
                        else
                        {
                            Classes.Global.newConfigData = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every exception in decoding ends here, including the FormatException for an
                // unknown model name. newConfigData is cleared, so an earlier true does not
                // survive, and the defaults overwrite any fields decoded before the failure.
                Classes.Global.wrongUSBinfo = true;
                Classes.Global.newConfigData = false;

                Classes.Functions.LOG("Error Code: 3002", "Failed to collect USB data.");
                Set_Default_controlParameter();
            }

            // Runs after both successful and failed decoding. A mismatch overwrites both flags and
            // returns false, which DoWork turns into _wrongDetector.
            if (Classes.Global.wrapper.getName(0) != "USB4000" && Classes.Global.wrapper.getName(0) != "USB2000+")
            {
                Classes.Global.wrongUSBinfo = true;
                Classes.Global.newConfigData = false;

                Classes.Functions.LOG("Error Code: 3003", "Wrong USB device.");

                return false;
            }
            else
            {
                // V8.3.1.5 move to this place
                // Load photos for main form
                Classes.Functions.Get_FormLayout_Images();
                // Layout images for the main form are loaded here, still on the worker thread.
                return true;
            }
        }

        /// <summary>
        /// This writes a complete Galtadex / Q9000B parameter set with no cuvette and no motor and
        /// a fixed path of 0.25. Both dates are set to today.
        /// </summary>
        private void Set_Default_controlParameter()
        {

            Classes.Global.nameCurrentMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
            Classes.Functions.LOG(Classes.Global.nameCurrentMethod);

            Classes.Global.controlParameter.ControlVersion = 608;
            Classes.Global.controlParameter.SystemModelName = "Galtadex";
            Classes.Global.controlParameter.SystemModelNumber = "Q9000B";
            // The serial number falls back to the computer's name.
            Classes.Global.controlParameter.SystemSerialNumber = System.Environment.MachineName;
            Classes.Global.controlParameter.PCBVersion = 63;
            Classes.Global.controlParameter.DateManufactured =  System.DateTime.Today;
            Classes.Global.controlParameter.DateCalibrated =  System.DateTime.Today;
            Classes.Global.controlParameter.IntegrationTime360 = 10000;
            Classes.Global.controlParameter.IntegrationTime850 = 10000;
            Classes.Global.controlParameter.CCE02mm = 1.0f;
            Classes.Global.controlParameter.CCE05mm = 1.0f;
            Classes.Global.controlParameter.CCE005mm = 1.0f;
            Classes.Global.controlParameter.CCECuvette = 1.0f;
            Classes.Global.controlParameter.targetAbsorbance_1mm = 0.674f;
            Classes.Global.controlParameter.continuousStrobeDelay = 5000;
            Classes.Global.controlParameter.waveBeingShifted = 0;
            // Auto path is disabled in both isAutoPathMode and autoPathModeType.
            Classes.Global.controlParameter.isAutoPathMode = false;

            // V8.3.0.0 add for Button type
            Classes.Global.controlParameter.autoPathModeType = Classes.Global.AUTO_OFF;

            // V8.3.0.3 Add for fixed mode and default path
            Classes.Global.controlParameter.FixedOpticPath = Classes.Global.FIXED_OPTIC_PATH_025MM;
            // These flags agree with "Q9000B": its Substring(4) is "0B", which contains neither
            // 'C' nor 'M'.
            Classes.Global.isWithoutCuvette = true;
            Classes.Global.isWithoutMotor = true;

        }
    }
}
