// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no package registry serves:
// the state and value objects the designer code sets. Each setter calls back into its control, which
// applies the value to plain WinForms properties (Text, ForeColor, Font, Image ...).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool { Inherit, True, False }

    public enum PaletteMode { Global, ProfessionalSystem }

    public enum PaletteImageStyle { Inherit, Stretch, Tile, TileFlipXY }

    public enum PaletteDrawBorders { None, All }

    public abstract class PaletteBase
    {
        private readonly Action changed;

        protected PaletteBase(Action changed)
        {
            this.changed = changed;
        }

        protected void OnChanged()
        {
            if (changed != null)
                changed();
        }
    }

    /// <summary>Text colours and font; Color1 is the text colour.</summary>
    public class PaletteText : PaletteBase
    {
        private Color color1 = Color.Empty;
        private Color color2 = Color.Empty;
        private Font font;

        public PaletteText(Action changed) : base(changed) { }

        public Color Color1 { get { return color1; } set { color1 = value; OnChanged(); } }
        /// <summary>
        /// Stored only: no control in this stub reads Color2, whereas Krypton uses it as the second
        /// colour of a gradient.
        /// </summary>
        public Color Color2 { get { return color2; } set { color2 = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
    }

    public class PaletteContent : PaletteBase
    {
        private Color color1 = Color.Empty;

        public PaletteContent(Action changed) : base(changed)
        {
            ShortText = new PaletteText(changed);
        }

        public PaletteText ShortText { get; private set; }
        public Color Color1 { get { return color1; } set { color1 = value; OnChanged(); } }
    }

    public class PaletteBack : PaletteBase
    {
        private PaletteImageStyle imageStyle = PaletteImageStyle.Inherit;

        public PaletteBack(Action changed) : base(changed) { }

        public PaletteImageStyle ImageStyle { get { return imageStyle; } set { imageStyle = value; OnChanged(); } }
    }

    public class PaletteBorder : PaletteBase
    {
        private PaletteDrawBorders drawBorders = PaletteDrawBorders.All;
        private int rounding;

        public PaletteBorder(Action changed) : base(changed) { }

        public PaletteDrawBorders DrawBorders { get { return drawBorders; } set { drawBorders = value; OnChanged(); } }
        /// <summary>
        /// Kept only: Krypton rounds the border corners by this many pixels, but nothing here draws
        /// a border.
        /// </summary>
        public int Rounding { get { return rounding; } set { rounding = value; OnChanged(); } }
    }

    /// <summary>State of labels, link labels and check boxes.</summary>
    public class PaletteLabelState : PaletteBase
    {
        private InheritBool drawFocus = InheritBool.Inherit;

        public PaletteLabelState(Action changed) : base(changed)
        {
            ShortText = new PaletteText(changed);
        }

        public PaletteText ShortText { get; private set; }
        /// <summary>
        /// Kept only: no control here reads it, while Krypton uses it to decide whether the focus
        /// rectangle is drawn.
        /// </summary>
        public InheritBool DrawFocus { get { return drawFocus; } set { drawFocus = value; OnChanged(); } }
    }

    public class PaletteWrapLabelState : PaletteBase
    {
        private Font font;
        private Color textColor = Color.Empty;

        public PaletteWrapLabelState(Action changed) : base(changed) { }

        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color TextColor { get { return textColor; } set { textColor = value; OnChanged(); } }
    }

    public class PaletteButtonState
    {
        public PaletteButtonState(Action changed)
        {
            Back = new PaletteBack(changed);
            Content = new PaletteContent(changed);
        }

        public PaletteBack Back { get; private set; }
        public PaletteContent Content { get; private set; }
    }

    public class PaletteInputState
    {
        public PaletteInputState(Action changed)
        {
            Content = new PaletteContent(changed);
        }

        public PaletteContent Content { get; private set; }
    }

    public class PaletteComboBoxState
    {
        public PaletteComboBoxState(Action changed)
        {
            Item = new PaletteInputState(changed);
        }

        public PaletteInputState Item { get; private set; }
    }

    public class PaletteFormState
    {
        public PaletteFormState(Action changed)
        {
            Border = new PaletteBorder(changed);
            Header = new PaletteInputState(changed);
        }

        public PaletteBorder Border { get; private set; }
        public PaletteInputState Header { get; private set; }
    }

    /// <summary>Values.Text reads and writes the control's own Text.</summary>
    public class ContentValues
    {
        private readonly Control owner;

        public ContentValues(Control owner)
        {
            this.owner = owner;
        }

        public string Text { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class CheckBoxImages : PaletteBase
    {
        private Image checkedNormal, checkedTracking, checkedPressed;
        private Image uncheckedNormal, uncheckedTracking, uncheckedPressed;

        public CheckBoxImages(Action changed) : base(changed) { }

        public Image CheckedNormal { get { return checkedNormal; } set { checkedNormal = value; OnChanged(); } }
        public Image CheckedTracking { get { return checkedTracking; } set { checkedTracking = value; OnChanged(); } }
        public Image CheckedPressed { get { return checkedPressed; } set { checkedPressed = value; OnChanged(); } }
        public Image UncheckedNormal { get { return uncheckedNormal; } set { uncheckedNormal = value; OnChanged(); } }
        public Image UncheckedTracking { get { return uncheckedTracking; } set { uncheckedTracking = value; OnChanged(); } }
        public Image UncheckedPressed { get { return uncheckedPressed; } set { uncheckedPressed = value; OnChanged(); } }
    }
}
