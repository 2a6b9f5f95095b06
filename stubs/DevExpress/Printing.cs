// Stand-in for DevExpress.XtraPrinting: prints the grid as shown through System.Drawing.Printing,
// with the page header and footer areas, in WinForms' print preview.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Only Center is defined here, whereas DevExpress also has None, Near and Far.
    /// </summary>
    public enum BrickAlignment { Center }

    public class PrintingSystem
    {
    }

    // Three texts drawn left, centre and right in the area's font.
    public class PageArea
    {
        /// <summary>
        /// The line alignment is ignored in this stub, whereas DevExpress uses it to place the
        /// area's text vertically.
        /// </summary>
        public PageArea(string[] content, Font font, BrickAlignment lineAlignment)
        {
            Content = content;
            Font = font;
        }

        public string[] Content { get; }
        public Font Font { get; }

        internal float Height(Graphics graphics)
        {
            return Font.GetHeight(graphics) * 1.5f;
        }

        internal void Draw(Graphics graphics, RectangleF bounds, bool top, int page, int pages)
        {
            float height = Font.GetHeight(graphics);
            RectangleF line = new RectangleF(bounds.Left, top ? bounds.Top : bounds.Bottom - height, bounds.Width, height);
            DateTime now = DateTime.Now;
            for (int i = 0; i < Content.Length; i++)
            {
                string text = (Content[i] ?? "").Replace("[Date Printed]", now.ToShortDateString()).Replace("[Time Printed]", now.ToShortTimeString())
                    .Replace("[Page #]", (page + 1).ToString()).Replace("[Pages #]", pages.ToString());
                StringFormat format = new StringFormat { Alignment = (StringAlignment)i };
                graphics.DrawString(text, Font, Brushes.Black, line, format);
            }
        }
    }

    public class PageHeaderArea : PageArea
    {
        public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment)
        {
        }
    }

    public class PageFooterArea : PageArea
    {
        public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment)
        {
        }
    }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header;
            Footer = footer;
        }

        public PageHeaderArea Header { get; }
        public PageFooterArea Footer { get; }
    }

    public class PrintableComponentLink
    {
        /// <summary>
        /// The printing system is ignored here, whereas a DevExpress link builds its document in
        /// it.
        /// </summary>
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
        }

        public IComponent Component { get; set; }
        public bool Landscape { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public bool EnablePageDialog { get; set; }
        public Margins Margins { get; } = new Margins(100, 100, 100, 100);
        public PageHeaderFooter PageHeaderFooter { get; set; }

        // The page settings and the pages of the grid as shown, named after the header's centre text.
        PrintDocument CreatePrintDocument()
        {
            GridControl grid = (GridControl)Component;
            GridView view = (GridView)grid.MainView;
            PrintDocument document = new PrintDocument { DocumentName = PageHeaderFooter?.Header.Content.ElementAtOrDefault(1) ?? "" };
            // Mono's preview draws each page on a sheet of the paper's own shape, so a landscape A4
            // is given as a paper of that shape.
            document.DefaultPageSettings.PaperSize = Landscape ? new PaperSize(PaperKind.ToString(), 1169, 827) : new PaperSize(PaperKind.ToString(), 827, 1169);
            document.DefaultPageSettings.Margins = Margins;
            int page = 0;
            GridPages pages = null;
            Font regular = grid.Grid.Font, bold = new Font(regular, FontStyle.Bold), scaledRegular = null, scaledBold = null;
            document.BeginPrint += (sender, e) => page = 0;
            document.PrintPage += (sender, e) =>
            {
                Graphics graphics = e.Graphics;
                RectangleF bounds = e.MarginBounds;
                float headerHeight = PageHeaderFooter?.Header.Height(graphics) ?? 0;
                float footerHeight = PageHeaderFooter?.Footer.Height(graphics) ?? 0;
                if (page == 0)
                {
                    pages = new GridPages(view, (text, isBold) => graphics.MeasureString(text, isBold ? bold : regular).Width);
                    pages.Paginate(bounds.Width, bounds.Height - headerHeight - footerHeight, regular.GetHeight(graphics));
                    scaledRegular = new Font(regular.FontFamily, regular.Size * (float)pages.Scale);
                    scaledBold = new Font(scaledRegular, FontStyle.Bold);
                }
                PageHeaderFooter?.Header.Draw(graphics, bounds, true, page, pages.Count);
                PageHeaderFooter?.Footer.Draw(graphics, bounds, false, page, pages.Count);
                pages.DrawPage(page, bounds.Left, bounds.Top + headerHeight, (text, isBold, x, y) =>
                    graphics.DrawString(text, isBold ? scaledBold : scaledRegular, Brushes.Black, (float)x, (float)y));
                e.HasMorePages = ++page < pages.Count;
            };
            return document;
        }

        /// <summary>
        /// Opens WinForms' print preview dialog, with an optional page setup button, in place of
        /// DevExpress's own preview window.
        /// </summary>
        public void ShowPreview()
        {
            PrintDocument document = CreatePrintDocument();
            PrintPreviewDialog preview = new PrintPreviewDialog { Document = document, StartPosition = FormStartPosition.Manual, Bounds = Screen.PrimaryScreen.WorkingArea };
            if (EnablePageDialog)
            {
                Button pageSetup = new Button { Text = "Configurar página...", Dock = DockStyle.Top };
                pageSetup.Click += (sender, e) =>
                {
                    using (PageSetupDialog dialog = new PageSetupDialog { Document = document })
                        if (dialog.ShowDialog(preview) == DialogResult.OK) preview.PrintPreviewControl.InvalidatePreview();
                };
                preview.Controls.Add(pageSetup);
            }
            preview.Show();
        }
    }
}
