/*
 * Holds the program's shared state as static fields of one class: the spectrometer wrapper,
 * polynomial coefficients, blank and measurement buffers, standard-curve regression tables, user
 * and configuration records, shared forms and images, and integer and string constants used as
 * codes. The class has no methods, so every field is read and written directly by other code, and
 * one copy per process is seen everywhere. Field initializers run in textual order the first time
 * the class is touched, and fields without one start as null, zero, false or DateTime.MinValue.
 * The nested structs are value types, so assigning a static struct field to a local copies it,
 * while array and list members inside still point to shared objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using OmniDriver;

namespace Q9000.Classes
{
    /// <summary>
    /// Being internal, the class is visible only within this assembly, and since every member is
    /// static or const it is never instantiated; nested types are reached as Global.TypeName.
    /// </summary>
    internal class Global
    {
        #region Members

        //USB800 Spectrometer
        public static CCoWrapper wrapper = new CCoWrapper();

        /// <summary>
        /// InterceptUSB and Intercept start with the same value but are separate fields, so
        /// changing one leaves the other unchanged.
        /// </summary>
        public static double InterceptUSB = 177.079986572267;
        public static double Intercept = 177.079986572267;
        /// <summary>
        /// Together with Intercept these give a constant plus first-, second- and third-order
        /// terms, matching the fields of the same names in ArchiveCurve so an archived record can
        /// carry its own copy.
        /// </summary>
        public static double Coefficient_1 = 0.220384657382966;
        public static double Coefficient_2 = -0.00000531421983396285;
        public static double Coefficient_3 = -0.000000000364258012641727;

        /// <summary>
        /// Kept in minutes; a caller needing milliseconds must multiply by 60000, so the default 20
        /// becomes 1,200,000.
        /// </summary>
        public static int intTimeOut = 20;  //in minutes
        
        //Global.SystemParameter & SystemState
        public static int BOXCAR_WIDTH = 15;

        /// <summary>
        /// Plain int with no lower bound enforced here; a value of zero would leave nothing to
        /// average.
        /// </summary>
        public static int SCANS_TO_AVERAGE_MEASURE = 60;

        public static bool isUpdateCCE = false;
        public static bool isDataArchived = false;
        public static bool isAllowLoadStandardCurve = false;

        /// <summary>
        /// The float literal 0.050f is stored as the nearest single-precision value, not exactly
        /// 0.05.
        /// </summary>
        public static float maxError = 0.050f;
        /// <summary>
        /// The default band runs from 1.0 up to 10.0; nothing here keeps LowerAbsorbance below
        /// UpperAbsorbance.
        /// </summary>
        public static float UpperAbsorbance = 10.0f;
        public static float LowerAbsorbance = 1.0f;
        
        //Label Dyes 
        public static FluorescentDye[] DyeArray = new FluorescentDye[100];
        /// <summary>
        /// Stored apart from DyeArray, whose length stays fixed at 100 whatever this count holds,
        /// so the array's Length does not tell how many entries are filled.
        /// </summary>
        public static int numberOfDyes = 0;
        public static string nameDyeCurrent = "Dye 1";
        public static string otherDye = string.Empty;

        //General Report
        public static bool isReportCanceled = false;

        public static bool isNormalReport = false;

        //Protein Assay
        public static int proteinType = PROTEIN_BCA;

        //Regression Curve
        public static int curveType = FIT_LINEAR;

        /// <summary>
        /// isSampleMod and isStandardMod are independent flags; this class does not keep them
        /// mutually exclusive.
        /// </summary>
        public static bool isSampleMod = false;               //Sample button down
        public static bool isStandardMod = true;              //Standard button down
        public static bool useArchivedCurve = false;          //Re-use:  check, create new:  uncheck

        /// <summary>
        /// Starts at zero while the regression arrays below are already sized, so array lengths
        /// alone do not give the number of standards.
        /// </summary>
        public static int regressionPoints = 0;               //Standards record quantity
        /// <summary>
        /// Nine rows, indices 0 through 8, shared by the concentration vector and the three
        /// matrices below; each matrix has six columns, indices 0 through 5.
        /// </summary>
        public static double[] regression_Concentration = new double[9];
        public static double[,] regression_OpticalDensity = new double[9, 6];
        public static double[,] regression_OpticalDensity_Load = new double[9, 6];
        /// <summary>
        /// Same 9 by 6 shape as the optical density matrices so an index pair addresses matching
        /// cells in all three.
        /// </summary>
        public static int[,] regression_availableOD = new int[9, 6];
        public static double regressionSlope = 0;
        public static double regressionIntercept = 0;
        public static double regressionCoefficient = 0;
        
        /// <summary>
        /// Set explicitly to None because default(ConnectionType) is Cable, the first enum member
        /// with value 0.
        /// </summary>
        public static ConnectionType netStatus = ConnectionType.None;
        
        /// <summary>
        /// Three slots; numWiFi_Adapters is tracked separately from this fixed length.
        /// </summary>
        public static string[] WiFi_Adapters = new string[3];
        public static int numWiFi_Adapters = 0;
        public static bool isWiFi_AutoConnect = true;

        public static bool isHeatingNow = false;
        public static bool isKineticsInProcessing = false;

        public static bool isInHomePosition = true;
        public static bool isWithoutCuvette = true;
        public static bool isWithoutMotor = true;

        public static bool wrongModelName = false;
        public static bool wrongModelNumber = false;

        public static bool newConfigData = false;

        public static bool isDemoSystem = false;

        public static int numberMeasurements = 0;

        public static bool isDllExisted = false;

        public static string dateFormat = DATE_FORMAT_CHINA;

        /// <summary>
        /// Seven blank flags, one general and six per mode or cuvette size, which line up by name
        /// with the seven blankTime fields and the blank data arrays further down.
        /// </summary>
        public static bool isBlankDone = false;
        public static bool isBlankDoneNormal = false;
        public static bool isBlankDoneHigh = false;
        public static bool isBlankDoneCuvette1mm = false;
        public static bool isBlankDoneCuvette2mm = false;
        public static bool isBlankDoneCuvette5mm = false;
        public static bool isBlankDoneCuvette10mm = false;

        public static int Baseline = 340;
        public static int waveObserved = 340;
        /// <summary>
        /// The literal 000 is simply the integer 0.
        /// </summary>
        public static int waveBasedOn = 000;

        public static bool isAllow_Clear = false;
        public static bool isAllow_ExportCurve = false;
        public static bool isAllow_ExportData = false;
        public static bool isAllow_DeleteCurve = false;

        #endregion

        #region Constant

        /// <summary>
        /// Integer codes 1, 2 and 3; intOperatingMode defaults to ENGINEER_MODE while
        /// isEngineerMode below starts false, and the two fields are not tied together by this
        /// class.
        /// </summary>
        public const int ENGINEER_MODE = 1;
        public const int CUSTOMER_MODE = 2;
        public const int SERVICE_MODE = 3;

        /// <summary>
        /// Codes 17 and 18; scanType further down starts at 0, which matches neither.
        /// </summary>
        public const int BLANK_SCAN = 17;
        public const int MEASURE_SCAN = 18;

        /// <summary>
        /// Assay Protein
        /// </summary>
        public const int PROTEIN_BCA = 1011;
        /// <summary>
        /// Protein codes step by 11 from 1011 and the fit codes below step by 11 from 2011, so the
        /// two sets never overlap and a value can be checked against the right range.
        /// </summary>
        public const int PROTEIN_BRADFORD = 1022;
        public const int PROTEIN_LOWRY = 1033;

        /// <summary>
        /// Curve Rull equation
        /// </summary>
        public const int FIT_LINEAR = 2011;
        /// <summary>
        /// Seven fit codes from 2011 to 2077; curveType defaults to FIT_LINEAR.
        /// </summary>
        public const int FIT_EXPONENT = 2022;
        public const int FIT_LOGARITHMIC = 2033;
        public const int FIT_QUAdRATIC_POLYNOMIAL = 2044;
        public const int FIT_CUBIC_POLYNOMIAL = 2055;
        public const int FIT_SPLINE = 2066;
        public const int FIT_LOGISTIC4P = 2077;

        /// <summary>
        /// Cuvette Name
        /// </summary>
        public const string CUVETTE_MOD = "Cuvette";
        /// <summary>
        /// Four cuvette names that differ only in their trailing number, so exact string comparison
        /// is needed to tell them apart.
        /// </summary>
        public const string CUVETTE_10MM = "Cuvette10";
        public const string CUVETTE_5MM = "Cuvette5";
        public const string CUVETTE_2MM = "Cuvette2";
        public const string CUVETTE_1MM = "Cuvette1";

        public const string NORMAL_MOD = "Normal";
        /// <summary>
        /// These are display strings; a comparison elsewhere must match the text exactly, including
        /// spaces and capitals.
        /// </summary>
        public const string HIGH_CONCENTRATION_MOD = "High Concentration";
        public const string ONLY_AT_05MM = "Only at 0.5 mm";
        public const string ONLY_AT_02MM = "Only at 0.25 mm";
        public const string ONLY_AT_005MM = "Only at 0.05 mm";

        /// <summary>
        /// Each factor is 10 mm divided by the shorter path: 10 / 0.5 = 20, 10 / 0.25 = 40, 10 /
        /// 0.05 = 200. Since absorbance scales with path length, 0.3 read at 0.5 mm corresponds to
        /// 0.3 × 20 = 6.0 at 10 mm.
        /// </summary>
        public const int FACTOR10MM_05MM = 20;      // 10 mm convert to 0.5 mm
        public const int FACTOR10MM_02MM = 40;      // 10 mm convert to 0.25 mm
        public const int FACTOR10MM_005MM = 200;    // 10 mm convert to 0.05 mm

        public const String ENGINEER_PASSWORD = "<engineer-password>";
        public const String SERVICE_PASSWORD = "<service-password>";

        /// <summary>
        /// Mode and action labels held as const strings; because they are const, their text is
        /// compiled into each place that uses them.
        /// </summary>
        public const String CALIBRATION = "Calibration";
        public const String DIAGNOSTIC = "Diagnostic";
        public const String ACTION_MOVE = "Path Changing";
        public const String ACTION_MEASURE = "Data Collecting";

        public const float VARIATION_INTENSITY = 0.20f;
        public const int INTENSITY_MINIMUM_260 = 10000;
        public const int INTENSITY_MAXIMUM_260 = 50000;
        public const int INTENSITY_MINIMUM_550 = 3000;
        public const int INTENSITY_MAXIMUM_550 = 50000;

        /// <summary>
        /// Brace-delimited tokens for heating and stirring states, kept as fixed strings so sender
        /// and receiver can compare them exactly.
        /// </summary>
        public const string HEAT_ON = "{HEAT_ON}";
        public const string HEAT_OFF = "{HEAT_OFF}";
        public const string STIR_HIGH = "{STIR_HIGH}";
        public const string STIR_LOW = "{STIR_LOW}";
        public const string STIR_STOP = "{STIR_STOP}";


        /// <summary>
        /// Measurement
        /// </summary>
        public const string FOLDER_SYSTEM = @"System\";
        /// <summary>
        /// Each folder name ends in a backslash so names can be joined by plain concatenation;
        /// FOLDER_SYSTEM + FOLDER_SYSTEM_LOG gives "System\Log\".
        /// </summary>
        public const string FOLDER_SYSTEM_LOG = @"Log\";
        public const string FOLDER_DATA_CURVE = @"Data\";
        public const string FOLDER_DATA_EXPORT = @"Export\";
        public const string FOLDER_PROCEDURE = @"Procedure\";
        public const string FOLDER_STANDARD = @"Standard\";

        //Kinetics Study
        public const string FOLDER_KINETICS = @"Kinetics\";

        /// <summary>
        /// Four mode codes 0 to 3; 3 equals 1 | 2 in binary. The nested AutoPathModeType class
        /// repeats 0 and 2 only.
        /// </summary>
        public const int AUTO_OFF = 0;
        public const int AUTO_05_025 = 1;
        public const int AUTO_025_005 = 2;
        public const int AUTO_05_025_005 = 3;

        /// <summary>
        /// The 0.25 mm band runs from MIN 0.6 to MAX 1.5, while 0.5 mm has only an upper value of
        /// 1.2.
        /// </summary>
        public const float MAX_ABSORBANCE_05MM = 1.2f;
        public const float MAX_ABSORBANCE_025MM = 1.5f;
        public const float MIN_ABSORBANCE_025MM = 0.6f;
        public const int MAX_ABSORBANCE_DISPLAY = 500;

        /// <summary>
        /// Path lengths in millimetres; dividing 10 by them reproduces FACTOR10MM_02MM (40) and
        /// FACTOR10MM_05MM (20).
        /// </summary>
        public const float FIXED_OPTIC_PATH_025MM = 0.25f;
        public const float FIXED_OPTIC_PATH_050MM = 0.5f;

        /// <summary>
        /// Target codes 1, 2 and 5 are a separate set from the AUTO_ codes, so an AUTO_ value
        /// cannot be passed where a GOTO_ value is expected without mapping.
        /// </summary>
        public const int GOTO_05 = 1;
        public const int GOTO_025 = 2;
        public const int GOTO_005 = 5;

        /// <summary>
        /// Export
        /// </summary>
        public const String Export_FILE_TYPE_CSV = "CSV";
        public const String Export_FILE_TYPE_PDF = "PDF";

        /// <summary>
        /// .NET custom format strings: MM is month, mm is minutes and HH is the 24-hour clock; each
        /// holds two spaces between date and time. dateFormat starts with the first of these, and
        /// UserConfig.DateFormat is a separate field.
        /// </summary>
        public const String DATE_FORMAT_CHINA = "yyyy-MM-dd  HH:mm:ss";
        public const String DATE_FORMAT_USA = "MM-dd-yyyy  HH:mm:ss";
        public const String DATE_FORMAT_GLOBAL = "dd-MM-yyyy  HH:mm:ss";

        /// <summary>
        /// Declared double but written as a float literal, so it holds the widened single-precision
        /// value near 0.04 rather than the double closest to 0.04.
        /// </summary>
        public const double maxVariation = 0.04f;

        #endregion

        /// <summary>
        /// Archived Curve parameters structure
        /// </summary>
        [Serializable]
        public struct ArchiveCurve
        {
            /// <summary>
            /// Marked Serializable so the whole record can pass through .NET serialization; Data_1
            /// and Data_2 are array references, so copying the struct shares their contents and
            /// DataSize is not tied to their lengths.
            /// </summary>
            public DateTime Acquisition_Date;
            public String Acquisition_Module;
            public String Acquisition_Mod;
            public int Baseline;
            public String SampleName;
            public int SampleID;
            public String SampleType;
            public float SampleTypeValue;
            public double Intercept;
            public double Coefficient_1;
            public double Coefficient_2;
            public double Coefficient_3;
            public int Wave_Begin;
            public int Wave_End;
            public int DataSize;
            public double[] Data_1;
            public double[] Data_2;
            public String SerialNumber;
        };
        /// <summary>
        /// Single working record; storing it in curveDictionary copies the struct, so later edits
        /// to archiveCurve's scalar fields do not change the stored entry, though its arrays stay
        /// shared.
        /// </summary>
        public static ArchiveCurve archiveCurve;
        public static Dictionary<int, ArchiveCurve> curveDictionary = new Dictionary<int, ArchiveCurve>();

        #region General

        /// <summary>
        /// strModelNumber starts as "Q9000", while strModelName further down has no initializer and
        /// stays null until assigned.
        /// </summary>
        public static String strModelNumber = "Q9000";
        /// <summary>
        /// Starts at 0.5, the same value as FIXED_OPTIC_PATH_050MM, and is separate from
        /// controlParameter.FixedOpticPath.
        /// </summary>
        public static float sngFixedOpticPath = 0.5f;
        /// <summary>
        /// Read once from the assembly's version information when the class is first initialized.
        /// </summary>
        public static string strSoftwareVersion = Application.ProductVersion;

        public static int intOperatingMode = ENGINEER_MODE;

        public static bool isEngineerMode = false;
        /// <summary>
        /// isAppShutdown starts true and isShuttingDown starts false; they are independent flags.
        /// </summary>
        public static bool isAppShutdown = true;

        public static bool isShuttingDown = false;
        #endregion

        /// <summary>
        /// Error flags that start false and must be set by the code that detects each condition.
        /// </summary>
        public static bool noOmniDriver = false;
        public static bool noCommPort = false;
        public static bool wrongUSBinfo = false;

        /// <summary>
        /// Structure for Calibration/Diagnostic parameters
        /// </summary>
        public struct CalibrationInfo
        {
            /// <summary>
            /// CalibrationInfo groups per-path adjustment values with the two integration times;
            /// engineerData holds all zeros and a null serial string until filled.
            /// </summary>
            public String usbSerialNumber;
            public float valueAdjustment02mm;
            public float valueAdjustment005mm;
            public float valueAdjustment05mm;
            public float valueAdjustmentCuvette;
            public Int32 lightIntegrationTime360;
            public Int32 lightIntegrationTime850;
        };
        public static CalibrationInfo engineerData;

        /// <summary>
        /// Null until assigned; as a two-dimensional object array it can hold mixed value types per
        /// cell, boxing numbers.
        /// </summary>
        public static object[,] dataForExport;

        /// <summary>
        /// Structure for Diagnostic parameters, Rectangle Type
        /// </summary>
        public struct DiagnosticInfo
        {
            /// <summary>
            /// The three per-path groups each hold target, average, acceptable and measured
            /// deviation, and the float arrays below are null in a default instance.
            /// </summary>
            public String productModel;
            public String productSerialNumber;
            public String detectorSerialNumber;
            public String lightSerialNumber;
            public String softwareVersion;
            public String operatorName;
            public DateTime testingDate;
            public int Replicates;

            public float targetAbsorbance02mm;
            public float averageAbsorbance02mm;
            public float acceptableStdDeviation02mm;
            public float measurementStdDeviation02mm;

            public float targetAbsorbance05mm;
            public float averageAbsorbance05mm;
            public float acceptableStdDeviation05mm;
            public float measurementStdDeviation05mm;

            public float targetAbsorbance005mm;
            public float averageAbsorbance005mm;
            public float acceptableStdDeviation005mm;
            public float measurementStdDeviation005mm;

            public float[] absorbance05mm;
            public float[] absorbance02mm;
            public float[] absorbance005mm;

            /// <summary>
            /// Held as a string rather than a number, unlike the CCE floats in SystemParameter.
            /// </summary>
            public string CCE;
        };
        public static DiagnosticInfo myReportData;
        
        /// <summary>
        /// Structure for Fluorescent Dye
        /// </summary>
        public struct FluorescentDye
        {
            /// <summary>
            /// Each entry in DyeArray starts with null strings and zero numbers until its fields
            /// are set.
            /// </summary>
            public string asterisk;

            public string name;             // such as EtBr, SYBR (R) Green I, YOPRO (R) -1, PicoGreen (R)
            public int wave;                // such as 260, 493, 490, 502
            public long extinction;         // such as 6700, 73000, 104000, 48000
            public float correction260;     // such as 15.0, 0.91, 34.00, 1.57
            public float correction280;     // such as 0.24, 0.91, 0.43, 1.00
        }

        /// <summary>
        /// Structure for graphic window
        /// </summary>
        public struct GraphicWindow
        {
            /// <summary>
            /// All geometry fields default to zero; ConverterX and ConverterY are floats so scale
            /// factors can be fractional.
            /// </summary>
            public int Width;     //595
            public int Height;    //823
            public int MinWave;
            public int MaxWave;
            public int MarginLeft;
            public int MarginRight;
            public int MarginTop;
            public int MarginBottom;
            public int FrameEdge;
            public int DrawingWidth;
            public int DrawingHeight;
            public float ConverterX;
            public float ConverterY;
        }
        public static GraphicWindow myWindow;
        /// <summary>
        /// Starts at 1.0, the neutral factor for multiplication.
        /// </summary>
        public static float dilutionRate = 1.0f;
        public static string formTitle = "DNA - dsDNA";
        public static int scanType = 0;
        
        /// <summary>
        /// Structure for regression curve
        /// </summary>
        public struct Normalization
        {
            public String Id;
            public float Concentration;
        };
        /// <summary>
        /// No initializer, so the list is null and must be created before Add is called.
        /// </summary>
        public static List<Normalization> dataNormal;

        /// <summary>
        /// Loading Images
        /// </summary>
        public static Image bgImage_Loading;
        /// <summary>
        /// Image fields are null until loaded; a null Image assigned to a control background shows
        /// nothing.
        /// </summary>
        public static Image bgImage_Main;
        public static Image btnImage_Shutdown_enable;
        public static Image btnImage_Shutdown_active;
        
        public static Image logo;

        /// <summary>
        /// Connection type
        /// </summary>
        public enum ConnectionType { Cable, iWiFi, uWiFi, None }

        /// <summary>
        /// Values of controlParameter.autoPathModeType (0 = OFF ; 1 = 0.5 and 0.25 ; 2 = 0.25 and
        /// 0.05 with the cuvette holder ; 3 = 0.5, 0.25 and 0.05).
        /// </summary>
        public static class AutoPathModeType
        {
            /// <summary>
            /// Only two of the four mode values from the summary are named here; both equal
            /// AUTO_OFF and AUTO_025_005.
            /// </summary>
            public const int without = 0;
            public const int cuvetteMount = 2;
        }

        /// <summary>
        /// Structure for Spectrophotometer internal flags & path setting
        /// </summary>
        public struct SystemParameter
        {
            /// <summary>
            /// Field comments give intended ranges and sources, but the struct enforces none of
            /// them; FirmwareVersion is kept both as one string and as three int parts.
            /// </summary>
            public int ControlVersion;          // 1-6

            public String SystemModelName;      // QB8000  Object Discription
            public String SystemModelNumber;    // QB8000  QB9308EA

            public String SystemSerialNumber;   // QB8000 USB SN

            public int PCBVersion;              // For Q8000
            public String FirmwareVersion;
            public int FirmwareVersionMajor;
            public int FirmwareVersionMiner;
            public int FirmwareVersionRevision;

            public DateTime DateManufactured;   // QB8000

            public DateTime DateCalibrated;

            public int IntegrationTime360;      // QB8000
            public int IntegrationTime850;      // QB8000

            /// <summary>
            /// Four CCE floats, one per optic path plus the cuvette, start at zero in a default
            /// controlParameter.
            /// </summary>
            public float CCE05mm;
            public float CCE02mm;
            public float CCE005mm;
            public float CCECuvette;

            public int Frequence;               // QB8000

            public float targetAbsorbance_1mm;
            public int continuousStrobeDelay;

            public float waveBeingShifted;      // QB8000

            /// <summary>
            /// isAutoPathMode is a bool separate from autoPathModeType, so the type code can be
            /// nonzero while the flag is false.
            /// </summary>
            public bool isAutoPathMode;
            public int autoPathModeType;
            public float FixedOpticPath;
        };
        /// <summary>
        /// Single shared copy; reading it into a local and editing that local does not change this
        /// field.
        /// </summary>
        public static SystemParameter controlParameter;

        /// <summary>
        /// Current model name which operation with:  QB8000
        /// </summary>
        public static string strModelName;

        /// <summary>
        /// Assigning GPIO pins
        /// </summary>
        public static CCoBitSet gpioBitSet;
        /// <summary>
        /// Both GPIO objects are null until created.
        /// </summary>
        public static CCoGPIO gpioController;

        /// <summary>
        /// Raw data buffer
        /// </summary>
        public static double[] pixels;

        /// <summary>
        /// Raw data buffer in USB spectrometer
        /// </summary>
        public static double[] memoryUSB;

        /// <summary>
        /// Structure for Spectrophotometer Specs
        /// </summary>
        public struct SystemSpec
        {
            /// <summary>
            /// SystemSpec declares acceptance fields for blank cycles and three paths; no static
            /// field of this type is declared in this class.
            /// </summary>
            public float absAccurancy_BlankCycle;
            public float absAccurancy05mm;
            public float absAccurancy02mm;
            public float absAccurancy005mm;
            public float acceptableStdDev05mm;
            public float acceptableStdDev02mm;
            public float acceptableStdDev005mm;
        };
             
        /// <summary>
        /// Measurements temp data
        /// </summary>
        public static double[] wavelengths;

        /// <summary>
        /// Blank, measure, absorbance and noise buffers start null and are sized when first
        /// assigned.
        /// </summary>
        public static double[] tempDataBlank;
        public static double[] tempDataMeasure;
        public static double[] tempDataAbsorbance;
        public static double[] tempDataNoise;

        public static double[] myCurveArray;

        /// <summary>
        /// Each blank time starts at DateTime.MinValue, which can mark a blank that has not yet
        /// run.
        /// </summary>
        public static DateTime blankTime = new DateTime(); 
        public static DateTime blankTimeNormal = new DateTime();
        public static DateTime blankTimeHigh = new DateTime();
        public static DateTime blankTimeCuvette1mm = new DateTime();
        public static DateTime blankTimeCuvette2mm = new DateTime();
        public static DateTime blankTimeCuvette5mm = new DateTime();
        public static DateTime blankTimeCuvette10mm = new DateTime();

        /// <summary>
        /// Normal mode has two arrays, for 0.5 and 0.25 mm, while there is one isBlankDoneNormal
        /// flag and one blankTimeNormal for both.
        /// </summary>
        public static double[] BlankDataNormal05;
        public static double[] BlankDataNormal02;
        public static double[] BlankDataHigh;
        public static double[] BlankDataCuvette1mm;
        public static double[] BlankDataCuvette2mm;
        public static double[] BlankDataCuvette5mm;
        public static double[] BlankDataCuvette10mm;

        /// <summary>
        /// Kinetic Structure - Season 1
        /// </summary>
        public struct Kinetics_Method
        {
            /// <summary>
            /// interval is counted in minutes; interval × repeatation gives a stage length, such as
            /// 5 × 12 = 60 minutes.
            /// </summary>
            public int interval;    //minutes
            public int repeatation;
        };

        /// <summary>
        /// The two lists start empty rather than null, so Add can be called at once.
        /// </summary>
        public static int kinetics_numWavesMonitored = 0;
        public static List<int> kinetics_waveRank = new List<int>();
        public static List<int> kinetics_scanPoints = new List<int>();
        [Serializable]
        public struct Kinetics_Procedure
        {
            /// <summary>
            /// Serializable for saving procedures; timeInterval uses the DateInterval enum from
            /// Microsoft.VisualBasic, the reason for that using directive.
            /// </summary>
            public string name;                     //new : add group name for saving file
            public string description;      //new

            public DateInterval timeInterval;

            public int stages;                      // select next for set up in which stage
            public List<Kinetics_Method> method;    // will "Remove" irrelevant lines

            /// <summary>
            /// waves is a count kept apart from the wavelength list, so list Count and waves can
            /// differ.
            /// </summary>
            public int waves;                       // up to 4 wavelength
            public List<int> wavelength;            // if waveBased&observed both nothing
        };
        /// <summary>
        /// Default instance has null lists, so method and wavelength must be created before use.
        /// </summary>
        public static Kinetics_Procedure kineticsProcedure;
        public static String[] kspProcedures;
        
        /// <summary>
        /// Both paths start empty; isModified_CKSP starts false.
        /// </summary>
        public static string kspPath = string.Empty;
        public static string kspPath_InProcessing = string.Empty;
        public static bool isModified_CKSP = false;

        /// <summary>
        /// Separate from the IntegrationTime fields in SystemParameter and CalibrationInfo.
        /// </summary>
        public static int lightIntegrationTime = 10000;
        public static string projectName = string.Empty;
        /// <summary>
        /// Includes the leading dot so it can be appended directly to a file name.
        /// </summary>
        public static string fileExtension = ".dat";

        /// <summary>
        /// These are static rather than const, so they can be changed at run time; the export paths
        /// repeat the MyShare text instead of building on FOLDER_MY_SHARE, so changing that field
        /// alone does not move them.
        /// </summary>
        public static string FOLDER_MY_SHARE = @"MyShare\";
        public static string FOLDER_EXPORT_CURVE = @"MyShare\Export Curve\";
        public static string FOLDER_EXPORT_DATA = @"MyShare\Export Data\";
        
        /// <summary>
        /// Drive and location strings start empty.
        /// </summary>
        public static string archiveDrive = string.Empty;
        public static string archiveLocation = string.Empty;
        public static string tempInstallation = string.Empty;
        
        /// <summary>
        /// Zero until some code records a different value.
        /// </summary>
        public static int errCode = 0;

        /// <summary>
        /// program golbal variables - dbase
        /// </summary>
        public static bool viewHistory = false; 
        /// <summary>
        /// A counter with no link to curveDictionary.Count.
        /// </summary>
        public static int numberOfCurves = 0;

        /// <summary>
        /// program golbal variables - user manager
        /// </summary>
        public static Fitting myFitting = new Fitting();
        /// <summary>
        /// Constructed during class initialization after all earlier initializers, so a failing
        /// constructor here surfaces as a type initialization exception on first use of Global.
        /// </summary>
        public static CommunicationManager COMM = new CommunicationManager();
        public static UserManager USER = new UserManager();
        public struct User
        {
            /// <summary>
            /// Default entries in userArray have null strings and DateTime.MinValue.
            /// </summary>
            public String uId;
            public String uName;
            public String uPassword;
            public DateTime uDate;
        };
        /// <summary>
        /// 51 slots, indices 0 through 50.
        /// </summary>
        public static User[] userArray = new User[51];
        /// <summary>
        /// Both start empty; changePassword and screenSaverOn start false.
        /// </summary>
        public static string currentUID = string.Empty;
        public static string currentUID_Sleep = string.Empty;
        public static bool changePassword = false;
        public static bool screenSaverOn = false;

        /// <summary>
        /// Structure for User Configuration Parameter
        /// </summary>
        public struct Customerization
        {
            /// <summary>
            /// SleepTimeMinutes defaults to zero and DateFormat to null in UserConfig until loaded.
            /// </summary>
            public int SleepTimeMinutes;
            public string DateFormat;
            public string FileType;
            public bool ShowAuthor;
            public bool ShowPageNumber;
            public bool ShowPrintDate;
        };
        public static Customerization UserConfig;

        /// <summary>
        /// program golbal variables - Forms
        /// </summary>
        public static string nameCurrentMethod = string.Empty;

        /// <summary>
        /// Method and class names start empty.
        /// </summary>
        public static string nameCurrentClass = string.Empty;

        /// <summary>
        /// Created as blank Form objects at initialization so these fields are never null, and they
        /// can be replaced by assignment later.
        /// </summary>
        public static Form mainForm = new Form();
        public static Form dyeForm = new Form();
        public static Form popupMenu = new Form();
        /// <summary>
        /// Requestor and answer strings start empty.
        /// </summary>
        public static string popupMenu_Requestor = string.Empty;
        public static string popupMenu_Answer = string.Empty;
        
        //for local windows
        public static TextBox activeTextBox = new TextBox();
        /// <summary>
        /// No initializer, so both stay null until assigned.
        /// </summary>
        public static Form frmRegressionCurve;
        public static Form frmMyForm;

        /// <summary>
        /// program golbal variables - time zone dispaly
        /// </summary>
        public static List<string> timeZone = new List<string>();
        /// <summary>
        /// The list starts empty; the three ID and name strings start empty.
        /// </summary>
        public static string currentTimeZoneID = string.Empty;
        public static string currentTimeZoneName = string.Empty;
        public static string originalTimeZoneID = string.Empty;

        /// <summary>
        /// Both arrays stay null until assigned.
        /// </summary>
        public static string[] standardCurveFileNames;
        public static int[] Calendar;
        /// <summary>
        /// isFormLoading starts true and isAutoMeasurement_On starts false.
        /// </summary>
        public static bool isFormLoading = true;    
        public static bool isAutoMeasurement_On = false;

        /// <summary>
        /// Both test-related flags start false.
        /// </summary>
        public static bool inSimulationMode = false;       
        public static bool isForInternalTest = false;      

        /// <summary>
        /// Blank and chart background images stay null until loaded.
        /// </summary>
        public static Image bgImage_Blank;
        public static Image bgImage_Blank_Protein;       

        /// <summary>
        /// Null until loaded.
        /// </summary>
        public static Image bgImage_Chart;

        /// <summary>
        /// opticPath starts null and convertTo_10mm starts zero.
        /// </summary>
        public static string opticPath;
        public static int convertTo_10mm;

        /// <summary>
        /// Null until a list is created.
        /// </summary>
        public static List<string> curveNameList;
    }
}
