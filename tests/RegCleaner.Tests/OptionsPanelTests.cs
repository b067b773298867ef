using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

/// <summary>
/// OptionsPanel on a shown form: the category menu opened by right-clicking a category label, and
/// the exclusion list with NewItemDialog.
/// </summary>
public class OptionsPanelTests : IDisposable
{
    public OptionsPanelTests()
    {
        SettingsAccessor.ClearExclusionList();
    }

    public void Dispose()
    {
        SettingsAccessor.ClearExclusionList();
    }

    private static void Hosted(Action<OptionsPanel> test)
    {
        Ui.Run(() =>
        {
            using (var form = new Form())
            {
                var panel = new OptionsPanel();
                form.ClientSize = panel.Size;
                form.Controls.Add(panel);
                form.Show();
                test(panel);
            }
        });
    }

    /// <summary>Right-clicks category label n, as the user opens the menu, and clicks menu item 0 (all), 1 (none) or 2 (recommended).</summary>
    private static void Choose(OptionsPanel panel, int category, int item)
    {
        var label = Ui.Field<KryptonWrapLabel>(panel, "categoryLabel" + category);
        Ui.Call(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0));
        Ui.Field<KryptonContextMenu>(panel, "categoryMenu").Items[item].PerformClick();
    }

    private static KryptonCheckBox[] Boxes(OptionsPanel panel, int category, int count)
    {
        return Enumerable.Range(1, count).Select(i => Ui.Field<KryptonCheckBox>(panel, "category" + category + "CheckBox" + i)).ToArray();
    }

    /// <summary>Checked state, text colour and the image set and shown for that state.</summary>
    private static void AssertLook(KryptonCheckBox box, bool isChecked)
    {
        Assert.Equal(isChecked, box.Checked);
        Assert.Equal(isChecked ? Color.Black : Color.Gray, box.ForeColor);
        Assert.NotNull(isChecked ? box.Images.CheckedNormal : box.Images.UncheckedNormal);
        Assert.Same(isChecked ? box.Images.CheckedNormal : box.Images.UncheckedNormal, box.Image);
    }

    [Fact]
    public void Category1RecommendedAllNone()
    {
        Hosted(panel =>
        {
            KryptonCheckBox[] boxes = Boxes(panel, 1, 8);
            Choose(panel, 1, 2);
            for (int i = 0; i < 8; i++)
                AssertLook(boxes[i], i >= 2);
            Choose(panel, 1, 0);
            foreach (KryptonCheckBox box in boxes)
                AssertLook(box, true);
            Choose(panel, 1, 1);
            foreach (KryptonCheckBox box in boxes)
                AssertLook(box, false);
            // A box clicked after select all and none still takes the look of its state.
            Ui.Call(boxes[2], "OnClick", EventArgs.Empty);
            AssertLook(boxes[2], true);
            // Other categories are untouched.
            Assert.False(Boxes(panel, 2, 5).Any(b => b.Checked));
        });
    }

    [Fact]
    public void Category4AllRecommendedNone()
    {
        Hosted(panel =>
        {
            KryptonCheckBox[] boxes = Boxes(panel, 4, 4);
            Choose(panel, 4, 0);
            foreach (KryptonCheckBox box in boxes)
                AssertLook(box, true);
            Choose(panel, 4, 2);
            foreach (KryptonCheckBox box in boxes)
                AssertLook(box, false);
            Choose(panel, 4, 0);
            Choose(panel, 4, 1);
            foreach (KryptonCheckBox box in boxes)
                AssertLook(box, false);
            Assert.False(Boxes(panel, 1, 8).Any(b => b.Checked));
        });
    }

    /// <summary>Opens NewItemDialog from the add button, enters a value and presses OK; when the
    /// entry is refused the message box is answered and the dialog cancelled. Returns whether a
    /// message box appeared.</summary>
    private static bool AddThroughDialog(OptionsPanel panel)
    {
        bool refused = false;
        Ui.WhenShown<NewItemDialog>(dialog =>
        {
            Ui.Field<KryptonTextBox>(dialog, "kryptonTextBoxValue").Text = "value";
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Under Mono the message box is a form nested in MessageBox.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().DeclaringType == typeof(MessageBox));
                if (box == null) return;
                timer.Stop();
                refused = true;
                box.Close();
            };
            timer.Start();
            Ui.Field<KryptonButton>(dialog, "kryptonButtonOK").PerformClick();
            timer.Stop();
            if (dialog.DialogResult == DialogResult.None)
                dialog.DialogResult = DialogResult.Cancel;
        });
        Ui.Field<KryptonButton>(panel, "addExclusionButton").PerformClick();
        return refused;
    }

    private static string[] Shown(OptionsPanel panel)
    {
        return Ui.Field<KryptonListBox>(panel, "exclusionListBox").Items.Cast<KryptonListItem>().Select(i => i.GetShortText()).ToArray();
    }

    [Fact]
    public void NewItemDialogAddsEntryAndRefusesDuplicate()
    {
        string suffix = SettingsAccessor.GetExclusionSuffix();
        Hosted(panel =>
        {
            Assert.False(AddThroughDialog(panel));
            // The entry's format is a hidden string without placeholders: the stand-in token is stored as is.
            Assert.Equal("2091615304" + suffix, SettingsAccessor.GetExclusionList());
            Assert.Equal(new[] { "2091615304" }, Shown(panel));

            Assert.True(AddThroughDialog(panel));
            Assert.Equal("2091615304" + suffix, SettingsAccessor.GetExclusionList());
            Assert.Equal(new[] { "2091615304" }, Shown(panel));
        });
    }

    [Fact]
    public void RemoveAndClearTakeEntriesOut()
    {
        SettingsAccessor.AddExclusion("a");
        SettingsAccessor.AddExclusion("b");
        SettingsAccessor.AddExclusion("a");
        SettingsAccessor.AddExclusion("ba");
        SettingsAccessor.RemoveExclusion("a");
        Assert.Equal("b" + SettingsAccessor.GetExclusionSuffix() + "ba" + SettingsAccessor.GetExclusionSuffix(), SettingsAccessor.GetExclusionList());
        Hosted(panel => Assert.Equal(new[] { "b", "ba" }, Shown(panel)));
        SettingsAccessor.ClearExclusionList();
        Assert.Equal(string.Empty, SettingsAccessor.GetExclusionList());
        Hosted(panel => Assert.Empty(Shown(panel)));
    }
}
