/*
 * Runs the COST-WI calculations behind the main form's buttons. Each click validates its text
 * boxes one at a time through ValidateTextbox and copies each value out of
 * Globals.ValidatedTextboxInput. It then either computes a path loss from a known distance or
 * searches for the distance at which the loss reaches a given maximum. The non-line-of-sight
 * handler adds rooftop-to-street and multi-screen terms to a free-space term and flags the
 * building and street inputs in yellow when those terms are dropped; the line-of-sight handler
 * uses a single log formula. Both handlers then build 50-point distance and loss arrays around the
 * result, store them in DistanceLossStructure for the graph, and set CalculateOperationSuccess.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RadioWORKS {
	public partial class FormMain : System.Windows.Forms.Form {
		#region COST-WI Mode Calculations
		/// <summary>
		/// Non-line-of-sight handler: validates every input, computes either a loss or a distance,
		/// then fills the graph data. Any validation or range failure returns early, so the graph
		/// data and CalculateOperationSuccess are only written when the whole calculation succeeds.
		/// </summary>
		private void buttonCOSTWICalculate_Click(object sender, System.EventArgs e) {	
			//Variable declarations
			double ddTransmitterHeight = 0.0;
			double ddReceiverHeight = 0.0;
			double ddDistance = 0.0;
			double ddFrequency = 0.0;
			double ddMeanBldgHeight = 0.0;
			double ddMeanStreetWidth = 0.0;
			double ddMeanBldgSeparation = 0.0;
			double ddRoadOrientationAngle = 0.0;
			double ddMaxPathLoss = 0.0;
			double ddUMBsp1 = 0.0;//Kd
			double ddUMBsp2 = 0.0;//Ka
			double ddUMBsh = 0.0;//Lbsh
			double ddUMKf = 0.0;//Kf
			double ddUMBpl = 0.0;
			double ddUMDsp = 0.0;
			double ddUMRs = 0.0;
			double ddUMTotal = 0.0;
			// Holds the final loss in dB; in the distance search it is also the running value that
			// the loops compare against ddMaxPathLoss.
			double ddPUMax_PathLoss = 0.0;

			//Backup all calculable textbox input values
			if(ValidateTextbox(this.textBoxCOSTWITransmitterHeight, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for transmitter height
				// Globals.ValidatedTextboxInput is overwritten by every ValidateTextbox call, so
				// each value must be copied right after its own validation;
				// setCOSTWIModeLabelColor(false) in the failure branches clears any earlier yellow
				// flag before leaving.
				ddTransmitterHeight = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//transmitter height failed validation, so exit
			}
			if(ValidateTextbox(this.textBoxCOSTWIReceiverHeight, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for receiver height
				ddReceiverHeight = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//receiver height failed validation, so exit
			}
			// Only one of distance and max path loss is read, chosen by DistanceEnabled_COSTWI;
			// the other stays 0.0 and the same flag later picks the calculation branch.
			if(DistanceEnabled_COSTWI) {//if distance is enabled
				if(ValidateTextbox(this.textBoxCOSTWIDistance, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for distance
					ddDistance = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
				} else {
					setCOSTWIModeLabelColor(false);
					return;//distance failed validation, so exit
				}
			} else {//if distance is disabled (maxpathloss must be enabled)
				if(ValidateTextbox(this.textBoxCOSTWIPathLoss, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for maxpathloss
					ddMaxPathLoss = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
				} else {
					setCOSTWIModeLabelColor(false);
					return;//maxpathloss failed validation, so exit
				}
			}
			if(ValidateTextbox(this.textBoxCOSTWIFrequency, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for frequency
				ddFrequency = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//frequency failed validation, so exit
			}
			if(ValidateTextbox(this.textBoxCOSTWIMeanBldgHeight, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for mean bldg height
				ddMeanBldgHeight = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//mean bldg height failed validation, so exit
			}
			if(ValidateTextbox(this.textBoxCOSTWIMeanStreetWidth, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for mean street width
				ddMeanStreetWidth = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//mean street width failed validation, so exit
			}
			if(ValidateTextbox(this.textBoxCOSTWIMeanBldgSep, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for mean bldg separation
				ddMeanBldgSeparation = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//mean bldg separation failed validation, so exit
			}
			if(ValidateTextbox(this.textBoxCOSTWIRoadOrientationAngle, null, labelCOSTWIResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWINLoS)) {//try checking for road orientation angle
				ddRoadOrientationAngle = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				setCOSTWIModeLabelColor(false);
				return;//road orientation angle failed validation, so exit
			}
			//End backups

			//Begin calculations
			if(DistanceEnabled_COSTWI) {//if distance is known...
				#region Begin calculations (Distance is enabled)
				// All terms are set to zero before being computed so that each branch starts from
				// a known state.
				ddUMBsp1 = 0.0;
				ddUMBsp2 = 0.0;
				ddUMTotal = 0.0;
				ddUMBpl = 0.0;
				ddUMDsp = 0.0;
				ddUMRs = 0.0;
				ddUMBsh = 0.0;
				ddUMKf = 0.0;
				//Computing Kf
				if(radioButtonCOSTWIAreaTypeSuburban.Checked) {
					// Kf depends on frequency and area type, e.g. 1850: 1850/925-1 = 1, so
					// suburban gives -4+0.7 = -3.3 and metro gives -2.5; if neither radio button
					// is checked Kf stays 0.
					ddUMKf = -4.0 + (0.7) * ((ddFrequency/925) - 1);
				} else if(this.radioButtonCOSTWIAreaTypeMetro.Checked) {
					ddUMKf = -4.0 + (1.5) * ((ddFrequency/925) - 1);
				}
				//Compute Umsd
				//Computing Kd
				if(ddTransmitterHeight > ddMeanBldgHeight) {
					ddUMBsp1 = 18.0;
				} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
					// When the transmitter is at or below the mean building height, Kd grows with
					// the shortfall, e.g. transmitter 10, buildings 20: 18 + 15*10/20 = 25.5.
					ddUMBsp1 = 18 + (15 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight) / ddMeanBldgHeight));
				}
				//Computing Ka
				if(ddTransmitterHeight > ddMeanBldgHeight) {
					ddUMBsp2 = 54;
				} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
					if(ddDistance >= 0.5) {
						// With the transmitter at or below roof level, Ka adds 0.8 per unit of
						// height shortfall, scaled down linearly below 0.5; e.g. shortfall 10
						// gives 62 at 0.5 or more and 54+8*0.5 = 58 at 0.25.
						ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)));
					} else if(ddDistance < 0.5) {
						ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)) * (ddDistance / 0.5));
					}
				}
				//Computing Lbsh
				if(ddTransmitterHeight > ddMeanBldgHeight) {
					// Only a transmitter above the rooftops gives a negative Lbsh, e.g. 30 over
					// 20: -18*log10(11) ≈ -18.75.
					ddUMBsh = -18 * Math.Log10(1 + (ddTransmitterHeight - ddMeanBldgHeight));
				} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
					ddUMBsh = 0;
				}
				//Computing Rori
				if((ddRoadOrientationAngle >= 0) && (ddRoadOrientationAngle < 35)) {
					// Piecewise street-orientation correction over 0 to 90 degrees: 0 gives -10,
					// 35 gives 2.5, 55 gives 4.0 and 90 gives about 0.01; any angle outside 0 to
					// 90 leaves ddUMRs at 0.
					ddUMRs =  (-10 + 0.354 * ddRoadOrientationAngle);
				} else if((ddRoadOrientationAngle >= 35) && (ddRoadOrientationAngle < 55)) {
					ddUMRs = (2.5 + 0.075 * (ddRoadOrientationAngle - 35));
				} else if((ddRoadOrientationAngle >= 55) && (ddRoadOrientationAngle <= 90)) {
					ddUMRs = (4.0 - 0.114 * (ddRoadOrientationAngle - 55));
				}
				//Computing Umsd
				ddUMDsp = (ddUMBsh) + (ddUMBsp2) + (ddUMBsp1*Math.Log10(ddDistance)) + (ddUMKf*Math.Log10(ddFrequency)) - (9*Math.Log10(ddMeanBldgSeparation));

				//Compute Upkl
				if(ddMeanBldgHeight > ddReceiverHeight) {
					// Rooftop-to-street term, e.g. width 20, frequency 925, buildings 20, receiver
					// 1.5: -16.9 - 13.01 + 29.66 + 25.34 ≈ 25.09 plus the orientation term.
					ddUMBpl = (-16.9 - (10*Math.Log10(ddMeanStreetWidth)) + (10*Math.Log10(ddFrequency)) + (20*Math.Log10(ddMeanBldgHeight-ddReceiverHeight)) + (ddUMRs));
				} else {
					// A receiver at or above the mean building height drops the height term, which
					// avoids taking log10 of zero or a negative difference.
					ddUMBpl = (-16.9 - (10*Math.Log10(ddMeanStreetWidth)) + (10*Math.Log10(ddFrequency)) + (ddUMRs));
				}

				//Compute Ugo
				ddUMTotal = 32.45 + (20*Math.Log10(ddFrequency)) + (20*Math.Log10(ddDistance));

				//Compute final totals
				if((ddUMBpl + ddUMDsp) <= 0) {
					// If the rooftop and multi-screen terms sum to zero or less, only the
					// free-space term (e.g. 91.77 for distance 1 and frequency 925) is used, and
					// the building and street inputs are highlighted to show their terms were
					// dropped.
					ddPUMax_PathLoss = ddUMTotal;
					setCOSTWIModeLabelColor(true);
				} else if((ddUMBpl + ddUMDsp) > 0) {
					ddPUMax_PathLoss = ddUMTotal + (ddUMBpl + ddUMDsp);
					setCOSTWIModeLabelColor(false);
				} else {
					// Reached only when the sum is NaN, because both comparisons above are then
					// false.
					ddPUMax_PathLoss = ddUMTotal;
					setCOSTWIModeLabelColor(true);
				}
				// Keeps the known-distance loss for other code; the label shows it with two
				// decimals and " dB", posted through BeginInvoke so it updates after the handler
				// returns.
				CalculatedPathLossStructure.COSTWINLoS = ddPUMax_PathLoss;
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWIResult, string.Format("{0:N2}", ddPUMax_PathLoss) + " dB" });
				#endregion
			} else {//if distance is unknown...
				#region Begin calculations (Distance is unknown)
				ddUMBsp1 = 0.0;
				ddUMBsp2 = 0.0;
				ddUMTotal = 0.0;
				ddUMBpl = 0.0;
				ddUMDsp = 0.0;
				ddUMRs = 0.0;
				ddUMBsh = 0.0;
				ddUMKf = 0.0;
				// The search starts from zero distance and zero loss, so the upward loop below
				// runs at least once whenever the max loss is positive.
				ddDistance = 0.0;
				ddPUMax_PathLoss = 0.0;

				//Computing Kf
				if(radioButtonCOSTWIAreaTypeSuburban.Checked) {
					ddUMKf = -4.0 + (0.7) * ((ddFrequency/925) - 1);
				} else if(this.radioButtonCOSTWIAreaTypeMetro.Checked) {
					ddUMKf = -4.0 + (1.5) * ((ddFrequency/925) - 1);
				}

				//Computing Kd
				if(ddTransmitterHeight > ddMeanBldgHeight) {
					ddUMBsp1 = 18.0;
				} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
					ddUMBsp1 = 18 + (15 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight) / ddMeanBldgHeight));
				}
				//Computing Lbsh
				if(ddTransmitterHeight > ddMeanBldgHeight) {
					ddUMBsh = -18 * Math.Log10(1 + (ddTransmitterHeight - ddMeanBldgHeight));
				} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
					ddUMBsh = 0;
				}
				//Computing Rori
				if((ddRoadOrientationAngle >= 0) && (ddRoadOrientationAngle < 35)) {
					ddUMRs =  (-10 + 0.354 * ddRoadOrientationAngle);
				} else if((ddRoadOrientationAngle >= 35) && (ddRoadOrientationAngle < 55)) {
					ddUMRs = (2.5 + 0.075 * (ddRoadOrientationAngle - 35));
				} else if((ddRoadOrientationAngle >= 55) && (ddRoadOrientationAngle <= 90)) {
					ddUMRs = (4.0 - 0.114 * (ddRoadOrientationAngle - 55));
				}

				//Compute Upkl
				if(ddMeanBldgHeight > ddReceiverHeight) {
					// Kf, Kd, Lbsh, the orientation term and this rooftop term do not depend on
					// distance, so they are computed once before the search; only Ka, the
					// multi-screen term and the free-space term are recomputed on each step.
					ddUMBpl = (-16.9 - (10*Math.Log10(ddMeanStreetWidth)) + (10*Math.Log10(ddFrequency)) + (20*Math.Log10(ddMeanBldgHeight-ddReceiverHeight)) + (ddUMRs));
				} else {
					ddUMBpl = (-16.9 - (10*Math.Log10(ddMeanStreetWidth)) + (10*Math.Log10(ddFrequency)) + (ddUMRs));
				}

				//Begin Iterations
				while(ddPUMax_PathLoss < ddMaxPathLoss) {
					// The coarse upward search steps in whole units (1, 2, 3, ...) until the loss
					// first reaches the max loss; a max loss of 0 or less skips this loop and
					// falls into the downward loop's minimum-distance error.
					ddDistance++;
					// Five is the model's upper distance limit; any step past it ends the search
					// with an error.
					if(ddDistance <= 5) {
						#region Compute new values (Distance<=5)
						//Computing Ka
						if(ddTransmitterHeight > ddMeanBldgHeight) {
							ddUMBsp2 = 54;
						} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
							if(ddDistance >= 0.5) {
								ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)));
							} else if(ddDistance < 0.5) {
								ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)) * (ddDistance / 0.5));
							}
						}
						//Computing Umsd
						ddUMDsp = (ddUMBsh) + (ddUMBsp2) + (ddUMBsp1*Math.Log10(ddDistance)) + (ddUMKf*Math.Log10(ddFrequency)) - (9*Math.Log10(ddMeanBldgSeparation));

						//Compute Ugo
						ddUMTotal = 32.45 + (20*Math.Log10(ddFrequency)) + (20*Math.Log10(ddDistance));

						//Compute final totals
						if((ddUMBpl + ddUMDsp) <= 0) {
							ddPUMax_PathLoss = ddUMTotal;
						} else if((ddUMBpl + ddUMDsp) > 0) {
							// Same totalling rule as the known-distance branch, but colors are
							// left alone while searching.
							ddPUMax_PathLoss = ddUMTotal + (ddUMBpl + ddUMDsp);
						} else {
							ddPUMax_PathLoss = ddUMTotal;
						}
						#endregion
					} else {//Cannot exceed 5 km
						// On failure the max-loss box is reset through the shared text box
						// delegate, the highlight and the result label are cleared, and the method
						// returns before any graph data is stored.
						MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { this.textBoxCOSTWIPathLoss, true, true, false, string.Empty });
						setCOSTWIModeLabelColor(false);
						this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWIResult, string.Empty });
						return;
					}
				}//End while loop

				while(ddPUMax_PathLoss >= ddMaxPathLoss) {
					// The fine downward search steps back 0.01 at a time from the coarse overshoot
					// until the loss drops below the max, e.g. loss 128 at 2 and 133 at 3 with max
					// 130 stops at the first hundredth under 3 where the loss falls below 130.
					ddDistance=ddDistance-0.01;
					//Less than 20 meters
					if(ddDistance >= 0.02)
					{
						//Computing Ka
						if(ddTransmitterHeight > ddMeanBldgHeight) {
							ddUMBsp2 = 54;
						} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
							if(ddDistance >= 0.5) {
								ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)));
							} else if(ddDistance < 0.5) {
								ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)) * (ddDistance / 0.5));
							}
						}
						//Computing Umsd
						ddUMDsp = (ddUMBsh) + (ddUMBsp2) + (ddUMBsp1*Math.Log10(ddDistance)) + (ddUMKf*Math.Log10(ddFrequency)) - (9*Math.Log10(ddMeanBldgSeparation));

						//Compute Ugo
						ddUMTotal = 32.45 + (20*Math.Log10(ddFrequency)) + (20*Math.Log10(ddDistance));

						//Compute final totals
						if((ddUMBpl + ddUMDsp) <= 0) {
							ddPUMax_PathLoss = ddUMTotal;
							setCOSTWIModeLabelColor(true);
						} else if((ddUMBpl + ddUMDsp) > 0) {
							ddPUMax_PathLoss = ddUMTotal + (ddUMBpl + ddUMDsp);
							setCOSTWIModeLabelColor(false);
						} else {
							ddPUMax_PathLoss = ddUMTotal;
							setCOSTWIModeLabelColor(true);
						}
					} else {//Cannot go under 20 meters
						// Stepping below 0.02 (20 meters) breaks the model's lower limit; the
						// cleanup matches the upper-limit error path.
						MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { this.textBoxCOSTWIPathLoss, true, true, false, string.Empty });
						setCOSTWIModeLabelColor(false);
						this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWIResult, string.Empty });
						return;
					}
				}//End while loop

				// Sets the highlight from the terms of the last distance tried, which is the
				// reported distance.
				if((ddUMBpl + ddUMDsp) <= 0) {
					setCOSTWIModeLabelColor(true);
				} else if((ddUMBpl + ddUMDsp) > 0) {
					setCOSTWIModeLabelColor(false);
				} else {
					setCOSTWIModeLabelColor(true);
				}

				//Output results to text box
				if(Globals.UnitsOfMeasurement == "US") {
					// In US units the distance is multiplied by 0.62 and shown in miles, e.g. 2.00
					// km shows 1.24 mi; a unit setting other than "US" or "Metric" leaves the
					// label unchanged.
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWIResult, string.Format("{0:N2}", ddDistance*0.62) + " mi"});
				} else if(Globals.UnitsOfMeasurement == "Metric") {
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWIResult, string.Format("{0:N2}", ddDistance) + " km"});
				}
				#endregion
			}
			//Prepare Graph Data

			double ddGraphPointDistance=ddDistance;
			// In the search branch this is the loss at the reported distance, which is just below
			// the requested max; otherwise it is the computed loss.
			double ddGraphPointLoss=ddPUMax_PathLoss;
			double ddGraphUpperDist=0;
			double ddGraphLowerDist=0;
			double[] ddGraphDistArray=new double[50];
			double[] ddGraphLossArray=new double[50];
			double ddIncrement=0;
			
			//Identify upper and lower X-axis values
			if((ddGraphPointDistance/2) >= 0.02) {
				// The graph spans half to double the result distance, clamped to the model limits,
				// e.g. 1 gives 0.5 to 2, 0.03 gives 0.02 to 0.06, and 4 gives 2 to 5.
				ddGraphLowerDist = (ddGraphPointDistance/2);
			} else {
				ddGraphLowerDist = 0.02;
			}
			if((ddGraphPointDistance*2) <= 5) {
				ddGraphUpperDist = (ddGraphPointDistance*2);
			} else {
				ddGraphUpperDist = 5;
			}
			// Fifty steps across the span while only 50 points are filled from the lower bound, so
			// the last point is one step short of the upper bound, e.g. 0.5 to 2 gives step 0.03
			// and points 0.5 through 1.97.
			ddIncrement = (ddGraphUpperDist - ddGraphLowerDist) / 50;
			ddGraphDistArray[0] = ddGraphLowerDist;
			//Determine bounded 50-value X-axis array
			for(int i=1; i<50; i++) {
				ddGraphDistArray[i] = ddGraphDistArray[i-1] + ddIncrement;
			}
			//Reset values
			ddUMBsp1 = 0.0;
			ddUMBsp2 = 0.0;
			ddUMBsh = 0.0;
			ddUMKf = 0.0;
			ddUMBpl = 0.0;
			ddUMDsp = 0.0;
			ddUMRs = 0.0;
			ddUMTotal = 0.0;
			ddPUMax_PathLoss = 0.0;
			// The loop variables are cleared and the distance-independent terms are computed again
			// before filling the graph arrays.
			ddDistance = 0.0;

			//Computing Kf
			if(radioButtonCOSTWIAreaTypeSuburban.Checked) {
				ddUMKf = -4.0 + (0.7) * ((ddFrequency/925) - 1);
			} else if(this.radioButtonCOSTWIAreaTypeMetro.Checked) {
				ddUMKf = -4.0 + (1.5) * ((ddFrequency/925) - 1);
			}
			//Compute Umsd
			//Computing Kd
			if(ddTransmitterHeight > ddMeanBldgHeight) {
				ddUMBsp1 = 18.0;
			} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
				ddUMBsp1 = 18 + (15 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight) / ddMeanBldgHeight));
			}
			//Computing Lbsh
			if(ddTransmitterHeight > ddMeanBldgHeight) {
				ddUMBsh = -18 * Math.Log10(1 + (ddTransmitterHeight - ddMeanBldgHeight));
			} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
				ddUMBsh = 0;
			}
			//Computing Rori
			if((ddRoadOrientationAngle >= 0) && (ddRoadOrientationAngle < 35)) {
				ddUMRs =  (-10 + 0.354 * ddRoadOrientationAngle);
			} else if((ddRoadOrientationAngle >= 35) && (ddRoadOrientationAngle < 55)) {
				ddUMRs = (2.5 + 0.075 * (ddRoadOrientationAngle - 35));
			} else if((ddRoadOrientationAngle >= 55) && (ddRoadOrientationAngle <= 90)) {
				ddUMRs = (4.0 - 0.114 * (ddRoadOrientationAngle - 55));
			}

			//Compute Upkl
			if(ddMeanBldgHeight > ddReceiverHeight) {
				ddUMBpl = (-16.9 - (10*Math.Log10(ddMeanStreetWidth)) + (10*Math.Log10(ddFrequency)) + (20*Math.Log10(ddMeanBldgHeight-ddReceiverHeight)) + (ddUMRs));
			} else {
				ddUMBpl = (-16.9 - (10*Math.Log10(ddMeanStreetWidth)) + (10*Math.Log10(ddFrequency)) + (ddUMRs));
			}

			//Iterate X axis dataset to produce loss values, storing in Y axis dataset
			for(int i=0; i<50; i++) {
				//Computing Ka
				if(ddTransmitterHeight > ddMeanBldgHeight) {
					ddUMBsp2 = 54;
				} else if(ddTransmitterHeight <= ddMeanBldgHeight) {
					// Ka uses each graph point's own distance, so the graph follows the same
					// below-0.5 scaling as the single result.
					if(ddGraphDistArray[i] >= 0.5) {
						ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)));
					} else if(ddGraphDistArray[i] < 0.5) {
						ddUMBsp2 = 54 + (0.8 * (Math.Abs(ddTransmitterHeight - ddMeanBldgHeight)) * (ddGraphDistArray[i] / 0.5));
					}
				}
				//Computing Umsd
				ddUMDsp = (ddUMBsh) + (ddUMBsp2) + (ddUMBsp1*Math.Log10(ddGraphDistArray[i])) + (ddUMKf*Math.Log10(ddFrequency)) - (9*Math.Log10(ddMeanBldgSeparation));

				//Compute Ugo
				ddUMTotal = 32.45 + (20*Math.Log10(ddFrequency)) + (20*Math.Log10(ddGraphDistArray[i]));

				//Compute final totals
				if((ddUMBpl + ddUMDsp) <= 0) {
					ddPUMax_PathLoss = ddUMTotal;
				} else if((ddUMBpl + ddUMDsp) > 0) {
					ddPUMax_PathLoss = ddUMTotal + (ddUMBpl + ddUMDsp);
				} else {
					ddPUMax_PathLoss = ddUMTotal;
				}
				// Each Y value uses the same totalling rule as the single result, but the loop
				// leaves the highlight colors unchanged.
				ddGraphLossArray[i] = ddPUMax_PathLoss;
			}

			//Store graph data
			DistanceLossStructure.MasterGraphPointDistance = ddGraphPointDistance;
			DistanceLossStructure.MasterGraphPointLoss = ddGraphPointLoss;
			// The freshly allocated arrays are handed over by reference, and each call replaces
			// the previous graph data.
			DistanceLossStructure.MasterDistanceArray = ddGraphDistArray;
			DistanceLossStructure.MasterLossArray = ddGraphLossArray;

			// Set only on this fully successful path; every early return leaves the flag
			// unchanged.
			CalculateOperationSuccess = true;

			// Focus moves to the graph button so the user can plot the stored data next.
			buttonCOSTWIGraph.Focus();
		}
		//Below method highlights the COST-WI building and street parameter controls in yellow,
		//or restores their default colors
		private void setCOSTWIModeLabelColor(bool highlight) {
			// The true branch paints the six building and street input boxes light yellow; the
			// false branch restores the system window and control-text colors.
			if(highlight) {
				this.textBoxCOSTWITransmitterHeight.BackColor = System.Drawing.Color.FromArgb(255,255,192);//yellow
				this.textBoxCOSTWIReceiverHeight.BackColor = System.Drawing.Color.FromArgb(255,255,192);//yellow
				this.textBoxCOSTWIMeanBldgHeight.BackColor = System.Drawing.Color.FromArgb(255,255,192);//yellow
				this.textBoxCOSTWIMeanStreetWidth.BackColor = System.Drawing.Color.FromArgb(255,255,192);//yellow
				this.textBoxCOSTWIMeanBldgSep.BackColor = System.Drawing.Color.FromArgb(255,255,192);//yellow
				this.textBoxCOSTWIRoadOrientationAngle.BackColor = System.Drawing.Color.FromArgb(255,255,192);//yellow
				
				// The area-type radio buttons and the seven flaggable labels get dark yellow text
				// to match the highlighted boxes.
				this.radioButtonCOSTWIAreaTypeMetro.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.radioButtonCOSTWIAreaTypeSuburban.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_1.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_2.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_3.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_4.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_5.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_6.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
				this.labelCOSTWI_FLAGABLE_7.ForeColor = System.Drawing.Color.FromArgb(128,128,0);//dark yellow
			} else {
				// Called with false on each validation failure and error path, so a stale
				// highlight from an earlier run never outlives a failed calculation.
				this.textBoxCOSTWITransmitterHeight.BackColor = System.Drawing.SystemColors.Window;
				this.textBoxCOSTWIReceiverHeight.BackColor = System.Drawing.SystemColors.Window;
				this.textBoxCOSTWIMeanBldgHeight.BackColor = System.Drawing.SystemColors.Window;
				this.textBoxCOSTWIMeanStreetWidth.BackColor = System.Drawing.SystemColors.Window;
				this.textBoxCOSTWIMeanBldgSep.BackColor = System.Drawing.SystemColors.Window;
				this.textBoxCOSTWIRoadOrientationAngle.BackColor = System.Drawing.SystemColors.Window;
				
				this.radioButtonCOSTWIAreaTypeMetro.ForeColor = System.Drawing.SystemColors.ControlText;
				this.radioButtonCOSTWIAreaTypeSuburban.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_1.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_2.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_3.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_4.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_5.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_6.ForeColor = System.Drawing.SystemColors.ControlText;
				this.labelCOSTWI_FLAGABLE_7.ForeColor = System.Drawing.SystemColors.ControlText;
			}
		}
		#endregion

		#region COST-WI LoS labelCOSTWILoSSummary Event
		private void labelCOSTWILoSSummary_Click(object sender, System.EventArgs e) {
			// Opens the line-of-sight details dialog modally, owned by the currently active form,
			// and blocks until it is closed.
			FormCOSTWILoSDetails frm = new FormCOSTWILoSDetails();
			frm.ShowDialog(Form.ActiveForm);
		}
		#endregion

		#region COST-WI LoS Mode Calculations
		/// <summary>
		/// Line-of-sight handler: it reads only distance or max loss plus frequency, uses one log
		/// formula, and never touches the highlight colors.
		/// </summary>
		private void buttonCOSTWILoSCalculate_Click(object sender, System.EventArgs e) {
			//Variable declarations
			double ddDistance = 0.0;
			double ddFrequency = 0.0;
			double ddUMCOSTLoS = 0.0;
			double ddCOSTWiLoSPathLoss = 0.0;

			//Backup all calculable textbox input values
			if(DistanceEnabled_COSTWILoS) {//if distance is known...
				// As in the other handler, DistanceEnabled_COSTWILoS chooses between validating
				// distance and validating max loss, and each value is copied immediately from
				// Globals.ValidatedTextboxInput.
				if(ValidateTextbox(this.textBoxCOSTWILoSDistance, null, labelCOSTWILoSResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWILoS)) {//try checking for distance
					ddDistance = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
				} else {
					return;//distance failed validation, so exit
				}
			} else {//if distance is unknown...
				if(ValidateTextbox(this.textBoxCOSTWILoSPathLoss, null, labelCOSTWILoSResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWILoS)) {//try checking for COST-WI LoS pathloss (f(x))
					ddCOSTWiLoSPathLoss = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
				} else {
					return;//loss value failed validation, so exit
				}
			}
			if(ValidateTextbox(this.textBoxCOSTWILoSFrequency, null, labelCOSTWILoSResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTWILoS)) {//try checking for frequency
				ddFrequency = (double)Globals.ValidatedTextboxInput;//convert, then backup input value
			} else {
				return;//frequency failed validation, so exit
			}
			//End backups

			//Begin calculations
			if(DistanceEnabled_COSTWILoS) {//if distance is known...
				#region Begin calculations (Distance is known)
				// Loss grows 26 dB per decade of distance, e.g. distance 1 and frequency 925:
				// 42.64 + 0 + 59.32 = 101.96 dB.
				ddUMCOSTLoS = 42.64 + (26 * Math.Log10(ddDistance)) + (20 * Math.Log10(ddFrequency));//main calc

				CalculatedPathLossStructure.COSTWILoS = ddUMCOSTLoS;
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWILoSResult, string.Format("{0:N2}", ddUMCOSTLoS) + " dB" });
				#endregion
			} else {//if distance is unknown...
				#region Begin calculations (Distance is unknown)
				// The search starts from zero so the upward loop runs while the target loss is
				// positive.
				ddDistance = 0;
				ddUMCOSTLoS = 0;
				//Begin Iterations
				while(ddUMCOSTLoS < ddCOSTWiLoSPathLoss) {
					// Same coarse search as the other handler: whole-unit steps up to 5, then an
					// error and a cleared result if the target is still not reached.
					ddDistance=ddDistance+1;
					if(ddDistance <= 5) {
						ddUMCOSTLoS = (42.64 + (26 * Math.Log10(ddDistance)) + (20 * Math.Log10(ddFrequency)));//main calc
					} else {
						MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { this.textBoxCOSTWILoSPathLoss, true, true, false, string.Empty });
						this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWILoSResult, string.Empty });
						return;
					}
				}//End while loop
								
				// Steps back by 0.01 until the loss falls below the target, with 0.02 as the lower
				// limit.
				while(ddUMCOSTLoS >= ddCOSTWiLoSPathLoss) {
					ddDistance=ddDistance-0.01;
					//Less than 20 meters
					if(ddDistance >= 0.02) {
						ddUMCOSTLoS = (42.64 + (26 * Math.Log10(ddDistance)) + (20 * Math.Log10(ddFrequency)));//main calc
					} else {
						MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { this.textBoxCOSTWILoSPathLoss, true, true, false, String.Empty }); 
						this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWILoSResult, String.Empty });
						return;
					}
				}//End while loop

				//Output results to text box
				if(Globals.UnitsOfMeasurement == "US") {
					// Reports the distance in miles (times 0.62) or kilometers, depending on the
					// units setting.
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWILoSResult, string.Format("{0:N2}", ddDistance*0.62) + " mi"});
				} else if(Globals.UnitsOfMeasurement == "Metric") {
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelCOSTWILoSResult, string.Format("{0:N2}", ddDistance) + " km"});
				}
				#endregion
			}

			//Prepare Graph Data
			double ddGraphPointDistance=ddDistance;
			double ddGraphPointLoss=ddUMCOSTLoS;
			double ddGraphUpperDist=0;
			double ddGraphLowerDist=0;
			double[] ddGraphDistArray=new double[50];
			double[] ddGraphLossArray=new double[50];
			double ddIncrement=0;
			
			//Identify upper and lower X-axis values
			if((ddGraphPointDistance/2) >= 0.02) {
				ddGraphLowerDist = (ddGraphPointDistance/2);
			} else {
				ddGraphLowerDist = 0.02;
			}
			if((ddGraphPointDistance*2) <= 5) {
				ddGraphUpperDist = (ddGraphPointDistance*2);
			} else {
				ddGraphUpperDist = 5;
			}
			// The graph bounds and the 50-point spacing follow the same rule as in the other
			// handler.
			ddIncrement = (ddGraphUpperDist - ddGraphLowerDist) / 50;
			ddGraphDistArray[0] = ddGraphLowerDist;
			//Determine bounded 50-value X-axis array
			for(int i=1; i<50; i++) {
				ddGraphDistArray[i] = ddGraphDistArray[i-1] + ddIncrement;
			}
			//Iterate X axis dataset to produce loss values, storing in Y axis dataset
			ddDistance = 0;
			ddUMCOSTLoS = 0;
			for(int i=0; i<50; i++) {
				ddUMCOSTLoS = (42.64 + (26 * Math.Log10(ddGraphDistArray[i])) + (20 * Math.Log10(ddFrequency)));//main calc
				ddGraphLossArray[i] = ddUMCOSTLoS;
			}
			//Store graph data
			DistanceLossStructure.MasterGraphPointDistance = ddGraphPointDistance;
			// Stored the same way as in the other handler, replacing the previous graph data.
			DistanceLossStructure.MasterGraphPointLoss = ddGraphPointLoss;
			DistanceLossStructure.MasterDistanceArray = ddGraphDistArray;
			DistanceLossStructure.MasterLossArray = ddGraphLossArray;

			// Reached only after a result and the graph arrays are produced; the early returns
			// above skip it.
			CalculateOperationSuccess = true;

			buttonCOSTWILoSGraph.Focus();
		}
		#endregion

		#region ITU-R 1546 Mode Calculations
		#region ITU Terrain labelITUTerrainSummary Event
		private void labelITUTerrainSummary_Click(object sender, System.EventArgs e) {
			// Opens the ITU terrain details dialog modally, owned by the active form.
			FormITUTerrainDetails frm = new FormITUTerrainDetails();
			frm.ShowDialog(Form.ActiveForm);
		}
		#endregion
		#endregion
	}
}
