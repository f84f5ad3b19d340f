/*
 * Draws a header and a "Page N of M" footer on every PDF page as iTextSharp page events.
 * OnOpenDocument sets up the font, the direct content and a footer template, and both later
 * methods depend on them. OnEndPage draws a three-cell header (author, title, print date) and,
 * when page numbers are on, the footer text followed by a reference to that one shared template.
 * OnCloseDocument writes the final page count into the template, so every page shows the same
 * total even though it was unknown while each page was drawn.
 */
#region

using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

#endregion

namespace Q9000.Classes
{
    public class ITextEvents : PdfPageEventHelper
    {
        #region Start of ITextEvents

        // We will put the final number of pages in a template
        private PdfTemplate headerTemplate, footerTemplate;
        // write on top of document
        private PdfContentByte cb;
        // calculate the width of the footer text
        private BaseFont bf;
        // Members
        private string _author;
        private string _title;

        /// <summary>
        /// Left inset of the header table; the footer text also starts this far plus 50 points in
        /// from the right edge.
        /// </summary>
        private float _xPos;
        private float fontSize = 10;
        private DateTime PrintTime = DateTime.Now;

        private bool _showPageNumber = true;
        private bool _showReportDate = true;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public float PosX
        {
            get { return _xPos; }
            set { _xPos = value; }
        }

        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }

        public bool ShowPageNumber
        {
            get { return _showPageNumber; }
            set { _showPageNumber = value; }
        }

        public bool ShowReportDate
        {
            get { return _showReportDate; }
            set { _showReportDate = value; }
        }

        public override void OnOpenDocument(PdfWriter writer, Document document)
        {
            try
            {
                // Reset here so every page shows the date captured when the document opened.
                PrintTime = DateTime.Now;
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                cb = writer.DirectContent;
                headerTemplate = cb.CreateTemplate(40f, 40f);
                // The same 40x40 template is placed on every page, so whatever is written into it
                // at close appears on all of them.
                footerTemplate = cb.CreateTemplate(40f, 40f);
            }
            catch (DocumentException)
            {
            }
            catch (System.IO.IOException)
            {
            }
        }

        public override void OnEndPage(PdfWriter writer, Document document)
        {
            base.OnEndPage(writer, document);

            var headerFont = new Font(Font.HELVETICA, fontSize, Font.NORMAL, BaseColor.Black);
            var footerFont = new Font(Font.HELVETICA, fontSize, Font.BOLD, BaseColor.Black);
            var title = new Phrase(_title, headerFont);
            var pageText = "Page " + writer.PageNumber + " of ";

            var headerTable = new PdfPTable(3);
            var authorCell = new PdfPCell();
            var titleCell = new PdfPCell(title);
            var printDateCell = new PdfPCell();

            // Only an empty string skips the label; a null author still gets "Reported By : " with
            // nothing after it.
            if (_author != "")
            {
                authorCell = new PdfPCell(new Phrase("Reported By : " + _author, headerFont));
            }
            if (_showReportDate)
            {
                printDateCell = new PdfPCell(new Phrase("Report Date : " + PrintTime.ToShortDateString(), headerFont));
            }
            if (_showPageNumber)
            {
                cb.BeginText();
                cb.SetFontAndSize(bf, fontSize);
                // For a 595-point-wide page and _xPos 36, the text starts at x = 595 - 86 = 509
                // and y = 50.
                cb.SetTextMatrix(document.PageSize.GetRight(_xPos + 50), document.PageSize.GetBottom(50));
                cb.ShowText(pageText);
                cb.EndText();
                // The text width in points puts the template right after "of ", where the total
                // will be drawn.
                var len = bf.GetWidthPoint(pageText, fontSize);
                cb.AddTemplate(footerTemplate, document.PageSize.GetRight(_xPos + 50) + len, document.PageSize.GetBottom(50));
            }

            authorCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            titleCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            printDateCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;

            authorCell.VerticalAlignment = PdfPCell.ALIGN_BOTTOM;
            titleCell.VerticalAlignment = PdfPCell.ALIGN_BOTTOM;
            printDateCell.VerticalAlignment = PdfPCell.ALIGN_BOTTOM;

            authorCell.Border = 0;
            titleCell.Border = 0;
            printDateCell.Border = 0;

            headerTable.AddCell(authorCell);
            headerTable.AddCell(titleCell);
            headerTable.AddCell(printDateCell);

            // With a 595-point page and _xPos 36, TotalWidth is 523; WriteSelectedRows lays out
            // columns by this absolute width.
            headerTable.TotalWidth = document.PageSize.Width - _xPos * 2;
            headerTable.WidthPercentage = 80;
            headerTable.HorizontalAlignment = Element.ALIGN_CENTER;

            // Rows are written straight onto the page content at _xPos, 40 points below the top
            // edge, outside the normal document flow.
            headerTable.WriteSelectedRows(0, -1, 0, -1, _xPos, document.PageSize.Height - 40, writer.DirectContent);
        }

        public override void OnCloseDocument(PdfWriter writer, Document document)
        {
            base.OnCloseDocument(writer, document);

            if (_showPageNumber)
            {
                footerTemplate.BeginText();
                footerTemplate.SetFontAndSize(bf, fontSize);
                footerTemplate.SetTextMatrix(0, 0);
                // At close the writer's page number is one past the last page, so after five pages
                // this writes 5.
                footerTemplate.ShowText((writer.PageNumber - 1).ToString());
                footerTemplate.EndText();
            }
        }

        #endregion End of ITextEvents Class
    }
}
