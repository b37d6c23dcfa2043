/*
 * Computes free-space path loss for the Free Space tab and fills the Line of Sight tab's controls.
 * FreeSpaceCalculate either turns a distance into a loss or searches for the distance that reaches
 * a maximum loss. It then stores a 50-point distance/loss curve in DistanceLossStructureFreeSpace.
 * FreeSpaceGraph runs that calculation and opens the graph window only when it succeeded. The Line
 * of Sight handlers share MainFormStructure.LineofSightGraphOperationInProgress, so at most one
 * graph, save or delete thread is started at a time. They also switch between decimal and
 * degrees-minutes-seconds entry, and reload a saved "##"-separated profile into the fields.
 */
namespace RadioWORKS
{
    using NPlot;
    using SecureBlackbox;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO.Ports;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;
    using Tao.OpenGl;


    public partial class FormMain : System.Windows.Forms.Form
    {

        #region Standard Math Interface Workers

        #region Free Space
        
        #region Main Worker

        /// <summary>
        /// Reads validated text boxes and writes results back through BeginInvoke, so label changes
        /// are queued to the UI thread in the order they are posted.
        /// CalculateOperationFreeSpaceSuccess is set only on the final successful path; every early
        /// return leaves it unchanged. The free-space formula used throughout is 20·log10(metres) +
        /// 20·log10(hertz) − 147.56. For 1 km at 100 MHz that gives 60 + 160 − 147.56 = 72.44 dB.
        /// </summary>
        private void FreeSpaceCalculate()
        {
            // Declare and initialize variables

            double Distance = 0;

            double Frequency = 0;

            double TempLoss = 0;

            double MaxLoss = 0;

            // Clears the previous result before validation, so a failed validation does not leave
            // an old value on screen.
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, "" });

            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Validating Input..." });

            // The mode flag picks which input is required: a distance when computing loss, or a
            // maximum loss when searching for a distance. Frequency is required in both modes.
            if (DistanceEnabled_FreeSpace == true)
            {
                // ValidateTextbox reports its parsed value through Globals.ValidatedTextboxInput.
                // That value must be read right after each successful call, before the next
                // validation overwrites it.
                if (ValidateTextbox(this.textBoxFreeSpaceDistance, this.labelFreeSpaceStatus, this.labelFreeSpaceResult, true, ref FreeSpaceOperationInProgress, ref CalculatedPathLossStructure.FreeSpace))
                {
                    Distance = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }
            else if (ValidateTextbox(this.textBoxFreeSpacePathLoss, this.labelFreeSpaceStatus, this.labelFreeSpaceResult, true, ref FreeSpaceOperationInProgress, ref CalculatedPathLossStructure.FreeSpace))
            {
                MaxLoss = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            // Validated after the distance or loss input, so a bad first field returns before the
            // frequency box is checked.
            if (ValidateTextbox(this.textBoxFreeSpaceFrequency, this.labelFreeSpaceStatus, this.labelFreeSpaceResult, true, ref FreeSpaceOperationInProgress, ref CalculatedPathLossStructure.FreeSpace))
            {
                Frequency = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            // Process the request

            if (DistanceEnabled_FreeSpace == true)
            {
                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Calculating Loss..." });

                // Distance is in kilometres and frequency in megahertz. The multipliers convert
                // them to metres and hertz for the formula.
                TempLoss = (20 * Math.Log10(Distance * 1000)) + (20 * Math.Log10(Frequency * 1000000)) - 147.56;

                // Very short distances or low frequencies can make the formula negative, for
                // example 1 m at 1 MHz gives 0 + 120 − 147.56 = −27.56. Loss is floored at 0 dB
                // here and in every later evaluation.
                if (TempLoss < 0)
                {
                    TempLoss = 0;
                }

                // Only this branch stores the loss in CalculatedPathLossStructure; the distance
                // search below leaves it unchanged.
                CalculatedPathLossStructure.FreeSpace = TempLoss;

                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, string.Format("{0:N2}", TempLoss) + " dB" });
            }
            else
            {
                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Calculating Distance..." });

                // The search restarts from zero so the value left over from validation does not
                // affect it.
                Distance = 0;

                TempLoss = 0;

                // A coarse upward search in 1 km steps stops at the first whole kilometre whose
                // loss reaches MaxLoss. With MaxLoss 80 at 100 MHz, 1 km gives 72.44 dB, 2 km
                // gives 78.46 dB, and 3 km gives 81.98 dB, so the loop stops at 3. A MaxLoss of
                // zero or less skips this loop, leaving Distance at 0.
                while (TempLoss < MaxLoss)
                {
                    Distance = Distance + 1;

                    // 100,000,000 km is the model's upper distance limit. Past it the search stops
                    // with an error instead of looping.
                    if (Distance <= 100000000)
                    {
                        TempLoss = (20 * Math.Log10(Distance * 1000)) + (20 * Math.Log10(Frequency * 1000000)) - 147.56;

                        if (TempLoss < 0)
                        {
                            TempLoss = 0;
                        }
                    }
                    else
                    {
                        // The message box is modal and blocks this method until the user dismisses
                        // it. The queued UI updates below run after that.
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // The path-loss box is reset through the text-box delegate so the user can
                        // enter a lower value. The status goes back to "Ready".
                        this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxFreeSpacePathLoss, true, true, false, string.Empty });

                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, "" });

                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Ready" });

