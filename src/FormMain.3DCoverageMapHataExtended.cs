/*
 * Runs the 3D coverage map launch and the COST Extended Hata path-loss calculator for FormMain,
 * plus sorting and navigation on the calculator list view. The map launch first validates a DMS or
 * decimal position and a transmitter elevation. It then resolves a point elevation and an
 * elevation grid, each from the local cache first and from the GeoData service on a miss, shows
 * the elevation, and hands the grid to a display thread through _3DCoverageMapLaunchStructure. The
 * Hata calculate handler reads its mode from DistanceEnabled_HataExtended, which the toggle label
 * flips: it either computes path loss from a distance or searches for the distance that gives a
 * maximum loss, then fills DistanceLossStructure with a 50-point series. The graph handler reruns
 * that calculation and opens the graph only when CalculateOperationSuccess comes back true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NPlot;
using NPlot.Windows;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.IO;
using System.Net;
using System.Threading;
using System.Resources;
using System.Security.Permissions;

namespace RadioWORKS
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region Data-bound Event Handlers

        // Elevations Form, 3D Coverage Map Start Event, Uses Manual Entry Or Current Selected Data Point
        public void _3DCoverageMap()
        {
            // Declare Variables
            decimal Latitude = 0;
            // Latitude and longitude end up in decimal degrees whichever input mode is used; if
            // neither the DMS nor the decimal radio button is checked they stay 0 and the lookups
            // below run at 0, 0.
            decimal Longitude = 0;
            double TransmitterElevation = 0;
            // Passed unchanged as the third argument of GetElevationGrid when the grid is not
            // found in the cache.
            int MapTransmitDistance = 1185;
            double LatDegrees = 0;
            double LatMinutes = 0;
            double LatSeconds = 0;
            double LonDegrees = 0;
            double LonMinutes = 0;
            double LonSeconds = 0;
            LatLonDECResponse LatLonDECResObj;
            GetPointElevationResponseObject Cached_GetPointElevationResponseObj;
            ServiceMaster servicemaster;
            GetElevationGridResponseObject GetElevationGrid_Obj;
            // Initialize Form State
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, "" });
            // Label updates are queued through BeginInvoke with DelegateInstance_LabelTextUpdate
            // instead of being set directly; the result label is blanked first so no elevation
            // from a previous run stays on screen while this one validates.
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Validating Input..." });
            // Get Values, Either Manual Entry Or Use Last Selected Grid Save Point
            if (radioButton3DCoverageMapElevationDataDMS.Checked)
            {
                // The six DMS fields are validated in order, latitude degrees first, and the first
                // failure returns at once; the operation flag goes to ValidateTextbox by reference
                // so it can be changed on that path, while the later error exits in this method
                // clear it themselves.
                LatDegrees = 0;
                LatMinutes = 0;
                LatSeconds = 0;
                LonDegrees = 0;
                LonMinutes = 0;
                LonSeconds = 0;
                // ElevationQuery DMS Latitude Degrees Validation
                if(ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatDegrees, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    // Degrees and minutes go through an int cast, so they hold whole numbers,
                    // while the seconds below keep their fraction as double.
                    LatDegrees = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                // ElevationQuery DMS Latitude Minutes Validation
                if(ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatMinutes, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    LatMinutes = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                // ElevationQuery DMS Latitude Seconds Validation
                if(ValidateTextbox(textBox3DCoverageMapElevationDataDMSLatSeconds, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    LatSeconds = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                // ElevationQuery DMS Longitude Degrees Validation
                if(ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonDegrees, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    LonDegrees = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                // ElevationQuery DMS Longitude Minutes Validation
                if(ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonMinutes, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    LonMinutes = (int)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                // ElevationQuery DMS Longitude Seconds Validation
                if(ValidateTextbox(textBox3DCoverageMapElevationDataDMSLonSeconds, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    LonSeconds = (double)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                // Convert Values To DEC
                LatLonDECResObj = new LatLonDECResponse();
                // The hemisphere pair picks the letters passed to GetLatLonDEC together with the
                // DMS parts; the four branches cover every North/South by East/West pair, and if
                // no pair is checked the freshly constructed LatLonDECResponse is read as it is.
                if (radioButton3DCoverageMapElevationDataNorth.Checked && radioButton3DCoverageMapElevationDataWest.Checked)
                {
                    LatLonDECResObj = GetLatLonDEC("N", LatDegrees, LatMinutes, LatSeconds, "W", LonDegrees, LonMinutes, LonSeconds);
                }
                else if (radioButton3DCoverageMapElevationDataSouth.Checked && radioButton3DCoverageMapElevationDataWest.Checked)
                {
                    LatLonDECResObj = GetLatLonDEC("S", LatDegrees, LatMinutes, LatSeconds, "W", LonDegrees, LonMinutes, LonSeconds);
                }
                else if (radioButton3DCoverageMapElevationDataNorth.Checked && radioButton3DCoverageMapElevationDataEast.Checked)
                {
                    LatLonDECResObj = GetLatLonDEC("N", LatDegrees, LatMinutes, LatSeconds, "E", LonDegrees, LonMinutes, LonSeconds);
                }
                else if (radioButton3DCoverageMapElevationDataSouth.Checked && radioButton3DCoverageMapElevationDataEast.Checked)
                {
                    LatLonDECResObj = GetLatLonDEC("S", LatDegrees, LatMinutes, LatSeconds, "E", LonDegrees, LonMinutes, LonSeconds);
                }
                Latitude = LatLonDECResObj.Latitude;
                Longitude = LatLonDECResObj.Longitude;
            }
            else if (radioButton3DCoverageMapElevationDataDecimal.Checked)
            {
                // Decimal mode reads latitude then longitude straight from their boxes, keeping
                // them as decimal, the type the point cache lookup takes.
                if (ValidateTextbox(textBox3DCoverageMapElevationDataLatitude, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    Latitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
                if (ValidateTextbox(textBox3DCoverageMapElevationDataLongitude, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
                {
                    Longitude = (decimal)Globals.ValidatedTextboxInput;
                }
                else
                {
                    return;
                }
            }
            // Validate Transmit Elevation Input
            if (ValidateTextbox(textBox3DCoverageMapElevationDataTransmitterElevation, label3DCoverageMapElevationDataStatus, label3DCoverageMapElevationDataResult, true, ref _3DCoverageMapElevationDataOperationInProgress, ref NullDouble))
            {
                // Transmitter elevation is validated in both input modes but is only carried into
                // the launch structure; it plays no part in the elevation lookups.
                TransmitterElevation = (double)Globals.ValidatedTextboxInput;
            }
            else
            {
                return;
            }
            // Get Cached Elevation Data Values
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Checking Local Cache For Data..." });
            // A null result means the point is not cached; only then is the GeoData service
            // called, and a reply without the error status is written back to the cache so a later
            // lookup can find it there.
            Cached_GetPointElevationResponseObj = GetCachedData_Point(Latitude, Longitude);
            if (Cached_GetPointElevationResponseObj == null)
            {
                // Call GeoData Service
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Preparing GeoData Service Call..." });
                // This placeholder is replaced by the service result; if GetPointElevation throws
                // a WebException the catch returns before the object is read.
                Cached_GetPointElevationResponseObj = new GetPointElevationResponseObject();
                try
                {
                    servicemaster = new ServiceMaster();
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Receiving Data From GeoData Service..." });
                    // The service takes longitude first and latitude second, the reverse order of
                    // GetCachedData_Point, with both converted from decimal to double.
                    Cached_GetPointElevationResponseObj = servicemaster.GetPointElevation((double)Longitude, (double)Latitude);
                }
                catch (WebException)
                {
                    // Only WebException is handled; on it the user is told, both labels go back to
                    // their idle text and the operation flag is cleared before returning.
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "A GeoData Service Communications Error Occurred..." });
                    MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, "" });
                    _3DCoverageMapElevationDataOperationInProgress = false;
                    return;
                }
                // A reply whose ResponseStatus is "ERROR" is shown with its ErrorMessage and ends
                // with the same reset steps, so such a reply never reaches the cache write below.
                if (Cached_GetPointElevationResponseObj.ResponseStatus == "ERROR")
                {
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "The GeoData Service Returned An Error Message..." });
                    MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error:\n\n" + Cached_GetPointElevationResponseObj.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, "" });
                    _3DCoverageMapElevationDataOperationInProgress = false;
                    return;
                }
                // Write Returned Data To Local Cache
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Saving Data To Local Cache..." });
                WriteCachedData_Point(Cached_GetPointElevationResponseObj);
            }
            // Get Cached Elevation Data Values
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Checking Local Cache For Data..." });
            // The grid lookup uses the latitude and longitude carried in the point response,
            // whether it came from the cache or the service, rather than the values entered above.
            GetElevationGrid_Obj = GetCachedData_Grid(Cached_GetPointElevationResponseObj.Latitude, Cached_GetPointElevationResponseObj.Longitude);
            if (GetElevationGrid_Obj == null)
            {
                // Call GeoData Service
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Preparing GeoData Service Call..." });
                GetElevationGrid_Obj = new GetElevationGridResponseObject();
                try
                {
                    servicemaster = new ServiceMaster();
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Receiving Data From GeoData Service..." });
                    // On a grid cache miss the service is asked for a grid around the same point,
                    // again longitude first, and its failures take the same two exits as the point
                    // request.
                    GetElevationGrid_Obj = servicemaster.GetElevationGrid((double)Cached_GetPointElevationResponseObj.Longitude, (double)Cached_GetPointElevationResponseObj.Latitude, MapTransmitDistance);
                }
                catch (WebException)
                {
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "A GeoData Service Communications Error Occurred..." });
                    MessageBox.Show(Form.ActiveForm, "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, "" });
                    _3DCoverageMapElevationDataOperationInProgress = false;
                    return;
                }
                if (GetElevationGrid_Obj.ResponseStatus == "ERROR")
                {
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "The GeoData Service Returned An Error Message..." });
                    MessageBox.Show(Form.ActiveForm, "The GeoData Service returned the following error:\n\n" + GetElevationGrid_Obj.ErrorMessage, "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, "" });
                    _3DCoverageMapElevationDataOperationInProgress = false;
                    return;
                }
                // Write Returned Data To Local Cache
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Saving Data To Local Cache..." });
                // Only a grid reply that passed both checks above is written to the cache.
                WriteCachedData_Grid(GetElevationGrid_Obj);
            }
            // Update Output
            if (Globals.UnitsOfMeasurement == "US")
            {
                // The shown elevation comes from the point response, in metres; US units multiply
                // by 3.2808399 for feet, so 100 m shows as 328.08 ft, and any other
                // UnitsOfMeasurement value leaves the result label blank.
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, string.Format("{0:N2}", Cached_GetPointElevationResponseObj.Elevation * 3.2808399) + " ft" });
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataResult, string.Format("{0:N2}", Cached_GetPointElevationResponseObj.Elevation) + " m" });
            }
            // Launch 3D Coverage Map
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Launching 3D Coverage Map Window..." });
            // The launch structure is the only channel to the display thread: grid, transmitter
            // height and the current saved point are stored before the thread starts, and
            // WindowLaunchComplete is reset first so a true left from an earlier launch cannot end
            // the wait below at once.
            _3DCoverageMapLaunchStructure.Response = GetElevationGrid_Obj;
            _3DCoverageMapLaunchStructure.TransmitterHeight = TransmitterElevation;
            _3DCoverageMapLaunchStructure.Current3DCoverageMapElevationDataSavedPoint = Current3DCoverageMapElevationDataSavedPoint;
            _3DCoverageMapLaunchStructure.WindowLaunchComplete = false;
            Thread _3DCoverageMapLaunchThread = new Thread(_3DCoverageMapDisplay);
            _3DCoverageMapLaunchThread.Start();
            // This method blocks here, checking every 250 ms, until WindowLaunchComplete turns
            // true; only then are the status set to Ready and the operation flag cleared.
            while (_3DCoverageMapLaunchStructure.WindowLaunchComplete == false)
            {
                Thread.Sleep(250);
            }
            this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { label3DCoverageMapElevationDataStatus, "Ready" });
            _3DCoverageMapElevationDataOperationInProgress = false;
        }

        // Elevations Form, 3D Coverage Map DMS Latitude / Longitude Radio Button Changed Event
        private void radioButton3DCoverageMapElevationDataDMS_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when DMS becomes checked and when it is unchecked, so this
            // one handler switches the form between DMS and decimal entry in both directions.
            if (radioButton3DCoverageMapElevationDataDMS.Checked)
            {
                // DMS Radio Button Has Been Checked, Manage Controls And Clear Text As Necessary
                textBox3DCoverageMapElevationDataLatitude.Enabled = false;
                textBox3DCoverageMapElevationDataLongitude.Enabled = false;
                textBox3DCoverageMapElevationDataLatitude.Clear();
                textBox3DCoverageMapElevationDataLongitude.Clear();
                radioButton3DCoverageMapElevationDataNorth.Enabled = true;
                radioButton3DCoverageMapElevationDataSouth.Enabled = true;
                radioButton3DCoverageMapElevationDataEast.Enabled = true;
                radioButton3DCoverageMapElevationDataWest.Enabled = true;
                textBox3DCoverageMapElevationDataDMSLatDegrees.Enabled = true;
                textBox3DCoverageMapElevationDataDMSLatMinutes.Enabled = true;
                textBox3DCoverageMapElevationDataDMSLatSeconds.Enabled = true;
                textBox3DCoverageMapElevationDataDMSLonDegrees.Enabled = true;
                textBox3DCoverageMapElevationDataDMSLonMinutes.Enabled = true;
                textBox3DCoverageMapElevationDataDMSLonSeconds.Enabled = true;
            }
            else
            {
                // DMS Radio Button Not Checked, Manage Controls And Clear Data
                textBox3DCoverageMapElevationDataLatitude.Enabled = true;
                textBox3DCoverageMapElevationDataLongitude.Enabled = true;
                radioButton3DCoverageMapElevationDataNorth.Enabled = false;
                radioButton3DCoverageMapElevationDataSouth.Enabled = false;
                radioButton3DCoverageMapElevationDataEast.Enabled = false;
                radioButton3DCoverageMapElevationDataWest.Enabled = false;
                textBox3DCoverageMapElevationDataDMSLatDegrees.Enabled = false;
                textBox3DCoverageMapElevationDataDMSLatMinutes.Enabled = false;
                textBox3DCoverageMapElevationDataDMSLatSeconds.Enabled = false;
                textBox3DCoverageMapElevationDataDMSLonDegrees.Enabled = false;
                textBox3DCoverageMapElevationDataDMSLonMinutes.Enabled = false;
                textBox3DCoverageMapElevationDataDMSLonSeconds.Enabled = false;
                // Leaving DMS mode resets the hemisphere choice to North and East and clears the
                // six DMS boxes, so returning to DMS starts from that pair with empty fields.
                radioButton3DCoverageMapElevationDataNorth.Checked = true;
                radioButton3DCoverageMapElevationDataEast.Checked = true;
                textBox3DCoverageMapElevationDataDMSLatDegrees.Clear();
                textBox3DCoverageMapElevationDataDMSLatMinutes.Clear();
                textBox3DCoverageMapElevationDataDMSLatSeconds.Clear();
                textBox3DCoverageMapElevationDataDMSLonDegrees.Clear();
                textBox3DCoverageMapElevationDataDMSLonMinutes.Clear();
                textBox3DCoverageMapElevationDataDMSLonSeconds.Clear();
            }
            // Either way the handler ends by calling
            // Current3DCoverageMapElevationDataSavedPoint_Invalidate directly, with a new object
            // as sender and fresh EventArgs, once the position inputs have been reset.
            Current3DCoverageMapElevationDataSavedPoint_Invalidate(new object(), new System.EventArgs());
        }

        // Calculators, COST Extended Hata Graph Top Right Label Clicked
        private void labelHataExtendedSummary_Click(object sender, EventArgs e)
        {
            // Opens the details form modally over the active form; no values are passed to it.
            Form FormHataExtendedThresholdDetails = new FormHataExtendedDetails();
            FormHataExtendedThresholdDetails.ShowDialog(Form.ActiveForm);
        }

        // Calculators, COST Extended Hata Distance / Loss Toggle Label Clicked
        private void labelHataExtendedToggle_Click(object sender, EventArgs e)
        {
            // True means distance in and path loss out, false means maximum loss in and distance
            // out; each switch blanks the result label and swaps which input box is visible and
            // enabled.
            if (DistanceEnabled_HataExtended)
            {
                DistanceEnabled_HataExtended = false;
                labelHataExtendedDistanceLoss.Text = "Max Loss (dB):";
                labelHataExtendedResultType.Text = "Distance:";
                labelHataExtendedResult.Text = "";
                textBoxHataExtendedDistance.Enabled = false;
                textBoxHataExtendedDistance.Visible = false;
                textBoxHataExtendedPathLoss.Enabled = true;
                textBoxHataExtendedPathLoss.Visible = true;
                // The apply label is hidden in loss mode, where the calculate handler itself
                // stores no path loss in CalculatedPathLossStructure.
                labelApply_COSTExtendedHata.Enabled = false;
                labelApply_COSTExtendedHata.Visible = false;
            }
            else
            {
                DistanceEnabled_HataExtended = true;
                labelHataExtendedDistanceLoss.Text = "Distance Between Base / Mobile:";
                labelHataExtendedResultType.Text = "Path Loss:";
                labelHataExtendedResult.Text = "";
                // Only the switch back to distance mode zeroes the stored COST Extended Hata loss;
                // the switch to loss mode leaves it as it was.
                CalculatedPathLossStructure.COSTExtendedHata = 0;
                textBoxHataExtendedPathLoss.Enabled = false;
                textBoxHataExtendedPathLoss.Visible = false;
                textBoxHataExtendedDistance.Enabled = true;
                textBoxHataExtendedDistance.Visible = true;
                labelApply_COSTExtendedHata.Enabled = true;
                labelApply_COSTExtendedHata.Visible = true;
            }
        }

        // Calculators, Path Loss, COST Extended Hata Calculate Button Click
        private void buttonHataExtendedCalculate_Click(object sender, EventArgs e)
        {
            // Declare Variables
            double BaseHeight = 0;
            // C holds the area correction and CMA_SLF the mobile antenna height term of the model;
            // every input stays 0 until its box validates.
            double MobileHeight = 0;
            double DBSignalAttenuation = 0;
            double FrequencyMegaHertz = 0;
            double Distance = 0;
            double PathLoss = 0;
            double C = 0;
            double CMA_SLF = 0;
            // Validate Textbox Input
            if(ValidateTextbox(this.textBoxHataExtendedBaseHeight, null, this.labelHataExtendedResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTExtendedHata))
            {
                // Each ValidateTextbox call passes null for the status label, NullBool for the
                // in-progress flag and the stored COST Extended Hata result by reference; the
                // first failed field returns, so later fields are not read and
                // CalculateOperationSuccess is not set.
                BaseHeight = (double)(Globals.ValidatedTextboxInput);
            }
            else
            {
                return;
            }
            // Validate Textbox Input
            if(ValidateTextbox(this.textBoxHataExtendedMobileHeight, null, this.labelHataExtendedResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTExtendedHata))
            {
                MobileHeight = (double)(Globals.ValidatedTextboxInput);
            }
            else
            {
                return;
            }
            // The mode flag decides which third input is read, the distance box in distance mode
            // or the maximum loss box otherwise; frequency is validated last in both modes.
            if (DistanceEnabled_HataExtended)
            {
                // Validate Textbox Input
                if(ValidateTextbox(this.textBoxHataExtendedDistance, null, this.labelHataExtendedResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTExtendedHata))
                {
                    Distance = (double)(Globals.ValidatedTextboxInput);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Validate Textbox Input
                if(ValidateTextbox(this.textBoxHataExtendedPathLoss, null, this.labelHataExtendedResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTExtendedHata))
                {
                    DBSignalAttenuation = (double)(Globals.ValidatedTextboxInput);
                }
                else
                {
                    return;
                }
            }
            // Validate Textbox Input
            if(ValidateTextbox(this.textBoxHataExtendedFrequency, null, this.labelHataExtendedResult, false, ref NullBool, ref CalculatedPathLossStructure.COSTExtendedHata))
            {
                FrequencyMegaHertz = (double)(Globals.ValidatedTextboxInput);
            }
            else
            {
                return;
            }
            // Conduct Calculation
            if (DistanceEnabled_HataExtended)
            {
                // Mobile height correction is (1.1·log f − 0.7)·hm − (1.56·log f − 0.8) with f in
                // MHz; for f = 1800 and hm = 1.5 that is (3.581 − 0.7)·1.5 − (5.078 − 0.8) ≈
                // 0.043.
                CMA_SLF = ((1.1 * Math.Log10(FrequencyMegaHertz) - 0.7) * MobileHeight) - (1.56 * Math.Log10(FrequencyMegaHertz) - 0.8);
                if (radioButtonHataExtendedMetropolitan.Checked)
                {
                    // Metropolitan adds 3 dB; the other choice adds nothing.
                    C = 3;
                }
                else
                {
                    C = 0;
                }
                // Loss = 46.33 + 33.9·log f − 13.82·log hb − CMA_SLF + (44.9 − 6.55·log hb)·log d
                // + C. For f = 1800, hb = 30, hm = 1.5, d = 1 km, non-metropolitan: 46.33 + 110.35
                // − 20.41 − 0.04 ≈ 136.23 dB; at d = 2 the slope 35.23 × 0.301 adds 10.60 for
                // 146.83 dB. This mode does not clamp a negative result to 0, unlike the search
                // and graph below.
                PathLoss = 46.33 + (44.9 - 6.55 * Math.Log10(BaseHeight)) * Math.Log10(Distance) + 33.9 * Math.Log10(FrequencyMegaHertz) - CMA_SLF - 13.82 * Math.Log10(BaseHeight) + C;
                // Only distance mode stores its result in CalculatedPathLossStructure.
                CalculatedPathLossStructure.COSTExtendedHata = PathLoss;
                this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelHataExtendedResult, string.Format("{0:N2}", PathLoss) + " dB" });
            }
            else
            {
                // Loss mode searches for the distance instead of solving the formula: a coarse
                // pass in whole kilometres from 1 to 10, then a fine pass back down in 0.01 km
                // steps, with any loss below 0 clamped to 0 in both passes.
                Distance = 0;
                PathLoss = 0;
                CMA_SLF = ((1.1 * Math.Log10(FrequencyMegaHertz) - 0.7) * MobileHeight) - (1.56 * Math.Log10(FrequencyMegaHertz) - 0.8);
                if (radioButtonHataExtendedMetropolitan.Checked)
                {
                    C = 3;
                }
                else
                {
                    C = 0;
                }
                // The coarse pass stops at the first whole kilometre whose loss reaches the
                // maximum: with the example inputs and a 140 dB maximum, 1 km gives 136.23 and 2
                // km gives 146.83, so it stops at 2. With a maximum of 0 or less the body never
                // runs and the fine pass starts from Distance 0.
                while (PathLoss < DBSignalAttenuation)
                {
                    // Begin From 1 KM And Work Way Up Until Value Is Found
                    Distance = Distance + 1;
                    // Distances 1 to 10 are tried; reaching 11 means even 10 km loses less than
                    // the maximum, so the user is asked for a lower value, the loss box is reset
                    // through DelegateInstance_TextBoxOperations and the result label is blanked.
                    if (Distance <= 10)
                    {
                        PathLoss = 46.33 + (44.9 - 6.55 * Math.Log10(BaseHeight)) * Math.Log10(Distance) + 33.9 * Math.Log10(FrequencyMegaHertz) - CMA_SLF - 13.82 * Math.Log10(BaseHeight) + C;
                        if (PathLoss < 0)
                        {
                            PathLoss = 0;
                        }
                    }
                    else
                    {
                        // 10 KM Reached Before Value Is Found, Exit While Loop
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without exceeding the distance limitations of this model!\n\nPlease lower your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataExtendedPathLoss, true, true, false, string.Empty });
                        this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelHataExtendedResult, string.Empty });
                        return;
                    }
                }
                // Iterate Down To Determine Correct Answer
                while (PathLoss >= DBSignalAttenuation)
                {
                    // The fine pass steps down until the loss falls below the maximum: from 2 km
                    // with 140 dB the loss stays at or above 140 through 1.28 km (about 140.01),
                    // and the first step under it is 1.27 km at about 139.88 dB, which becomes the
                    // answer.
                    Distance = Distance - 0.01;
                    // Going under 1 km ends with the minimum-distance message; this happens
                    // whenever the maximum is at or below the loss at 1 km, since the coarse pass
                    // then stops at 1 and the first fine step lands on 0.99, and also when the
                    // maximum is 0 or less.
                    if (Distance >= 1)
                    {
                        PathLoss = 46.33 + (44.9 - 6.55 * Math.Log10(BaseHeight)) * Math.Log10(Distance) + 33.9 * Math.Log10(FrequencyMegaHertz) - CMA_SLF - 13.82 * Math.Log10(BaseHeight) + C;
                        if (PathLoss < 0)
                        {
                            PathLoss = 0;
                        }
                    }
                    else
                    {
                        // Min Reached - Too Much Loss!
                        MessageBox.Show(Form.ActiveForm, "A distance cannot be calculated using the provided parameters without violating the minimum distance limit of this model!\n\nPlease raise your Max Loss value, or try adjusting other parameters.", "RadioWORKS", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.BeginInvoke(DelegateInstance_TextBoxOperations, new object[] { textBoxHataExtendedPathLoss, true, true, false, string.Empty });
                        this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelHataExtendedResult, string.Empty });
                        return;
                    }
                }
                // Value Found, Display Result
                if (Globals.UnitsOfMeasurement == "US")
                {
                    // Distance is in kilometres; US units multiply by 0.62 for miles, so 1.27 km
                    // shows as 0.79 mi, and any other UnitsOfMeasurement value leaves the label
                    // unset.
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelHataExtendedResult, string.Format("{0:N2}", Distance * 0.62) + " mi" });
                }
                else if (Globals.UnitsOfMeasurement == "Metric")
                {
                    this.BeginInvoke(DelegateInstance_LabelTextUpdate, new object[] { this.labelHataExtendedResult, string.Format("{0:N2}", Distance) + " km" });
                }
            }
            // Save Master Graph Coordinate For Graph Function Below Or Chart Saving/Printing
            double MasterGraphPointDistance;
            double MasterGraphPointLoss;
            double Graph_BaseHeight;
            double Graph_MobileHeight;
            double Graph_FrequencyMegaHertz;
            double Graph_MinDistance;
            double Graph_MaxDistance;
            double Graph_Distance;
            double Graph_PathLoss;
            double Graph_C;
            double Graph_CMA_SLF;
            double[] Graph_DistanceArray;
            double[] Graph_LossArray;
            double Graph_VariableIncrementFactor;
            int Graph_Iteration;
            // The graph data is built in both modes from the final Distance and PathLoss, either
            // the entered distance with its loss or the found distance with its loss just under
            // the maximum, such as 1.27 km and about 139.88 dB.
            MasterGraphPointDistance = Distance;
            MasterGraphPointLoss = PathLoss;
            Graph_BaseHeight = 0;
            Graph_MobileHeight = 0;
            Graph_FrequencyMegaHertz = 0;
            Graph_MinDistance = 0;
            Graph_MaxDistance = 0;
            Graph_Distance = 0;
            Graph_PathLoss = 0;
            Graph_C = 0;
            Graph_CMA_SLF = 0;
            Graph_DistanceArray = new double[50];
            Graph_LossArray = new double[50];
            Graph_VariableIncrementFactor = 0;
            // Cache Original Information, Convert If Needed
            Graph_BaseHeight = BaseHeight;
            Graph_MobileHeight = MobileHeight;
            Graph_FrequencyMegaHertz = FrequencyMegaHertz;
            Graph_Distance = Distance;
            Graph_PathLoss = PathLoss;
            // Create Distance Prototype For Graph
            if ((Graph_Distance / 2) >= 1)
            {
                // The graph spans half to double the master distance, kept within 1 to 10 km; for
                // 1.27 km half is 0.635, raised to 1, and double is 2.54.
                Graph_MinDistance = (Graph_Distance / 2);
            }
            else
            {
                Graph_MinDistance = 1;
            }
            if ((Graph_Distance * 2) <= 10)
            {
                Graph_MaxDistance = (Graph_Distance * 2);
            }
            else
            {
                Graph_MaxDistance = 10;
            }
            // The step is a fiftieth of the span and the array starts at the minimum, so the 50
            // points run from the minimum to one step short of the maximum: for 1 to 2.54 the step
            // is 0.0308 and the last point is about 2.509.
            Graph_VariableIncrementFactor = (Graph_MaxDistance - Graph_MinDistance) / 50;
            Graph_DistanceArray[0] = Graph_MinDistance;
            for (Graph_Iteration = 1; Graph_Iteration < 50; Graph_Iteration++)
            {
                Graph_DistanceArray[Graph_Iteration] = Graph_DistanceArray[Graph_Iteration - 1] + Graph_VariableIncrementFactor;
            }
            // Calculate Loss Array For Graph Based On Distance Array
            Graph_CMA_SLF = ((1.1 * Math.Log10(Graph_FrequencyMegaHertz) - 0.7) * Graph_MobileHeight) - (1.56 * Math.Log10(Graph_FrequencyMegaHertz) - 0.8);
            // The curve recomputes both correction terms from the same inputs and radio button
            // state, so each point follows the same formula as the master point.
            if (radioButtonHataExtendedMetropolitan.Checked)
            {
                Graph_C = 3;
            }
            else
            {
                Graph_C = 0;
            }
            // Each graph loss is clamped at 0, as in the search, so the array never holds a
            // negative loss.
            for (Graph_Iteration = 0; Graph_Iteration < 50; Graph_Iteration++)
            {
                Graph_PathLoss = 46.33 + (44.9 - 6.55 * Math.Log10(Graph_BaseHeight)) * Math.Log10(Graph_DistanceArray[Graph_Iteration]) + 33.9 * Math.Log10(Graph_FrequencyMegaHertz) - Graph_CMA_SLF - 13.82 * Math.Log10(Graph_BaseHeight) + Graph_C;
                if (Graph_PathLoss < 0)
                {
                    Graph_PathLoss = 0;
                }
                Graph_LossArray[Graph_Iteration] = Graph_PathLoss;
            }
            // Save Master Values For Saving/Printing/Graph
            DistanceLossStructure.MasterGraphPointDistance = MasterGraphPointDistance;
            // The master point and both arrays go into DistanceLossStructure for the graph and for
            // saving or printing; the arrays are allocated on each run, so a new calculation
            // replaces the stored references rather than editing the earlier arrays.
            DistanceLossStructure.MasterGraphPointLoss = MasterGraphPointLoss;
            DistanceLossStructure.MasterDistanceArray = Graph_DistanceArray;
            DistanceLossStructure.MasterLossArray = Graph_LossArray;
            // Set only after every validation and any search have succeeded; each earlier return
            // leaves the flag as the caller left it.
            CalculateOperationSuccess = true;                // For Graphing Function Call
            buttonHataExtendedGraph.Focus();        // Remove Focus From Calculate Button
        }
        
        // Calculators, Path Loss, COST Extended Hata Graph Button Click
        private void buttonHataExtendedGraph_Click(object sender, EventArgs e)
        {
            // The flag is cleared before the calculation is rerun with a synthesized single left
            // click, so the graph opens only if that run reaches its end and sets it true.
            CalculateOperationSuccess = false;
            MouseEventArgs LeftClick = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            buttonHataExtendedCalculate_Click(sender, LeftClick);
            if (CalculateOperationSuccess)
            {
                // The graph form is given only the model name; the distance and loss data from the
                // rerun are already in DistanceLossStructure when it opens.
                Form FormDistanceLossGraphForm = new FormDistanceLossGraph("COST Extended Hata Model");
                FormDistanceLossGraphForm.ShowDialog(Form.ActiveForm);
            }
        }

        // Calculator List View Column Header Click Event, Sort By Clicked Column
        private void listViewCalculatorInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if the clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }
            // Perform the sort with these new sort options.
            this.listViewCalculatorInfo.Sort();
        }

        // Calculator List View Row Double Click Event, Open The Selected Calculator Tab
        private void listViewCalculatorInfo_DoubleClick(object sender, MouseEventArgs e)
        {
            // Matching is by the exact text of the focused row; text that does not match any case
            // does nothing, and so does Enter with no row focused, as after Ctrl+Tab to this tab.
            if (listViewCalculatorInfo.FocusedItem == null) { return; }

            // Setting SelectedTab in code raises no Click event, so each case calls
            // tabControl_Click directly with tabControlPathLoss as sender and empty arguments
            // after switching tabs.
            switch (listViewCalculatorInfo.FocusedItem.Text)
            {
                case "Free Space":
                    tabControlPathLoss.SelectedTab = tabPathLossFreeSpace;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "ITU Terrain":
                    tabControlPathLoss.SelectedTab = tabPathLossITUTerrain;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "Weissberger":
                    tabControlPathLoss.SelectedTab = tabPathLossWeissberger;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "Hata (Urban)":
                    tabControlPathLoss.SelectedTab = tabPathLossHataUrban;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "Hata (Suburban)":
                    tabControlPathLoss.SelectedTab = tabPathLossHataSuburban;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "Hata (Open)":
                    tabControlPathLoss.SelectedTab = tabPathLossHataOpen;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "COST Extended Hata":
                    tabControlPathLoss.SelectedTab = tabPathLossCOSTExtendedHata;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "COST-W-I (NLoS)":
                    tabControlPathLoss.SelectedTab = tabPathLossCOSTWI;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
                case "COST-W-I (LoS)":
                    tabControlPathLoss.SelectedTab = tabPathLossCOSTWILoS;
                    tabControl_Click(tabControlPathLoss, System.EventArgs.Empty);
                    break;
            }
        }
        #endregion
    }
}
