/*
 * Builds a diagnostic report PDF with iTextSharp from form labels, global control parameters and
 * the m_reportData grid, writes it to the chosen path, then copies it into a report folder on the
 * archive drive. DiagnosticReport_ToPDF lays out, in order, a title, a four-column date and
 * operator table, a two-column product table and a summary table sized from m_reportData, and
 * every cell goes through Cell_Adding. An IOException raised inside the try block is reported as
 * the file being open. Dispose releases the designer components.
 */
namespace Q9000.Forms
{
    using Classes;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmDiagnostics : Form
    {
        private void DiagnosticReport_ToPDF(string FilePath)
        {
            // This folder check runs before the try block, so an IOException here is not caught by
            // the handler below.
            string path = Global.archiveDrive + @"System\report\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            FileInfo reportFileInfo = new FileInfo(FilePath);
            // Only the file name of FilePath is kept, so "D:\out\r1.pdf" gives an archive copy
            // named r1.pdf in the report folder.
            path = path + reportFileInfo.Name;
            try
            {
                FontFactory.RegisterDirectories();
                Font boldFont = FontFactory.GetFont("Tahoma", "Identity-H", 10f, 1, BaseColor.Black);
                Font normalFont = FontFactory.GetFont("Tahoma", "Identity-H", 10f, 0, BaseColor.Black);
                Font titleFont = FontFactory.GetFont("Tahoma", "Identity-H", 22f, 0, BaseColor.Black);
                float margin = 60f;
                // The page has no left or right margin and a 60-point margin at the top and
                // bottom.
                Document document = new Document(PageSize.A4, 0f, 0f, margin, margin);
                // FileMode.Create truncates an existing file; if another program holds it open,
                // the IOException is caught below.
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(FilePath, FileMode.Create));
                writer.PageEvent = new ITextEvents
                {
                    Author = "",
                    Title = "",
                    PosX = margin,
                    ShowPageNumber = false,
                    ShowReportDate = false
                };
                document.Open();
                string _text = "Diagnostic Report";
                new PdfPCell(new Phrase(_text, titleFont));
                PdfPTable table = new PdfPTable(1)
                {
                    HeaderRows = 0
                };
                this.Cell_Adding(_text, ref table, titleFont, false, 1);
                document.Add(table);
                document.Add(new Phrase("\r\n ", titleFont));
                table = new PdfPTable(4)
                {
                    HeaderRows = 0
                };
                _text = "Calibration Date :";
                this.Cell_Adding(_text, ref table, boldFont, false, 1);
                _text = this.lblDate.Text;
                // A span of 3 after the one-column label fills the whole four-column row, so each
                // label and value share one line.
                this.Cell_Adding(_text, ref table, normalFont, false, 3);
                _text = "Calibrated By :";
                this.Cell_Adding(_text, ref table, boldFont, false, 1);
                _text = this.txtReportedBy.Text;
                this.Cell_Adding(_text, ref table, normalFont, false, 3);
                document.Add(table);
                document.Add(new Phrase("\r\n ", normalFont));
                table = new PdfPTable(1)
                {
                    HeaderRows = 0
                };
                _text = "Porduct Information :  ";
                this.Cell_Adding(_text, ref table, boldFont, false, 1);
                document.Add(table);
                table = new PdfPTable(2)
                {
                    HeaderRows = 0
                };
                _text = "Product Name";
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = Global.controlParameter.SystemModelName;
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = "Product Model";
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = Global.controlParameter.SystemModelNumber;
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = "Serial Number";
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = Global.controlParameter.SystemSerialNumber;
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = "CCE";
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                _text = this.lblProduct_CCE.Text;
                this.Cell_Adding(_text, ref table, normalFont, true, 1);
                document.Add(table);
                document.Add(new Phrase("\r\n ", titleFont));
                table = new PdfPTable(1)
                {
                    HeaderRows = 0
                };
                _text = "Diagnostic Summary :  ";
                this.Cell_Adding(_text, ref table, boldFont, false, 1);
                document.Add(table);
                // The first dimension is the column count and the second the row count, so cells
                // are read as m_reportData[column, row].
                int length = this.m_reportData.GetLength(0);
                table = new PdfPTable(length)
                {
                    HeaderRows = 0
                };
                // With four data columns the table gets five, and the first column spans two,
                // making it twice as wide: a 4 by 3 grid gives three rows of one bold two-span
                // cell plus three normal cells.
                if (length == 4)
                {
                    table = new PdfPTable(length + 1)
                    {
                        HeaderRows = 0
                    };
                }
                // Rows are the outer loop so cells are added left to right, row by row, matching
                // how PdfPTable fills its grid.
                for (int i = 0; i < this.m_reportData.GetLength(1); i++)
                {
                    for (int j = 0; j < this.m_reportData.GetLength(0); j++)
                    {
                        _text = this.m_reportData[j, i];
                        if ((j == 0) && (length == 4))
                        {
                            this.Cell_Adding(_text, ref table, boldFont, true, 2);
                        }
                        else
                        {
                            this.Cell_Adding(_text, ref table, normalFont, true, 1);
                        }
                    }
                }
                document.Add(table);
                // The document must be closed before the copy, because closing it finishes writing
                // the PDF to FilePath.
                document.Close();
                // An archive file with the same name is replaced by the new report.
                File.Copy(FilePath, path, true);
            }
            catch (IOException)
            {
                // The same message is shown for any IOException, including a failed archive copy.
                frmMessageBox.ShowDlg("The selected file has been opened.", "Wrong File Name !", MsgBoxBtns.OK, MsgBoxIcon.Information);
            }
        }

        /// <summary>
        /// Wraps the text in a cell with 5-point padding on every side and the given span, removes
        /// its border when _grid is false, and appends it to the table; cells fill rows in the
        /// order added.
        /// </summary>
        private void Cell_Adding(string _text, ref PdfPTable _table, Font _font, bool _grid, int _colSpan)
        {
            Phrase phrase = new Phrase(_text, _font);
            PdfPCell cellIn = new PdfPCell(phrase)
            {
                PaddingBottom = 5f,
                PaddingLeft = 5f,
                PaddingRight = 5f,
                PaddingTop = 5f
            };
            if (!_grid)
            {
                cellIn.BorderWidth = 0f;
            }
            // Zero sets left alignment and the default run direction.
            cellIn.HorizontalAlignment = 0;
            cellIn.RunDirection = 0;
            cellIn.Colspan = _colSpan;
            _table.AddCell(cellIn);
        }

        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
