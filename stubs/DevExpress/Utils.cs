// Stand-in for DevExpress.Utils, DevExpress.Data and DevExpress.Drawing: the appearance, format,
// tooltip, layout and image types that src/ sets, written from its calls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric }

    public enum ToolTipAnchor { Default }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        /// <summary>
        /// Stored but never applied in this stub, whereas DevExpress adds it to the style of the
        /// font used.
        /// </summary>
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        internal void ApplyTo(Control control)
        {
            if (Options.UseBackColor) control.BackColor = BackColor;
            if (Options.UseFont && Font != null) control.Font = Font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }

        internal string Format(object value)
        {
            return FormatType != FormatType.None && value is IFormattable formattable
                ? formattable.ToString(FormatString, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class SuperToolTip
    {
        static readonly ToolTip tips = new ToolTip();

        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        internal void ShowOn(Control control)
        {
            // All items go into one plain WinForms tooltip, titles included, whereas DevExpress
            // draws a formatted tooltip with a separate title.
            tips.SetToolTip(control, string.Join(Environment.NewLine, Items.Select(i => i.Text)));
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub, whereas DevExpress keeps it as the shortcut's key.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }
}

namespace DevExpress.Utils.Svg
{
    // The resources hold each image's bytes; the placeholders draw nothing.
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }

    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is byte[] data ? new SvgImage(data) : base.ConvertFrom(context, culture, value);
        }
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Relative, Absolute }

    public class TablePanelEntity
    {
        public TablePanelEntity(TablePanelEntityStyle style, float size)
        {
            Style = style;
            Size = size;
        }

        public TablePanelEntityStyle Style { get; }
        public float Size { get; }

        internal SizeType SizeType => Style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.Absolute;
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width)
        {
        }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height)
        {
        }
    }

    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<TablePanelColumn> Columns { get; } = new List<TablePanelColumn>();
        public List<TablePanelRow> Rows { get; } = new List<TablePanelRow>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (TablePanelColumn column in Columns) ColumnStyles.Add(new ColumnStyle(column.SizeType, column.Size));
            foreach (TablePanelRow row in Rows) RowStyles.Add(new RowStyle(row.SizeType, row.Size));
            ColumnCount = Columns.Count;
            RowCount = Rows.Count;
            Appearance.ApplyTo(this);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Count }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { A4 }
}
