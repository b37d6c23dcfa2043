/*
 * Button handlers on the main form, plus one helper. One handler reports the wavelength and band
 * details for a frequency. One starts the free-space calculation on a background thread. Two
 * compute Hata urban and suburban path loss. Each Hata handler reads base height, mobile height,
 * then distance or target loss, then frequency, through ValidateTextbox and
 * Globals.ValidatedTextboxInput, and returns early on the first failure. It then either computes
 * loss at the given distance or searches for the distance that gives the target loss. Finally it
 * builds 50 distance/loss pairs around that result in DistanceLossStructure and sets
 * CalculateOperationSuccess.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using NPlot;
using Tao.OpenGl;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace RadioWORKS
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the update link label by making it both enabled and visible.
		/// </summary>
		private void EnableUpdateLabel()
		{
			linkLabelUpdateAvailable.Enabled = true;
			linkLabelUpdateAvailable.Visible = true;
		}

		/// <summary>
		/// Reports the free-space wavelength and band details for the frequency in the input box,
		/// taken here as MHz because of the 984 ft/MHz factor. The band text comes from four
		/// parallel arrays sharing one index: Bands, PrimaryPropagation, SecondaryPropagation and
		/// CommonTXConfig.
		/// </summary>
		private void buttonGetFrequencyInformation_Click(object sender, EventArgs e)
		{
			double inputFrequency = 0;
			double wavelength_feet = 0;
			double wavelength_meters = 0;

			// On invalid input, all five result labels are blanked so stale results from an
			// earlier frequency are not left on screen.
			if(ValidateTextbox(textBoxFrequencyInput, null, null, false, ref NullBool, ref NullDouble))
			{
				inputFrequency = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				labelFreeSpaceWavelength.Text = "";
				labelBandClassification.Text = "";
				labelPrimaryPropagation.Text = "";
				labelSecondaryPropagation.Text = "";
				labelTransmitterConfigurations.Text = "";
				return;
			}

			// Wavelength in feet is about 984 divided by MHz, and meters are derived from feet.
			// For example, 100 MHz gives 9.84 ft, and 9.84 × 0.3048 gives 2.9992 m.
			wavelength_feet = 984 / inputFrequency;
			wavelength_meters = wavelength_feet * .3048;

			// The label is written only for the "US" and "Metric" settings; any other value leaves
			// the previous wavelength text in place.
			if(Globals.UnitsOfMeasurement == "US")
			{ 
				labelFreeSpaceWavelength.Text = string.Format("{0:N4}", wavelength_feet) + " Feet";
			}
			else if (Globals.UnitsOfMeasurement == "Metric")
			{
				labelFreeSpaceWavelength.Text = string.Format("{0:N4}", wavelength_meters) + " Meters";
			}
			
			// The bands are decades from 0.03 to 300000 MHz, each including its lower bound and
			// excluding its upper, except the last, which includes 300000. For example, 146 MHz
			// falls in 30–300 and uses index 4. Input at or below 0, or above 300000, matches no
			// branch, so the four band labels keep their old text.
			if(inputFrequency > 0 && inputFrequency < 0.03)
			{
				labelBandClassification.Text = Bands[0];
				labelPrimaryPropagation.Text = PrimaryPropagation[0];
				labelSecondaryPropagation.Text = SecondaryPropagation[0];
				labelTransmitterConfigurations.Text = CommonTXConfig[0];

				return;
			}
			else if(inputFrequency >= 0.03 && inputFrequency < 0.3)
			{
				labelBandClassification.Text = Bands[1];
				labelPrimaryPropagation.Text = PrimaryPropagation[1];
				labelSecondaryPropagation.Text = SecondaryPropagation[1];
				labelTransmitterConfigurations.Text = CommonTXConfig[1];

				return;
			}
			else if (inputFrequency >= 0.3 && inputFrequency < 3)
			{
				labelBandClassification.Text = Bands[2];
				labelPrimaryPropagation.Text = PrimaryPropagation[2];
				labelSecondaryPropagation.Text = SecondaryPropagation[2];
				labelTransmitterConfigurations.Text = CommonTXConfig[2];

				return;
			}
			else if (inputFrequency >= 3 && inputFrequency < 30)
			{
				labelBandClassification.Text = Bands[3];
				labelPrimaryPropagation.Text = PrimaryPropagation[3];
				labelSecondaryPropagation.Text = SecondaryPropagation[3];
				labelTransmitterConfigurations.Text = CommonTXConfig[3];

				return;
			}
			else if (inputFrequency >= 30 && inputFrequency < 300)
			{
				labelBandClassification.Text = Bands[4];
				labelPrimaryPropagation.Text = PrimaryPropagation[4];
				labelSecondaryPropagation.Text = SecondaryPropagation[4];
				labelTransmitterConfigurations.Text = CommonTXConfig[4];

				return;
			}
			else if (inputFrequency >= 300 && inputFrequency < 3000)
			{
				labelBandClassification.Text = Bands[5];
				labelPrimaryPropagation.Text = PrimaryPropagation[5];
				labelSecondaryPropagation.Text = SecondaryPropagation[5];
				labelTransmitterConfigurations.Text = CommonTXConfig[5];

				return;
			}
			else if (inputFrequency >= 3000 && inputFrequency < 30000)
			{
				labelBandClassification.Text = Bands[6];
				labelPrimaryPropagation.Text = PrimaryPropagation[6];
				labelSecondaryPropagation.Text = SecondaryPropagation[6];
				labelTransmitterConfigurations.Text = CommonTXConfig[6];

				return;
			}
			else if (inputFrequency >= 30000 && inputFrequency <= 300000)
			{
				labelBandClassification.Text = Bands[7];
				labelPrimaryPropagation.Text = PrimaryPropagation[7];
				labelSecondaryPropagation.Text = SecondaryPropagation[7];
				labelTransmitterConfigurations.Text = CommonTXConfig[7];

				return;
			}		
			
		}

		/// <summary>
		/// Starts FreeSpaceCalculate on its own thread so the form stays responsive. The flag check
		/// and set happen on the UI thread before the thread starts, so a second click during a run
		/// reaches the message box instead.
		/// </summary>
		private void buttonFreeSpaceCalculate_Click(object sender, EventArgs e)
		{
			if(!FreeSpaceOperationInProgress)
			{
				FreeSpaceOperationInProgress = true; // Force single operaiton
				labelFreeSpaceStatus.Text = "Preparing...";
				Thread FreeSpaceThread = new Thread(FreeSpaceCalculate); // Create new thread, AKA Background Worker
				FreeSpaceThread.Start(); // Start background worker

			}
			else
			{
				MessageBox.Show(ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}			
		}

		/// <summary>
		/// Hata urban model in two modes, chosen by DistanceEnabled_HataUrban: compute loss from
		/// distance, or find the distance that reaches an entered loss. Each ValidateTextbox call
		/// is given labelHataUrbanResult and CalculatedPathLossStructure.HataUrban by reference,
		/// and any failed field ends the handler before anything is computed.
		/// </summary>
		private void buttonHataUrbanCalculate_Click(object sender, EventArgs e)
		{
			double baseHeight = 0;
			double mobileHeight = 0;
			double distance = 0;
			double inputFrequency = 0;
			double distanceExponent = 0;
			double pathLoss = 0;
			double inputPathLoss = 0;
			double mobileCorrectionFactor = 0;

			if(ValidateTextbox(textBoxHataUrbanBaseHeight, null, labelHataUrbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataUrban))
			{
				baseHeight = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				return;
			}

			if(ValidateTextbox(textBoxHataUrbanMobileHeight, null, labelHataUrbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataUrban))
			{
				mobileHeight = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				return;
			}

			if(DistanceEnabled_HataUrban) // Check to see if distance is currently enabled
			{
				if(ValidateTextbox(textBoxHataUrbanDistance, null, labelHataUrbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataUrban))
				{
					distance = (double)Globals.ValidatedTextboxInput;
				}
				else
				{
					return;
				}
			}
			else // Distance is currently disabled, so read the path loss instead
			{
				if(ValidateTextbox(textBoxHataUrbanPathLoss, null, labelHataUrbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataUrban))
				{
					inputPathLoss = (double)Globals.ValidatedTextboxInput;
				}
				else
				{
					return;
				}
			}

			if(ValidateTextbox(textBoxHataUrbanFrequency, null, labelHataUrbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataUrban))
			{
				inputFrequency = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				return;
			}

			//whered = distance between base and mobile units (kilometers)
			//fc = carrier frequency (Mhz)
			//H = base transmitter antenna height(meters)

			if(DistanceEnabled_HataUrban) // If loss is not being calculated
			{
				// Mobile antenna height correction. It stays 0 if neither city option is checked,
				// or if the large-city option is used outside 150–1500 MHz. For example, a small
				// city at 900 MHz with a 1.5 m mobile gives 0.8 + (3.250 − 0.7) × 1.5 − 4.609 ≈
				// 0.016.
				if (radioButtonHataUrbanCitySmall.Checked) //Use small or medium city
				{
					mobileCorrectionFactor = .8 + (((1.1 * Math.Log10(inputFrequency) - .7) * mobileHeight) - 1.56 * Math.Log10(inputFrequency));
				}
				else if (radioButtonHataUrbanCityLarge.Checked) // Use large city
				{
					if (inputFrequency >= 150 && inputFrequency <= 200)
					{
						mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
					}
					else if (inputFrequency > 200 && inputFrequency <= 1500)
					{
						mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
					}
				}

				// Distance exponent, extended beyond 20 km
				if(distance <= 20)
				{
					distanceExponent = 1;
				}
				else
				{
					// Past 20 km the distance term is raised to a power above 1 that grows with
					// log10(d/20)^0.8, frequency and base height. At exactly 20 km that log is 0,
					// so the exponent is continuous with the value 1 used below.
					distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(distance / 20), 0.8);
				}

				// Path Loss equation.
				pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(distance), distanceExponent);

				// With f=900, hb=30 and the 0.016 correction, the formula gives 126.40 + 35.23 ×
				// log10(d), which is 161.63 dB at 10 km. The clamp stops very short distances from
				// producing negative loss.
				if(pathLoss < 0)
				{
					pathLoss = 0;
				}

				// The stored value is the loss shown in the label. The label text is posted
				// through BeginInvoke, so it is applied later from the UI message queue rather
				// than during this call.
				CalculatedPathLossStructure.HataUrban = pathLoss;

				BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataUrbanResult, string.Format("{0:N2}", pathLoss) + " dB" });
			}
			else // Lock loss calculation, re-calculate distance based on path loss entered
			{
				// Reverse mode solves loss(d) = target by a coarse outward search in 1 km steps,
				// then a fine inward search in 0.01 km steps. Both searches use the same
				// correction, exponent and clamp as the forward mode, so the two modes agree.
				distance = 0;
				pathLoss = 0;

				// Recalculate mobile height correction factor
				if (radioButtonHataUrbanCitySmall.Checked) //Use small or medium city
				{
					mobileCorrectionFactor = .8 + (((1.1 * Math.Log10(inputFrequency) - .7) * mobileHeight) - 1.56 * Math.Log10(inputFrequency));
				}
				else if (radioButtonHataUrbanCityLarge.Checked) // Use large city
				{
					if (inputFrequency >= 150 && inputFrequency <= 200)
					{
						mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
					}
					else if (inputFrequency > 200 && inputFrequency <= 1500)
					{
						mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
					}
				}

				// The first distance tried is 1 km. The loop stops at the first whole kilometre
				// whose loss is at or above the target. If the target is 0 or less, this loop is
				// skipped, distance stays 0, and the inward search then fails the 1 km minimum.
				while (pathLoss < inputPathLoss) // Step outward until the loss is reached
				{
					distance = distance + 1; // Iterate one km

					if(distance <= 100)
					{
						if(distance <= 20)
						{
							distanceExponent = 1;
						}
						else
						{
							distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(distance / 20), 0.8);
						}

						// Path Loss equation.
						pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(distance), distanceExponent);

						if(pathLoss < 0)
						{
							pathLoss = 0;
						}
					}
					else
					{
						// Reaching 101 km without meeting the target aborts. The path loss box is
						// reset and the result is cleared, and CalculateOperationSuccess and the
						// graph data are left untouched.
						MessageBox.Show(ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataUrbanPathLoss, true, true, false, string.Empty });
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataUrbanResult, string.Empty });
						return;
					}
				}

				// Walks back until the loss falls just below the target. With the example inputs
				// and a 150 dB target, the outward search stops at 5 km (151.02 dB). Walking back,
				// 4.68 km still gives 150.01 dB, so the search ends at 4.67 km (149.98 dB). The
				// step is repeated subtraction of 0.01, so the result carries ordinary
				// floating-point drift.
				while(pathLoss >= inputPathLoss)
				{
					distance = distance - 0.01; // Iterate hundredth of a km

					if(distance >= 1)
					{
						if(distance <= 20)
						{
							distanceExponent = 1;
						}
						else
						{
							distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(distance / 20), 0.8);
						}

						// Path Loss equation.
						pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(distance), distanceExponent);

						if(pathLoss < 0)
						{
							pathLoss = 0;
						}
					}
					else
					{
						// Dropping below 1 km aborts the same way as the outward limit.
						MessageBox.Show(ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataUrbanPathLoss, true, true, false, string.Empty });
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataUrbanResult, string.Empty });
						return;
					}
				}

				// The result is kept in km; for US units it is scaled by 0.62, so 4.67 km is shown
				// as 2.90 mi.
				if(Globals.UnitsOfMeasurement == "US")
				{
					BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataUrbanResult, string.Format("{0:N2}", distance * .62) + " mi" });
				}
				else if (Globals.UnitsOfMeasurement == "Metric")
				{
					BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataUrbanResult, string.Format("{0:N2}", distance) + " km" });
				}

			}

			// Graph points

			double graphPointDistance = distance;
			// In loss mode these hold the searched distance and its loss. In distance mode they
			// hold the entered distance and the computed loss.
			double graphPointLoss = pathLoss;

			// Distance Array
			double minDistance = 0;
			// The graph spans half to double the result distance, clamped to 1–100 km. For 4.67 km
			// this gives min 2.335 and max 9.34, with step 7.005 / 50 ≈ 0.140.
			double maxDistance = 0;

			double[] arrayDistance = new double[50];
			double[] arrayLoss = new double[50];

			double step = 0;

			if(graphPointDistance/2 >= 1)
			{
				minDistance = graphPointDistance/2;
			}
			else
			{
				minDistance = 1;
			}
			if(graphPointDistance*2 <= 100)
			{
				maxDistance = graphPointDistance*2;
			}
			else
			{
				maxDistance = 100;
			}

			// Because the step divides by 50 while only 49 increments follow, the last point is
			// min + 49 × step ≈ 9.20 and never reaches max exactly.
			step = (maxDistance - minDistance) / 50;

			arrayDistance[0] = minDistance;

			for(int i = 1; i < 50; i++)
			{
				arrayDistance[i] = arrayDistance[i - 1] + step;
			}

			// Loss Array
			if (radioButtonHataUrbanCitySmall.Checked) //Use small or medium city
			{
				// Recomputed from the same inputs and rules as above, so the graph curve uses the
				// same correction as the single result.
				mobileCorrectionFactor = .8 + (((1.1 * Math.Log10(inputFrequency) - .7) * mobileHeight) - 1.56 * Math.Log10(inputFrequency));
			}
			else if (radioButtonHataUrbanCityLarge.Checked) // Use large city
			{
				if (inputFrequency >= 150 && inputFrequency <= 200)
				{
					mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
				}
				else if (inputFrequency > 200 && inputFrequency <= 1500)
				{
					mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
				}
			}

			// Each graph point is evaluated with the same exponent rule, loss formula and zero
			// clamp as the single result, so the marked point lies on the curve.
			for(int i = 0; i < 50; i++)
			{
				if(arrayDistance[i] <= 20)
				{
					distanceExponent = 1;
				}
				else
				{
					distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(arrayDistance[i] / 20), 0.8);
				}

				// Path Loss equation.
				pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(arrayDistance[i]), distanceExponent);

				if(pathLoss < 0)
				{
					pathLoss = 0;
				}

				arrayLoss[i] = pathLoss;
			}

			// Transfer graph data to global structure for plot object
			DistanceLossStructure.MasterGraphPointDistance = graphPointDistance;
			// These shared fields are what the graph uses. The arrays are replaced with new ones
			// on each successful run, not filled in place.
			DistanceLossStructure.MasterGraphPointLoss = graphPointLoss;
			DistanceLossStructure.MasterDistanceArray = arrayDistance;
			DistanceLossStructure.MasterLossArray = arrayLoss;

			// This is set only on a run that reaches the end. Every early return above leaves the
			// flag as it was.
			CalculateOperationSuccess = true;

			// Focus moves to the graph button so the plot can be opened next.
			buttonHataUrbanGraph.Focus();
		}

		/// <summary>
		/// Same inputs, modes, search limits and graph building as the urban handler. The only
		/// difference is a suburban correction subtracted from the urban loss at every evaluation.
		/// Results go into CalculatedPathLossStructure.HataSuburban and labelHataSuburbanResult.
		/// </summary>
		private void buttonHataSuburbanCalculate_Click(object sender, EventArgs e)
		{
			double baseHeight = 0;
			double mobileHeight = 0;
			double distance = 0;
			double inputFrequency = 0;
			double distanceExponent = 0;
			double pathLoss = 0;
			double inputPathLoss = 0;
			double mobileCorrectionFactor = 0;

			if(ValidateTextbox(textBoxHataSuburbanBaseHeight, null, labelHataSuburbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataSuburban))
			{
				baseHeight = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				return;
			}

			if(ValidateTextbox(textBoxHataSuburbanMobileHeight, null, labelHataSuburbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataSuburban))
			{
				mobileHeight = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				return;
			}

			if(DistanceEnabled_HataSuburban) // Check to see if distance is currently enabled
			{
				if(ValidateTextbox(textBoxHataSuburbanDistance, null, labelHataSuburbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataSuburban))
				{
					distance = (double)Globals.ValidatedTextboxInput;
				}
				else
				{
					return;
				}
			}
			else // Distance is currently disabled, so read the path loss instead
			{
				if(ValidateTextbox(textBoxHataSuburbanPathLoss, null, labelHataSuburbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataSuburban))
				{
					inputPathLoss = (double)Globals.ValidatedTextboxInput;
				}
				else
				{
					return;
				}
			}

			if(ValidateTextbox(textBoxHataSuburbanFrequency, null, labelHataSuburbanResult, false, ref NullBool, ref CalculatedPathLossStructure.HataSuburban))
			{
				inputFrequency = (double)Globals.ValidatedTextboxInput;
			}
			else
			{
				return;
			}

			//whered = distance between base and mobile units (kilometers)
			//fc = carrier frequency (Mhz)
			//H = base transmitter antenna height(meters)

			if(DistanceEnabled_HataSuburban) // If loss is not being calculated
			{
				if (radioButtonHataSuburbanCitySmall.Checked) //Use small or medium city
				{
					mobileCorrectionFactor = .8 + (((1.1 * Math.Log10(inputFrequency) - .7) * mobileHeight) - 1.56 * Math.Log10(inputFrequency));
				}
				else if (radioButtonHataSuburbanCityLarge.Checked) // Use large city
				{
					if (inputFrequency >= 150 && inputFrequency <= 200)
					{
						mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
					}
					else if (inputFrequency > 200 && inputFrequency <= 1500)
					{
						mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
					}
				}

				// Distance exponent, extended beyond 20 km
				if(distance <= 20)
				{
					distanceExponent = 1;
				}
				else
				{
					distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(distance / 20), 0.8);
				}

				// Path Loss equation.
				pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(distance), distanceExponent);
				// Suburban correction: 2 × (log10(f/28))² + 5.4 is subtracted from the urban loss.
				// At 900 MHz, log10(32.14) ≈ 1.507, giving 2 × 2.271 + 5.4 ≈ 9.94 dB, so the
				// 161.63 dB urban example becomes about 151.69 dB. The clamp follows, so it
				// applies to the corrected value.
				pathLoss = pathLoss - 2*Math.Pow(Math.Log10(inputFrequency/28),2) - 5.4;

				if(pathLoss < 0)
				{
					pathLoss = 0;
				}

				// Stores the suburban loss after correction and clamping, which is the figure
				// shown in the label.
				CalculatedPathLossStructure.HataSuburban = pathLoss;

				BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataSuburbanResult, string.Format("{0:N2}", pathLoss) + " dB" });
			}
			else // Lock loss calculation, re-calculate distance based on path loss entered
			{
				distance = 0;
				pathLoss = 0;

				// Recalculate mobile height correction factor
				if (radioButtonHataSuburbanCitySmall.Checked) //Use small or medium city
				{
					mobileCorrectionFactor = .8 + (((1.1 * Math.Log10(inputFrequency) - .7) * mobileHeight) - 1.56 * Math.Log10(inputFrequency));
				}
				else if (radioButtonHataSuburbanCityLarge.Checked) // Use large city
				{
					if (inputFrequency >= 150 && inputFrequency <= 200)
					{
						mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
					}
					else if (inputFrequency > 200 && inputFrequency <= 1500)
					{
						mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
					}
				}

				// Same 1 km outward search as the urban handler, against the suburban-corrected
				// loss. For the same target it therefore lands farther out than the urban search.
				while (pathLoss < inputPathLoss) // Step outward until the loss is reached
				{
					distance = distance + 1; // Iterate one km

					if(distance <= 100)
					{
						if(distance <= 20)
						{
							distanceExponent = 1;
						}
						else
						{
							distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(distance / 20), 0.8);
						}

						// Path Loss equation.
						pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(distance), distanceExponent);
						// The correction must be applied inside each search step; otherwise the
						// search would solve for the urban curve, not the suburban one.
						pathLoss = pathLoss - 2*Math.Pow(Math.Log10(inputFrequency/28),2) - 5.4;
						
						if(pathLoss < 0)
						{
							pathLoss = 0;
						}
					}
					else
					{
						MessageBox.Show(ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataSuburbanPathLoss, true, true, false, string.Empty });
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataSuburbanResult, string.Empty });
						return;
					}
				}

				// Inward 0.01 km refinement, with the correction applied at each step so the
				// stopping loss matches what distance mode would report.
				while(pathLoss >= inputPathLoss)
				{
					distance = distance - 0.01; // Iterate hundredth of a km

					if(distance >= 1)
					{
						if(distance <= 20)
						{
							distanceExponent = 1;
						}
						else
						{
							distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(distance / 20), 0.8);
						}

						// Path Loss equation.
						pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(distance), distanceExponent);
						// The same correction as in distance mode, kept here so both directions
						// agree at the boundary.
						pathLoss = pathLoss - 2*Math.Pow(Math.Log10(inputFrequency/28),2) - 5.4;

						if(pathLoss < 0)
						{
							pathLoss = 0;
						}
					}
					else
					{
						MessageBox.Show(ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataSuburbanPathLoss, true, true, false, string.Empty });
						BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataSuburbanResult, string.Empty });
						return;
					}
				}

				// Shows the same km result, scaled by 0.62 for US units.
				if(Globals.UnitsOfMeasurement == "US")
				{
					BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataSuburbanResult, string.Format("{0:N2}", distance * .62) + " mi" });
				}
				else if (Globals.UnitsOfMeasurement == "Metric")
				{
					BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { labelHataSuburbanResult, string.Format("{0:N2}", distance) + " km" });
				}

			}

			// Graph points

			double graphPointDistance = distance;
			double graphPointLoss = pathLoss;

			// Distance Array
			double minDistance = 0;
			double maxDistance = 0;

			double[] arrayDistance = new double[50];
			double[] arrayLoss = new double[50];

			double step = 0;

			// The window is half to double the result distance, clamped to 1–100 km, as in the
			// urban handler.
			if(graphPointDistance/2 >= 1)
			{
				minDistance = graphPointDistance/2;
			}
			else
			{
				minDistance = 1;
			}
			if(graphPointDistance*2 <= 100)
			{
				maxDistance = graphPointDistance*2;
			}
			else
			{
				maxDistance = 100;
			}

			step = (maxDistance - minDistance) / 50;

			arrayDistance[0] = minDistance;

			for(int i = 1; i < 50; i++)
			{
				arrayDistance[i] = arrayDistance[i - 1] + step;
			}

			// Loss Array
			if (radioButtonHataSuburbanCitySmall.Checked) //Use small or medium city
			{
				// Recomputed from unchanged inputs, so it equals the value used for the single
				// result.
				mobileCorrectionFactor = .8 + (((1.1 * Math.Log10(inputFrequency) - .7) * mobileHeight) - 1.56 * Math.Log10(inputFrequency));
			}
			else if (radioButtonHataSuburbanCityLarge.Checked) // Use large city
			{
				if (inputFrequency >= 150 && inputFrequency <= 200)
				{
					mobileCorrectionFactor = 8.29 * Math.Pow(Math.Log10(mobileHeight * 1.54), 2) - 1.1;
				}
				else if (inputFrequency > 200 && inputFrequency <= 1500)
				{
					mobileCorrectionFactor = 3.2 * Math.Pow(Math.Log10(mobileHeight * 11.75), 2) - 4.97;
				}
			}

			for(int i = 0; i < 50; i++)
			{
				if(arrayDistance[i] <= 20)
				{
					distanceExponent = 1;
				}
				else
				{
					distanceExponent = 1 + (0.14 + 1.87 * Math.Pow(10, -4) * inputFrequency + 1.07 * Math.Pow(10, -3) * (baseHeight / Math.Sqrt(1 + 7 * Math.Pow(10, -6) * Math.Pow(baseHeight, 2)))) * Math.Pow(Math.Log10(arrayDistance[i] / 20), 0.8);
				}

				// Path Loss equation.
				pathLoss = 69.55 + 26.16 * Math.Log10(inputFrequency) - 13.82 * Math.Log10(baseHeight) - mobileCorrectionFactor + (44.9 - 6.55 * Math.Log10(baseHeight)) * Math.Pow(Math.Log10(arrayDistance[i]), distanceExponent);
				// The curve points get the same suburban correction, so the marked point sits on
				// the plotted line.
				pathLoss = pathLoss - 2*Math.Pow(Math.Log10(inputFrequency/28),2) - 5.4;

				if(pathLoss < 0)
				{
					pathLoss = 0;
				}

				arrayLoss[i] = pathLoss;
			}

			// Transfer graph data to global structure for plot object
			DistanceLossStructure.MasterGraphPointDistance = graphPointDistance;
			DistanceLossStructure.MasterGraphPointLoss = graphPointLoss;
			DistanceLossStructure.MasterDistanceArray = arrayDistance;
			DistanceLossStructure.MasterLossArray = arrayLoss;

			// Set only after the graph data is stored; any early return leaves it unchanged.
			CalculateOperationSuccess = true;

			buttonHataSuburbanGraph.Focus();
		}

	} // FormMain
} // End of namespace
