/*
 * Computes ITU terrain-model path loss or range from the main form's text boxes, switches each
 * propagation model's panel between distance-to-loss and loss-to-distance entry, and opens the
 * graph dialogs. Static DistanceEnabled_* flags on FormMain carry the mode chosen by the toggle
 * labels into the calculate handlers. The ITU calculate handler stores a 50-point distance/loss
 * curve in DistanceLossStructure and then sets CalculateOperationSuccess. Each graph button clears
 * that flag, runs its model's calculate handler directly, and opens FormDistanceLossGraph only if
 * the flag came back true. Result text reaches the labels through BeginInvoke on the form's update
 * delegates.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace RadioWORKS {
    public partial class FormMain : Form {

        /// <summary>
        /// Reads link height, obstruction height and both obstruction distances. It then reads
        /// either the distance or the max loss, depending on the mode flag, and finally the
        /// frequency. In distance mode it produces a loss in dB. Otherwise it searches for the
        /// distance at which the loss reaches the max loss. Either way it then samples the curve
        /// around that point for the graph. An early return on bad input leaves
        /// CalculateOperationSuccess as the caller set it.
        /// </summary>
        private void buttonITUTerrainCalculate_Click(object sender, EventArgs e) {
            double linkHeight = 0.0;
            double obstructionHeight = 0.0;
            double obstructionDistance1 = 0.0;
            double obstructionDistance2 = 0.0;
            double distance = 0.0;
            double frequency = 0.0;
            double maxLoss = 0.0;
            double freeSpaceLoss = 0.0;
            double pathLoss = 0.0;
            // Fields are checked in this order, and the first failure returns at once. Each value
            // is read from Globals.ValidatedTextboxInput right after its own check, so a check and
            // its read must stay together.
            if (this.ValidateTextbox(this.textBoxITUTerrainLoSLinkHeight, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                linkHeight = (double)Globals.ValidatedTextboxInput;
            else
                return;
            if (this.ValidateTextbox(this.textBoxITUTerrainObstructionHeight, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                obstructionHeight = (double)Globals.ValidatedTextboxInput;
            else
                return;
            if (this.ValidateTextbox(this.textBoxITUTerrainObstructionDistance1, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                obstructionDistance1 = (double)Globals.ValidatedTextboxInput;
            else
                return;
            if (this.ValidateTextbox(this.textBoxITUTerrainObstructionDistance2, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                obstructionDistance2 = (double)Globals.ValidatedTextboxInput;
            else
                return;
            // Only one of distance and max loss is read, and the other stays 0.0. The branches
            // below rely on this: maxLoss is unused in distance mode, and distance is rebuilt from
            // zero in loss mode.
            if (FormMain.DistanceEnabled_ITUTerrain) {
                if (this.ValidateTextbox(this.textBoxITUTerrainDistance, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                    distance = (double)Globals.ValidatedTextboxInput;
                else
                    return;
            } else if (this.ValidateTextbox(this.textBoxITUTerrainPathLoss, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                maxLoss = (double)Globals.ValidatedTextboxInput;
            else
                return;
            // The entry is divided by 1000 here. The loss formula below multiplies by 1e9 to reach
            // Hz, so from here on frequency is in GHz, and an entry of 1000 means 1 GHz.
            if (this.ValidateTextbox(this.textBoxITUTerrainFrequency, null, this.labelITUTerrainResult, false, ref FormMain.NullBool, ref CalculatedPathLossStructure.ITUTerrain))
                frequency = (double)Globals.ValidatedTextboxInput / 1000.0;
            else
                return;
            // Scratch values reused by every loss evaluation below.
            double fresnelRadius = 0.0;
            double clearance = 0.0;
            double normalizedClearance = 0.0;
            if (FormMain.DistanceEnabled_ITUTerrain) {
                fresnelRadius = 0.0;
                // When both obstruction distances are given, the radius is 17.3·√(d1·d2 / (f·d)).
                // When their product is zero or negative, the obstruction is taken at mid-path,
                // d1 = d2 = d/2, which gives 17.3·√(d/(4f)). At 1 GHz over 1.609344 km that is
                // about 10.97.
                if (obstructionDistance1 * obstructionDistance2 > 0.0)
                    fresnelRadius = 17.3 * Math.Sqrt(obstructionDistance1 * obstructionDistance2 / (frequency * distance));
                else
                    fresnelRadius = 17.3 * Math.Sqrt(distance / 2.0 * (distance / 2.0) / (frequency * distance));
                // Clearance is the link height above the obstruction top. A negative value means
                // the obstruction rises into the line, which raises the loss.
                clearance = linkHeight - obstructionHeight;
                // With clearance 2 and a radius of 8.65 (1 GHz, 1 km, mid-path), this gives about
                // 0.231.
                normalizedClearance = clearance / fresnelRadius;
                // Free-space loss uses frequency in Hz and distance in metres. At 1 GHz and 1 km
                // it is 180 + 60 - 147.56 = 92.44 dB. A negative result, which needs a
                // frequency-distance product below about 2.4e7 Hz·m, is clamped to zero.
                freeSpaceLoss = 20.0 * Math.Log10(frequency * 1000000000.0) + 20.0 * Math.Log10(distance * 1000.0) - 147.56;
                if (freeSpaceLoss < 0.0)
                    freeSpaceLoss = 0.0;
                // The obstruction term 10 - 20·h/F1 is added only while it is non-negative, that
                // is, for a normalized clearance up to 0.5. At 0.231 the term is 5.38, giving
                // 92.44 + 5.38 = 97.82 dB. At clearance 0 the loss is 102.44 dB. At 1.0 or more it
                // is plain free-space loss.
                if (-20.0 * normalizedClearance + 10.0 >= 0.0)
                    pathLoss = -20.0 * normalizedClearance + 10.0 + freeSpaceLoss;
                else
                    pathLoss = freeSpaceLoss;
                // Only distance mode stores its result in CalculatedPathLossStructure.ITUTerrain.
                // The loss-to-distance branch leaves that field unchanged.
                CalculatedPathLossStructure.ITUTerrain = pathLoss;
                // BeginInvoke posts the label update to the form's message queue instead of
                // setting Text directly, so the label changes only after this handler yields.
                this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelITUTerrainResult, pathLoss.ToString("N2") + " dB" });
            }
            else {
                // Loss-to-distance mode first searches upward in 1 km steps, then searches back
                // downward in 0.01 km steps. Each trial repeats the loss formula used by distance
                // mode.
                distance = 0.0;
                pathLoss = 0.0;
                // The first trial is 1 km, because distance is raised before it is used. The loop
                // stops at the first whole kilometre whose loss reaches maxLoss. A maxLoss of zero
                // or less skips this loop and falls straight into the minimum-distance error
                // below.
                while (pathLoss < maxLoss) {
                    ++distance;
                    // 500 km is the upper bound of the search, so the 501st step aborts.
                    if (distance <= 500.0) {
                        fresnelRadius = 0.0;
                        // Same computation as distance mode, with the trial distance in place of
                        // the entered one.
                        if (obstructionDistance1 * obstructionDistance2 > 0.0)
                            fresnelRadius = 17.3 * Math.Sqrt(obstructionDistance1 * obstructionDistance2 / (frequency * distance));
                        else
                            fresnelRadius = 17.3 * Math.Sqrt(distance / 2.0 * (distance / 2.0) / (frequency * distance));
                        clearance = linkHeight - obstructionHeight;
                        normalizedClearance = clearance / fresnelRadius;
                        freeSpaceLoss = 20.0 * Math.Log10(frequency * 1000000000.0) + 20.0 * Math.Log10(distance * 1000.0) - 147.56;
                        if (freeSpaceLoss < 0.0)
                            freeSpaceLoss = 0.0;
                        if (-20.0 * normalizedClearance + 10.0 >= 0.0)
                            pathLoss = -20.0 * normalizedClearance + 10.0 + freeSpaceLoss;
                        else
                            pathLoss = freeSpaceLoss;
                    }
                    else {
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // On failure, the max-loss text box and the result label are reset through
                        // the UI delegates. The method returns before CalculateOperationSuccess is
                        // set, so a graph button will not open its dialog.
                        this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxITUTerrainPathLoss, true, true, false, string.Empty });
                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelITUTerrainResult, string.Empty });
                        return;
                    }
                }
                // Steps back until the loss falls below maxLoss, so the result is the largest 0.01
                // km point under the target. For example, at 1 GHz with full clearance and maxLoss
                // 100, the upward pass stops at 3 km (101.98 dB). The downward pass stops at 2.38
                // km (99.97 dB), since 2.39 km still gives 100.01 dB. Repeated subtraction leaves
                // small floating-point drift in the distance.
                while (pathLoss >= maxLoss) {
                    distance -= 0.01;
                    // Below 0.001 km the search aborts, with the same text box and label reset as
                    // at the upper bound.
                    if (distance >= 0.001) {
                        fresnelRadius = 0.0;
                        if (obstructionDistance1 * obstructionDistance2 > 0.0)
                            fresnelRadius = 17.3 * Math.Sqrt(obstructionDistance1 * obstructionDistance2 / (frequency * distance));
                        else
                            fresnelRadius = 17.3 * Math.Sqrt(distance / 2.0 * (distance / 2.0) / (frequency * distance));
                        clearance = linkHeight - obstructionHeight;
                        normalizedClearance = clearance / fresnelRadius;
                        freeSpaceLoss = 20.0 * Math.Log10(frequency * 1000000000.0) + 20.0 * Math.Log10(distance * 1000.0) - 147.56;
                        if (freeSpaceLoss < 0.0)
                            freeSpaceLoss = 0.0;
                        if (-20.0 * normalizedClearance + 10.0 >= 0.0)
                            pathLoss = -20.0 * normalizedClearance + 10.0 + freeSpaceLoss;
                        else
                            pathLoss = freeSpaceLoss;
                    }
                    else {
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.BeginInvoke(this.DelegateInstance_TextBoxOperations, new object[] { this.textBoxITUTerrainPathLoss, true, true, false, string.Empty });
                        this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelITUTerrainResult, string.Empty });
                        return;
                    }
                }
                // Distance is kept in km, and the US display multiplies by 0.62, so 2.38 km shows
                // as 1.48 mi. Any other units setting leaves the label untouched, yet the graph
                // data below is still built.
                if (Globals.UnitsOfMeasurement == "US")
                    this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelITUTerrainResult, (distance * 0.62).ToString("N2") + " mi" });
                else if (Globals.UnitsOfMeasurement == "Metric")
                    this.BeginInvoke(this.DelegateInstance_LabelTextUpdate, new object[] { this.labelITUTerrainResult, distance.ToString("N2") + " km" });
            }
            // The point just found becomes the marked point of the graph. In loss mode, pathLoss
            // still holds the loss at the final trial distance.
            double graphPointDistance = distance;
            double graphPointLoss = pathLoss;
            double minDistance = 0.0;
            double maxDistance = 0.0;
            // Fixed at 50 samples; the loops below and the step division all assume this count.
            double[] distanceArray = new double[50];
            double[] lossArray = new double[50];
            double step = 0.0;
            // The graph spans half to double the result distance, clamped to the 0.001 to 500 km
            // search range. For 2.38 km that is 1.19 to 4.76 km.
            if (graphPointDistance / 2.0 >= 0.001)
                minDistance = graphPointDistance / 2.0;
            else
                minDistance = 0.001;
            if (graphPointDistance * 2.0 <= 500.0)
                maxDistance = graphPointDistance * 2.0;
            else
                maxDistance = 500.0;
            // Dividing by 50 rather than 49 puts the last of the 50 points one step short of
            // maxDistance. From 1.19 to 4.76 the step is 0.0714, so the last point is about 4.69
            // km.
            step = (maxDistance - minDistance) / 50.0;
            distanceArray[0] = minDistance;
            for (int i = 1; i < 50; i++)
                distanceArray[i] = distanceArray[i - 1] + step;
            distance = 0.0;
            pathLoss = 0.0;
            // Each sample repeats the Fresnel, clearance and loss steps above, so the curve passes
            // through the same formula as the marked point.
            for (int i = 0; i < 50; i++) {
                fresnelRadius = 0.0;
                if (obstructionDistance1 * obstructionDistance2 > 0.0)
                    fresnelRadius = 17.3 * Math.Sqrt(obstructionDistance1 * obstructionDistance2 / (frequency * distanceArray[i]));
                else
                    fresnelRadius = 17.3 * Math.Sqrt(distanceArray[i] / 2.0 * (distanceArray[i] / 2.0) / (frequency * distanceArray[i]));
                clearance = linkHeight - obstructionHeight;
                normalizedClearance = clearance / fresnelRadius;
                freeSpaceLoss = 20.0 * Math.Log10(frequency * 1000000000.0) + 20.0 * Math.Log10(distanceArray[i] * 1000.0) - 147.56;
                if (freeSpaceLoss < 0.0)
                    freeSpaceLoss = 0.0;
                if (-20.0 * normalizedClearance + 10.0 >= 0.0)
                    pathLoss = -20.0 * normalizedClearance + 10.0 + freeSpaceLoss;
                else
                    pathLoss = freeSpaceLoss;
                lossArray[i] = pathLoss;
            }
            // Results go into static fields of DistanceLossStructure. The arrays are allocated
            // fresh on each run, so an earlier run's arrays are not modified in place.
            DistanceLossStructure.MasterGraphPointDistance = graphPointDistance;
            DistanceLossStructure.MasterGraphPointLoss = graphPointLoss;
            DistanceLossStructure.MasterDistanceArray = distanceArray;
            DistanceLossStructure.MasterLossArray = lossArray;
            // Set only after every step above has succeeded. The graph buttons test this flag to
            // decide whether to open the dialog.
            FormMain.CalculateOperationSuccess = true;
            this.buttonITUTerrainGraph.Focus();
        }

        /// <summary>
        /// Flips the free-space panel between distance and max-loss entry. It swaps which text box
        /// is visible and enabled and clears the old result. Unlike the other toggles, it refuses
        /// to switch while FreeSpaceOperationInProgress is set. The free-space graph runs on a
        /// separate thread started by buttonFreeSpaceGraph_Click.
        /// </summary>
        private void labelFreeSpaceToggle_Click(object sender, EventArgs e) {
            if (!FormMain.FreeSpaceOperationInProgress) {
                if (FormMain.DistanceEnabled_FreeSpace) {
                    FormMain.DistanceEnabled_FreeSpace = false;
                    this.labelFreeSpaceDistanceLoss.Text = "Max Loss (dB):";
                    this.labelFreeSpaceResultType.Text = "Distance:";
                    this.labelFreeSpaceResult.Text = "";
                    this.textBoxFreeSpaceDistance.Enabled = false;
                    this.textBoxFreeSpaceDistance.Visible = false;
                    this.textBoxFreeSpacePathLoss.Enabled = true;
                    this.textBoxFreeSpacePathLoss.Visible = true;
                    // The Apply label is shown only in distance mode.
                    this.labelApply_FreeSpace.Enabled = false;
                    this.labelApply_FreeSpace.Visible = false;
                }
                else {
                    FormMain.DistanceEnabled_FreeSpace = true;
                    this.labelFreeSpaceDistanceLoss.Text = "Distance Between Transmitter And Receiver:";
                    this.labelFreeSpaceResultType.Text = "Path Loss:";
                    this.labelFreeSpaceResult.Text = "";
                    // Entering distance mode zeroes the stored free-space loss, so no value from
                    // the other mode remains in CalculatedPathLossStructure.
                    CalculatedPathLossStructure.FreeSpace = 0.0;
                    this.textBoxFreeSpacePathLoss.Enabled = false;
                    this.textBoxFreeSpacePathLoss.Visible = false;
                    this.textBoxFreeSpaceDistance.Enabled = true;
                    this.textBoxFreeSpaceDistance.Visible = true;
                    this.labelApply_FreeSpace.Enabled = true;
                    this.labelApply_FreeSpace.Visible = true;
                }
                return;
            }
            MessageBox.Show(Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Same switch for the ITU terrain panel, without an in-progress guard. The flag it flips
        /// selects the branch taken in buttonITUTerrainCalculate_Click.
        /// </summary>
        private void labelITUTerrainToggle_Click(object sender, EventArgs e) {
            if (FormMain.DistanceEnabled_ITUTerrain) {
                FormMain.DistanceEnabled_ITUTerrain = false;
                this.labelITUTerrainDistanceLoss.Text = "Max Loss (dB):";
                this.labelITUTerrainResultType.Text = "Distance:";
                this.labelITUTerrainResult.Text = "";
                this.textBoxITUTerrainDistance.Enabled = false;
                this.textBoxITUTerrainDistance.Visible = false;
                this.textBoxITUTerrainPathLoss.Enabled = true;
                this.textBoxITUTerrainPathLoss.Visible = true;
                this.labelApply_ITUTerrain.Enabled = false;
                this.labelApply_ITUTerrain.Visible = false;
            }
            else {
                FormMain.DistanceEnabled_ITUTerrain = true;
                this.labelITUTerrainDistanceLoss.Text = "TX/RX Distance:";
                this.labelITUTerrainResultType.Text = "Path Loss:";
                this.labelITUTerrainResult.Text = "";
                CalculatedPathLossStructure.ITUTerrain = 0.0;
                this.textBoxITUTerrainPathLoss.Enabled = false;
                this.textBoxITUTerrainPathLoss.Visible = false;
                this.textBoxITUTerrainDistance.Enabled = true;
                this.textBoxITUTerrainDistance.Visible = true;
                this.labelApply_ITUTerrain.Enabled = true;
                this.labelApply_ITUTerrain.Visible = true;
            }
        }

        /// <summary>
        /// The Hata urban, suburban and open toggles repeat the same pattern, each with its own
        /// flag, controls and stored loss field.
        /// </summary>
        private void labelHataUrbanToggle_Click(object sender, EventArgs e) {
            if (FormMain.DistanceEnabled_HataUrban) {
                FormMain.DistanceEnabled_HataUrban = false;
                this.labelHataUrbanDistanceLoss.Text = "Max Loss (dB):";
                this.labelHataUrbanResultType.Text = "Distance:";
                this.labelHataUrbanResult.Text = "";
                this.textBoxHataUrbanDistance.Enabled = false;
                this.textBoxHataUrbanDistance.Visible = false;
                this.textBoxHataUrbanPathLoss.Enabled = true;
                this.textBoxHataUrbanPathLoss.Visible = true;
                this.labelApply_HataUrban.Enabled = false;
                this.labelApply_HataUrban.Visible = false;
            }
            else {
                FormMain.DistanceEnabled_HataUrban = true;
                this.labelHataUrbanDistanceLoss.Text = "Distance Between Base / Mobile:";
                this.labelHataUrbanResultType.Text = "Path Loss:";
                this.labelHataUrbanResult.Text = "";
                CalculatedPathLossStructure.HataUrban = 0.0;
                this.textBoxHataUrbanPathLoss.Enabled = false;
                this.textBoxHataUrbanPathLoss.Visible = false;
                this.textBoxHataUrbanDistance.Enabled = true;
                this.textBoxHataUrbanDistance.Visible = true;
                this.labelApply_HataUrban.Enabled = true;
                this.labelApply_HataUrban.Visible = true;
            }
        }

        private void labelHataSuburbanToggle_Click(object sender, EventArgs e) {
            if (FormMain.DistanceEnabled_HataSuburban) {
                FormMain.DistanceEnabled_HataSuburban = false;
                this.labelHataSuburbanDistanceLoss.Text = "Max Loss (dB):";
                this.labelHataSuburbanResultType.Text = "Distance:";
                this.labelHataSuburbanResult.Text = "";
                this.textBoxHataSuburbanDistance.Enabled = false;
                this.textBoxHataSuburbanDistance.Visible = false;
                this.textBoxHataSuburbanPathLoss.Enabled = true;
                this.textBoxHataSuburbanPathLoss.Visible = true;
                this.labelApply_HataSuburban.Enabled = false;
                this.labelApply_HataSuburban.Visible = false;
            }
            else {
                FormMain.DistanceEnabled_HataSuburban = true;
                this.labelHataSuburbanDistanceLoss.Text = "Distance Between Base / Mobile:";
                this.labelHataSuburbanResultType.Text = "Path Loss:";
                this.labelHataSuburbanResult.Text = "";
                CalculatedPathLossStructure.HataSuburban = 0.0;
                this.textBoxHataSuburbanPathLoss.Enabled = false;
                this.textBoxHataSuburbanPathLoss.Visible = false;
                this.textBoxHataSuburbanDistance.Enabled = true;
                this.textBoxHataSuburbanDistance.Visible = true;
                this.labelApply_HataSuburban.Enabled = true;
                this.labelApply_HataSuburban.Visible = true;
            }
        }

        private void labelHataOpenToggle_Click(object sender, EventArgs e) {
            if (FormMain.DistanceEnabled_HataOpen) {
                FormMain.DistanceEnabled_HataOpen = false;
                this.labelHataOpenDistanceLoss.Text = "Max Loss (dB):";
                this.labelHataOpenResultType.Text = "Distance:";
                this.labelHataOpenResult.Text = "";
                this.textBoxHataOpenDistance.Enabled = false;
                this.textBoxHataOpenDistance.Visible = false;
                this.textBoxHataOpenPathLoss.Enabled = true;
                this.textBoxHataOpenPathLoss.Visible = true;
                this.labelApply_HataOpen.Enabled = false;
                this.labelApply_HataOpen.Visible = false;
            }
            else {
                FormMain.DistanceEnabled_HataOpen = true;
                this.labelHataOpenDistanceLoss.Text = "Distance Between Base / Mobile:";
                this.labelHataOpenResultType.Text = "Path Loss:";
                this.labelHataOpenResult.Text = "";
                CalculatedPathLossStructure.HataOpen = 0.0;
                this.textBoxHataOpenPathLoss.Enabled = false;
                this.textBoxHataOpenPathLoss.Visible = false;
                this.textBoxHataOpenDistance.Enabled = true;
                this.textBoxHataOpenDistance.Visible = true;
                this.labelApply_HataOpen.Enabled = true;
                this.labelApply_HataOpen.Visible = true;
            }
        }

        /// <summary>
        /// The COST-W-I NLoS toggle also calls setCOSTWIModeLabelColor(false) in both directions.
        /// It zeroes CalculatedPathLossStructure.COSTWINLoS on entering distance mode.
        /// </summary>
        private void labelCOSTWIToggle_Click(object sender, EventArgs e) {
            if (FormMain.DistanceEnabled_COSTWI) {
                FormMain.DistanceEnabled_COSTWI = false;
                this.labelCOSTWIDistanceLoss.Text = "Max Loss (dB):";
                this.labelCOSTWIResultType.Text = "Distance:";
                this.labelCOSTWIResult.Text = "";
                this.textBoxCOSTWIDistance.Enabled = false;
                this.textBoxCOSTWIDistance.Visible = false;
                this.textBoxCOSTWIPathLoss.Enabled = true;
                this.textBoxCOSTWIPathLoss.Visible = true;
                this.setCOSTWIModeLabelColor(false);
                this.labelApply_COSTWINLoS.Enabled = false;
                this.labelApply_COSTWINLoS.Visible = false;
            }
            else {
                FormMain.DistanceEnabled_COSTWI = true;
                this.labelCOSTWIDistanceLoss.Text = "TX/RX Distance:";
                this.labelCOSTWIResultType.Text = "Path Loss:";
                this.labelCOSTWIResult.Text = "";
                CalculatedPathLossStructure.COSTWINLoS = 0.0;
                this.textBoxCOSTWIPathLoss.Enabled = false;
                this.textBoxCOSTWIPathLoss.Visible = false;
                this.textBoxCOSTWIDistance.Enabled = true;
                this.textBoxCOSTWIDistance.Visible = true;
                this.setCOSTWIModeLabelColor(false);
                this.labelApply_COSTWINLoS.Enabled = true;
                this.labelApply_COSTWINLoS.Visible = true;
            }
        }

        /// <summary>
        /// LoS counterpart, with its own flag, controls and CalculatedPathLossStructure.COSTWILoS
        /// field.
        /// </summary>
        private void labelCOSTWILoSToggle_Click(object sender, EventArgs e) {
            if (FormMain.DistanceEnabled_COSTWILoS) {
                FormMain.DistanceEnabled_COSTWILoS = false;
                this.labelCOSTWILoSDistanceLoss.Text = "Max Loss (dB):";
                this.labelCOSTWILoSResultType.Text = "Distance:";
                this.labelCOSTWILoSResult.Text = "";
                this.textBoxCOSTWILoSDistance.Enabled = false;
                this.textBoxCOSTWILoSDistance.Visible = false;
                this.textBoxCOSTWILoSPathLoss.Enabled = true;
                this.textBoxCOSTWILoSPathLoss.Visible = true;
                this.labelApply_COSTWILoS.Enabled = false;
                this.labelApply_COSTWILoS.Visible = false;
            }
            else {
                FormMain.DistanceEnabled_COSTWILoS = true;
                this.labelCOSTWILoSDistanceLoss.Text = "TX/RX Distance:";
                this.labelCOSTWILoSResultType.Text = "Path Loss:";
                this.labelCOSTWILoSResult.Text = "";
                CalculatedPathLossStructure.COSTWILoS = 0.0;
                this.textBoxCOSTWILoSPathLoss.Enabled = false;
                this.textBoxCOSTWILoSPathLoss.Visible = false;
                this.textBoxCOSTWILoSDistance.Enabled = true;
                this.textBoxCOSTWILoSDistance.Visible = true;
                this.labelApply_COSTWILoS.Enabled = true;
                this.labelApply_COSTWILoS.Visible = true;
            }
        }

        /// <summary>
        /// Runs FreeSpaceGraph on a new thread, so this click handler returns immediately. It only
        /// reads FreeSpaceOperationInProgress and does not set it.
        /// </summary>
        private void buttonFreeSpaceGraph_Click(object sender, EventArgs e) {
            if (!FormMain.FreeSpaceOperationInProgress) {
                this.labelFreeSpaceStatus.Text = "Preparing...";
                new Thread(new ThreadStart(this.FreeSpaceGraph)).Start();
            }
            else {
                MessageBox.Show(Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Each graph button uses its model's calculate handler as the data source. The flag is
        /// cleared first, then the handler runs synchronously on the UI thread. The modal graph
        /// form opens only if the handler left the flag true.
        /// </summary>
        private void buttonITUTerrainGraph_Click(object sender, EventArgs e) {
            FormMain.CalculateOperationSuccess = false;
            // The left-click MouseEventArgs fills the EventArgs parameter; the ITU handler never
            // reads it.
            this.buttonITUTerrainCalculate_Click(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            if (!FormMain.CalculateOperationSuccess)
                return;
            // ShowDialog blocks until the graph window closes, with the active form as its owner.
            new FormDistanceLossGraph("ITU Terrain Model").ShowDialog(Form.ActiveForm);
        }

        /// <summary>
        /// Same sequence for the Hata, COST-W-I NLoS and LoS graphs, each passing its own title to
        /// FormDistanceLossGraph.
        /// </summary>
        private void buttonHataUrbanGraph_Click(object sender, EventArgs e) {
            FormMain.CalculateOperationSuccess = false;
            this.buttonHataUrbanCalculate_Click(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            if (!FormMain.CalculateOperationSuccess)
                return;
            new FormDistanceLossGraph("Hata Model (Urban)").ShowDialog(Form.ActiveForm);
        }

        private void buttonHataSuburbanGraph_Click(object sender, EventArgs e) {
            FormMain.CalculateOperationSuccess = false;
            this.buttonHataSuburbanCalculate_Click(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            if (!FormMain.CalculateOperationSuccess)
                return;
            new FormDistanceLossGraph("Hata Model (Suburban)").ShowDialog(Form.ActiveForm);
        }

        private void buttonHataOpenGraph_Click(object sender, EventArgs e) {
            FormMain.CalculateOperationSuccess = false;
            this.buttonHataOpenCalculate_Click(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            if (!FormMain.CalculateOperationSuccess)
                return;
            new FormDistanceLossGraph("Hata Model (Open)").ShowDialog(Form.ActiveForm);
        }

        private void buttonCOSTWIGraph_Click(object sender, EventArgs e) {
            FormMain.CalculateOperationSuccess = false;
            this.buttonCOSTWICalculate_Click(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            if (!FormMain.CalculateOperationSuccess)
                return;
            new FormDistanceLossGraph("COST-W-I Model (NLoS)").ShowDialog(Form.ActiveForm);
        }

        private void buttonCOSTWILoSGraph_Click(object sender, EventArgs e) {
            FormMain.CalculateOperationSuccess = false;
            this.buttonCOSTWILoSCalculate_Click(sender, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            if (!FormMain.CalculateOperationSuccess)
                return;
            new FormDistanceLossGraph("COST-W-I Model (LoS)").ShowDialog(Form.ActiveForm);
        }
    }
}
