/*
 * Drives an options panel of eleven category panels holding Krypton check boxes. Hovering a
 * category label swaps its image, and right-clicking it opens categoryMenu. The menu's select-all,
 * select-none and select-recommended handlers read that label back from categoryMenu.Caller. They
 * map its name to a panel through GetCategoryPanel, which stores the result in the selectedPanel
 * field, and then change that panel's boxes. Bulk changes also restyle boxes and decide whether
 * OnOptionCheckedChanged hears of each change, while info buttons open a modal dialog owned by the
 * main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed partial class OptionsPanel : UserControl
{
	/// <summary>
	/// The incoming message argument is replaced before use: the text depends on which of four info
	/// buttons raised the call, and any other sender shows an empty message. Buttons 3 and 4 share
	/// the same format string and first inserted string, and differ only in the text after the line
	/// break.
	/// </summary>
	private void ShowInfo(object sender, string message)
	{
		message = string.Empty;
		if (sender == infoButton1 || sender == infoButton2)
		{
			message = string.Format(LocalizedStrings.bfc());
		}
		else if (sender == infoButton3)
		{
			message = string.Format(ResourceStrings.bri(2091615470), LocalizedStrings.bam(), Environment.NewLine, LocalizedStrings.ban());
		}
		else if (sender == infoButton4)
		{
			message = string.Format(ResourceStrings.bri(2091615470), LocalizedStrings.bam(), Environment.NewLine, LocalizedStrings.bfd());
		}
		// ShowDialog is modal, so Dispose runs only after the user closes the dialog; the instance
		// is also kept in the messageDialog field.
		messageDialog = new MessageDialog(message, GetMainForm(), true);
		messageDialog.ShowDialog();
		messageDialog.Dispose();
	}

	private void OnMenuButtonClick(object sender, EventArgs e)
	{
		// Opens the main form's context menu anchored to menuButton.
		GetMainForm().MainContextMenu.Show(menuButton);
	}

	/// <summary>
	/// Returns sender only when it is the very same object as one of the eleven category labels,
	/// and null otherwise, so the mouse handlers ignore any other control wired to them.
	/// </summary>
	private Label FindCategoryLabel(object sender)
	{
		Label[] labels = new Label[]
		{
			categoryLabel1, categoryLabel2, categoryLabel3, categoryLabel4,
			categoryLabel5, categoryLabel6, categoryLabel7, categoryLabel8,
			categoryLabel9, categoryLabel10, categoryLabel11
		};
		foreach (Label label in labels)
		{
			if (label == sender)
			{
				return label;
			}
		}
		return null;
	}

	private void OnCategoryLabelMouseEnter(object sender, EventArgs e)
	{
		Label label = FindCategoryLabel(sender);
		if (label != null)
		{
			// The image set here stays until the mouse-leave handler sets the je image back.
			label.Image = ImageResources.jd();
		}
	}

	private void OnCategoryLabelMouseLeave(object sender, EventArgs e)
	{
		Label label = FindCategoryLabel(sender);
		if (label != null)
		{
			label.Image = ImageResources.je();
		}
	}

	private void OnCategoryLabelMouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Right)
		{
			// Passing sender makes the label the menu's Caller, which the three select handlers
			// read back to find the category.
			categoryMenu.Show(sender);
		}
	}

	/// <summary>
	/// Compares the label's Name with eleven resource strings and stores the matching panel in
	/// selectedPanel before returning it. When no name matches, the field keeps whatever panel an
	/// earlier call stored, and the callers, which read selectedPanel rather than the return value,
	/// act on that earlier panel.
	/// </summary>
	private KryptonPanel GetCategoryPanel(KryptonWrapLabel label)
	{
		if (label.Name == ResourceStrings.bri(2091618057))
		{
			selectedPanel = categoryPanel1;
		}
		else if (label.Name == ResourceStrings.bri(2091618064))
		{
			selectedPanel = categoryPanel2;
		}
		else if (label.Name == ResourceStrings.bri(2091618104))
		{
			selectedPanel = categoryPanel3;
		}
		else if (label.Name == ResourceStrings.bri(2091618249))
		{
			selectedPanel = categoryPanel4;
		}
		else if (label.Name == ResourceStrings.bri(2091618264))
		{
			selectedPanel = categoryPanel5;
		}
		else if (label.Name == ResourceStrings.bri(2091618280))
		{
			selectedPanel = categoryPanel6;
		}
		else if (label.Name == ResourceStrings.bri(2091618303))
		{
			selectedPanel = categoryPanel7;
		}
		else if (label.Name == ResourceStrings.bri(2091618178))
		{
			selectedPanel = categoryPanel8;
		}
		else if (label.Name == ResourceStrings.bri(2091618197))
		{
			selectedPanel = categoryPanel9;
		}
		else if (label.Name == ResourceStrings.bri(2091618214))
		{
			selectedPanel = categoryPanel10;
		}
		else if (label.Name == ResourceStrings.bri(2091617864))
		{
			selectedPanel = categoryPanel11;
		}
		return selectedPanel;
	}

	private void OnSelectAllClick(object sender, EventArgs e)
	{
		// Caller is the control the menu was opened on; if it is not a KryptonWrapLabel the click
		// does nothing.
		KryptonWrapLabel label = categoryMenu.Caller as KryptonWrapLabel;
		if (label != null)
		{
			GetCategoryPanel(label);
			SetAllOptions(selectedPanel, true);
		}
	}

	/// <summary>
	/// The nineteen boxes listed are exactly the ones SelectRecommended1 through SelectRecommended6
	/// clear, for example category1 boxes 1 and 2 and category4 boxes 1 to 4. Array.IndexOf matches
	/// by reference.
	/// </summary>
	private bool IsNonRecommendedOption(KryptonCheckBox checkBox)
	{
		KryptonCheckBox[] options = new KryptonCheckBox[]
		{
			category1CheckBox1, category5CheckBox1, category6CheckBox8, category2CheckBox1,
			category4CheckBox4, category4CheckBox2, category1CheckBox2, category5CheckBox2,
			category6CheckBox9, category3CheckBox5, category3CheckBox4, category3CheckBox3,
			category3CheckBox2, category3CheckBox1, category4CheckBox3, category4CheckBox1,
			category5CheckBox3, category5CheckBox9, category6CheckBox6
		};
		return Array.IndexOf(options, checkBox) >= 0;
	}

	/// <summary>
	/// Only the checked-state images are replaced, and the text turns black; ShowAsUnchecked
	/// mirrors this for the unchecked images with gray text.
	/// </summary>
	private static void ShowAsChecked(KryptonCheckBox checkBox)
	{
		checkBox.StateCommon.ShortText.Color1 = Color.Black;
		checkBox.Images.CheckedNormal = ImageResources.li();
		checkBox.Images.CheckedTracking = ImageResources.li();
		checkBox.Images.CheckedPressed = ImageResources.li();
	}

	private static void ShowAsUnchecked(KryptonCheckBox checkBox)
	{
		checkBox.StateCommon.ShortText.Color1 = Color.Gray;
		checkBox.Images.UncheckedNormal = ImageResources.ll();
		checkBox.Images.UncheckedTracking = ImageResources.ll();
		checkBox.Images.UncheckedPressed = ImageResources.ll();
	}

	private void SetAllOptions(KryptonPanel panel, bool check)
	{
		foreach (Control control in panel.Controls)
		{
			// This is an exact type comparison, so labels, other controls and any class derived
			// from KryptonCheckBox are skipped.
			if (control.GetType() != typeof(KryptonCheckBox))
			{
				continue;
			}
			KryptonCheckBox checkBox = (KryptonCheckBox)control;
			// Boxes already in the target state are left alone and get no notification; select-all
			// on a panel with three boxes, one already checked, changes and reports at most two.
			if (check && !checkBox.Checked)
			{
				// Detaching the handler stops the Checked setter below from raising it; the direct
				// call a few lines down then reports the change once, and only for options not in
				// IsNonRecommendedOption. The handler is reattached right after, so later clicks on
				// this box still raise OnOptionCheckedChanged.
				checkBox.CheckedChanged -= OnOptionCheckedChanged;
				checkBox.Checked = true;
				checkBox.CheckedChanged += OnOptionCheckedChanged;
				ShowAsChecked(checkBox);
				if (!IsNonRecommendedOption(checkBox))
				{
					// The direct call passes null event args.
					OnOptionCheckedChanged(checkBox, null);
				}
			}
			else if (!check && checkBox.Checked)
			{
				// Same detach and reattach as the select-all branch; non-recommended options get no
				// change notification at all.
				checkBox.CheckedChanged -= OnOptionCheckedChanged;
				checkBox.Checked = false;
				checkBox.CheckedChanged += OnOptionCheckedChanged;
				ShowAsUnchecked(checkBox);
				if (!IsNonRecommendedOption(checkBox))
				{
					OnOptionCheckedChanged(checkBox, null);
				}
			}
		}
	}

	private void OnSelectNoneClick(object sender, EventArgs e)
	{
		KryptonWrapLabel label = categoryMenu.Caller as KryptonWrapLabel;
		if (label != null)
		{
			GetCategoryPanel(label);
			SetAllOptions(selectedPanel, false);
		}
	}

	private void OnSelectRecommendedClick(object sender, EventArgs e)
	{
		KryptonWrapLabel label = categoryMenu.Caller as KryptonWrapLabel;
		if (label != null)
		{
			GetCategoryPanel(label);
			SelectRecommended(selectedPanel);
		}
	}

	/// <summary>
	/// Picks the routine for the panel by reference and runs it once for each KryptonCheckBox child
	/// found, so a panel with several boxes repeats the same assignments and a panel with no such
	/// child gets none.
	/// </summary>
	private void SelectRecommended(KryptonPanel panel)
	{
		foreach (Control control in panel.Controls)
		{
			if (control.GetType() != typeof(KryptonCheckBox))
			{
				continue;
			}
			if (panel == categoryPanel1)
			{
				SelectRecommended1();
			}
			else if (panel == categoryPanel2)
			{
				SelectRecommended2();
			}
			else if (panel == categoryPanel3)
			{
				SelectRecommended3();
			}
			else if (panel == categoryPanel4)
			{
				SelectRecommended4();
			}
			else if (panel == categoryPanel5)
			{
				SelectRecommended5();
			}
			else if (panel == categoryPanel6)
			{
				SelectRecommended6();
			}
			else if (panel == categoryPanel7)
			{
				SelectRecommended7();
			}
			else if (panel == categoryPanel8)
			{
				SelectRecommended8();
			}
			else if (panel == categoryPanel9)
			{
				SelectRecommended9();
			}
			else if (panel == categoryPanel10)
			{
				SelectRecommended10();
			}
			else if (panel == categoryPanel11)
			{
				SelectRecommended11();
			}
		}
	}

	/// <summary>
	/// Checks category1 boxes 3 to 8 and clears boxes 1 and 2, the two of this category listed in
	/// IsNonRecommendedOption.
	/// </summary>
	private void SelectRecommended1()
	{
		category1CheckBox8.Checked = true;
		category1CheckBox7.Checked = true;
		category1CheckBox6.Checked = true;
		category1CheckBox5.Checked = true;
		category1CheckBox4.Checked = true;
		category1CheckBox3.Checked = true;
		// Setting Checked here raises CheckedChanged normally; only the unchecked boxes get their
		// appearance refreshed here as well.
		category1CheckBox2.Checked = false;
		category1CheckBox1.Checked = false;
		ShowAsUnchecked(category1CheckBox2);
		ShowAsUnchecked(category1CheckBox1);
	}

	/// <summary>
	/// Checks boxes 2 to 5 and clears box 1, this category's only non-recommended option.
	/// </summary>
	private void SelectRecommended2()
	{
		category2CheckBox5.Checked = true;
		category2CheckBox4.Checked = true;
		category2CheckBox3.Checked = true;
		category2CheckBox2.Checked = true;
		category2CheckBox1.Checked = false;
		ShowAsUnchecked(category2CheckBox1);
	}

	private void SelectRecommended3()
	{
		category3CheckBox11.Checked = true;
		category3CheckBox10.Checked = true;
		category3CheckBox9.Checked = true;
		category3CheckBox8.Checked = true;
		category3CheckBox7.Checked = true;
		category3CheckBox6.Checked = true;
		category3CheckBox5.Checked = false;
		category3CheckBox4.Checked = false;
		category3CheckBox3.Checked = false;
		category3CheckBox2.Checked = false;
		category3CheckBox1.Checked = false;
		ShowAsUnchecked(category3CheckBox5);
		ShowAsUnchecked(category3CheckBox4);
		ShowAsUnchecked(category3CheckBox3);
		ShowAsUnchecked(category3CheckBox2);
		ShowAsUnchecked(category3CheckBox1);
	}

	private void SelectRecommended4()
	{
		// Every box this routine touches is cleared and none is checked, since all four are in the
		// non-recommended list.
		category4CheckBox4.Checked = false;
		category4CheckBox3.Checked = false;
		category4CheckBox2.Checked = false;
		category4CheckBox1.Checked = false;
		ShowAsUnchecked(category4CheckBox4);
		ShowAsUnchecked(category4CheckBox3);
		ShowAsUnchecked(category4CheckBox2);
		ShowAsUnchecked(category4CheckBox1);
	}

	private void SelectRecommended5()
	{
		category5CheckBox8.Checked = true;
		category5CheckBox7.Checked = true;
		category5CheckBox6.Checked = true;
		category5CheckBox5.Checked = true;
		category5CheckBox4.Checked = true;
		category5CheckBox3.Checked = false;
		category5CheckBox2.Checked = false;
		category5CheckBox1.Checked = false;
		// Box 9 is cleared together with boxes 1 to 3, even though its number comes after the
		// checked boxes 4 to 8.
		category5CheckBox9.Checked = false;
		ShowAsUnchecked(category5CheckBox3);
		ShowAsUnchecked(category5CheckBox2);
		ShowAsUnchecked(category5CheckBox1);
		ShowAsUnchecked(category5CheckBox9);
	}

	private void SelectRecommended6()
	{
		category6CheckBox5.Checked = true;
		category6CheckBox4.Checked = true;
		category6CheckBox3.Checked = true;
		category6CheckBox2.Checked = true;
		category6CheckBox1.Checked = true;
		category6CheckBox7.Checked = true;
		// Boxes 6, 8 and 9 are cleared while box 7 stays checked along with boxes 1 to 5.
		category6CheckBox9.Checked = false;
		category6CheckBox8.Checked = false;
		category6CheckBox6.Checked = false;
		ShowAsUnchecked(category6CheckBox9);
		ShowAsUnchecked(category6CheckBox8);
		ShowAsUnchecked(category6CheckBox6);
	}

	/// <summary>
	/// All five boxes are checked and none is restyled, since no box of this category appears in
	/// the non-recommended list.
	/// </summary>
	private void SelectRecommended7()
	{
		category7CheckBox5.Checked = true;
		category7CheckBox4.Checked = true;
		category7CheckBox3.Checked = true;
		category7CheckBox2.Checked = true;
		category7CheckBox1.Checked = true;
	}
}
