/*
 * Shows context help for whichever tab is selected on the main window, and starts the background
 * jobs for the 3D coverage map and single-point elevation buttons. Help either reloads the text
 * box of an already open help window with an RTF file chosen by tab, or opens a new help window
 * keyed by the tab's control name. The two action buttons share one busy flag: the click handler
 * sets it on the UI thread and the worker thread clears it when it finishes. ElevationData reads
 * the coordinates and converts them to decimal degrees. It then tries the local cache, falls back
 * to the GeoData service, caches successful answers and shows the elevation in feet or metres.
 */
using System;
using System.IO;
using System.Net;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO.Compression;
using System.Threading;
using System.Security.Cryptography;
using NPlot;
using Tao.OpenGl;
using SecureBlackbox.Compression;
using SecureBlackbox;
using SecureBlackbox.PGP;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Tar;
using System.Net.NetworkInformation;
using RadioWORKS;

namespace RadioWORKS
{
	public partial class FormMain : System.Windows.Forms.Form
	{

#region Help File Request Methods

		/// <summary>
		/// Picks the help topic from the main tab control, and for the path loss tab also from the
		/// path loss sub-tab. If no branch matches the selected tab or sub-tab, the click does
		/// nothing. The first half reuses an open help window and the second half creates one, and
		/// each half lists the same set of tabs.
		/// </summary>
		private void labelHelp_Click(System.Object sender, EventArgs e)
		{
			// When HelpWindowStructure reports an open help window, its form and text box are
			// reused so that repeated clicks never stack up several help windows.
			if (HelpWindowStructure.ActiveHelpWindow) {
				// This is the text box inside the open help form, so each LoadFile below replaces
				// what that window currently shows.
				RichTextBox richTextBoxHelpText = HelpWindowStructure.ActiveHelpWindowRichTextBox;
				FormHelp formHelpWindow = HelpWindowStructure.ActiveHelpForm;

				//MAIN WINDOW TABS
				if (tabControlMain.SelectedTab == tabMainFrequencyInformation) {
					// Frequency Information
					richTextBoxHelpText.ResetText();
					// ResetText runs before the load so the previous topic is gone even if loading
					// fails. ScrollToCaret then brings the view back to the top of the now empty
					// box.
					richTextBoxHelpText.ScrollToCaret();
					try {
						// The file is read from the program's folder, whatever the working
						// directory. If the file is missing, the box is left empty.
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FrequencyInformation.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					// Focus only brings the existing window forward. It is not shown again and its
					// position and size are left as the user set them.
					formHelpWindow.Focus();
				} else if (tabControlMain.SelectedTab == tabMainPathLossCalculators) {

					//PATH LOSS CALCULATOR TABS
					if (tabControlPathLoss.SelectedTab == tabPathLossCalculatorInfo) {
						// Path Loss Calculators Information
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							// Every sub-tab below repeats the same reset, scroll, load and focus
							// steps, and only the RTF file name changes. Only IOException is
							// caught, so any other exception from LoadFile leaves this handler.
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CalculatorInfo.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossFreeSpace) {
						// Free Space
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FreeSpaceModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossITUTerrain) {
						// ITU/Terrain Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ITUTerrainModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossWeissberger) {
						// Weissberger Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WeissbergerModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossHataUrban) {
						// Hata Urban Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataUrbanModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossHataSuburban) {
						// Hata Suburban Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataSuburbanModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossHataOpen) {
						// Hata Open Area Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataOpenModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossCOSTExtendedHata) {
						// COST-231 Extended Hata Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							// The file name here does not follow the tab name: the extended Hata
							// sub-tab loads HataExtendedModel.rtf.
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HataExtendedModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWI) {
						// COST-231 W-I Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "COSTWIModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					} else if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWILoS) {
						// COST-231 W-I LoS Model
						richTextBoxHelpText.ResetText();
						richTextBoxHelpText.ScrollToCaret();
						try {
							richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "COSTWILoSModel.rtf"));
						} catch (IOException exception) {
							// Do Nothing
						}
						formHelpWindow.Focus();
					}
				} else if (tabControlMain.SelectedTab == tabMainDistancePowerPrediction) {
					// Distance/Power Prediction
					richTextBoxHelpText.ResetText();
					richTextBoxHelpText.ScrollToCaret();
					try {
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DistancePowerPrediction.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					formHelpWindow.Focus();
				} else if (tabControlMain.SelectedTab == tabMainAntennaLengthFrequencyCalculator) {
					// Antenna Length/Frequency Calculator
					richTextBoxHelpText.ResetText();
					richTextBoxHelpText.ScrollToCaret();
					try {
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AntennaLengthFrequencyCalculator.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					formHelpWindow.Focus();
				} else if (tabControlMain.SelectedTab == tabMainDishPropertiesCalculator) {
					// Dish Properties Calculator
					richTextBoxHelpText.ResetText();
					richTextBoxHelpText.ScrollToCaret();
					try {
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DishPropertiesCalculator.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					formHelpWindow.Focus();
				} else if (tabControlMain.SelectedTab == tabMain3DCoverageMapElevationData) {
					// 3D Coverage Map/Elevation Data
					richTextBoxHelpText.ResetText();
					richTextBoxHelpText.ScrollToCaret();
					try {
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3DCoverageMapElevationData.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					formHelpWindow.Focus();
				} else if (tabControlMain.SelectedTab == tabMainLineOfSightGraph) {
					// Line Of Sight Path Graph
					richTextBoxHelpText.ResetText();
					richTextBoxHelpText.ScrollToCaret();
					try {
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LineofSightGraph.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					formHelpWindow.Focus();
				} else if (tabControlMain.SelectedTab == tabMainInstructions) {
					// Instructions
					richTextBoxHelpText.ResetText();
					richTextBoxHelpText.ScrollToCaret();
					try {
						// For the Instructions tab the reused window loads HelpNotAvailable.rtf.
						// When a new window is opened for this tab, FormHelp instead receives the
						// key "tabMainInstructions".
						richTextBoxHelpText.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HelpNotAvailable.rtf"));
					} catch (IOException exception) {
						// Do Nothing
					}
					formHelpWindow.Focus();
				}
			} else {
				//MAIN WINDOW TABS
				if (tabControlMain.SelectedTab == tabMainFrequencyInformation) {
					// Frequency Information
					FormHelp HelpWindow = new FormHelp("tabMainFrequencyInformation");
					// The new window gets the tab's control name as a string rather than a file
					// name. It is placed 100 px left of and 132 px above the active form, and each
					// coordinate is clamped at 0. For example, an active form at (350, 80) gives X
					// = 250, and 80 - 132 = -52 is not above 0, so Y = 0. Its size always comes
					// from HelpWindowSize.
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					// Show with an owner opens the help window modelessly. As an owned form it
					// stays above the active form and is minimized along with it.
					HelpWindow.Show(Form.ActiveForm);
				} else if (tabControlMain.SelectedTab == tabMainPathLossCalculators) {

					//PATH LOSS CALCULATOR TABS
					if (tabControlPathLoss.SelectedTab == tabPathLossCalculatorInfo) {
						// Path Loss Calculators Information
						FormHelp HelpWindow = new FormHelp("tabPathLossCalculatorInfo");
						// Within the path loss tab the key is the sub-tab's name, not
						// tabMainPathLossCalculators, so each calculator model gets its own help
						// topic.
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossFreeSpace) {
						// Free Space
						FormHelp HelpWindow = new FormHelp("tabPathLossFreeSpace");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossITUTerrain) {
						// ITU/Terrain Model
						FormHelp HelpWindow = new FormHelp("tabPathLossITUTerrain");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossWeissberger) {
						// Weissberger Model
						FormHelp HelpWindow = new FormHelp("tabPathLossWeissberger");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossHataUrban) {
						// Hata Urban Model
						FormHelp HelpWindow = new FormHelp("tabPathLossHataUrban");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossHataSuburban) {
						// Hata Suburban Model
						FormHelp HelpWindow = new FormHelp("tabPathLossHataSuburban");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossHataOpen) {
						// Hata Open Area Model
						FormHelp HelpWindow = new FormHelp("tabPathLossHataOpen");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossCOSTExtendedHata) {
						// COST-231 Extended Hata Model
						FormHelp HelpWindow = new FormHelp("tabPathLossCOSTExtendedHata");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWI) {
						// COST-231 W-I Model
						FormHelp HelpWindow = new FormHelp("tabPathLossCOSTWI");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					} else if (tabControlPathLoss.SelectedTab == tabPathLossCOSTWILoS) {
						// COST-231 W-I LoS Model
						FormHelp HelpWindow = new FormHelp("tabPathLossCOSTWILoS");
						HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
						HelpWindow.Show(Form.ActiveForm);
					}
				} else if (tabControlMain.SelectedTab == tabMainDistancePowerPrediction) {
					// Distance/Power Prediction
					FormHelp HelpWindow = new FormHelp("tabMainDistancePowerPrediction");
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					HelpWindow.Show(Form.ActiveForm);
				} else if (tabControlMain.SelectedTab == tabMainAntennaLengthFrequencyCalculator) {
					// Antenna Length/Frequency Calculator
					FormHelp HelpWindow = new FormHelp("tabMainAntennaLengthFrequencyCalculator");
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					HelpWindow.Show(Form.ActiveForm);
				} else if (tabControlMain.SelectedTab == tabMainDishPropertiesCalculator) {
					// Dish Properties Calculator
					FormHelp HelpWindow = new FormHelp("tabMainDishPropertiesCalculator");
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					HelpWindow.Show(Form.ActiveForm);
				} else if (tabControlMain.SelectedTab == tabMain3DCoverageMapElevationData) {
					// 3D Coverage Map/Elevation Data
					FormHelp HelpWindow = new FormHelp("tabMain3DCoverageMapElevationData");
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					HelpWindow.Show(Form.ActiveForm);
				} else if (tabControlMain.SelectedTab == tabMainLineOfSightGraph) {
					// Line Of Sight Path Graph
					FormHelp HelpWindow = new FormHelp("tabMainLineOfSightGraph");
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					HelpWindow.Show(Form.ActiveForm);
				} else if (tabControlMain.SelectedTab == tabMainInstructions) {
					// Instructions
					FormHelp HelpWindow = new FormHelp("tabMainInstructions");
					HelpWindow.DesktopBounds = (new Rectangle((Form.ActiveForm.DesktopLocation.X - 100 > 0 ? Form.ActiveForm.DesktopLocation.X - 100 : 0), (Form.ActiveForm.DesktopLocation.Y - 132 > 0 ? Form.ActiveForm.DesktopLocation.Y - 132 : 0), HelpWindowSize.Width, HelpWindowSize.Height));
					HelpWindow.Show(Form.ActiveForm);
				}
			}
		}

#endregion


		/// <summary>
		/// Starts the 3D coverage map job on a new thread. The job shares the busy flag with the
		/// elevation button, so only one of the two can run at a time.
		/// </summary>
		private void button3DCoverageMap_Click(System.Object sender, EventArgs e)
		{
			// The check and the set both happen here on the UI thread, so a second click can only
			// see the flag after it is set. Clearing the flag is left to the worker.
			if (!_3DCoverageMapElevationDataOperationInProgress) {
				_3DCoverageMapElevationDataOperationInProgress = true;

				label3DCoverageMapElevationDataStatus.Text = "Preparing...";
				// _3DCoverageMap runs off the UI thread, so the form stays responsive while it
				// works.
				Thread CoverageMapThread = new Thread(_3DCoverageMap);
				CoverageMapThread.Start();
			} else {
				MessageBox.Show(Form.ActiveForm, "A 3D Coverage Map window is currently being drawn!\n\nYou must wait until that window finishes drawing before launching another 3D Coverage Map window.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Same pattern as the coverage map button, but the thread runs ElevationData. Because the
		/// flag is shared, it is refused while a coverage map is still being prepared.
		/// </summary>
		private void buttonElevationData_Click(System.Object sender, EventArgs e)
		{
			if (!_3DCoverageMapElevationDataOperationInProgress) {
				_3DCoverageMapElevationDataOperationInProgress = true;

				label3DCoverageMapElevationDataStatus.Text = "Preparing...";
				Thread ElevationDataThread = new Thread(ElevationData);
				ElevationDataThread.Start();
			} else {
				MessageBox.Show(Form.ActiveForm, "Another operation is already in progress!\n\nPlease wait until the current operation finishes.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Runs on the worker thread. Label changes go through BeginInvoke with
		/// DelegateInstance_LabelTextUpdate, so they are queued to the UI thread and are not
		/// applied right away. The steps are: validate input, convert DMS to decimal, look in the
		/// cache, call the service on a miss, cache the answer, and print the result in the chosen
		/// unit.
		/// </summary>
		public void ElevationData()
		{
			// These stay 0 if neither the DMS nor the decimal radio button is checked, and in that
			// case the lookup below uses coordinates (0, 0).
			decimal Local_Longitude = 0;
			decimal Local_Latitude = 0;
			LatLonDECResponse LatLonResponse = new LatLonDECResponse();
			// The old result is cleared first so it does not remain beside the new status messages
			// while this lookup runs.
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataResult, "");
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Validating Input...");

			//Convert LatLon DMS Values to DEC If Needed
			if (radioButton3DCoverageMapElevationDataDMS.Checked) {
				// Each ValidateTextbox call gets the status and result labels and the busy flag by
				// reference. When a field fails validation, this method returns at once without
				// clearing the flag itself.
				double LatitudeDegrees = 0;
				double LatitudeMinutes = 0;
				double LatitudeSeconds = 0;
				double LongitudeDegrees = 0;
				double LongitudeMinutes = 0;
				double LongitudeSeconds = 0;

				//Latitude Degrees
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatDegrees, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					// The (int) cast drops any fraction, so an entry of 45.7 degrees is used as
					// 45. Minutes are truncated the same way, while seconds below keep their
					// fraction.
					LatitudeDegrees = (int)Globals.ValidatedTextboxInput;
				} else {
					return;
				}

				//Latitude Minutes
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatMinutes, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					LatitudeMinutes = (int)Globals.ValidatedTextboxInput;
				} else {
					return;
				}

				//Latitude Seconds
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatSeconds, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					// Seconds are the only latitude part kept as a fractional double, so any
					// sub-degree or sub-minute precision must be entered here.
					LatitudeSeconds = (double)Globals.ValidatedTextboxInput;
				} else {
					return;
				}

				//Longitude Degrees
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonDegrees, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					LongitudeDegrees = (int)Globals.ValidatedTextboxInput;
				} else {
					return;
				}

				//Longitude Minutes
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonMinutes, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					LongitudeMinutes = (int)Globals.ValidatedTextboxInput;
				} else {
					return;
				}

				//Longitude Seconds
				if (ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonSeconds, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					LongitudeSeconds = (double)Globals.ValidatedTextboxInput;
				} else {
					return;
				}


				// This is a fresh default response. If none of the four hemisphere combinations
				// below is checked, the coordinates are whatever a new LatLonDECResponse holds.
				LatLonResponse = new LatLonDECResponse();
				//Convert N/S E/W Radiobuttons to Negative Values If South or West
				if (radioButton3DCoverageMapElevationDataNorth.Checked && radioButton3DCoverageMapElevationDataWest.Checked) {
					// The hemisphere letters are passed as strings, and GetLatLonDEC applies the
					// sign for S and W. The degree, minute and second magnitudes are passed
					// exactly as validated.
					LatLonResponse = GetLatLonDEC("N", LatitudeDegrees, LatitudeMinutes, LatitudeSeconds, "W", LongitudeDegrees, LongitudeMinutes, LongitudeSeconds);
				} else if (radioButton3DCoverageMapElevationDataSouth.Checked && radioButton3DCoverageMapElevationDataWest.Checked) {
					LatLonResponse = GetLatLonDEC("S", LatitudeDegrees, LatitudeMinutes, LatitudeSeconds, "W", LongitudeDegrees, LongitudeMinutes, LongitudeSeconds);
				} else if (radioButton3DCoverageMapElevationDataNorth.Checked && radioButton3DCoverageMapElevationDataEast.Checked) {
					LatLonResponse = GetLatLonDEC("N", LatitudeDegrees, LatitudeMinutes, LatitudeSeconds, "E", LongitudeDegrees, LongitudeMinutes, LongitudeSeconds);
				} else if (radioButton3DCoverageMapElevationDataSouth.Checked && radioButton3DCoverageMapElevationDataEast.Checked) {
					LatLonResponse = GetLatLonDEC("S", LatitudeDegrees, LatitudeMinutes, LatitudeSeconds, "E", LongitudeDegrees, LongitudeMinutes, LongitudeSeconds);
				}
				// Both decimal paths end in Local_Latitude and Local_Longitude, so the code from
				// here on does not depend on the input format.
				Local_Latitude = LatLonResponse.Latitude;
				Local_Longitude = LatLonResponse.Longitude;
			} else if (radioButton3DCoverageMapElevationDataDecimal.Checked) {

				//Latitude
				if (ValidateTextbox(textBox3DCoverageMapElevationDataLatitude, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					// In decimal mode the validated value is cast straight to decimal, with no
					// hemisphere buttons involved, so the sign typed into the box decides
					// north/south and east/west.
					Local_Latitude = (decimal)Globals.ValidatedTextboxInput;
				} else {
					return;
				}

				//Longitude
				if (ValidateTextbox(textBox3DCoverageMapElevationDataLongitude, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble)) {
					Local_Longitude = (decimal)Globals.ValidatedTextboxInput;
				} else {
					return;
				}
			}

			// The cache is checked before any network call, so a point that was already fetched
			// needs no service call.
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Checking Local Cache For Data...");
			// A null return means a cache miss. Any non-null object is used directly, and its
			// ResponseStatus is not checked again.
			GetPointElevationResponseObject SingleElevPointResponse = GetCachedData_Point(Local_Latitude, Local_Longitude);

			if (SingleElevPointResponse == null) {
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Preparing GeoData Service Call...");

				SingleElevPointResponse = new GetPointElevationResponseObject();
				try {
					// The service object is created inside the try block, so a WebException raised
					// while constructing it takes the same error path as one raised during the
					// call.
					ServiceMaster ElevDataService = new ServiceMaster();
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Receiving Data From GeoData Service...");
					// GetPointElevation takes longitude first and latitude second, the reverse of
					// the order used everywhere else in this method.
					SingleElevPointResponse = ElevDataService.GetPointElevation((double)Local_Longitude, (double)Local_Latitude);
				} catch (System.Net.WebException exception) {
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "A GeoData Service Communications Error Occurred...");
					MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Information);

					// Reset Processing Indicator
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Ready");

					// Reset Result Label
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataResult, "");
					// The error path resets both labels and clears the busy flag before returning,
					// so both buttons can be used again.
					_3DCoverageMapElevationDataOperationInProgress = false;

					return;
				}
				// The service can answer without throwing and still report failure through
				// ResponseStatus. That case is handled like a communication error, and the
				// response is not cached.
				if (SingleElevPointResponse.ResponseStatus == "ERROR") {
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "The GeoData Service Returned An Error Message...");
					MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error:\n\n" + SingleElevPointResponse.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Error);

					// Reset Processing Indicator
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Ready");

					// Reset Result Label
					this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataResult, "");
					_3DCoverageMapElevationDataOperationInProgress = false;

					return;
				}
				// Only responses that passed the error check get here, so the cache only ever
				// receives successful answers.
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Saving Data To Local Cache...");
				// The write happens before the result is shown, so a lookup of the same point
				// afterwards is served from the cache.
				WriteCachedData_Point(SingleElevPointResponse);
			}

			// The elevation is treated as metres. For US units it is multiplied by 3.28083990 feet
			// per metre and formatted N2, so 1000 m shows as 3,280.84 ft under a culture that uses
			// comma group separators. If the setting is neither "US" nor "Metric", the result
			// label stays empty.
			if (Globals.UnitsOfMeasurement == "US") {
				// Output Result
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataResult, string.Format("{0:N2}", SingleElevPointResponse.Elevation * 3.28083990d) + " ft");
			} else if (Globals.UnitsOfMeasurement == "Metric") {
				// Output Result
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataResult, string.Format("{0:N2}", SingleElevPointResponse.Elevation) + " m");
			}

			// The status returns to Ready on both the cache-hit path and the service path.
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, label3DCoverageMapElevationDataStatus, "Ready");

			// Focus is given to the coverage map button through a delegate for the same
			// cross-thread reason as the label updates.
			this.BeginInvoke(DelegateInstance_ButtonFocus, button3DCoverageMap);
			// The flag is cleared last, after all label and focus updates have been queued. A new
			// click can only start another job once this one has finished its work.
			_3DCoverageMapElevationDataOperationInProgress = false;
		}
	}
}
