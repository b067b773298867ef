// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), which no package registry serves:
// thin WinForms controls with only the members this program calls. Palette and value objects
// (Palette.cs) apply their settings to the plain WinForms properties underneath.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            StateCommon = new PaletteLabelState(ApplyState);
            Values = new ContentValues(this);
        }

        public PaletteLabelState StateCommon { get; private set; }
        public ContentValues Values { get; private set; }

        protected virtual void ApplyState()
        {
            if (StateCommon.ShortText.Color1 != Color.Empty)
                ForeColor = StateCommon.ShortText.Color1;
            if (StateCommon.ShortText.Font != null)
                Font = StateCommon.ShortText.Font;
        }
    }

    /// <summary>A label that raises LinkClicked when clicked; the override colours apply while
    /// not visited, pressed and after the first click.</summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        private bool pressed;
        private bool visited;

        public KryptonLinkLabel()
        {
            Cursor = Cursors.Hand;
            OverrideFocus = new PaletteLabelState(ApplyState);
            OverrideNotVisited = new PaletteLabelState(ApplyState);
            OverridePressed = new PaletteLabelState(ApplyState);
            OverrideVisited = new PaletteLabelState(ApplyState);
        }

        public event EventHandler LinkClicked;

        public PaletteLabelState OverrideFocus { get; private set; }
        public PaletteLabelState OverrideNotVisited { get; private set; }
        public PaletteLabelState OverridePressed { get; private set; }
        public PaletteLabelState OverrideVisited { get; private set; }

        protected override void ApplyState()
        {
            base.ApplyState();
            if (OverrideNotVisited == null)
                return;
            // Only the text colour of the chosen override is applied; its font is never read, and
            // OverrideFocus is never consulted, whereas Krypton also restyles a link while it has
            // the focus.
            PaletteLabelState state = pressed ? OverridePressed : (visited ? OverrideVisited : OverrideNotVisited);
            if (state.ShortText.Color1 != Color.Empty)
                ForeColor = state.ShortText.Color1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            ApplyState();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            ApplyState();
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            visited = true;
            ApplyState();
            if (LinkClicked != null)
                LinkClicked(this, EventArgs.Empty);
        }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            BackColor = Color.Transparent;
            StateCommon = new PaletteWrapLabelState(ApplyState);
        }

        public PaletteWrapLabelState StateCommon { get; private set; }

        private void ApplyState()
        {
            if (StateCommon.TextColor != Color.Empty)
                ForeColor = StateCommon.TextColor;
            if (StateCommon.Font != null)
                Font = StateCommon.Font;
        }
    }

    public class KryptonPanel : Panel
    {
    }

    /// <summary>Shows Images.Checked*/Unchecked* (Normal, Tracking while the mouse is over it,
    /// Pressed while a button is down) for the current state.</summary>
    public class KryptonCheckBox : CheckBox
    {
        private bool tracking;
        private bool pressed;

        public KryptonCheckBox()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            StateCommon = new PaletteLabelState(ApplyState);
            Images = new CheckBoxImages(UpdateImage);
        }

        public PaletteLabelState StateCommon { get; private set; }
        public CheckBoxImages Images { get; private set; }

        private void ApplyState()
        {
            if (StateCommon.ShortText.Color1 != Color.Empty)
                ForeColor = StateCommon.ShortText.Color1;
            if (StateCommon.ShortText.Font != null)
                Font = StateCommon.ShortText.Font;
        }

        private void UpdateImage()
        {
            if (Checked)
                Image = pressed ? Images.CheckedPressed : (tracking ? Images.CheckedTracking : Images.CheckedNormal);
            else
                Image = pressed ? Images.UncheckedPressed : (tracking ? Images.UncheckedTracking : Images.UncheckedNormal);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            UpdateImage();
            base.OnCheckedChanged(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            tracking = true;
            UpdateImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            tracking = false;
            pressed = false;
            UpdateImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            UpdateImage();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            UpdateImage();
            base.OnMouseUp(e);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            StateCommon = new PaletteButtonState(ApplyState);
            Values = new ContentValues(this);
        }

        public PaletteButtonState StateCommon { get; private set; }
        public ContentValues Values { get; private set; }

        private void ApplyState()
        {
            if (StateCommon.Content.ShortText.Color1 != Color.Empty)
                ForeColor = StateCommon.Content.ShortText.Color1;
            if (StateCommon.Content.ShortText.Font != null)
                Font = StateCommon.Content.ShortText.Font;
            // TileFlipXY is laid out as a plain tile here, while Krypton mirrors alternate tiles;
            // Inherit leaves the current layout untouched.
            if (StateCommon.Back.ImageStyle == PaletteImageStyle.Stretch)
                BackgroundImageLayout = ImageLayout.Stretch;
            else if (StateCommon.Back.ImageStyle == PaletteImageStyle.Tile || StateCommon.Back.ImageStyle == PaletteImageStyle.TileFlipXY)
                BackgroundImageLayout = ImageLayout.Tile;
        }
    }

    /// <summary>PaletteMode is kept only: ProfessionalSystem is the plain system look this control
    /// has anyway.</summary>
    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateCommon = new PaletteInputState(ApplyState);
        }

        public PaletteMode PaletteMode { get; set; }
        public PaletteInputState StateCommon { get; private set; }

        private void ApplyState()
        {
            if (StateCommon.Content.Color1 != Color.Empty)
                ForeColor = StateCommon.Content.Color1;
        }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox()
        {
            StateCommon = new PaletteComboBoxState(ApplyState);
        }

        public PaletteMode PaletteMode { get; set; }
        public PaletteComboBoxState StateCommon { get; private set; }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        private void ApplyState()
        {
            if (StateCommon.Item.Content.ShortText.Color1 != Color.Empty)
                ForeColor = StateCommon.Item.Content.ShortText.Color1;
        }
    }

    /// <summary>Items hold KryptonListItem, shown through their ToString().</summary>
    public class KryptonListBox : ListBox
    {
    }

    public class KryptonListItem
    {
        public KryptonListItem(string shortText)
        {
            ShortText = shortText;
        }

        public string ShortText { get; set; }

        public string GetShortText()
        {
            return ShortText;
        }

        public override string ToString()
        {
            return ShortText;
        }
    }

    /// <summary>The border and header are drawn by the window system: their settings are kept
    /// only.</summary>
    public class KryptonForm : Form
    {
        public KryptonForm()
        {
            StateCommon = new PaletteFormState(null);
        }

        public PaletteFormState StateCommon { get; private set; }
    }

    public static class KryptonMessageBox
    {
        /// <summary>
        /// Shows the plain system message box, not Krypton's themed one.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
