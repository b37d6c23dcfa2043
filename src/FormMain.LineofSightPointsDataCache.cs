/*
 * Saved line-of-sight points and a file cache of elevation and distance lookups live together
 * here. Saved points sit in GeographicDataSavedPoints as "name##latitude##longitude##elevation"
 * strings: deleting one removes it from the list, from three drop-downs and from the config file,
 * while choosing one in either line-of-sight drop-down parses it into that endpoint's input boxes.
 * The cache keeps one XML file per query under four directories, keyed by the coordinates
 * formatted to 18 decimals. Each GetCachedData_ call stores its derived name in the shared
 * DataCacheFileName field and returns null on a miss. The matching WriteCachedData_ call writes to
 * that same name, so it must follow the lookup for the same query.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RadioWORKS
{
	public partial class FormMain : Form
	{
		//UI

		private void LineofSightGraphDeletePoint2()
		{
			//Delete the saved point from the SETTINGS variable and from the Config File
			//Turn off the "LoS Operation in Progress" flag
			object[] UpdateStatus = {
										labelLineofSightGraphStatus,
										"Validating Input..."
									};
			// BeginInvoke queues the label update on the UI thread and returns at once, so the
			// status may repaint after later steps of this method have run.
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, UpdateStatus);

			//Validate Input

			int i;

			// An empty selection ends the method here. Each of its three exits (empty, answered
			// No, and finished) resets the status label to "Ready" and clears
			// LineofSightGraphOperationInProgress, so no path leaves the flag set.
			if (comboBoxLineofSightGraphSavedPoints2.Text == String.Empty || comboBoxLineofSightGraphSavedPoints2.Text == null)
			{
				MessageBox.Show(Form.ActiveForm, "You must select an item in the \"Saved Points\" drop-down list before deleting!\n\nPlease double-check your input.",
								"RadioWORKS",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error);
				object[] ClearComboBoxSelection = {
													  comboBoxLineofSightGraphSavedPoints2,
													  true,
													  true,
													  false,
													  String.Empty
												  };
				// Clears the point-2 drop-down with the same flags used when the user answers No
				// below.
				this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxSelection);
				object[] UpdateStatusReady = {
												 labelLineofSightGraphStatus,
												 "Ready"
											 };
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, UpdateStatusReady);
				MainFormStructure.LineofSightGraphOperationInProgress = false;
				return;
			}

			object[] UpdateStatusDeletingPoint = {
													 labelLineofSightGraphStatus,
													 "Deleting Point..."
												 };
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, UpdateStatusDeletingPoint);
			// Nothing has been removed yet. Only a Yes answer goes on to change the list, the
			// drop-downs and the config file.
			DialogResult DeletePointVerify = MessageBox.Show(Form.ActiveForm, "Are you sure you want to permanently delete saved point \"" + comboBoxLineofSightGraphSavedPoints2.Text + "\"?", "RadioWORKS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (DeletePointVerify == DialogResult.Yes)
			{
				// Every record whose text starts with the chosen name is removed, not only the
				// first, so duplicate entries under one name all disappear.
				for (i = 0; i < GeographicDataSavedPoints.Count; i++)
				{
					// A saved point matches when its record starts with the selected name followed
					// by "##".
					if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints2.Text + "##", StringComparison.Ordinal))
					{
						// RemoveAt shifts the later records down one place, and the decrement
						// makes the loop look at index i again. For example, with matches at
						// indexes 2 and 3, removing index 2 moves the old 3 into 2, and without
						// the decrement the loop would go on to 3 and miss it.
						GeographicDataSavedPoints.RemoveAt(i); i--;
					}
				}
			}
			else
			{
				object[] ClearComboBoxSelection = {
													  comboBoxLineofSightGraphSavedPoints2,
													  true,
													  true,
													  false,
													  String.Empty
												  };
				this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxSelection);
				object[] UpdateStatusReady = {
												 labelLineofSightGraphStatus,
												 "Ready"
											 };
				this.BeginInvoke(DelegateInstance_LabelTextUpdate, UpdateStatusReady);
				MainFormStructure.LineofSightGraphOperationInProgress = false;
				return;
			}

			// The name is copied before any drop-down is changed, because the steps below can
			// clear the point-2 text that it is read from.
			string RemovedItemName = comboBoxLineofSightGraphSavedPoints2.Text;


			// This is checked before the drop-downs are edited, while the 3D coverage drop-down
			// may still show the deleted name.
			if (comboBox3DCoverageMapElevationDataSavedPoints.Text == RemovedItemName)
				Current3DCoverageMapElevationDataSavedPoint_Invalidate(new object(), new EventArgs());


			// The drop-downs are changed on the UI thread, which owns them.
			this.Invoke(new MethodInvoker(delegate
			{
				// Items.Remove takes the name string, so a drop-down that never held it is left as
				// it was. A text that still shows the name is then cleared by a queued operation.
				comboBox3DCoverageMapElevationDataSavedPoints.Items.Remove(RemovedItemName);
				if (comboBox3DCoverageMapElevationDataSavedPoints.Text == RemovedItemName)
				{
					object[] ClearComboBoxText = {
													 comboBox3DCoverageMapElevationDataSavedPoints,
													 false,
													 false,
													 true,
													 String.Empty
												 };
					this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxText);
				}
				comboBoxLineofSightGraphSavedPoints1.Items.Remove(RemovedItemName);
				if (comboBoxLineofSightGraphSavedPoints1.Text == RemovedItemName)
				{
					object[] ClearComboBoxText = {
													 comboBoxLineofSightGraphSavedPoints1,
													 false,
													 false,
													 true,
													 String.Empty
												 };
					this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxText);
				}
				comboBoxLineofSightGraphSavedPoints2.Items.Remove(RemovedItemName);
				if (comboBoxLineofSightGraphSavedPoints2.Text == RemovedItemName)
				{
					object[] ClearComboBoxText = {
													 comboBoxLineofSightGraphSavedPoints2,
													 false,
													 false,
													 true,
													 String.Empty
												 };
					this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxText);
				}
			}));

			// Runs only on the Yes path, after the in-memory list has lost the point, so the file
			// gets the list without it.
			WriteGeographicDataSavedPointsToConfigFile();

			object[] UpdateStatusReady1 = {
											  labelLineofSightGraphStatus,
											  "Ready"
										  };
			this.BeginInvoke(DelegateInstance_LabelTextUpdate, UpdateStatusReady1);
			// Cleared last, after the config file has been written.
			MainFormStructure.LineofSightGraphOperationInProgress = false;
		}

		/// <summary>
		/// Fills the point-1 inputs from the saved record chosen in the first drop-down, in either
		/// DMS or decimal form depending on radioButtonLineofSightGraphDMS.
		/// </summary>
		private void comboBoxLineofSightGraphSavedPoints1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null when the text does not match an item, for example after deleting.
			if (comboBoxLineofSightGraphSavedPoints1.SelectedItem == null) { return; }

			// The loop does not stop at the first match, so if several records share a name, each
			// one is applied in turn and the last one wins. Adding "##" to the name keeps "Tower"
			// from matching a record "Tower2##...".
			for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
			{
				if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints1.SelectedItem.ToString() + "##", StringComparison.Ordinal))
				{
					string[] StringSeparator = { "##" };
					// Record "Hill##45.5##-122.25##310" splits into ["Hill", "45.5", "-122.25",
					// "310"]. Indexes 1 to 3 are latitude, longitude and elevation, and the
					// Convert calls parse them with the current culture.
					string[] ParsedString =
						GeographicDataSavedPoints[i].ToString().Split(StringSeparator, StringSplitOptions.None);
					decimal SavedPointLatitude = Convert.ToDecimal(ParsedString[1]);
					decimal SavedPointLongitude = Convert.ToDecimal(ParsedString[2]);
					double SavedPointTransmitterElevation = Convert.ToDouble(ParsedString[3]);
					// In DMS mode the decimal boxes are emptied and the degree, minute and second
					// boxes are filled, so only one form of the coordinates is left showing.
					if (radioButtonLineofSightGraphDMS.Checked)
					{
						LatLonDMSResponse GeographicData = GetLatLonDMS(SavedPointLatitude, SavedPointLongitude);
						textBoxLineofSightGraphPoint1Latitude.Clear();
						textBoxLineofSightGraphPoint1Longitude.Clear();
						// The hemisphere radio buttons are set from the N/S and E/W letters. Any
						// other letter leaves the current choice as it was.
						if (GeographicData.NS == "N")
						{
							radioButtonLineofSightGraphPoint1North.Checked = true;
						}
						else if (GeographicData.NS == "S")
						{
							radioButtonLineofSightGraphPoint1South.Checked = true;
						}
						textBoxLineofSightGraphPoint1DMSLatDegrees.Text = GeographicData.LatDegrees.ToString();
						textBoxLineofSightGraphPoint1DMSLatMinutes.Text = GeographicData.LatMinutes.ToString();
						textBoxLineofSightGraphPoint1DMSLatSeconds.Text = GeographicData.LatSeconds.ToString();
						if (GeographicData.EW == "E")
						{
							radioButtonLineofSightGraphPoint1East.Checked = true;
						}
						else if (GeographicData.EW == "W")
						{
							radioButtonLineofSightGraphPoint1West.Checked = true;
						}
						textBoxLineofSightGraphPoint1DMSLonDegrees.Text = GeographicData.LonDegrees.ToString();
						textBoxLineofSightGraphPoint1DMSLonMinutes.Text = GeographicData.LonMinutes.ToString();
						textBoxLineofSightGraphPoint1DMSLonSeconds.Text = GeographicData.LonSeconds.ToString();
						// Elevations are stored in the metric unit and shown unchanged when Metric
						// is selected. Otherwise they are multiplied by the metres-to-feet factor:
						// 310 becomes 1017.060369.
						if (Globals.UnitsOfMeasurement == "Metric")
						{
							textBoxLineofSightGraphPoint1TransmitterElevation.Text =
								SavedPointTransmitterElevation.ToString();
						}
						else
						{
							textBoxLineofSightGraphPoint1TransmitterElevation.Text =
								Convert.ToString(SavedPointTransmitterElevation * 3.2808399);
						}
					}
					else
					{
						// In decimal mode the DMS boxes are cleared and the hemispheres forced to
						// North and East, since the signed decimal values carry the hemisphere
						// themselves.
						textBoxLineofSightGraphPoint1DMSLatDegrees.Clear();
						textBoxLineofSightGraphPoint1DMSLatMinutes.Clear();
						textBoxLineofSightGraphPoint1DMSLatSeconds.Clear();
						textBoxLineofSightGraphPoint1DMSLonDegrees.Clear();
						textBoxLineofSightGraphPoint1DMSLonMinutes.Clear();
						textBoxLineofSightGraphPoint1DMSLonSeconds.Clear();
						radioButtonLineofSightGraphPoint1North.Checked = true;
						radioButtonLineofSightGraphPoint1East.Checked = true;
						// The N18 format writes 18 decimal places using the current culture, so
						// 45.5 shows as "45.500000000000000000".
						textBoxLineofSightGraphPoint1Latitude.Text =
							string.Format("{0:N18}", SavedPointLatitude);
						textBoxLineofSightGraphPoint1Longitude.Text =
							string.Format("{0:N18}", SavedPointLongitude);
						if (Globals.UnitsOfMeasurement == "Metric")
						{
							textBoxLineofSightGraphPoint1TransmitterElevation.Text =
								SavedPointTransmitterElevation.ToString();
						}
						else
						{
							textBoxLineofSightGraphPoint1TransmitterElevation.Text =
								Convert.ToString(SavedPointTransmitterElevation * 3.2808399);
						}
					}
				}
			}
			// Once the endpoint is loaded, a clear of the separate
			// comboBoxLineofSightGraphSavedPoints drop-down is queued.
			object[] ClearComboBoxSelection = {
												  comboBoxLineofSightGraphSavedPoints,
												  false,
												  false,
												  true,
												  String.Empty
											  };
			this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxSelection);

			// Called with a dummy sender and empty arguments, so that handler gets no useful
			// values from them.
			CurrentLineofSightGraphSavedPointConfiguration_Invalidate(new object(), new EventArgs());
		}

		/// <summary>
		/// Does the same as the point-1 handler for the second endpoint's controls. It reads
		/// comboBoxLineofSightGraphSavedPoints2 and writes only the Point2 boxes and radio buttons.
		/// </summary>
		private void comboBoxLineofSightGraphSavedPoints2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxLineofSightGraphSavedPoints2.SelectedItem == null) { return; }

			for (int i = 0; i < GeographicDataSavedPoints.Count; i++)
			{
				// The same "name##" prefix match applies, and the last of several matching records
				// is the one left in the inputs.
				if (GeographicDataSavedPoints[i].ToString().StartsWith(comboBoxLineofSightGraphSavedPoints2.SelectedItem.ToString() + "##", StringComparison.Ordinal))
				{
					string[] StringSeparator = { "##" };
					string[] ParsedString =
						GeographicDataSavedPoints[i].ToString().Split(StringSeparator, StringSplitOptions.None);
					decimal SavedPointLatitude = Convert.ToDecimal(ParsedString[1]);
					decimal SavedPointLongitude = Convert.ToDecimal(ParsedString[2]);
					double SavedPointTransmitterElevation = Convert.ToDouble(ParsedString[3]);
					// The DMS and decimal branches mirror point 1: one set of boxes is cleared and
					// the other filled, and the elevation is converted to feet unless Metric is
					// selected.
					if (radioButtonLineofSightGraphDMS.Checked)
					{
						LatLonDMSResponse GeographicData = GetLatLonDMS(SavedPointLatitude, SavedPointLongitude);
						textBoxLineofSightGraphPoint2Latitude.Clear();
						textBoxLineofSightGraphPoint2Longitude.Clear();
						if (GeographicData.NS == "N")
						{
							radioButtonLineofSightGraphPoint2North.Checked = true;
						}
						else if (GeographicData.NS == "S")
						{
							radioButtonLineofSightGraphPoint2South.Checked = true;
						}
						textBoxLineofSightGraphPoint2DMSLatDegrees.Text = GeographicData.LatDegrees.ToString();
						textBoxLineofSightGraphPoint2DMSLatMinutes.Text = GeographicData.LatMinutes.ToString();
						textBoxLineofSightGraphPoint2DMSLatSeconds.Text = GeographicData.LatSeconds.ToString();
						if (GeographicData.EW == "E")
						{
							radioButtonLineofSightGraphPoint2East.Checked = true;
						}
						else if (GeographicData.EW == "W")
						{
							radioButtonLineofSightGraphPoint2West.Checked = true;
						}
						textBoxLineofSightGraphPoint2DMSLonDegrees.Text = GeographicData.LonDegrees.ToString();
						textBoxLineofSightGraphPoint2DMSLonMinutes.Text = GeographicData.LonMinutes.ToString();
						textBoxLineofSightGraphPoint2DMSLonSeconds.Text = GeographicData.LonSeconds.ToString();
						if (Globals.UnitsOfMeasurement == "Metric")
						{
							textBoxLineofSightGraphPoint2TransmitterElevation.Text =
								SavedPointTransmitterElevation.ToString();
						}
						else
						{
							textBoxLineofSightGraphPoint2TransmitterElevation.Text =
								Convert.ToString(SavedPointTransmitterElevation * 3.2808399);
						}
					}
					else
					{
						textBoxLineofSightGraphPoint2DMSLatDegrees.Clear();
						textBoxLineofSightGraphPoint2DMSLatMinutes.Clear();
						textBoxLineofSightGraphPoint2DMSLatSeconds.Clear();
						textBoxLineofSightGraphPoint2DMSLonDegrees.Clear();
						textBoxLineofSightGraphPoint2DMSLonMinutes.Clear();
						textBoxLineofSightGraphPoint2DMSLonSeconds.Clear();
						radioButtonLineofSightGraphPoint2North.Checked = true;
						radioButtonLineofSightGraphPoint2East.Checked = true;
						textBoxLineofSightGraphPoint2Latitude.Text =
							string.Format("{0:N18}", SavedPointLatitude);
						textBoxLineofSightGraphPoint2Longitude.Text =
							string.Format("{0:N18}", SavedPointLongitude);
						if (Globals.UnitsOfMeasurement == "Metric")
						{
							textBoxLineofSightGraphPoint2TransmitterElevation.Text =
								SavedPointTransmitterElevation.ToString();
						}
						else
						{
							textBoxLineofSightGraphPoint2TransmitterElevation.Text =
								Convert.ToString(SavedPointTransmitterElevation * 3.2808399);
						}
					}
				}
			}
			object[] ClearComboBoxSelection = {
												  comboBoxLineofSightGraphSavedPoints,
												  false,
												  false,
												  true,
												  String.Empty
											  };
			this.BeginInvoke(DelegateInstance_ComboBoxOperations, ClearComboBoxSelection);

			CurrentLineofSightGraphSavedPointConfiguration_Invalidate(new object(), new EventArgs());
		}

		//Cache
		private void SetupDataCacheDirs()
		{
			// Each cache read and write calls this first, so a cache directory deleted while the
			// program runs is made again before it is used. The Exists checks skip directories
			// already present.
			if (!Directory.Exists(DataCacheDirectoryName_Points)) //Create the Points data cache dir.
				Directory.CreateDirectory(DataCacheDirectoryName_Points);

			if (!Directory.Exists(DataCacheDirectoryName_Grids)) //Create the Grids data cache dir.
				Directory.CreateDirectory(DataCacheDirectoryName_Grids);

			if (!Directory.Exists(DataCacheDirectoryName_Lines)) //Create the Lines data cache dir.
				Directory.CreateDirectory(DataCacheDirectoryName_Lines);

			if (!Directory.Exists(DataCacheDirectoryName_Distances)) //Create the Distances data cache dir.
				Directory.CreateDirectory(DataCacheDirectoryName_Distances);
		}

		/// <summary>
		/// Returns the cached point elevation for these coordinates, or null when there is no file,
		/// the file has expired, or reading or deserializing it throws. Callers must treat null as
		/// a miss.
		/// </summary>
		private GetPointElevationResponseObject GetCachedData_Point(decimal Latitude, decimal Longitude)
		{
			SetupDataCacheDirs();

			// This starting object is always replaced: by the deserialized data on a hit, or by
			// null on any other path.
			GetPointElevationResponseObject ResponseData = new GetPointElevationResponseObject();
			//Derive filename...
			DataCacheFileName = string.Format("{0:N18}", Latitude) + "x" + string.Format("{0:N18}", Longitude) + ".geodata";
			//Determine the age of the file.
			TimeSpan DifferenceSinceLastWrite = new TimeSpan(0, 0, 0, 0, 0);
			// The file's age is measured from its last write time. TimeSpan.Days counts only whole
			// days, so a file written 2 days 23 hours ago has Days = 2 and is still valid when
			// CacheExpireTimeDays is 3.
			if (File.Exists(DataCacheDirectoryName_Points + "\\" + DataCacheFileName))
			{
				DateTime PresentTime = DateTime.Now;
				DateTime FileLastWriteTime = File.GetLastWriteTime(DataCacheDirectoryName_Points + "\\" + DataCacheFileName);
				DifferenceSinceLastWrite = PresentTime - FileLastWriteTime;
			}
			//If the file exists and has not yet expired...
			if (File.Exists(DataCacheDirectoryName_Points + "\\" + DataCacheFileName) && DifferenceSinceLastWrite.Days < CacheExpireTimeDays)
			{
				//Open the file for reading
				try
				{
					// FileMode.Open with read access, inside using, so the stream is closed even
					// if Deserialize throws.
					using (FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Points + "\\" + DataCacheFileName, FileMode.Open, FileAccess.Read))
					{
						XmlSerializer ReadSerializer = new XmlSerializer(typeof(GetPointElevationResponseObject));
						//And deserialize.
						ResponseData = (GetPointElevationResponseObject)ReadSerializer.Deserialize(DataCacheFile);
					}
				}
				catch (Exception)
				{
					// A file that exists but will not parse is reported as a miss, the same as a
					// missing one.
					ResponseData = null;
				}
			}
			else
			{
				ResponseData = null;
			}

			return ResponseData;
		}

		/// <summary>
		/// Writes ResponseObject to the file name left in DataCacheFileName by the last
		/// GetCachedData_ call. That call must be GetCachedData_Point for the same coordinates, or
		/// the data is stored under another query's name.
		/// </summary>
		private bool WriteCachedData_Point(GetPointElevationResponseObject ResponseObject)
		{
			SetupDataCacheDirs();

			try
			{
				//name the file...
				FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Points + "\\" + DataCacheFileName, FileMode.Create, FileAccess.Write);
				//make a serializer...
				XmlSerializer WriteSerializer = new XmlSerializer(typeof(GetPointElevationResponseObject));
				//serialize and write the data cache file...
				WriteSerializer.Serialize(DataCacheFile, ResponseObject);
				// Closing flushes the XML to disk. A true result means the file now holds the
				// whole serialized object.
				DataCacheFile.Close();
			}
			catch (Exception)
			{
				// Any failure to open or serialize gives false, so the caller can go on without a
				// cache entry.
				return false;
			}
			return true;
		}

		/// <summary>
		/// Works like the point lookup but reads the Grids directory and
		/// GetElevationGridResponseObject. The file name uses the same latitude-by-longitude key,
		/// with its own directory keeping it apart from point files.
		/// </summary>
		private GetElevationGridResponseObject GetCachedData_Grid(decimal Latitude, decimal Longitude)
		{
			SetupDataCacheDirs();

			GetElevationGridResponseObject ResponseData = new GetElevationGridResponseObject();
			//Derive filename...
			DataCacheFileName = string.Format("{0:N18}", Latitude) + "x" + string.Format("{0:N18}", Longitude) + ".geodata";
			//Determine the age of the file.
			TimeSpan DifferenceSinceLastWrite = new TimeSpan(0, 0, 0, 0, 0);
			// The age and expiry rule match the point cache: whole days since the last write must
			// be under CacheExpireTimeDays.
			if (File.Exists(DataCacheDirectoryName_Grids + "\\" + DataCacheFileName))
			{
				DateTime PresentTime = DateTime.Now;
				DateTime FileLastWriteTime = File.GetLastWriteTime(DataCacheDirectoryName_Grids + "\\" + DataCacheFileName);
				DifferenceSinceLastWrite = PresentTime - FileLastWriteTime;
			}
			//If the file exists and has not yet expired...
			if (File.Exists(DataCacheDirectoryName_Grids + "\\" + DataCacheFileName) && DifferenceSinceLastWrite.Days < CacheExpireTimeDays)
			{
				//Open the file for reading
				try
				{
					using (FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Grids + "\\" + DataCacheFileName, FileMode.Open, FileAccess.Read))
					{
						XmlSerializer ReadSerializer = new XmlSerializer(typeof(GetElevationGridResponseObject));
						//And deserialize.
						ResponseData = (GetElevationGridResponseObject)ReadSerializer.Deserialize(DataCacheFile);
					}
				}
				catch (Exception)
				{
					// A grid file that fails to open or deserialize counts as a miss.
					ResponseData = null;
				}
			}
			else
			{
				ResponseData = null;
			}

			return ResponseData;
		}

		/// <summary>
		/// Depends on DataCacheFileName having been set by GetCachedData_Grid for the same centre
		/// coordinates. FileMode.Create replaces any older or expired file with that name.
		/// </summary>
		private bool WriteCachedData_Grid(GetElevationGridResponseObject ResponseObject)
		{
			SetupDataCacheDirs();

			try
			{
				//name the file...
				FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Grids + "\\" + DataCacheFileName, FileMode.Create, FileAccess.Write);
				//make a serializer...
				XmlSerializer WriteSerializer = new XmlSerializer(typeof(GetElevationGridResponseObject));
				//serialize and write the data cache file...
				WriteSerializer.Serialize(DataCacheFile, ResponseObject);
				DataCacheFile.Close();
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Caches elevation lines between two points. The key holds both endpoints in order, so
		/// A-to-B and B-to-A are stored as separate files.
		/// </summary>
		private GetElevationLineResponseObject GetCachedData_Line(decimal Latitude1, decimal Longitude1, decimal Latitude2, decimal Longitude2)
		{
			SetupDataCacheDirs();

			// Example name:
			// "45.500000000000000000x-122.250000000000000000to45.600000000000000000x-122.300000000000000000.geodata".
			GetElevationLineResponseObject ResponseData = new GetElevationLineResponseObject();
			//Derive filename...
			DataCacheFileName = string.Format("{0:N18}", Latitude1) + "x" + string.Format("{0:N18}", Longitude1) + "to" + string.Format("{0:N18}", Latitude2) + "x" + string.Format("{0:N18}", Longitude2) + ".geodata";
			//Determine the age of the file.
			TimeSpan DifferenceSinceLastWrite = new TimeSpan(0, 0, 0, 0, 0);
			if (File.Exists(DataCacheDirectoryName_Lines + "\\" + DataCacheFileName))
			{
				DateTime PresentTime = DateTime.Now;
				DateTime FileLastWriteTime = File.GetLastWriteTime(DataCacheDirectoryName_Lines + "\\" + DataCacheFileName);
				DifferenceSinceLastWrite = PresentTime - FileLastWriteTime;
			}
			//If the file exists and has not yet expired...
			if (File.Exists(DataCacheDirectoryName_Lines + "\\" + DataCacheFileName) && DifferenceSinceLastWrite.Days < CacheExpireTimeDays)
			{
				//Open the file for reading
				try
				{
					// Read-only open, closed by using, then deserialized as
					// GetElevationLineResponseObject.
					using (FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Lines + "\\" + DataCacheFileName, FileMode.Open, FileAccess.Read))
					{
						XmlSerializer ReadSerializer = new XmlSerializer(typeof(GetElevationLineResponseObject));
						//And deserialize.
						ResponseData = (GetElevationLineResponseObject)ReadSerializer.Deserialize(DataCacheFile);
					}
				}
				catch (Exception)
				{
					// Failed reads return null, and so do missing or expired files.
					ResponseData = null;
				}
			}
			else
			{
				ResponseData = null;
			}

			return ResponseData;
		}

		/// <summary>
		/// Writes to the Lines directory under the two-point name from the last GetCachedData_Line
		/// call, so the endpoints and their order match that lookup.
		/// </summary>
		private bool WriteCachedData_Line(GetElevationLineResponseObject ResponseObject)
		{
			SetupDataCacheDirs();

			try
			{
				//name the file...
				FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Lines + "\\" + DataCacheFileName, FileMode.Create, FileAccess.Write);
				//make a serializer...
				XmlSerializer WriteSerializer = new XmlSerializer(typeof(GetElevationLineResponseObject));
				//serialize and write the data cache file...
				WriteSerializer.Serialize(DataCacheFile, ResponseObject);
				DataCacheFile.Close();
			}
			catch (Exception)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Caches line distances with the same ordered two-point key as the line cache, in the
		/// Distances directory. The same coordinates can therefore have both a line file and a
		/// distance file without clashing.
		/// </summary>
		private GetLineDistanceResponseObject GetCachedData_Distance(decimal Latitude1, decimal Longitude1, decimal Latitude2, decimal Longitude2)
		{
			SetupDataCacheDirs();

			GetLineDistanceResponseObject ResponseData = new GetLineDistanceResponseObject();
			//Derive filename...
			DataCacheFileName = string.Format("{0:N18}", Latitude1) + "x" + string.Format("{0:N18}", Longitude1) + "to" + string.Format("{0:N18}", Latitude2) + "x" + string.Format("{0:N18}", Longitude2) + ".geodata";
			//Determine the age of the file.
			TimeSpan DifferenceSinceLastWrite = new TimeSpan(0, 0, 0, 0, 0);
			// Age check as in the other caches: present local time minus the last write time.
			if (File.Exists(DataCacheDirectoryName_Distances + "\\" + DataCacheFileName))
			{
				DateTime PresentTime = DateTime.Now;
				DateTime FileLastWriteTime = File.GetLastWriteTime(DataCacheDirectoryName_Distances + "\\" + DataCacheFileName);
				DifferenceSinceLastWrite = PresentTime - FileLastWriteTime;
			}
			//If the file exists and has not yet expired...
			if (File.Exists(DataCacheDirectoryName_Distances + "\\" + DataCacheFileName) && DifferenceSinceLastWrite.Days < CacheExpireTimeDays)
			{
				//Open the file for reading
				try
				{
					using (FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Distances + "\\" + DataCacheFileName, FileMode.Open, FileAccess.Read))
					{
						XmlSerializer ReadSerializer = new XmlSerializer(typeof(GetLineDistanceResponseObject));
						//And deserialize.
						ResponseData = (GetLineDistanceResponseObject)ReadSerializer.Deserialize(DataCacheFile);
					}
				}
				catch (Exception)
				{
					// Deserialization errors are swallowed and reported as a miss.
					ResponseData = null;
				}
			}
			else
			{
				ResponseData = null;
			}

			return ResponseData;
		}

		/// <summary>
		/// Stores the distance result under the DataCacheFileName set by GetCachedData_Distance, so
		/// it should be called only after that lookup misses for the same pair of points.
		/// </summary>
		private bool WriteCachedData_Distance(GetLineDistanceResponseObject ResponseObject)
		{
			SetupDataCacheDirs();

			try
			{
				//name the file...
				FileStream DataCacheFile = new FileStream(DataCacheDirectoryName_Distances + "\\" + DataCacheFileName, FileMode.Create, FileAccess.Write);
				//make a serializer...
				XmlSerializer WriteSerializer = new XmlSerializer(typeof(GetLineDistanceResponseObject));
				//serialize and write the data cache file...
				WriteSerializer.Serialize(DataCacheFile, ResponseObject);
				// The stream is closed here on success. The result is true only when open,
				// serialize and close all complete.
				DataCacheFile.Close();
			}
			catch (Exception)
			{
				return false;
			}
			// Callers get true once the file has been fully written.
			return true;
		}
	}
}
