/*
 * Clears the result labels and stored path loss values, converts between antenna length and
 * frequency for four wave fractions, and runs Weissberger's foliage path loss model in one of two
 * modes chosen by DistanceEnabled_Weissberger. In distance mode, a distance gives a path loss.
 * Otherwise, a maximum loss is searched back to a distance. Each input is read from
 * Globals.ValidatedTextboxInput right after ValidateTextbox returns true, so those two calls must
 * stay paired. After a successful calculation, 50 distance and loss points plus the result point
 * are stored in DistanceLossStructure and CalculateOperationSuccess is set. The graph button
 * relies on that flag to decide whether to open the graph.
 */
namespace RadioWORKS
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Tao.OpenGl;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Label text is cleared through BeginInvoke, so those updates are queued and run later on
        /// the control's thread. The nine stored values in CalculatedPathLossStructure are zeroed
        /// at once, so they are already zero before any queued label change runs.
        /// </summary>
        private void ClearResultLabels()
        {
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceWavelength, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelBandClassification, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelPrimaryPropagation, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelSecondaryPropagation, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelTransmitterConfigurations, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelFreeSpaceResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelITUTerrainResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelWeissbergerResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelHataUrbanResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelHataSuburbanResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelHataOpenResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelHataExtendedResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWIResult, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWILoSResult, string.Empty });
            CalculatedPathLossStructure.FreeSpace = 0.0;
            CalculatedPathLossStructure.ITUTerrain = 0.0;
            CalculatedPathLossStructure.Weissberger = 0.0;
            CalculatedPathLossStructure.HataUrban = 0.0;
            CalculatedPathLossStructure.HataSuburban = 0.0;
            CalculatedPathLossStructure.HataOpen = 0.0;
            CalculatedPathLossStructure.COSTExtendedHata = 0.0;
            CalculatedPathLossStructure.COSTWINLoS = 0.0;
            CalculatedPathLossStructure.COSTWILoS = 0.0;
            // The antenna calculator, dish calculator and 3D coverage labels are cleared as well,
            // not just the path loss results.
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelAntennaLengthFrequencyCalculator12, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelAntennaLengthFrequencyCalculator14, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelAntennaLengthFrequencyCalculator18, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelAntennaLengthFrequencyCalculator58, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelDishPropertiesCalculatorBeamWidth, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelDishPropertiesCalculatorFarField, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelDishPropertiesCalculatorGain, string.Empty });
            this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.label3DCoverageMapElevationDataResult, string.Empty });
            // Error labels are tracked by window handle rather than by reference. Each handle is
            // turned back into a control with Control.FromHandle and cast to Label. Their text is
            // set directly instead of through BeginInvoke.
            if (ChildControlStruct.ChildControlHandles_labelError.Count > 0)
            {
                IntPtr[] ptrArray = (IntPtr[])ChildControlStruct.ChildControlHandles_labelError.ToArray(Type.GetType("System.IntPtr"));
                for (int i = 0; i < ptrArray.Length; i++)
                {
                    IntPtr ptr = ptrArray[i];
                    Label label = (Label)Label.FromHandle(ptr);
                    label.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Both radio buttons are checked here, so this handler works for either one. It disables
        /// and empties the box whose value the calculator will produce, and enables the box the
        /// user types into. If neither button is checked, nothing changes.
        /// </summary>
        private void radioButtonAntennaLengthFrequencyCalculatorLength_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonAntennaLengthFrequencyCalculatorFrequency.Checked)
            {
                this.textBoxAntennaLengthFrequencyCalculatorFrequency.Enabled = false;
                this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxAntennaLengthFrequencyCalculatorFrequency, false, false, true, string.Empty });
                this.textBoxAntennaLengthFrequencyCalculatorLength.Enabled = true;
            }
            else if (this.radioButtonAntennaLengthFrequencyCalculatorLength.Checked)
            {
                this.textBoxAntennaLengthFrequencyCalculatorLength.Enabled = false;
                this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxAntennaLengthFrequencyCalculatorLength, false, false, true, string.Empty });
                this.textBoxAntennaLengthFrequencyCalculatorFrequency.Enabled = true;
            }
        }

        /// <summary>
        /// Frequency mode reads a length and gives four resonant frequencies. Length mode reads a
        /// frequency and gives four lengths. Both use the constants 585, 468, 234 and 117 over a
        /// length in feet, for the 5/8, 1/2, 1/4 and 1/8 wave fractions.
        /// </summary>
        private void buttonAntennaLengthFrequencyCalculatorCalculate_Click(object sender, EventArgs e)
        {
            double frequency = 0.0;
            double length = 0.0;
            double fiveEighthsWave = 0.0;
            double halfWave = 0.0;
            double quarterWave = 0.0;
            double eighthWave = 0.0;
            if (this.radioButtonAntennaLengthFrequencyCalculatorFrequency.Checked)
            {
                if (this.ValidateTextbox(this.textBoxAntennaLengthFrequencyCalculatorLength, null, null, false, ref NullBool, ref NullDouble))
                {
                    length = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    // On a failed validation, all four result labels are cleared directly and the
                    // handler stops.
                    this.labelAntennaLengthFrequencyCalculator58.Text = "";
                    this.labelAntennaLengthFrequencyCalculator12.Text = "";
                    this.labelAntennaLengthFrequencyCalculator14.Text = "";
                    this.labelAntennaLengthFrequencyCalculator18.Text = "";
                    return;
                }
                // The input is treated as centimeters whatever Globals.UnitsOfMeasurement says:
                // centimeters become inches, then feet. Example: 100 cm is 39.37 in, or 3.2808 ft,
                // so the half wave is 468 / 3.2808 ≈ 142.65 MHz.
                length = ((length * 0.393700787) / 12.0);
                fiveEighthsWave = 585.0 / length;
                halfWave = 468.0 / length;
                quarterWave = 234.0 / length;
                eighthWave = 117.0 / length;
                this.labelAntennaLengthFrequencyCalculator58.Text = string.Format("{0:N4}", fiveEighthsWave) + " MHz";
                this.labelAntennaLengthFrequencyCalculator12.Text = string.Format("{0:N4}", halfWave) + " MHz";
                this.labelAntennaLengthFrequencyCalculator14.Text = string.Format("{0:N4}", quarterWave) + " MHz";
                this.labelAntennaLengthFrequencyCalculator18.Text = string.Format("{0:N4}", eighthWave) + " MHz";
            }
            else if (this.radioButtonAntennaLengthFrequencyCalculatorLength.Checked)
            {
                if (this.ValidateTextbox(this.textBoxAntennaLengthFrequencyCalculatorFrequency, null, null, false, ref NullBool, ref NullDouble))
                {
                    frequency = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    this.labelAntennaLengthFrequencyCalculator58.Text = "";
                    this.labelAntennaLengthFrequencyCalculator12.Text = "";
                    this.labelAntennaLengthFrequencyCalculator14.Text = "";
                    this.labelAntennaLengthFrequencyCalculator18.Text = "";
                    return;
                }
                // Each constant divided by the frequency gives feet, which are scaled to inches
                // and, in Metric, on to centimeters. If the setting is neither "US" nor "Metric",
                // the labels keep their earlier text.
                if (Globals.UnitsOfMeasurement == "US")
                {
                    fiveEighthsWave = (585.0 / frequency) * 12.0;
                    halfWave = (468.0 / frequency) * 12.0;
                    quarterWave = (234.0 / frequency) * 12.0;
                    eighthWave = (117.0 / frequency) * 12.0;
                    this.labelAntennaLengthFrequencyCalculator58.Text = string.Format("{0:N4}", fiveEighthsWave) + " Inches";
                    this.labelAntennaLengthFrequencyCalculator12.Text = string.Format("{0:N4}", halfWave) + " Inches";
                    this.labelAntennaLengthFrequencyCalculator14.Text = string.Format("{0:N4}", quarterWave) + " Inches";
                    this.labelAntennaLengthFrequencyCalculator18.Text = string.Format("{0:N4}", eighthWave) + " Inches";
                }
                else if (Globals.UnitsOfMeasurement == "Metric")
                {
                    // Example: at 146 MHz the half wave is 468 / 146 = 3.2055 ft, which is 38.466
                    // in, or about 97.70 cm.
                    fiveEighthsWave = ((585.0 / frequency) * 12.0) * 2.54;
                    halfWave = ((468.0 / frequency) * 12.0) * 2.54;
                    quarterWave = ((234.0 / frequency) * 12.0) * 2.54;
                    eighthWave = ((117.0 / frequency) * 12.0) * 2.54;
                    this.labelAntennaLengthFrequencyCalculator58.Text = string.Format("{0:N4}", fiveEighthsWave) + " Centimeters";
                    this.labelAntennaLengthFrequencyCalculator12.Text = string.Format("{0:N4}", halfWave) + " Centimeters";
                    this.labelAntennaLengthFrequencyCalculator14.Text = string.Format("{0:N4}", quarterWave) + " Centimeters";
                    this.labelAntennaLengthFrequencyCalculator18.Text = string.Format("{0:N4}", eighthWave) + " Centimeters";
                }
            }
        }

        /// <summary>
        /// When the flag is true, a distance gives a path loss and the apply label is shown. When
        /// it is false, a maximum loss gives a distance and the apply label is hidden. Either way,
        /// the result label is cleared, so no result from the other mode stays on screen.
        /// </summary>
        private void labelWeissbergerToggle_Click(object sender, EventArgs e)
        {
            if (DistanceEnabled_Weissberger)
            {
                DistanceEnabled_Weissberger = false;
                this.labelWeissbergerDistanceLoss.Text = "Max Loss (dB):";
                this.labelWeissbergerResultType.Text = "Distance:";
                this.labelWeissbergerResult.Text = "";
                this.textBoxWeissbergerDistance.Enabled = false;
                this.textBoxWeissbergerDistance.Visible = false;
                this.textBoxWeissbergerPathLoss.Enabled = true;
                this.textBoxWeissbergerPathLoss.Visible = true;
                this.labelApply_Weissberger.Enabled = false;
                this.labelApply_Weissberger.Visible = false;
            }
            else
            {
                DistanceEnabled_Weissberger = true;
                this.labelWeissbergerDistanceLoss.Text = "Distance Between TX / RX:";
                this.labelWeissbergerResultType.Text = "Path Loss:";
                this.labelWeissbergerResult.Text = "";
                // Only the switch into distance mode zeros the stored Weissberger loss. The switch
                // into max-loss mode leaves the stored value unchanged.
                CalculatedPathLossStructure.Weissberger = 0.0;
                this.textBoxWeissbergerPathLoss.Enabled = false;
                this.textBoxWeissbergerPathLoss.Visible = false;
                this.textBoxWeissbergerDistance.Enabled = true;
                this.textBoxWeissbergerDistance.Visible = true;
                this.labelApply_Weissberger.Enabled = true;
                this.labelApply_Weissberger.Visible = true;
            }
        }

        private void labelWeissbergerSummary_Click(object sender, EventArgs e)
        {
            // The details form is shown modally with the active form as owner and is disposed once
            // it closes.
            Form form = new FormWeissbergerDetails();
            form.ShowDialog(Form.ActiveForm);
            form.Dispose();
        }

        /// <summary>
        /// Inputs are validated in order: foliage depth, then distance or maximum loss depending on
        /// the mode, then frequency. Any failure returns early, so DistanceLossStructure and
        /// CalculateOperationSuccess are left untouched.
        /// </summary>
        private void buttonWeissbergerCalculate_Click(object sender, EventArgs e)
        {
            double foliageDepth = 0.0;
            double distance = 0.0;
            double frequency = 0.0;
            double pathLoss = 0.0;
            double maxLoss = 0.0;
            if (this.ValidateTextbox(this.textBoxWeissbergerFoliageDepth, null, this.labelWeissbergerResult, false, ref NullBool, ref CalculatedPathLossStructure.Weissberger))
            {
                foliageDepth = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }
            if (DistanceEnabled_Weissberger)
            {
                if (this.ValidateTextbox(this.textBoxWeissbergerDistance, null, this.labelWeissbergerResult, false, ref NullBool, ref CalculatedPathLossStructure.Weissberger))
                {
                    distance = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }
            else if (this.ValidateTextbox(this.textBoxWeissbergerPathLoss, null, this.labelWeissbergerResult, false, ref NullBool, ref CalculatedPathLossStructure.Weissberger))
            {
                maxLoss = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }
            if (this.ValidateTextbox(this.textBoxWeissbergerFrequency, null, this.labelWeissbergerResult, false, ref NullBool, ref CalculatedPathLossStructure.Weissberger))
            {
                frequency = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }
            // These hold the 50 points handed to the graph form through DistanceLossStructure.
            double[] distanceArray = new double[50];
            double[] lossArray = new double[50];
            if (DistanceEnabled_Weissberger)
            {
                if ((foliageDepth >= 0.0) && (foliageDepth <= 14.0))
                {
                    // The foliage term is added to free-space loss, 32.45 + 20·log10(f·1000) +
                    // 20·log10(d), with f in GHz and d in km. Example: f = 2.4, depth = 10, d = 1
                    // gives 0.45·1.2823·10 = 5.77 plus 100.05, or about 105.82 dB.
                    pathLoss = (0.45 * Math.Pow(frequency, 0.284)) * foliageDepth + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distance)));
                }
                else if ((foliageDepth > 14.0) && (foliageDepth <= 400.0))
                {
                    // For depth above 14 up to 400 the foliage term becomes
                    // 1.33*f^0.284*depth^0.588. A depth below 0 or above 400 matches neither
                    // branch, so pathLoss keeps its value of 0.0.
                    pathLoss = (1.33 * Math.Pow(frequency, 0.284)) * Math.Pow(foliageDepth, 0.588) + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distance)));
                }
                // At short distances the log10(distance) term is negative, which can pull the
                // total below zero. The result is floored at 0.
                if (pathLoss < 0.0)
                {
                    pathLoss = 0.0;
                }
                // The stored value is set at once, while the label update is queued.
                CalculatedPathLossStructure.Weissberger = pathLoss;
                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelWeissbergerResult, string.Format("{0:N2}", pathLoss) + " dB" });
            }
            else
            {
                distance = 0.0;
                pathLoss = 0.0;
                // Coarse search: step the distance up 1 unit at a time until the loss reaches the
                // requested maximum. Loss grows with distance, so the first step at or above the
                // maximum brackets the answer. If pathLoss never changes (depth outside 0 to 400),
                // this runs to the 500 cap and shows the error.
                while (pathLoss < maxLoss)
                {
                    distance += 1.0;
                    // 500 is the upper distance limit of the search and also the upper clamp of
                    // the graph range.
                    if (distance <= 500.0)
                    {
                        if ((foliageDepth >= 0.0) && (foliageDepth <= 14.0))
                        {
                            pathLoss = (0.45 * Math.Pow(frequency, 0.284)) * foliageDepth + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distance)));
                        }
                        else if ((foliageDepth > 14.0) && (foliageDepth <= 400.0))
                        {
                            pathLoss = (1.33 * Math.Pow(frequency, 0.284)) * Math.Pow(foliageDepth, 0.588) + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distance)));
                        }
                        if (pathLoss < 0.0)
                        {
                            pathLoss = 0.0;
                        }
                    }
                    else
                    {
                        // After the message, the path loss box is handed to
                        // DelegateInstance_TextBoxOperations and the result is cleared. The early
                        // return leaves CalculateOperationSuccess unset, so the graph does not
                        // open.
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxWeissbergerPathLoss, true, true, false, string.Empty });
                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelWeissbergerResult, string.Empty });
                        return;
                    }
                }
                // Fine search: step back down by 0.01 until the loss drops below the maximum. The
                // reported distance is the largest point on this grid whose loss is under the
                // requested value. A maximum of zero or less skips the first loop with distance
                // = 0, so the first step goes to -0.01 and the error is shown.
                while (pathLoss >= maxLoss)
                {
                    // Example: with f = 2.4, depth = 10 and a maximum of 110 dB, the coarse loop
                    // stops at 2 km (111.85 dB). The fine loop stops near 1.61 km, where the loss
                    // is about 109.96 dB.
                    distance -= 0.01;
                    // The lower bound keeps log10 away from zero and negative distances, where it
                    // would give infinity or NaN.
                    if (distance >= 0.001)
                    {
                        if ((foliageDepth >= 0.0) && (foliageDepth <= 14.0))
                        {
                            pathLoss = (0.45 * Math.Pow(frequency, 0.284)) * foliageDepth + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distance)));
                        }
                        else if ((foliageDepth > 14.0) && (foliageDepth <= 400.0))
                        {
                            pathLoss = (1.33 * Math.Pow(frequency, 0.284)) * Math.Pow(foliageDepth, 0.588) + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distance)));
                        }
                        if (pathLoss < 0.0)
                        {
                            pathLoss = 0.0;
                        }
                    }
                    else
                    {
                        // The same cleanup as the upper-limit case applies, and the success flag
                        // again stays unset.
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxWeissbergerPathLoss, true, true, false, string.Empty });
                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelWeissbergerResult, string.Empty });
                        return;
                    }
                }
                // In US units, kilometers are multiplied by 0.62 to give miles, so 1.61 km shows
                // as 1.00 mi. In any other units setting, the label is left alone, but the graph
                // data below is still built.
                if (Globals.UnitsOfMeasurement == "US")
                {
                    this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelWeissbergerResult, string.Format("{0:N2}", distance * 0.62) + " mi" });
                }
                else if (Globals.UnitsOfMeasurement == "Metric")
                {
                    this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelWeissbergerResult, string.Format("{0:N2}", distance) + " km" });
                }
            }
            // In max-loss mode, the result point's loss is the last value computed by the fine
            // search, just under the requested maximum, not the maximum itself.
            double masterGraphPointDistance = distance;
            double masterGraphPointLoss = pathLoss;
            double minDistance = 0.0;
            double maxDistance = 0.0;
            // The graph runs from half to double the result distance, clamped to 0.001 and 500.
            // Example: 1.61 km gives a range of 0.805 to 3.22.
            if ((masterGraphPointDistance / 2.0) >= 0.001)
            {
                minDistance = masterGraphPointDistance / 2.0;
            }
            else
            {
                minDistance = 0.001;
            }
            if ((masterGraphPointDistance * 2.0) <= 500.0)
            {
                maxDistance = masterGraphPointDistance * 2.0;
            }
            else
            {
                maxDistance = 500.0;
            }
            // The span is divided by 50, yet only 50 points are filled starting at minDistance,
            // so the last point is maxDistance minus one step. Example: 5 to 20 gives a step of
            // 0.3 and a last point of 19.7.
            double step = (maxDistance - minDistance) / 50.0;
            distanceArray[0] = minDistance;
            for (int i = 1; i < 50; i++)
            {
                distanceArray[i] = distanceArray[i - 1] + step;
            }
            // Each point uses the same depth-dependent formula and zero floor as the main result,
            // so the curve matches the reported value.
            for (int j = 0; j < 50; j++)
            {
                if ((foliageDepth >= 0.0) && (foliageDepth <= 14.0))
                {
                    pathLoss = (0.45 * Math.Pow(frequency, 0.284)) * foliageDepth + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distanceArray[j])));
                }
                else if ((foliageDepth > 14.0) && (foliageDepth <= 400.0))
                {
                    pathLoss = (1.33 * Math.Pow(frequency, 0.284)) * Math.Pow(foliageDepth, 0.588) + ((32.45 + (20.0 * Math.Log10(frequency * 1000.0))) + (20.0 * Math.Log10(distanceArray[j])));
                }
                if (pathLoss < 0.0)
                {
                    pathLoss = 0.0;
                }
                lossArray[j] = pathLoss;
            }
            // The arrays are stored by reference, and each calculation allocates new ones.
            // CalculateOperationSuccess is set only here, after every early return has been
            // passed.
            DistanceLossStructure.MasterGraphPointDistance = masterGraphPointDistance;
            DistanceLossStructure.MasterGraphPointLoss = masterGraphPointLoss;
            DistanceLossStructure.MasterDistanceArray = distanceArray;
            DistanceLossStructure.MasterLossArray = lossArray;
            CalculateOperationSuccess = true;
            this.buttonWeissbergerGraph.Focus();
        }

        /// <summary>
        /// The flag is cleared first so a stale success from an earlier run cannot open the graph.
        /// A left-click MouseEventArgs is built only to call the calculate handler directly. The
        /// graph form, titled with the model name, opens only if that run set the flag.
        /// </summary>
        private void buttonWeissbergerGraph_Click(object sender, EventArgs e)
        {
            CalculateOperationSuccess = false;
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            this.buttonWeissbergerCalculate_Click(sender, args);
            if (CalculateOperationSuccess)
            {
                Form form = new FormDistanceLossGraph("Weissberger's Model");
                form.ShowDialog(Form.ActiveForm);
            }
        }
    }
}
