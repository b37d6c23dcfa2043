/*
 * Saves and deletes named line-of-sight profiles, prints either the instructions document or a
 * screen image of the main form, opens the line-of-sight and 3D coverage dialogs, and runs the
 * dish properties calculator. Each saved profile is one string in
 * GeographicDataLineofSightProfiles, with its fields joined by "##". The save and delete handlers
 * update that collection and the saved-points drop-down together, then call
 * WriteGeographicDataLineofSightProfilesToConfigFile, which joins every record with "::" into a
 * single appSettings value. The handlers pass
 * MainFormStructure.LineofSightGraphOperationInProgress by ref to ValidateTextbox and set it false
 * themselves on each exit path they handle. labelPrint_Click fills ImageInMemory before calling
 * PD.Print, and PD_PrintPage draws that bitmap.
 */
using System;
using System.Threading;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Configuration;
using Microsoft.Win32;

namespace RadioWORKS
{
    public partial class FormMain : Form
    {
        #region LineofSightGraphSavePointConfiguration()
        /// <summary>
        /// Reads every line-of-sight input, builds one profile record and stores it under the name
        /// typed in the saved-points drop-down. Each ValidateTextbox call returns true and leaves
        /// the parsed value in Globals.ValidatedTextboxInput, which is read straight away, before
        /// the next call replaces it. On a false result the method returns at once without building
        /// a record. The status label and operation flag are passed to ValidateTextbox for that
        /// case. Coordinates come from the degree/minute/second boxes or the decimal boxes,
        /// depending on which format radio button is checked.
        /// </summary>
        private void LineofSightGraphSavePointConfiguration()
        {
            // declare variables...
            double LineofSightFrequency = 0;

            decimal LineofSightPoint1Longitude = new decimal(0);
            decimal LineofSightPoint1Latitude = new decimal(0);
            double LineofSightPoint1TransmitterElevation = 0;

            decimal LineofSightPoint2Longitude = new decimal(0);
            decimal LineofSightPoint2Latitude = new decimal(0);
            double LineofSightPoint2TransmitterElevation = 0;

            double LineofSightPoint1LatDegrees = 0;
            double LineofSightPoint1LatMinutes = 0;
            double LineofSightPoint1LatSeconds = 0;
            double LineofSightPoint1LonDegrees = 0;
            double LineofSightPoint1LonMinutes = 0;
            double LineofSightPoint1LonSeconds = 0;

            double LineofSightPoint2LatDegrees = 0;
            double LineofSightPoint2LatMinutes = 0;
            double LineofSightPoint2LatSeconds = 0;
            double LineofSightPoint2LonDegrees = 0;
            double LineofSightPoint2LonMinutes = 0;
            double LineofSightPoint2LonSeconds = 0;

            // invalidate prior error messages...
            // Status and combo box updates are queued with BeginInvoke, so they run after the
            // current handler returns, not at this point.
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Validating Input..." });

            // Frequency is read first, so a bad frequency stops the save before any coordinate box
            // is checked.
            if (ValidateTextbox(textBoxLineofSightGraphFrequency, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
            {
                LineofSightFrequency = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            if (radioButtonLineofSightGraphDMS.Checked == true)
            {
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    // Degrees and minutes pass through an int cast, so they are kept as whole
                    // numbers. Seconds, below, keep their fraction.
                    LineofSightPoint1LatDegrees = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1LatMinutes = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1LatSeconds = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1LonDegrees = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1LonMinutes = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1LonSeconds = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                // Only the four pairings of the North/South and West/East radio buttons call
                // GetLatLonDEC. If none of the pairs is fully checked, this freshly constructed
                // structure is what supplies point 1's latitude and longitude.
                LatLonDECResponse LatLonDECResponseStructure = new LatLonDECResponse();

                // The hemisphere letters are passed separately from the unsigned degree, minute
                // and second values. GetLatLonDEC returns the decimal Latitude and Longitude that
                // are used from here on.
                if (radioButtonLineofSightGraphPoint1North.Checked == true && radioButtonLineofSightGraphPoint1West.Checked == true)
                {
                    LatLonDECResponseStructure = GetLatLonDEC("N", LineofSightPoint1LatDegrees, LineofSightPoint1LatMinutes, LineofSightPoint1LatSeconds, "W", LineofSightPoint1LonDegrees, LineofSightPoint1LonMinutes, LineofSightPoint1LonSeconds);
                }
                else if (radioButtonLineofSightGraphPoint1South.Checked == true && radioButtonLineofSightGraphPoint1West.Checked == true)
                {
                    LatLonDECResponseStructure = GetLatLonDEC("S", LineofSightPoint1LatDegrees, LineofSightPoint1LatMinutes, LineofSightPoint1LatSeconds, "W", LineofSightPoint1LonDegrees, LineofSightPoint1LonMinutes, LineofSightPoint1LonSeconds);
                }
                else if (radioButtonLineofSightGraphPoint1North.Checked == true && radioButtonLineofSightGraphPoint1East.Checked == true)
                {
                    LatLonDECResponseStructure = GetLatLonDEC("N", LineofSightPoint1LatDegrees, LineofSightPoint1LatMinutes, LineofSightPoint1LatSeconds, "E", LineofSightPoint1LonDegrees, LineofSightPoint1LonMinutes, LineofSightPoint1LonSeconds);
                }
                else if (radioButtonLineofSightGraphPoint1South.Checked == true && radioButtonLineofSightGraphPoint1East.Checked == true)
                {
                    LatLonDECResponseStructure = GetLatLonDEC("S", LineofSightPoint1LatDegrees, LineofSightPoint1LatMinutes, LineofSightPoint1LatSeconds, "E", LineofSightPoint1LonDegrees, LineofSightPoint1LonMinutes, LineofSightPoint1LonSeconds);
                }

                // Only the converted decimal values are kept. The separate degree, minute and
                // second variables are not written into the record.
                LineofSightPoint1Latitude = LatLonDECResponseStructure.Latitude;
                LineofSightPoint1Longitude = LatLonDECResponseStructure.Longitude;

                // Point 2 repeats point 1's six validated reads and its hemisphere selection,
                // using point 2's own text boxes and radio buttons.
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2LatDegrees = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2LatMinutes = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2LatSeconds = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2LonDegrees = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2LonMinutes = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2LonSeconds = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                // A second structure keeps point 2's conversion apart from point 1's result, which
                // has already been copied into the point 1 variables.
                LatLonDECResponse LatLonDECResponseStructure2 = new LatLonDECResponse();

                if (radioButtonLineofSightGraphPoint2North.Checked == true && radioButtonLineofSightGraphPoint2West.Checked == true)
                {
                    LatLonDECResponseStructure2 = GetLatLonDEC("N", LineofSightPoint2LatDegrees, LineofSightPoint2LatMinutes, LineofSightPoint2LatSeconds, "W", LineofSightPoint2LonDegrees, LineofSightPoint2LonMinutes, LineofSightPoint2LonSeconds);
                }
                else if (radioButtonLineofSightGraphPoint2South.Checked == true && radioButtonLineofSightGraphPoint2West.Checked == true)
                {
                    LatLonDECResponseStructure2 = GetLatLonDEC("S", LineofSightPoint2LatDegrees, LineofSightPoint2LatMinutes, LineofSightPoint2LatSeconds, "W", LineofSightPoint2LonDegrees, LineofSightPoint2LonMinutes, LineofSightPoint2LonSeconds);
                }
                else if (radioButtonLineofSightGraphPoint2North.Checked == true && radioButtonLineofSightGraphPoint2East.Checked == true)
                {
                    LatLonDECResponseStructure2 = GetLatLonDEC("N", LineofSightPoint2LatDegrees, LineofSightPoint2LatMinutes, LineofSightPoint2LatSeconds, "E", LineofSightPoint2LonDegrees, LineofSightPoint2LonMinutes, LineofSightPoint2LonSeconds);
                }
                else if (radioButtonLineofSightGraphPoint2South.Checked == true && radioButtonLineofSightGraphPoint2East.Checked == true)
                {
                    LatLonDECResponseStructure2 = GetLatLonDEC("S", LineofSightPoint2LatDegrees, LineofSightPoint2LatMinutes, LineofSightPoint2LatSeconds, "E", LineofSightPoint2LonDegrees, LineofSightPoint2LonMinutes, LineofSightPoint2LonSeconds);
                }

                LineofSightPoint2Latitude = LatLonDECResponseStructure2.Latitude;
                LineofSightPoint2Longitude = LatLonDECResponseStructure2.Longitude;
            }
            else if (radioButtonLineofSightGraphDecimal.Checked == true)
            {
                // In decimal mode the four coordinate boxes are cast directly to decimal. No
                // hemisphere radio buttons are consulted, so the sign typed in the box is what
                // gets stored.
                if (ValidateTextbox(textBoxLineofSightGraphPoint1Latitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1Latitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint1Longitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint1Longitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2Latitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2Latitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                if (ValidateTextbox(textBoxLineofSightGraphPoint2Longitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
                {
                    LineofSightPoint2Longitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }

            // Both elevations are read in either coordinate mode. They are stored exactly as the
            // user entered them, with no unit conversion here.
            if (ValidateTextbox(textBoxLineofSightGraphPoint1TransmitterElevation, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
            {
                LineofSightPoint1TransmitterElevation = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            if (ValidateTextbox(textBoxLineofSightGraphPoint2TransmitterElevation, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble) == true)
            {
                LineofSightPoint2TransmitterElevation = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            // The name is checked only after all numeric input has passed validation. An empty
            // name shows an error, resets the drop-down, sets the status back to Ready and clears
            // the operation flag.
            if (comboBoxLineofSightGraphSavedPoints.Text == null || comboBoxLineofSightGraphSavedPoints.Text == String.Empty)
            {
                MessageBox.Show(Form.ActiveForm, "You must enter a name in the \"Saved Line of Sight Profiles\" drop-down list before saving your profile!\n\nPlease double-check your input.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints, true, true, false, String.Empty });

                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }

            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Saving Line of Sight Profile..." });

            // store site...
            comboBoxLineofSightGraphSavedPoints.Text = comboBoxLineofSightGraphSavedPoints.Text.Replace("::", "");
            // Together with the line above, this strips the record separator "::" and the field
            // separator "##" from the name, so the name cannot split a record when it is saved or
            // reloaded. For example, "Hill##A" is saved as "HillA".
            comboBoxLineofSightGraphSavedPoints.Text = comboBoxLineofSightGraphSavedPoints.Text.Replace("##", "");

            // The duplicate check runs on the cleaned name, so "Hill##A" is found as a duplicate
            // when "HillA" already exists.
            if (comboBoxLineofSightGraphSavedPoints.Items.Contains(comboBoxLineofSightGraphSavedPoints.Text) == true)      // item is already existing in drop-down list! prepare to overwrite...
            {
                // Overwriting needs a Yes answer. Any other answer takes the else branch, which
                // saves nothing.
                DialogResult DialogResultStructure = MessageBox.Show(Form.ActiveForm, "Saved line of sight profile \"" + comboBoxLineofSightGraphSavedPoints.Text + "\" already exists! Are you sure you want to overwrite it with the currently displayed profile?", "RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (DialogResultStructure == DialogResult.Yes)
                {
                    // remove item previously existing in saved list...
                    for (int i = 0; i < GeographicDataLineofSightProfiles.Count; i++)
                    {
                        // The match is on the name followed by "##", so a profile named "Hill"
                        // does not remove "Hill2". After RemoveAt, i is decremented so that the
                        // record which shifted into slot i is checked as well.
                        if (GeographicDataLineofSightProfiles[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints.Text + "##") == true)
                        {
                            GeographicDataLineofSightProfiles.RemoveAt(i); i--;
                        }
                    }
                    
                    // set up string and value pair...
                    string TowerConfiguration = string.Empty;
                    // Record layout:
                    // name##lat1##lon1##elevation1##lat2##lon2##elevation2##frequency. N18 writes
                    // 18 decimal places, using the current culture's digit grouping and decimal
                    // mark. For example, 45.5 becomes "45.500000000000000000" in an en-US culture.
                    TowerConfiguration =                (comboBoxLineofSightGraphSavedPoints.Text +
                                                        "##" +
                                                        String.Format("{0:N18}", LineofSightPoint1Latitude) +
                                                        "##" +
                                                        String.Format("{0:N18}", LineofSightPoint1Longitude) +
                                                        "##");
                    // The elevation is appended with its default double-to-string conversion, not
                    // the N18 format used for the coordinates.
                    TowerConfiguration = TowerConfiguration + LineofSightPoint1TransmitterElevation;
                    TowerConfiguration =                TowerConfiguration +
                                                        "##" +
                                                        String.Format("{0:N18}", LineofSightPoint2Latitude) +
                                                        "##" +
                                                        String.Format("{0:N18}", LineofSightPoint2Longitude) +
                                                        "##";
                    TowerConfiguration = TowerConfiguration + LineofSightPoint2TransmitterElevation;
                    // Frequency is always the eighth and last field. The drop-down already holds
                    // this name, so only the collection changes in this branch.
                    TowerConfiguration = TowerConfiguration + "##" + LineofSightFrequency;

                    // write to StringCollection...
                    GeographicDataLineofSightProfiles.Add(TowerConfiguration);
                }
                else
                {
                    // Declining the overwrite leaves both the collection and the config file
                    // untouched, then resets the UI the same way as the empty-name path.
                    this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints, true, true, false, String.Empty });

                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }
            }
            else    // not existing previously, just write new string to drop-down list...
            {
                // set up string and value pair...
                string TowerConfiguration = string.Empty;
                // A new name gets the same eight-field record as the overwrite branch. Its name is
                // also added to the drop-down, since it was not there before.
                TowerConfiguration =                (comboBoxLineofSightGraphSavedPoints.Text +
                                                    "##" +
                                                    String.Format("{0:N18}", LineofSightPoint1Latitude) + 
                                                    "##" +
                                                    String.Format("{0:N18}", LineofSightPoint1Longitude) +
                                                    "##");
                TowerConfiguration = TowerConfiguration + LineofSightPoint1TransmitterElevation;
                TowerConfiguration =                TowerConfiguration +
                                                    "##" +
                                                    String.Format("{0:N18}", LineofSightPoint2Latitude) +
                                                    "##" +
                                                    String.Format("{0:N18}", LineofSightPoint2Longitude) +
                                                    "##";
                TowerConfiguration = TowerConfiguration + LineofSightPoint2TransmitterElevation;
                TowerConfiguration = TowerConfiguration + "##" + LineofSightFrequency;

                // write to StringCollection...
                GeographicDataLineofSightProfiles.Add(TowerConfiguration);

                // and add it to the drop-down list...
                comboBoxLineofSightGraphSavedPoints.Items.Add(comboBoxLineofSightGraphSavedPoints.Text);
            }

            // commit to harddrive...
            WriteGeographicDataLineofSightProfilesToConfigFile();
            // The current-profile name is recorded only after the record has been written to the
            // config file. Both the new-name path and the overwrite path reach this line.
            CurrentLineofSightGraphSavedPointConfiguration = comboBoxLineofSightGraphSavedPoints.Text;

            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

            MainFormStructure.LineofSightGraphOperationInProgress = false;
        }
        #endregion

        #region LineofSightGraphDeletePointConfiguration()
        /// <summary>
        /// Removes the profile named in the drop-down from the collection, the drop-down and the
        /// config file, after the user confirms. Its empty-name and declined-confirmation exits
        /// reset the UI and clear the operation flag, as the save method does.
        /// </summary>
        private void LineofSightGraphDeletePointConfiguration()
        {
            // invalidate prior error messages...
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Validating Input..." });

            // validate...
            if (comboBoxLineofSightGraphSavedPoints.Text == null || comboBoxLineofSightGraphSavedPoints.Text == String.Empty)
            {
                // The error shows before any confirmation dialog, so an empty name never reaches
                // the removal loop.
                MessageBox.Show(Form.ActiveForm, "You must select an item in the \"Saved Line of Sight Profiles\" drop-down list before deleting!\n\nPlease double-check your input.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints, true, true, false, String.Empty });

                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }

            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Deleting Line of Sight Profile..." });

            // Yes is the default button, so pressing Enter confirms the delete.
            DialogResult DialogResultStructure = MessageBox.Show(Form.ActiveForm, "Are you sure you want to permanently delete saved line of sight profile \"" + comboBoxLineofSightGraphSavedPoints.Text + "\"?", "RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (DialogResultStructure == DialogResult.Yes)
            {
                // remove item previously existing in saved list...
                for (int i = 0; i < GeographicDataLineofSightProfiles.Count; i++)
                {
                    // The same name-plus-"##" prefix match as in the save method. The i-- keeps
                    // the loop from skipping the record that moved into the removed slot, so every
                    // record carrying this name is removed.
                    if (GeographicDataLineofSightProfiles[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints.Text + "##") == true)
                    {
                        GeographicDataLineofSightProfiles.RemoveAt(i); i--;
                    }
                }
            }
            else
            {
                // Declining leaves the collection, the drop-down and the config file unchanged.
                this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints, true, true, false, String.Empty });

                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }

            // delete item from drop-down list...
            comboBoxLineofSightGraphSavedPoints.Items.Remove(comboBoxLineofSightGraphSavedPoints.Text);

            // empty text box...
            // The clear is queued, so the Items.Remove call above still reads the profile name
            // from the text before it is emptied.
            this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints, false, false, true, String.Empty });

            // commit to harddrive...
            WriteGeographicDataLineofSightProfilesToConfigFile();

            // The invalidate handler is called directly, with a throwaway sender and empty event
            // arguments, rather than through an event.
            CurrentLineofSightGraphSavedPointConfiguration_Invalidate(new object(), new EventArgs());

            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelLineofSightGraphStatus, "Ready" });

            // The flag is cleared only after the config write and the invalidation, so a deleted
            // profile is never left half removed while the flag says the operation is finished.
            MainFormStructure.LineofSightGraphOperationInProgress = false;
        }
        #endregion

        #region WriteGeographicDataLineofSightProfilesToConfigFile()
        /// <summary>
        /// Writes the whole in-memory profile collection to the appSettings key
        /// "GeographicData-LineofSightProfiles" in RadioWORKS.exe.config, inside
        /// Globals.UserDataRoot. The file is opened through an ExeConfigurationFileMap with
        /// ConfigurationUserLevel.None, so the mapped file itself is the one read and saved. Every
        /// call rewrites the full list, so callers must change GeographicDataLineofSightProfiles
        /// first.
        /// </summary>
        private void WriteGeographicDataLineofSightProfilesToConfigFile()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = Globals.UserDataRoot + "\\RadioWORKS.exe.config";
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

            string GeographicData_LineofSightProfilesTowersString = string.Empty;
            foreach (string TowerConfiguration in GeographicDataLineofSightProfiles)
            {
                // Each record is followed by "::". Two records "A##..." and "B##..." become
                // "A##...::B##...::" before the trim below.
                GeographicData_LineofSightProfilesTowersString = GeographicData_LineofSightProfilesTowersString + TowerConfiguration;
                GeographicData_LineofSightProfilesTowersString = GeographicData_LineofSightProfilesTowersString + "::";
            }
            // An empty collection gives an empty string. The trim is skipped for it, and the key
            // is saved with an empty value.
            if (GeographicData_LineofSightProfilesTowersString != string.Empty)
            {
                // Removes the final two characters, which are the trailing "::" added after the
                // last record.
                GeographicData_LineofSightProfilesTowersString = GeographicData_LineofSightProfilesTowersString.Remove(GeographicData_LineofSightProfilesTowersString.Length - 2, 2);
            }

            // The key is removed and then added, so afterwards it holds only the string built
            // above.
            config.AppSettings.Settings.Remove("GeographicData-LineofSightProfiles");
            config.AppSettings.Settings.Add("GeographicData-LineofSightProfiles", GeographicData_LineofSightProfilesTowersString);

            // ConfigurationSaveMode.Modified saves only the settings that changed, which here
            // means this key.
            config.Save(ConfigurationSaveMode.Modified);
        }
        #endregion
        #region labelPrint_Click(object sender, EventArgs e)
        /// <summary>
        /// Printing has two paths, chosen by the selected tab. The instructions tab hands an RTF
        /// file to WordPad. Every other tab prints a screen capture of the main form through PD.
        /// </summary>
        private void labelPrint_Click(object sender, EventArgs e)
        {
            PrintDialog PrintSettingsDialog = new PrintDialog();

            if (tabControlMain.SelectedTab == tabMainInstructions)
            {
                // WordPad receives only a printer name and a file, so the page-range, selection
                // and print-to-file choices are turned off, because they could not be passed on.
                PrintSettingsDialog.AllowCurrentPage = false;
                PrintSettingsDialog.AllowPrintToFile = false;
                PrintSettingsDialog.AllowSelection = false;
                PrintSettingsDialog.AllowSomePages = false;

                DialogResult InstructionsPrintResult = PrintSettingsDialog.ShowDialog(Form.ActiveForm);

                if (InstructionsPrintResult == DialogResult.OK)
                {
                    // get path to WORDPAD.EXE...
                    try
                    {
                        // The command is looked up under
                        // HKEY_CLASSES_ROOT\Applications\wordpad.exe\shell\open\command, and its
                        // default value, requested with an empty name, holds the launch command.
                        string WordPadPath;
                        // OpenSubKey opens the key for reading, so no write access is needed. An
                        // absent key gives null and an empty value leads to the not-located
                        // message. Other registry errors are caught below.
                        RegistryKey key = Registry.ClassesRoot.OpenSubKey("Applications\\wordpad.exe\\shell\\open\\command");
                        
                        if (key != null)
                        {
                            WordPadPath = (string)key.GetValue("");
                            key.Close();
                            
                            // A key that exists but has a null or empty default value gets the
                            // same message as a missing key, and the method returns without
                            // printing.
                            if (WordPadPath == null || WordPadPath == String.Empty)
                            {
                                MessageBox.Show("\"WORDPAD.EXE\" could not be automatically located on the system. This program is required to print the documentation from within RadioWORKS.\n\nPlease open the documentation file manually outside of RadioWORKS and print from there.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("\"WORDPAD.EXE\" could not be automatically located on the system. This program is required to print the documentation from within RadioWORKS.\n\nPlease open the documentation file manually outside of RadioWORKS and print from there.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The registry command ends with a " \"%1\"" file placeholder. Removing it
                        // leaves only the executable part, so the arguments can be set separately.
                        // For example, wordpad.exe "%1" becomes wordpad.exe.
                        WordPadPath = WordPadPath.Replace(" \"%1\"", "");

                        // "/pt file printer" prints the file to the named printer. Quotes are
                        // removed from the printer name so it cannot end the quoted argument
                        // early. Instructions.rtf is named by its full path in the program's folder.
                        string WordPadArguments = "/pt \"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instructions.rtf") + "\" \"" + PrintSettingsDialog.PrinterSettings.PrinterName.Replace("\"", string.Empty) + "\"";

                        // The Process object is created once and reused for every copy.
                        System.Diagnostics.Process PrintProcess = new System.Diagnostics.Process();
                        PrintProcess.StartInfo.FileName = WordPadPath;
                        PrintProcess.StartInfo.Arguments = WordPadArguments;

                        // Start is called once for each copy requested in the dialog, so Copies
                        // set to 3 starts WordPad three times, each printing the file once.
                        for (int i = 0; i < PrintSettingsDialog.PrinterSettings.Copies; i++)
                        {
                            PrintProcess.Start();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception, including one thrown by Process.Start, shows the same
                        // "could not be located" message.
                        MessageBox.Show("\"WORDPAD.EXE\" could not be automatically located on the system. This program is required to print the documentation from within RadioWORKS.\n\nPlease open the documentation file manually outside of RadioWORKS and print from there.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // This return stops the instructions tab from also reaching the screen-capture
                // printing below.
                return;
            }

            // Every tab other than the instructions tab shows the print dialog with its default
            // options.
            DialogResult DialogResultStructure = PrintSettingsDialog.ShowDialog(Form.ActiveForm);

            if (DialogResultStructure == DialogResult.OK)
            {
                // attempt to prepare a copy of the form for printing...
                Thread.Sleep(1000);
                // CopyFromScreen copies whatever pixels are on screen at the form's position.
                // Anything still covering the form after the one-second pause above therefore
                // appears in the printed image.
                Graphics FormGraphics = this.CreateGraphics();
                // Size is the form's outer size, so the capture includes its border and title bar.
                System.Drawing.Size FormSize = this.Size;
                // The bitmap from an earlier print is disposed before the field is replaced. The
                // new one stays in ImageInMemory after this method returns.
                if (ImageInMemory != null) ImageInMemory.Dispose();
                ImageInMemory = new Bitmap(FormSize.Width, FormSize.Height, FormGraphics);
                Graphics MemoryGraphics = Graphics.FromImage(ImageInMemory);
                // For a top-level form, Location is in screen coordinates. The capture therefore
                // starts at the form's top-left corner and is written to the bitmap's origin.
                MemoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, FormSize);
                // The printer, copies and other settings chosen in the dialog are handed to PD
                // before printing.
                PD.PrinterSettings = PrintSettingsDialog.PrinterSettings;
                // PrintDocument.Print returns after all pages have been printed, so both Graphics
                // objects are disposed only after ImageInMemory has been drawn.
                PD.Print();
                MemoryGraphics.Dispose();
                FormGraphics.Dispose();
            }
        }
        #endregion

        #region PD_PrintPage(object Sender, PrintPageEventArgs e)
        /// <summary>
        /// Draws the last captured form image at the page's origin, with no scaling to fit the
        /// page. HasMorePages is never set, so one page is printed per job.
        /// </summary>
        private void PD_PrintPage(object Sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawImage(ImageInMemory, 0, 0);
        }
        #endregion

        #region LaunchLineofSightOp(decimal Point1Latitude, decimal Point1Longitude, double Point1TransmitterHeight, decimal Point2Latitude, decimal Point2Longitude, double Point2TransmitterHeight, double Frequency)
        /// <summary>
        /// Fills the line-of-sight inputs from values supplied by the caller and then runs the
        /// graph by calling the graph button's click handler directly. The decimal format is
        /// selected first, so the graph uses the decimal boxes that are filled here.
        /// </summary>
        private void LaunchLineofSightOp(decimal Point1Latitude, decimal Point1Longitude, double Point1TransmitterHeight, decimal Point2Latitude, decimal Point2Longitude, double Point2TransmitterHeight, double Frequency)
        {
            radioButtonLineofSightGraphDecimal.Checked = true;

            // N18 matches the text format the saved records use for coordinates.
            textBoxLineofSightGraphPoint1Latitude.Text = String.Format("{0:N18}", Point1Latitude);
            textBoxLineofSightGraphPoint1Longitude.Text = String.Format("{0:N18}", Point1Longitude);
            if (Globals.UnitsOfMeasurement == "US")
            {
                // Heights arrive in meters and are shown in feet when US units are set, so 30 m is
                // shown as about 98.4252. If the units setting is neither "US" nor "Metric", the
                // elevation box keeps its previous text.
                textBoxLineofSightGraphPoint1TransmitterElevation.Text = Convert.ToString(Point1TransmitterHeight * 3.2808399);
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                textBoxLineofSightGraphPoint1TransmitterElevation.Text = Point1TransmitterHeight.ToString();
            }

            textBoxLineofSightGraphPoint2Latitude.Text = String.Format("{0:N18}", Point2Latitude);
            textBoxLineofSightGraphPoint2Longitude.Text = String.Format("{0:N18}", Point2Longitude);
            if (Globals.UnitsOfMeasurement == "US")
            {
                textBoxLineofSightGraphPoint2TransmitterElevation.Text = Convert.ToString(Point2TransmitterHeight * 3.2808399);
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                textBoxLineofSightGraphPoint2TransmitterElevation.Text = Point2TransmitterHeight.ToString();
            }

            textBoxLineofSightGraphFrequency.Text = Frequency.ToString();
            // All three saved-point drop-downs are cleared, so none of them names a saved profile
            // while these supplied values are shown. The clears are queued and run when the UI
            // thread next processes messages, not before the direct calls below begin.
            this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints, false, false, true, String.Empty });
            this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints1, false, false, true, String.Empty });
            this.BeginInvoke(DelegateInstance_ComboBoxOperations, new object[] { comboBoxLineofSightGraphSavedPoints2, false, false, true, String.Empty });

            // The current-profile selection is invalidated before the graph runs, and the click
            // handler is then invoked with a placeholder sender and empty event arguments.
            CurrentLineofSightGraphSavedPointConfiguration_Invalidate(new object(), new EventArgs());
            buttonLineofSightGraph_Click(new object(), new EventArgs());
        }
        #endregion

        #region _3DCoverageMapDisplay()
        /// <summary>
        /// Builds the 3D coverage map dialog from the response, transmitter height and saved-point
        /// name held in _3DCoverageMapLaunchStructure. The dialog is shown modally and disposed
        /// once it closes, so that structure must be filled before this is called.
        /// </summary>
        private void _3DCoverageMapDisplay()
        {
            Form _3DCoverageMapForm = new Form3DCoverageMap(_3DCoverageMapLaunchStructure.Response, _3DCoverageMapLaunchStructure.TransmitterHeight, _3DCoverageMapLaunchStructure.Current3DCoverageMapElevationDataSavedPoint);
            _3DCoverageMapForm.ShowDialog();
            _3DCoverageMapForm.Dispose();
        }
        #endregion

        #region LineofSightGraphDisplay()
        /// <summary>
        /// Opens the line-of-sight graph dialog modally, built from the response, profile name, two
        /// transmitter heights, frequency and line distance in LineofSightGraphLaunchStructure.
        /// This method does not dispose the form.
        /// </summary>
        private void LineofSightGraphDisplay()
        {
            Form LineofSightGraphForm = new FormLineofSightGraph(LineofSightGraphLaunchStructure.Response, LineofSightGraphLaunchStructure.CurrentLineofSightGraphSavedPointConfiguration, LineofSightGraphLaunchStructure.TransmitterHeight1, LineofSightGraphLaunchStructure.TransmitterHeight2, LineofSightGraphLaunchStructure.Frequency, LineofSightGraphLaunchStructure.LineDistance);
            LineofSightGraphForm.ShowDialog();
        }
        #endregion

        #region buttonDishPropertiesCalculatorCalculate_Click(object sender, EventArgs e)
        /// <summary>
        /// Computes beam width, gain and far-field distance for a dish from its diameter and
        /// frequency. Any validation failure, or a dish smaller than one wavelength, clears all
        /// three result labels, so no stale result stays on screen.
        /// </summary>
        private void buttonDishPropertiesCalculatorCalculate_Click(object sender, EventArgs e)
        {
            double DishDiameter = 0;
            double DishCalculatorFrequency = 0;

            // No status label or operation flag is used here, so placeholder references are passed
            // for them.
            if (ValidateTextbox(textBoxDishPropertiesCalculatorDiameter, null, null, false, ref NullBool, ref NullDouble) == true)
            {
                DishDiameter = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                labelDishPropertiesCalculatorBeamWidth.Text = string.Empty;
                labelDishPropertiesCalculatorGain.Text = string.Empty;
                labelDishPropertiesCalculatorFarField.Text = string.Empty;
                return;
            }

            if (ValidateTextbox(textBoxDishPropertiesCalculatorFrequency, null, null, false, ref NullBool, ref NullDouble) == true)
            {
                DishCalculatorFrequency = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                labelDishPropertiesCalculatorBeamWidth.Text = string.Empty;
                labelDishPropertiesCalculatorGain.Text = string.Empty;
                labelDishPropertiesCalculatorFarField.Text = string.Empty;
                return;
            }

            // Wavelength is the frequency formula's result times 0.3048, and the dish diameter is
            // compared with it directly. For 2400, 984 / 2400 = 0.41, and 0.41 × 0.3048 =
            // 0.124968. A zero frequency gives positive infinity, which is always larger than the
            // diameter, so the error message below is shown.
            double Wavelength = 984 / DishCalculatorFrequency * 0.3048;

            // A diameter exactly equal to one wavelength still passes. It gives a 70 degree beam
            // width and a gain of about 7.41 dBi.
            if (DishDiameter < Wavelength)
            {
                MessageBox.Show(Form.ActiveForm, "The diameter of the dish is unrealistically small for the frequency you have entered. Please either increase the frequency, or increase the dish diameter.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                labelDishPropertiesCalculatorBeamWidth.Text = string.Empty;
                labelDishPropertiesCalculatorGain.Text = string.Empty;
                labelDishPropertiesCalculatorFarField.Text = string.Empty;
                return;
            }

            // Worked example for diameter 0.6 and frequency 2400: beam width = 70 × 0.124968 / 0.6
            // ≈ 14.5796 degrees. Gain = 10 × log10(27000 / 212.565) ≈ 21.04 dBi. Far field = 0.6²
            // × 2 / 0.124968 ≈ 5.7615.
            double DishBeamWidth = 70 * Wavelength / DishDiameter;
            double DishGain = 10 * Math.Log10(27000 / (Math.Pow(DishBeamWidth, 2)));
            double DishFarField = Math.Pow(DishDiameter, 2) * 2 / Wavelength;

            labelDishPropertiesCalculatorBeamWidth.Text = String.Format("{0:N4}", DishBeamWidth) + " degrees";
            labelDishPropertiesCalculatorGain.Text = String.Format("{0:N4}", DishGain) + " dBI";
            // The far-field value is labeled meters for Metric units and multiplied by 3.2808399
            // for feet, so the 5.7615 example becomes about 18.9023 feet. With any other units
            // setting, the far-field label keeps its old text.
            if (Globals.UnitsOfMeasurement == "US")
            {
                labelDishPropertiesCalculatorFarField.Text = String.Format("{0:N4}", (DishFarField * 3.2808399)) + " feet";
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                labelDishPropertiesCalculatorFarField.Text = String.Format("{0:N4}", DishFarField) + " meters";
            }
        }
        #endregion

        #region labelDishPropertiesCalculatorSummary_Click(object sender, EventArgs e)
        /// <summary>
        /// Opens the calculator details form modally, owned by whichever form is active.
        /// </summary>
        private void labelDishPropertiesCalculatorSummary_Click(object sender, EventArgs e)
        {
            Form FormDishPropertiesCalculatorDetailsForm = new FormDishPropertiesCalculatorDetails();
            FormDishPropertiesCalculatorDetailsForm.ShowDialog(Form.ActiveForm);
        }
        #endregion
    }
}
