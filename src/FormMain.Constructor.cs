/*
 * Builds the main window and prepares everything it needs before it is shown. Once the designer
 * controls exist, it sets the PGP library's license key and configures a PGP reader with a
 * signatures handler. It binds delegates to form methods, keeping some on the form and placing
 * others on MainFormStructure and Globals. Every calculator input text box is added to
 * TextBoxArrayList along with its expected type, label text, unit handling, tooltips and allowed
 * range. It then wires form, print, key and tab events, hooks the inputs of the 3D coverage point
 * and the line-of-sight profile to invalidation handlers, and sets tooltips and list sorting.
 * Finally it loads the instructions document and starts the update-check thread, which is the last
 * step.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RadioWORKS
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nearly every step below reads a control, so nothing may move above InitializeComponent.
        /// Order also matters in two other places: the library license key is set before the PGP
        /// reader is created, and Globals.CurrentForm and the Globals delegate are assigned before
        /// the update-check thread is started as the very last statement.
        /// </summary>
        public FormMain()
        {
            // InitializeComponent creates the designer controls. Until it returns, fields such as
            // textBoxFrequencyInput, tabControlMain and richTextBoxInstructions are null, so any
            // statement below placed above this call would throw a NullReferenceException.
            InitializeComponent();
            // The key goes into the library's global state before any of its components exist. The
            // reader on the next line is the first object of that library this constructor
            // creates. The key value is read from Globals and is not spelled out in this file.
            SBUtils.__Global.SetLicenseKey(Globals.SecureBlackboxLicenseKey);
            // pgpReader is the form's single PGP reader, created once per form. Every property
            // assigned below gets an explicit starting value rather than relying on the reader's
            // own defaults.
            pgpReader = new SBPGP.TElPGPReader();
            // DecryptingKeys here and VerifyingKeys a few lines down both start null, so the
            // reader holds no keys after construction. FileSystemAdapter, OutputFile and
            // OutputStream are null too, so no output destination is chosen yet. Whatever later
            // runs a read with this reader has to supply what that read requires.
            pgpReader.DecryptingKeys = null;
            pgpReader.FileSystemAdapter = null;
            // Both passphrase properties, KeyPassphrase here and Passphrase below, start null. The
            // constructor neither prompts for a passphrase nor stores one.
            pgpReader.KeyPassphrase = null;
            // The strategy value is produced at run time by parsing the string "1" into an Int32
            // and casting it to the enum. A cast like this compiles for any integer, so which
            // strategy the reader gets depends on how that enum numbers its members.
            pgpReader.MemoryConsumptionStrategy = (SBPGP.TSBPGPMemoryConsumptionStrategy)(System.Int32.Parse("1"));
            pgpReader.OutputFile = null;
            pgpReader.OutputStream = null;
            pgpReader.Passphrase = null;
            pgpReader.Tag = null;
            pgpReader.VerifyingKeys = null;
            // The handler is attached once for the form's lifetime and nothing here detaches it.
            // pgpReader_OnSignatures is therefore invoked for any read made with this reader that
            // raises the signatures event.
            pgpReader.OnSignatures += new SBPGPStreams.TSBPGPSignaturesEvent(pgpReader_OnSignatures);
            // These four delegates are bound to methods of this particular form instance.
            // Control.Invoke and Control.BeginInvoke take a delegate like these to run a method on
            // the thread that owns the form's controls. That matters because the constructor ends
            // by starting a second thread.
            DelegateInstance_ButtonFocus = new DelegateButtonFocus(ButtonFocus);
            DelegateInstance_LabelTextUpdate = new DelegateLabelTextUpdate(LabelTextUpdate);
            DelegateInstance_TextBoxOperations = new DelegateTextBoxOperations(TextBoxOperations);
            DelegateInstance_ComboBoxOperations = new DelegateComboBoxOperations(ComboBoxOperations);
            // The next six delegates are stored on MainFormStructure rather than in fields of the
            // form. Code that goes through MainFormStructure can then reach LaunchLineofSightOp,
            // SetTextBoxToolTips, SetCalculatorInfoTabData, ConvertUnitsOfMeasurement,
            // ClearResultLabels and SetupProxy on this form.
            MainFormStructure.DelegateInstance_LaunchLineofSightOp = new DelegateLaunchLineofSightOp(LaunchLineofSightOp);
            MainFormStructure.DelegateInstance_SetTextBoxToolTips = new DelegateSetTextBoxToolTips(SetTextBoxToolTips);
            MainFormStructure.DelegateInstance_SetCalculatorInfoTabData = new DelegateSetCalculatorInfoTabData(SetCalculatorInfoTabData);
            MainFormStructure.DelegateInstance_ConvertUnitsOfMeasurement = new DelegateConvertUnitsOfMeasurement(ConvertUnitsOfMeasurement);
            MainFormStructure.DelegateInstance_ClearResultLabels = new DelegateClearResultLabels(ClearResultLabels);
            MainFormStructure.DelegateInstance_SetupProxy = new DelegateSetupProxy(SetupProxy);
            // EnableUpdateLabel's delegate is placed on Globals before Globals.UpdateCheckThread
            // is started at the end of the constructor. The delegate therefore already exists by
            // the time that thread begins running UpdateCheckFunction.
            Globals.DelegateInstance_EnableUpdateLabel = new DelegateEnableUpdateLabel(EnableUpdateLabel);
            /////////
            //
            // Free Space Calculator
            //
            /////////
            // Free Space Input
            TextBoxArrayList.Add(textBoxFrequencyInput);
            // Every input block below has the same shape: the box is added to TextBoxArrayList,
            // then its ExtendedProperties are filled in. The list keeps boxes in the order they
            // are added here. ExpectedType is a type name held as a string ("double", "int" or
            // "decimal" in this constructor), so a misspelt name still compiles and only shows up
            // where that string is read.
            textBoxFrequencyInput.ExtendedProperties.ExpectedType = "double";
            textBoxFrequencyInput.ExtendedProperties.DisplayText = "Frequency (MHz)";
            // When UnitsofMeasurementApply is false, only the single ToolTip text is set and there
            // is no UnitType. When it is true, the box gets a UnitType plus a ToolTipUS and a
            // ToolTipMetric. Every block in this constructor follows one of these two patterns, so
            // a new box should copy the matching one.
            textBoxFrequencyInput.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxFrequencyInput.ExtendedProperties.ToolTip = "Valid Input:\n\n0.000001 MHz - 300,000 MHz";
            // The accepted range is 0.000001 to 300000 MHz, matching the tooltip. The tooltip
            // writes the top as 300,000 with a separator; that is display text only, while
            // MinValue and MaxValue are the numbers that define the range.
            textBoxFrequencyInput.ExtendedProperties.MinValue = 0.000001;
            textBoxFrequencyInput.ExtendedProperties.MaxValue = 300000;
            /////////
            //
            // Free Space Calculator TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxFreeSpaceDistance);
            // This is a unit-converted distance: UnitType "MilesKilometers" names the unit pair,
            // and the two tooltips state the same limits once for each unit system.
            textBoxFreeSpaceDistance.ExtendedProperties.ExpectedType = "double";
            textBoxFreeSpaceDistance.ExtendedProperties.DisplayText = "Distance Between Transmitter And Receiver";
            textBoxFreeSpaceDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxFreeSpaceDistance.ExtendedProperties.UnitType = "MilesKilometers";
            // Both tooltips describe one range in two units. At the top, 100,000,000 km × 0.621371
            // ≈ 62,137,119 mi. At the bottom, 0.001 km ≈ 0.00062 mi, which the US text shows as
            // 0.0007 mi.
            textBoxFreeSpaceDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.0007 mi - 62,137,119 mi";
            textBoxFreeSpaceDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0.001 km - 100,000,000 km";
            // MinValue and MaxValue are the kilometre figures from the metric tooltip (0.001 and
            // 100000000), not the mile figures. This holds for every unit-converted box here whose
            // tooltips give figures. New limits are therefore entered in metric units, and the US
            // tooltip text, being a literal string, has to be worked out by hand.
            textBoxFreeSpaceDistance.ExtendedProperties.MinValue = 0.001;
            textBoxFreeSpaceDistance.ExtendedProperties.MaxValue = 100000000;
            TextBoxArrayList.Add(textBoxFreeSpacePathLoss);
            // Max Loss is entered in dB with no unit conversion. Every Max Loss box in this
            // constructor uses the same tooltip and the same bounds as this one.
            textBoxFreeSpacePathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxFreeSpacePathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxFreeSpacePathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxFreeSpacePathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            // Using 1e-20 as MinValue instead of 0 keeps zero and negative values below the range
            // while still admitting any practical positive entry. This is how "Positive Numeric
            // Value" is expressed. The 1e19 maximum is a wide ceiling far above any realistic
            // figure. The same 1e-20 / 1e19 pair appears on every box whose tooltip says "Positive
            // Numeric Value".
            textBoxFreeSpacePathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxFreeSpacePathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxFreeSpaceFrequency);
            // The free-space frequency has the open positive range. This differs from the
            // 0.000001-300000 MHz limit on textBoxFrequencyInput above, although both are entered
            // in MHz.
            textBoxFreeSpaceFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxFreeSpaceFrequency.ExtendedProperties.DisplayText = "Frequency of Transmission (MHz)";
            textBoxFreeSpaceFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxFreeSpaceFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxFreeSpaceFrequency.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxFreeSpaceFrequency.ExtendedProperties.MaxValue = 10000000000000000000;
            /////////
            //
            // ITU Terrain Calculator TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxITUTerrainLoSLinkHeight);
            // The ITU terrain heights use "Zero or Greater", so MinValue is 0 (written with
            // trailing zeros) rather than the 1e-20 used for positive-only boxes. A height of
            // exactly 0 therefore lies inside the range. Both heights are converted as feet or
            // meters.
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.DisplayText = "LoS Link Height";
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\nNumeric Value, Zero or Greater (feet)";
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nNumeric Value, Zero or Greater (meters)";
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.MinValue = 0.00000000000000000000;
            textBoxITUTerrainLoSLinkHeight.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxITUTerrainObstructionHeight);
            textBoxITUTerrainObstructionHeight.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainObstructionHeight.ExtendedProperties.DisplayText = "Obstruction Height";
            textBoxITUTerrainObstructionHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxITUTerrainObstructionHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxITUTerrainObstructionHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\nNumeric Value, Zero or Greater (feet)";
            textBoxITUTerrainObstructionHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nNumeric Value, Zero or Greater (meters)";
            textBoxITUTerrainObstructionHeight.ExtendedProperties.MinValue = 0.00000000000000000000;
            textBoxITUTerrainObstructionHeight.ExtendedProperties.MaxValue = 10000000000000000000;
            // The two obstruction distances, measured from point 1 and from point 2, are
            // configured identically: miles or kilometres, with a zero lower bound and an open
            // upper bound. Nothing in these properties relates them to the TX/RX distance box that
            // follows.
            TextBoxArrayList.Add(textBoxITUTerrainObstructionDistance1);
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.DisplayText = "Obstruct. Dist. From Point 1";
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.ToolTipUS = "Valid Input:\n\nNumeric Value, Zero or Greater (miles)";
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nNumeric Value, Zero or Greater (kilometers)";
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.MinValue = 0.00000000000000000000;
            textBoxITUTerrainObstructionDistance1.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxITUTerrainObstructionDistance2);
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.DisplayText = "Obstruct. Dist. From Point 2";
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.ToolTipUS = "Valid Input:\n\nNumeric Value, Zero or Greater (miles)";
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nNumeric Value, Zero or Greater (kilometers)";
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.MinValue = 0.00000000000000000000;
            textBoxITUTerrainObstructionDistance2.ExtendedProperties.MaxValue = 10000000000000000000;
            // Unlike the open-ended obstruction distances, the TX/RX distance is capped at 0.001
            // to 500 km.
            TextBoxArrayList.Add(textBoxITUTerrainDistance);
            textBoxITUTerrainDistance.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainDistance.ExtendedProperties.DisplayText = "TX/RX Distance";
            textBoxITUTerrainDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxITUTerrainDistance.ExtendedProperties.UnitType = "MilesKilometers";
            // The US figure comes from 500 km × 0.621371 ≈ 310.6855 mi. The same 0.001-500 km
            // limits and tooltip pair reappear on textBoxWeissbergerDistance.
            textBoxITUTerrainDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.0007 mi - 310.6855 mi";
            textBoxITUTerrainDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0.001 km - 500 km";
            textBoxITUTerrainDistance.ExtendedProperties.MinValue = 0.001;
            textBoxITUTerrainDistance.ExtendedProperties.MaxValue = 500;
            // The ITU Max Loss and frequency boxes repeat the free-space pattern: no unit
            // conversion and the open positive range of 1e-20 to 1e19.
            TextBoxArrayList.Add(textBoxITUTerrainPathLoss);
            textBoxITUTerrainPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxITUTerrainPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxITUTerrainPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxITUTerrainPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxITUTerrainPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxITUTerrainFrequency);
            textBoxITUTerrainFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxITUTerrainFrequency.ExtendedProperties.DisplayText = "Frequency (MHz)";
            textBoxITUTerrainFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxITUTerrainFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxITUTerrainFrequency.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxITUTerrainFrequency.ExtendedProperties.MaxValue = 10000000000000000000;
            /////////
            //
            // Weissberger Calculator TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxWeissbergerFoliageDepth);
            // Foliage depth runs from 0 to 400 m with feet/meters conversion. Zero is allowed
            // here, unlike the distance box below, which starts at 0.001 km.
            textBoxWeissbergerFoliageDepth.ExtendedProperties.ExpectedType = "double";
            textBoxWeissbergerFoliageDepth.ExtendedProperties.DisplayText = "Depth of Foliage Along Path";
            textBoxWeissbergerFoliageDepth.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxWeissbergerFoliageDepth.ExtendedProperties.UnitType = "FeetMeters";
            // The US upper figure comes from 400 m × 3.28084 ≈ 1312.3359 ft.
            textBoxWeissbergerFoliageDepth.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0 ft - 1312.3359 ft";
            textBoxWeissbergerFoliageDepth.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0 m - 400 m";
            textBoxWeissbergerFoliageDepth.ExtendedProperties.MinValue = 0.00000000000000000000;
            textBoxWeissbergerFoliageDepth.ExtendedProperties.MaxValue = 400;
            TextBoxArrayList.Add(textBoxWeissbergerDistance);
            textBoxWeissbergerDistance.ExtendedProperties.ExpectedType = "double";
            textBoxWeissbergerDistance.ExtendedProperties.DisplayText = "Distance Between TX / RX";
            textBoxWeissbergerDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxWeissbergerDistance.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxWeissbergerDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.0007 mi - 310.6855 mi";
            textBoxWeissbergerDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0.001 km - 500 km";
            textBoxWeissbergerDistance.ExtendedProperties.MinValue = 0.001;
            textBoxWeissbergerDistance.ExtendedProperties.MaxValue = 500;
            // The Weissberger loss box shares the usual Max Loss settings, so only depth, distance
            // and frequency carry model-specific limits.
            TextBoxArrayList.Add(textBoxWeissbergerPathLoss);
            textBoxWeissbergerPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxWeissbergerPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxWeissbergerPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxWeissbergerPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxWeissbergerPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxWeissbergerPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxWeissbergerFrequency);
            textBoxWeissbergerFrequency.ExtendedProperties.ExpectedType = "double";
            // Weissberger is the only calculator here whose frequency is entered in GHz. Its
            // bounds of 0.230 and 95 are GHz values, that is 230 MHz to 95,000 MHz. A value typed
            // in MHz, such as 900, falls above MaxValue.
            textBoxWeissbergerFrequency.ExtendedProperties.DisplayText = "Transmission Frequency (GHz)";
            textBoxWeissbergerFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxWeissbergerFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n0.230 GHz - 95 GHz";
            textBoxWeissbergerFrequency.ExtendedProperties.MinValue = 0.230;
            textBoxWeissbergerFrequency.ExtendedProperties.MaxValue = 95;
            /////////
            //
            // Hata Urban TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxHataUrbanBaseHeight);
            // The Hata urban, suburban, open and extended blocks share a base height of 30-200 m
            // and a mobile height of 1-10 m. Only the extended model has different distance and
            // frequency limits. Changing a shared limit therefore means editing all four blocks.
            textBoxHataUrbanBaseHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataUrbanBaseHeight.ExtendedProperties.DisplayText = "Base Station Antenna Height";
            textBoxHataUrbanBaseHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataUrbanBaseHeight.ExtendedProperties.UnitType = "FeetMeters";
            // The US range comes from 30 m × 3.28084 ≈ 98.4252 ft and 200 m × 3.28084 ≈ 656.1679
            // ft.
            textBoxHataUrbanBaseHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n98.4252 ft - 656.1679 ft";
            textBoxHataUrbanBaseHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n30 m - 200 m";
            textBoxHataUrbanBaseHeight.ExtendedProperties.MinValue = 30;
            textBoxHataUrbanBaseHeight.ExtendedProperties.MaxValue = 200;
            TextBoxArrayList.Add(textBoxHataUrbanMobileHeight);
            textBoxHataUrbanMobileHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataUrbanMobileHeight.ExtendedProperties.DisplayText = "Mobile Station Antenna Height";
            textBoxHataUrbanMobileHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataUrbanMobileHeight.ExtendedProperties.UnitType = "FeetMeters";
            // The US range is roughly 1 m ≈ 3.2809 ft up to 10 m ≈ 32.808 ft, with MinValue and
            // MaxValue held in meters.
            textBoxHataUrbanMobileHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n3.2809 ft - 32.8083 ft";
            textBoxHataUrbanMobileHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 m - 10 m";
            textBoxHataUrbanMobileHeight.ExtendedProperties.MinValue = 1;
            textBoxHataUrbanMobileHeight.ExtendedProperties.MaxValue = 10;
            // The distance is 1 to 100 km. In the US tooltip, 1 km × 0.621371 ≈ 0.6214 mi and 100
            // km ≈ 62.1371 mi.
            TextBoxArrayList.Add(textBoxHataUrbanDistance);
            textBoxHataUrbanDistance.ExtendedProperties.ExpectedType = "double";
            textBoxHataUrbanDistance.ExtendedProperties.DisplayText = "Distance Between Base / Mobile";
            textBoxHataUrbanDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataUrbanDistance.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxHataUrbanDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.6214 mi - 62.1371 mi";
            textBoxHataUrbanDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 km - 100 km";
            textBoxHataUrbanDistance.ExtendedProperties.MinValue = 1;
            textBoxHataUrbanDistance.ExtendedProperties.MaxValue = 100;
            TextBoxArrayList.Add(textBoxHataUrbanPathLoss);
            textBoxHataUrbanPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxHataUrbanPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxHataUrbanPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataUrbanPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxHataUrbanPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxHataUrbanPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxHataUrbanFrequency);
            textBoxHataUrbanFrequency.ExtendedProperties.ExpectedType = "double";
            // The frequency is 150 to 1500 MHz with no conversion. 1500 is also the lower bound of
            // the extended model, so a 1500 MHz entry fits both bands whenever the bounds are
            // treated as inclusive.
            textBoxHataUrbanFrequency.ExtendedProperties.DisplayText = "Transmission Frequency (MHz)";
            textBoxHataUrbanFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataUrbanFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n150 MHz - 1500 MHz";
            textBoxHataUrbanFrequency.ExtendedProperties.MinValue = 150;
            textBoxHataUrbanFrequency.ExtendedProperties.MaxValue = 1500;
            /////////
            //
            // Hata Suburban TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxHataSuburbanBaseHeight);
            // Suburban copies the urban blocks value for value: same display texts, unit types,
            // tooltips and bounds. Only the controls differ.
            textBoxHataSuburbanBaseHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataSuburbanBaseHeight.ExtendedProperties.DisplayText = "Base Station Antenna Height";
            textBoxHataSuburbanBaseHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataSuburbanBaseHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxHataSuburbanBaseHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n98.4252 ft - 656.1679 ft";
            textBoxHataSuburbanBaseHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n30 m - 200 m";
            textBoxHataSuburbanBaseHeight.ExtendedProperties.MinValue = 30;
            textBoxHataSuburbanBaseHeight.ExtendedProperties.MaxValue = 200;
            TextBoxArrayList.Add(textBoxHataSuburbanMobileHeight);
            textBoxHataSuburbanMobileHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataSuburbanMobileHeight.ExtendedProperties.DisplayText = "Mobile Station Antenna Height";
            textBoxHataSuburbanMobileHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataSuburbanMobileHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxHataSuburbanMobileHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n3.2809 ft - 32.8083 ft";
            textBoxHataSuburbanMobileHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 m - 10 m";
            textBoxHataSuburbanMobileHeight.ExtendedProperties.MinValue = 1;
            textBoxHataSuburbanMobileHeight.ExtendedProperties.MaxValue = 10;
            TextBoxArrayList.Add(textBoxHataSuburbanDistance);
            textBoxHataSuburbanDistance.ExtendedProperties.ExpectedType = "double";
            textBoxHataSuburbanDistance.ExtendedProperties.DisplayText = "Distance Between Base / Mobile";
            textBoxHataSuburbanDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataSuburbanDistance.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxHataSuburbanDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.6214 mi - 62.1371 mi";
            textBoxHataSuburbanDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 km - 100 km";
            textBoxHataSuburbanDistance.ExtendedProperties.MinValue = 1;
            textBoxHataSuburbanDistance.ExtendedProperties.MaxValue = 100;
            TextBoxArrayList.Add(textBoxHataSuburbanPathLoss);
            textBoxHataSuburbanPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxHataSuburbanPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxHataSuburbanPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataSuburbanPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxHataSuburbanPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxHataSuburbanPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxHataSuburbanFrequency);
            textBoxHataSuburbanFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxHataSuburbanFrequency.ExtendedProperties.DisplayText = "Transmission Frequency (MHz)";
            textBoxHataSuburbanFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataSuburbanFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n150 MHz - 1500 MHz";
            textBoxHataSuburbanFrequency.ExtendedProperties.MinValue = 150;
            textBoxHataSuburbanFrequency.ExtendedProperties.MaxValue = 1500;
            /////////
            //
            // Hata Open TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxHataOpenBaseHeight);
            // The open-area inputs repeat the urban limits exactly, including the 1-100 km
            // distance and the 150-1500 MHz frequency.
            textBoxHataOpenBaseHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataOpenBaseHeight.ExtendedProperties.DisplayText = "Base Station Antenna Height";
            textBoxHataOpenBaseHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataOpenBaseHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxHataOpenBaseHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n98.4252 ft - 656.1679 ft";
            textBoxHataOpenBaseHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n30 m - 200 m";
            textBoxHataOpenBaseHeight.ExtendedProperties.MinValue = 30;
            textBoxHataOpenBaseHeight.ExtendedProperties.MaxValue = 200;
            TextBoxArrayList.Add(textBoxHataOpenMobileHeight);
            textBoxHataOpenMobileHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataOpenMobileHeight.ExtendedProperties.DisplayText = "Mobile Station Antenna Height";
            textBoxHataOpenMobileHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataOpenMobileHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxHataOpenMobileHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n3.2809 ft - 32.8083 ft";
            textBoxHataOpenMobileHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 m - 10 m";
            textBoxHataOpenMobileHeight.ExtendedProperties.MinValue = 1;
            textBoxHataOpenMobileHeight.ExtendedProperties.MaxValue = 10;
            TextBoxArrayList.Add(textBoxHataOpenDistance);
            textBoxHataOpenDistance.ExtendedProperties.ExpectedType = "double";
            textBoxHataOpenDistance.ExtendedProperties.DisplayText = "Distance Between Base / Mobile";
            textBoxHataOpenDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataOpenDistance.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxHataOpenDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.6214 mi - 62.1371 mi";
            textBoxHataOpenDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 km - 100 km";
            textBoxHataOpenDistance.ExtendedProperties.MinValue = 1;
            textBoxHataOpenDistance.ExtendedProperties.MaxValue = 100;
            TextBoxArrayList.Add(textBoxHataOpenPathLoss);
            textBoxHataOpenPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxHataOpenPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxHataOpenPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataOpenPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxHataOpenPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxHataOpenPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxHataOpenFrequency);
            textBoxHataOpenFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxHataOpenFrequency.ExtendedProperties.DisplayText = "Transmission Frequency (MHz)";
            textBoxHataOpenFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataOpenFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n150 MHz - 1500 MHz";
            textBoxHataOpenFrequency.ExtendedProperties.MinValue = 150;
            textBoxHataOpenFrequency.ExtendedProperties.MaxValue = 1500;
            /////////
            //
            // Hata Extended TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxHataExtendedBaseHeight);
            // The extended model keeps the urban height limits. It narrows the distance and moves
            // the frequency band, as set in its own distance and frequency blocks below.
            textBoxHataExtendedBaseHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataExtendedBaseHeight.ExtendedProperties.DisplayText = "Base Station Antenna Height";
            textBoxHataExtendedBaseHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataExtendedBaseHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxHataExtendedBaseHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n98.4252 ft - 656.1679 ft";
            textBoxHataExtendedBaseHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n30 m - 200 m";
            textBoxHataExtendedBaseHeight.ExtendedProperties.MinValue = 30;
            textBoxHataExtendedBaseHeight.ExtendedProperties.MaxValue = 200;
            TextBoxArrayList.Add(textBoxHataExtendedMobileHeight);
            textBoxHataExtendedMobileHeight.ExtendedProperties.ExpectedType = "double";
            textBoxHataExtendedMobileHeight.ExtendedProperties.DisplayText = "Mobile Station Antenna Height";
            textBoxHataExtendedMobileHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataExtendedMobileHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxHataExtendedMobileHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n3.2809 ft - 32.8083 ft";
            textBoxHataExtendedMobileHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 m - 10 m";
            textBoxHataExtendedMobileHeight.ExtendedProperties.MinValue = 1;
            textBoxHataExtendedMobileHeight.ExtendedProperties.MaxValue = 10;
            TextBoxArrayList.Add(textBoxHataExtendedDistance);
            textBoxHataExtendedDistance.ExtendedProperties.ExpectedType = "double";
            textBoxHataExtendedDistance.ExtendedProperties.DisplayText = "Distance Between Base / Mobile";
            textBoxHataExtendedDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxHataExtendedDistance.ExtendedProperties.UnitType = "MilesKilometers";
            // The US top comes from 10 km × 0.621371 ≈ 6.2137 mi. This is a tenth of the 100 km
            // ceiling on the other three Hata distance boxes.
            textBoxHataExtendedDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.6214 mi - 6.2137 mi";
            textBoxHataExtendedDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 km - 10 km";
            textBoxHataExtendedDistance.ExtendedProperties.MinValue = 1;
            textBoxHataExtendedDistance.ExtendedProperties.MaxValue = 10;
            TextBoxArrayList.Add(textBoxHataExtendedPathLoss);
            textBoxHataExtendedPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxHataExtendedPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxHataExtendedPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxHataExtendedPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxHataExtendedPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxHataExtendedPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxHataExtendedFrequency);
            textBoxHataExtendedFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxHataExtendedFrequency.ExtendedProperties.DisplayText = "Transmission Frequency (MHz)";
            textBoxHataExtendedFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            // The band is 1500-2000 MHz, directly above the 150-1500 MHz band of the other three
            // Hata blocks, and meeting it at 1500.
            textBoxHataExtendedFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n1500 MHz - 2000 MHz";
            textBoxHataExtendedFrequency.ExtendedProperties.MinValue = 1500;
            textBoxHataExtendedFrequency.ExtendedProperties.MaxValue = 2000;
            /////////
            //
            // COST-WI TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxCOSTWITransmitterHeight);
            // The COST-WI transmitter height is 4-50 m. In the US tooltip, 4 m ≈ 13.1234 ft and 50
            // m ≈ 164.0419 ft.
            textBoxCOSTWITransmitterHeight.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWITransmitterHeight.ExtendedProperties.DisplayText = "Transmitter Height";
            textBoxCOSTWITransmitterHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWITransmitterHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxCOSTWITransmitterHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n13.1234 ft - 164.0419 ft";
            textBoxCOSTWITransmitterHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n4 m - 50 m";
            textBoxCOSTWITransmitterHeight.ExtendedProperties.MinValue = 4;
            textBoxCOSTWITransmitterHeight.ExtendedProperties.MaxValue = 50;
            // The receiver height is 1-3 m, and 3 m ≈ 9.8425 ft in the US tooltip. It is a
            // narrower band than the Hata mobile height of 1-10 m.
            TextBoxArrayList.Add(textBoxCOSTWIReceiverHeight);
            textBoxCOSTWIReceiverHeight.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWIReceiverHeight.ExtendedProperties.DisplayText = "Receiver Height";
            textBoxCOSTWIReceiverHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWIReceiverHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxCOSTWIReceiverHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\n3.2809 ft - 9.8425 ft";
            textBoxCOSTWIReceiverHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n1 m - 3 m";
            textBoxCOSTWIReceiverHeight.ExtendedProperties.MinValue = 1;
            textBoxCOSTWIReceiverHeight.ExtendedProperties.MaxValue = 3;
            // The distance is limited to 0.02-5 km. Its 5 km ceiling, shared only with the COST-WI
            // LoS distance, is the lowest distance ceiling in this constructor. In the US tooltip,
            // 0.02 km ≈ 0.0124 mi is shown as 0.0125 mi, and 5 km ≈ 3.1068 mi.
            TextBoxArrayList.Add(textBoxCOSTWIDistance);
            textBoxCOSTWIDistance.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWIDistance.ExtendedProperties.DisplayText = "TX/RX Distance";
            textBoxCOSTWIDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWIDistance.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxCOSTWIDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.0125 mi - 3.1068 mi";
            textBoxCOSTWIDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0.02 km - 5 km";
            textBoxCOSTWIDistance.ExtendedProperties.MinValue = 0.02;
            textBoxCOSTWIDistance.ExtendedProperties.MaxValue = 5;
            TextBoxArrayList.Add(textBoxCOSTWIPathLoss);
            textBoxCOSTWIPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWIPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxCOSTWIPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxCOSTWIPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxCOSTWIPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxCOSTWIPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxCOSTWIFrequency);
            textBoxCOSTWIFrequency.ExtendedProperties.ExpectedType = "double";
            // The frequency is 800-2000 MHz with no conversion. The COST-WI LoS block below uses
            // the same limits and tooltip.
            textBoxCOSTWIFrequency.ExtendedProperties.DisplayText = "Frequency (MHz)";
            textBoxCOSTWIFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxCOSTWIFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n800 MHz - 2000 MHz";
            textBoxCOSTWIFrequency.ExtendedProperties.MinValue = 800;
            textBoxCOSTWIFrequency.ExtendedProperties.MaxValue = 2000;
            // The three street-geometry inputs (mean building height, mean street width and mean
            // building separation) are converted as feet/meters but carry only the open positive
            // bounds. Their tooltips therefore name the unit instead of giving figures, and none
            // of the three may be zero.
            TextBoxArrayList.Add(textBoxCOSTWIMeanBldgHeight);
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.DisplayText = "Mean Bldg Height";
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.UnitType = "FeetMeters";
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.ToolTipUS = "Valid Input:\n\nPositive Numeric Value (feet)";
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nPositive Numeric Value (meters)";
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxCOSTWIMeanBldgHeight.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxCOSTWIMeanStreetWidth);
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.DisplayText = "Mean Street Width";
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.UnitType = "FeetMeters";
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.ToolTipUS = "Valid Input:\n\nPositive Numeric Value (feet)";
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nPositive Numeric Value (meters)";
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxCOSTWIMeanStreetWidth.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxCOSTWIMeanBldgSep);
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.DisplayText = "Mean Bldg Sep";
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.UnitType = "FeetMeters";
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.ToolTipUS = "Valid Input:\n\nPositive Numeric Value (feet)";
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nPositive Numeric Value (meters)";
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxCOSTWIMeanBldgSep.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxCOSTWIRoadOrientationAngle);
            textBoxCOSTWIRoadOrientationAngle.ExtendedProperties.ExpectedType = "double";
            // The road orientation angle is in degrees, is not converted, and is capped at 0-90.
            // Zero is allowed here, while the street-geometry inputs above exclude it.
            textBoxCOSTWIRoadOrientationAngle.ExtendedProperties.DisplayText = "RO Angle (Degrees)";
            textBoxCOSTWIRoadOrientationAngle.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxCOSTWIRoadOrientationAngle.ExtendedProperties.ToolTip = "Valid Input:\n\n0 degrees - 90 degrees";
            textBoxCOSTWIRoadOrientationAngle.ExtendedProperties.MinValue = 0;
            textBoxCOSTWIRoadOrientationAngle.ExtendedProperties.MaxValue = 90;
            /////////
            //
            // COST-WI LoS TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxCOSTWILoSDistance);
            // COST-WI LoS registers only distance, loss and frequency inputs, each with the same
            // settings as its COST-WI counterpart. No height, building or street inputs are added
            // for it.
            textBoxCOSTWILoSDistance.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWILoSDistance.ExtendedProperties.DisplayText = "TX/RX Distance";
            textBoxCOSTWILoSDistance.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxCOSTWILoSDistance.ExtendedProperties.UnitType = "MilesKilometers";
            textBoxCOSTWILoSDistance.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0.0125 mi - 3.1068 mi";
            textBoxCOSTWILoSDistance.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0.02 km - 5 km";
            textBoxCOSTWILoSDistance.ExtendedProperties.MinValue = 0.02;
            textBoxCOSTWILoSDistance.ExtendedProperties.MaxValue = 5;
            TextBoxArrayList.Add(textBoxCOSTWILoSPathLoss);
            textBoxCOSTWILoSPathLoss.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWILoSPathLoss.ExtendedProperties.DisplayText = "Max Loss (dB)";
            textBoxCOSTWILoSPathLoss.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxCOSTWILoSPathLoss.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxCOSTWILoSPathLoss.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxCOSTWILoSPathLoss.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxCOSTWILoSFrequency);
            textBoxCOSTWILoSFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxCOSTWILoSFrequency.ExtendedProperties.DisplayText = "Frequency (MHz)";
            textBoxCOSTWILoSFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxCOSTWILoSFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n800 MHz - 2000 MHz";
            textBoxCOSTWILoSFrequency.ExtendedProperties.MinValue = 800;
            textBoxCOSTWILoSFrequency.ExtendedProperties.MaxValue = 2000;
            /////////
            //
            // Power Distance Prediction TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxDistancePowerPredictionCurrentDistance);
            // All four distance/power prediction inputs are unconverted and open positive. These
            // are the only distance boxes in the constructor with UnitsofMeasurementApply false
            // and no UnitType, so their values are taken as typed in whatever unit the user
            // chooses.
            textBoxDistancePowerPredictionCurrentDistance.ExtendedProperties.ExpectedType = "double";
            textBoxDistancePowerPredictionCurrentDistance.ExtendedProperties.DisplayText = "Currently Achieved Distance";
            textBoxDistancePowerPredictionCurrentDistance.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxDistancePowerPredictionCurrentDistance.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxDistancePowerPredictionCurrentDistance.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxDistancePowerPredictionCurrentDistance.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxDistancePowerPredictionCurrentPower);
            textBoxDistancePowerPredictionCurrentPower.ExtendedProperties.ExpectedType = "double";
            textBoxDistancePowerPredictionCurrentPower.ExtendedProperties.DisplayText = "Current Transmitter Power";
            textBoxDistancePowerPredictionCurrentPower.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxDistancePowerPredictionCurrentPower.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxDistancePowerPredictionCurrentPower.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxDistancePowerPredictionCurrentPower.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxDistancePowerPredictionProposedDistance);
            textBoxDistancePowerPredictionProposedDistance.ExtendedProperties.ExpectedType = "double";
            textBoxDistancePowerPredictionProposedDistance.ExtendedProperties.DisplayText = "Distance to Calculate For";
            textBoxDistancePowerPredictionProposedDistance.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxDistancePowerPredictionProposedDistance.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxDistancePowerPredictionProposedDistance.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxDistancePowerPredictionProposedDistance.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxDistancePowerPredictionProposedPower);
            textBoxDistancePowerPredictionProposedPower.ExtendedProperties.ExpectedType = "double";
            textBoxDistancePowerPredictionProposedPower.ExtendedProperties.DisplayText = "Power to Calculate For";
            textBoxDistancePowerPredictionProposedPower.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxDistancePowerPredictionProposedPower.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxDistancePowerPredictionProposedPower.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxDistancePowerPredictionProposedPower.ExtendedProperties.MaxValue = 10000000000000000000;
            /////////
            //
            // Antenna Length Frequency Calculator TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxAntennaLengthFrequencyCalculatorFrequency);
            // The antenna frequency reuses exactly the 0.000001-300000 MHz range and tooltip of
            // textBoxFrequencyInput.
            textBoxAntennaLengthFrequencyCalculatorFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxAntennaLengthFrequencyCalculatorFrequency.ExtendedProperties.DisplayText = "Antenna Frequency (MHz)";
            textBoxAntennaLengthFrequencyCalculatorFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxAntennaLengthFrequencyCalculatorFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\n0.000001 MHz - 300,000 MHz";
            textBoxAntennaLengthFrequencyCalculatorFrequency.ExtendedProperties.MinValue = 0.000001;
            textBoxAntennaLengthFrequencyCalculatorFrequency.ExtendedProperties.MaxValue = 300000;
            TextBoxArrayList.Add(textBoxAntennaLengthFrequencyCalculatorLength);
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.ExpectedType = "double";
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.DisplayText = "Antenna Length";
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.UnitsofMeasurementApply = true;
            // InchesCentimeters is a third unit pair, used only by the antenna length. Every other
            // converted box uses MilesKilometers or FeetMeters.
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.UnitType = "InchesCentimeters";
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.ToolTipUS = "Valid Input:\n\nPositive Numeric Value (inches)";
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nPositive Numeric Value (centimeters)";
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxAntennaLengthFrequencyCalculatorLength.ExtendedProperties.MaxValue = 10000000000000000000;
            /////////
            //
            // Dish Antenna Beam Properties Calculator TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxDishPropertiesCalculatorDiameter);
            // The dish diameter is converted as feet/meters and is open positive. The dish
            // frequency below is in MHz with no conversion.
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.ExpectedType = "double";
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.DisplayText = "Dish Antenna Diameter";
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.UnitType = "FeetMeters";
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.ToolTipUS = "Valid Input:\n\nPositive Numeric Value (feet)";
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.ToolTipMetric = "Valid Input:\n\nPositive Numeric Value (meters)";
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxDishPropertiesCalculatorDiameter.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxDishPropertiesCalculatorFrequency);
            textBoxDishPropertiesCalculatorFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxDishPropertiesCalculatorFrequency.ExtendedProperties.DisplayText = "Frequency (MHz)";
            textBoxDishPropertiesCalculatorFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxDishPropertiesCalculatorFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxDishPropertiesCalculatorFrequency.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxDishPropertiesCalculatorFrequency.ExtendedProperties.MaxValue = 10000000000000000000;
            /////////
            //
            // Elevation Data TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataDMSLatDegrees);
            // The 3D coverage point can be entered in degrees-minutes-seconds or in decimal
            // degrees. DMS degrees and minutes are "int" and seconds are "double". The DMS degrees
            // are unsigned (0-90 for latitude, 0-180 for longitude); the point's North/South and
            // East/West radio buttons are separate inputs, hooked up further down.
            textBox3DCoverageMapElevationDataDMSLatDegrees.ExtendedProperties.ExpectedType = "int";
            textBox3DCoverageMapElevationDataDMSLatDegrees.ExtendedProperties.DisplayText = "Transmitter / Point Latitude (degrees)";
            textBox3DCoverageMapElevationDataDMSLatDegrees.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataDMSLatDegrees.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 90 degrees";
            textBox3DCoverageMapElevationDataDMSLatDegrees.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataDMSLatDegrees.ExtendedProperties.MaxValue = 90;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataDMSLatMinutes);
            textBox3DCoverageMapElevationDataDMSLatMinutes.ExtendedProperties.ExpectedType = "int";
            textBox3DCoverageMapElevationDataDMSLatMinutes.ExtendedProperties.DisplayText = "Transmitter / Point Latitude (minutes)";
            textBox3DCoverageMapElevationDataDMSLatMinutes.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataDMSLatMinutes.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59 minutes";
            textBox3DCoverageMapElevationDataDMSLatMinutes.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataDMSLatMinutes.ExtendedProperties.MaxValue = 59;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataDMSLatSeconds);
            // Seconds accept fractions up to 59.999999999999, so 60 itself is out of range and a
            // whole minute belongs in the minutes box. Minutes likewise stop at 59.
            textBox3DCoverageMapElevationDataDMSLatSeconds.ExtendedProperties.ExpectedType = "double";
            textBox3DCoverageMapElevationDataDMSLatSeconds.ExtendedProperties.DisplayText = "Transmitter / Point Latitude (seconds)";
            textBox3DCoverageMapElevationDataDMSLatSeconds.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataDMSLatSeconds.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59.999999999999 seconds";
            textBox3DCoverageMapElevationDataDMSLatSeconds.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataDMSLatSeconds.ExtendedProperties.MaxValue = 59.999999999999;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataDMSLonDegrees);
            textBox3DCoverageMapElevationDataDMSLonDegrees.ExtendedProperties.ExpectedType = "int";
            textBox3DCoverageMapElevationDataDMSLonDegrees.ExtendedProperties.DisplayText = "Transmitter / Point Longitude (degrees)";
            textBox3DCoverageMapElevationDataDMSLonDegrees.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataDMSLonDegrees.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 180 degrees";
            textBox3DCoverageMapElevationDataDMSLonDegrees.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataDMSLonDegrees.ExtendedProperties.MaxValue = 180;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataDMSLonMinutes);
            textBox3DCoverageMapElevationDataDMSLonMinutes.ExtendedProperties.ExpectedType = "int";
            textBox3DCoverageMapElevationDataDMSLonMinutes.ExtendedProperties.DisplayText = "Transmitter / Point Longitude (minutes)";
            textBox3DCoverageMapElevationDataDMSLonMinutes.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataDMSLonMinutes.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59 minutes";
            textBox3DCoverageMapElevationDataDMSLonMinutes.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataDMSLonMinutes.ExtendedProperties.MaxValue = 59;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataDMSLonSeconds);
            textBox3DCoverageMapElevationDataDMSLonSeconds.ExtendedProperties.ExpectedType = "double";
            textBox3DCoverageMapElevationDataDMSLonSeconds.ExtendedProperties.DisplayText = "Transmitter / Point Longitude (seconds)";
            textBox3DCoverageMapElevationDataDMSLonSeconds.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataDMSLonSeconds.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59.999999999999 seconds";
            textBox3DCoverageMapElevationDataDMSLonSeconds.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataDMSLonSeconds.ExtendedProperties.MaxValue = 59.999999999999;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataLatitude);
            // The decimal fields use ExpectedType "decimal" and are signed: -90 to 90 for latitude
            // and -180 to 180 for longitude. Unlike the DMS fields, a decimal value carries its
            // hemisphere in its sign.
            textBox3DCoverageMapElevationDataLatitude.ExtendedProperties.ExpectedType = "decimal";
            textBox3DCoverageMapElevationDataLatitude.ExtendedProperties.DisplayText = "Transmitter / Point Latitude (decimal)";
            textBox3DCoverageMapElevationDataLatitude.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataLatitude.ExtendedProperties.ToolTip = "Valid Input:\n\n-90 - 90 degrees";
            textBox3DCoverageMapElevationDataLatitude.ExtendedProperties.MinValue = -90;
            textBox3DCoverageMapElevationDataLatitude.ExtendedProperties.MaxValue = 90;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataLongitude);
            textBox3DCoverageMapElevationDataLongitude.ExtendedProperties.ExpectedType = "decimal";
            textBox3DCoverageMapElevationDataLongitude.ExtendedProperties.DisplayText = "Transmitter / Point Longitude (decimal)";
            textBox3DCoverageMapElevationDataLongitude.ExtendedProperties.UnitsofMeasurementApply = false;
            textBox3DCoverageMapElevationDataLongitude.ExtendedProperties.ToolTip = "Valid Input:\n\n-180 - 180 degrees";
            textBox3DCoverageMapElevationDataLongitude.ExtendedProperties.MinValue = -180;
            textBox3DCoverageMapElevationDataLongitude.ExtendedProperties.MaxValue = 180;
            TextBoxArrayList.Add(textBox3DCoverageMapElevationDataTransmitterElevation);
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.ExpectedType = "double";
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.DisplayText = "Transmitter Elevation Above Point";
            // The elevation above the point is 0-20000 m, converted as feet/meters. 20000 m ×
            // 3.28084 ≈ 65616.8 ft, which the US tooltip gives as 65616 ft.
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.UnitsofMeasurementApply = true;
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.UnitType = "FeetMeters";
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0 ft - 65616 ft";
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0 m - 20000 m";
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.MinValue = 0;
            textBox3DCoverageMapElevationDataTransmitterElevation.ExtendedProperties.MaxValue = 20000;
            /////////
            //
            // Line of Sight Graph TextBoxes
            //
            /////////
            TextBoxArrayList.Add(textBoxLineofSightGraphFrequency);
            // The line-of-sight profile has its own frequency, open positive and in MHz. Two
            // points follow, each laid out like the 3D coverage point: DMS fields, signed decimal
            // fields and an elevation.
            textBoxLineofSightGraphFrequency.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphFrequency.ExtendedProperties.DisplayText = "Frequency (MHz)";
            textBoxLineofSightGraphFrequency.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphFrequency.ExtendedProperties.ToolTip = "Valid Input:\n\nPositive Numeric Value";
            textBoxLineofSightGraphFrequency.ExtendedProperties.MinValue = 0.00000000000000000001;
            textBoxLineofSightGraphFrequency.ExtendedProperties.MaxValue = 10000000000000000000;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1DMSLatDegrees);
            // Point 1's DMS, decimal and elevation settings match the 3D coverage point one for
            // one. Only the DisplayText wording changes to name the point.
            textBoxLineofSightGraphPoint1DMSLatDegrees.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint1DMSLatDegrees.ExtendedProperties.DisplayText = "Point 1 Latitude (degrees)";
            textBoxLineofSightGraphPoint1DMSLatDegrees.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1DMSLatDegrees.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 90 degrees";
            textBoxLineofSightGraphPoint1DMSLatDegrees.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1DMSLatDegrees.ExtendedProperties.MaxValue = 90;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1DMSLatMinutes);
            textBoxLineofSightGraphPoint1DMSLatMinutes.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint1DMSLatMinutes.ExtendedProperties.DisplayText = "Point 1 Latitude (minutes)";
            textBoxLineofSightGraphPoint1DMSLatMinutes.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1DMSLatMinutes.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59 minutes";
            textBoxLineofSightGraphPoint1DMSLatMinutes.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1DMSLatMinutes.ExtendedProperties.MaxValue = 59;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1DMSLatSeconds);
            textBoxLineofSightGraphPoint1DMSLatSeconds.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphPoint1DMSLatSeconds.ExtendedProperties.DisplayText = "Point 1 Latitude (seconds)";
            textBoxLineofSightGraphPoint1DMSLatSeconds.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1DMSLatSeconds.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59.999999999999 seconds";
            textBoxLineofSightGraphPoint1DMSLatSeconds.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1DMSLatSeconds.ExtendedProperties.MaxValue = 59.999999999999;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1DMSLonDegrees);
            textBoxLineofSightGraphPoint1DMSLonDegrees.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint1DMSLonDegrees.ExtendedProperties.DisplayText = "Point 1 Longitude (degrees)";
            textBoxLineofSightGraphPoint1DMSLonDegrees.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1DMSLonDegrees.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 180 degrees";
            textBoxLineofSightGraphPoint1DMSLonDegrees.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1DMSLonDegrees.ExtendedProperties.MaxValue = 180;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1DMSLonMinutes);
            textBoxLineofSightGraphPoint1DMSLonMinutes.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint1DMSLonMinutes.ExtendedProperties.DisplayText = "Point 1 Longitude (minutes)";
            textBoxLineofSightGraphPoint1DMSLonMinutes.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1DMSLonMinutes.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59 minutes";
            textBoxLineofSightGraphPoint1DMSLonMinutes.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1DMSLonMinutes.ExtendedProperties.MaxValue = 59;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1DMSLonSeconds);
            textBoxLineofSightGraphPoint1DMSLonSeconds.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphPoint1DMSLonSeconds.ExtendedProperties.DisplayText = "Point 1 Longitude (seconds)";
            textBoxLineofSightGraphPoint1DMSLonSeconds.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1DMSLonSeconds.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59.999999999999 seconds";
            textBoxLineofSightGraphPoint1DMSLonSeconds.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1DMSLonSeconds.ExtendedProperties.MaxValue = 59.999999999999;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1Latitude);
            textBoxLineofSightGraphPoint1Latitude.ExtendedProperties.ExpectedType = "decimal";
            textBoxLineofSightGraphPoint1Latitude.ExtendedProperties.DisplayText = "Point 1 Latitude (decimal)";
            textBoxLineofSightGraphPoint1Latitude.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1Latitude.ExtendedProperties.ToolTip = "Valid Input:\n\n-90 - 90 degrees";
            textBoxLineofSightGraphPoint1Latitude.ExtendedProperties.MinValue = -90;
            textBoxLineofSightGraphPoint1Latitude.ExtendedProperties.MaxValue = 90;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1Longitude);
            textBoxLineofSightGraphPoint1Longitude.ExtendedProperties.ExpectedType = "decimal";
            textBoxLineofSightGraphPoint1Longitude.ExtendedProperties.DisplayText = "Point 1 Longitude (decimal)";
            textBoxLineofSightGraphPoint1Longitude.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint1Longitude.ExtendedProperties.ToolTip = "Valid Input:\n\n-180 - 180 degrees";
            textBoxLineofSightGraphPoint1Longitude.ExtendedProperties.MinValue = -180;
            textBoxLineofSightGraphPoint1Longitude.ExtendedProperties.MaxValue = 180;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint1TransmitterElevation);
            // This elevation uses the same 0-20000 m bounds and tooltip pair as the coverage-map
            // transmitter elevation, with zero allowed.
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.DisplayText = "TX / RX Elevation Above Point 1";
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.UnitType = "FeetMeters";
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0 ft - 65616 ft";
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0 m - 20000 m";
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint1TransmitterElevation.ExtendedProperties.MaxValue = 20000;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2DMSLatDegrees);
            // Point 2 mirrors point 1 field for field and differs only in its controls and
            // DisplayText. An edit to one point's limits should be made to both.
            textBoxLineofSightGraphPoint2DMSLatDegrees.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint2DMSLatDegrees.ExtendedProperties.DisplayText = "Point 2 Latitude (degrees)";
            textBoxLineofSightGraphPoint2DMSLatDegrees.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2DMSLatDegrees.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 90 degrees";
            textBoxLineofSightGraphPoint2DMSLatDegrees.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2DMSLatDegrees.ExtendedProperties.MaxValue = 90;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2DMSLatMinutes);
            textBoxLineofSightGraphPoint2DMSLatMinutes.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint2DMSLatMinutes.ExtendedProperties.DisplayText = "Point 2 Latitude (minutes)";
            textBoxLineofSightGraphPoint2DMSLatMinutes.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2DMSLatMinutes.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59 minutes";
            textBoxLineofSightGraphPoint2DMSLatMinutes.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2DMSLatMinutes.ExtendedProperties.MaxValue = 59;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2DMSLatSeconds);
            textBoxLineofSightGraphPoint2DMSLatSeconds.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphPoint2DMSLatSeconds.ExtendedProperties.DisplayText = "Point 2 Latitude (seconds)";
            textBoxLineofSightGraphPoint2DMSLatSeconds.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2DMSLatSeconds.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59.999999999999 seconds";
            textBoxLineofSightGraphPoint2DMSLatSeconds.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2DMSLatSeconds.ExtendedProperties.MaxValue = 59.999999999999;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2DMSLonDegrees);
            textBoxLineofSightGraphPoint2DMSLonDegrees.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint2DMSLonDegrees.ExtendedProperties.DisplayText = "Point 2 Longitude (degrees)";
            textBoxLineofSightGraphPoint2DMSLonDegrees.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2DMSLonDegrees.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 180 degrees";
            textBoxLineofSightGraphPoint2DMSLonDegrees.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2DMSLonDegrees.ExtendedProperties.MaxValue = 180;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2DMSLonMinutes);
            textBoxLineofSightGraphPoint2DMSLonMinutes.ExtendedProperties.ExpectedType = "int";
            textBoxLineofSightGraphPoint2DMSLonMinutes.ExtendedProperties.DisplayText = "Point 2 Longitude (minutes)";
            textBoxLineofSightGraphPoint2DMSLonMinutes.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2DMSLonMinutes.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59 minutes";
            textBoxLineofSightGraphPoint2DMSLonMinutes.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2DMSLonMinutes.ExtendedProperties.MaxValue = 59;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2DMSLonSeconds);
            textBoxLineofSightGraphPoint2DMSLonSeconds.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphPoint2DMSLonSeconds.ExtendedProperties.DisplayText = "Point 2 Longitude (seconds)";
            textBoxLineofSightGraphPoint2DMSLonSeconds.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2DMSLonSeconds.ExtendedProperties.ToolTip = "Valid Input:\n\n0 - 59.999999999999 seconds";
            textBoxLineofSightGraphPoint2DMSLonSeconds.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2DMSLonSeconds.ExtendedProperties.MaxValue = 59.999999999999;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2Latitude);
            textBoxLineofSightGraphPoint2Latitude.ExtendedProperties.ExpectedType = "decimal";
            textBoxLineofSightGraphPoint2Latitude.ExtendedProperties.DisplayText = "Point 2 Latitude (decimal)";
            textBoxLineofSightGraphPoint2Latitude.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2Latitude.ExtendedProperties.ToolTip = "Valid Input:\n\n-90 - 90 degrees";
            textBoxLineofSightGraphPoint2Latitude.ExtendedProperties.MinValue = -90;
            textBoxLineofSightGraphPoint2Latitude.ExtendedProperties.MaxValue = 90;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2Longitude);
            textBoxLineofSightGraphPoint2Longitude.ExtendedProperties.ExpectedType = "decimal";
            textBoxLineofSightGraphPoint2Longitude.ExtendedProperties.DisplayText = "Point 2 Longitude (decimal)";
            textBoxLineofSightGraphPoint2Longitude.ExtendedProperties.UnitsofMeasurementApply = false;
            textBoxLineofSightGraphPoint2Longitude.ExtendedProperties.ToolTip = "Valid Input:\n\n-180 - 180 degrees";
            textBoxLineofSightGraphPoint2Longitude.ExtendedProperties.MinValue = -180;
            textBoxLineofSightGraphPoint2Longitude.ExtendedProperties.MaxValue = 180;
            TextBoxArrayList.Add(textBoxLineofSightGraphPoint2TransmitterElevation);
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.ExpectedType = "double";
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.DisplayText = "TX / RX Elevation Above Point 2";
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.UnitsofMeasurementApply = true;
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.UnitType = "FeetMeters";
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.ToolTipUS = "Valid Input:\n\n0 ft - 65616 ft";
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.ToolTipMetric = "Valid Input:\n\n0 m - 20000 m";
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.MinValue = 0;
            textBoxLineofSightGraphPoint2TransmitterElevation.ExtendedProperties.MaxValue = 20000;
            // Other Setup
            FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
            // Load fires when the form is first shown, which is after this constructor returns.
            // Its handler can therefore rely on everything set up here, including the update
            // thread having been started.
            Load += new System.EventHandler(FormMain_Load);
            // Activated fires each time the form becomes the active window, so its handler can run
            // many times during a session, not just once.
            Activated += new System.EventHandler(FormMain_Activated);
            // PD is a field initialised at its declaration, which happens before this constructor
            // body runs, so it is never null here. PD_PrintPage draws each page whenever PD
            // prints.
            PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PD_PrintPage);
            KeyPreview = true; //Setting this to true allows the key press handler to intercept key codes
            // KeyPressHandler receives KeyDown for keys pressed while any child control has focus,
            // before that control handles the key.
            this.KeyDown += new KeyEventHandler(KeyPressHandler);
            // The main tab control and the path-loss tab control share tabControl_Click. The
            // handler runs for clicks on either, so any logic that must tell them apart has to
            // check the sender.
            tabControlMain.Click += new System.EventHandler(tabControl_Click);
            tabControlPathLoss.Click += new System.EventHandler(tabControl_Click);
            // This is called only after every text box above has been added to TextBoxArrayList
            // and given its ExtendedProperties, so that list and those settings are complete when
            // it runs.
            RegisterTextBoxEnterHandlers();
            // All thirteen inputs of the 3D coverage point go to one invalidate handler: four
            // hemisphere radio buttons and nine text boxes. Any edit to the point reaches that
            // handler, and a new input for this point needs its own line here. When the choice
            // moves between two grouped radio buttons, each raises CheckedChanged, so the handler
            // runs twice.
            radioButton3DCoverageMapElevationDataEast.CheckedChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            radioButton3DCoverageMapElevationDataWest.CheckedChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            radioButton3DCoverageMapElevationDataNorth.CheckedChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            radioButton3DCoverageMapElevationDataSouth.CheckedChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            // TextChanged fires on every keystroke and on every programmatic Text assignment.
            // Filling these boxes from a saved point therefore raises it too.
            textBox3DCoverageMapElevationDataDMSLatDegrees.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataDMSLatMinutes.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataDMSLatSeconds.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataDMSLonDegrees.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataDMSLonMinutes.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataDMSLonSeconds.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataLatitude.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataLongitude.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            textBox3DCoverageMapElevationDataTransmitterElevation.TextChanged += new System.EventHandler(Current3DCoverageMapElevationDataSavedPoint_Invalidate);
            // The profile invalidation covers 27 controls in all: the frequency box plus, for each
            // of the two points, four radio buttons and nine text boxes. A change to any part of
            // the profile therefore reaches the same handler.
            textBoxLineofSightGraphFrequency.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint1East.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint1West.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint1North.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint1South.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1DMSLatDegrees.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1DMSLatMinutes.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1DMSLatSeconds.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1DMSLonDegrees.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1DMSLonMinutes.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1DMSLonSeconds.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1Latitude.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1Longitude.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint1TransmitterElevation.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            // Point 2's inputs go to the same profile handler as point 1's, so an edit on either
            // point invalidates the whole saved profile configuration, not just one point.
            radioButtonLineofSightGraphPoint2East.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint2West.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint2North.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            radioButtonLineofSightGraphPoint2South.CheckedChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2DMSLatDegrees.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2DMSLatMinutes.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2DMSLatSeconds.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2DMSLonDegrees.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2DMSLonMinutes.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2DMSLonSeconds.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2Latitude.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2Longitude.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            textBoxLineofSightGraphPoint2TransmitterElevation.TextChanged += new System.EventHandler(CurrentLineofSightGraphSavedPointConfiguration_Invalidate);
            // A single ToolTip instance serves every control given a tip below. InitialDelay and
            // ReshowDelay of 0 show tips without waiting, and ShowAlways shows them even when the
            // form is not the active window. AutoPopDelay keeps a tip up for as long as a tip can
            // stay; Mono's ToolTip throws from its timer on an AutoPopDelay of 0.
            MasterToolTip = new System.Windows.Forms.ToolTip();
            MasterToolTip.AutoPopDelay = 32767;
            MasterToolTip.InitialDelay = 0;
            MasterToolTip.ReshowDelay = 0;
            MasterToolTip.ShowAlways = true;
            // Convert.ToChar(34) inserts a double-quote character, so the tip shows "Save" in
            // quotes. The two point lists on the line-of-sight tab name "Sv" in their tips
            // instead.
            MasterToolTip.SetToolTip(comboBox3DCoverageMapElevationDataSavedPoints, "Select a saved point in this drop-down list to load its point / elevation data on the left." + "\n" + "You may also enter new point / elevation data on the left, type a name in this drop-down list, and click on " + Convert.ToChar(34) + "Save" + Convert.ToChar(34) + " to create a new saved point.");
            MasterToolTip.SetToolTip(comboBoxLineofSightGraphSavedPoints, "Select a saved line of sight profile in this drop-down list to load it below." + "\n" + "You may also enter new data below, type a name in this drop-down list, and click on " + Convert.ToChar(34) + "Save" + Convert.ToChar(34) + " to create a new saved line of sight profile.");
            MasterToolTip.SetToolTip(comboBoxLineofSightGraphSavedPoints1, "Select a saved point in this drop-down list to load its point / elevation data below." + "\n" + "You may also enter new point / elevation data below, type a name in this drop-down list, and click on " + Convert.ToChar(34) + "Sv" + Convert.ToChar(34) + " to create a new saved point.");
            MasterToolTip.SetToolTip(comboBoxLineofSightGraphSavedPoints2, "Select a saved point in this drop-down list to load its point / elevation data below." + "\n" + "You may also enter new point / elevation data below, type a name in this drop-down list, and click on " + Convert.ToChar(34) + "Sv" + Convert.ToChar(34) + " to create a new saved point.");
            // Convert.ToChar(39) is a single quote. All nine calculator toggle labels, from free
            // space to COST-WI LoS, get identical tip text.
            MasterToolTip.SetToolTip(labelFreeSpaceToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelITUTerrainToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelWeissbergerToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelHataUrbanToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelHataSuburbanToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelHataOpenToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelHataExtendedToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelCOSTWIToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            MasterToolTip.SetToolTip(labelCOSTWILoSToggle, "Click to Toggle Between " + Convert.ToChar(39) + "Path Loss" + Convert.ToChar(39) + " and " + Convert.ToChar(39) + "Distance" + Convert.ToChar(39) + " Calculation Modes");
            // These three tips are plain fixed strings. Like every tip here, they are registered
            // on the one MasterToolTip, so its delay settings apply to them as well.
            MasterToolTip.SetToolTip(labelHelp, "Click For Context-Sensitive Help");
            MasterToolTip.SetToolTip(labelConfig, "Click to Configure Program Options");
            MasterToolTip.SetToolTip(labelPrint, "Click to Print Current Interface View");
            // The sorter is kept in lvwColumnSorter so it stays reachable after it is assigned.
            // Setting ListViewItemSorter makes listViewCalculatorInfo sort its items with that
            // comparer.
            lvwColumnSorter = new ListViewColumnSorter();
            listViewCalculatorInfo.ListViewItemSorter = lvwColumnSorter;
            // Load Instructions Document
            try
            {
                // The document is read from the program's folder, whatever the working directory.
                richTextBoxInstructions.LoadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Instructions.rtf"));
            }
            catch (System.IO.IOException) { }

            // At this point the instructions box holds Instructions.rtf, or it keeps its previous
            // content if loading threw an IOException. FileNotFoundException and
            // DirectoryNotFoundException derive from IOException, so a missing file is ignored
            // without any message. An exception of any other type is not caught and propagates out
            // of the constructor.
            this.linkLabelUpdateAvailable.Visible = false;
            // The update link starts both hidden and disabled, and nothing later in this
            // constructor turns it back on.
            this.linkLabelUpdateAvailable.Enabled = false;
            // Globals.CurrentForm is set before the thread starts. Writes made before Thread.Start
            // are visible to the new thread, so UpdateCheckFunction sees this form there.
            Globals.CurrentForm = this;
            // The thread is created with default settings, so IsBackground is false. As a
            // foreground thread, it keeps the process running until UpdateCheckFunction returns,
            // even after the main form has closed.
            Globals.UpdateCheckThread = new System.Threading.Thread(new System.Threading.ThreadStart(UpdateCheckFunction));
            // Start is the last statement, so the thread begins only after every control, delegate
            // and handler above is in place. It then runs concurrently with the rest of start-up,
            // including the Load event, and begins before the form has been shown.
            Globals.UpdateCheckThread.Start();
        }
        /// <summary>
        /// PD is created once per form and reused for every print job. Because it is initialised at
        /// its declaration, it already exists when the constructor attaches PD_PrintPage.
        /// </summary>
        private System.Drawing.Printing.PrintDocument PD = new System.Drawing.Printing.PrintDocument();
    }
}
