/*
 * Converts between detector pixels and wavelengths with a cubic calibration held in
 * Global.archiveCurve, drives the spectrometer through Global.wrapper to take dark and strobed
 * spectra, and draws absorbance curves, lines and points on a Graphics at a ×1000 coordinate
 * scale. It also saves and loads archived curves in a hand-written binary layout, stores standard
 * curves with BinaryFormatter, and builds CSV reports in m_rowContentList. Almost all state is
 * shared through Global. Apply_USB_Control_Parameters fills the calibration that the pixel lookups
 * and scans read, and Draw_Line or Draw_Point set the ConverterX and ConverterY factors that
 * Draw_Curve_Absorbance reuses. A blank scan must fill Global.tempDataBlank before a measure scan
 * uses it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Threading;
using Microsoft.VisualBasic;
using Q9000.Forms;
using Q9000.Properties;


namespace Q9000.Classes
{
    internal partial class Functions
    {
        /// <summary>
        /// Scan types passed to DataScan_Measure.
        /// </summary>
        public enum ScanType { BlankScan = 17, MeasureScan = 18 }

        /// <summary>
        /// Lines of the CSV report that DataExport_ToFile_CSV writes.
        /// </summary>
        private static List<string> m_rowContentList = new List<string>();

        /// <summary>
        /// Horizontal stretch of the absorbance curve drawing.
        /// </summary>
        private static float m_dringRitoX = 1.0025f;

        /// <summary>
        /// Limits BinaryFormatter in Deserialize_StandardCurve to one type, so a standard-curve
        /// file can only come back as a double array.
        /// </summary>
        private sealed class StandardCurveBinder : SerializationBinder
        {
            /// <summary>
            /// Maps only the full name of double[] to a type. Every other type name in the stream
            /// throws SerializationException, which Deserialize_StandardCurve catches and reports.
            /// The assembly name is not checked.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(double[]).FullName) {
                    return typeof(double[]);
                }
                throw new SerializationException("Unexpected type: " + typeName);
            }
        }

        /// <summary>
        /// Returns the pixel whose calibrated wavelength is nearest to iWavelength. Each pixel p
        /// gets the wavelength Intercept + C1·p + C2·p² + C3·p³, and the scan stops at the first
        /// pixel at or above the target, so it relies on wavelength rising with pixel index.
        /// Example: pixel 10 maps to 399.6 and pixel 11 to 400.1; for a target of 400 the gaps are
        /// 0.1 and 0.4, so 11 is returned. A tie keeps the upper pixel.
        /// </summary>
        public static int WavelengthToPixel(int iWavelength)
        {
            int iPixel = 0;
            double dWavelength;
            double dPreviousWavelength = 0;
            int iPreviousPixel = 0;
            try {
                // The bound is inclusive, so pixel DataSize itself is evaluated; the clamps below
                // pull any result back into 0 to DataSize - 1.
                for (iPixel = 0; iPixel <= Global.archiveCurve.DataSize; iPixel++) {
                    dWavelength = Global.archiveCurve.Intercept;
                    dWavelength += Global.archiveCurve.Coefficient_1 * iPixel;
                    dWavelength += Global.archiveCurve.Coefficient_2 * Math.Pow(iPixel, 2);
                    dWavelength += Global.archiveCurve.Coefficient_3 * Math.Pow(iPixel, 3);

                    if (dWavelength < iWavelength) {
                        dPreviousWavelength = dWavelength;
                        iPreviousPixel = iPixel;
                    } else {
                        // dPreviousWavelength starts at 0, so when pixel 0 already lies at or
                        // above the target the previous distance is large and pixel 0 is kept.
                        if (Math.Abs(iWavelength - dWavelength) > Math.Abs(iWavelength - dPreviousWavelength)) {
                            iPixel = iPreviousPixel;
                        } else if (iPixel >= Global.archiveCurve.DataSize) {
                            iPixel = (Global.archiveCurve.DataSize - 1);
                        }
                        return iPixel;
                    }
                }

                // Reached when no pixel reaches the target wavelength, so the last pixel is
                // returned.
                iPixel = (Global.archiveCurve.DataSize - 1);
            } catch (Exception ex) {
                // Frame 0 of the exception trace is the method that threw. Its name, line and
                // column are each shown in a separate dialog before the combined message is logged
                // and shown.
                StackTrace ex_Trace = new StackTrace(ex, true);
                frmMessageBox.ShowDlg(ex_Trace.GetFrame(0).GetMethod().Name, "Information", MsgBoxBtns.OK, MsgBoxIcon.Information);
                frmMessageBox.ShowDlg("Line: " + ex_Trace.GetFrame(0).GetFileLineNumber(), "Information", MsgBoxBtns.OK, MsgBoxIcon.Information);
                frmMessageBox.ShowDlg("Column: " + ex_Trace.GetFrame(0).GetFileColumnNumber(), "Information", MsgBoxBtns.OK, MsgBoxIcon.Information);
                string sErrorMeesge = ex_Trace.GetFrame(0).GetMethod().Name;
                sErrorMeesge += "\n\r" + ex.Message;
                Functions.LOG("Err", sErrorMeesge);
                frmMessageBox.ShowDlg(sErrorMeesge, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
            return iPixel;
        }

        /// <summary>
        /// Uses the same cubic calibration as WavelengthToPixel, evaluated directly for one pixel
        /// with no range check, so it also extrapolates past the detector's ends.
        /// </summary>
        public static double PixelToWavelength(int pixelValue)
        {
            return Global.archiveCurve.Intercept + Global.archiveCurve.Coefficient_1 * pixelValue + Global.archiveCurve.Coefficient_2 * Math.Pow(pixelValue, 2) + Global.archiveCurve.Coefficient_3 * Math.Pow(pixelValue, 3);
        }

        /// <summary>
        /// Checks the requested integration time against the device limits and the connected serial
        /// number against the engineering data. It then sets up device 0 and stores one spectrum in
        /// Global.pixels. If either check fails it returns early, and Global.pixels keeps its
        /// previous array.
        /// </summary>
        public static void wrapper_getSpectrum(int integrationTimeMicroseconds, int boxcarWidth, int scansToAverage)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);

            int integrationTimeMaximum = 0;
            int integrationTimeMinimum = 0;
            string errMessageWrongUsbInfo = "Wrong USB info.";
            // The limits come from the device itself, so the accepted range follows whichever
            // spectrometer is connected as device 0.
            integrationTimeMinimum = Global.wrapper.getMinimumIntegrationTime(0);
            integrationTimeMaximum = Global.wrapper.getMaximumIntegrationTime(0);
            if (integrationTimeMicroseconds < integrationTimeMinimum || integrationTimeMicroseconds > integrationTimeMaximum) {
                errMessageWrongUsbInfo = "Wrong IntegrationTime.\r\r";
                errMessageWrongUsbInfo = "This value should be between ";
                errMessageWrongUsbInfo += Global.wrapper.getMinimumIntegrationTime(0).ToString();
                errMessageWrongUsbInfo += " and ";
                errMessageWrongUsbInfo += Global.wrapper.getMaximumIntegrationTime(0).ToString();
                errMessageWrongUsbInfo += ".";
                LOG("Error Code: 3006", errMessageWrongUsbInfo);
                frmMessageBox.ShowDlg(errMessageWrongUsbInfo, "Error Code: 3006", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                return;
            }

            // The dialog shows only the short message; the expected and actual serial numbers are
            // appended afterwards and go only to the log.
            if (Global.wrapper.getSerialNumber(0) != Global.engineerData.usbSerialNumber) {
                frmMessageBox.ShowDlg(errMessageWrongUsbInfo, "Error Code: 3007", MsgBoxBtns.OK, MsgBoxIcon.Exclamation);
                errMessageWrongUsbInfo = errMessageWrongUsbInfo + "\r\r (The right USB SN is " + Global.engineerData.usbSerialNumber;
                errMessageWrongUsbInfo = errMessageWrongUsbInfo + ", but the connected USB SN is " + Global.wrapper.getSerialNumber(0) + ")";
                LOG("Error Code: 3007", errMessageWrongUsbInfo);
                return;
            }

            Global.wrapper.setIntegrationTime(0, integrationTimeMicroseconds);
            Global.wrapper.setBoxcarWidth(0, boxcarWidth);
            Global.wrapper.setScansToAverage(0, scansToAverage);
            // The flag value 1 turns on electrical-dark and detector-nonlinearity correction for
            // the reads that follow. These settings stay on the device after this call returns.
            Global.wrapper.setCorrectForElectricalDark(0, 1);
            Global.wrapper.setCorrectForDetectorNonlinearity(0, 1);
            // Cleared first, so if getSpectrum throws, Global.pixels is left null rather than
            // holding the previous spectrum.
            Global.pixels = null;
            Global.pixels = Global.wrapper.getSpectrum(0);
        }

        /// <summary>
        /// Draws Global.myCurveArray as a polyline from the pixel nearest MinWave to the pixel
        /// nearest MaxWave. It reads ConverterX and ConverterY from Global.myWindow without
        /// computing them, so Draw_Line or Draw_Point must first have set them for the current
        /// window size and absorbance range. Coordinates are multiplied by 1000, the same scale
        /// Draw_Line and Draw_Point use.
        /// </summary>
        public static void Draw_Curve_Absorbance(Graphics objImage, Pen penCurve)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);

            //  Local variable for plotting curve
            float sngX = 0;

            float sngY = 0;
            int intMin;
            int intMax;

            try {
                objImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                // Reset on every call because the field is static and would otherwise keep 1.001
                // from an earlier drawing. A range ending below 400, for example MaxWave 350, uses
                // the smaller stretch.
                m_dringRitoX = 1.0025f;
                if ((Global.myWindow.MaxWave < 400)) {
                    m_dringRitoX = 1.001f;
                }
                intMax = WavelengthToPixel(Global.myWindow.MaxWave);
                intMin = WavelengthToPixel(Global.myWindow.MinWave);
                // The first point is placed at the left margin without looking up the wavelength
                // of intMin, as if it were exactly MinWave. Later points use the device's own
                // wavelength for each pixel.
                sngX = Global.myWindow.FrameEdge + Global.myWindow.MarginLeft;
                sngX *= 1000;
                sngY = Convert.ToSingle(Global.myCurveArray[intMin]);
                sngY *= Global.myWindow.ConverterY;
                // ConverterY is negative when the drawing is taller than its margins. Adding the
                // bottom-margin baseline therefore puts a value of 0 on the bottom of the plot,
                // and larger values rise.
                sngY += (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom));
                sngY *= 1000;

                for (int i = intMin + 1; i <= intMax; i++) {
                    float sngX_Previous = sngX;
                    float sngY_Previous = sngY;
                    // X uses Global.wrapper.getWavelength rather than PixelToWavelength, and the
                    // extra m_dringRitoX factor stretches the curve slightly to the right.
                    sngX = Convert.ToSingle(Global.wrapper.getWavelength(0, i) - Global.myWindow.MinWave);
                    sngX *= Global.myWindow.ConverterX * m_dringRitoX;
                    sngX += (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft);
                    sngX *= 1000;
                    sngY = Convert.ToSingle(Global.myCurveArray[i]);
                    sngY *= Global.myWindow.ConverterY;
                    sngY += (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom));
                    sngY *= 1000;
                    // Each segment joins the previous point to the current one, so nothing is
                    // drawn unless intMax is greater than intMin.
                    objImage.DrawLine(penCurve, sngX_Previous, sngY_Previous, sngX, sngY);
                }
            } catch (Exception ex) {
                StackTrace ex_Trace = new StackTrace(ex, true);
                string sLineNumber = "Line: " + ex_Trace.GetFrame(0).GetFileLineNumber();
                string sColumnNumber = "Column: " + ex_Trace.GetFrame(0).GetFileColumnNumber();
                string sErrorMeesge = ex_Trace.GetFrame(0).GetMethod().Name;
                sErrorMeesge += "\n\r\r" + sLineNumber + "; \t" + sColumnNumber;
                sErrorMeesge += "\n\r\r" + ex.Message;
                Functions.LOG("Err", sErrorMeesge);
                frmMessageBox.ShowDlg(sErrorMeesge, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes the array with BinaryFormatter into fileName, replacing any existing file;
        /// Deserialize_StandardCurve reads it back. The stream is closed in the finally block even
        /// when serialization fails. Only SerializationException is caught, so an exception from
        /// File.Open reaches the caller.
        /// </summary>
        public static void Serialize_StandardCurve(double[] arrayList, string fileName)
        {
            // Open a file and serialize the object into it in binary format.
            Stream stream = File.Open(fileName, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();

            try {
                formatter.Serialize(stream, arrayList);
            } catch (SerializationException e) {
                string sErrorMeesge = "Failed to deserialize. \n\rReason: " + e.Message;
                Functions.LOG("Err", sErrorMeesge);
                frmMessageBox.ShowDlg(sErrorMeesge, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            } finally {
                stream.Close();
            }
        }

        /// <summary>
        /// Replaces arrayList with the double array stored in fileName. If the file holds any other
        /// type, the binder throws, the error is logged and shown, and arrayList keeps the value
        /// the caller passed in. A missing file makes File.Open throw before the try, so that
        /// exception reaches the caller.
        /// </summary>
        public static void Deserialize_StandardCurve(ref double[] arrayList, string fileName)
        {
            // Open the file containing the data that you want to deserialize.
            Stream stream = File.Open(fileName, FileMode.Open);


            try {
                BinaryFormatter formatter = new BinaryFormatter();
                // Set before Deserialize runs, so only double[] can be created from the file.
                formatter.Binder = new StandardCurveBinder();

                // Deserialize the array from the file and 
                // assign the reference to the parameter.
                arrayList = (double[])formatter.Deserialize(stream);
            } catch (SerializationException e) {
                string sErrorMeesge = "Failed to deserialize. \n\rReason: " + e.Message;
                Functions.LOG("Err", sErrorMeesge);
                frmMessageBox.ShowDlg(sErrorMeesge, "Warning", MsgBoxBtns.OK, MsgBoxIcon.Information);
            } finally {
                stream.Close();
            }
        }

        /// <summary>
        /// Takes a dark spectrum and then a strobed spectrum with the given settings. It then
        /// restores the device to its minimum integration time, with no boxcar or averaging and the
        /// strobe off. The dark read is kept in Global.tempDataNoise and the lit read in
        /// Global.pixels. It returns true in every case, including when wrapper_getSpectrum
        /// rejected the settings.
        /// </summary>
        public static bool Scan_Integration(int integrationTime, int boxcarWidth, int scansToAverage)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);

            wrapper_getSpectrum(integrationTime, boxcarWidth, scansToAverage);
            // Saved before the second read assigns a new result to Global.pixels.
            Global.tempDataNoise = Global.pixels;

            Global.wrapper.setIntegrationTime(0, integrationTime);
            Global.wrapper.setStrobeEnable(0, 1);
            wrapper_getSpectrum(integrationTime, boxcarWidth, scansToAverage);

            // Reset the integration time to its minimum
            Global.wrapper.setIntegrationTime(0, Global.wrapper.getMinimumIntegrationTime(0));
            Global.wrapper.setBoxcarWidth(0, 1);
            Global.wrapper.setScansToAverage(0, 1);
            Global.wrapper.setStrobeEnable(0, 0);

            // The result is discarded; this read runs once with the restored settings and the
            // strobe off.
            Global.wrapper.getSpectrum(0);

            return true;
        }


        /// <summary>
        /// Writes one curve to the stream in the layout DeserializeB reads. Keys run from 1, as
        /// DeserializeB builds them, so the entry at dictionary.Count is the last one. The count is
        /// written twice, then the fields in a fixed order and type, then DataSize values of
        /// Data_1, and Data_2 only for Normal mode on the UV_Vis module. Any change here needs the
        /// same change in DeserializeB. Closing the BinaryWriter also closes the stream, so the
        /// caller's FileStream is closed on return.
        /// </summary>
        public static void SerializeB(Dictionary<int, Global.ArchiveCurve> dictionary, Stream stream)
        {
            BinaryWriter MyWriter = new BinaryWriter(stream);
            MyWriter.Write(dictionary.Count);

            //  Store Data
            MyWriter.Write(dictionary.Count);
            // The date is stored as text in the current culture's default format and parsed back
            // with Convert.ToDateTime.
            MyWriter.Write(dictionary[dictionary.Count].Acquisition_Date.ToString());
            MyWriter.Write(dictionary[dictionary.Count].Acquisition_Mod);
            MyWriter.Write(dictionary[dictionary.Count].Acquisition_Module);
            MyWriter.Write(dictionary[dictionary.Count].Baseline);
            MyWriter.Write(dictionary[dictionary.Count].SampleName);
            MyWriter.Write(dictionary[dictionary.Count].SampleID);
            MyWriter.Write(dictionary[dictionary.Count].SampleType);
            MyWriter.Write(dictionary[dictionary.Count].SampleTypeValue);
            MyWriter.Write(dictionary[dictionary.Count].Intercept);
            MyWriter.Write(dictionary[dictionary.Count].Coefficient_1);
            MyWriter.Write(dictionary[dictionary.Count].Coefficient_2);
            MyWriter.Write(dictionary[dictionary.Count].Coefficient_3);
            MyWriter.Write(dictionary[dictionary.Count].Wave_Begin);
            MyWriter.Write(dictionary[dictionary.Count].Wave_End);
            MyWriter.Write(dictionary[dictionary.Count].DataSize);
            // Exactly DataSize values are written, so Data_1 must hold at least that many.
            for (int i = 0; i < dictionary[dictionary.Count].DataSize; i++) {
                MyWriter.Write(dictionary[dictionary.Count].Data_1[i]);
            }

            // The test is case-sensitive and must match the one in DeserializeB, or the reader
            // will fall out of step with the file.
            if (dictionary[dictionary.Count].Acquisition_Mod == "Normal" & dictionary[dictionary.Count].Acquisition_Module == "UV_Vis") {
                for (int i = 0; i < dictionary[dictionary.Count].DataSize; i++) {
                    MyWriter.Write(dictionary[dictionary.Count].Data_2[i]);
                }
            }

            MyWriter.Flush();
            MyWriter.Close();
        }

        /// <summary>
        /// Rebuilds the curve table from a stream written by SerializeB. Global.numberOfCurves is
        /// first raised by one to N; entries 1 to N-1 are then copied from Global.curveDictionary,
        /// and the curve read from the stream is stored under key N. Example: with numberOfCurves 2
        /// before the call, keys 1 and 2 are copied and the file's curve becomes key 3. It returns
        /// null when the leading count is 0 or any read fails, and on a failed read the counter is
        /// lowered again.
        /// </summary>
        public static Dictionary<int, Global.ArchiveCurve> DeserializeB(Stream stream)
        {
            BinaryReader MyReader = new BinaryReader(stream);
            int Count = MyReader.ReadInt32();
            // This early return happens before Global.numberOfCurves is touched and leaves the
            // stream open; Data_Read closes it.
            if (Count == 0) {
                return null;
            }
            Global.numberOfCurves = Global.numberOfCurves + 1;
            var curveTable = new Dictionary<int, Global.ArchiveCurve>(Global.numberOfCurves);
            Global.ArchiveCurve data = new Global.ArchiveCurve();
            for (int i = 1; i < Global.numberOfCurves; i++) {
                data = Global.curveDictionary[i];
                curveTable.Add(i, data);
            }

            try {
                // This second copy of the count written by SerializeB is read only to keep the
                // position in step.
                Count = MyReader.ReadInt32();

                // Reads must follow SerializeB's order and types exactly. A mismatch shifts every
                // later field and usually ends in an exception that sends the method to the catch.
                data.Acquisition_Date = Convert.ToDateTime(MyReader.ReadString());
                data.Acquisition_Mod = MyReader.ReadString();
                data.Acquisition_Module = MyReader.ReadString();
                data.Baseline = MyReader.ReadInt32();
                data.SampleName = MyReader.ReadString();
                data.SampleID = MyReader.ReadInt32();
                data.SampleType = MyReader.ReadString();
                data.SampleTypeValue = MyReader.ReadSingle();
                data.Intercept = MyReader.ReadDouble();
                data.Coefficient_1 = MyReader.ReadDouble();
                data.Coefficient_2 = MyReader.ReadDouble();
                data.Coefficient_3 = MyReader.ReadDouble();
                data.Wave_Begin = MyReader.ReadInt32();
                data.Wave_End = MyReader.ReadInt32();
                data.DataSize = MyReader.ReadInt32();
                data.Data_1 = new double[data.DataSize];
                for (int i = 0; i < data.DataSize; i++) {
                    data.Data_1[i] = MyReader.ReadDouble();
                }

                // Same case-sensitive test as SerializeB, so Data_2 is read exactly when it was
                // written.
                if (data.Acquisition_Mod == "Normal" &  data.Acquisition_Module == "UV_Vis") {
                    data.Data_2 = new double[data.DataSize];
                    for (int i = 0; i < data.DataSize; i++) {
                        data.Data_2[i] = MyReader.ReadDouble();
                    }
                }


                curveTable.Add(Global.numberOfCurves, data);
                
            } catch (Exception) {
                // Undoes the increment made above so the counter again matches
                // Global.curveDictionary, which this method never modifies.
                Global.numberOfCurves = Global.numberOfCurves - 1;
                curveTable = null;
            } finally {
                MyReader.Close();
            }
            return curveTable;
        }

        /// <summary>
        /// Adds Global.archiveCurve to Global.curveDictionary under recordIndex, then writes a file
        /// for it under the archive folder for the current project. The file name is the project
        /// folder path followed directly by the acquisition time as yyyyMMddHHmmss and
        /// Global.fileExtension, and the path is also appended to Global.curveNameList. SerializeB
        /// saves the entry keyed by the dictionary's Count, so recordIndex must equal the new Count
        /// for the just-added curve to be the one saved. A duplicate recordIndex makes
        /// Dictionary.Add throw before any file is touched.
        /// </summary>
        public static void Data_Write(int recordIndex)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);

            Global.curveDictionary.Add(recordIndex, Global.archiveCurve);
            //   数据写到指定的文件里
            //   文件目录：Archive _location--Data--projectNam
            //   下面是文件目录创建的代码

            string sPathName = Global.archiveLocation + "Data\\" + Global.projectName;

            // The directory is created on first use so that FileMode.Create below does not fail on
            // a missing folder.
            if (!Directory.Exists(sPathName)) {
                Directory.CreateDirectory(sPathName);
            }

            sPathName = sPathName + Global.archiveCurve.Acquisition_Date.ToString("yyyyMMddHHmmss");
            sPathName = sPathName + Global.fileExtension;

            Global.curveNameList.Add(sPathName);
            // FileMode.Create overwrites a file of the same name, so two curves acquired in the
            // same second share one file. SerializeB closes this stream.
            FileStream stream = new FileStream(sPathName, FileMode.Create);
            
            SerializeB(Global.curveDictionary, stream);
        }

        /// <summary>
        /// Loads a curve file, and on success replaces Global.curveDictionary with the table
        /// DeserializeB builds from the existing entries plus the file's curve. It returns false
        /// for an empty file, a zero count or a failed read, leaving Global.curveDictionary
        /// unchanged. Opening a missing file throws to the caller.
        /// </summary>
        public static bool Data_Read(string file)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);

            FileStream MyStreamReader = new FileStream(file, FileMode.Open);
            // A zero-length file is rejected before any read, because the first ReadInt32 in
            // DeserializeB is outside its try and would throw EndOfStreamException.
            if (MyStreamReader.Length == 0) {
                MyStreamReader.Close();
                return false;
            }
            if (MyStreamReader.CanRead) {
                Dictionary<int, Global.ArchiveCurve> newDictionary = new Dictionary<int, Global.ArchiveCurve>();
                newDictionary = DeserializeB(MyStreamReader);
                MyStreamReader.Close();
                if (newDictionary == null) { return false; }
                Global.curveDictionary = newDictionary;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the largest value in data between the pixels nearest the record's Wave_Begin and
        /// Wave_End, with both ends included. The running maximum starts at 0, so null data or data
        /// that is all negative gives 0. Example: values 0.2, 0.7 and 0.4 in that range give 0.7.
        /// </summary>
        public static double Get_MaxAbsorbance(int numRecord, double[] data)
        {
            double dMaxAbsorbance = 0;
            // A missing numRecord key throws KeyNotFoundException. The pixel lookups use the
            // current Global.archiveCurve calibration, not the record's own coefficients.
            int pixelBegin = WavelengthToPixel(Global.curveDictionary[numRecord].Wave_Begin);

            int pixelEnd = WavelengthToPixel(Global.curveDictionary[numRecord].Wave_End);

            if (data != null) {
                for (int i = pixelBegin; i <= pixelEnd; i++) {
                    if (dMaxAbsorbance < data[i]) {
                        dMaxAbsorbance = data[i];
                    }
                }
            }
            return dMaxAbsorbance;
        }

        /// <summary>
        /// Returns 10^7 / lExtinction × dAbsorbance in float arithmetic. Example: absorbance 0.5
        /// with extinction 100000 gives 100 × 0.5 = 50. lExtinction is converted to float for the
        /// division, so a value of 0 does not throw and gives an infinite or NaN result.
        /// </summary>
        public static float Get_DyeConcentration(double dAbsorbance, long lExtinction)
        {
            float sngConcentration = (float)Math.Pow(10, 7);
            sngConcentration = sngConcentration / lExtinction;
            sngConcentration = sngConcentration * (float)dAbsorbance;
            return sngConcentration;
        }

        /// <summary>
        /// Shows a save dialog filtered to .txt files and returns the chosen path, or an empty
        /// string when the user cancels.
        /// </summary>
        public static string File_SaveAs(string strFileName, string strInitialDirectory)
        {
            SaveFileDialog objSaveFile = new SaveFileDialog();
            objSaveFile.InitialDirectory = strInitialDirectory;
            objSaveFile.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            objSaveFile.FilterIndex = 1;
            objSaveFile.FileName = strFileName;

            if (objSaveFile.ShowDialog() == DialogResult.OK) {
                // Keeps the text up to the first null character in the file name; without one, the
                // whole name is returned.
                string[] strFilename = objSaveFile.FileName.Split(Convert.ToChar("" + char.ConvertFromUtf32(0)));
                strFileName = strFilename[0];
            } else {
                strFileName = "";
            }

            objSaveFile = null;
            return strFileName;
        }

        /// <summary>
        /// Builds a CSV report from Global.dataForExport into m_rowContentList and writes it to
        /// path through DataExport_ToFile_CSV. The first line holds the user and report time, the
        /// second the system serial number and CCE values, and then there is one line per array
        /// row. Any exception, including one from a null Global.dataForExport, is logged, shown in
        /// a dialog and reported as false.
        /// </summary>
        public static bool DataExport_Table(string path)
        {
            // Returns before logging, so an empty path leaves no log entry.
            if (path == String.Empty || path == "")
                return false;
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod + ": " + path);
            try {
                int rowCount = Global.dataForExport.GetLength(0);
                int colCount = Global.dataForExport.GetLength(1);
                // The list is static and shared by both DataExport_Table overloads, so it is
                // cleared before each report is built.
                m_rowContentList.Clear();
                string rowContent = string.Empty;
                rowContent = "Reported by :," + Global.currentUID;
                // With the two commas here and the one in the next literal, the user ID is in
                // column 2, columns 3 and 4 are empty, the label is in column 5 and the report
                // time is in column 6.
                rowContent = rowContent + ",," ;
                rowContent = rowContent + ",Report Date," + DateTime.Now.ToString();
                m_rowContentList.Add(rowContent);
                rowContent = "S/N," + Global.controlParameter.SystemSerialNumber;
                // In auto path mode the 0.5 mm column appears for types 1 and 3 (those with a
                // 0.5 mm path), while 0.25 mm and 0.05 mm always appear. In fixed mode any path other than exactly 0.5F is
                // reported as 0.25 mm.
                if (Global.controlParameter.isAutoPathMode) {
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025 || Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005) {
                        rowContent = rowContent + ",CCE 0.5mm," + Global.controlParameter.CCE05mm;
                    }
                    rowContent = rowContent + ",CCE 0.25mm," + Global.controlParameter.CCE02mm;
                    rowContent = rowContent + ",CCE 0.05mm," + Global.controlParameter.CCE005mm;
                } else {
                    if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM) {
                        rowContent = rowContent + ",CCE 0.5mm," + Global.controlParameter.CCE05mm;
                    } else {
                        rowContent = rowContent + ",CCE 0.25mm," + Global.controlParameter.CCE02mm;
                    }
                }
                m_rowContentList.Add(rowContent);

                for (int row = 0; row < rowCount; row++) {
                    rowContent = string.Empty;
                    for (int col = 0; col < colCount; col++) {
                        // A null cell is written as a single space so the column count stays the
                        // same; every line ends with a trailing comma.
                        if (Global.dataForExport[row, col] == null) {
                            rowContent = rowContent + " ,";
                        } else {
                            rowContent = rowContent + Global.dataForExport[row, col].ToString() + ",";
                        }
                    }

                    m_rowContentList.Add(rowContent);
                }

                DataExport_ToFile_CSV(path);

                return true;
            } catch (Exception err) {
                Functions.LOG("Err: Export Curve", err.Message + "\r" + err.StackTrace);
                frmMessageBox.ShowDlg(err.Message, "Failed to Export Curve", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return false;
            }
        }
        
        /// <summary>
        /// Uses the same report layout as the path-only overload, but labelled Print Date, with a
        /// header line of the grid's column titles and the data taken from the grid's cells in
        /// reverse row order. The row and column counts come from Global.dataForExport, so grid
        /// must have at least colCount columns and rowCount - 1 rows.
        /// </summary>
        public static bool DataExport_Table(DataGridView grid, string path)
        {
            if (path == string.Empty || path == "") {
                return false;
            }
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod + ": " + path);
            try {
                int rowCount = Global.dataForExport.GetLength(0);
                int colCount = Global.dataForExport.GetLength(1);
                m_rowContentList.Clear();
                string rowContent = string.Empty;
                rowContent = "Reported by :," + Global.currentUID;
                rowContent = rowContent + ",,";
                rowContent = rowContent + ",Print Date," + DateTime.Now.ToString();
                m_rowContentList.Add(rowContent);
                rowContent = "S/N," + Global.controlParameter.SystemSerialNumber;
                if (Global.controlParameter.isAutoPathMode) {
                    if (Global.controlParameter.autoPathModeType == Global.AUTO_05_025 || Global.controlParameter.autoPathModeType == Global.AUTO_05_025_005) {
                        rowContent = rowContent + ",CCE 0.5mm," + Global.controlParameter.CCE05mm;
                    }
                    rowContent = rowContent + ",CCE 0.25mm," + Global.controlParameter.CCE02mm;
                    rowContent = rowContent + ",CCE 0.05mm," + Global.controlParameter.CCE005mm;
                } else {
                    if (Global.controlParameter.FixedOpticPath == Global.FIXED_OPTIC_PATH_050MM) {
                        rowContent = rowContent + ",CCE 0.5mm," + Global.controlParameter.CCE05mm;
                    } else {
                        rowContent = rowContent + ",CCE 0.25mm," + Global.controlParameter.CCE02mm;
                    }
                }
                m_rowContentList.Add(rowContent);

                rowContent = string.Empty;
                // Header titles come from the first colCount grid columns only.
                for (int i = 0; i < colCount; i++) {
                    rowContent = rowContent + grid.Columns[i].HeaderText + ",";
                }
                m_rowContentList.Add(rowContent);

                // rowCount counts the header row (row 0 of Global.dataForExport), so the grid holds
                // rowCount - 1 rows; this writes all of them, grid rows rowCount - 2 down to 0.
                for (int row = 1; row < rowCount; row++) {    //  V1.1.0.6-2.3.1: Must reverse order as we need descend.
                    rowContent = string.Empty;
                    for (int col = 0; col < colCount; col++) {
                        // A null cell value concatenates as an empty string, so the line keeps its
                        // column count.
                        rowContent = rowContent + grid.Rows[rowCount - row - 1].Cells[col].Value + ",";
                    }

                    m_rowContentList.Add(rowContent);
                }

                DataExport_ToFile_CSV(path);

                return true;
            } catch (Exception err) {
                Functions.LOG("Err: Export Curve", err.Message + "\r" + err.StackTrace);
                frmMessageBox.ShowDlg(err.Message, "Failed to Export Curve", MsgBoxBtns.OK, MsgBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Recomputes the drawing area and the pixel-per-unit factors in Global.myWindow from its
        /// size, margins, wavelength range and sngMaxAbsorbance, then draws one line between two
        /// (wave, value) points. These factors stay in Global.myWindow and are reused by
        /// Draw_Curve_Absorbance. Example: Width 600 and FrameEdge 10 give DrawingWidth 580; with
        /// margins of 40 left and 20 right and a range of 230 to 750, ConverterX is 520 / 520 = 1.
        /// </summary>
        public static void Draw_Line(ref Graphics objImage, float sngMaxAbsorbance, ref Pen myPan, float sngWave1, float sngValue1, float sngWave2, float sngValue2)
        {

            objImage.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

            Global.myWindow.ConverterX = (float)(Global.myWindow.DrawingWidth - Global.myWindow.MarginLeft - Global.myWindow.MarginRight) / (Global.myWindow.MaxWave - Global.myWindow.MinWave);
            // Negative when the drawing is taller than its two margins, so values grow upward.
            // Example: DrawingHeight 380, MarginTop 20, MarginBottom 40 and a maximum of 2 give
            // (60 - 380) / 2 = -160. A value of 0 then maps to 10 + 380 - 40 = 350, and a value of
            // 2 to 30, which is FrameEdge + MarginTop.
            Global.myWindow.ConverterY = (Global.myWindow.MarginTop + Global.myWindow.MarginBottom - Global.myWindow.DrawingHeight) / sngMaxAbsorbance;

            // MinWave is not subtracted here, so a wave argument of 0 lands on the left margin;
            // Draw_Curve_Absorbance subtracts MinWave itself.
            float sngX1 = sngWave1;
            sngX1 *= Global.myWindow.ConverterX;
            sngX1 += (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft);
            // The ×1000 matches Draw_Curve_Absorbance and Draw_Point, so all shapes share one
            // coordinate scale.
            sngX1 *= 1000;
            float sngY1 = sngValue1;
            sngY1 *= Global.myWindow.ConverterY;
            sngY1 += (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom));
            sngY1 *= 1000;

            float sngX2 = sngWave2;
            sngX2 *= Global.myWindow.ConverterX;
            sngX2 += (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft);
            sngX2 *= 1000;
            float sngY2 = sngValue2;
            sngY2 *= Global.myWindow.ConverterY;
            sngY2 += (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom));
            sngY2 *= 1000;

            objImage.DrawLine(myPan, sngX1, sngY1, sngX2, sngY2);
        }

        /// <summary>
        /// Sets the same Global.myWindow factors as Draw_Line and fills a dot at one (wave, value)
        /// point with the pen's brush. Unlike Draw_Line, it leaves the Graphics smoothing mode
        /// unchanged.
        /// </summary>
        public static void Draw_Point(ref Graphics objImage, float sngMaxAbsorbance, ref Pen myPan, float sngWave, float sngValue)
        {
            Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
            Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

            Global.myWindow.ConverterX = (float)(Global.myWindow.DrawingWidth - Global.myWindow.MarginLeft - Global.myWindow.MarginRight) / (Global.myWindow.MaxWave - Global.myWindow.MinWave);
            Global.myWindow.ConverterY = (Global.myWindow.MarginTop + Global.myWindow.MarginBottom - Global.myWindow.DrawingHeight) / sngMaxAbsorbance;

            float sngX = sngWave;
            sngX *= Global.myWindow.ConverterX;
            sngX += (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft);
            sngX *= 1000;
            float sngY = sngValue;
            sngY *= Global.myWindow.ConverterY;
            sngY += (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom));
            sngY *= 1000;

            // The circle is 5000 units across, which is 5 before the ×1000 scale, and is offset by
            // half that so it is centred on the point.
            objImage.FillEllipse(myPan.Brush, sngX - 2500, sngY - 2500, 5000, 5000);
        }


        /// <summary>
        /// Computes the mean and standard deviation of the replicate absorbances in
        /// Global.myReportData for each of the three path lengths. Element 0 of each array is
        /// divided by Replicates to form the mean, so it must hold the sum; elements 1 to
        /// Replicates hold the single readings. Example: readings 1.0, 1.2 and 1.4 with a sum of
        /// 3.6 give a mean of 1.2, squared deviations of 0.04, 0 and 0.04, and sqrt(0.08 / 3) ≈
        /// 0.163.
        /// </summary>
        private static void Diagnostic_Analysis(float CCE1mm, float CCE02mm, float CCE005mm)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);
            float sngStdDeviation1 = 0;
            float sngStdDeviation2 = 0;
            float sngStdDeviation3 = 0;
            int intReplicates = Global.myReportData.Replicates;

            float sngMean1 = Global.myReportData.absorbance05mm[0] / intReplicates;
            float sngMean2 = Global.myReportData.absorbance02mm[0] / intReplicates;
            float sngMean3 = Global.myReportData.absorbance005mm[0] / intReplicates;
            for (int i = 1; i <= intReplicates; i++) {
                sngStdDeviation1 += System.Convert.ToSingle(Math.Pow((Global.myReportData.absorbance05mm[i] - sngMean1), 2));
                sngStdDeviation2 += System.Convert.ToSingle(Math.Pow((Global.myReportData.absorbance02mm[i] - sngMean2), 2));
                sngStdDeviation3 += System.Convert.ToSingle(Math.Pow((Global.myReportData.absorbance005mm[i] - sngMean3), 2));
            }
            // Divides by Replicates rather than Replicates - 1, so this is the population form of
            // the deviation.
            Global.myReportData.measurementStdDeviation05mm = System.Convert.ToSingle(Math.Sqrt(sngStdDeviation1 / intReplicates));
            Global.myReportData.measurementStdDeviation02mm = System.Convert.ToSingle(Math.Sqrt(sngStdDeviation2 / intReplicates));
            Global.myReportData.measurementStdDeviation005mm = System.Convert.ToSingle(Math.Sqrt(sngStdDeviation3 / intReplicates));

            Global.myReportData.averageAbsorbance05mm = sngMean1;
            Global.myReportData.averageAbsorbance02mm = sngMean2;
            Global.myReportData.averageAbsorbance005mm = sngMean3;
        }

        /// <summary>
        /// Shows an open dialog with the given filter and folder and returns the dialog's FileName,
        /// which is read whether or not OK was pressed. RestoreDirectory puts the process's current
        /// directory back after the dialog closes.
        /// </summary>
        public static string File_Open(string strFilter, string strInitialDirectory)
        {
            string strFileName = "";
            OpenFileDialog objOpenFile = new OpenFileDialog();

            objOpenFile.InitialDirectory = strInitialDirectory;
            objOpenFile.Filter = strFilter;
            objOpenFile.FilterIndex = 1;
            objOpenFile.RestoreDirectory = true;

            if (objOpenFile.ShowDialog() == DialogResult.OK) {
                string[] strFile = objOpenFile.FileName.Split("".ToCharArray());
                strFileName = strFile[0];
            }
            strFileName = objOpenFile.FileName;
            objOpenFile = null;
            return strFileName;
        }

        /// <summary>
        /// Releases a COM reference and then forces a full garbage collection on every call.
        /// Exceptions from ReleaseComObject, such as for an object that is not a COM object, are
        /// swallowed.
        /// </summary>
        private static void Release_Object(object obj)
        {
            try {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            } catch (Exception) {
                obj = null;
            } finally {
                System.GC.Collect();
            }
        }

        /// <summary>
        /// Returns false when the text box is empty, after a beep, a message naming the field and
        /// moving focus to the box. Whitespace counts as filled.
        /// </summary>
        public static bool IsPresent(System.Windows.Forms.TextBox obj, string name)
        {
            if (obj.Text == "") {
                Interaction.Beep();
                frmMessageBox.ShowDlg(name + " is a required field.", "Entry Error", MsgBoxBtns.OK, MsgBoxIcon.Error);
                obj.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes a dark spectrum and then a strobed one with the given settings and stores their
        /// difference. For a blank scan it becomes the blank; for any other scan type it becomes
        /// the measurement, and per-pixel absorbance is computed from it. A measure scan needs
        /// Global.tempDataBlank from an earlier blank scan and writes into Global.tempDataMeasure
        /// and Global.tempDataAbsorbance, which must already hold DataSize elements. It does not
        /// check the integration time or serial number as wrapper_getSpectrum does, and it returns
        /// true whenever it does not throw.
        /// </summary>
        public static bool DataScan_Measure(int scanType, int integrationTimeMicroseconds, int boxcarWidth, int scansToAverage)
        {
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            string strScanType = string.Empty;
            // A scanType other than 17 or 18 leaves the log label empty and is processed as a
            // measure scan below.
            if (scanType == (int)ScanType.MeasureScan) {
                strScanType = "MEASURE_SCAN";
            } else if (scanType == (int)ScanType.BlankScan) {
                strScanType = "BLANK_SCAN";
            } 

            Global.wrapper.setIntegrationTime(0, integrationTimeMicroseconds);
            Global.wrapper.setBoxcarWidth(0, boxcarWidth);
            Global.wrapper.setScansToAverage(0, scansToAverage);
            Global.wrapper.setCorrectForElectricalDark(0, 1);
            Global.wrapper.setCorrectForDetectorNonlinearity(0, 1);

            LOG(strScanType, "Get background noise.");
            Global.tempDataNoise = null;
            Global.tempDataNoise = Global.wrapper.getSpectrum(0);

            int i = 0;
            // The 100 ms pause after enabling the strobe comes before the lit read, and the strobe
            // is switched off again right after it.
            Global.wrapper.setStrobeEnable(0, 1);
            Thread.Sleep(100);
            Global.pixels = Global.wrapper.getSpectrum(0);
            Global.wrapper.setStrobeEnable(0, 0);
            // This read is discarded; it runs once with the strobe off.
            Global.wrapper.getSpectrum(0);

            LOG(strScanType, "Transfering data");

            if (scanType == (int)ScanType.BlankScan) {
                // A new array is allocated for each blank scan, so an earlier blank is replaced
                // rather than written over in place.
                Global.tempDataBlank = new double[Global.archiveCurve.DataSize];

                for (i = 0; i < Global.archiveCurve.DataSize; i++) {
                    Global.tempDataBlank[i] = Global.pixels[i] - Global.tempDataNoise[i];
                }
            } else {
                for (i = 0; i < Global.archiveCurve.DataSize; i++) {
                    Global.tempDataMeasure[i] = Global.pixels[i] - Global.tempDataNoise[i];
                    // Each absorbance comes from the stored blank and the new measurement at the
                    // same pixel, both with the dark spectrum removed.
                    Global.tempDataAbsorbance[i] = Get_Absorbance(Global.tempDataBlank[i], Global.tempDataMeasure[i]);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the calibration coefficients and the device's pixel count into
        /// Global.archiveCurve. WavelengthToPixel, PixelToWavelength and DataScan_Measure read
        /// these values, so this must run before any of them.
        /// </summary>
        public static void Apply_USB_Control_Parameters()
        {
            Global.archiveCurve.Coefficient_1 = Global.Coefficient_1;
            Global.archiveCurve.Coefficient_2 = Global.Coefficient_2;
            Global.archiveCurve.Coefficient_3 = Global.Coefficient_3;
            Global.archiveCurve.Intercept = Global.Intercept;
            Global.archiveCurve.DataSize = Global.wrapper.getNumberOfPixels(0);
        }

        /// <summary>
        /// Chooses the loading and main backgrounds, the shutdown button images and the logo by
        /// Global.controlParameter.SystemModelName. The names are compared exactly and
        /// case-sensitively, and any name other than the three listed, including null, gets the
        /// default set.
        /// </summary>
        public static void Get_FormLayout_Images()
        {
            if (Global.controlParameter.SystemModelName == "Alrevex")  {
                Global.bgImage_Loading = Resources.bgAlrevex_loading;
                Global.bgImage_Main = Resources.bgAlrevex_main;
                Global.btnImage_Shutdown_active = Resources.shutdown;
                Global.btnImage_Shutdown_enable = Resources.shutdown;
                Global.logo = Resources.logoAlrevex450X85;
            } else if (Global.controlParameter.SystemModelName == "Welsalor")  {
                Global.bgImage_Loading = Resources.bgWelsalor_loading;
                Global.bgImage_Main = Resources.bgWelsalor_main;
                Global.btnImage_Shutdown_active = Resources.shutdown;
                Global.btnImage_Shutdown_enable = Resources.shutdown;
                Global.logo = Resources.logoWelsalor359X86;
            } else if (Global.controlParameter.SystemModelName == "BrateTor")  {
                Global.bgImage_Loading = Resources.bgTG_loading;
                Global.bgImage_Main = Resources.bgTG_main;
                Global.btnImage_Shutdown_active = Resources.shutdownTG_down;
                Global.btnImage_Shutdown_enable = Resources.shutdownTG;
                Global.logo = Resources.BrateTor340X65;
            } else {
                Global.bgImage_Loading = Resources.background_main;
                Global.bgImage_Main = Resources.bg800;
                Global.btnImage_Shutdown_active = Resources.shutdown;
                Global.btnImage_Shutdown_enable = Resources.shutdown;
                Global.logo = Resources.Galtadex200x43;
            }
        }
    }
}
