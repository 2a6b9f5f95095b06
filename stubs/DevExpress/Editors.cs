// Stand-in for DevExpress.XtraEditors, its Controls and Repository namespaces, XtraWaitForm and
// XtraSplashScreen: the editors, buttons, boxes and wait form that src/ uses, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode { UsePopupWidth }

    public enum ImageAlignToText { LeftCenter }

    public enum ImageLocation { MiddleCenter }

    public class ImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class XtraForm : Form
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Appearance.ApplyTo(this);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public SuperToolTip SuperTip { set { value.ShowOn(this); } }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(this);
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(this);
        }
    }

    public class TextEdit : TextBox
    {
        object editValue;
        bool setting;

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public bool EnterMoveNextControl { get; set; }
        public SuperToolTip SuperTip { set { value.ShowOn(this); } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                setting = true;
                Text = Convert.ToString(value);
                setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!setting) EditValue = Text;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            MoveNext(this, EnterMoveNextControl, e);
            base.OnKeyDown(e);
        }

        internal static void MoveNext(Control control, bool enterMoveNextControl, KeyEventArgs e)
        {
            if (!enterMoveNextControl || e.KeyCode != Keys.Enter) return;
            control.Parent.SelectNextControl(control, true, true, true, true);
            e.Handled = true;
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Value; }
            // Convert.ToDateTime turns null into DateTime.MinValue, which DateTimePicker rejects
            // with ArgumentOutOfRangeException, whereas a DevExpress DateEdit takes null as an
            // empty date; the getter here never gives null.
            set { Value = Convert.ToDateTime(value); }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        // The date in the culture's short pattern; a text set is parsed in that culture.
        public override string Text
        {
            get { return Value.ToShortDateString(); }
            set { Value = DateTime.Parse(value); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            TextEdit.MoveNext(this, EnterMoveNextControl, e);
            base.OnKeyDown(e);
        }
    }

    // A drop-down list bound to Properties.DataSource; the editor buttons other than Combo stand
    // beside it and raise ButtonClick.
    public class LookUpEdit : UserControl
    {
        protected readonly ComboBox Combo = new ComboBox { Dock = DockStyle.Fill };

        public LookUpEdit()
        {
            Properties = new RepositoryItemLookUpEdit(this);
            Controls.Add(Combo);
            Combo.SelectedIndexChanged += (sender, e) => EditValueChanged?.Invoke(this, e);
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;

        public object EditValue
        {
            get { return Combo.SelectedIndex < 0 ? null : Combo.SelectedValue; }
            set
            {
                // A bound ComboBox keeps its first row after one reset to -1; the second one clears it.
                if (value == null) Combo.SelectedIndex = Combo.SelectedIndex = -1;
                else Combo.SelectedValue = value;
                if (Combo.SelectedIndex < 0) Combo.Text = Properties.NullText;
            }
        }

        public void ClosePopup()
        {
            Combo.DroppedDown = false;
        }

        internal void Bind()
        {
            Combo.DataSource = null;
            Combo.DisplayMember = Properties.DisplayMember ?? "";
            Combo.ValueMember = Properties.ValueMember ?? "";
            Combo.DataSource = Properties.DataSource;
            Combo.DropDownWidth = Math.Max(Width, Math.Max(Properties.PopupWidth, Properties.PopupFormSize.Width));
            EditValue = null;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Properties.Appearance.ApplyTo(Combo);
            Height = Combo.Height;
            // The side buttons are made once, when the handle is created, so buttons added to
            // Properties.Buttons afterwards never appear here, unlike DevExpress, which shows them
            // when they are added.
            foreach (EditorButton editorButton in Properties.Buttons.Where(b => b.Kind != ButtonPredefines.Combo))
            {
                Button button = new Button { Text = editorButton.Caption, Dock = DockStyle.Right, Width = 60 };
                button.Click += (sender, args) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(editorButton));
                Controls.Add(button);
            }
            // The combo's text set before its handle existed is lost; setting the value again
            // shows NullText when nothing is chosen.
            EditValue = EditValue;
        }
    }

    // A LookUpEdit whose list narrows to the entries that begin with what is typed.
    public class SearchLookUpEdit : LookUpEdit
    {
        public SearchLookUpEdit()
        {
            Combo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Combo.AutoCompleteSource = AutoCompleteSource.ListItems;
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Never read: the text is always shown as typed, so HTML tags appear literally even when
        /// this is true, whereas XtraMessageBox then formats them.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text)
        {
            return Show(text, "");
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK);
        }

        // src/ asks for the OK button alone.
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // The buttons argument is ignored and only OK is shown; XtraMessageBox shows the
            // buttons asked for.
            return ShowBox(text, caption, null);
        }

        internal static DialogResult ShowBox(string text, string caption, TextBox input)
        {
            using (XtraForm form = new XtraForm { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(500, 0) });
                if (input != null) panel.Controls.Add(input);
                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(ok);
                form.AcceptButton = ok;
                if (input != null)
                {
                    Button cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
                    buttons.Controls.Add(cancel);
                    form.CancelButton = cancel;
                }
                panel.Controls.Add(buttons);
                form.Controls.Add(panel);
                return form.ShowDialog();
            }
        }
    }

    public static class XtraInputBox
    {
        // The text typed, or null when the box is cancelled.
        public static string Show(string prompt, string title, string defaultResponse)
        {
            TextBox input = new TextBox { Text = defaultResponse, Width = 300 };
            return XtraMessageBox.ShowBox(prompt, title, input) == DialogResult.OK ? input.Text : null;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Delete }

    public class EditorButtonImageOptions : ImageOptions
    {
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            // Only kind and caption are kept; width, enabled, visible, image, shortcut,
            // appearances and tooltips are dropped, though DevExpress's EditorButton applies them.
            Caption = caption;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public string Name { get; set; }
        public ImageOptions InitialImageOptions { get; } = new ImageOptions();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
        public MaskSettingsCollection MaskSettings { get; } = new MaskSettingsCollection();
    }

    public class MaskSettingsCollection : Dictionary<string, object>
    {
        /// <summary>
        /// Values are only stored and no editor reads them, so a mask set here has no effect,
        /// unlike DevExpress, where MaskSettings shape what the editor accepts.
        /// </summary>
        public void Set(string name, object value)
        {
            this[name] = value;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        readonly LookUpEdit owner;
        object dataSource;
        string displayMember, valueMember;

        internal RepositoryItemLookUpEdit(LookUpEdit owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Null unless set, so an empty selection shows a blank box, whereas a DevExpress lookup
        /// shows a placeholder text of its own when NullText is left alone.
        /// </summary>
        public string NullText { get; set; }
        public int PopupWidth { get; set; }
        public Size PopupFormSize { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public XtraGrid.Views.Grid.GridView PopupView { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; owner.Bind(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; owner.Bind(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; owner.Bind(); }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Shows a new form of the wait form type centred over the parent while the parent works.
    public class SplashScreenManager : Component
    {
        readonly Control parent;
        readonly Type waitFormType;
        Form waitForm;

        public SplashScreenManager(Control parentControl, Type waitFormType, bool useFadeIn, bool useFadeOut, Type parentType)
        {
            // The fade flags and parentType are ignored, so the wait form appears and closes at
            // once, without the fades DevExpress applies when they are set.
            parent = parentControl;
            this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible => waitForm != null && waitForm.Visible;

        public void ShowWaitForm()
        {
            // The form lives on the calling thread and stops repainting while that thread is busy,
            // unlike DevExpress, which runs wait forms on a thread of their own.
            waitForm = (Form)Activator.CreateInstance(waitFormType);
            Rectangle area = parent.RectangleToScreen(parent.ClientRectangle);
            waitForm.Location = new Point(area.X + (area.Width - waitForm.Width) / 2, area.Y + (area.Height - waitForm.Height) / 2);
            waitForm.Show(parent.FindForm());
            // The parent's work blocks this thread, so the form is painted before it starts.
            Application.DoEvents();
        }

        public void CloseWaitForm()
        {
            waitForm?.Close();
            waitForm = null;
        }
    }
}
