// Stand-in for DevComponents DotNetBar (not served by any registry): each control is its nearest WinForms
// control; the look-only properties the designers set are plain properties. Only the members Rehber calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { BlueWithBackground, Magenta, OrangeWithBackground }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ButtonPressedBackground, ButtonPressedBackground2, ItemBackground, ItemBackground2, ItemSeparator, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { SingleLine, Solid }
    public enum eCornerType { Rounded, Square }
    public enum eBorderType { SingleLine }
    public enum eStyleTextAlignment { Center, Near }
    public enum eDotNetBarStyle { Office2007 }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class ColorEx { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>
    /// Office2007Form is just a Form here, so windows keep the standard Windows title bar instead
    /// of DotNetBar's Office 2007 styled frame.
    /// </summary>
    public class Office2007Form : Form { }
    public class ButtonX : Button { public eButtonColor ColorTable { get; set; } }
    public class LabelX : Label { public ElementStyle BackgroundStyle { get; } = new ElementStyle(); }
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>
    /// Forwards to the standard MessageBox, so boxes look like plain Windows ones rather than
    /// DotNetBar's styled message box; the returned DialogResult is used the same way.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    public class ClickEventArgs : EventArgs { }
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);
    /// <summary>
    /// BubbleBar is a plain FlowLayoutPanel that lays its buttons out in a row, without the tabs or
    /// the mouse-over magnification of the DotNetBar control.
    /// </summary>
    public class BubbleBar : FlowLayoutPanel { }
    public class BubbleButton : Button
    {
        public new event ClickEventHandler Click;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Click != null) Click(this, new ClickEventArgs());
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public bool FocusHighlightEnabled { get; set; }
        // Designed owner-drawn without a DrawItem handler: the base stays Normal so the items show.
        public new DrawMode DrawMode { get; set; }
    }

    public class DataGridViewX : DataGridView { }
    public class CheckBoxX : CheckBox { public object CheckValue { get; set; } }
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }
    public class ProgressBarX : ProgressBar { public ElementStyle BackgroundStyle { get; } = new ElementStyle(); }

    public class InputButtonSettings { public bool Visible { get; set; } }

    public class MaskedTextBoxAdv : MaskedTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public bool FocusHighlightEnabled { get; set; }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem : Component
    {
        public string Text { get; set; }
        public override string ToString() { return Text ?? ""; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput() { Format = DateTimePickerFormat.Short; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public bool FocusHighlightEnabled { get; set; }
        // The short date of the culture (10.12.2026 in tr-TR); a date with or without a time sets it.
        public override string Text
        {
            get { return Value.ToShortDateString(); }
            set { Value = DateTime.Parse(value); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
