/*
 * Static helpers for a Windows Forms program: disk space read through kernel32, byte counts
 * formatted as text, a form opened or raised by its type name, and absorbance-versus-wavelength
 * chart parts drawn into bitmaps. Coordinate_System draws the axes and stores DrawingWidth,
 * DrawingHeight, ConverterX and ConverterY in Global.myWindow. Cross_Indication, Get_Wavelength
 * and IsMouseOnIndication then read those values, so the axes must be drawn first.
 * Variation_Background draws a fixed ±0.04 scale, and Variation_Show copies such a bitmap and
 * marks one symbol on it. Drawing errors are reported in message boxes and, in most methods,
 * through LOG.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using System.Drawing.Imaging;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Q9000.Classes
{
    partial class Functions
    {
        #region SystemTime Structure

         /// <summary>
         /// Sequential layout gives the Win32 SYSTEMTIME shape: eight 16-bit fields in this exact
         /// order, so the fields must not be reordered.
         /// </summary>
         [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// Static buffer that can be passed by ref to the two kernel32 time calls below.
        /// </summary>
        private static SYSTEMTIME m_systemTime;

        /// <summary>
        /// Win32 GetSystemTime fills the struct with the current time in UTC, not local time.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern void GetSystemTime(ref SYSTEMTIME lpSystemTime);

        /// <summary>
        /// Win32 SetSystemTime takes UTC and returns nonzero on success; it needs the privilege to
        /// change the system time.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint SetSystemTime(ref SYSTEMTIME lpSystemTime);
        #endregion

        #region GetDiskFreeSpace Function

        /// <summary>
        /// The four counts come back through ref parameters. The root path must end in a backslash,
        /// which is why DiskBytes appends ":\".
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        private static extern bool GetDiskFreeSpace
            (
                [In, MarshalAs(UnmanagedType.LPTStr)] string rootPathName, // root path
                ref int sectorsPerCluster,    // sectors per cluster
                ref int bytesPerSector,       // bytes per sector
                ref int numberOfFreeClusters, // number of free clusters
                ref int totalNumbeOfClusters // total number of clusters
            );

        /// <summary>
        /// Free bytes on the drive of that letter ("E" for "E:\"). Under Mono the archive root "/"
        /// gives "/:\", which the GetDiskFreeSpace stand-in resolves to its nearest folder, "/".
        /// </summary>
        public static long GetHardDiskFreeSpace(string driveName)
        {
            // Passing true selects the free-cluster count in DiskBytes.
            return DiskBytes(driveName, true);
        }

        /// <summary>
        /// Size in bytes of the drive of that letter, as GetHardDiskFreeSpace.
        /// </summary>
        public static long GetHardDiskSpace(string driveName)
        {
            // Passing false selects the total-cluster count in DiskBytes.
            return DiskBytes(driveName, false);
        }

        /// <summary>
        /// Shared body of the two public disk queries: bytes = sectors per cluster × bytes per
        /// sector × clusters.
        /// </summary>
        private static long DiskBytes(string driveName, bool free)
        {
            // The counts start at 0 and the call's result is not checked, so a call that writes
            // nothing yields 0 bytes.
            int sectorsPerCluster = 0, bytesPerSector = 0, freeClusters = 0, totalClusters = 0;
            GetDiskFreeSpace(driveName + @":\", ref sectorsPerCluster, ref bytesPerSector, ref freeClusters, ref totalClusters);
            // The cast to long comes first so the product is computed in 64 bits. For example, 8 ×
            // 512 × 1,000,000 = 4,096,000,000, which would overflow int.
            return (long)sectorsPerCluster * bytesPerSector * (free ? freeClusters : totalClusters);
        }

        /// <summary>
        /// Bytes in the largest unit that keeps the number at 1 or more, with that many decimals:
        /// 1536 and 1 give "1.5 KB".
        /// </summary>
        public static string SizeFormat(long bytes, int decimals)
        {
            // TB is the last unit, so larger sizes stay in TB: 2048 TB prints as "2048.0 TB" with
            // one decimal.
            string[] units = { "Bytes", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;
            // Each pass divides by 1024 and moves up one unit. A negative count never enters the
            // loop and stays in Bytes.
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            // "F" uses the current culture's decimal separator and adds no group separators.
            return size.ToString("F" + decimals) + " " + units[unit];
        }

        /// <summary>
        /// Bytes in KB with that many decimals, as a file list shows them: 1536 and 0 give "2 KB".
        /// </summary>
        public static string SizeFormatKB(long bytes, int decimals)
        {
            // "N" adds group separators: 1,536,000 bytes with 0 decimals gives "1,500 KB" under an
            // English culture.
            return (bytes / 1024.0).ToString("N" + decimals) + " KB";
        }
        #endregion

        #region PPT ActiveControl & Monitor Activate

        /// <summary>
        /// Sending WM_SYSCOMMAND with wParam SC_MONITORPOWER asks Windows to change the monitor
        /// power state, which lParam selects.
        /// </summary>
        public const UInt32 WM_SYSCOMMAND = 0x112;
        public const UInt32 SC_MONITORPOWER = 0xF170;
        /// <summary>
        /// cbSize must be set to the size of this struct before GetLastInputInfo is called. dwTime
        /// receives the tick count of the last keyboard or mouse input.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LASTINPUTINFO
        {
            public int cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [DllImport("user32")]
        public static extern IntPtr SendMessage(IntPtr hWnd, UInt32 wMsg, UInt32 wParam, Int32 lParam);
        #endregion
        /// <summary>
        /// Opens the form whose type Type.GetType resolves from the given name, or raises the open
        /// instance of that exact type. The name must be namespace-qualified, and
        /// assembly-qualified if the type lives in another assembly. If the name does not resolve,
        /// no open form matches and Activator.CreateInstance throws on the null type.
        /// </summary>
        public static void CreateOrActivateForm(string frmClasName)
        {
            System.Type frmType = System.Type.GetType(frmClasName);

            // The comparison is on the exact runtime type, so a subclass of the requested form
            // does not count as a match.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == frmType)
                {
                    openForm.Activate();
                    openForm.Show();
                    return;
                }
            }

            // Needs a public parameterless constructor on the form type.
            Form frm = (Form)Activator.CreateInstance(frmType);
            // These two forms are centred horizontally, with their top edge at the middle of the
            // working area. A 1920×1040 area and a 400-pixel-wide form give Location (760, 520).
            if (frm.Name == "frmDigit_KeyBoard" || frm.Name == "frmKineticsEditor")
            {
                int intX = Screen.PrimaryScreen.WorkingArea.Width;
                intX -= frm.Width;
                int intY = Screen.PrimaryScreen.WorkingArea.Height;
                frm.Location = new System.Drawing.Point(intX / 2, intY / 2);
            }
            frm.Show();
            // Tag and TopMost are set after Show. A window manager may put a window that turns
            // topmost under the topmost ones already shown, so it is raised.
            frm.Tag = Global.formTitle;
            frm.TopMost = true;
            frm.BringToFront();
        }



        #region FORM DRAW
        /// <summary>
        /// Draws the chart background into a new bitmap the size of Global.myWindow: the Y axis
        /// with absorbance ticks from 0 to maxAbsorbance, the X axis with wavelength ticks from
        /// MinWave to MaxWave, the rotated Y title, and an optional watermark. The method also
        /// updates the shared plot geometry, and the other chart helpers rely on those values.
        /// </summary>
        public static Bitmap Coordinate_System(float maxAbsorbance, string opticPath)
        {

            // Records the current method name in the shared field and logs it.
            Global.nameCurrentMethod = MethodInfo.GetCurrentMethod().Name;
            LOG("Functions", Global.nameCurrentMethod);


            // Multiplies each X tick's wavelength offset before it is turned into pixels. A tick
            // 100 nm past MinWave is placed at 100.25 nm, or at 100.1 nm when MaxWave is below
            // 400.
            float NmCOrFactor = 1.0025f;
            if (Global.myWindow.MaxWave < 400)
                NmCOrFactor = 1.001f;

            // The caller owns the returned bitmap. It is returned even if drawing stops part way
            // through in the catch below.
            Bitmap bitmap = new Bitmap(Global.myWindow.Width, Global.myWindow.Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            g.Clear(Color.White);

            g.ResetTransform();
            g.PageUnit = GraphicsUnit.Pixel;
            // With the 0.001 scale, every coordinate and pen width below is multiplied by factor
            // (1000) to land on pixels. For example, a pen width of 2 * factor draws 2 pixels.
            g.ScaleTransform(0.001f, 0.001f);

            try
            {
                // The plot area is the window minus FrameEdge on each side. These stored values
                // are later read by Cross_Indication, Get_Wavelength and IsMouseOnIndication.
                Global.myWindow.DrawingWidth = Global.myWindow.Width - 2 * Global.myWindow.FrameEdge;
                Global.myWindow.DrawingHeight = Global.myWindow.Height - 2 * Global.myWindow.FrameEdge;

                // A zero maximum would make ConverterY divide by zero, so 1 is used instead.
                if (maxAbsorbance == 0)
                    maxAbsorbance = 1;

                int factor = 1000;
                // ConverterX is pixels per nanometre across the plot width inside the left and
                // right margins. An 800-pixel width with margins of 60 and 20 over 200–1100 nm
                // gives 720 / 900 = 0.8.
                Global.myWindow.ConverterX = Global.myWindow.DrawingWidth - Global.myWindow.MarginLeft - Global.myWindow.MarginRight;
                Global.myWindow.ConverterX /= Global.myWindow.MaxWave - Global.myWindow.MinWave;
                // ConverterY is pixels per absorbance unit and is negative, because screen Y grows
                // downward. A 400-pixel height, margins totalling 60 and a maximum of 2 give (60 −
                // 400) / 2 = −170.
                Global.myWindow.ConverterY = (Global.myWindow.MarginTop + Global.myWindow.MarginBottom - Global.myWindow.DrawingHeight) / maxAbsorbance;

                string strCounter = "0.0";

                Font displayFont = new Font("Gulim", 8, FontStyle.Regular);
                System.Drawing.Point textLocation = new System.Drawing.Point();

                Pen bPen = new Pen(Brushes.DeepSkyBlue);

                bPen.Width = 1;
                bPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

                float tickStep = 0;
                // The step grows with the maximum to keep the tick count small. A maximum of 2.0
                // uses 0.2, giving 11 ticks from 0 to 2.0; a maximum of 0.15 uses 0.01.
                if (maxAbsorbance < 0.2)
                    tickStep = 0.01f;
                else if (maxAbsorbance <= 1.0)
                    tickStep = 0.1f;
                else if (maxAbsorbance <= 2.0)
                    tickStep = 0.2f;
                else if (maxAbsorbance <= 3)
                    tickStep = 0.25f;
                else if (maxAbsorbance <= 5)
                    tickStep = 0.5f;
                else if (maxAbsorbance <= 15)
                    tickStep = 1;
                else if (maxAbsorbance <= 30)
                    tickStep = 2;
                else if (maxAbsorbance <= 45)
                    tickStep = 3;
                else if (maxAbsorbance <= 60)
                    tickStep = 4;
                else if (maxAbsorbance <= 75)
                    tickStep = 5;
                else if (maxAbsorbance <= 100)
                    tickStep = 7.5f;
                else if (maxAbsorbance <= 200)
                    tickStep = 15;
                else if (maxAbsorbance <= 300)
                    tickStep = 20;
                else
                    tickStep = 50;


                float fpAlup_y;
                float fpAldown_y;
                float fpAlup_x;
                float fpAlup_x_per;
                float fpAlup_y_per;
                int i = 0;
                // One tick per step from 0 up to the maximum. Tick 0 runs across the full plot
                // width as the X baseline; every other tick is a 5-pixel stub left of the plot
                // edge.
                for (; (i * tickStep) <= maxAbsorbance; i++)
                {
                    // Last-tick case: when the next step would pass the maximum and the remaining
                    // gap is under tickStep / 2.5, the tick is drawn at the maximum itself. With a
                    // maximum of 1.03 and a step of 0.1, the gap of 0.03 is below 0.04, so the top
                    // tick sits at 1.03.
                    if (((i + 1) * tickStep > maxAbsorbance) &&
                        (maxAbsorbance - i * tickStep < tickStep / 2.5))
                    {
                        fpAlup_x = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 5) * factor;

                        // Absorbance times ConverterY gives a negative pixel offset, which is
                        // added to the baseline at FrameEdge + DrawingHeight − MarginBottom.
                        fpAlup_y_per = maxAbsorbance * Global.myWindow.ConverterY;
                        fpAlup_y_per += Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom;
                        fpAlup_y_per *= factor;

                        fpAlup_x_per = (Global.myWindow.FrameEdge + Global.myWindow.DrawingWidth) * factor;
                        fpAldown_y = fpAlup_y_per;

                       

                        bPen.Width = 2 * factor;

                        fpAlup_x_per = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * factor;
                        g.DrawLine(bPen,
                            fpAlup_x, fpAlup_y_per, fpAlup_x_per, fpAldown_y);

                        strCounter = maxAbsorbance.ToString("#0.0");
                    }
                    else
                    {
                        fpAlup_x = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 5) * factor;
                        fpAlup_y_per = i * tickStep * Global.myWindow.ConverterY;
                        fpAlup_y_per += (Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight) - Global.myWindow.MarginBottom;
                        fpAlup_y_per *= factor;
                        fpAlup_x_per = (Global.myWindow.FrameEdge + Global.myWindow.DrawingWidth) * factor;
                        fpAldown_y = fpAlup_y_per;

                        if (i == 0)
                        {

                            bPen.Width = 2 * factor;
                            g.DrawLine(bPen,
                                fpAlup_x, fpAlup_y_per, fpAlup_x_per, fpAldown_y);
                        }
                        else
                        {
                            bPen.Width = 2 * factor;
                            fpAlup_x_per = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * factor;
                            g.DrawLine(bPen,
                                fpAlup_x, fpAlup_y_per, fpAlup_x_per, fpAldown_y);
                        }

                        // Tick 0 is labelled "0". Maxima below 0.2 get two decimals so that steps
                        // of 0.01 stay readable.
                        if (i == 0)
                        {
                            strCounter = i.ToString();
                        }
                        else
                        {
                            if (maxAbsorbance >= 0.2)
                                strCounter = (i * tickStep).ToString("#0.0");
                            else
                                strCounter = (i * tickStep).ToString("#0.00");
                        }
                    }

                    // Labels are right-aligned 8 pixels left of the plot edge and raised 5 pixels
                    // to sit on the tick. TextRenderer positions are plain pixels, so the Y
                    // coordinate is divided back by factor.
                    textLocation.X = Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 8;
                    textLocation.X -= (int)g.MeasureString(strCounter, displayFont).Width;
                    textLocation.Y = (int)(fpAlup_y_per / factor - 5);
                    TextRenderer.DrawText(g, strCounter, displayFont, textLocation, Color.Black);

                }
                // Adds a top tick at the maximum when the last label is more than tickStep / 2.5
                // below it. The last label is parsed back from strCounter with the same culture
                // that formatted it. With a maximum of 1.05 and a step of 0.1, the last label is
                // "1.0" and the gap of 0.05 exceeds 0.04, so a tick is drawn at 1.05.
                if (((i - 1) * tickStep < maxAbsorbance) && (maxAbsorbance - Convert.ToSingle(strCounter) > tickStep / 2.5) || ((i * tickStep) < maxAbsorbance))
                {
                    fpAlup_x = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 5) * factor;

                    fpAlup_y_per = maxAbsorbance * Global.myWindow.ConverterY;

                    fpAlup_y_per = (Global.myWindow.FrameEdge + (Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom) + fpAlup_y_per) * factor;

                    fpAlup_x_per = (Global.myWindow.FrameEdge + Global.myWindow.DrawingWidth) * factor;
                    fpAldown_y = fpAlup_y_per;

                    fpAlup_x_per = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * factor;

                    bPen.Width = 2 * factor;
                    g.DrawLine(bPen,
                        fpAlup_x, fpAlup_y_per, fpAlup_x_per, fpAldown_y);

                    strCounter = maxAbsorbance.ToString("#0.0");

                    textLocation.X = Global.myWindow.FrameEdge + Global.myWindow.MarginLeft - 8;
                    textLocation.X -= (int)g.MeasureString(strCounter, displayFont).Width;
                    textLocation.Y = (int)(fpAlup_y_per / factor - 5);
                    TextRenderer.DrawText(g, strCounter, displayFont, textLocation, Color.Black);

                }

                // Wavelength step: 1 nm when MaxWave ≤ 10, otherwise 10 × the range / 70 rounded.
                // Convert.ToInt32 rounds halves to even, and the step is at least 10. A range of
                // 200–1100 gives 900 / 70 ≈ 12.9, rounded to 13, so 130 nm; a range of 35 gives
                // 0.5, rounded to 0, so the floor of 10 nm applies.
                float XDelta = 0;
                if (Global.myWindow.MaxWave <= 10)
                {
                    XDelta = 1;
                }
                else
                {
                    XDelta = Global.myWindow.MaxWave - Global.myWindow.MinWave;
                    XDelta = 10 * Math.Max(1, System.Convert.ToInt32(XDelta / 70));
                }

                // Vertical Y axis at the left plot edge, from 5 pixels below the baseline up to
                // FrameEdge.
                fpAlup_x = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft) * factor;
                fpAlup_x_per = fpAlup_x;
                fpAlup_y = Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight -
                            Global.myWindow.MarginBottom + 5;
                fpAlup_y *= factor;
                fpAldown_y = Global.myWindow.FrameEdge * factor;

                bPen.Width = 2 * factor;

                g.DrawLine(bPen, fpAlup_x, fpAlup_y,
                            fpAlup_x_per, fpAldown_y);

                i = 0;
                // X ticks run from 5 pixels below the baseline to 5 pixels above it.
                fpAldown_y = (fpAlup_y / factor - 5) * factor;
                for (; (XDelta * i) + Global.myWindow.MinWave <=
                        Global.myWindow.MaxWave; i++)
                {
                    // Only the offset from MinWave is scaled by NmCOrFactor. With MinWave 200, a
                    // step of 130, i = 1 and a factor of 1.0025, the offset is 130.325 nm; times
                    // 0.8 px/nm, the tick sits 104.26 pixels right of the plot edge.
                    fpAlup_x = Global.myWindow.MinWave + (XDelta * i) * NmCOrFactor;
                    fpAlup_x -= Global.myWindow.MinWave;
                    fpAlup_x *= Global.myWindow.ConverterX;
                    fpAlup_x += Global.myWindow.FrameEdge + Global.myWindow.MarginLeft;
                    fpAlup_x *= factor;

                    fpAlup_x_per = fpAlup_x;
                    bPen.Width = 2 * factor;
                    g.DrawLine(bPen,
                           fpAlup_x, fpAlup_y, fpAlup_x_per, fpAldown_y);

                    // The label shows the unscaled wavelength, so the text and the tick position
                    // differ by the NmCOrFactor shift.
                    strCounter = System.Convert.ToString(Global.myWindow.MinWave + (i * XDelta));

                    // Centred under the tick, with the top of the text 10 pixels below the
                    // baseline.
                    textLocation.X = (int)(fpAlup_x / factor);
                    textLocation.X -= (int)g.MeasureString(strCounter, displayFont).Width / 2;
                    textLocation.Y = (int)(fpAlup_y / factor + 5);
                    TextRenderer.DrawText(g, strCounter, displayFont, textLocation, Color.Black);
                }

                // Adds a tick at MaxWave when the last regular tick falls short of it by at least
                // half a step. For 200–1100 nm with a 130 nm step, the ticks end at 980; the gap
                // of 120 is at least 65, so 1100 gets its own tick.
                if (
                    (((XDelta * (i - 1)) + Global.myWindow.MinWave) != Global.myWindow.MaxWave) &&
                    ((XDelta / 2) <= (Global.myWindow.MaxWave - ((XDelta * (i - 1)) + Global.myWindow.MinWave)))
                   )
                {

                    // Here the whole MaxWave, not its offset, is multiplied by NmCOrFactor. With
                    // 1100 and 1.0025, this gives 1102.75 − 200 = 902.75 nm, or about 722 pixels
                    // at 0.8 px/nm.
                    fpAlup_x = Global.myWindow.MaxWave * NmCOrFactor;
                    fpAlup_x -= Global.myWindow.MinWave;
                    fpAlup_x *= Global.myWindow.ConverterX;
                    fpAlup_x += Global.myWindow.FrameEdge + Global.myWindow.MarginLeft;
                    fpAlup_x *= factor;

                    fpAlup_x_per = fpAlup_x;
                    bPen.Width = 2 * factor;
                    g.DrawLine(bPen,
                           fpAlup_x, fpAlup_y, fpAlup_x_per, fpAldown_y);

                    strCounter = Global.myWindow.MaxWave.ToString();

                    textLocation.X = (int)(fpAlup_x / factor);
                    textLocation.X -= (int)g.MeasureString(strCounter, displayFont).Width / 2;
                    textLocation.Y = (int)(fpAlup_y / factor + 5);
                    TextRenderer.DrawText(g, strCounter, displayFont, textLocation, Color.Black);
                }

                // The Y-axis title is written vertically, 12 pixels from the left and centred on
                // the window height.
                displayFont = new Font("Segoe UI", 8);

                StringFormat strFormat = new StringFormat();
                strFormat.FormatFlags = StringFormatFlags.DirectionVertical;

                SolidBrush sBrush = new SolidBrush(Color.Black);

                strCounter = "Absorbance (" + opticPath + ")";


                fpAlup_x = 12;
                fpAlup_y = Global.myWindow.Height / 2 - g.MeasureString(strCounter, displayFont).Width / 2;

                // The transform is reset first, so DrawString takes these coordinates as plain
                // pixels rather than thousandths.
                g.ResetTransform();
                g.DrawString(strCounter, displayFont, sBrush, fpAlup_x, fpAlup_y, strFormat);

                // When the internal-test flag is set, a light-grey notice is drawn near the top of
                // the window.
                if (Global.isForInternalTest == true)
                {
                    strCounter = "For Internal Test Only";
                    displayFont = new Font("Gulim", 20, FontStyle.Regular);

                    textLocation.X = (Global.myWindow.Width / 2) - (Global.myWindow.MarginLeft - Global.myWindow.FrameEdge);
                    textLocation.Y = 0 + Global.myWindow.FrameEdge;
                    TextRenderer.DrawText(g, strCounter, displayFont, textLocation, Color.LightGray);
                }

                bPen.Dispose();

            }
            catch (Exception excp)
            {
                // Shows the failing frame's method name, line and column in three separate
                // dialogs, then the name plus the message. Line and column read 0 when no debug
                // symbols are present.
                StackTrace st = new StackTrace(excp, true);
                Forms.frmMessageBox.ShowDlg(st.GetFrame(0).GetMethod().Name, "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Line: " + st.GetFrame(0).GetFileLineNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Column: " + st.GetFrame(0).GetFileColumnNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                string strSTErr = st.GetFrame(0).GetMethod().Name;
                strSTErr += "\n\r" + excp.Message;
                Forms.frmMessageBox.ShowDlg(strSTErr, "Warning", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
            }

            return bitmap;
        }

        #endregion
        /// <summary>
        /// Draws the fixed scale for the variation chart on a white bitmap the size of the picture
        /// box. It draws five ticks at 10%, 30%, 50%, 70% and 90% of the height, labelled 0.04,
        /// 0.02, 0.00, −0.02 and −0.04, plus a vertical axis from 2% to 98% of the height.
        /// Variation_Show places its marks on this same scale.
        /// </summary>
        public static Bitmap Variation_Background
            (PictureBox objPicture, string namePicture)
        {
            float lineX1;
            float lineY1;
            float lineX2;
            float lineY2;

            float shiftRange = 0.010f;

            Bitmap bitmap = new Bitmap(objPicture.Width, objPicture.Height);
            Graphics graphics = Graphics.FromImage(bitmap);

            SmoothingMode smooth = SmoothingMode.HighQuality;
            graphics.SmoothingMode = smooth;

            int factor = 1000;
            int intPicHeight = objPicture.Height;
            int intPicWidth = objPicture.Width;
            graphics.Clear(Color.Transparent);
            graphics.Clear(Color.White);

            graphics.ResetTransform();
            graphics.PageUnit = GraphicsUnit.Pixel;
            graphics.ScaleTransform(0.001f, 0.001f);

            string strCounter = "-0.04";
            Font displayFont = new Font("Gulim", 8, FontStyle.Regular);
            System.Drawing.Point textLocation = new System.Drawing.Point();

            Pen bPen = new Pen(Brushes.SkyBlue);

            bPen.Width = 2;
            bPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

            try
            {
                // The axis sits 4 pixels right of the width of "-0.04", the widest label, so every
                // label fits to its left.
                float refPosition = graphics.MeasureString(strCounter, displayFont).Width + 4;
                for (float shiftPitch = 1; shiftPitch <= 9; shiftPitch = shiftPitch + 2)
                {
                    lineX1 = (refPosition - 3) * factor;
                    lineX2 = refPosition * factor;
                    lineY1 = intPicHeight * shiftPitch / 10 * factor;
                    lineY2 = lineY1;
                    graphics.DrawLine(bPen,
                        lineX1, lineY1, lineX2, lineY2);

                    // shiftPitch steps 1, 3, 5, 7, 9, so (5 − shiftPitch) × 0.010 gives 0.04 down
                    // to −0.04 from top to bottom.
                    strCounter = ((5 - shiftPitch) * shiftRange).ToString();

                    // The middle label is forced to "0.00" because zero would otherwise print as
                    // "0".
                    if (shiftPitch == 5)
                        strCounter = "0.00";

                    // Each label ends 1 pixel left of the axis position and is raised by a third
                    // of its height to line up with its tick.
                    textLocation.X = (int)(refPosition - graphics.MeasureString(strCounter, displayFont).Width - 1);
                    textLocation.Y = (int)(lineY1 / factor -
                                      graphics.MeasureString(strCounter, displayFont).Height * 1 / 3);
                    TextRenderer.DrawText(graphics, strCounter, displayFont, textLocation, Color.Black);

                }

                lineX1 = refPosition * factor;
                lineX2 = lineX1;
                lineY1 = (intPicHeight * 0.02f * factor);
                lineY2 = (intPicHeight * 0.98f * factor);

                graphics.DrawLine(bPen,
                    lineX1, lineY1, lineX2, lineY2);

                bPen.Dispose();

                // A null name also passes this check, and then only " mm" is drawn.
                if (namePicture != string.Empty)
                {
                    strCounter = namePicture + " mm";
                    textLocation = new System.Drawing.Point(40, 10);

                    TextRenderer.DrawText(graphics, strCounter, displayFont, textLocation, Color.Black);
                }
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(ex, true);
                Forms.frmMessageBox.ShowDlg(st.GetFrame(0).GetMethod().Name, "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Line: " + st.GetFrame(0).GetFileLineNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Column: " + st.GetFrame(0).GetFileColumnNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                string strSTErr = st.GetFrame(0).GetMethod().Name;
                strSTErr += "\n\r" + ex.Message;
                LOG("Err", strSTErr);
                Forms.frmMessageBox.ShowDlg(strSTErr, "Warning", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
            }

            return bitmap;
        }

        /// <summary>
        /// Returns a copy of bmImage with Symbol drawn at column Index, at a height that shows how
        /// far Value is from Target. The source bitmap is left unchanged.
        /// </summary>
        public static Bitmap Variation_Show
            (float Value, int Index, string Symbol, float Target, Bitmap bmImage)
        {
            float fpAlup_x;
            float fpAlup_y;
            bool bFarAway = false;

            Bitmap bm = new Bitmap(bmImage);
            Graphics grpView = Graphics.FromImage(bm);

            grpView.ResetTransform();
            grpView.ScaleTransform(0.001f, 0.001f);

            string strMsg = "-0.04";
            System.Drawing.Point textLocation = new System.Drawing.Point();
            Font displayFont = new Font("Gulim", 8, FontStyle.Regular);

            Pen brownPen = new Pen(Brushes.Black);

            brownPen.Width = 1;
            brownPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

            try
            {
                float refPosition = grpView.MeasureString(strMsg, displayFont).Width;
                // A deviation larger than Global.maxVariation cannot be placed on the scale, so it
                // is pinned to an edge instead.
                if (Math.Abs(Value - Target) > Global.maxVariation)
                    bFarAway = true;

                // Index 1 to 10 selects the centre of one of ten equal columns right of the label
                // area. With a width of 300, a label area of 30 and Index 3, the symbol sits at 30
                // + 270 × 5 / 20 = 97.5 pixels.
                fpAlup_x = (refPosition + (bmImage.Width - refPosition) * (Index * 2 - 1) / 20) * 1000;
                float shiftRatio;
                if (bFarAway == true)
                {
                    if (Value > Target)
                        shiftRatio = 0.03f; //Upper Edge
                    else
                        shiftRatio = 0.97f; //Lower Edge
                    brownPen.Color = Color.Red;
                }
                else //can be drawn in the range
                {
                    // Uses the same scale as Variation_Background: each 0.01 of deviation moves
                    // the mark 10% of the height from the middle. A deviation of +0.02 gives 0.3,
                    // which is the "0.02" tick.
                    shiftRatio = System.Convert.ToSingle(0.5 - (Value - Target) * 10);
                    brownPen.Color = Color.Black;
                }

                fpAlup_y = bmImage.Height * shiftRatio * 1000;

                strMsg = Symbol;
                // Each symbol gets its own font size and offset to centre the glyph on the point.
                // Any other symbol keeps the 8-point font and is drawn at (0, 0).
                switch (strMsg)
                {
                    case ("+"):
                        displayFont = new Font("Gulim", 10, FontStyle.Regular);
                        textLocation.X = System.Convert.ToInt32((fpAlup_x / 1000) - 3);
                        textLocation.Y = System.Convert.ToInt32((fpAlup_y / 1000) - 5);
                        break;
                    case ("x"):
                        displayFont = new Font("Gulim", 8, FontStyle.Regular);
                        textLocation.X = System.Convert.ToInt32((fpAlup_x / 1000) - 1);
                        textLocation.Y = System.Convert.ToInt32((fpAlup_y / 1000) - 5.5);
                        break;
                    case ("*"):
                        displayFont = new Font("Gulim", 14, FontStyle.Regular);
                        textLocation.X = System.Convert.ToInt32((fpAlup_x / 1000) - 4);
                        textLocation.Y = System.Convert.ToInt32((fpAlup_y / 1000) - 8);
                        break;
                }

                // Red marks an out-of-range value pinned to an edge; black marks an in-range
                // value.
                TextRenderer.DrawText(grpView, strMsg, displayFont, textLocation, brownPen.Color);
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(ex, true);
                Forms.frmMessageBox.ShowDlg(st.GetFrame(0).GetMethod().Name, "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Line: " + st.GetFrame(0).GetFileLineNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Column: " + st.GetFrame(0).GetFileColumnNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                string strSTErr = st.GetFrame(0).GetMethod().Name;
                strSTErr += "\n\r" + ex.Message;
                LOG("Err", strSTErr);
                Forms.frmMessageBox.ShowDlg(strSTErr, "Warning", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
            }

            return bm;
        }
        /// <summary>
        /// Draws a crosshair on the caller's Graphics at a wavelength, with a label "(nnn nm, Abs:
        /// x.xx)". The pixel mapping comes from the last Coordinate_System call. The Graphics is
        /// left with its 0.001 scale applied after this method returns.
        /// </summary>
        public static void Cross_Indication
            (Graphics objImage, float waveIndication, float maxAbsorbance)
        {
            float fpAlup_x;
            float fpAldown_y;
            float fpAlup_x1;
            float fpAldown_y1;
            float fpAlup_y;
            string strMsg = string.Empty;

            float wPosition = waveIndication;
            float wValue;
            // With no curve loaded, the value is a straight line from 0 at MinWave to
            // maxAbsorbance at MaxWave. Otherwise it is read from the curve at the index
            // WavelengthToPixel returns.
            if (Global.myCurveArray == null)
            {
                wValue = wPosition - Global.myWindow.MinWave;
                wValue /= (Global.myWindow.MaxWave - Global.myWindow.MinWave);
                wValue *= maxAbsorbance;
            }
            else
            {
                int idxPixel = WavelengthToPixel((int)wPosition);
                wValue = System.Convert.ToSingle(Global.myCurveArray[idxPixel]);
            }

            Graphics objGraphics = objImage;

            objGraphics.ResetTransform();
            objGraphics.PageUnit = GraphicsUnit.Pixel;
            objGraphics.ScaleTransform(0.001f, 0.001f);

            Pen regPen = new Pen(Brushes.Black);
            regPen.Width = 1;

            strMsg = string.Empty;
            Font displayFont = new Font("Segoe UI", 9, FontStyle.Regular);
            System.Drawing.Point textLocation = new System.Drawing.Point();

            strMsg = "(" + wPosition.ToString("0") + " nm, Abs: " + wValue.ToString("0.00") + ")";
            try
            {
                // Wavelength to pixel, the same mapping as the axis but without NmCOrFactor: 700
                // nm over 200–1100 nm, 720 pixels wide, a FrameEdge of 4 and a margin of 60 gives
                // 500 × 0.8 + 64 = 464.
                fpAlup_x = wPosition - Global.myWindow.MinWave;
                fpAlup_x *= (Global.myWindow.DrawingWidth
                              - Global.myWindow.MarginLeft
                              - Global.myWindow.MarginRight);
                fpAlup_x /= Global.myWindow.MaxWave - Global.myWindow.MinWave;
                fpAlup_x += Global.myWindow.FrameEdge + Global.myWindow.MarginLeft;
                fpAlup_x *= 1000;
                fpAldown_y = Global.myWindow.FrameEdge;
                fpAldown_y *= 1000;

                fpAlup_x1 = fpAlup_x;
                // The vertical line runs from the top frame edge down to the baseline.
                fpAldown_y1 = (Global.myWindow.Height
                                - Global.myWindow.FrameEdge
                                - Global.myWindow.MarginBottom);
                fpAldown_y1 *= 1000;

                objGraphics.DrawLine(regPen,
                    fpAlup_x, fpAldown_y, fpAlup_x1, fpAldown_y1);

                textLocation.X = (int)objGraphics.MeasureString(strMsg, displayFont).Width;
                // The label goes 10 pixels right of the line if it fits before the right margin;
                // otherwise it is placed 10 pixels to the left of the line.
                if ((fpAlup_x / 1000) < (Global.myWindow.Width
                                                 - Global.myWindow.MarginRight
                                                 - textLocation.X - 10))
                    textLocation.X = (int)(fpAlup_x / 1000 + 10);
                else
                    textLocation.X = (int)(fpAlup_x / 1000 - textLocation.X - 10);

                fpAlup_x = (Global.myWindow.FrameEdge + Global.myWindow.MarginLeft);
                fpAlup_x *= 1000;
                fpAlup_x1 = Global.myWindow.Width - Global.myWindow.FrameEdge;
                fpAlup_x1 *= 1000;

                // The value is nudged 0.5% of the way toward the maximum before being mapped to a
                // row: 1.0 with a maximum of 2.0 becomes 1.005.
                fpAlup_y = wValue;
                fpAlup_y += (maxAbsorbance - wValue) * 0.005f;
                fpAlup_y *= Global.myWindow.ConverterY;
                fpAlup_y += Global.myWindow.FrameEdge + Global.myWindow.DrawingHeight - Global.myWindow.MarginBottom;
                fpAlup_y *= 1000;

                fpAldown_y = fpAlup_y;


                objGraphics.DrawLine(regPen,
                    fpAlup_x, fpAlup_y, fpAlup_x1, fpAldown_y);

                // The label goes 10 pixels below the horizontal line, unless that is within 60
                // pixels of the bottom margin; then it goes 25 pixels above.
                if ((fpAlup_y / 1000) < (Global.myWindow.Height - Global.myWindow.MarginBottom - 60))
                    textLocation.Y = (int)(fpAlup_y / 1000 + 10);
                else
                    textLocation.Y = (int)(fpAlup_y / 1000 - 25);

                TextRenderer.DrawText(objGraphics, strMsg, displayFont, textLocation, Color.Black);
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(ex, true);
                Forms.frmMessageBox.ShowDlg(st.GetFrame(0).GetMethod().Name, "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Line: " + st.GetFrame(0).GetFileLineNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Column: " + st.GetFrame(0).GetFileColumnNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                string strSTErr = st.GetFrame(0).GetMethod().Name;
                strSTErr += "\n\r" + ex.Message;
                LOG("Err", strSTErr);
                Forms.frmMessageBox.ShowDlg(strSTErr, "Warning", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
            }
        }
        /// <summary>
        /// Inverse of the axis mapping, without NmCOrFactor: a mouse X of 464 with an offset of 64
        /// and 720 pixels over 200–1100 nm gives 400 × 900 / 720 + 200 = 700 nm. The result is
        /// rounded to two decimals and clamped to MinWave..MaxWave.
        /// </summary>
        public static float Get_Wavelength(System.Drawing.Point mouse)
        {
            float wPosition = mouse.X - Global.myWindow.FrameEdge
                              - Global.myWindow.MarginLeft;

            try
            {
                wPosition *= Global.myWindow.MaxWave - Global.myWindow.MinWave;
                wPosition /= Global.myWindow.DrawingWidth - Global.myWindow.MarginLeft - Global.myWindow.MarginRight;
                wPosition += Global.myWindow.MinWave;

                wPosition = (float)Math.Round(wPosition, 2);
                if (Global.myWindow.MinWave > wPosition)
                    wPosition = Global.myWindow.MinWave;
                else if (Global.myWindow.MaxWave < wPosition)
                    wPosition = Global.myWindow.MaxWave;
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(ex, true);
                Forms.frmMessageBox.ShowDlg(st.GetFrame(0).GetMethod().Name, "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Line: " + st.GetFrame(0).GetFileLineNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Column: " + st.GetFrame(0).GetFileColumnNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                string strSTErr = st.GetFrame(0).GetMethod().Name;
                strSTErr += "\n\r" + ex.Message;
                LOG("Err", strSTErr);
                Forms.frmMessageBox.ShowDlg(strSTErr, "Warning", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
            }

            return wPosition;
        }
        /// <summary>
        /// True when the mouse wavelength is within 1/300 of the wavelength range of the
        /// indication. For 200–1100 nm that is 3 nm. Unlike Get_Wavelength, the mouse value is
        /// neither rounded nor clamped.
        /// </summary>
        public static bool IsMouseOnIndication
            (System.Drawing.Point mouse, float indication)
        {
            float wPosition;
            float fp;

            try
            {
                fp = (Global.myWindow.MaxWave - Global.myWindow.MinWave) / 300;

                wPosition = mouse.X - Global.myWindow.FrameEdge
                                  - Global.myWindow.MarginLeft;
                wPosition *= Global.myWindow.MaxWave - Global.myWindow.MinWave;
                wPosition /= (Global.myWindow.DrawingWidth
                             - Global.myWindow.MarginLeft
                             - Global.myWindow.MarginRight);
                wPosition += Global.myWindow.MinWave;

                if (fp > Math.Abs(indication - wPosition))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                StackTrace st = new StackTrace(ex, true);
                Forms.frmMessageBox.ShowDlg(st.GetFrame(0).GetMethod().Name, "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Line: " + st.GetFrame(0).GetFileLineNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                Forms.frmMessageBox.ShowDlg(("Column: " + st.GetFrame(0).GetFileColumnNumber()), "Information", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                string strSTErr = st.GetFrame(0).GetMethod().Name;
                strSTErr += "\n\r" + ex.Message;
                LOG("Err", strSTErr);
                Forms.frmMessageBox.ShowDlg(strSTErr, "Warning", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
                return false;
            }
        }
        /// <summary>
        /// Zeroes the shared absorbance and measurement arrays. The blank array is kept only when
        /// intType equals MEASURE_SCAN, so a scan can reuse its blank.
        /// </summary>
        public static void Array_CleanUp(int intType)
        {
            Global.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            LOG("Function", Global.nameCurrentMethod);

            if (Global.MEASURE_SCAN != intType)
                Array.Clear(Global.tempDataBlank, 0, Global.tempDataBlank.Length);

            Array.Clear(Global.tempDataAbsorbance, 0, Global.tempDataAbsorbance.Length);
            Array.Clear(Global.tempDataMeasure, 0, Global.tempDataMeasure.Length);
        }

        //spectrophotometer absorbance calculation
        public static float Get_Absorbance(double dBlank, double dMeasure)
        {
            // A zero reading on either side would make the logarithm infinite or undefined, so 0
            // is returned instead.
            if (dMeasure == 0 || dBlank == 0)
                return 0;

            // A = log10(|blank| / |measure|): a blank of 1000 and a measure of 100 give 1.0, and a
            // measure of 10 gives 2.0. A measure larger than the blank gives a negative value, and
            // signs are dropped by Abs.
            return (float)Math.Log10(Math.Abs(dBlank) / Math.Abs(dMeasure));
        }
    }
}
