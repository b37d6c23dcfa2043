/*
 * Handles events on the main form for several radio calculators and runs a background check for
 * updates. The Hata Open handler reads its inputs from text boxes and either turns a distance into
 * a path loss or searches for the distance that reaches a given maximum loss. It then fills
 * DistanceLossStructure with 50 graph points around that result. The distance/power handler scales
 * power with the square of distance and stores its results in DistancePowerStructure. The graph
 * button reruns that calculation and opens the graph dialog only if the calculation sets
 * CalculateOperationSuccess. UpdateCheckFunction loops forever on its own thread: it fetches a
 * "::"-separated reply, compares build numbers, and asks the form to enable its update label
 * through BeginInvoke.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RadioWORKS
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        //Hata Open ---------------------------------------------------------

        private void buttonHataOpenCalculate_Click(object sender, EventArgs e)
        {
            // Raw inputs. Only one of distance and maxLoss is read, depending on
            // DistanceEnabled_HataOpen; the other stays 0.
            double baseHeight = 0;
            double mobileHeight = 0;
            double distance = 0;
            double frequency = 0;
            double maxLoss = 0;


            // Working values shared by the result step and the graph step. After the while loop,
            // distance and pathLoss hold the result that the graph marks.
            double mobileCorrectionFactor = 0;
            double pathLoss = 0;
            double distanceExponent = 0;

            



            // After each successful ValidateTextbox call, the parsed value is read from
            // Globals.ValidatedTextboxInput before the next validation can replace it. A failed
            // validation ends the handler early, so CalculateOperationSuccess is never set.
            if (ValidateTextbox(textBoxHataOpenBaseHeight, null, labelHataOpenResult, false,
                ref NullBool, ref CalculatedPathLossStructure.HataOpen))
            {
                baseHeight = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            if (ValidateTextbox(textBoxHataOpenMobileHeight, null, labelHataOpenResult, false,
                ref NullBool, ref CalculatedPathLossStructure.HataOpen))
            {
                mobileHeight = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }

            // True means the user gave a distance and gets a loss in dB. False means the user gave
            // a maximum loss and gets a distance.
            if (DistanceEnabled_HataOpen)
            {
                if (ValidateTextbox(textBoxHataOpenDistance, null, labelHataOpenResult, false,
                    ref NullBool, ref CalculatedPathLossStructure.HataOpen))
                {
                    distance = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }

            }
            else
            {
                if (ValidateTextbox(textBoxHataOpenPathLoss, null, labelHataOpenResult, false,
                    ref NullBool, ref CalculatedPathLossStructure.HataOpen))
                {
                    maxLoss = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }

            if (ValidateTextbox(textBoxHataOpenFrequency, null, labelHataOpenResult, false,
                ref NullBool, ref CalculatedPathLossStructure.HataOpen))
            {
                frequency = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }



            // Each branch ends in break or return, so this loop body runs exactly once and serves
            // only as a block to break out of.
            while (true)
            {
                if (DistanceEnabled_HataOpen)
                {
                    // The small-city correction grows linearly with mobile height. If neither city
                    // radio button is checked, the factor keeps its starting value of 0.
                    if (radioButtonHataOpenCitySmall.Checked)
                    {
                        mobileCorrectionFactor = 0.8 + ((1.1 * Math.Log10(frequency) - 0.7) * mobileHeight) - 1.56 * Math.Log10(frequency);
                    }
                    else if (radioButtonHataOpenCityLarge.Checked)
                    {
                        // Large-city correction has separate fits for 150–200 and 200–1500.
                        // Outside both ranges mobileCorrectionFactor is not assigned here and
                        // keeps its previous value.
                        if (frequency >= 150 && frequency <= 200)
                        {
                            mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
                        }
                        else if (frequency > 200 && frequency <= 1500)
                        {
                            mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
                        }
                    }

                    // At 20 km the exponent formula gives log10(20/20) = 0, so the exponent is 1.
                    // The two branches therefore meet at 20 without a jump, and past 20 the
                    // exponent rises slowly with log10(d/20)^0.8.
                    if (distance <= 20)
                    {
                        distanceExponent = 1;
                    }
                    else
                    {
                        // The base-height term is h / sqrt(1 + 0.000007·h²). For h = 30 this is 30
                        // / sqrt(1.0063) ≈ 29.91, so it stays close to h for typical heights.
                        distanceExponent = 1 + (0.14 + (0.000187 * frequency) + (0.00107 * (baseHeight/Math.Sqrt(1 + (0.00000700 * Math.Pow(baseHeight, 2)))))) * Math.Pow(Math.Log10(distance / 20), 0.8);
                    }

                    // The base loss in dB. It is the frequency and base-height terms, minus the
                    // mobile-height correction mobileCorrectionFactor, plus the distance slope
                    // times log10(d) raised to distanceExponent.
                    pathLoss = (69.55) + (26.16 * (Math.Log10(frequency))) - (13.82 * (Math.Log10(baseHeight))) - (mobileCorrectionFactor) + (44.9 - 6.55 * Math.Log10(baseHeight)) * (Math.Pow(Math.Log10(distance),distanceExponent));

                    // This adjustment depends only on frequency. For f = 900, log10 f ≈ 2.954,
                    // which gives −4.78·8.727 + 18.33·2.954 − 40.97 ≈ −41.71 + 54.15 − 40.97 ≈
                    // −28.53 dB.
                    pathLoss = pathLoss - 4.78 * Math.Pow(Math.Log10(frequency),2) + 18.33 * Math.Log10(frequency) - 40.97;

                    // A negative loss is stored and shown as 0 dB.
                    if (pathLoss < 0)
                        pathLoss = 0;

                    // The result goes into the same CalculatedPathLossStructure.HataOpen field
                    // that ValidateTextbox receives by ref. The label is updated with BeginInvoke,
                    // so the new text appears once the UI thread processes the posted call.
                    CalculatedPathLossStructure.HataOpen = pathLoss;
                    BeginInvoke(DelegateInstance_LabelTextUpdate, labelHataOpenResult, string.Format("{0:N2}", pathLoss) + " dB");
                    break;
                }
                else
                {
                    
                    // Both values must start at zero. The coarse search counts up from distance = 0
                    // and relies on pathLoss = 0 being below any positive Max Loss.
                    distance = 0;
                    pathLoss = 0;

                    // The mobile correction does not depend on distance, so it is computed once
                    // before the search loops.
                    if (radioButtonHataOpenCitySmall.Checked)
                    {
                        mobileCorrectionFactor = 0.8 + ((1.1 * Math.Log10(frequency) - 0.7) * mobileHeight) - 1.56 * Math.Log10(frequency);
                    }
                    else if (radioButtonHataOpenCityLarge.Checked)
                    {
                        if (frequency >= 150 && frequency <= 200)
                        {
                            mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
                        }
                        else if (frequency > 200 && frequency <= 1500)
                        {
                            mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
                        }
                    }

                    // Coarse search: distance rises in 1 km steps until the loss first reaches
                    // maxLoss. If maxLoss is 0 or less, this loop never runs. Distance then stays
                    // 0, and the fine search below immediately drops under 1 and reports the
                    // minimum-distance error.
                    while (pathLoss < maxLoss)
                    {
                        distance = distance + 1;

                        // The model is used only up to 100 km. Needing a 101st step means maxLoss
                        // is never reached inside that range.
                        if (distance <= 100)
                        {
                            if (distance <= 20)
                            {
                                distanceExponent = 1;
                            }
                            else
                            {
                                distanceExponent = 1 + (0.14 + (0.000187 * frequency) + (0.00107 * (baseHeight / Math.Sqrt(1 + (0.00000700 * Math.Pow(baseHeight, 2)))))) * Math.Pow(Math.Log10(distance / 20), 0.8);
                            }

                            pathLoss = (69.55) + (26.16 * (Math.Log10(frequency))) - (13.82 * (Math.Log10(baseHeight))) - (mobileCorrectionFactor) + (44.9 - 6.55 * Math.Log10(baseHeight)) * (Math.Pow(Math.Log10(distance), distanceExponent));

                            pathLoss = pathLoss - 4.78 * Math.Pow(Math.Log10(frequency), 2) + 18.33 * Math.Log10(frequency) - 40.97;

                            if (pathLoss < 0)
                                pathLoss = 0;
                        }
                        else
                        {
                            MessageBox.Show(ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\n" +
                                            "Please lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // On this error the handler posts updates to the Max Loss text box and
                            // empties the result label. It returns without filling any graph data.
                            BeginInvoke(DelegateInstance_TextBoxOperations, textBoxHataOpenPathLoss, true, true, false, "");
                            BeginInvoke(DelegateInstance_LabelTextUpdate, labelHataOpenResult, "");
                            return;
                        }
                    }

                    // Fine search: the coarse loop stopped at a whole distance where the loss is
                    // at or above maxLoss. Stepping back 0.01 km at a time, this loop stops at the
                    // first distance whose loss is below maxLoss, and that distance is reported.
                    // For example, if the limit is first reached at 7 km, it tries 6.99, 6.98 and
                    // so on.
                    while (pathLoss >= maxLoss)
                    {
                        distance -= 0.01;

                        // This triggers when the loss already reaches maxLoss at about 1 km, so no
                        // valid distance lies below the first coarse step.
                        if (distance < 1)
                        {
                            MessageBox.Show(ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\n" +
                                            "Please raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            BeginInvoke(DelegateInstance_TextBoxOperations, textBoxHataOpenPathLoss, true, true, false, "");
                            BeginInvoke(DelegateInstance_LabelTextUpdate, labelHataOpenResult, "");
                            return;
                        }

                        if (distance <= 20)
                        {
                            distanceExponent = 1;
                        }
                        else
                        {
                            distanceExponent = 1 + (0.14 + (0.000187 * frequency) + (0.00107 * (baseHeight / Math.Sqrt(1 + (0.00000700 * Math.Pow(baseHeight, 2)))))) * Math.Pow(Math.Log10(distance / 20), 0.8);
                        }

                        pathLoss = (69.55) + (26.16 * (Math.Log10(frequency))) - (13.82 * (Math.Log10(baseHeight))) - (mobileCorrectionFactor) + (44.9 - 6.55 * Math.Log10(baseHeight)) * (Math.Pow(Math.Log10(distance),distanceExponent));

                        pathLoss = pathLoss - 4.78 * Math.Pow(Math.Log10(frequency),2) + 18.33 * Math.Log10(frequency) - 40.97;

                        if (pathLoss < 0)
                            pathLoss = 0;
                    }

                    // The distance is in km, and 0.62 converts it to miles. For example, 10 km
                    // shows as 6.20 mi. Any other unit setting leaves the label unchanged.
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        BeginInvoke(DelegateInstance_LabelTextUpdate, labelHataOpenResult, string.Format("{0:N2}", (distance * 0.62)) + " mi");
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        BeginInvoke(DelegateInstance_LabelTextUpdate, labelHataOpenResult, string.Format("{0:N2}", distance) + " km");
                    }

                    // In metric mode the result is in km and printed directly; the break then
                    // leaves the single-pass loop.
                    break;
                }//end else

            }//end while



            //Hata Open Graph Data Calculation

            double resultDistance = distance;
            // In distance mode resultLoss is the computed loss. In search mode it is the last loss
            // the fine search computed, which lies just below maxLoss.
            double resultLoss = pathLoss;
            double setMinRange = 0;
            double setMaxRange = 0;
            double[] hataODISTANCE = new double[50];
            double[] hataOLOSS = new double[50];
            double step = 0;

            // The graph spans from half to double the result, clamped to 1–100 km. A 30 km result
            // gives 15 to 60 km, and a 1.5 km result gives 1 to 3 km.
            if (resultDistance / 2 >= 1)
            {
                setMinRange = resultDistance / 2;
            }
            else
            {
                setMinRange = 1;
            }

            // A result of 80 km would give 160 km, so the upper end is clamped to 100 km and the
            // range becomes 40 to 100 km.
            if (resultDistance * 2 <= 100)
            {
                setMaxRange = resultDistance * 2;
            }
            else
            {
                setMaxRange = 100;
            }

            // The 50 points start at setMinRange and advance by step 49 times. For 15 to 60 km,
            // step is 0.9 and the last point is 15 + 49·0.9 = 59.1 km.
            step = (setMaxRange - setMinRange) / 50;
            hataODISTANCE[0] = setMinRange;


            for (int i = 1; i < 50; i++)
            {
                hataODISTANCE[i] = hataODISTANCE[i - 1] + step;
            }



            // The correction is recomputed with the same rules as above, so the graph curve uses
            // the same factor as the single result.
            if (radioButtonHataOpenCitySmall.Checked)
            {
                mobileCorrectionFactor = 0.8 + ((1.1 * Math.Log10(frequency) - 0.7) * mobileHeight) - 1.56 * Math.Log10(frequency);
            }
            else if (radioButtonHataOpenCityLarge.Checked)
            {
                if (frequency >= 150 && frequency <= 200)
                {
                    mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
                }
                else if (frequency > 200 && frequency <= 1500)
                {
                    mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
                }
            }

            // Each graph point uses the same exponent, loss formula and zero clamp as the result
            // calculation, so the curve passes through the reported point.
            for (int i = 0; i < 50; i++)
            {
                if (hataODISTANCE[i] <= 20)
                {
                    distanceExponent = 1;
                }
                else
                {
                    distanceExponent = 1 + (0.14 + (0.000187 * frequency) + (0.00107 * (baseHeight/Math.Sqrt(1 + (0.00000700 * Math.Pow(baseHeight, 2)))))) * Math.Pow(Math.Log10(hataODISTANCE[i] / 20), 0.8);
                }

                pathLoss = (69.55) + (26.16 * (Math.Log10(frequency))) - (13.82 * (Math.Log10(baseHeight))) - (mobileCorrectionFactor) + (44.9 - 6.55 * Math.Log10(baseHeight)) * (Math.Pow(Math.Log10(hataODISTANCE[i]),distanceExponent));

                pathLoss = pathLoss - 4.78 * Math.Pow(Math.Log10(frequency),2) + 18.33 * Math.Log10(frequency) - 40.97;

                if (pathLoss < 0)
                    pathLoss = 0;

                hataOLOSS[i] = pathLoss;
            }

            // These fields hand the result point and both arrays to the graph window. New arrays
            // are created on every call, so a graph built from a previous calculation keeps its
            // own arrays.
            DistanceLossStructure.MasterGraphPointDistance = resultDistance;
            DistanceLossStructure.MasterGraphPointLoss = resultLoss;
            DistanceLossStructure.MasterDistanceArray = hataODISTANCE;
            DistanceLossStructure.MasterLossArray = hataOLOSS;


            // This line runs only when every step above succeeded. A caller can reset the flag,
            // call the handler, and then check it, as buttonDistancePowerGraph_Click does for its
            // own calculation.
            CalculateOperationSuccess = true;
            buttonHataOpenGraph.Focus();

        }//End Hata Open Calculate Button




        //Free Space Summary ------------------------------------------

        private void labelFreeSpaceSummary_Click(object sender, EventArgs e)
        {
            // Each summary label opens its details form as a modal dialog owned by the active
            // form. ShowDialog blocks until the user closes it.
            Form freeSpaceDetails = new FormFreeSpaceDetails();
            freeSpaceDetails.ShowDialog(ActiveForm);
        }

        //Hata Urban Summary ------------------------------------------

        private void labelHataUrbanSummary_Click(object sender, EventArgs e)
        {
            Form hataUrbanDetails = new FormHataUrbanDetails();
            hataUrbanDetails.ShowDialog(ActiveForm);
        }

        //Hata Suburban Summary ------------------------------------------

        private void labelHataSuburbanSummary_Click(object sender, EventArgs e)
        {
            Form hataSuburbanDetails = new FormHataSuburbanDetails();
            hataSuburbanDetails.ShowDialog(ActiveForm);
        }

        //Hata Open Summary ------------------------------------------

        private void labelHataOpenSummary_Click(object sender, EventArgs e)
        {
            // This follows the same modal-dialog pattern for the Hata Open details.
            Form hataOpenDetails = new FormHataOpenDetails();
            hataOpenDetails.ShowDialog(ActiveForm);
        }


        //Distance/Power Prediction

        private void radioButtonDistancePowerPredictionDistance_CheckedChanged(object sender, EventArgs e)
        {
            // Only one proposed-value box is enabled at a time. The disabled box is also passed to
            // DelegateInstance_TextBoxOperations with an empty string.
            if (radioButtonDistancePowerPredictionDistance.Checked)
            {

                textBoxDistancePowerPredictionProposedPower.Enabled = false;
                BeginInvoke(DelegateInstance_TextBoxOperations, textBoxDistancePowerPredictionProposedPower, false, false, true, string.Empty);
                textBoxDistancePowerPredictionProposedDistance.Enabled = true;

            }
            else if (radioButtonDistancePowerPredictionPower.Checked)
            {
                textBoxDistancePowerPredictionProposedPower.Enabled = true;

                textBoxDistancePowerPredictionProposedDistance.Enabled = false;
                BeginInvoke(DelegateInstance_TextBoxOperations, textBoxDistancePowerPredictionProposedDistance, false, false, true, string.Empty);
            }
        }

        private void buttonDistancePowerPredictionCalculate_Click(object sender, EventArgs e)
        {
            //RESULTS: 
            //DistancePowerStructure.CurrentDistance (double)
            //DistancePowerStructure.ModifiedDistance (double)
            //DistancePowerStructure.CurrentPower (double)
            //DistancePowerStructure.ModifiedPower (double)
            //DistancePowerStructure.K (double)

            double proposedDistance = 0;
            double proposedPower = 0;
            double currentPower = 0;
            double result = 0;


            // Each input that fails validation resets all five DistancePowerStructure fields to 0
            // before returning. Anything that reads them later therefore finds zeros rather than
            // values from an earlier run.
            if (ValidateTextbox(textBoxDistancePowerPredictionCurrentDistance,
                    null, labelDistancePowerResult, false,
                    ref NullBool, ref NullDouble))
            {
                DistancePowerStructure.CurrentDistance = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                DistancePowerStructure.CurrentDistance = 0;
                DistancePowerStructure.ModifiedDistance = 0;
                DistancePowerStructure.CurrentPower = 0;
                DistancePowerStructure.ModifiedPower = 0;
                DistancePowerStructure.K = 0;
                return;
            }

            if (ValidateTextbox(textBoxDistancePowerPredictionCurrentPower,
                    null, labelDistancePowerResult, false,
                    ref NullBool, ref NullDouble))
            {
                currentPower = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                DistancePowerStructure.CurrentDistance = 0;
                DistancePowerStructure.ModifiedDistance = 0;
                DistancePowerStructure.CurrentPower = 0;
                DistancePowerStructure.ModifiedPower = 0;
                DistancePowerStructure.K = 0;
                return;
            }

            // CurrentPower is stored only after both current values pass validation.
            DistancePowerStructure.CurrentPower = currentPower;

            // The checked radio button decides which proposed value is read. If neither is
            // checked, neither is read and result stays 0.
            if (radioButtonDistancePowerPredictionDistance.Checked)
            {
                if (ValidateTextbox(textBoxDistancePowerPredictionProposedDistance,
                    null, labelDistancePowerResult, false,
                    ref NullBool, ref NullDouble))
                {
                    proposedDistance = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    DistancePowerStructure.CurrentDistance = 0;
                    DistancePowerStructure.ModifiedDistance = 0;
                    DistancePowerStructure.CurrentPower = 0;
                    DistancePowerStructure.ModifiedPower = 0;
                    DistancePowerStructure.K = 0;
                    return;
                }
            }
            else if (radioButtonDistancePowerPredictionPower.Checked)
            {
                if (ValidateTextbox(textBoxDistancePowerPredictionProposedPower, 
                    null, labelDistancePowerResult, false,
                    ref NullBool, ref NullDouble))
                {
                    proposedPower = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    DistancePowerStructure.CurrentDistance = 0;
                    DistancePowerStructure.ModifiedDistance = 0;
                    DistancePowerStructure.CurrentPower = 0;
                    DistancePowerStructure.ModifiedPower = 0;
                    DistancePowerStructure.K = 0;
                    return;
                }

                DistancePowerStructure.ModifiedPower = proposedPower;
            }

            // K = 10·d²/P, so 10/K equals P/d², the power per unit of squared distance. With d = 2
            // and P = 40, K = 10·4/40 = 1 and 10/K = 10.
            DistancePowerStructure.K = 10 / (currentPower / (Math.Pow(DistancePowerStructure.CurrentDistance, 2)));

            if (radioButtonDistancePowerPredictionDistance.Checked)
            {
                // Power scales with the square of distance. With 10/K = 10 and a proposed distance
                // of 4, the new power is 16·10 = 160.
                result = Math.Pow(proposedDistance, 2) * (10 / DistancePowerStructure.K);
                DistancePowerStructure.ModifiedDistance = proposedDistance;
                DistancePowerStructure.ModifiedPower = result;

            }
            else if (radioButtonDistancePowerPredictionPower.Checked)
            {
                // This is the inverse of the power case, d' = sqrt(P'/(P/d²)). With 10/K = 10 and
                // a proposed power of 90, the new distance is sqrt(9) = 3.
                result = Math.Sqrt((proposedPower / (10 / DistancePowerStructure.K)));
                DistancePowerStructure.ModifiedDistance = result;
            }



            // Results are shown with four decimals and no unit, since the inputs carry no unit
            // here.
            if (radioButtonDistancePowerPredictionDistance.Checked)
            {
                BeginInvoke(DelegateInstance_LabelTextUpdate, labelDistancePowerResult, 
                    "New Power Level:\n" + string.Format("{0:N4}", result)); //Distance Result
            }
            else if (radioButtonDistancePowerPredictionPower.Checked)
            {
                BeginInvoke(DelegateInstance_LabelTextUpdate, labelDistancePowerResult,
                    "New Distance:\n" + string.Format("{0:N4}", result)); //Power Result
            }

            // This line is reached only after a full calculation. buttonDistancePowerGraph_Click
            // relies on it to decide whether to open the graph.
            CalculateOperationSuccess = true;
            buttonDistancePowerGraph.Focus();



        }//end distance power prediction calculate button



        //Distance/Power Prediction Summary Button Event -----------

        private void labelDistancePowerSummary_Click(object sender, EventArgs e)
        {
            // Like the other summary labels, this opens its details form modally.
            Form distancePowerDetails = new FormDistancePowerDetails();
            distancePowerDetails.ShowDialog(ActiveForm);
        }


        //Background Worker Timed Update Check ----------------------

        //DoWork
        // Set by FormMain_Load from the user's config; null until then
        private static volatile string UpdateInfoURL;

        /// <summary>
        /// This runs as an endless polling loop on its own thread: fetch, check, parse, compare,
        /// then sleep Globals.UpdateCheckInterval and repeat. A ThreadAbortException ends the loop
        /// without any message.
        /// </summary>
        private static void UpdateCheckFunction()
        {
            try
            {
                // This thread starts in the constructor, before FormMain_Load reads the address.
                while (UpdateInfoURL == null) System.Threading.Thread.Sleep(100);

                while (true)
                {
                    string receivedUpdateInfo = null;
                    bool webError = false;
                    // The running version is read on every pass and published as a four-part
                    // string in Globals.UpdateInfo_RunningVersion.
                    Version runVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                    Globals.UpdateInfo_RunningVersion = String.Format("{0}.{1}.{2}.{3}",
                    runVer.Major, runVer.Minor, runVer.Build, runVer.Revision);


                    //Get UpdateInfo: Declare webRequest
                    System.Net.HttpWebRequest webRequest = null;
                    //Get UpdateInfo: Declare webResponse
                    System.Net.HttpWebResponse webResponse = null;
                    //Get UpdateInfo: Declare dataStream
                    System.IO.Stream dataStream = null;
                    //Get UpdateInfo: Declare streamReader
                    System.IO.StreamReader streamReader = null;

                    //Get UpdateInfo: Read from Server
                    try
                    {
                        //Get UpdateInfo: Create The Request, Set Options
                        webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create
                        (UpdateInfoURL);
                        // A plain GET request. The whole reply body is read into
                        // receivedUpdateInfo as one string.
                        webRequest.Method = "GET"; webRequest.ContentType = "text/plain; encoding='utf-8'";

                        //Get UpdateInfo: Get Response
                        webResponse = (System.Net.HttpWebResponse)webRequest.GetResponse();
                        dataStream = webResponse.GetResponseStream(); streamReader = new System.IO.StreamReader(dataStream);
                        receivedUpdateInfo = streamReader.ReadToEnd();

                        //Get UpdateInfo: Close the Response
                        streamReader.Close(); webResponse.Close();

                    }
                    catch (Exception)
                    {
                        // Any failure to fetch is treated like a bad reply: wait one interval and
                        // try again. A response already obtained is closed first.
                        if (webResponse != null) webResponse.Close();
                        webError = true;
                    }



                    //Get UpdateInfo: Check if receivedUpdateInfo is correct format
                    if (webError == true)
                    {
                        System.Threading.Thread.Sleep(Globals.UpdateCheckInterval);
                        continue;
                    }

                    if (receivedUpdateInfo == null || receivedUpdateInfo == string.Empty)
                    {
                        System.Threading.Thread.Sleep(Globals.UpdateCheckInterval);
                        continue;
                    }

                    if (receivedUpdateInfo.Contains("::") == false)
                    {
                        System.Threading.Thread.Sleep(Globals.UpdateCheckInterval);
                        continue;
                    }


                    //After completed, parse and set appropriate fields --------------
                    string[] splitHolder = new string[] { "::" };
                    // The reply is split on "::", and fields 0 to 5 are read by index in this
                    // order: name, info URL, installer URL, installer file name, current version,
                    // release date.
                    string[] splitRecUpdateInfo = receivedUpdateInfo.Split(splitHolder, StringSplitOptions.None);

                    Globals.UpdateInfo_Name = splitRecUpdateInfo[0];
                    Globals.UpdateInfo_InfoURL = splitRecUpdateInfo[1];
                    Globals.UpdateInfo_InstallerURL = splitRecUpdateInfo[2];
                    Globals.UpdateInfo_InstallerFilename = splitRecUpdateInfo[3];
                    Globals.UpdateInfo_CurrentVersion = splitRecUpdateInfo[4];
                    Globals.UpdateInfo_ReleaseDate = splitRecUpdateInfo[5];

                    // The signature URL and file name are derived by appending ".asc" to the
                    // installer's URL and file name.
                    Globals.UpdateInfo_SignatureURL =
                        Globals.UpdateInfo_InstallerURL + ".asc";
                    Globals.UpdateInfo_SignatureFilename =
                        Globals.UpdateInfo_InstallerFilename + ".asc";


                    //---- Check if Receieved Version is Newer ------------

                    //String Format
                    string[] splitHolderVersion = new string[] { "." };
                    string[] splitReceivedCurVer = Globals.UpdateInfo_CurrentVersion.Split(
                        splitHolderVersion, StringSplitOptions.None);

                    string receivedRevisionVer = splitReceivedCurVer[2];
                    string runVersionRevision = string.Format("{0}", runVer.Build);
                    
                    //Check if Received Version is *Newer* than Running Version
                    //That way you don't trigger the Enable Update Label/Button if Older/Same Version
                    //if integer true, Enabled Update 

                    if (Convert.ToInt32(runVersionRevision) == Convert.ToInt32(receivedRevisionVer))
                    {
                        System.Threading.Thread.Sleep(Globals.UpdateCheckInterval);
                        continue;
                    }
                    else if (Convert.ToInt32(runVersionRevision) < Convert.ToInt32(receivedRevisionVer))
                    {
                        Globals.CurrentForm.BeginInvoke(Globals.DelegateInstance_EnableUpdateLabel);
                        System.Threading.Thread.Sleep(Globals.UpdateCheckInterval);
                        continue;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(Globals.UpdateCheckInterval);
                        continue;
                    }


                }//end while


            }//end try
            catch (System.Threading.ThreadAbortException)
            {
            }



        }//end function



        //----------------------//
        //Calculate Graph Button//
        //----------------------//
        private void buttonDistancePowerGraph_Click(object sender, EventArgs e)
        {
            // The flag is cleared first so that a failed calculation leaves it false. The
            // calculate handler does not read its event arguments, so the synthetic left-click
            // MouseEventArgs only fills the parameter.
            CalculateOperationSuccess = false;
            MouseEventArgs mouseEvent = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            buttonDistancePowerPredictionCalculate_Click(sender, mouseEvent);

            if (CalculateOperationSuccess)
            {
                Form distancePowerGraph = new FormDistancePowerGraph();
                distancePowerGraph.ShowDialog(ActiveForm);
            }
        }

        //--------------------------//
        //COST-WI Details Summary   //
        //--------------------------//

        private void labelCOSTWISummary_Click(object sender, EventArgs e)
        {
            // The COST-WI summary label follows the same modal-dialog pattern as the other summary
            // labels.
            Form costwiDetails = new FormCOSTWIDetails();
            costwiDetails.ShowDialog(ActiveForm);
        }


    }//end class FormMain


}//end namespace RadioWORKS
