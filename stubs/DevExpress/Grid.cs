// Stand-in for DevExpress.XtraGrid: the grid control, its view and columns that src/ uses, shown
// with a DataGridView, and the grid's export to PDF (PdfSharpCore) and to XLSX (ClosedXML).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Visible = false, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Control };

        public GridControl()
        {
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.CellFormatting += (sender, e) =>
            {
                GridColumn column = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
                e.Value = column.GetDisplayText(e.Value);
                e.FormattingApplied = true;
                if (column.AppearanceCell.FontStyleDelta != FontStyle.Regular)
                    e.CellStyle.Font = column.CellFont ?? (column.CellFont = new Font(e.CellStyle.Font ?? Grid.Font, column.AppearanceCell.FontStyleDelta));
            };
            Grid.DataBindingComplete += (sender, e) => ShowFixed();
            Grid.Sorted += (sender, e) => ShowFixed();
        }

        // Mono's DataGridView scrolls frozen columns away with the rest, so the column fixed at the
        // left is shown in the row headers, which stay.
        internal void ShowFixed()
        {
            GridColumn column = ((GridView)MainView).Columns.FirstOrDefault(c => c.Fixed == FixedStyle.Left && c.Visible);
            Grid.TopLeftHeaderCell.Value = column?.Caption;
            foreach (DataGridViewRow row in Grid.Rows)
                row.HeaderCell.Value = column?.GetDisplayText(row.Cells[column.Column.Index].Value);
            if (column != null && Grid.RowCount > 0) Grid.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return Grid.DataSource; }
            set { ((GridView)MainView).Bind(value); }
        }

        // The grid as shown, on A4 pages, landscape when its columns need it.
        public void ExportToPdf(string filePath)
        {
            // Only captions and cell texts are drawn, in black; the footer summary and the view's
            // colours are left out, though DevExpress's export includes a shown footer.
            GridView view = (GridView)MainView;
            XSize portrait = new XSize(595, 842);
            const double margin = 30, fontSize = 8;
            XFont regular = new XFont("DejaVu Sans", fontSize), bold = new XFont("DejaVu Sans", fontSize, XFontStyle.Bold);
            XGraphics measure = XGraphics.CreateMeasureContext(portrait, XGraphicsUnit.Point, XPageDirection.Downwards);
            Func<string, bool, double> width = (text, isBold) => measure.MeasureString(text, isBold ? bold : regular).Width;
            GridPages pages = new GridPages(view, width);
            XSize size = pages.Width > portrait.Width - 2 * margin ? new XSize(portrait.Height, portrait.Width) : portrait;
            pages.Paginate(size.Width - 2 * margin, size.Height - 2 * margin, regular.GetHeight());
            XFont scaledRegular = new XFont("DejaVu Sans", fontSize * pages.Scale);
            XFont scaledBold = new XFont("DejaVu Sans", fontSize * pages.Scale, XFontStyle.Bold);
            using (PdfDocument document = new PdfDocument())
            {
                for (int page = 0; page < pages.Count; page++)
                {
                    PdfPage pdfPage = document.AddPage();
                    pdfPage.Width = size.Width;
                    pdfPage.Height = size.Height;
                    using (XGraphics graphics = XGraphics.FromPdfPage(pdfPage))
                        pages.DrawPage(page, margin, margin, (text, isBold, x, y) =>
                            graphics.DrawString(text, isBold ? scaledBold : scaledRegular, XBrushes.Black, x, y, XStringFormats.TopLeft));
                }
                document.Save(filePath);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // Lays the grid out as shown (visible columns in their order, captions, formatted values, rows in
    // the current order) on pages; the PDF export and the printed pages draw from it. Widths are
    // measured at the drawing font's size and shrunk by Scale to fit the page's width.
    internal class GridPages
    {
        readonly string[] captions;
        readonly List<string[]> rows;
        readonly double[] widths;
        double rowHeight;
        int rowsPerPage;

        internal GridPages(GridView view, Func<string, bool, double> measure)
        {
            List<GridColumn> columns = view.ShownColumns();
            captions = columns.Select(c => c.Caption).ToArray();
            rows = view.GridControl.Grid.Rows.Cast<DataGridViewRow>()
                .Select(r => columns.Select(c => c.GetDisplayText(r.Cells[c.Column.Index].Value)).ToArray()).ToList();
            widths = captions.Select((caption, i) => rows.Select(r => measure(r[i], false)).Concat(new[] { measure(caption, true) }).Max() + 8).ToArray();
            Width = widths.Sum();
        }

        internal double Width { get; }
        internal double Scale { get; private set; }
        internal int Count { get; private set; }

        internal void Paginate(double width, double height, double lineHeight)
        {
            Scale = Math.Min(1, width / Width);
            rowHeight = lineHeight * 1.3 * Scale;
            rowsPerPage = Math.Max(1, (int)(height / rowHeight) - 1);
            Count = Math.Max(1, (rows.Count + rowsPerPage - 1) / rowsPerPage);
        }

        // Draws the captions and the page's rows: draw(text, bold, x, y).
        internal void DrawPage(int page, double left, double top, Action<string, bool, double, double> draw)
        {
            DrawRow(captions, true, left, top, draw);
            int line = 1;
            foreach (string[] row in rows.Skip(page * rowsPerPage).Take(rowsPerPage))
                DrawRow(row, false, left, top + rowHeight * line++, draw);
        }

        void DrawRow(string[] texts, bool bold, double x, double y, Action<string, bool, double, double> draw)
        {
            for (int i = 0; i < texts.Length; x += widths[i++] * Scale)
                draw(texts[i], bold, x, y);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridBestFitMode { Fast }

    public enum DrawFocusRectStyle { RowFullFocus }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsView
    {
        public GridBestFitMode BestFitMode { get; set; }
        /// <summary>
        /// ColumnAutoWidth, ShowHorizontalLines and ShowGroupPanel are only stored; nothing here
        /// applies them, whereas DevExpress's view fits columns to its width, hides lines or shows
        /// the group panel by them.
        /// </summary>
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowFooter { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    // The stand-in grid offers no filter, so no filter is ever active.
    public class ViewFilter
    {
        public void Clear()
        {
        }
    }

    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridControl GridControl { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; } = new ViewFilter();

        public int RowCount => GridControl.Grid.Rows.Count;

        public void BestFitColumns()
        {
            GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        // The grid as shown in a workbook: numbers stay numbers, with the column's format.
        public void ExportToXlsx(string filePath)
        {
            List<GridColumn> columns = ShownColumns();
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.AddWorksheet("Planilha1");
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).SetValue(columns[c].Caption).Style.Font.Bold = true;
                    for (int r = 0; r < RowCount; r++)
                    {
                        object value = GridControl.Grid.Rows[r].Cells[columns[c].Column.Index].Value;
                        IXLCell cell = sheet.Cell(r + 2, c + 1);
                        TypeCode type = value == null ? TypeCode.Empty : Type.GetTypeCode(value.GetType());
                        // TypeCode numbers SByte through Decimal as one run, so only those types
                        // are written as numbers; dates and booleans go in as the column's display
                        // text, while the DevExpress export keeps dates as date cells.
                        if (type < TypeCode.SByte || type > TypeCode.Decimal)
                            cell.SetValue(columns[c].GetDisplayText(value));
                        else
                        {
                            cell.SetValue(Convert.ToDouble(value));
                            cell.Style.NumberFormat.Format = columns[c].ExcelFormat();
                        }
                    }
                }
                sheet.Columns().AdjustToContents();
                book.SaveAs(filePath);
            }
        }

        internal List<GridColumn> ShownColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.Fixed != FixedStyle.Left).ThenBy(c => c.Column.DisplayIndex).ToList();
        }

        // Shows the rows of the table; a view with no columns takes them from the table.
        internal void Bind(object source)
        {
            DataGridView grid = GridControl.Grid;
            // Columns come from the source only for a DataTable; DevExpress's view also builds
            // them from the properties of other lists when it has none.
            if (source is System.Data.DataTable table && Columns.Count == 0)
                foreach (System.Data.DataColumn dataColumn in table.Columns)
                    Columns.Add(new GridColumn(this, dataColumn.ColumnName));
            grid.DataSource = source;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.EnableHeadersVisualStyles = false;
            if (Appearance.HeaderPanel.Options.UseFont) grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.AliceBlue : Color.Empty;
            UpdateFooter();
        }

        internal void UpdateFooter()
        {
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            // All summaries share one label at the bottom, joined by spaces, instead of sitting
            // under their own columns as in DevExpress's footer.
            GridControl.Footer.Text = string.Join("    ", Columns.SelectMany(c => c.Summary).Select(s => string.Format(s.DisplayFormat, RowCount)));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        readonly DataGridViewColumn column;

        internal OptionsColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public bool AllowEdit
        {
            get { return !column.ReadOnly; }
            set { column.ReadOnly = !value; }
        }
    }

    public class GridSummaryItem
    {
        internal GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            // Type and field name are dropped: every summary shows the view's row count, even a
            // Sum or Average that DevExpress would compute from the column.
            DisplayFormat = displayFormat;
        }

        internal string DisplayFormat { get; }
    }

    // Count is the one summary type src/ asks for: the footer shows the row count in the format.
    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridView view;

        internal GridColumnSummaryItemCollection(GridView view)
        {
            this.view = view;
        }

        public void Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            Add(new GridSummaryItem(summaryType, fieldName, displayFormat));
            view.UpdateFooter();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            view.GridControl.Grid.Columns.Add(item.Column);
        }

        /// <summary>
        /// Only inserts and clears reach the DataGridView: a column removed by itself stays in the
        /// grid, whereas DevExpress's collection takes it off the view.
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            view.GridControl.Grid.Columns.Clear();
        }
    }

    public class GridColumn
    {
        internal readonly DataGridViewColumn Column;
        internal Font CellFont;
        readonly GridView view;
        bool visible = true;
        FixedStyle fixedStyle;

        internal GridColumn(GridView view, string fieldName)
        {
            this.view = view;
            FieldName = fieldName;
            Column = new DataGridViewTextBoxColumn { DataPropertyName = fieldName, Name = fieldName, HeaderText = fieldName, Tag = this };
            OptionsColumn = new OptionsColumn(Column);
            Summary = new GridColumnSummaryItemCollection(view);
        }

        public string FieldName { get; }
        public OptionsColumn OptionsColumn { get; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        // A column fixed at the left is shown in the row headers instead of among the others.
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Column.Visible = visible && fixedStyle != FixedStyle.Left;
                view.GridControl.ShowFixed();
            }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set
            {
                fixedStyle = value;
                Visible = visible;
            }
        }

        internal string GetDisplayText(object value)
        {
            return DisplayFormat.Format(value);
        }

        // The column's .NET format as a workbook number format: P as percent, C as currency.
        internal string ExcelFormat()
        {
            string format = DisplayFormat.FormatType == FormatType.None ? "" : DisplayFormat.FormatString ?? "";
            if (format.Length == 0) return "General";
            int digits = format.Length > 1 ? int.Parse(format.Substring(1)) : 2;
            string decimals = digits > 0 ? "." + new string('0', digits) : "";
            switch (char.ToUpperInvariant(format[0]))
            {
                case 'P': return "0" + decimals + "%";
                case 'C': return "\"" + CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + "\" #,##0" + decimals;
                default: return format;
            }
        }
    }
}