                        // Clears the busy flag itself because this path returns before the normal
                        // cleanup at the end of the method.
                        FreeSpaceOperationInProgress = false;

                        return;
                    }
                }

                // A fine downward search in 0.01 km steps backs off until the loss drops below
                // MaxLoss. The result is the largest step whose loss stays under the limit.
                // Continuing the example, 2.39 km gives about 80.01 dB and 2.38 km about 79.97 dB,
                // so Distance ends near 2.38 km. TempLoss keeps that just-below-limit loss.
                while (TempLoss >= MaxLoss)
                {
                    Distance = Distance - 0.01;

                    // 0.001 km is the lower distance limit. With MaxLoss at zero or below, the
                    // first step goes to −0.01 and lands here at once.
                    if (Distance >= 0.001)
                    {
                        TempLoss = (20 * Math.Log10(Distance * 1000)) + (20 * Math.Log10(Frequency * 1000000)) - 147.56;

                        if (TempLoss < 0)
                        {
                            TempLoss = 0;
                        }
                    }
                    else
                    {
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxFreeSpacePathLoss, true, true, false, string.Empty });

                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, "" });

                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Ready" });

                        FreeSpaceOperationInProgress = false;

                        return;
                    }
                }

                // The search always works in kilometres. Only the displayed value is converted:
                // 2.38 km is shown as 1.48 mi using the 0.62 factor. Any other units setting
                // leaves the result label at the empty text set earlier.
                if (Globals.UnitsOfMeasurement == "US")
                {
                    this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, string.Format("{0:N2}", Distance * 0.62) + " mi" });
                }
                else if (Globals.UnitsOfMeasurement == "Metric")
                {
                    this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, string.Format("{0:N2}", Distance) + " km" });
                }
            }

            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Saving Data..." });

            #region Data for Distance Loss Graph

            // Master Graph Point

            double masterDistance = Distance;

            // In distance mode this is the computed loss. In search mode it is the loss at the
            // found distance, just under MaxLoss.
            double masterLoss = TempLoss;

            // Iterative Distance Array

            double arrayMinimumDistance = 0;

            double arrayMaximumDistance = 0;

            double[] arrayDistance = new double[50];

            double[] arrayLoss = new double[50];

            double arrayIncrement = 0;

            // The curve spans half to twice the master distance, clamped to the same 0.001 km and
            // 100,000,000 km limits the searches use.
            if ((masterDistance / 2) >= 0.001)
            {
                arrayMinimumDistance = masterDistance / 2;
            }
            else
            {
                arrayMinimumDistance = 0.001;
            }

            if ((masterDistance * 2) <= 100000000)
            {
                arrayMaximumDistance = masterDistance * 2;
            }
            else
            {
                arrayMaximumDistance = 100000000;
            }

            // Dividing by 50 while filling only 50 points means the last point falls one increment
            // short of the maximum. For a 10 km master point the range is 5 to 20 km, the step is
            // 0.3 km, and the points run 5, 5.3 … 19.7.
            arrayIncrement = (arrayMaximumDistance - arrayMinimumDistance) / 50;

            arrayDistance[0] = arrayMinimumDistance;

            // Each point is built by adding to the previous one, so tiny floating-point errors can
            // add up along the array.
            for (int p = 1; p < 50; p++)
            {
                arrayDistance[p] = arrayDistance[p - 1] + arrayIncrement;
            }

            for (int q = 0; q < 50; q++)
            {
                // Recomputes loss at each curve distance with the same formula and zero floor as
                // the master point.
                TempLoss = (20 * Math.Log10(arrayDistance[q] * 1000)) + (20 * Math.Log10(Frequency * 1000000)) - 147.56;

                if (TempLoss < 0)
                {
                    TempLoss = 0;
                }

                arrayLoss[q] = TempLoss;
            }

            #region Save the data

            // The master point and both arrays are stored together in the shared structure before
            // the success flag is set. FreeSpaceGraph opens its window only after that.
            DistanceLossStructureFreeSpace.MasterGraphPointDistance = masterDistance;

            DistanceLossStructureFreeSpace.MasterGraphPointLoss = masterLoss;

            DistanceLossStructureFreeSpace.MasterDistanceArray = arrayDistance;

            DistanceLossStructureFreeSpace.MasterLossArray = arrayLoss;

            #endregion

            #endregion

            // Set last, after all data is saved, so FreeSpaceGraph sees true only when the
            // structure is fully filled.
            CalculateOperationFreeSpaceSuccess = true;

            FreeSpaceOperationInProgress = false;

            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Ready" });

            // Moves focus to the graph button once the calculation is done.
            this.BeginInvoke(this.DelegateInstance_ButtonFocus, new object[] { this.buttonFreeSpaceGraph });
        }
        
        #endregion

        #region Graph

        /// <summary>
        /// Resets the success flag and sets the busy flag, then runs FreeSpaceCalculate on the
        /// calling thread. The graph window opens only if the calculation reached its end.
        /// </summary>
        private void FreeSpaceGraph()
        {
            // Work

            CalculateOperationFreeSpaceSuccess = false;

            FreeSpaceOperationInProgress = true;

            // Set directly rather than through BeginInvoke, so this line assumes the caller is on
            // the UI thread.
            this.labelFreeSpaceStatus.Text = "Preparing...";

            this.FreeSpaceCalculate();

            // Any validation failure or limit error in FreeSpaceCalculate leaves the flag false,
            // and no window opens.
            if (CalculateOperationFreeSpaceSuccess == true)
            {               
                // FreeSpaceCalculate clears the busy flag when it succeeds, so it is set again to
                // cover the time the modal graph window is open.
                FreeSpaceOperationInProgress = true;

                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Displaying Graph..." });

                Form distanceLossGraph = new FormDistanceLossGraph("Free Space Model");
                
                // ShowDialog blocks until the user closes the graph, so the flag stays set while
                // the window is open.
                distanceLossGraph.ShowDialog(Form.ActiveForm);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                distanceLossGraph.Dispose();

                FreeSpaceOperationInProgress = false;

                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceStatus, "Ready" });
            }
        }
        
        #endregion
        
        #endregion

        #endregion

        #region Line of Sight Workers

        #region Line of Sight Button Event Handlers

        /// <summary>
        /// Claims the shared busy flag on the UI thread, then starts LineofSightGraph on a new
        /// thread. This handler never clears the flag; while it stays set, further clicks only show
        /// the error.
        /// </summary>
        private void buttonLineofSightGraph_Click(object sender, EventArgs e)
        {
            // Work

            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                // Set before the thread starts, so a second click that arrives before the worker
                // begins is still rejected.
                MainFormStructure.LineofSightGraphOperationInProgress = true;

                this.labelLineofSightGraphStatus.Text = "Preparing...";

                Thread graphThread = new Thread(LineofSightGraph);

                graphThread.Start();
            }
            else
            {
                MessageBox.Show(Form.ActiveForm, "A Line of Sight Graph window is currently being drawn!\n\nYou must wait until that window finishes drawing before launching another Line of Sight Graph window.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Line of Sight TextBox Event Handlers

        /// <summary>
        /// Marks the current field values as no longer matching a loaded or saved profile by
        /// replacing the static configuration name with a fixed description.
        /// </summary>
        private void CurrentLineofSightGraphSavedPointConfiguration_Invalidate(object sender, EventArgs e)
        {
            FormMain.CurrentLineofSightGraphSavedPointConfiguration = "New or modified since last load / last save";
        }

        #endregion

        #region Line of Sight RadioButton Event Handlers

        /// <summary>
        /// Switches both points between decimal latitude/longitude entry and
        /// degrees-minutes-seconds entry with hemisphere radio buttons. The controls of the unused
        /// mode are disabled and cleared, so only one format holds values at a time.
        /// </summary>
        private void radioButtonLineofSightGraphDMS_CheckedChanged(object sender, EventArgs e)
        {
            #region If radioButtonLineofSightGraphDMS is enabled, change the interface

            // In DMS mode the hemisphere radio buttons are enabled but keep their checked state.
            // The DMS text boxes are not cleared here, because leaving DMS mode always clears
            // them.
            if (radioButtonLineofSightGraphDMS.Checked == true)
            {
                this.textBoxLineofSightGraphPoint1Latitude.Enabled = false;

                this.textBoxLineofSightGraphPoint1Longitude.Enabled = false;

                this.textBoxLineofSightGraphPoint1Latitude.Clear();

                this.textBoxLineofSightGraphPoint1Longitude.Clear();
                

                this.radioButtonLineofSightGraphPoint1North.Enabled = true;

                this.radioButtonLineofSightGraphPoint1South.Enabled = true;

                this.radioButtonLineofSightGraphPoint1East.Enabled = true;

                this.radioButtonLineofSightGraphPoint1West.Enabled = true;

                this.textBoxLineofSightGraphPoint1DMSLatDegrees.Enabled = true;

                this.textBoxLineofSightGraphPoint1DMSLatMinutes.Enabled = true;

                this.textBoxLineofSightGraphPoint1DMSLatSeconds.Enabled = true;

                this.textBoxLineofSightGraphPoint1DMSLonDegrees.Enabled = true;

                this.textBoxLineofSightGraphPoint1DMSLonMinutes.Enabled = true;

                this.textBoxLineofSightGraphPoint1DMSLonSeconds.Enabled = true;


                this.textBoxLineofSightGraphPoint2Latitude.Enabled = false;

                this.textBoxLineofSightGraphPoint2Longitude.Enabled = false;

                this.textBoxLineofSightGraphPoint2Latitude.Clear();

                this.textBoxLineofSightGraphPoint2Longitude.Clear();

                this.radioButtonLineofSightGraphPoint2North.Enabled = true;

                this.radioButtonLineofSightGraphPoint2South.Enabled = true;

                this.radioButtonLineofSightGraphPoint2East.Enabled = true;

                this.radioButtonLineofSightGraphPoint2West.Enabled = true;


                this.textBoxLineofSightGraphPoint2DMSLatDegrees.Enabled = true;

                this.textBoxLineofSightGraphPoint2DMSLatMinutes.Enabled = true;

                this.textBoxLineofSightGraphPoint2DMSLatSeconds.Enabled = true;

                this.textBoxLineofSightGraphPoint2DMSLonDegrees.Enabled = true;

                this.textBoxLineofSightGraphPoint2DMSLonMinutes.Enabled = true;

                this.textBoxLineofSightGraphPoint2DMSLonSeconds.Enabled = true;
            }
            #endregion

            #region Else, change the interface

            else
            {
                // Leaving DMS mode enables the decimal boxes but does not clear them, because
                // entering DMS mode cleared them.
                this.textBoxLineofSightGraphPoint1Latitude.Enabled = true;

                this.textBoxLineofSightGraphPoint1Longitude.Enabled = true;

                this.radioButtonLineofSightGraphPoint1North.Enabled = false;

                this.radioButtonLineofSightGraphPoint1South.Enabled = false;

                this.radioButtonLineofSightGraphPoint1East.Enabled = false;

                this.radioButtonLineofSightGraphPoint1West.Enabled = false;

                this.textBoxLineofSightGraphPoint1DMSLatDegrees.Enabled = false;

                this.textBoxLineofSightGraphPoint1DMSLatMinutes.Enabled = false;

                this.textBoxLineofSightGraphPoint1DMSLatSeconds.Enabled = false;

                this.textBoxLineofSightGraphPoint1DMSLonDegrees.Enabled = false;

                this.textBoxLineofSightGraphPoint1DMSLonMinutes.Enabled = false;

                this.textBoxLineofSightGraphPoint1DMSLonSeconds.Enabled = false;

                // Resets the hemisphere choice to North and East so a later switch to DMS starts
                // from a known default.
                this.radioButtonLineofSightGraphPoint1North.Checked = true;

                this.radioButtonLineofSightGraphPoint1East.Checked = true;

                this.textBoxLineofSightGraphPoint1DMSLatDegrees.Clear();

                this.textBoxLineofSightGraphPoint1DMSLatMinutes.Clear();

                this.textBoxLineofSightGraphPoint1DMSLatSeconds.Clear();

                this.textBoxLineofSightGraphPoint1DMSLonDegrees.Clear();

                this.textBoxLineofSightGraphPoint1DMSLonMinutes.Clear();

                this.textBoxLineofSightGraphPoint1DMSLonSeconds.Clear();


                this.textBoxLineofSightGraphPoint2Latitude.Enabled = true;

                this.textBoxLineofSightGraphPoint2Longitude.Enabled = true;

                this.radioButtonLineofSightGraphPoint2North.Enabled = false;

                this.radioButtonLineofSightGraphPoint2South.Enabled = false;

                this.radioButtonLineofSightGraphPoint2East.Enabled = false;

                this.radioButtonLineofSightGraphPoint2West.Enabled = false;


                this.textBoxLineofSightGraphPoint2DMSLatDegrees.Enabled = false;

                this.textBoxLineofSightGraphPoint2DMSLatMinutes.Enabled = false;

                this.textBoxLineofSightGraphPoint2DMSLatSeconds.Enabled = false;

                this.textBoxLineofSightGraphPoint2DMSLonDegrees.Enabled = false;

                this.textBoxLineofSightGraphPoint2DMSLonMinutes.Enabled = false;

                this.textBoxLineofSightGraphPoint2DMSLonSeconds.Enabled = false;

                this.radioButtonLineofSightGraphPoint2North.Checked = true;

                this.radioButtonLineofSightGraphPoint2East.Checked = true;

                this.textBoxLineofSightGraphPoint2DMSLatDegrees.Clear();

                this.textBoxLineofSightGraphPoint2DMSLatMinutes.Clear();

                this.textBoxLineofSightGraphPoint2DMSLatSeconds.Clear();

                this.textBoxLineofSightGraphPoint2DMSLonDegrees.Clear();

                this.textBoxLineofSightGraphPoint2DMSLonMinutes.Clear();

                this.textBoxLineofSightGraphPoint2DMSLonSeconds.Clear();
            }
            #endregion

            // Calls the invalidation handler directly with placeholder arguments, since changing
            // the entry format counts as modifying the configuration.
            CurrentLineofSightGraphSavedPointConfiguration_Invalidate(new object(), new EventArgs());
        }

        #endregion

        #region Line of Sight ComboBox / Button Event Handlers

        /// <summary>
        /// Uses the same busy flag as the graph and delete buttons, so saving cannot start while a
        /// graph or delete thread has claimed it.
        /// </summary>
        private void buttonLineofSightGraphSave_Click(object sender, EventArgs e)
        {
            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                MainFormStructure.LineofSightGraphOperationInProgress = true;

                this.labelLineofSightGraphStatus.Text = "Preparing...";

                // The save runs on its own thread. This handler leaves the busy flag set and does
                // not clear it.
                Thread saveThread = new Thread(LineofSightGraphSavePointConfiguration);

                saveThread.Start();
            }
            else
            {
                MessageBox.Show(Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same guard pattern as save and graph, sharing their flag, and runs the
        /// delete on a new thread.
        /// </summary>
        private void buttonLineofSightGraphDelete_Click(object sender, EventArgs e)
        {
            if (MainFormStructure.LineofSightGraphOperationInProgress == false)
            {
                MainFormStructure.LineofSightGraphOperationInProgress = true;

                this.labelLineofSightGraphStatus.Text = "Preparing...";

                Thread deleteThread = new Thread(LineofSightGraphDeletePointConfiguration);

                deleteThread.Start();
            }
            else
            {
                MessageBox.Show(Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the chosen saved profile into the form fields. Each profile is one string:
        /// name##lat1##lon1##elev1##lat2##lon2##elev2##freq. Split on "##", indexes 1 to 7 hold the
        /// values.
        /// </summary>
        private void comboBoxLineofSightGraphSavedPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Declare and initialize local variables

            // I/O

            int i = 0;

            // Splitting on the two-character string "##" rather than on single characters means a
            // lone '#' inside a field does not split it.
            string[] seperatingStrings = { "##" };

            string[] tempStringArray = new string[8];

            // Temporary storage

            decimal tempPoint1Latitude;

            decimal tempPoint1Longitude;

            double tempPoint1Elevation;

            decimal tempPoint2Latitude;

            decimal tempPoint2Longitude;

            double tempPoint2Elevation;

            double tempPoint1PowerTxFreq;

            LatLonDMSResponse tempPoint1LatLonDMS;

            LatLonDMSResponse tempPoint2LatLonDMS;

            #endregion

            #region Work

            // Loop through all members of the ArrayList

            // SelectedItem is null when the text does not match an item, for example after deleting.
            if (this.comboBoxLineofSightGraphSavedPoints.SelectedItem == null) { return; }

            // The loop does not stop at a match, so if several entries match, the fields end up
            // showing the last one.
            for (i = 0; i < FormMain.GeographicDataLineofSightProfiles.Count; i++)
            {
                // Check for the searched member

                if (FormMain.GeographicDataLineofSightProfiles[i].ToString().StartsWith(this.comboBoxLineofSightGraphSavedPoints.SelectedItem.ToString() + "##", StringComparison.Ordinal) == true)
                {
                    // Matching is by the leading "name##", so only the entry of that name matches.
                    tempStringArray = FormMain.GeographicDataLineofSightProfiles[i].ToString().Split(seperatingStrings, StringSplitOptions.None);

                    // Coordinates are parsed as decimal, which keeps the stored digits exactly for
                    // the 18-place display below. Conversion uses the current culture.
                    tempPoint1Latitude = Convert.ToDecimal(tempStringArray[1]);

                    tempPoint1Longitude = Convert.ToDecimal(tempStringArray[2]);

                    // Elevations are stored in metres and converted to feet for display only when
                    // the units setting is not Metric.
                    tempPoint1Elevation = Convert.ToDouble(tempStringArray[3]);

                    tempPoint2Latitude = Convert.ToDecimal(tempStringArray[4]);

                    tempPoint2Longitude = Convert.ToDecimal(tempStringArray[5]);

                    tempPoint2Elevation = Convert.ToDouble(tempStringArray[6]);

                    tempPoint1PowerTxFreq = Convert.ToDouble(tempStringArray[7]);

                    // The match has been found, now prepare output based on current radioButtonLineofSightGraphDMS checked state

                    if (this.radioButtonLineofSightGraphDMS.Checked == true)
                    {
                        #region Modify the interface

                        // Get data

                        tempPoint1LatLonDMS = GetLatLonDMS(tempPoint1Latitude, tempPoint1Longitude);
                        
                        tempPoint2LatLonDMS = GetLatLonDMS(tempPoint2Latitude, tempPoint2Longitude);

                        // Clear boxes

                        this.textBoxLineofSightGraphPoint1Latitude.Clear();

                        this.textBoxLineofSightGraphPoint1Longitude.Clear();

                        this.textBoxLineofSightGraphPoint2Latitude.Clear();

                        this.textBoxLineofSightGraphPoint2Longitude.Clear();

                        // Set output for TransmitPoint1

                        if (tempPoint1LatLonDMS.NS == "N")
                        {
                            this.radioButtonLineofSightGraphPoint1North.Checked = true;
                        }
                        else if (tempPoint1LatLonDMS.NS == "S")
                        {
                            this.radioButtonLineofSightGraphPoint1South.Checked = true;
                        }

                        this.textBoxLineofSightGraphPoint1DMSLatDegrees.Text = tempPoint1LatLonDMS.LatDegrees.ToString();

                        this.textBoxLineofSightGraphPoint1DMSLatMinutes.Text = tempPoint1LatLonDMS.LatMinutes.ToString();

                        this.textBoxLineofSightGraphPoint1DMSLatSeconds.Text = tempPoint1LatLonDMS.LatSeconds.ToString();
                        
                        if (tempPoint1LatLonDMS.EW == "E")
                        {
                            this.radioButtonLineofSightGraphPoint1East.Checked = true;
                        }
                        else if (tempPoint1LatLonDMS.EW == "W")
                        {
                            this.radioButtonLineofSightGraphPoint1West.Checked = true;
                        }

                        this.textBoxLineofSightGraphPoint1DMSLonDegrees.Text = tempPoint1LatLonDMS.LonDegrees.ToString();

                        this.textBoxLineofSightGraphPoint1DMSLonMinutes.Text = tempPoint1LatLonDMS.LonMinutes.ToString();

                        this.textBoxLineofSightGraphPoint1DMSLonSeconds.Text = tempPoint1LatLonDMS.LonSeconds.ToString();

                        if (Globals.UnitsOfMeasurement == "Metric")
                        {
                            this.textBoxLineofSightGraphPoint1TransmitterElevation.Text = tempPoint1Elevation.ToString();
                        }
                        else
                        {
                            // 3.2808399 feet per metre, so a stored 100 m elevation is displayed
                            // as 328.08399.
                            this.textBoxLineofSightGraphPoint1TransmitterElevation.Text = Convert.ToString(tempPoint1Elevation * 3.2808399);
                        }

                        // Set output for TransmitPoint2

                        if (tempPoint2LatLonDMS.NS == "N")
                        {
                            this.radioButtonLineofSightGraphPoint2North.Checked = true;
                        }
                        else if (tempPoint2LatLonDMS.NS == "S")
                        {
                            this.radioButtonLineofSightGraphPoint2South.Checked = true;
                        }

                        this.textBoxLineofSightGraphPoint2DMSLatDegrees.Text = tempPoint2LatLonDMS.LatDegrees.ToString();

                        this.textBoxLineofSightGraphPoint2DMSLatMinutes.Text = tempPoint2LatLonDMS.LatMinutes.ToString();

                        this.textBoxLineofSightGraphPoint2DMSLatSeconds.Text = tempPoint2LatLonDMS.LatSeconds.ToString();

                        if (tempPoint2LatLonDMS.EW == "E")
                        {
                            this.radioButtonLineofSightGraphPoint2East.Checked = true;
                        }
                        else if (tempPoint2LatLonDMS.EW == "W")
                        {
                            this.radioButtonLineofSightGraphPoint2West.Checked = true;
                        }

                        this.textBoxLineofSightGraphPoint2DMSLonDegrees.Text = tempPoint2LatLonDMS.LonDegrees.ToString();

                        this.textBoxLineofSightGraphPoint2DMSLonMinutes.Text = tempPoint2LatLonDMS.LonMinutes.ToString();

                        this.textBoxLineofSightGraphPoint2DMSLonSeconds.Text = tempPoint2LatLonDMS.LonSeconds.ToString();


                        if (Globals.UnitsOfMeasurement == "Metric")
                        {
                            this.textBoxLineofSightGraphPoint2TransmitterElevation.Text = tempPoint2Elevation.ToString();
                        }
                        else
                        {
                            this.textBoxLineofSightGraphPoint2TransmitterElevation.Text = Convert.ToString(tempPoint2Elevation * 3.2808399);
                        }

                        // Set Frequency

                        this.textBoxLineofSightGraphFrequency.Text = tempPoint1PowerTxFreq.ToString();

                        #endregion
                    }
                    else
                    {
                        #region Modify the interface

                        // Clear other boxes

                        this.textBoxLineofSightGraphPoint1DMSLatDegrees.Clear();

                        this.textBoxLineofSightGraphPoint1DMSLatMinutes.Clear();

                        this.textBoxLineofSightGraphPoint1DMSLatSeconds.Clear();

                        this.textBoxLineofSightGraphPoint1DMSLonDegrees.Clear();

                        this.textBoxLineofSightGraphPoint1DMSLonMinutes.Clear();

                        this.textBoxLineofSightGraphPoint1DMSLonSeconds.Clear();

                        // Resets the hemisphere buttons to North and East, the same default used
                        // when DMS mode is switched off.
                        this.radioButtonLineofSightGraphPoint1North.Checked = true;

                        this.radioButtonLineofSightGraphPoint1East.Checked = true;


                        this.textBoxLineofSightGraphPoint2DMSLatDegrees.Clear();

                        this.textBoxLineofSightGraphPoint2DMSLatMinutes.Clear();

                        this.textBoxLineofSightGraphPoint2DMSLatSeconds.Clear();

                        this.textBoxLineofSightGraphPoint2DMSLonDegrees.Clear();

                        this.textBoxLineofSightGraphPoint2DMSLonMinutes.Clear();

                        this.textBoxLineofSightGraphPoint2DMSLonSeconds.Clear();

                        this.radioButtonLineofSightGraphPoint2North.Checked = true;

                        this.radioButtonLineofSightGraphPoint2East.Checked = true;

                        // Set output

                        this.textBoxLineofSightGraphPoint1Latitude.Text = string.Format("{0:N18}", tempPoint1Latitude);

                        // The N18 format shows 18 decimal places, for example 12.5 becomes
                        // 12.500000000000000000.
                        this.textBoxLineofSightGraphPoint1Longitude.Text = string.Format("{0:N18}", tempPoint1Longitude);

                        if (Globals.UnitsOfMeasurement == "Metric")
                        {
                            this.textBoxLineofSightGraphPoint1TransmitterElevation.Text = tempPoint1Elevation.ToString();
                        }
                        else
                        {
                            this.textBoxLineofSightGraphPoint1TransmitterElevation.Text = Convert.ToString(tempPoint1Elevation * 3.2808399);
                        }

                        this.textBoxLineofSightGraphPoint2Latitude.Text = string.Format("{0:N18}", tempPoint2Latitude);

                        this.textBoxLineofSightGraphPoint2Longitude.Text = string.Format("{0:N18}", tempPoint2Longitude);

                        if (Globals.UnitsOfMeasurement == "Metric")
                        {
                            this.textBoxLineofSightGraphPoint2TransmitterElevation.Text = tempPoint2Elevation.ToString();
                        }
                        else
                        {
                            this.textBoxLineofSightGraphPoint2TransmitterElevation.Text = Convert.ToString(tempPoint2Elevation * 3.2808399);
                        }

                        this.textBoxLineofSightGraphFrequency.Text = tempPoint1PowerTxFreq.ToString();

                        #endregion
                    }

                    // Written after all fields are filled, so once this handler finishes the
                    // configuration name is the loaded profile's name.
                    CurrentLineofSightGraphSavedPointConfiguration = this.comboBoxLineofSightGraphSavedPoints.Text;
                }
            }

            // Queued on the UI thread after the loop for the two other saved-point combo boxes. It
            // runs whenever an item is selected, even if no stored entry matched.
            this.BeginInvoke(this.DelegateInstance_ComboBoxOperations, new object[] { this.comboBoxLineofSightGraphSavedPoints1, false, false, true, String.Empty });

            this.BeginInvoke(this.DelegateInstance_ComboBoxOperations, new object[] { this.comboBoxLineofSightGraphSavedPoints2, false, false, true, String.Empty });

            #endregion
        }

        #endregion

        #endregion

    }
}
