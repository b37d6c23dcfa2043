/*
 * Saves, deletes and loads named geographic points on the 3D coverage map elevation data tab,
 * keeping them in the GeographicDataSavedPoints list, three drop-downs and the config file. The
 * save and delete buttons start a worker thread only when the shared
 * _3DCoverageMapElevationDataOperationInProgress flag is clear. The worker validates input, edits
 * the list, sends label and drop-down changes back to the UI thread through BeginInvoke or Invoke,
 * writes the list out and clears the flag. A validation failure returns early and leaves the flag
 * to ValidateTextbox, which gets it by reference. Each point is one string
 * "name##latitude##longitude##elevation", records are joined with "::", and picking a name parses
 * its record back into the input boxes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;
using System.Drawing;

namespace RadioWORKS
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region Click Event
		/// <summary>
		/// Opens the web page through the shell. A Win32Exception, raised when the shell cannot
		/// start anything for the address, is caught and ignored, so a click never breaks the form.
		/// </summary>
		private void labelTitleImage_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("http://www.radio-maker.example");
			}
			catch (System.ComponentModel.Win32Exception)
			{
				//Catch Exception.  Program does nothing (as it shouldn't).
			}
		}

		/// <summary>
		/// Runs on the UI thread. Setting the flag before the thread starts means a second click
		/// that arrives before the worker runs still sees an operation in progress and gets the
		/// error box instead of a second save.
		/// </summary>
		private void button3DCoverageMapElevationDataSave_Click(object sender, System.EventArgs e)
		{
			if (!_3DCoverageMapElevationDataOperationInProgress)
			{
				_3DCoverageMapElevationDataOperationInProgress = true;
				label3DCoverageMapElevationDataStatus.Text = "Preparing...";
				// The save runs off the UI thread. Its status updates go through BeginInvoke, so
				// they are queued and the form stays responsive while the worker waits on message
				// boxes.
				Thread ActiveThread = new Thread(_3DCoverageMapElevationDataSavePoint);
				//Create new thread to physically save the point.
				ActiveThread.Start();
			}
			else
			{
				MessageBox.Show(System.Windows.Forms.Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.",
					"RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}
		/// <summary>
		/// Same guard as the save button: the shared flag lets only one save or delete run at a
		/// time, and the worker clears it when it finishes or cancels.
		/// </summary>
		private void button3DCoverageMapElevationDataDelete_Click(object sender, System.EventArgs e)
		{
			if (!_3DCoverageMapElevationDataOperationInProgress)
			{
				_3DCoverageMapElevationDataOperationInProgress = true;
				label3DCoverageMapElevationDataStatus.Text = "Preparing...";
				Thread ActiveThread = new Thread(_3DCoverageMapElevationDataDeletePoint);
				//Create new thread to physically delete the point.
				ActiveThread.Start();
			}
			else
			{
				MessageBox.Show(System.Windows.Forms.Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.",
					"RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region DataTip Routines (3D Coverage Map Elevation Data Operations)
		/// <summary>
		/// Worker body for a save. The decimal latitude and longitude come either from the six DMS
		/// boxes plus the hemisphere buttons or from the two decimal boxes, and the elevation box
		/// is read in both cases. The point is then added to the list under the drop-down's name,
		/// or replaces an existing record after confirmation. The list is written to the config
		/// file and the status is reset to "Ready".
		/// </summary>
		private void _3DCoverageMapElevationDataSavePoint()
		{
			// All values start at zero; the DMS and decimal branches each fill only the fields
			// that their mode uses.
			decimal ActiveLongitude = 0;
			decimal ActiveLatitude = 0;
			double ActiveTransmitterElevation = 0;
			double ActiveLatDegrees = 0;
			double ActiveLatMinutes = 0;
			double ActiveLatSeconds = 0;
			double ActiveLonDegrees = 0;
			double ActiveLonMinutes = 0;
			double ActiveLonSeconds = 0;

			//Initialize the thread delegates
			DelegateLabelTextUpdate LabelTextUpdateInThread = DelegateInstance_LabelTextUpdate;
			// The delegates are queued onto the UI thread with BeginInvoke, because label and
			// combo box changes must run on the thread that owns the controls.
			DelegateComboBoxOperations ComboBoxOperationsInThread = DelegateInstance_ComboBoxOperations;

			//Begin processing
			this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Validating Input..." });
			// Clears any result text left from an earlier operation before validation starts.
			this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });

			//Get user input and validate it
			if (radioButton3DCoverageMapElevationDataDMS.Checked == true)
			{
				// Each ValidateTextbox call either leaves the parsed value in
				// Globals.ValidatedTextboxInput or returns false, and the method then stops. The
				// operation flag is passed by reference so the validator itself can reset it on
				// failure. Degrees and minutes are cast to int, while seconds keep their fraction
				// as double.
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatDegrees, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLatDegrees = (int)Globals.ValidatedTextboxInput; }
				else { return; }
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatMinutes, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLatMinutes = (int)Globals.ValidatedTextboxInput; }
				else { return; }
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatSeconds, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLatSeconds = (double)Globals.ValidatedTextboxInput; }
				else { return; }
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonDegrees, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLonDegrees = (int)Globals.ValidatedTextboxInput; }
				else { return; }
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonMinutes, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLonMinutes = (int)Globals.ValidatedTextboxInput; }
				else { return; }
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonSeconds, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLonSeconds = (double)Globals.ValidatedTextboxInput; }
				else { return; }
				// GetLatLonDEC turns the degree, minute and second parts plus the hemisphere
				// letters into signed decimal coordinates. The four branches below only choose
				// which letters ("N" or "S", "W" or "E") to pass.
				LatLonDECResponse ActiveResponse = new LatLonDECResponse();
				if ((radioButton3DCoverageMapElevationDataNorth.Checked == true) && (radioButton3DCoverageMapElevationDataWest.Checked == true))
				{ ActiveResponse = GetLatLonDEC("N", ActiveLatDegrees, ActiveLatMinutes, ActiveLatSeconds, "W", ActiveLonDegrees, ActiveLonMinutes, ActiveLonSeconds); }
				else if ((radioButton3DCoverageMapElevationDataSouth.Checked == true) && (radioButton3DCoverageMapElevationDataWest.Checked == true))
				{ ActiveResponse = GetLatLonDEC("S", ActiveLatDegrees, ActiveLatMinutes, ActiveLatSeconds, "W", ActiveLonDegrees, ActiveLonMinutes, ActiveLonSeconds); }
				else if ((radioButton3DCoverageMapElevationDataNorth.Checked == true) && (radioButton3DCoverageMapElevationDataEast.Checked == true))
				{ ActiveResponse = GetLatLonDEC("N", ActiveLatDegrees, ActiveLatMinutes, ActiveLatSeconds, "E", ActiveLonDegrees, ActiveLonMinutes, ActiveLonSeconds); }
				else if ((radioButton3DCoverageMapElevationDataSouth.Checked == true) && (radioButton3DCoverageMapElevationDataEast.Checked == true))
				{ ActiveResponse = GetLatLonDEC("S", ActiveLatDegrees, ActiveLatMinutes, ActiveLatSeconds, "E", ActiveLonDegrees, ActiveLonMinutes, ActiveLonSeconds); }
				ActiveLatitude = ActiveResponse.Latitude;
				ActiveLongitude = ActiveResponse.Longitude;
			}
			else if (radioButton3DCoverageMapElevationDataDecimal.Checked == true)
			{
				// In decimal mode the two boxes already hold signed decimal degrees, so they are
				// stored without conversion.
				if (ValidateTextbox(textBox3DCoverageMapElevationDataLatitude, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLatitude = (decimal)Globals.ValidatedTextboxInput; }
				else { return; }
				if (ValidateTextbox(textBox3DCoverageMapElevationDataLongitude, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
				{ ActiveLongitude = (decimal)Globals.ValidatedTextboxInput; }
				else { return; }
			}
			// The elevation is validated in both coordinate modes and is stored as the typed
			// number without unit conversion.
			if (ValidateTextbox(textBox3DCoverageMapElevationDataTransmitterElevation, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
			{
				ActiveTransmitterElevation = (double)Globals.ValidatedTextboxInput;
			}
			else { return; }
			// A save needs a name. On an empty name the combo box is focused and highlighted so
			// the user can type one, the labels are reset and the flag is cleared.
			if ((comboBox3DCoverageMapElevationDataSavedPoints.Text == null) || (comboBox3DCoverageMapElevationDataSavedPoints.Text == string.Empty))
			{
				MessageBox.Show(System.Windows.Forms.Form.ActiveForm, "You must enter a name in the \"Saved Points\" drop-down list before saving your point!\n\nPlease double-check your input.",
					"RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

				// The arguments (true, true, false, "") mean: focus the box, select all of its
				// text, and leave the text unchanged.
				this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBox3DCoverageMapElevationDataSavedPoints, true, true, false, string.Empty });
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
				_3DCoverageMapElevationDataOperationInProgress = false;
				return;
			}
			else
			{
				// From here the name decides between adding a new record and overwriting an
				// existing one.
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Saving Point..." });
				// Field and record separators are stripped from the name because "##" splits a
				// record into its fields and "::" splits the stored records from each other; a
				// name holding either would break both lookups and reloading. For example,
				// "Hill##2" is saved as "Hill2".
				// The drop-downs are changed on the UI thread, which owns them.
				this.Invoke(new MethodInvoker(delegate
				{
					// Invoke is synchronous, so the stripped name is in place before the lines
					// below read the Text property.
					comboBox3DCoverageMapElevationDataSavedPoints.Text = comboBox3DCoverageMapElevationDataSavedPoints.Text.Replace("::", "").Replace("##", "");
				}));
				// Contains compares whole item strings, so only an exact name counts as an
				// existing point and leads to the overwrite prompt.
				if (comboBox3DCoverageMapElevationDataSavedPoints.Items.Contains(comboBox3DCoverageMapElevationDataSavedPoints.Text))
				{
					DialogResult Response = MessageBox.Show(System.Windows.Forms.Form.ActiveForm, "Saved point \"" + comboBox3DCoverageMapElevationDataSavedPoints.Text +
						"\" already exists! Are you sure you want to overwrite it with the currently displayed point / elevation data?",
					"RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

					if (Response == DialogResult.Yes)
					{
						// Every record whose text starts with name + "##" is removed. Because the
						// separator is part of the prefix, "Hill" does not match "Hill2##...". The
						// i-- after RemoveAt steps back so the element that slides into slot i is
						// also checked.
						for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
						{
							if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBox3DCoverageMapElevationDataSavedPoints.Text + "##", StringComparison.Ordinal))
							{ GeographicDataSavedPoints.RemoveAt(i); i--; }
						}
						// Coordinates use the "N18" format, which gives eighteen decimal places.
						// For example, latitude 45.5 with longitude -122.25 and elevation 300, in
						// a culture with "." as the decimal point, becomes
						// "Hill##45.500000000000000000##-122.250000000000000000##300". The
						// overwritten name is already listed in the drop-downs, so they are not
						// touched.
						GeographicDataSavedPoints.Add(comboBox3DCoverageMapElevationDataSavedPoints.Text + "##" + string.Format("{0:N18}", ActiveLatitude) +
							"##" + string.Format("{0:N18}", ActiveLongitude) + "##" + ActiveTransmitterElevation);

					}
					else
					{
						// Declining the overwrite leaves the list and file untouched and returns
						// focus to the name box.
						this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBox3DCoverageMapElevationDataSavedPoints, true, true, false, string.Empty });
						this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });
						this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
						_3DCoverageMapElevationDataOperationInProgress = false;
						return;
					}
				}
				else
				{
					// A new name gets its record added in the same format as the overwrite branch.
					GeographicDataSavedPoints.Add(comboBox3DCoverageMapElevationDataSavedPoints.Text + "##" + string.Format("{0:N18}", ActiveLatitude) +
						"##" + string.Format("{0:N18}", ActiveLongitude) + "##" + ActiveTransmitterElevation);
					// Only a new name is added to the three drop-downs. This keeps the
					// line-of-sight selectors listing the same points as this box.
					// The drop-downs are changed on the UI thread, which owns them.
					this.Invoke(new MethodInvoker(delegate
					{
						comboBox3DCoverageMapElevationDataSavedPoints.Items.Add(comboBox3DCoverageMapElevationDataSavedPoints.Text);
						comboBoxLineofSightGraphSavedPoints1.Items.Add(comboBox3DCoverageMapElevationDataSavedPoints.Text);
						comboBoxLineofSightGraphSavedPoints2.Items.Add(comboBox3DCoverageMapElevationDataSavedPoints.Text);
					}));

				}
				// The whole list is rewritten after each change, so the file matches memory once
				// the save ends.
				WriteGeographicDataSavedPointsToConfigFile();
				// Records the name of the point now shown, which other code can use to label the
				// current data.
				Current3DCoverageMapElevationDataSavedPoint = comboBox3DCoverageMapElevationDataSavedPoints.Text;
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
				_3DCoverageMapElevationDataOperationInProgress = false;
			}
		}

		/// <summary>
		/// Worker body for a delete. After confirmation it removes every record for the named point
		/// from the list and the name from all three drop-downs. It then rewrites the config file,
		/// marks the current point as new or modified, and clears the operation flag on every
		/// return path.
		/// </summary>
		private void _3DCoverageMapElevationDataDeletePoint()
		{
			DelegateLabelTextUpdate LabelTextUpdateInThread = DelegateInstance_LabelTextUpdate;
			DelegateComboBoxOperations ComboBoxOperationsInThread = DelegateInstance_ComboBoxOperations;

			//Begin processing
			this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Validating Input..." });

			//Get user input and validate it
			if ((comboBox3DCoverageMapElevationDataSavedPoints.Text == null) || (comboBox3DCoverageMapElevationDataSavedPoints.Text == string.Empty))
			{
				// With no name, nothing is deleted. The box is refocused and the flag is cleared
				// so another operation can start.
				MessageBox.Show(System.Windows.Forms.Form.ActiveForm, "You must select an item in the \"Saved Points\" drop-down list before deleting!\n\nPlease double-check your input.",
					"RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBox3DCoverageMapElevationDataSavedPoints, true, true, false, string.Empty });
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
				_3DCoverageMapElevationDataOperationInProgress = false;
				return;
			}
			else
			{
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Deleting Point..." });
				DialogResult Response = MessageBox.Show(System.Windows.Forms.Form.ActiveForm, "Are you sure you want to permanently delete saved point \"" +
					comboBox3DCoverageMapElevationDataSavedPoints.Text + "\"?",
					"RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				if (Response == DialogResult.Yes)
				{
					// Same prefix match and index step-back as in the save, so each record for
					// this exact name is removed and no other.
					for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
					{
						if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBox3DCoverageMapElevationDataSavedPoints.Text + "##", StringComparison.Ordinal))
						{ GeographicDataSavedPoints.RemoveAt(i); i--; }
					}

				}
				else
				{
					// A "No" answer cancels without changing the list, the drop-downs or the file.
					this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBox3DCoverageMapElevationDataSavedPoints, true, true, false, string.Empty });
					this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });
					this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
					_3DCoverageMapElevationDataOperationInProgress = false;
					return;
				}


				// The name is copied into a local variable before the UI-thread block, so the same
				// string is removed from all three boxes.
				string ActivePoint = comboBox3DCoverageMapElevationDataSavedPoints.Text;

				// The drop-downs are changed on the UI thread, which owns them.
				this.Invoke(new MethodInvoker(delegate
				{
					// Removing an item can leave its name as the box's text. Each check below
					// therefore queues a ComboBoxOperations call with (false, false, true, "")
					// that clears the text without changing focus or selection.
					comboBox3DCoverageMapElevationDataSavedPoints.Items.Remove(ActivePoint);
					if (comboBox3DCoverageMapElevationDataSavedPoints.Text == ActivePoint)
					{ this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBox3DCoverageMapElevationDataSavedPoints, false, false, true, string.Empty }); }

					comboBoxLineofSightGraphSavedPoints1.Items.Remove(ActivePoint);
					if (comboBoxLineofSightGraphSavedPoints1.Text == ActivePoint)
					{ this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBoxLineofSightGraphSavedPoints1, false, false, true, string.Empty }); }

					comboBoxLineofSightGraphSavedPoints2.Items.Remove(ActivePoint);
					if (comboBoxLineofSightGraphSavedPoints2.Text == ActivePoint)
					{ this.BeginInvoke(ComboBoxOperationsInThread, new object[] { comboBoxLineofSightGraphSavedPoints2, false, false, true, string.Empty }); }
				}));
				// The file is written only after the list has lost the record, so the saved value
				// no longer holds the point.
				WriteGeographicDataSavedPointsToConfigFile();
				// The displayed values no longer belong to a saved point, so the current-point
				// marker is replaced with the "new or modified" text.
				Current3DCoverageMapElevationDataSavedPoint_Invalidate(new object(), new EventArgs());
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });
				this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
				_3DCoverageMapElevationDataOperationInProgress = false;
			}
		}

		/// <summary>
		/// Loads the selected point into the input boxes. It finds records that start with the
		/// selected name followed by "##" and splits each into name, latitude, longitude and
		/// elevation at indexes 0 to 3. The loop does not stop at the first match, so if several
		/// records share a name, the last one's values stay in the boxes.
		/// </summary>
		private void comboBox3DCoverageMapElevationDataSavedPoints_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DelegateLabelTextUpdate LabelTextUpdateInThread = DelegateInstance_LabelTextUpdate;
			this.BeginInvoke(LabelTextUpdateInThread, new object[] { label3DCoverageMapElevationDataResult, "" });

			// A null SelectedItem, such as after the selected item is removed, leaves the boxes
			// unchanged.
			if (comboBox3DCoverageMapElevationDataSavedPoints.SelectedItem == null) { return; }

			for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
			{
				if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBox3DCoverageMapElevationDataSavedPoints.SelectedItem.ToString() + "##", StringComparison.Ordinal))
				{
					string[] FieldSeparator = new string[] { "##" };
					string[] SavedPointFields = GeographicDataSavedPoints[i].ToString().Split(FieldSeparator, StringSplitOptions.None);
					Decimal ActiveLatitude = Convert.ToDecimal(SavedPointFields[1]);
					Decimal ActiveLongitude = Convert.ToDecimal(SavedPointFields[2]);
					Double ActiveTransmitterElevation = Convert.ToDouble(SavedPointFields[3]);
					if (radioButton3DCoverageMapElevationDataDMS.Checked == true)
					{
						// GetLatLonDMS splits the signed decimals into hemisphere letters and
						// degree, minute and second parts. The decimal boxes are cleared so that
						// only the active mode shows values.
						LatLonDMSResponse ActiveResponse = GetLatLonDMS(ActiveLatitude, ActiveLongitude);
						textBox3DCoverageMapElevationDataLatitude.Clear();
						textBox3DCoverageMapElevationDataLongitude.Clear();
						if (ActiveResponse.NS == "N") { radioButton3DCoverageMapElevationDataNorth.Checked = true; }
						else if (ActiveResponse.NS == "S") { radioButton3DCoverageMapElevationDataSouth.Checked = true; }
						textBox3DCoverageMapElevationDataDMSLatDegrees.Text = ActiveResponse.LatDegrees.ToString();
						textBox3DCoverageMapElevationDataDMSLatMinutes.Text = ActiveResponse.LatMinutes.ToString();
						textBox3DCoverageMapElevationDataDMSLatSeconds.Text = ActiveResponse.LatSeconds.ToString();
						if (ActiveResponse.EW == "E") { radioButton3DCoverageMapElevationDataEast.Checked = true; }
						else if (ActiveResponse.EW == "W") { radioButton3DCoverageMapElevationDataWest.Checked = true; }
						textBox3DCoverageMapElevationDataDMSLonDegrees.Text = ActiveResponse.LonDegrees.ToString();
						textBox3DCoverageMapElevationDataDMSLonMinutes.Text = ActiveResponse.LonMinutes.ToString();
						textBox3DCoverageMapElevationDataDMSLonSeconds.Text = ActiveResponse.LonSeconds.ToString();
						// If the units are not "Metric", the stored elevation is multiplied by
						// 3.2808399 (feet per metre) for display. For example, a stored 300 is
						// shown as about 984.25.
						if (Globals.UnitsOfMeasurement == "Metric")
						{ textBox3DCoverageMapElevationDataTransmitterElevation.Text = ActiveTransmitterElevation.ToString(); }
						else
						{ textBox3DCoverageMapElevationDataTransmitterElevation.Text = Convert.ToString(ActiveTransmitterElevation * 3.2808399); }
					}
					else
					{
						textBox3DCoverageMapElevationDataDMSLatDegrees.Clear();
						textBox3DCoverageMapElevationDataDMSLatMinutes.Clear();
						textBox3DCoverageMapElevationDataDMSLatSeconds.Clear();
						textBox3DCoverageMapElevationDataDMSLonDegrees.Clear();
						textBox3DCoverageMapElevationDataDMSLonMinutes.Clear();
						textBox3DCoverageMapElevationDataDMSLonSeconds.Clear();
						// Decimal mode carries the sign in the number itself, so the hemisphere
						// buttons are reset to North and East.
						radioButton3DCoverageMapElevationDataNorth.Checked = true;
						radioButton3DCoverageMapElevationDataEast.Checked = true;
						// The same "N18" format as the save is used, so saving a point just loaded
						// writes back the same coordinate text.
						textBox3DCoverageMapElevationDataLatitude.Text = string.Format("{0:N18}", ActiveLatitude);
						textBox3DCoverageMapElevationDataLongitude.Text = string.Format("{0:N18}", ActiveLongitude);
						if (Globals.UnitsOfMeasurement == "Metric")
						{ textBox3DCoverageMapElevationDataTransmitterElevation.Text = ActiveTransmitterElevation.ToString(); }
						else
						{ textBox3DCoverageMapElevationDataTransmitterElevation.Text = Convert.ToString(ActiveTransmitterElevation * 3.2808399); }
					}
					Current3DCoverageMapElevationDataSavedPoint = comboBox3DCoverageMapElevationDataSavedPoints.Text;
				}
			}
		}
		#endregion

		#region Method WriteGeographicDataSavedPointsToConfigFile
		/// <summary>
		/// Joins every record with "::" and replaces the single "GeographicData-SavedPoints" app
		/// setting in the config file under Globals.UserDataRoot. With records "A##..." and
		/// "B##...", the value is "A##...::B##...". An empty list stores an empty string.
		/// </summary>
		private void WriteGeographicDataSavedPointsToConfigFile()
		{
			//WriteGeographicDataSavedPointsToConfigFile writes the current contents of the GeographicDataSavedPoints array
			//to the .config file in the user data folder, overwriting the existing "GeographicData-SavedPoints" value.

			//Open config file
			ExeConfigurationFileMap ActiveFileMap = new ExeConfigurationFileMap();
			ActiveFileMap.ExeConfigFilename = Globals.UserDataRoot + "\\RadioWORKS.exe.config";
			// The mapped-file overload opens that exact file instead of the configuration next to
			// the running executable.
			Configuration ActiveConfigFile = ConfigurationManager.OpenMappedExeConfiguration(ActiveFileMap, ConfigurationUserLevel.None);

			//Write new (or updated) data to output string
			string ConfigFileOutputString = string.Empty;
			foreach (string SavedPoint in GeographicDataSavedPoints)
			{
				ConfigFileOutputString += SavedPoint;
				ConfigFileOutputString += "::";
			}
			if (ConfigFileOutputString != string.Empty)
			{
				// The loop leaves a trailing "::" after the last record, and these two characters
				// are cut here. The check keeps Remove from getting a negative index when the list
				// is empty.
				ConfigFileOutputString = ConfigFileOutputString.Remove(ConfigFileOutputString.Length - 2, 2);
			}

			//Save settings for export to config file
			ActiveConfigFile.AppSettings.Settings.Remove("GeographicData-SavedPoints");						 //Remove current data from output structure
			// The setting is removed before it is added, so the key holds only the new value
			// instead of having it appended to the old one.
			ActiveConfigFile.AppSettings.Settings.Add("GeographicData-SavedPoints", ConfigFileOutputString); //Replace it with new/updated data
			// ConfigurationSaveMode.Modified writes only the settings that changed.
			ActiveConfigFile.Save(ConfigurationSaveMode.Modified);											 //Write it to config file
		}
		#endregion

		#region Method Current3DCoverageMapElevationDataSavedPoint_Invalidate
		/// <summary>
		/// Replaces the current saved-point name with marker text, showing that the displayed data
		/// matches no saved point. It has an event-handler signature, so it can also be attached to
		/// change events.
		/// </summary>
		private void Current3DCoverageMapElevationDataSavedPoint_Invalidate(object sender, System.EventArgs e)
		{
			Current3DCoverageMapElevationDataSavedPoint = "New or modified since last load / last save";
		}
		#endregion

		#region Delegate Functions
		/// <summary>
		/// These helpers are the targets for the delegates that worker threads queue with
		/// BeginInvoke, so they always run on the UI thread.
		/// </summary>
		private void ButtonFocus(Button ActiveButton)
		{ ActiveButton.Focus(); }

		private void LabelTextUpdate(Label ActiveLabel, string NewText)
		{
			ActiveLabel.Text = NewText;
		}

		/// <summary>
		/// The order is fixed: the text is set first, then selected, then focused, so a text set
		/// and highlighted in one call ends up fully selected. Each flag acts independently.
		/// </summary>
		private void TextBoxOperations(CustomTextBox ActiveTextBox, bool SetFocus,
			bool HighlightAll, bool SetText, string NewText)
		{
			if (SetText == true) { ActiveTextBox.Text = NewText; }
			if (HighlightAll == true) { ActiveTextBox.SelectAll(); }
			if (SetFocus == true) { ActiveTextBox.Focus(); }
		}

		/// <summary>
		/// The same order as TextBoxOperations. Passing (false, false, true, "") just clears a
		/// drop-down's text, and (true, true, false, "") focuses it with its current text
		/// highlighted.
		/// </summary>
		private void ComboBoxOperations(ComboBox ActiveComboBox, bool SetFocus,
			bool HighlightAll, bool SetText, string NewText)
		{
			if (SetText == true) { ActiveComboBox.Text = NewText; }
			if (HighlightAll == true) { ActiveComboBox.SelectAll(); }
			if (SetFocus == true) { ActiveComboBox.Focus(); }
		}
		#endregion
	}
}
