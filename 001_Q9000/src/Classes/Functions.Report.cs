/*
 * Turns the current measurement screen into files and prepares a results grid. Screen_Capture
 * draws a split container into a bitmap, saves it as the given PNG, then writes a one-page PDF
 * with the same base name. Report builds a PDF with a page-event header, a title, the chart image
 * and label/value tables, which Report_GetData and Report_GetData_Dye fill from text boxes found
 * by name. DataExport_Curve fills the shared m_rowContentList in a fixed order: the parameterless
 * builder first lays out label rows, each selected curve then appends one column, and
 * DataExport_ToFile_CSV writes the list and empties it. Partial_Initial sets the columns and
 * behaviour of a grid according to its owning form's name.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using iTextSharp.text;
using iTextSharp.text.pdf;


namespace Q9000.Classes
{
    internal partial class Functions
    {
        #region Screen capture & report

        /// <summary>
        /// The PDF library takes a picture as encoded bytes, so the image is saved in the given
        /// format first.
        /// </summary>
        public static iTextSharp.text.Image PdfImage(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
        {
            // The bitmap is encoded into memory in the requested format. ToArray copies those
            // bytes out, so the PDF image still holds valid data after the using block disposes
            // the stream.
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, format);
                // GetInstance reads the image type from the encoded bytes, so whatever format the
                // caller passes is accepted as long as iTextSharp can decode it.
                return iTextSharp.text.Image.GetInstance(stream.ToArray());
            }
        }

        /// <summary>
        /// Capture current screen.
        /// </summary>
        public static void Screen_Capture(string destPath, SplitContainer screen, Panel board)
        {
            // Refresh repaints the control and its children at once, so the capture shows the
            // current state and not a pending, unpainted one.
            screen.Refresh();

            try
            {
                // Create a PNG image.
                Bitmap bm = new Bitmap(screen.Bounds.Width, screen.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                // DrawToBitmap renders the control itself into the bitmap, so windows lying on top
                // of it on screen do not appear in the capture.
                screen.DrawToBitmap(bm, new System.Drawing.Rectangle(0, 0, screen.Width, screen.Height));
                // The using block closes the PNG file here, before the PDF step, so the PNG is
                // complete even if the PDF step then throws.
                using (FileStream png = File.Create(destPath)) bm.Save(png, System.Drawing.Imaging.ImageFormat.Png);

                // Create a PDF file.
                Document pdfDoc = new Document(iTextSharp.text.PageSize.A4, 20, 20, 40, 40);
                // destPath must contain ".png". Without it, IndexOf returns -1 and Substring
                // throws, and the catch below reports that error. Only the first occurrence
                // counts: "shot.png" gives the base "shot" and the file "shot.pdf".
                int nameIndex = destPath.IndexOf(".png");
                string pdfPath = destPath.Substring(0, nameIndex);
                // The writer has to be attached before Open. On Close it finishes the PDF, and by
                // default it also closes the FileStream passed to it here.
                PdfWriter.GetInstance(pdfDoc, new FileStream(pdfPath + ".pdf", FileMode.Create));
                // With A4 (595 x 842 points) and a top margin of 40, Top is 802, so pdfHeight is
                // 762.
                float pdfHeight = pdfDoc.Top - pdfDoc.TopMargin;
                // The PNG file keeps PNG encoding, but the bitmap is re-encoded as BMP for the
                // PDF.
                iTextSharp.text.Image img = PdfImage(bm, System.Drawing.Imaging.ImageFormat.Bmp);
                // Right is 595 - 20 = 575. The image must fit within min(width, 575) - 20 by
                // min(height, 762), and ScaleToFit keeps its aspect ratio. For a 1024 x 768
                // capture the box is 555 x 762, so the scale is 555/1024 ≈ 0.542 and the height
                // comes to about 416.
                img.ScaleToFit(((bm.Width > pdfDoc.Right) ? pdfDoc.Right : bm.Width) - 20, (bm.Height > pdfHeight) ? pdfHeight : bm.Height);

                // Content can be added only between Open and Close, and Close is what writes the
                // finished file.
                pdfDoc.Open();
                pdfDoc.Add(img);
                pdfDoc.Close();

                // The bitmap is released only after both the PNG and the PDF have been written
                // from it.
                bm.Dispose();

                // On success the board is hidden after a one-second pause. In the catch path it is
                // hidden at once.
                Thread.Sleep(1000);
                board.Visible = false;
            }
            catch (Exception ex)
            {
                board.Visible = false;
                // The full stack trace goes to the log, while the dialog below shows only the
                // message.
                LOG("Err: Screen Shot", ex.Message + "\r" + ex.StackTrace);

                Forms.frmMessageBox.ShowDlg(ex.Message, "Failed to catch Screen Shot", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
            }
        }

        /// <summary>
        /// Create a PDF report of the current measurement.
        /// </summary>
        public static void Report(string destPath, PictureBox screen, Panel pnlData, Panel board)
        {
            screen.Refresh();

            try
            {
                // Font content.
                iTextSharp.text.Font fontContentTitle = FontFactory.GetFont("Tahoma", "Identity-H", 20f, iTextSharp.text.Font.BOLD, iTextSharp.text.BaseColor.Black);
                iTextSharp.text.Font fontContent = FontFactory.GetFont("Tahoma", "Identity-H", 10f, iTextSharp.text.Font.NORMAL, iTextSharp.text.BaseColor.Black);

                // Create a PDF file.
                Document pdfDoc = new Document(iTextSharp.text.PageSize.A4, 20, 20, 60, 60);
                // The same ".png" rule applies as in Screen_Capture: the PDF takes the part of
                // destPath before the first ".png".
                int nameIndex = destPath.IndexOf(".png");
                string pdfPath = destPath.Substring(0, nameIndex);
                PdfWriter writer = PdfWriter.GetInstance(pdfDoc, new FileStream(pdfPath + ".pdf", FileMode.Create));
                // The page event is attached before Open, so it is already in place when the first
                // page starts. Its header shows the current user and the print time, and its page
                // number and report date are switched off.
                writer.PageEvent = new ITextEvents()
                {
                    Title = "Reported By : " + Global.currentUID + "\r\rPrint Time : " + System.DateTime.Now.ToString(),
                    PosX = 60,
                    ShowPageNumber = false,
                    ShowReportDate = false
                };

                pdfDoc.Open();

                float pdfHeight = pdfDoc.Top - pdfDoc.TopMargin;

                // Chart image.
                System.Drawing.Image chartImage = screen.Image;
                // screen.Image must be set. If it is null, PdfImage fails on Save and the catch
                // below logs the error and shows it. The chart is encoded as JPEG for the PDF.
                iTextSharp.text.Image pdfChart = PdfImage(chartImage, System.Drawing.Imaging.ImageFormat.Jpeg);
                
                // A one-column table holds the centred, borderless spacer and title rows. Each
                // pdfDoc.Add renders every row the table holds at that moment.
                PdfPTable reportTable = new PdfPTable(1);
                Phrase phraseLine = new Phrase("\r\r", fontContent);
                PdfPCell cellLine = new PdfPCell(phraseLine);
                cellLine.HorizontalAlignment = Element.ALIGN_CENTER;
                cellLine.RunDirection = PdfWriter.RUN_DIRECTION_DEFAULT;
                cellLine.Border = 0;
                reportTable.AddCell(cellLine);
                // At this point the table holds only the first spacer row.
                pdfDoc.Add(reportTable);

                // "Report : xxxx"
                Phrase phraseTitle = new Phrase("Report : " + Global.formTitle, fontContentTitle);
                PdfPCell cellTitle = new PdfPCell(phraseTitle);
                cellTitle.HorizontalAlignment = Element.ALIGN_CENTER;
                cellTitle.RunDirection = PdfWriter.RUN_DIRECTION_DEFAULT;
                cellTitle.Border = 0;
                reportTable.AddCell(cellTitle);

                phraseLine = new Phrase("\r\r", fontContent);
                cellLine = new PdfPCell(phraseLine);
                cellLine.HorizontalAlignment = Element.ALIGN_CENTER;
                cellLine.RunDirection = PdfWriter.RUN_DIRECTION_DEFAULT;
                cellLine.Border = 0;
                reportTable.AddCell(cellLine);
                // By now the same table object also holds the title and a second spacer row, and
                // this Add renders all of its rows below the earlier output.
                pdfDoc.Add(reportTable);

                // Screen capture.
                pdfChart.Alignment = Element.ALIGN_CENTER;
                // ScalePercent(80) shrinks the chart to 80% of its natural size whatever the page
                // width. Screen_Capture fits its image to the page instead.
                pdfChart.ScalePercent(80f);
                pdfDoc.Add(pdfChart);
                // The last spacer phrase is reused to leave blank space between the chart and the
                // data table.
                pdfDoc.Add(phraseLine);

                // "Acquisition Date : "
                reportTable = new PdfPTable(2);
                // The acquisition date comes from Global.archiveCurve, not from the panel's text
                // boxes.
                Phrase phrase = new Phrase("Acquisition Date : " + Global.archiveCurve.Acquisition_Date.ToString(), fontContent);
                PdfPCell cell = new PdfPCell(phrase);
                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                cell.RunDirection = PdfWriter.RUN_DIRECTION_DEFAULT;
                cell.Border = 0;
                reportTable.AddCell(cell);
                
                // New empty line.
                phrase = new Phrase("\r", fontContent);
                cell = new PdfPCell(phrase);
                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                cell.RunDirection = PdfWriter.RUN_DIRECTION_DEFAULT;
                cell.Border = 0;
                reportTable.AddCell(cell);

                // Get report informations.
                Report_GetData(ref reportTable, pnlData);
                pdfDoc.Add(reportTable);

                // Micro Array & Labeled Protein - Dye Table.
                if (Global.formTitle.Contains("Micro Array") || Global.formTitle.Contains("Labeled Proteins"))
                {
                    phrase = new Phrase("\r", fontContent);
                    pdfDoc.Add(phrase);

                    reportTable = new PdfPTable(3);
                    Report_GetData_Dye(ref reportTable, pnlData);
                    pdfDoc.Add(reportTable);
                }

                pdfDoc.Close();

                // The same board handling applies as in Screen_Capture: hidden after a one-second
                // pause on success, at once on failure.
                Thread.Sleep(1000);
                board.Visible = false;
            }
            catch (Exception ex)
            {
                board.Visible = false;
                LOG("Err: Screen Shot", ex.Message + "\r" + ex.StackTrace);

                Forms.frmMessageBox.ShowDlg(ex.Message, "Failed to catch Screen Shot", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
            }
        }

        private static void Report_GetData(ref PdfPTable pTable, Panel pData)
        {
            // txtContent
            string absorbance = string.Empty;
            string absorbance_260 = string.Empty;
            string absorbance_280 = string.Empty;
            string absorbance_350 = string.Empty;
            string absorbance_600 = string.Empty;
            string absorbance_260vs230 = string.Empty;
            string absorbance_260vs280 = string.Empty;
            string concentration = string.Empty;
            string dataDescriptor_SampleID = string.Empty;
            string dataDescriptor_IDNumber = string.Empty;
            string baseLine = string.Empty;
            string waveLength = string.Empty;

            foreach (Control subCtrl in pData.Controls)
            {
                // The runtime type must be exactly TextBox. A control of a type derived from
                // TextBox does not match and is skipped.
                if (subCtrl.GetType() == new TextBox().GetType())
                {
                    switch (subCtrl.Name)
                    {
                        case "txtAbsorbance": absorbance = subCtrl.Text;
                            break;
                        case "txtAbsorbance_260": absorbance_260 = subCtrl.Text;
                            break;
                        case "txtAbsorbance_280": absorbance_280 = subCtrl.Text;
                            break;
                        case "txtAbsorbance_350": absorbance_350 = subCtrl.Text;
                            break;
                        case "txtAbsorbance_600": absorbance_600 = subCtrl.Text;
                            break;
                        case "txtAbsorbance_260vs230": absorbance_260vs230 = subCtrl.Text;
                            break;
                        case "txtAbsorbance_260vs280": absorbance_260vs280 = subCtrl.Text;
                            break;
                        case "txtConcentration": concentration = subCtrl.Text;
                            break;
                        case "txtSampleID": dataDescriptor_SampleID = subCtrl.Text;
                            break;
                        case "txtIDNumber": dataDescriptor_IDNumber = subCtrl.Text;
                            break;
                        case "txtBaseline": baseLine = subCtrl.Text;
                            break;
                        case "txtWave": waveLength = subCtrl.Text;
                            break;
                    }
                }
                else if ((subCtrl.GetType() == pData.GetType()) && (subCtrl.Name == "pnlCommon"))
                {
                    foreach (Control pCtrl in subCtrl.Controls)
                    {
                        switch (pCtrl.Name)
                        {
                            case "txtAbsorbance": absorbance = pCtrl.Text;
                                break;
                            case "txtAbsorbance_260": absorbance_260 = pCtrl.Text;
                                break;
                            case "txtAbsorbance_280": absorbance_280 = pCtrl.Text;
                                break;
                            case "txtAbsorbance_350": absorbance_350 = pCtrl.Text;
                                break;
                            case "txtAbsorbance_600": absorbance_600 = pCtrl.Text;
                                break;
                            case "txtAbsorbance_260vs230": absorbance_260vs230 = pCtrl.Text;
                                break;
                            case "txtAbsorbance_260vs280": absorbance_260vs280 = pCtrl.Text;
                                break;
                            case "txtBaseline": baseLine = pCtrl.Text;
                                break;
                            case "txtWave": waveLength = pCtrl.Text;
                                break;
                        }
                    }
                }
            }

            Phrase phrase;
            PdfPCell cell;

            // Sample ID
            phrase = new Phrase("Sample ID");
            cell = new PdfPCell(phrase);

            // Sample ID
            phrase = new Phrase("Sample ID");
            cell = new PdfPCell(phrase);
            // Each value below goes into the cell right after its label, keeping the
            // label-then-value order across both columns.
            pTable.AddCell(cell);

            phrase = new Phrase(dataDescriptor_SampleID);
            cell = new PdfPCell(phrase);
            pTable.AddCell(cell);

            // ID Number
            phrase = new Phrase("ID Number");
            cell = new PdfPCell(phrase);
            pTable.AddCell(cell);

            phrase = new Phrase(dataDescriptor_IDNumber);
            cell = new PdfPCell(phrase);
            pTable.AddCell(cell);

            // 220 only & PictureBased extension method
            if ((Global.formTitle.Contains("DNA -")) || (Global.formTitle.Contains("Micro Array")) || (Global.formTitle.Contains("Protein A280")) || (Global.formTitle.Contains("Labeled Proteins")))
            {
                phrase = new Phrase("Sample Type");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(Global.archiveCurve.SampleType);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase("Type Value");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(Global.archiveCurve.SampleTypeValue.ToString());
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }

            // 220 & UV only
            if (baseLine != string.Empty)
            {
                phrase = new Phrase("Baseline");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(Global.archiveCurve.Baseline.ToString());
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }

            // Absorbance - dynamic generation - begin

            phrase = new Phrase("Absorbance (" + waveLength + ")");
            cell = new PdfPCell(phrase);
            pTable.AddCell(cell);

            phrase = new Phrase(absorbance);
            cell = new PdfPCell(phrase);
            pTable.AddCell(cell);

            // PictureBased extension - begin
            if (absorbance_280 != string.Empty)
            {
                phrase = new Phrase("Absorbance_280");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(absorbance_280);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }
            // PictureBased extension - end

            // 220 only
            if (absorbance_260 != string.Empty)
            {
                phrase = new Phrase("Absorbance_260");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(absorbance_260);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }
            // 220 only - end

            // UV extension
            if (absorbance_350 != string.Empty)
            {
                phrase = new Phrase("Absorbance_350");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(absorbance_350);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }
            // UV extension - end

            // 220 later version extension
            if (absorbance_600 != string.Empty)
            {
                phrase = new Phrase("Absorbance_600");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(absorbance_600);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }
            // 220 later version extension - end

            if (absorbance_260vs280 != string.Empty)
            {
                phrase = new Phrase("260 / 280");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(absorbance_260vs280);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }

            if (absorbance_260vs230 != string.Empty)
            {
                phrase = new Phrase("260 / 230");
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);

                phrase = new Phrase(absorbance_260vs230);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }

            // Concentration - dynamic generation - begin
            if (concentration != string.Empty)
            {
                // UV
                if ((Global.formTitle.Contains("DNA -")) || (Global.formTitle.Contains("Micro Array")))
                    phrase = new Phrase("Concentration (ng / uL)");

                // UV extension
                if ((Global.formTitle.Contains("Protein A280")) || (Global.formTitle.Contains("Labeled Proteins")))
                    phrase = new Phrase("Concentration (mg / mL)");

                // UV extension - end

                cell = new PdfPCell(phrase);
                // The value cell holds the txtConcentration text unchanged.
                pTable.AddCell(cell);

                phrase = new Phrase(concentration);
                cell = new PdfPCell(phrase);
                pTable.AddCell(cell);
            }
            // Concentration - end
        }

        /// <summary>
        /// Get dye information for report.
        /// </summary>
        private static void Report_GetData_Dye(ref PdfPTable pTableDye, Panel pData)
        {
            string Dye1_Absorbance = string.Empty;
            string Dye1 = string.Empty;
            string Dye1_Concentration = string.Empty;
            string Dye1_Wavelength = string.Empty;
            string Dye2 = string.Empty;
            string Dye2_Absorbance = string.Empty;
            string Dye2_Concentration = string.Empty;
            string Dye2_Wavelength = string.Empty;

            // Only controls inside a child panel named "pnlDye" are read, and they are matched by
            // name without a type check. Any dye value that has no matching control stays empty in
            // the table.
            foreach (Control subCtrl in pData.Controls)
            {
                if (subCtrl.Name == "pnlDye")
                {
                    foreach (Control pCtrl in subCtrl.Controls)
                    {
                        switch (pCtrl.Name)
                        {
                            case "txtDye1": Dye1 = pCtrl.Text;
                                break;
                            case "txtDye1_Absorbance": Dye1_Absorbance = pCtrl.Text;
                                break;
                            case "txtDye1_Concentration": Dye1_Concentration = pCtrl.Text;
                                break;
                            case "txtDye1_Wave": Dye1_Wavelength = pCtrl.Text;
                                break;
                            case "txtDye2": Dye2 = pCtrl.Text;
                                break;
                            case "txtDye2_Absorbance": Dye2_Absorbance = pCtrl.Text;
                                break;
                            case "txtDye2_Concentration": Dye2_Concentration = pCtrl.Text;
                                break;
                            case "txtDye2_Wave": Dye2_Wavelength = pCtrl.Text;
                                break;
                        }
                    }
                }
            }

            Phrase phrase;
            PdfPCell cell;

            // Dye
            phrase = new Phrase("Dye");
            cell = new PdfPCell(phrase);
            // The top-left cell is blank ("\r"), so the header row reads blank, Dye 1, Dye 2.
            phrase = new Phrase("\r");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase("Dye 1");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase("Dye 2");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);


            // Name
            phrase = new Phrase("Name");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye1);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye2);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);


            // Wave
            phrase = new Phrase("Wave");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye1_Wavelength);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye2_Wavelength);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);


            // Absorbance
            phrase = new Phrase("Absorbance");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye1_Absorbance);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye2_Absorbance);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);


            // Concentration
            phrase = new Phrase("Concentration (uM)");
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye1_Concentration);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

            phrase = new Phrase(Dye2_Concentration);
            cell = new PdfPCell(phrase);
            pTableDye.AddCell(cell);

        }
        #endregion

        #region data export

        /// <summary>
        /// Export curve to a CSV file.
        /// </summary>
        public static void DataExport_Curve(string destPath, DataGridView grid, Panel board)
        {
            string sErr = string.Empty;

            try
            {
                // The board is shown, brought to front and painted through DoEvents before the
                // export starts. The work runs on the UI thread, so without DoEvents the board
                // would not appear until the work ended.
                board.Visible = true;
                board.BringToFront();
                Application.DoEvents();

                Global.ArchiveCurve curveInfo = new Global.ArchiveCurve();
                int curveID = 0;
                int curveIndex = 0;

                // This call must come first. It clears m_rowContentList and creates the label rows
                // that the per-curve overload appends to by index.
                sErr = DataExport_CurveDataBuilder();
                if (sErr != string.Empty)
                {
                    board.Visible = false;
                    Forms.frmMessageBox.ShowDlg(sErr, "Failed to Export Curve", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                    return;
                }

                // Rows are walked from the last to the first. With 3 rows, i = 0, 1, 2 visits rows
                // 2, 1, 0, so the selected curves appear as CSV columns in reverse grid order.
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    if (grid.Rows[grid.Rows.Count - i - 1].Selected)
                    {
                        curveIndex = grid.Rows.Count - i - 1;
                        // The first cell of the row holds the curve ID, which is used as the key
                        // into Global.curveDictionary. A missing key throws, and the catch below
                        // reports it.
                        curveID = Convert.ToInt32(grid.Rows[curveIndex].Cells[0].Value);
                        curveInfo = Global.curveDictionary[curveID];

                        sErr = DataExport_CurveDataBuilder(curveInfo);
                        if (sErr != string.Empty)
                        {
                            board.Visible = false;
                            Forms.frmMessageBox.ShowDlg(sErr, "Failed to Export Curve", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                            return;
                        }
                    }
                }

                // The file is written only after every selected curve has added its column. The
                // write also empties the shared list.
                sErr = DataExport_ToFile_CSV(destPath);
                if (sErr != string.Empty)
                {
                    board.Visible = false;
                    Forms.frmMessageBox.ShowDlg(sErr, "Failed to Export Curve", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
                    return;
                }

                board.Visible = false;

                // A success message appears only when the builders and the file write all returned
                // an empty error string.
                Forms.frmMessageBox.ShowDlg("Export Curve Completed.", "Export Curve", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Information);
            }
            catch (Exception ex)
            {
                board.Visible = false;

                LOG("Err: Export Curve", ex.Message + "\r" + ex.StackTrace);

                Forms.frmMessageBox.ShowDlg(ex.Message, "Failed to Export Curve", Forms.MsgBoxBtns.OK, Forms.MsgBoxIcon.Error);
            }
        }

        /// <summary>
        /// Export data from List<string> to CSV file.
        /// </summary>
        private static string DataExport_ToFile_CSV(string destPath)
        {
            // Returns an empty string on success, or the exception message when writing fails.
            string errInfo = string.Empty;

            // FileMode.Create overwrites any existing file. The stream is opened outside the try,
            // so a failure to open the file reaches the caller's catch and is not returned as a
            // string.
            FileStream fileStream = new FileStream(destPath, FileMode.Create);
            StreamWriter sw = new StreamWriter(fileStream);
            try
            {
                LOG("Export Data", "Writing data to a file");
                for (int i = 0; i < m_rowContentList.Count; i++)
                {
                    sw.WriteLine(m_rowContentList[i]);
                }
            }
            catch (Exception ex)
            {
                LOG("Err: Export data", ex.Message + "\r" + ex.StackTrace);
                errInfo = ex.Message;
            }
            finally
            {
                // The shared list is cleared whether or not writing succeeded, so the next export
                // starts empty. Closing the writer flushes its buffered text to the file.
                m_rowContentList.Clear();
                sw.Close();
                fileStream.Close();
            }

            return errInfo;
        }

        /// <summary>
        /// Build export data to List<string> with curve name column.
        /// </summary>
        private static string DataExport_CurveDataBuilder()
        {
            // Lays out the fixed rows. Row 0 holds the report time and user, rows 1 to 7 hold
            // labels, and from row 8 there is one row per integer wavelength. Each curve later
            // appends ",value" to every row, so each curve becomes one CSV column.
            string errinfo = string.Empty;

            try
            {
                LOG("Export Curve", "Create exporting data array -- name column");

                m_rowContentList.Clear();

                // Row 1 - Report create time and user.
                string rawData = "Report Date :," + System.DateTime.Now.ToString();
                rawData += ",Reported by :," + Global.currentUID;
                m_rowContentList.Add(rawData);

                // Row 2 - Sample ID
                m_rowContentList.Add("Sample ID :");

                // Row 3 - Scan Date
                m_rowContentList.Add("Date :");

                // Row 4 - Module name
                m_rowContentList.Add("Module :");

                // Row 5 - Module Mode
                m_rowContentList.Add("Mod :");

                // Row 6 - Sample Type
                m_rowContentList.Add("Sample Type :");

                // Row 7 - Type Value
                m_rowContentList.Add("Type Value :");

                // Row 8 - Baseline signal
                m_rowContentList.Add("Baseline :");

                // Both ends are included. With MinWave 200 and MaxWave 800 there are 601
                // wavelength rows, 609 rows in all.
                for (int i = Global.myWindow.MinWave; i <= Global.myWindow.MaxWave; i++)
                {
                    m_rowContentList.Add(i.ToString());
                }
            }
            catch (Exception ex)
            {
                LOG("Err: Export Curve", ex.Message + "\r" + ex.StackTrace);
                errinfo = ex.Message;
            }

            return errinfo;
        }


        /// <summary>
        /// Build export data to List<string> with curve data column.
        /// </summary>
        private static string DataExport_CurveDataBuilder(Global.ArchiveCurve curveInfo)
        {
            // The rows must already exist from the parameterless builder. Otherwise the indexing
            // below throws, and the message is returned as the error.
            string errinfo = string.Empty;

            try
            {
                LOG("Export Curve", "Create exporting data array -- data column");

                int pixIndex = 0;

                // Row 2 - Sample ID
                m_rowContentList[1] += "," + curveInfo.SampleName + "_" + curveInfo.SampleID.ToString();

                // Row 3 - Date
                m_rowContentList[2] += "," + curveInfo.Acquisition_Date.ToString();

                // Row 4 - Module name
                m_rowContentList[3] += "," + curveInfo.Acquisition_Module;

                // Row 5 - Module Mode
                m_rowContentList[4] += "," + curveInfo.Acquisition_Mod;

                // Row 6 - Sample Type
                m_rowContentList[5] += "," + curveInfo.SampleType;

                // Row 7 - Type Value
                m_rowContentList[6] += "," + curveInfo.SampleTypeValue.ToString();

                // Row 8 - Baseline signal
                m_rowContentList[7] += "," + curveInfo.Baseline.ToString();
                // Offset i goes from 0 to Wave_End - Wave_Begin inclusive and is written to row i
                // + 8, which carries the label MinWave + i. The values therefore line up with
                // their labels only when Wave_Begin equals Global.myWindow.MinWave. Example:
                // Wave_Begin 220 and Wave_End 230 give 11 values in rows 8 to 18.
                for (int i = 0; i <= curveInfo.Wave_End - curveInfo.Wave_Begin; i++)
                {
                    // WavelengthToPixel turns the wavelength into the index used to read Data_1.
                    pixIndex = WavelengthToPixel(i + curveInfo.Wave_Begin);
                    // The "0.000" format gives three decimals, so 0.12345 becomes "0.123".
                    m_rowContentList[i + 8] += "," + curveInfo.Data_1[pixIndex].ToString("0.000");
                }
            }
            catch (Exception ex)
            {
                LOG("Err: Export Curve", ex.Message + "\r" + ex.StackTrace);
                errinfo = ex.Message;
            }

            return errinfo;
        }

        #endregion


        #region Combine (Partial)

            /// <summary>
            /// Sets up a read-only, multi-row-selection grid whose columns depend on the name of
            /// the form that owns it.
            /// </summary>
            public static void Partial_Initial(Form master, DataGridView tablePartial)
        {
            tablePartial.Font = new System.Drawing.Font("Segoe UI", 9);
            
            tablePartial.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // Automatic row sizing is switched off, so every row keeps the 38-pixel template
            // height.
            tablePartial.RowTemplate.Height = 38;
            // Switching to EnableResizing first takes the header out of auto-size, so the 26-pixel
            // height takes effect. DisableResizing then keeps the user from dragging it.
            tablePartial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            tablePartial.ColumnHeadersHeight = 26;
            tablePartial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            // Users cannot edit cells; only code that calls BeginEdit can.
            tablePartial.EditMode = DataGridViewEditMode.EditProgrammatically;
            tablePartial.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tablePartial.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // master.Name must be one of the listed forms. For any other name no columns are
            // added, and Columns[0] below throws.
            switch (master.Name)
            {
                case "frmCell":
                case "frmNucleicAcid":
                case "frmProA280":
                case "frmLabeledProteins":
                case "frmMicroArray":
                    tablePartial.Columns.Add("abc1", "No.");
                    tablePartial.Columns.Add("abc2", "Sample");
                    tablePartial.Columns.Add("abc3", "ID");
                    // frmCell gets λ1 and 600A columns, while the other four forms get 260A and
                    // 280A.
                    if (master.Name == "frmCell")
                    {
                        tablePartial.Columns.Add("abc4", "λ1");
                        tablePartial.Columns.Add("abc5", "600A");
                    }
                    else
                    {
                        tablePartial.Columns.Add("abc4", "260A");
                        tablePartial.Columns.Add("abc5", "280A");
                    }

                    tablePartial.Columns[0].Width = 30;
                    tablePartial.Columns[1].Width = 80;
                    tablePartial.Columns[2].Width = 50;
                    tablePartial.Columns[3].Width = 50;
                    tablePartial.Columns[4].Width = 50;
                    break;
                
                // The UV-VIS form has four columns and a wider λ1 column.
                case "frmUV_VIS":
                    tablePartial.Columns.Add("abc1", "No.");
                    tablePartial.Columns.Add("abc2", "Sample");
                    tablePartial.Columns.Add("abc3", "ID");
                    tablePartial.Columns.Add("abc4", "λ1");

                    tablePartial.Columns[0].Width = 30;
                    tablePartial.Columns[1].Width = 100;
                    tablePartial.Columns[2].Width = 50;
                    tablePartial.Columns[3].Width = 80;
                    break;
            }


            // Every column is made not sortable, so clicking a header never reorders the rows.
            for (int i = 0; i < tablePartial.ColumnCount; i++)
            {
                tablePartial.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The "No." column stays in the grid but is hidden from view.
            tablePartial.Columns[0].Visible = false;
            tablePartial.RowHeadersVisible = false;
            tablePartial.AllowUserToAddRows = false;
            tablePartial.AllowUserToDeleteRows = false;
            tablePartial.AllowUserToResizeColumns = false;
            tablePartial.AllowUserToResizeRows = false;
            tablePartial.AllowUserToOrderColumns = false;

            // A click selects a whole row, and several rows can be selected together.
            tablePartial.MultiSelect = true;
            tablePartial.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        #endregion
    }
}
