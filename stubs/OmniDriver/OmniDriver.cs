// Stand-in for the spectrometer driver "OmniDriver": a simulated USB spectrometer (a USB4000-like
// CCD array behind a pulsed xenon lamp). It is not the real driver; it implements only the members
// the Q9000 program calls, written from those call sites.
//
// Environment:
//   Q9000_SPECTROMETER  "none" = no spectrometer plugged in (openAllSpectrometers returns 0);
//                       unset/empty = a USB4000; any other value = a spectrometer reporting that name.
//   Q9000_SAMPLE        text file of "wavelength absorbance" points of the sample, absorbance for a
//                       10 mm path (read on every lit scan); unset, empty or missing file = blank
//                       (A = 0). The light crosses the sample over the optic path that the
//                       controller-board stand-in's motor has set (its state file "position" in
//                       Q9K_BOARD_STATE, default /tmp/q9000-board: A 0.5 mm, B 0.25 mm, C 0.05 mm),
//                       otherwise over 10 mm.
//   Q9000_EEPROM        file holding the stored configuration (irradiance-calibration slots);
//                       default: OmniDriver.eeprom beside this assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace OmniDriver
{
    public class CCoBitSet { }

    public class CCoGPIO { }

    /// <summary>Wavelength calibration: wavelength = intercept + c1*p + c2*p^2 + c3*p^3.</summary>
    public class CCoCoefficients
    {
        private readonly double m_intercept, m_first, m_second, m_third;

        internal CCoCoefficients(double intercept, double first, double second, double third)
        {
            m_intercept = intercept; m_first = first; m_second = second; m_third = third;
        }

        public double getWlIntercept() { return m_intercept; }
        public double getWlFirst() { return m_first; }
        public double getWlSecond() { return m_second; }
        public double getWlThird() { return m_third; }
    }

    public class CCoContinuousStrobe
    {
        private readonly CCoWrapper m_owner;

        internal CCoContinuousStrobe(CCoWrapper owner) { m_owner = owner; }

        public void setContinuousStrobeDelay(int delay) { m_owner.strobeDelay = delay; }
    }

    /// <summary>The device's irradiance-calibration area, used by the program as its configuration store.</summary>
    public class CCoIrradianceCalibrationFactor
    {
        private readonly CCoWrapper m_owner;

        internal CCoIrradianceCalibrationFactor(CCoWrapper owner) { m_owner = owner; }

        public double[] getIrradianceCalibrationFactors() { return Eeprom.Read(m_owner.getNumberOfPixels(0)); }

        public void setIrradianceCalibrationFactors(double[] factors) { Eeprom.Write(factors); }
    }

    public class CCoWrapper
    {
        // Detector and its factory wavelength calibration.
        private const int Pixels = 3648;
        private const string SerialNumber = "USB4F08461";
        private const double WlIntercept = 177.079986572267;
        private const double WlFirst = 0.220384657382966;
        private const double WlSecond = -0.00000531421983396285;
        private const double WlThird = -0.000000000364258012641727;
        private const int MinIntegration = 10;          // microseconds
        private const int MaxIntegration = 65535000;    // microseconds
        private const double Saturation = 65535;

        private static readonly Random s_random = new Random();

        private int m_integration = 10000;
        private int m_boxcar = 0;
        private int m_scans = 1;
        private bool m_electricalDark = false;
        private bool m_strobe = false;
        internal int strobeDelay = 0;

        private static string DeviceName()
        {
            string v = Environment.GetEnvironmentVariable("Q9000_SPECTROMETER");
            return string.IsNullOrWhiteSpace(v) ? "USB4000" : v.Trim();
        }

        public int openAllSpectrometers()
        {
            return string.Equals(DeviceName(), "none", StringComparison.OrdinalIgnoreCase) ? 0 : 1;
        }

        public string getName(int index) { return DeviceName(); }
        public string getSerialNumber(int index) { return SerialNumber; }
        public int getNumberOfPixels(int index) { return Pixels; }

        public double getWavelength(int index, int pixel)
        {
            return WlIntercept + WlFirst * pixel + WlSecond * pixel * (double)pixel + WlThird * pixel * (double)pixel * pixel;
        }

        public CCoCoefficients getCalibrationCoefficientsFromEEProm(int index)
        {
            return new CCoCoefficients(WlIntercept, WlFirst, WlSecond, WlThird);
        }

        public void setIntegrationTime(int index, int micros)
        {
            m_integration = Math.Max(MinIntegration, Math.Min(MaxIntegration, micros));
        }

        public int getMinimumIntegrationTime(int index) { return MinIntegration; }
        public int getMaximumIntegrationTime(int index) { return MaxIntegration; }
        public void setBoxcarWidth(int index, int width) { m_boxcar = Math.Max(0, width); }
        public void setScansToAverage(int index, int scans) { m_scans = Math.Max(1, scans); }
        public void setCorrectForElectricalDark(int index, int enable) { m_electricalDark = enable != 0; }
        public void setCorrectForDetectorNonlinearity(int index, int enable) { }
        public void setStrobeEnable(int index, int enable) { m_strobe = enable != 0; }

        public int isFeatureSupportedContinuousStrobe(int index) { return 1; }

        public CCoContinuousStrobe getFeatureControllerContinuousStrobe(int index)
        {
            return new CCoContinuousStrobe(this);
        }

        public CCoIrradianceCalibrationFactor getFeatureControllerIrradianceCalibrationFactor(int index)
        {
            return new CCoIrradianceCalibrationFactor(this);
        }

        /// <summary>
        /// One acquisition: dark offset, plus (strobe on) lamp light through the sample, scaled by the
        /// integration time; noise shrinks with scans-to-average; then boxcar smoothing.
        /// </summary>
        public double[] getSpectrum(int index)
        {
            double[] raw = new double[Pixels];
            double offset = m_electricalDark ? 12 : 1150;   // counts; electrical-dark correction removes most of the baseline
            double ms = m_integration / 1000.0;
            Sample sample = m_strobe ? Sample.Load(Environment.GetEnvironmentVariable("Q9000_SAMPLE")) : null;
            double path = m_strobe ? OpticPath() : 0;

            lock (s_random)
            {
                for (int p = 0; p < Pixels; p++)
                {
                    double light = 0;
                    if (m_strobe)
                    {
                        double wl = getWavelength(0, p);
                        light = LampRate(wl) * ms * Math.Pow(10, -sample.Absorbance(wl) * path / 10);
                    }
                    // Per-scan noise: read noise plus shot noise; averaging n scans divides it by sqrt(n).
                    double sigma = Math.Sqrt(16 + 0.5 * light) / Math.Sqrt(m_scans);
                    double v = offset + light + sigma * Gaussian();
                    raw[p] = Math.Max(0, Math.Min(Saturation, v));
                }
            }
            return Boxcar(raw, m_boxcar / 2);
        }

        /// <summary>The optic path in mm from the board's motor position.</summary>
        private static double OpticPath()
        {
            string dir = Environment.GetEnvironmentVariable("Q9K_BOARD_STATE");
            string file = Path.Combine(string.IsNullOrEmpty(dir) ? "/tmp/q9000-board" : dir, "position");
            string position = File.Exists(file) ? File.ReadAllText(file).Trim() : "";
            switch (position)
            {
                case "A": return 0.5;
                case "B": return 0.25;
                case "C": return 0.05;
                default: return 10;
            }
        }

        /// <summary>Lamp counts per millisecond of integration: a broad xenon-flash continuum with two near-IR lines.</summary>
        private static double LampRate(double wl)
        {
            double x = (wl - 420) / 170;
            double rate = 4500 * Math.Exp(-0.5 * x * x);
            rate += 400 * Math.Exp(-0.5 * Math.Pow((wl - 823) / 2.5, 2));
            rate += 250 * Math.Exp(-0.5 * Math.Pow((wl - 881) / 2.5, 2));
            return rate;
        }

        private static double Gaussian()
        {
            double u1 = 1.0 - s_random.NextDouble();
            double u2 = s_random.NextDouble();
            return Math.Sqrt(-2 * Math.Log(u1)) * Math.Cos(2 * Math.PI * u2);
        }

        private static double[] Boxcar(double[] data, int half)
        {
            if (half <= 0) return data;
            double[] result = new double[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                int from = Math.Max(0, i - half), to = Math.Min(data.Length - 1, i + half);
                double sum = 0;
                for (int j = from; j <= to; j++) sum += data[j];
                result[i] = sum / (to - from + 1);
            }
            return result;
        }
    }

    /// <summary>What is in the light path: absorbance points, linearly interpolated, constant beyond the ends.</summary>
    internal class Sample
    {
        private readonly List<double> m_wl = new List<double>();
        private readonly List<double> m_abs = new List<double>();

        internal static Sample Load(string path)
        {
            Sample s = new Sample();
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path)) return s;

            SortedDictionary<double, double> points = new SortedDictionary<double, double>();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = Eeprom.StripComment(line).Split(new[] { ' ', '\t', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                double wl, a;
                if (parts.Length >= 2
                    && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out wl)
                    && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out a))
                {
                    points[wl] = a;
                }
            }
            foreach (KeyValuePair<double, double> kv in points)
            {
                s.m_wl.Add(kv.Key);
                s.m_abs.Add(kv.Value);
            }
            return s;
        }

        internal double Absorbance(double wl)
        {
            int n = m_wl.Count;
            if (n == 0) return 0;
            if (wl <= m_wl[0]) return m_abs[0];
            if (wl >= m_wl[n - 1]) return m_abs[n - 1];
            int i = 1;
            while (m_wl[i] < wl) i++;
            double t = (wl - m_wl[i - 1]) / (m_wl[i] - m_wl[i - 1]);
            return m_abs[i - 1] + t * (m_abs[i] - m_abs[i - 1]);
        }
    }

    /// <summary>
    /// The stored configuration (the irradiance-calibration area): a text file, one double per line
    /// ('#' starts a comment). A missing file reads as the shipped defaults.
    /// </summary>
    internal static class Eeprom
    {
        private static readonly object s_lock = new object();

        private static string FilePath()
        {
            string v = Environment.GetEnvironmentVariable("Q9000_EEPROM");
            if (!string.IsNullOrWhiteSpace(v)) return v;
            string dir = Path.GetDirectoryName(typeof(CCoWrapper).Assembly.Location);
            if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
            return Path.Combine(dir, "OmniDriver.eeprom");
        }

        /// <summary>The line without its '#' comment.</summary>
        internal static string StripComment(string line)
        {
            int hash = line.IndexOf('#');
            return hash >= 0 ? line.Substring(0, hash) : line;
        }

        /// <summary>Returns at least minLength values; slots not stored read as 0.</summary>
        internal static double[] Read(int minLength)
        {
            string[] lines;
            lock (s_lock)
            {
                string path = FilePath();
                if (File.Exists(path))
                {
                    lines = File.ReadAllLines(path);
                }
                else
                {
                    using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("OmniDriver.eeprom"))
                    using (StreamReader r = new StreamReader(s))
                    {
                        lines = r.ReadToEnd().Split('\n');
                    }
                }
            }

            List<double> values = new List<double>();
            foreach (string line in lines)
            {
                string text = StripComment(line).Trim();
                if (text.Length == 0) continue;
                double d;
                values.Add(double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : double.NaN);
            }
            while (values.Count < minLength) values.Add(0);
            return values.ToArray();
        }

        /// <summary>Stores the values, dropping trailing zeros (they read back as 0).</summary>
        internal static void Write(double[] values)
        {
            int count = values == null ? 0 : values.Length;
            while (count > 0 && values[count - 1] == 0) count--;

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                sb.Append(values[i].ToString("R", CultureInfo.InvariantCulture)).Append('\n');
            }
            lock (s_lock)
            {
                File.WriteAllText(FilePath(), sb.ToString());
            }
        }
    }
}
