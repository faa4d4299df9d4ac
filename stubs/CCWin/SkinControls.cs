// Stand-in for the CCWin (CSkin) skin-control library: plain WinForms controls with CSkin's names and members.
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinClass
{
    public enum ControlState { Normal, Hover, Pressed, Focused }

    public enum RoundStyle { None, TopLeft, TopRight, BottomLeft, BottomRight, Left, Right, Top, Bottom, All }
}

namespace CCWin.SkinControl
{
    public enum AnimationType { Custom, Rotate, HorizSlide, VertSlide, Scale, Transparent }

    public class SkinLabel : Label
    {
        public SkinLabel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public Color BorderColor { get; set; } = Color.White;
    }

    /// <summary>
    /// ControlState and the state images are only stored, never drawn, so the button paints as a
    /// plain WinForms Button, where CSkin paints the skin image for each mouse state.
    /// </summary>
    public class SkinButton : Button
    {
        public SkinButton() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Size ImageSize { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public SkinCheckBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    public class SkinPanel : Panel
    {
        public SkinPanel() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    /// <summary>
    /// WaterText and WaterColor are only stored, so no hint is painted in the empty box, unlike
    /// CSkin's WaterTextBox.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        public WaterTextBox() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public string WaterText { get; set; } = "";
        public Color WaterColor { get; set; } = Color.FromArgb(127, 127, 127);
    }

    public class SkinTextBox : Panel
    {
        public SkinTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SkinTxt = new WaterTextBox { Name = "BaseText", BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            SkinTxt.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(SkinTxt);
        }

        public WaterTextBox SkinTxt { get; }
        public override string Text { get => SkinTxt?.Text ?? base.Text; set { if (SkinTxt == null) base.Text = value; else SkinTxt.Text = value; } }
        public bool ReadOnly { get => SkinTxt.ReadOnly; set => SkinTxt.ReadOnly = value; }
        public bool Multiline { get => SkinTxt.Multiline; set => SkinTxt.Multiline = value; }
        public int MaxLength { get => SkinTxt.MaxLength; set => SkinTxt.MaxLength = value; }
        public string[] Lines { get => SkinTxt.Lines; set => SkinTxt.Lines = value; }
        public bool WordWrap { get => SkinTxt.WordWrap; set => SkinTxt.WordWrap = value; }
        public ScrollBars ScrollBars { get => SkinTxt.ScrollBars; set => SkinTxt.ScrollBars = value; }
        public HorizontalAlignment TextAlign { get => SkinTxt.TextAlign; set => SkinTxt.TextAlign = value; }
        public new bool Focus() => SkinTxt.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); SkinTxt.Focus(); }

        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public ControlState MouseState { get; set; }
        /// <summary>
        /// Neither password setting reaches SkinTxt, so typed text stays visible in this stub,
        /// while CSkin masks it.
        /// </summary>
        public char IsPasswordChat { get; set; }
        public bool IsSystemPasswordChar { get; set; }
        public string WaterText { get; set; } = "";
        public Color WaterColor { get; set; } = Color.FromArgb(127, 127, 127);
    }

    public class SkinComboBox : ComboBox
    {
        public string WaterText { get; set; } = "";

        /// <summary>
        /// Draws only the background, the plain item text and the focus frame, and only in
        /// owner-draw mode; WaterText is never painted.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                using (var brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font ?? Font, brush, e.Bounds);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// The colours, fonts and title images are only stored, so rows, headers and grid lines keep
    /// DataGridView's own look instead of CSkin's skin.
    /// </summary>
    public class SkinDataGridView : DataGridView
    {
        public Color AlternatingCellBackColor { get; set; }
        public Font ColumnFont { get; set; }
        public Color ColumnSelectForeColor { get; set; }
        public Font HeadFont { get; set; }
        public Color HeadSelectForeColor { get; set; }
        public Color SkinGridColor { get; set; }
        public Image TitleBack { get; set; }
        public Color TitleBackColorBegin { get; set; }
        public Color TitleBackColorEnd { get; set; }
    }

    public class SkinSplitContainer : SplitContainer
    {
        public Color LineBack { get; set; }
        public Color LineBack2 { get; set; }
    }

    public class SkinContextMenuStrip : ContextMenuStrip
    {
    }

    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition { Left, Right, Top, Bottom }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
    }

    /// <summary>
    /// None of these colours, radii or images reach a renderer, so the strip draws with the default
    /// ToolStrip renderer rather than CSkin's skinned one.
    /// </summary>
    public class SkinToolStrip : ToolStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public int BackRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Color Base { get; set; }
        public Color BaseFore { get; set; }
        public bool BaseForeAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Point BaseForeOffset { get; set; }
        public Color BaseHoverFore { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public Color BaseItemBorder { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public Image BaseItemDown { get; set; }
        public Color BaseItemHover { get; set; }
        public Image BaseItemMouse { get; set; }
        public Image BaseItemNorml { get; set; }
        public Color BaseItemPressed { get; set; }
        public int BaseItemRadius { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public Color BaseItemSplitter { get; set; }
        public TabControl BindTabControl { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }
    }
}
