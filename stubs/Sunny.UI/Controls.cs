// Stand-in for the Sunny.UI control library, which is not served: each control is a subclass of the
// plain WinForms one, its cosmetic properties plain properties. Only the members the code calls.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Gray, Black, DarkBlue }

    /// <summary>Its designers' font scaling is turned off (AutoScaleMode stays None), so the layout keeps the designed sizes.</summary>
    public class UIUserControl : UserControl
    {
        public new AutoScaleMode AutoScaleMode { get => base.AutoScaleMode; set => base.AutoScaleMode = AutoScaleMode.None; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UITextBox : TextBox
    {
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public bool AutoScroll { get; set; }
        public double DoubleValue { get; set; }
        public int IntValue { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UIPanel : Panel
    {
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
    }

    public class UIForm : Form
    {
    }

    public enum UIMenuStyle { Black, White, Custom }

    /// <summary>Tabs are drawn by the plain control (an owner-draw mode set by a designer is ignored).</summary>
    public class UITabControl : TabControl
    {
        public new TabDrawMode DrawMode { get; set; }
        public string MainPage { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabUnSelectedForeColor { get; set; }
    }

    public class UIImageButton : PictureBox
    {
    }

    public enum UIDropDownStyle { DropDown, DropDownList }

    /// <summary>Drawn here, its caption without clipping: the plain button drops Chinese text that the designed height leaves too little room for.</summary>
    public class UIButton : Button
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, !Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                : Focused ? System.Windows.Forms.VisualStyles.PushButtonState.Default : System.Windows.Forms.VisualStyles.PushButtonState.Normal);
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoWrap })
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
        }

        public Color FillColor { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public UIStyle Style { get; set; }
        private static readonly ToolTip tips = new ToolTip();
        public string TipsText { get => tips.GetToolTip(this); set => tips.SetToolTip(this, value); }
    }

    public class UIGroupBox : GroupBox
    {
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    /// <summary>Padding (the designed glyph indent) is kept but not applied: the plain button draws its own glyph.</summary>
    public class UIRadioButton : RadioButton
    {
        public new Padding Padding { get; set; }
        public Color RadioButtonColor { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public UICheckBox() { AutoSize = true; }
        /// <summary>Kept but not applied, as for UIRadioButton.</summary>
        public new Padding Padding { get; set; }
        public UIStyle Style { get; set; }
        public string TagString { get; set; }
        public Color CheckBoxColor { get; set; }
    }

    /// <summary>
    /// Items added to the group show as radio options in ColumnCount columns; picking one raises ValueChanged with
    /// its index and text. Radio buttons added to it are grouped as in a GroupBox.
    /// </summary>
    public class UIRadioButtonGroup : GroupBox
    {
        public delegate void OnValueChanged(object sender, int index, string text);

        public event OnValueChanged ValueChanged;

        public UIRadioButtonGroup() { Items = new RadioItems(this); }

        public RadioItems Items { get; }

        public class RadioItems : System.Collections.ObjectModel.Collection<object>
        {
            private readonly UIRadioButtonGroup group;
            internal RadioItems(UIRadioButtonGroup group) { this.group = group; }

            protected override void InsertItem(int index, object item)
            {
                base.InsertItem(index, item);
                int columns = Math.Max(group.ColumnCount, 1), width = (group.Width - 10) / columns;
                var option = new RadioButton { Text = item.ToString(), AutoSize = true, Location = new Point(8 + index % columns * width, 32 + index / columns * 28) };
                option.CheckedChanged += (s, e) => { if (option.Checked) group.ValueChanged?.Invoke(group, IndexOf(item), item.ToString()); };
                group.Controls.Add(option);
            }
        }

        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public int ColumnCount { get; set; }
    }

    /// <summary>
    /// Setting SelectedIndex raises SelectedIndexChanged; 0 on an empty list is ignored. Items are drawn here, with
    /// room for the fallback font of Chinese text, which the plain drop-down list leaves out.
    /// </summary>
    public class UIComboBox : ComboBox
    {
        public UIComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = Font.Height * 3 / 2;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ItemHeight = Font.Height * 3 / 2;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                using (var brush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font, brush, e.Bounds.X, e.Bounds.Y + 1);
            base.OnDrawItem(e);
        }

        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string TagString { get; set; }
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public override int SelectedIndex
        {
            get => base.SelectedIndex;
            set { if (value < Items.Count) base.SelectedIndex = value; }
        }
    }

    /// <summary>A date box whose Text is free (it may be empty); Value is the date it holds.</summary>
    public class UIDatePicker : TextBox
    {
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public DateTime Value
        {
            get => DateTime.TryParse(Text, out DateTime value) ? value : DateTime.Today;
            set => Text = value.ToString("yyyy-MM-dd");
        }
    }

    /// <summary>
    /// A read-only, full-row grid without a new-row line. Setting SelectedIndex selects that row and raises
    /// SelectIndexChange, as a click on a row does; an index out of range is ignored.
    /// </summary>
    public class UIDataGridView : DataGridView
    {
        public delegate void OnSelectIndexChange(object sender, int index);

        public event OnSelectIndexChange SelectIndexChange;

        public UIDataGridView()
        {
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ReadOnly = true;
            CellClick += (s, e) => { if (e.RowIndex >= 0) SelectedIndex = e.RowIndex; };
        }

        public bool ShowGridLine { get; set; }
        public bool ShowRect { get; set; }

        /// <summary>Rows get room for the fallback font of Chinese text, which is taller than the designed row height.</summary>
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in Rows) row.Height = Math.Max(row.Height, Font.Height * 3 / 2);
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = Math.Max(ColumnHeadersHeight, Font.Height * 3 / 2);
            base.OnDataBindingComplete(e);
        }

        public int SelectedIndex
        {
            get => CurrentRow?.Index ?? -1;
            set
            {
                if (value < 0 || value >= Rows.Count) return;
                DataGridViewCell cell = Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) CurrentCell = cell;
                ClearSelection();
                Rows[value].Selected = true;
                SelectIndexChange?.Invoke(this, value);
            }
        }
    }

    /// <summary>An on/off switch; Active is its state, shown as ActiveText or InActiveText.</summary>
    public class UISwitch : CheckBox
    {
        public UISwitch() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; CheckedChanged += (s, e) => Invalidate(); }
        public bool Active { get => Checked; set => Checked = value; }
        public string ActiveText { get; set; } = "开";
        public string InActiveText { get; set; } = "关";
        public override string Text { get => Active ? ActiveText : InActiveText; set { } }
    }

    /// <summary>ItemDoubleClick is raised when an item is double-clicked.</summary>
    public class UIListBox : ListBox
    {
        public UIListBox() { DoubleClick += (s, e) => { if (SelectedItem != null) ItemDoubleClick?.Invoke(this, e); }; }
        public Color FillColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public event EventHandler ItemDoubleClick;
    }

    /// <summary>A small window with a message, shown without blocking while work runs on the calling thread.</summary>
    public static class UIWaitFormService
    {
        private static Form wait;

        public static void ShowWaitForm(string text)
        {
            HideWaitForm();
            wait = new Form { FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.CenterScreen, Size = new Size(320, 90) };
            wait.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("微软雅黑", 11F) });
            wait.Show();
            wait.Refresh();
        }

        public static void HideWaitForm()
        {
            wait?.Close();
            wait = null;
        }
    }

    /// <summary>A short notice that shows its text without blocking and closes itself after the delay.</summary>
    public static class UIMessageTip
    {
        public static void ShowError(string text, int delay = 1000, bool floating = true, Point? point = null, bool center = false) =>
            Show(text, delay, Color.FromArgb(230, 80, 80));

        public static void ShowOk(string text, int delay = 1000) => Show(text, delay, Color.FromArgb(110, 190, 40));

        public static void ShowWarning(string text, int delay = 1000) => Show(text, delay, Color.FromArgb(220, 155, 40));

        private static void Show(string text, int delay, Color color)
        {
            var tip = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = color,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12),
            };
            tip.Controls.Add(new Label { Text = text, AutoSize = true, ForeColor = Color.White, Font = new Font("微软雅黑", 11F) });
            Form owner = Form.ActiveForm;
            Rectangle area = owner?.Bounds ?? Screen.PrimaryScreen.WorkingArea;
            tip.Location = new Point(area.Left + area.Width / 3, area.Top + area.Height / 3);
            var timer = new Timer { Interval = Math.Max(delay, 1000) };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
            timer.Start();
        }
    }
}
