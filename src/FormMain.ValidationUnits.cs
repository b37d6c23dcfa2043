/*
 * Validates calculator inputs and keeps the form's textboxes, tooltips and info table in step with
 * the unit system held in Globals.UnitsOfMeasurement. ValidateTextbox parses one CustomTextBox
 * according to its ExtendedProperties, converts US entries to metric, range-checks the metric
 * value and leaves it in Globals.ValidatedTextboxInput for the caller, posting label and textbox
 * updates through BeginInvoke so they run on the form's thread. When the unit system changes,
 * ConvertUnitsOfMeasurement rescales entered values and asks open 3D maps to redraw,
 * SetTextBoxToolTips swaps the hints and SetCalculatorInfoTabData rewrites the limits table. All
 * three read the new setting, so it must be stored before they run. RegisterTextBoxEnterHandlers
 * and labelConfig_Click wire up textbox focus and the configuration dialog.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using NPlot;
using Tao.OpenGl;

namespace RadioWORKS
{
	public partial class FormMain : Form
	{
		#region Common Code

		// Validate each content textbox that corresponds to calculator menu input textboxes
		private bool ValidateTextbox(CustomTextBox TextBox, Label StatusLabel, Label ResultLabel, bool ThreadTrackProvided, ref bool ThreadTrackBool, ref double PathLossVariable)
		{
			// Returns true only when the text parses as ExtendedProperties.ExpectedType and the
			// value, after any US-to-metric conversion, lies within MinValue..MaxValue; the
			// accepted value is left boxed in Globals.ValidatedTextboxInput rather than returned.
			// On either kind of failure it shows a stop message, queues the textbox operation
			// delegate on the box, resets StatusLabel to Ready, zeroes PathLossVariable and, when
			// ThreadTrackProvided is set, clears ThreadTrackBool. Both labels are optional, and a
			// null label is skipped.
			if (StatusLabel != null) {
				// The status change is queued with BeginInvoke rather than set directly; calls
				// posted to the same form run in order, so a later "Ready" on failure lands after
				// this text.
				BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Validating Input..." });
			}
			
			if (ResultLabel != null) {
				// The previous result is blanked before validation so the old figure is not left
				// showing beside a new input.
				BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { ResultLabel, string.Empty });
			}

			// ExpectedType selects one of three branches: double, decimal or int. Any other value
			// falls through to the final return false, which shows no message and leaves both ref
			// arguments untouched.
			if (TextBox.ExtendedProperties.ExpectedType == "double") {
				try {
					// MinValue and MaxValue are compared against the converted value, so the
					// bounds are in metric units whatever the display setting. Example: a US miles
					// field holding 10 stores 10 × 1.609344 = 16.09344, and that is the number the
					// range test sees.
					if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
						if (Globals.UnitsOfMeasurement == "US") {
							if (TextBox.ExtendedProperties.UnitType == "MilesKilometers") {
								Globals.ValidatedTextboxInput = (Convert.ToDouble(TextBox.Text) * 1.6093440);
							}

							if (TextBox.ExtendedProperties.UnitType == "FeetMeters") {
								Globals.ValidatedTextboxInput = (Convert.ToDouble(TextBox.Text) * 0.3048);
							}

							if (TextBox.ExtendedProperties.UnitType == "InchesCentimeters") {
								Globals.ValidatedTextboxInput = (Convert.ToDouble(TextBox.Text) * 2.54);
							}
						}

						else if (Globals.UnitsOfMeasurement == "Metric") {
							Globals.ValidatedTextboxInput = Convert.ToDouble(TextBox.Text);
						}
					}

					else {
						Globals.ValidatedTextboxInput = Convert.ToDouble(TextBox.Text);
					}
				}
				catch (OverflowException) {
					// A number beyond the double range is clamped as in the int case below.
					Globals.ValidatedTextboxInput = TextBox.Text.Trim().StartsWith("-") ? double.MinValue : double.MaxValue;
				}
				catch (FormatException) {
					// Failure zeroes the caller's path loss variable so no earlier result survives
					// a rejected input.
					PathLossVariable = 0;
					string msg = string.Empty;
					
					// The hint appended to the message follows the current unit system, so it
					// matches the tooltip SetTextBoxToolTips put on the box.
					if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
						if (Globals.UnitsOfMeasurement == "US") {
							msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + TextBox.ExtendedProperties.ToolTipUS;
						}
	
						if (Globals.UnitsOfMeasurement == "Metric") {
							msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + TextBox.ExtendedProperties.ToolTipMetric;
						}
					}

					else {
						msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + TextBox.ExtendedProperties.ToolTip;
					}

					// Form.ActiveForm owns the message box. The box is modal, so the textbox and
					// status updates below are queued only after the user closes it.
					MessageBox.Show(Form.ActiveForm, msg, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { TextBox, true, true, false, string.Empty });
					
					if (StatusLabel != null) {
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Ready" });
					}

					// ThreadTrackBool is written only when the caller says it supplied one;
					// otherwise the ref argument is left as it was.
					if (ThreadTrackProvided) ThreadTrackBool = false;
					return false;
				}

				// The unboxing casts rely on every path above having stored a double, including
				// the overflow clamp. A clamped double.MaxValue is above any finite MaxValue, so
				// text that overflows ends here with the range message.
				if (((double)Globals.ValidatedTextboxInput < TextBox.ExtendedProperties.MinValue) || ((double)Globals.ValidatedTextboxInput > TextBox.ExtendedProperties.MaxValue)) {
					PathLossVariable = 0;
					string msg = string.Empty;
					
					if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
						if (Globals.UnitsOfMeasurement == "US") {
							msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTipUS;
						}

						if (Globals.UnitsOfMeasurement == "Metric") {
							msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTipMetric;
						}
					}

					else {
						msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTip;
					}

					MessageBox.Show(Form.ActiveForm, msg, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { TextBox, true, true, false, string.Empty });
					
					if (StatusLabel != null) {
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Ready" });
					}

					if (ThreadTrackProvided) ThreadTrackBool = false;
					return false;
				}
				
				// Success leaves PathLossVariable and ThreadTrackBool unchanged; the caller reads
				// the accepted value from Globals.ValidatedTextboxInput.
				return true;
			}

			else if (TextBox.ExtendedProperties.ExpectedType == "decimal") {
				// Decimal parsing mirrors the double branch but uses decimal literals for the
				// factors, so the product is exact. Example: 2.5 miles becomes 2.5 × 1.609344 =
				// 4.023360 with no binary rounding.
				try {
					if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
						if (Globals.UnitsOfMeasurement == "US") {
							if (TextBox.ExtendedProperties.UnitType == "MilesKilometers") {
								Globals.ValidatedTextboxInput = (Convert.ToDecimal(TextBox.Text) * 1.609344m);
							}

							if (TextBox.ExtendedProperties.UnitType == "FeetMeters") {
								Globals.ValidatedTextboxInput = (Convert.ToDecimal(TextBox.Text) * 0.3048m);
							}
						}

						else if (Globals.UnitsOfMeasurement == "Metric") {
							Globals.ValidatedTextboxInput = Convert.ToDecimal(TextBox.Text);
						}
					}

					else {
						Globals.ValidatedTextboxInput = Convert.ToDecimal(TextBox.Text);
					}
				}
				catch (OverflowException) {
					// A number beyond the decimal range is clamped as in the int case below.
					Globals.ValidatedTextboxInput = TextBox.Text.Trim().StartsWith("-") ? decimal.MinValue : decimal.MaxValue;
				}
				catch (FormatException) {
					PathLossVariable = 0;
					string msg = string.Empty;

					if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
						if (Globals.UnitsOfMeasurement == "US") {
							msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + TextBox.ExtendedProperties.ToolTipUS;
						}
	
						if (Globals.UnitsOfMeasurement == "Metric") {
							msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + TextBox.ExtendedProperties.ToolTipMetric;
						}
					}

					else {
						msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric value!\n\n" + TextBox.ExtendedProperties.ToolTip;
					}

					MessageBox.Show(Form.ActiveForm, msg, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { TextBox, true, true, false, string.Empty });
					
					if (StatusLabel != null) {
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Ready" });
					}

					if (ThreadTrackProvided) ThreadTrackBool = false;
					return false;
				}

				// Both bounds are cast to decimal so the comparison runs in decimal arithmetic,
				// matching the boxed decimal stored above.
				if (((decimal)Globals.ValidatedTextboxInput < (decimal)TextBox.ExtendedProperties.MinValue) || ((decimal)Globals.ValidatedTextboxInput > (decimal)TextBox.ExtendedProperties.MaxValue)) {
					PathLossVariable = 0;
					string msg = string.Empty;
					
					if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
						if (Globals.UnitsOfMeasurement == "US") {
							msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTipUS;
						}

						if (Globals.UnitsOfMeasurement == "Metric") {
							msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTipMetric;
						}
					}

					else {
						msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTip;
					}

					MessageBox.Show(Form.ActiveForm, msg, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { TextBox, true, true, false, string.Empty });
					
					if (StatusLabel != null) {
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Ready" });
					}

					if (ThreadTrackProvided) ThreadTrackBool = false;
					return false;
				}

				return true;
			}

			else if (TextBox.ExtendedProperties.ExpectedType == "int") {
				// Whole-number fields ignore the unit setting: no conversion is applied, and only
				// the plain ToolTip is used in the messages.
				try {
					// Convert.ToInt32 on a string rejects fractional text such as 2.5 with a
					// FormatException, which leads to the whole-number message below.
					Globals.ValidatedTextboxInput = Convert.ToInt32(TextBox.Text);
				}
				catch (OverflowException) {
					// A whole number beyond the int range is clamped to the nearest int, which lies
					// outside every field's bounds, so the range message below is shown.
					Globals.ValidatedTextboxInput = TextBox.Text.Trim().StartsWith("-") ? int.MinValue : int.MaxValue;
				}
				catch (FormatException) {
					PathLossVariable = 0;
					string msg = string.Empty;

					msg = TextBox.ExtendedProperties.DisplayText + " must be a numeric whole-number value!\n\n" + TextBox.ExtendedProperties.ToolTip;

					MessageBox.Show(Form.ActiveForm, msg, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { TextBox, true, true, false, string.Empty });
					
					if (StatusLabel != null) {
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Ready" });
					}

					if (ThreadTrackProvided) ThreadTrackBool = false;
					return false;
				}

				// The bounds are cast to int before comparing, so a bound with a fractional part
				// is truncated toward zero; for example, 10.9 would compare as 10.
				if (((int)Globals.ValidatedTextboxInput < (int)TextBox.ExtendedProperties.MinValue) || ((int)Globals.ValidatedTextboxInput > (int)TextBox.ExtendedProperties.MaxValue)) {
					PathLossVariable = 0;
					string msg = string.Empty;
					msg = TextBox.ExtendedProperties.DisplayText + " is not within the valid range!\n\n" + TextBox.ExtendedProperties.ToolTip;

					MessageBox.Show(Form.ActiveForm, msg, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { TextBox, true, true, false, string.Empty });
					
					if (StatusLabel != null) {
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { StatusLabel, "Ready" });
					}

					if (ThreadTrackProvided) ThreadTrackBool = false;
					return false;
				}

				return true;
			}

			else return false;
		}

		/// <summary>
		/// Opens the configuration dialog modally over the active form and disposes of it
		/// afterwards, because a form shown with ShowDialog is hidden rather than disposed when it
		/// closes.
		/// </summary>
		private void labelConfig_Click(object sender, System.EventArgs e)
		{
			Form ConfigForm = new FormConfig();
			ConfigForm.ShowDialog(Form.ActiveForm);
			ConfigForm.Dispose();
		}

		/// <summary>
		/// Subscribes textBox_EnterHandler to Enter on every box in TextBoxArrayList. Each call
		/// adds another subscription, so running it twice makes the handler fire twice per entry.
		/// </summary>
		private void RegisterTextBoxEnterHandlers()
		{
			for (int i = 0; i < TextBoxArrayList.Count; i++) {
				CustomTextBox TextBox = (CustomTextBox)TextBoxArrayList[i];
				TextBox.Enter += new EventHandler(textBox_EnterHandler);
			}
		}

		/// <summary>
		/// Rewrites the text of unit-bearing double fields from the previous unit system into the
		/// one now in Globals.UnitsOfMeasurement. A US setting means the text is taken to be metric
		/// and scaled to US units, and Metric means the reverse. Because it assumes the text is in
		/// the opposite system, it must run once per switch, after the setting is stored; a second
		/// call would scale the values again.
		/// </summary>
		private void ConvertUnitsOfMeasurement()
		{
			double dblValue = 0;

			//--- Izmjenjuje sadrzaj textbox-ova u zavisnosti o tome koja je izabrana jedinica mjere
			// Update existing textbox contents based on the specified unit of measurement
			for (int i = 0; i < TextBoxArrayList.Count; i++) {
				CustomTextBox TextBox = (CustomTextBox)TextBoxArrayList[i];
				// Only double fields are converted; decimal and int fields keep their text even
				// when units apply to them.
				if (TextBox.ExtendedProperties.UnitsofMeasurementApply && TextBox.ExtendedProperties.ExpectedType == "double") {
					if (TextBox.ExtendedProperties.UnitType == "MilesKilometers") {
						if (Globals.UnitsOfMeasurement == "US") {
							try {
								// Text that does not parse, including an empty box, is left as
								// typed, and the loop moves on to the next box.
								dblValue = Convert.ToDouble(TextBox.Text);
							}
							catch (Exception) {
								continue;
							}
							TextBox.Text = Convert.ToString(dblValue * 0.6213711920);	// Convert kilometers to miles
						}
						else if (Globals.UnitsOfMeasurement == "Metric") {
							try {
								dblValue = Convert.ToDouble(TextBox.Text);
							}
							catch (Exception) {
								continue;
							}
							TextBox.Text = Convert.ToString(dblValue * 1.6093440);		// Convert miles to kilometers
						}
					}
					else if (TextBox.ExtendedProperties.UnitType == "FeetMeters") {
						if (Globals.UnitsOfMeasurement == "US") {
							try {
								dblValue = Convert.ToDouble(TextBox.Text);
							}
							catch (Exception) {
								continue;
							}
							TextBox.Text = Convert.ToString(dblValue * 3.2808399);		// Convert meters to feet
						}
						else if (Globals.UnitsOfMeasurement == "Metric") {
							try {
								dblValue = Convert.ToDouble(TextBox.Text);
							}
							catch (Exception) {
								continue;
							}
							// Example: switching to Metric with 100 in a feet box gives 100 ×
							// 0.3048 = 30.48.
							TextBox.Text = Convert.ToString(dblValue * 0.304800);		// Convert feet to meters
						}
					}
					else if (TextBox.ExtendedProperties.UnitType == "InchesCentimeters") {
						if (Globals.UnitsOfMeasurement == "US") {
							try {
								dblValue = Convert.ToDouble(TextBox.Text);
							}
							catch (Exception) {
								continue;
							}
							TextBox.Text = Convert.ToString(dblValue * 0.393700787);		// Convert centimeters to inches
						}
						else if (Globals.UnitsOfMeasurement == "Metric") {
							try {
								dblValue = Convert.ToDouble(TextBox.Text);
							}
							catch (Exception) {
								continue;
							}
							TextBox.Text = Convert.ToString(dblValue * 2.54000);			// Convert inches to centimeters
						}
					}
				}
			}

			// Convert multi-point height array to either feet or meters
			if (ChildControlStruct.ChildControlHandles_textBoxSetFrequencyPoint2Height.Count > 0) {
				// The multi-point height boxes are tracked by window handle and converted as feet
				// or meters directly, without consulting ExtendedProperties.
				IntPtr[] ChildControlHandles_textBoxSetFrequencyPoint2Height = (IntPtr[])ChildControlStruct.ChildControlHandles_textBoxSetFrequencyPoint2Height.ToArray(typeof(System.IntPtr));
				for (int k = 0; k < ChildControlHandles_textBoxSetFrequencyPoint2Height.Length; k++) {
					IntPtr HeightTextBoxHandle = ChildControlHandles_textBoxSetFrequencyPoint2Height[k];
					// FromHandle looks up the control that owns each stored handle; the cast
					// assumes every handle in this list belongs to a CustomTextBox.
					CustomTextBox HeightTextBox = (CustomTextBox)CustomTextBox.FromHandle(HeightTextBoxHandle);
					try {
						dblValue = Convert.ToDouble(HeightTextBox.Text);
					}
					catch (Exception) {
						continue;
					}
					if (Globals.UnitsOfMeasurement == "US") {
						// Example: a 30.48 m height under a US setting becomes 30.48 × 3.2808399,
						// which is about 100 ft.
						HeightTextBox.Text = Convert.ToString(dblValue * 3.2808399);
					}
					else if (Globals.UnitsOfMeasurement == "Metric") {
						HeightTextBox.Text = Convert.ToString(dblValue * 0.304800);
					}
				}
			}

			// Each open 3D coverage map refreshes its unit labels on its own thread
			IntPtr[] ChildWindowHandles_Form3DCoverageMap = (IntPtr[])ChildWindowStruct.ChildWindowHandles_Form3DCoverageMap.ToArray(typeof(System.IntPtr));
			for (int k = 0; k < ChildWindowHandles_Form3DCoverageMap.Length; k++) {
				// BeginInvoke returns at once, so this loop does not wait for any map to finish
				// redrawing.
				Form3DCoverageMap Map = (Form3DCoverageMap)Control.FromHandle(ChildWindowHandles_Form3DCoverageMap[k]);
				Map.BeginInvoke(new MethodInvoker(Map.RedrawNow));
			}
		}

		/// <summary>
		/// Sets each box's hover hint to match the hints used in ValidateTextbox's error messages:
		/// unit-bearing boxes get ToolTipUS or ToolTipMetric according to the current setting, and
		/// others get the plain ToolTip. With a setting other than US or Metric, unit-bearing boxes
		/// keep whatever tip they already had.
		/// </summary>
		private void SetTextBoxToolTips()
		{
			// Update tooltips for all qualifying textboxes
			for (int i = 0; i < TextBoxArrayList.Count; i++) {
				CustomTextBox TextBox = (CustomTextBox)TextBoxArrayList[i];
				if (TextBox.ExtendedProperties.UnitsofMeasurementApply) {
					if (Globals.UnitsOfMeasurement == "US") {
						MasterToolTip.SetToolTip(TextBox, TextBox.ExtendedProperties.ToolTipUS);
					}
					else if (Globals.UnitsOfMeasurement == "Metric") {
						MasterToolTip.SetToolTip(TextBox, TextBox.ExtendedProperties.ToolTipMetric);
					}
				}
				else {
					MasterToolTip.SetToolTip(TextBox, TextBox.ExtendedProperties.ToolTip);
				}
			}
		}

		/// <summary>
		/// Fills the limits table on the calculator info tab for the current unit system, matching
		/// rows by their exact first-column text; rows with any other text are left as they are.
		/// Subitems 1 and 2 hold distances and subitems 3 and 4 hold frequencies in MHz, and only
		/// the distances change with the units.
		/// </summary>
		private void SetCalculatorInfoTabData()
		{
			if (Globals.UnitsOfMeasurement == "US") {
				for (int i = 0; i < this.listViewCalculatorInfo.Items.Count; i++) {
					switch (this.listViewCalculatorInfo.Items[i].Text) {
						case "Free Space":
							// US distances are the metric limits scaled by about 0.6213712 and
							// written as fixed strings; for example, 100 km appears as 062.1371 mi
							// and 1 km as 0.6214 mi.
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.0007 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "62137119 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "None";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "None";
							break;
						case "ITU Terrain":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.0007 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "310.6855 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "None";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "None";
							break;
						case "Weissberger": 
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.0007 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "310.6855 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0230 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "95000 MHz";
							break;
						case "Hata (Urban)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.6214 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "062.1371 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0150 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "1500 MHz";
							break;
						case "Hata (Suburban)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.6214 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "062.1371 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0150 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "1500 MHz";
							break;
						case "Hata (Open)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.6214 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "062.1371 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0150 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "1500 MHz";
							break;
						case "COST Extended Hata": 
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.6214 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "006.2137 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "1500 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "2000 MHz";
							break;
						case "COST-W-I (NLoS)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.0125 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "003.1068 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0800 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "2000 MHz";
							break;
						case "COST-W-I (LoS)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.0125 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "003.1068 mi";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0800 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "2000 MHz";
							break;
						default:
							break;
					}
				}
			}
			else if (Globals.UnitsOfMeasurement == "Metric") {
				for (int i = 0; i < this.listViewCalculatorInfo.Items.Count; i++) {
					switch (this.listViewCalculatorInfo.Items[i].Text) {
						case "Free Space":
							// Changing a limit means editing both this Metric row and its US
							// counterpart above, since neither is computed from the other at run
							// time.
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.001 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "100000000 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "None";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "None";
							break;
						case "ITU Terrain":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.001 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0500 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "None";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "None";
							break;
						case "Weissberger": 
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.001 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0500 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0230 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "95000 MHz";
							break;
						case "Hata (Urban)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "1.000 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0100 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0150 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "1500 MHz";
							break;
						case "Hata (Suburban)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "1.000 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0100 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0150 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "1500 MHz";
							break;
						case "Hata (Open)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "1.000 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0100 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0150 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "1500 MHz";
							break;
						case "COST Extended Hata": 
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "1.000 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0010 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "1500 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "2000 MHz";
							break;
						case "COST-W-I (NLoS)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.020 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0005 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0800 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "2000 MHz";
							break;
						case "COST-W-I (LoS)":
							this.listViewCalculatorInfo.Items[i].SubItems[1].Text = "0.020 km";
							this.listViewCalculatorInfo.Items[i].SubItems[2].Text = "0005 km";
							this.listViewCalculatorInfo.Items[i].SubItems[3].Text = "0800 MHz";
							this.listViewCalculatorInfo.Items[i].SubItems[4].Text = "2000 MHz";
							break;
						default:
							break;
					}
				}
			}
			// Invalidate marks the list for repainting and Update paints it immediately, so the
			// new limits show without waiting for the message loop.
			listViewCalculatorInfo.Invalidate();
			listViewCalculatorInfo.Update();
		}
		#endregion
	}
}
