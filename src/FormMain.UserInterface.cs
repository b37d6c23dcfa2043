using System;
using System.IO;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.GZip;
using System.Runtime.CompilerServices;

namespace RadioWORKS
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		#region --- Event Handlers ---

		/// <summary>
		/// Escape closes the main form, which in turn runs FormMain_FormClosing. Enter or Return
		/// runs only the calculation for the tab that is visible; a tab with no branch here ignores
		/// the key.
		/// </summary>
		private void KeyPressHandler(object sender, KeyEventArgs e)
		{
			//Escape
			if(e.KeyCode == Keys.Escape)
				Close();

			//Enter
			else if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
			{
				//Enter at Frequency Information tab
				if(tabControlMain.SelectedTab == tabMainFrequencyInformation)
				{
					//Invoke clicked event
					MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					// A synthetic one-click left-button event stands in for a real mouse click, so
					// the button handler runs the same way it would if the button had been
					// pressed.
					buttonGetFrequencyInformation_Click(sender, BlankEventArgs);
				}

				//Enter at Path Loss Calculators tabs
				else if(tabControlMain.SelectedTab == tabMainPathLossCalculators)
				{
					//Enter at Calculator Info tab
					if(tabControlPathLoss.SelectedTab == tabPathLossCalculatorInfo)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0);
						// The click count is 2 because this calls the list view's double-click
						// handler rather than a button's click handler.
						listViewCalculatorInfo_DoubleClick(sender, BlankEventArgs);
					}
					//Enter at Free Space tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossFreeSpace)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						// Only Free Space and COST-WI Line-of-Sight switch between a distance
						// input and a path loss input, but Enter always calls the one Calculate
						// handler and lets it decide which input to read.
						buttonFreeSpaceCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at ITU Terrain tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossITUTerrain)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonITUTerrainCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at Weissberger Foliage tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossWeissberger)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonWeissbergerCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at COST-Hata Urban tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossHataUrban)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonHataUrbanCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at COST-Hata Suburban tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossHataSuburban)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonHataSuburbanCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at COST-Hata Open tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossHataOpen)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonHataOpenCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at COST-Hata Extended tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossCOSTExtendedHata)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonHataExtendedCalculate_Click(sender, BlankEventArgs);
					}
					//Enter at COST-WI Urban tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossCOSTWI)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonCOSTWICalculate_Click(sender, BlankEventArgs);
					}
					//Enter at COST-WI Line-of-Sight tab
					else if(tabControlPathLoss.SelectedTab == tabPathLossCOSTWILoS)
					{
						//Invoke clicked event
						MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
						buttonCOSTWILoSCalculate_Click(sender, BlankEventArgs);
					}
				}

				//Enter at Distance vs Power tab
				else if(tabControlMain.SelectedTab == tabMainDistancePowerPrediction)
				{
					//Invoke clicked event
					MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					// Distance vs Power and the tabs after it sit directly on tabControlMain, so
					// only the main tab selection is checked for them.
					buttonDistancePowerPredictionCalculate_Click(sender, BlankEventArgs);
				}

				//Enter at Antenna Length vs Frequency tab
				else if(tabControlMain.SelectedTab == tabMainAntennaLengthFrequencyCalculator)
				{
					//Invoke clicked event
					MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					buttonAntennaLengthFrequencyCalculatorCalculate_Click(sender, BlankEventArgs);
				}

				//Enter at Dish Properties Calculator tab
				else if(tabControlMain.SelectedTab == tabMainDishPropertiesCalculator)
				{
					//Invoke clicked event
					MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					buttonDishPropertiesCalculatorCalculate_Click(sender, BlankEventArgs);
				}

				//Enter at Coverage Map Elevation tab
				else if(tabControlMain.SelectedTab == tabMain3DCoverageMapElevationData)
				{
					//Invoke clicked event
					MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					buttonElevationData_Click(sender, BlankEventArgs);
				}

				//Enter at Line-of-Sight Graph
				else if(tabControlMain.SelectedTab == tabMainLineOfSightGraph)
				{
					//Invoke clicked event
					MouseEventArgs BlankEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
					buttonLineofSightGraph_Click(sender, BlankEventArgs);
				}
			}
		}

		private void FormMain_Activated(object sender, System.EventArgs e)
		{
			//Select frequency text box at initial display
			if(InitialDisplay)
			{
				// Cleared on the first activation so that switching back to the window later never
				// moves the caret back to the frequency box.
				FormMain.InitialDisplay = false;
				// Focus is queued with BeginInvoke rather than set here, because setting it while
				// Activated is still running can be overridden once the activation finishes; the
				// flag is cleared first so later activations leave the user's focus alone.
				BeginInvoke(DelegateInstance_TextBoxOperations, new object[] {textBoxFrequencyInput, true, true, false, String.Empty});
			}
		}

		/// <summary>
		/// Each branch moves focus to the input a user would normally type into first; text boxes
		/// go through the same queued delegate as at start-up so focus is set after the click has
		/// been fully handled.
		/// </summary>
		private void tabControl_Click(object sender, System.EventArgs e)
		{
			// Both tabControlMain and tabControlPathLoss share this handler, so the sender decides
			// which set of tabs is compared; any other sender that is not a TabControl fails this
			// cast.
			TabControl tabControlSender = (TabControl)sender;
			// Tabs are matched by Name rather than by reference, so each tab page needs a unique
			// Name for the right input to get focus.
			if(sender == tabControlMain)
			{
				//Main tabs at Frequency Information
				if(tabControlSender.SelectedTab.Name == tabMainFrequencyInformation.Name)
				{
					//Set focus to frequency text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] {textBoxFrequencyInput, true, true, false, String.Empty});
				}

				//Main tabs at Path Loss Calculators
				else if(tabControlSender.SelectedTab.Name == tabMainPathLossCalculators.Name)
				{
					//Path Loss Calculators tabs at Calculator Info
					if(tabControlPathLoss.SelectedTab.Name == tabPathLossCalculatorInfo.Name)
					{
						//Focus on list
						listViewCalculatorInfo.Focus();
					}

					//Path Loss Calculators tabs at Free Space
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossFreeSpace.Name)
					{
						//If Calculate by distance is enabled
						if(DistanceEnabled_FreeSpace)
							BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxFreeSpaceDistance, true, true, false, String.Empty });

						//If Calculate by path loss is enabled
						else
							BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxFreeSpacePathLoss, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at ITU Terrain
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossITUTerrain.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxITUTerrainLoSLinkHeight, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at Weissberger
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossWeissberger.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxWeissbergerFoliageDepth, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at COST-Hata Urban
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossHataUrban.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataUrbanBaseHeight, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at COST-Hata Suburban
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossHataSuburban.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataSuburbanBaseHeight, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at COST-Hata Open
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossHataOpen.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataOpenBaseHeight, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at COST-Hata Extended
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossCOSTExtendedHata.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataExtendedBaseHeight, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at COST-WI Urban
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossCOSTWI.Name)
					{
						//Set focus to second text box
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxCOSTWITransmitterHeight, true, true, false, String.Empty });
					}

					//Path Loss Calculators tabs at COST-WI Line-of-Sight
					else if(tabControlPathLoss.SelectedTab.Name == tabPathLossCOSTWILoS.Name)
					{
						//If Calculate by path distance is enabled
						if(DistanceEnabled_COSTWILoS)
							BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxCOSTWILoSDistance, true, true, false, String.Empty });

						//If Calculate by path loss is enabled
						else
							BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxCOSTWILoSPathLoss, true, true, false, String.Empty });
					}
				}

				//Main tabs at Distance vs Power
				else if(tabControlSender.SelectedTab.Name == tabMainDistancePowerPrediction.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxDistancePowerPredictionCurrentDistance, true, true, false, String.Empty });
				}

				//Main tabs at Antenna Length vs Frequency
				else if(tabControlSender.SelectedTab.Name == tabMainAntennaLengthFrequencyCalculator.Name)
				{
					//Set focus on Calculate by type panel
					panelAntennaLengthFrequencyCalculatorCalculateType.Focus();
				}

				//Main tabs at Dish Properties Calculator
				else if(tabControlSender.SelectedTab.Name == tabMainDishPropertiesCalculator.Name)
				{
					//Set focus to first text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxDishPropertiesCalculatorDiameter, true, true, false, String.Empty });
				}

				//Main tabs at 3D Coverage Map Elevation Data
				else if(tabControlSender.SelectedTab.Name == tabMain3DCoverageMapElevationData.Name)
				{
					//Set focus on parameters panel
					panel3DCoverageMapElevationDataCoordinatePanel.Focus();
				}

				//Main tab at Line-of-Sight Graph
				else if(tabControlSender.SelectedTab.Name == tabMainLineOfSightGraph.Name)
				{
					//Select combo box text and set focus to it
					comboBoxLineofSightGraphSavedPoints.SelectAll();
					// SelectAll comes before Focus so the saved point text is already highlighted
					// when the combo box takes focus, and typing replaces it.
					comboBoxLineofSightGraphSavedPoints.Focus();
				}
			}
			else if(sender == tabControlPathLoss)
			{
				//Path Loss Calculators tabs at Calculator Info
				if(tabControlSender.SelectedTab.Name == tabPathLossCalculatorInfo.Name)
				{
					//Set focus to list view
					listViewCalculatorInfo.Focus();
				}

				//Path Loss Calculators tabs at Free Space
				else if(tabControlSender.SelectedTab.Name == tabPathLossFreeSpace.Name)
				{
					//If Calculate by distance is enabled
					if(DistanceEnabled_FreeSpace)
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxFreeSpaceDistance, true, true, false, String.Empty });

					//If Calculate by path loss is enabled
					else
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxFreeSpacePathLoss, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at ITU Terrain
				else if(tabControlSender.SelectedTab.Name == tabPathLossITUTerrain.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxITUTerrainLoSLinkHeight, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at Weissberger
				else if(tabControlSender.SelectedTab.Name == tabPathLossWeissberger.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxWeissbergerFoliageDepth, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at COST-Hata Urban
				else if(tabControlSender.SelectedTab.Name == tabPathLossHataUrban.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataUrbanBaseHeight, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at COST-Hata Suburban
				else if(tabControlSender.SelectedTab.Name == tabPathLossHataSuburban.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataSuburbanBaseHeight, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at COST-Hata Open
				else if(tabControlSender.SelectedTab.Name == tabPathLossHataOpen.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataOpenBaseHeight, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at COST-Hata Extended
				else if(tabControlSender.SelectedTab.Name == tabPathLossCOSTExtendedHata.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataExtendedBaseHeight, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at COST-WI Urban
				else if(tabControlSender.SelectedTab.Name == tabPathLossCOSTWI.Name)
				{
					//Set focus to second text box
					BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxCOSTWITransmitterHeight, true, true, false, String.Empty });
				}

				//Path Loss Calculators tabs at COST-WI Line-of-Sight
				else if(tabControlSender.SelectedTab.Name == tabPathLossCOSTWILoS.Name)
				{
					//If Calculate by path distance is enabled
					if(DistanceEnabled_COSTWILoS)
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxCOSTWILoSDistance, true, true, false, String.Empty });

					//If Calculate by path loss is enabled
					else
						BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxCOSTWILoSPathLoss, true, true, false, String.Empty });
				}
			}
		}

		/// <summary>
		/// Runs before the main form goes away, so the update checker thread is stopped and every
		/// child window still registered in ChildWindowHandles is closed with it.
		/// </summary>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			//Abort Update Checker thread
			Globals.UpdateCheckThread.Abort();

			//If any child windows are still active
			if(ChildWindowStruct.ChildWindowHandles.Count > 0)
			{
				// The handle list is copied to an array before closing because closing a child
				// form can remove its handle from ChildWindowHandles, and changing a list while
				// walking it directly would skip entries or throw.
				IntPtr[] ChildWindowHandles = (IntPtr[])ChildWindowStruct.ChildWindowHandles.ToArray(typeof(IntPtr));
				for(int i = 0; i < ChildWindowHandles.Length; ++i)
				{
					IntPtr ChildWindowHandle = ChildWindowHandles[i];
					// Control.FromHandle returns null for a handle that no longer belongs to a
					// live control, so a window destroyed without leaving the list would make the
					// Close call below throw.
					Form ChildForm = (Form)Control.FromHandle(ChildWindowHandle);
					ChildForm.Close();
				}
			}
		}
        #endregion
    }
}
