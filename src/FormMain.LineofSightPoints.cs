/*
 * Converts coordinates between signed decimal degrees and degrees, minutes and seconds, and
 * handles the save and delete buttons for named points on the line of sight graph. Each button
 * handler claims the shared busy flag MainFormStructure.LineofSightGraphOperationInProgress and
 * starts a worker thread. The save workers validate the typed point, convert DMS input with
 * GetLatLonDEC, and replace or append one "name##lat##lon##elevation" string in
 * GeographicDataSavedPoints. The start point delete worker removes the records for a name. Both
 * workers keep the name in step across three drop-downs, rewrite the config file and release the
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using System.IO.Compression;

namespace RadioWORKS
{
    public partial class FormMain : Form
    {
        /////////////////////////////////////////////////
        // Convert lat/lon DEC to DMS 
        /////////////////////////////////////////////////    
        private LatLonDMSResponse GetLatLonDMS(decimal Latitude, decimal Longitude)
        {
            // Splits a signed decimal pair into hemisphere letters and unsigned degree, minute and
            // second parts. The sign is read before any scaling, so zero counts as north or east.
            LatLonDMSResponse LatLonDMSResponse = new LatLonDMSResponse();

            if (Latitude < 0)
            {
                LatLonDMSResponse.NS = "S";
            }
            else
            {
                LatLonDMSResponse.NS = "N";
            }

            if (Longitude < 0)
            {
                LatLonDMSResponse.EW = "W";
            }
            else
            {
                LatLonDMSResponse.EW = "E";
            }

            // Scaling by 1,000,000 and rounding fixes each value to six decimals before splitting;
            // Math.Round on decimal sends a midpoint to the even neighbour. Abs then leaves only
            // the magnitude, because the sign already lives in NS and EW.
            Latitude = Math.Abs(Math.Round(Latitude * 1000000));
            Longitude = Math.Abs(Math.Round(Longitude * 1000000));

            // Degrees are the whole part of the micro-degree value divided back by 1,000,000, and
            // minutes are the whole part of sixty times what remains.
            LatLonDMSResponse.LatDegrees = (double)Math.Floor(Latitude / 1000000);
            LatLonDMSResponse.LatMinutes = (double)Math.Floor((Latitude / 1000000 - Math.Floor(Latitude / 1000000)) * 60);
            // The minute fraction is cut to five decimals before it is multiplied by 60, so
            // seconds come in steps of 0.0006. Example: 12.5125 gives 12 degrees and 30.75
            // minutes, so 30 minutes; 0.75 becomes 75000, times 60 is 4500000, divided by 100000
            // is 45 seconds.
            LatLonDMSResponse.LatSeconds = (double)((Math.Floor(((Latitude / 1000000 - Math.Floor(Latitude / 1000000)) * 60 - Math.Floor((Latitude / 1000000 - Math.Floor(Latitude / 1000000)) * 60)) * 100000) * 60) / 100000);

            // Longitude follows the same steps. Example: -77.0365 gives W and 77 degrees; 0.0365
            // times 60 is 2.19, so 2 minutes; 0.19 becomes 19000, times 60 over 100000 is 11.4
            // seconds.
            LatLonDMSResponse.LonDegrees = (double)Math.Floor(Longitude / 1000000);
            LatLonDMSResponse.LonMinutes = (double)Math.Floor((Longitude / 1000000 - Math.Floor(Longitude / 1000000)) * 60);
            LatLonDMSResponse.LonSeconds = (double)((Math.Floor(((Longitude / 1000000 - Math.Floor(Longitude / 1000000)) * 60 - Math.Floor((Longitude / 1000000 - Math.Floor(Longitude / 1000000)) * 60)) * 100000) * 60) / 100000);

            return LatLonDMSResponse;
        }


        /////////////////////////////////////////////////
        // Convert lat/lon DMS to DEC 
        /////////////////////////////////////////////////    
        private LatLonDECResponse GetLatLonDEC(string NS, double LatDegrees, double LatMinutes, double LatSeconds, string EW, double LonDegrees, double LonMinutes, double LonSeconds)
        {
            // Builds signed decimal degrees from DMS parts and hemisphere letters. All the
            // arithmetic is done in micro-degrees, and the result is divided back by 1,000,000
            // only at the end.
            LatLonDECResponse LatLonDECResponse = new LatLonDECResponse();


            // Each part is scaled by 1,000,000 and made non-negative, so a minus sign typed into
            // any part has no effect and only the hemisphere letter sets the sign. Seconds are
            // rounded to 12 decimals rather than to a whole number, so their small fraction
            // survives until the sum is rounded.
            LatDegrees = Math.Abs(Math.Round(LatDegrees * 1000000));
            LatMinutes = Math.Abs(Math.Round(LatMinutes * 1000000));
            LatSeconds = Math.Abs(Math.Round(LatSeconds * 1000000, 12));

            LonDegrees = Math.Abs(Math.Round(LonDegrees * 1000000));
            LonMinutes = Math.Abs(Math.Round(LonMinutes * 1000000));
            LonSeconds = Math.Abs(Math.Round(LonSeconds * 1000000, 12));

            // Summing in micro-degrees and rounding once keeps six decimals. Example: 12° 30' 45"
            // gives 12000000 + 30000000/60 + 45000000/3600 = 12000000 + 500000 + 12500 = 12512500.
            // Math.Round on double sends a midpoint to the even neighbour.
            LatLonDECResponse.Latitude = (decimal)Math.Round(LatDegrees + (LatMinutes / 60) + (LatSeconds / 3600));
            LatLonDECResponse.Longitude = (decimal)Math.Round(LonDegrees + (LonMinutes / 60) + (LonSeconds / 3600));

            // Magnitudes past the pole are clamped to exactly 90 degrees. This also catches parts
            // that only overflow together: 90° 0' 1" sums to 90000278 micro-degrees, which is over
            // 90 and becomes 90000000.
            if (LatLonDECResponse.Latitude / 1000000 > 90)
            {
                LatLonDECResponse.Latitude = 90000000;
            }
            // Longitude past 180 degrees is clamped the same way, so 180° 30' becomes 180000000
            // micro-degrees.
            if (LatLonDECResponse.Longitude / 1000000 > 180)
            {
                LatLonDECResponse.Longitude = 180000000;
            }

            // The callers in this file only pass "N" or "S". Dividing by 1,000,000 returns the
            // value to degrees, and S negates it first, so 12512500 becomes -12.5125 for S.
            if (NS == "N")
            {
                LatLonDECResponse.Latitude = LatLonDECResponse.Latitude / 1000000;
            }
            else if (NS == "S")
            {
                LatLonDECResponse.Latitude = (LatLonDECResponse.Latitude * -1) / 1000000;
            }

            // E keeps the longitude positive and W negates it, in the same way as the latitude
            // above.
            if (EW == "E")
            {
                LatLonDECResponse.Longitude = LatLonDECResponse.Longitude / 1000000;
            }
            else if (EW == "W")
            {
                LatLonDECResponse.Longitude = (LatLonDECResponse.Longitude * -1) / 1000000;
            }

            return LatLonDECResponse;
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph Start Point Save Button Was Clicked
        /////////////////////////////////////////////////   
        private void buttonLineofSightGraphSave1_Click(object sender, EventArgs e)
        {
            // The busy flag is shared by the four save and delete buttons. It is set here on the
            // UI thread before the worker starts, so a second click while a worker runs falls into
            // the else branch and shows the message instead.
            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                MainFormStructure.LineofSightGraphOperationInProgress = true;
                labelLineofSightGraphStatus.Text = "Preparing...";
                // The work runs on a new thread, so validation, the message boxes and the config
                // write do not block the click handler. The Thread object is not kept, and it is a
                // foreground thread by default, so the process stays alive until the thread ends.
                Thread Thread_LineofSightGraphSavePoint1 = new Thread(new ThreadStart(LineofSightGraphSavePoint1));
                Thread_LineofSightGraphSavePoint1.Start();
            }
            else
            {
                MessageBox.Show(ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph End Point Save Button Was Clicked
        /////////////////////////////////////////////////   
        private void buttonLineofSightGraphSave2_Click(object sender, EventArgs e)
        {
            // Same busy-flag check as the start point button; its worker reads the end point
            // fields and the second saved-points drop-down.
            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                MainFormStructure.LineofSightGraphOperationInProgress = true;
                labelLineofSightGraphStatus.Text = "Preparing...";
                Thread Thread_LineofSightGraphSavePoint2 = new Thread(new ThreadStart(LineofSightGraphSavePoint2));
                Thread_LineofSightGraphSavePoint2.Start();
            }
            else
            {
                MessageBox.Show(ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph Start Point Delete Button Was Clicked
        /////////////////////////////////////////////////   
        private void buttonLineofSightGraphDelete1_Click(object sender, EventArgs e)
        {
            // Deleting claims the same flag, so a delete cannot start while a save for either
            // point is still running, and the other way round.
            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                MainFormStructure.LineofSightGraphOperationInProgress = true;
                labelLineofSightGraphStatus.Text = "Preparing...";
                Thread Thread_LineofSightGraphDeletePoint1 = new Thread(new ThreadStart(LineofSightGraphDeletePoint1));
                Thread_LineofSightGraphDeletePoint1.Start();
            }
            else
            {
                MessageBox.Show(ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph End Point Delete Button Was Clicked
        /////////////////////////////////////////////////   
        private void buttonLineofSightGraphDelete2_Click(object sender, EventArgs e)
        {
            // The end point delete follows the same pattern, starting LineofSightGraphDeletePoint2
            // only after it claims the shared flag.
            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                MainFormStructure.LineofSightGraphOperationInProgress = true;
                labelLineofSightGraphStatus.Text = "Preparing...";
                Thread Thread_LineofSightGraphDeletePoint2 = new Thread(new ThreadStart(LineofSightGraphDeletePoint2));
                Thread_LineofSightGraphDeletePoint2.Start();
            }
            else
            {
                MessageBox.Show(ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph Start Point Save Function
        /////////////////////////////////////////////////   
        private void LineofSightGraphSavePoint1()
        {
            // Update status
            DelegateLabelTextUpdate StatusUpdate = new DelegateLabelTextUpdate(DelegateInstance_LabelTextUpdate);
            // Runs on the worker thread. It reads the DMS or the decimal fields for the start
            // point, then the elevation, then the name, and stores one record for that name.
            // Status text goes to the label through BeginInvoke, which queues the change on the UI
            // thread without waiting for it.
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Validating Input...");


            // Validate input
            decimal Latitude = 0;
            // These zeros stay in place if neither format radio button is checked, because neither
            // branch below runs; the point is then stored at latitude 0, longitude 0.
            decimal Longitude = 0;

            double GeographicPoint_TransmitterElevation = 0.0;

            double LatDegreesInput = 0.0;
            double LatMinutesInput = 0.0;
            double LatSecondsInput = 0.0;

            double LonDegreesInput = 0.0;
            double LonMinutesInput = 0.0;
            double LonSecondsInput = 0.0;


            // Fields are checked in order and the method stops at the first one that fails.
            // ValidateTextbox receives the busy flag by ref, which lets it write the flag; on a
            // failure this method returns without writing the flag itself. Each accepted value is
            // read from Globals.ValidatedTextboxInput right after its own call, before the next
            // call runs.
            if (radioButtonLineofSightGraphDMS.Checked == true)
            {
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    // The int cast drops any fractional part from degrees and minutes. Seconds are
                    // cast to double and keep their fraction.
                    LatDegreesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LatMinutesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LatSecondsInput = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LonDegreesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LonMinutesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint1DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LonSecondsInput = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                // The four checks pair the start point's N/S and E/W radio buttons. If none of the
                // pairs is checked, the freshly constructed response is used as it is.
                LatLonDECResponse LatLonDECResponse = new LatLonDECResponse();
                if (radioButtonLineofSightGraphPoint1North.Checked == true && radioButtonLineofSightGraphPoint1West.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("N", LatDegreesInput, LatMinutesInput, LatSecondsInput, "W", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                else if (radioButtonLineofSightGraphPoint1South.Checked == true && radioButtonLineofSightGraphPoint1West.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("S", LatDegreesInput, LatMinutesInput, LatSecondsInput, "W", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                else if (radioButtonLineofSightGraphPoint1North.Checked == true && radioButtonLineofSightGraphPoint1East.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("N", LatDegreesInput, LatMinutesInput, LatSecondsInput, "E", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                else if (radioButtonLineofSightGraphPoint1South.Checked == true && radioButtonLineofSightGraphPoint1East.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("S", LatDegreesInput, LatMinutesInput, LatSecondsInput, "E", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                Latitude = LatLonDECResponse.Latitude;
                Longitude = LatLonDECResponse.Longitude;
            }
            else if (radioButtonLineofSightGraphDecimal.Checked == true)
            {
                // Decimal input is stored as typed, already signed. Unlike the DMS path, it does
                // not pass through GetLatLonDEC, so the 90 and 180 clamping there does not apply
                // to it.
                if (ValidateTextbox(textBoxLineofSightGraphPoint1Latitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    Latitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint1Longitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    Longitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }

            // The elevation is validated for both input formats and is stored as the last field of
            // the record.
            if (ValidateTextbox(textBoxLineofSightGraphPoint1TransmitterElevation, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
            {
                GeographicPoint_TransmitterElevation = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }


            // The name is the editable text of the drop-down. An empty name shows a message,
            // resets the drop-down through DelegateInstance_ComboBoxOperations, queues "Ready" and
            // releases the busy flag before returning.
            if (comboBoxLineofSightGraphSavedPoints1.Text == null || comboBoxLineofSightGraphSavedPoints1.Text == string.Empty)
            {
                MessageBox.Show(ActiveForm, "You must enter a name in the \"Saved Points\" drop-down list before saving your point!\n\nPlease double-check your input.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints1, true, true, false, string.Empty);

                this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }


            // User input has completed validation: Save point
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Saving Point...");
            // "##" separates the fields of a stored record and is stripped from the name, so a
            // name can never add or shift fields. "::" is stripped in the same way.
            // The drop-downs are changed on the UI thread, which owns them.
            this.Invoke(new MethodInvoker(delegate
            {
                // Invoke waits for the UI thread, so the stripped name is in place before the
                // Contains check and the record string below read it. Example: "Hill##2" becomes
                // "Hill2".
                comboBoxLineofSightGraphSavedPoints1.Text = comboBoxLineofSightGraphSavedPoints1.Text.Replace("::", "").Replace("##", "");
            }));
            // The first drop-down's item list decides whether the name already exists. An existing
            // name asks the user before anything is replaced.
            if (comboBoxLineofSightGraphSavedPoints1.Items.Contains(comboBoxLineofSightGraphSavedPoints1.Text))
            {
                DialogResult DialogResult = MessageBox.Show(ActiveForm, "Saved point \"" + comboBoxLineofSightGraphSavedPoints1.Text + "\" already exists! Are you sure you want to overwrite it with the currently displayed point / elevation data?", "RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (DialogResult == DialogResult.Yes)
                {
                    for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
                    {
                        // Every record whose text starts with the name plus "##" is removed, and
                        // i-- keeps the index on the element that moved into the removed slot. The
                        // trailing separator stops "Hill" from matching a record for "Hill2".
                        if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints1.Text + "##") == true)
                        {
                            GeographicDataSavedPoints.RemoveAt(i); i--;
                        }

                    }
                    // The replacement goes to the end of the list. Coordinates use the N18 format,
                    // which gives 18 decimals under the current culture, for example
                    // Hill##12.512500000000000000##-77.036500000000000000##30. The drop-downs
                    // already hold the name, so they are left alone here.
                    GeographicDataSavedPoints.Add(comboBoxLineofSightGraphSavedPoints1.Text + "##" + string.Format("{0:N18}", Latitude) + "##" + string.Format("{0:N18}", Longitude) + "##" + GeographicPoint_TransmitterElevation);

                }
                else
                {
                    // Declining the overwrite leaves the list and the config file unchanged. The
                    // drop-down is reset, "Ready" is queued and the flag is released.
                    DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                    this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints1, true, true, false, string.Empty);
                    this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }
            }
            else
            {
                // A new name is appended to the list first and then added to the three drop-downs
                // that show saved points.
                GeographicDataSavedPoints.Add(comboBoxLineofSightGraphSavedPoints1.Text + "##" + string.Format("{0:N18}", Latitude) + "##" + string.Format("{0:N18}", Longitude) + "##" + GeographicPoint_TransmitterElevation);
                // Update the coverage map dropdown list to match here also
                // The drop-downs are changed on the UI thread, which owns them.
                this.Invoke(new MethodInvoker(delegate
                {
                    // Adding the name to the coverage map list and to both point lists keeps all
                    // three in step with GeographicDataSavedPoints.
                    comboBox3DCoverageMapElevationDataSavedPoints.Items.Add(comboBoxLineofSightGraphSavedPoints1.Text);
                    comboBoxLineofSightGraphSavedPoints1.Items.Add(comboBoxLineofSightGraphSavedPoints1.Text);
                    comboBoxLineofSightGraphSavedPoints2.Items.Add(comboBoxLineofSightGraphSavedPoints1.Text);
                }));
            }
            // The config file is written once after the list change, on the worker thread, on both
            // the overwrite path and the new-name path.
            WriteGeographicDataSavedPointsToConfigFile();

            // "Ready" is queued before the flag is cleared, so the next button click can start as
            // soon as the flag reads false.
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
            MainFormStructure.LineofSightGraphOperationInProgress = false;
            return;
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph End Point Save Function
        /////////////////////////////////////////////////   
        private void LineofSightGraphSavePoint2()
        {
            // Update status
            DelegateLabelTextUpdate StatusUpdate = new DelegateLabelTextUpdate(DelegateInstance_LabelTextUpdate);
            // Follows the same steps as LineofSightGraphSavePoint1, but reads the end point text
            // boxes, the Point2 hemisphere buttons and the second drop-down. The format radio
            // buttons and the status label are shared by both points.
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Validating Input...");


            // Validate input
            decimal Latitude = 0;
            // As with the start point, these zeros are stored if neither format radio button is
            // checked.
            decimal Longitude = 0;

            double GeographicPoint_TransmitterElevation = 0;

            double LatDegreesInput = 0;
            double LatMinutesInput = 0;
            double LatSecondsInput = 0;

            double LonDegreesInput = 0;
            double LonMinutesInput = 0;
            double LonSecondsInput = 0;


            if (radioButtonLineofSightGraphDMS.Checked == true)
            {
                // Each end point field stops the method at the first failure, and the busy flag is
                // passed by ref in the same way as for the start point.
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    // Degrees and minutes lose any fraction through the int cast, while seconds
                    // keep theirs through the double cast.
                    LatDegreesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LatMinutesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLatSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LatSecondsInput = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonDegrees, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LonDegreesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonMinutes, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LonMinutesInput = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint2DMSLonSeconds, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    LonSecondsInput = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

                LatLonDECResponse LatLonDECResponse = new LatLonDECResponse();
                // The Point2 hemisphere pairs choose the letters. Without a matching pair, the
                // default response is used.
                if (radioButtonLineofSightGraphPoint2North.Checked == true && radioButtonLineofSightGraphPoint2West.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("N", LatDegreesInput, LatMinutesInput, LatSecondsInput, "W", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                else if (radioButtonLineofSightGraphPoint2South.Checked == true && radioButtonLineofSightGraphPoint2West.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("S", LatDegreesInput, LatMinutesInput, LatSecondsInput, "W", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                else if (radioButtonLineofSightGraphPoint2North.Checked == true && radioButtonLineofSightGraphPoint2East.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("N", LatDegreesInput, LatMinutesInput, LatSecondsInput, "E", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                else if (radioButtonLineofSightGraphPoint2South.Checked == true && radioButtonLineofSightGraphPoint2East.Checked == true)
                {
                    LatLonDECResponse = GetLatLonDEC("S", LatDegreesInput, LatMinutesInput, LatSecondsInput, "E", LonDegreesInput, LonMinutesInput, LonSecondsInput);
                }
                Latitude = LatLonDECResponse.Latitude;
                Longitude = LatLonDECResponse.Longitude;
            }
            else if (radioButtonLineofSightGraphDecimal.Checked == true)
            {
                // Decimal end point input is stored as typed, without the clamping that the DMS
                // path gets.
                if (ValidateTextbox(textBoxLineofSightGraphPoint2Latitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    Latitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBoxLineofSightGraphPoint2Longitude, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
                {
                    Longitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }

            // The elevation of the end point is validated whichever format is selected.
            if (ValidateTextbox(textBoxLineofSightGraphPoint2TransmitterElevation, labelLineofSightGraphStatus, null, true, ref MainFormStructure.LineofSightGraphOperationInProgress, ref NullDouble))
            {
                GeographicPoint_TransmitterElevation = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }


            // An empty name in the second drop-down aborts the save, resets that drop-down and
            // releases the flag.
            if (comboBoxLineofSightGraphSavedPoints2.Text == null || comboBoxLineofSightGraphSavedPoints2.Text == string.Empty)
            {
                MessageBox.Show(ActiveForm, "You must enter a name in the \"Saved Points\" drop-down list before saving your point!\n\nPlease double-check your input.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints2, true, true, false, string.Empty);

                this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }


            // User input has completed validation: Save point
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Saving Point...");
            // Separators are stripped for the same reason as in the start point save.
            // The drop-downs are changed on the UI thread, which owns them.
            this.Invoke(new MethodInvoker(delegate
            {
                // Invoke waits for the UI thread, so the cleaned name is used both by the
                // existence check and by the stored record.
                comboBoxLineofSightGraphSavedPoints2.Text = comboBoxLineofSightGraphSavedPoints2.Text.Replace("::", "").Replace("##", "");
            }));
            // Existence is judged by the second drop-down's own item list.
            if (comboBoxLineofSightGraphSavedPoints2.Items.Contains(comboBoxLineofSightGraphSavedPoints2.Text))
            {
                DialogResult DialogResult = MessageBox.Show(ActiveForm, "Saved point \"" + comboBoxLineofSightGraphSavedPoints2.Text + "\" already exists! Are you sure you want to overwrite it with the currently displayed point / elevation data?", "RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (DialogResult == DialogResult.Yes)
                {
                    for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
                    {
                        // Removal uses the same name plus "##" prefix match and i-- step as the
                        // start point save.
                        if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints2.Text + "##") == true)
                        {
                            GeographicDataSavedPoints.RemoveAt(i); i--;
                        }

                    }
                    // The replacement record is appended with the same field order and number
                    // format as before.
                    GeographicDataSavedPoints.Add(comboBoxLineofSightGraphSavedPoints2.Text + "##" + string.Format("{0:N18}", Latitude) + "##" + string.Format("{0:N18}", Longitude) + "##" + GeographicPoint_TransmitterElevation);

                }
                else
                {
                    // On "No" nothing in the list or the file changes; only the drop-down, the
                    // status and the flag are reset.
                    DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                    this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints2, true, true, false, string.Empty);
                    this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
                    MainFormStructure.LineofSightGraphOperationInProgress = false;
                    return;
                }
            }
            else
            {
                // A new name saved from the end point is stored in the shared list used by both
                // points.
                GeographicDataSavedPoints.Add(comboBoxLineofSightGraphSavedPoints2.Text + "##" + string.Format("{0:N18}", Latitude) + "##" + string.Format("{0:N18}", Longitude) + "##" + GeographicPoint_TransmitterElevation);
                // Update the coverage map dropdown list to match here also
                // The drop-downs are changed on the UI thread, which owns them.
                this.Invoke(new MethodInvoker(delegate
                {
                    // The name also goes into the start point list and the coverage map list, so
                    // all three stay in step.
                    comboBox3DCoverageMapElevationDataSavedPoints.Items.Add(comboBoxLineofSightGraphSavedPoints2.Text);
                    comboBoxLineofSightGraphSavedPoints1.Items.Add(comboBoxLineofSightGraphSavedPoints2.Text);
                    comboBoxLineofSightGraphSavedPoints2.Items.Add(comboBoxLineofSightGraphSavedPoints2.Text);
                }));
            }
            // The config file is rewritten after either kind of change.
            WriteGeographicDataSavedPointsToConfigFile();

            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
            // The flag is released only after the file write returns.
            MainFormStructure.LineofSightGraphOperationInProgress = false;
            return;
        }


        /////////////////////////////////////////////////
        // Line of Sight Graph Start Point Delete Function
        ///////////////////////////////////////////////// 
        private void LineofSightGraphDeletePoint1()
        {
            // Update status
            DelegateLabelTextUpdate StatusUpdate = new DelegateLabelTextUpdate(DelegateInstance_LabelTextUpdate);
            // Runs on the worker thread. It confirms with the user, removes every record for the
            // name in the first drop-down, drops that name from all three drop-downs and rewrites
            // the config file.
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Validating Input...");


            // Validate input
            if (comboBoxLineofSightGraphSavedPoints1.Text == null || comboBoxLineofSightGraphSavedPoints1.Text == string.Empty)
            {
                // An empty selection aborts the delete. The drop-down is reset, "Ready" is queued
                // and the flag is released.
                MessageBox.Show(ActiveForm, "You must select an item in the \"Saved Points\" drop-down list before deleting!\n\nPlease double-check your input.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints1, true, true, false, string.Empty);

                this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }


            // User input has completed validation: Delete point
            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Deleting Point...");
            // The status already reads "Deleting Point..." while this confirmation dialog is open.
            DialogResult DialogResult = MessageBox.Show(ActiveForm, "Are you sure you want to permanently delete saved point \"" + comboBoxLineofSightGraphSavedPoints1.Text + "\"?", "RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                
            if (DialogResult == DialogResult.Yes)
            {
                // All records whose text starts with the name plus "##" are removed. If none
                // match, the list is unchanged and the steps below still run.
                for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
                {
                    if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints1.Text + "##") == true)
                    {
                        GeographicDataSavedPoints.RemoveAt(i); i--;
                    }
                }
            }
            else
            {
                // Answering "No" removes nothing and leaves the config file as it was.
                DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints1, true, true, false, string.Empty);

                this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
                MainFormStructure.LineofSightGraphOperationInProgress = false;
                return;
            }

            // The name is copied into a local, so every comparison below uses the same value while
            // the drop-downs it came from are being edited.
            string SavedPointToRemove = comboBoxLineofSightGraphSavedPoints1.Text;

            // When the coverage map drop-down shows the deleted name, its invalidate handler is
            // called directly with a placeholder sender and empty arguments, before the item is
            // removed from the lists.
            if (comboBox3DCoverageMapElevationDataSavedPoints.Text == SavedPointToRemove)
            {
                // Invalidate Current 3D Coverage Map Elevation Data Saved Point manually.
                Current3DCoverageMapElevationDataSavedPoint_Invalidate(new object(), new EventArgs());
            }

            // Removing an item that is not present has no effect, so every list can be cleaned up
            // without checks.
            // The drop-downs are changed on the UI thread, which owns them.
            this.Invoke(new MethodInvoker(delegate
            {
                // This block already runs on the UI thread. The BeginInvoke calls inside it queue
                // each drop-down reset to run after the block returns, not at once.
                comboBox3DCoverageMapElevationDataSavedPoints.Items.Remove(SavedPointToRemove);

                // The text check comes after the removal, so only a drop-down that still shows the
                // deleted name gets its reset queued.
                if (comboBox3DCoverageMapElevationDataSavedPoints.Text == SavedPointToRemove)
                {
                    // Set the saved point drop-down back to its default
                    DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                    this.BeginInvoke(ComboBoxUpdate, comboBox3DCoverageMapElevationDataSavedPoints, false, false, true, string.Empty);
                }
                // The start point list loses the name next, and it is reset when it still shows
                // that name.
                comboBoxLineofSightGraphSavedPoints1.Items.Remove(SavedPointToRemove);
                // Set the saved point drop-down back to its default
                if (comboBoxLineofSightGraphSavedPoints1.Text == SavedPointToRemove)
                {
                    DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                    this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints1, false, false, true, string.Empty);
                }
                // The end point list is cleaned last, in the same way, so no list keeps the
                // deleted name.
                comboBoxLineofSightGraphSavedPoints2.Items.Remove(SavedPointToRemove);
                // Set the saved point drop-down back to its default
                if (comboBoxLineofSightGraphSavedPoints2.Text == SavedPointToRemove)
                {
                    DelegateComboBoxOperations ComboBoxUpdate = new DelegateComboBoxOperations(DelegateInstance_ComboBoxOperations);
                    this.BeginInvoke(ComboBoxUpdate, comboBoxLineofSightGraphSavedPoints2, false, false, true, string.Empty);
                }
            }));
            // The config file is rewritten even when no record matched the name.
            WriteGeographicDataSavedPointsToConfigFile();

            this.BeginInvoke(StatusUpdate, labelLineofSightGraphStatus, "Ready");
            // The busy flag is released after the file write, so a new save or delete cannot
            // overlap this one.
            MainFormStructure.LineofSightGraphOperationInProgress = false;
            return;
        }
    }
}
