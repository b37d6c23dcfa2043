/*
 * Drives the main window's calculator tabs end to end inside MainWindow.Run: each test selects a
 * tab by name, types into named text boxes, clicks buttons and reads the labels back. Most tests
 * first leave out or misstate one input and check the exact refusal message, then complete the
 * input and check the rounded result. Expect and ExpectMessage poll through WaitFor because
 * results, status text and messages appear only after the click has been handled, in some tabs on
 * a worker thread. Invoke calls a control's protected On... methods by reflection in place of
 * header clicks, double clicks and the Enter key.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// The calculator tabs of the main window, driven through their text boxes and buttons with
    /// the template's US units. Expected figures are worked out by hand from each model's formula
    /// (miles to km x 1.609344, feet to m x 0.3048, km to the shown miles x 0.62).
    /// </summary>
    public class CalculatorTests
    {
        /// <summary>
        /// The shared middle of the refusal for a field that is not a number: the field's caption
        /// goes in front and "Valid Input:" with the allowed range follows, and ExpectMessage
        /// matches the whole text exactly.
        /// </summary>
        const string Numeric = " must be a numeric value!\n\n";

        [Fact]
        public void FrequencyInformationGivesBandPropagationAndWavelength()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMainFrequencyInformation");
                w.Type("textBoxFrequencyInput", "146.52");
                w.Click("buttonGetFrequencyInformation");
                Assert.Equal("VHF (Very High Frequency)", w.Text("labelBandClassification"));
                Assert.Equal("Line of Sight", w.Text("labelPrimaryPropagation"));
                Assert.Equal("Tropospheric Scatter / Sporadic E", w.Text("labelSecondaryPropagation"));
                Assert.Equal("FM Broadcast, Television, Two-Way Radio, Amateur", w.Text("labelTransmitterConfigurations"));
                Assert.Equal("6.7158 Feet", w.Text("labelFreeSpaceWavelength"));   // 984 / 146.52

                // Resting the pointer on the box shows its tip, which stays up.
                Cursor.Position = w.Field<TextBox>("textBoxFrequencyInput").PointToScreen(new System.Drawing.Point(5, 5));
                // Nothing checks the tip itself; the typing and the click that follow run while it
                // is shown.
                w.Pump(1500);

                w.Type("textBoxFrequencyInput", "300001");
                w.Click("buttonGetFrequencyInformation");
                // 300001 is just over the 300,000 MHz top of the range, so the refusal comes and
                // every result label then reads empty, with none of the 146.52 results left
                // behind.
                ExpectMessage(w, "Frequency (MHz) is not within the valid range!\n\nValid Input:\n\n0.000001 MHz - 300,000 MHz");
                foreach (string label in new[] { "labelBandClassification", "labelPrimaryPropagation", "labelSecondaryPropagation", "labelTransmitterConfigurations", "labelFreeSpaceWavelength" })
                    Assert.Equal("", w.Text(label));
            });
        }

        [Fact]
        public void FreeSpaceGivesLossForDistanceAndDistanceForMaxLoss()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossFreeSpace");
                w.Type("textBoxFreeSpaceFrequency", "100");
                w.Type("textBoxFreeSpaceDistance", "1");
                w.Click("buttonFreeSpaceCalculate");
                // 20 log(1609.344 m) + 20 log(100e6 Hz) - 147.56 = 76.573
                Expect(w, "labelFreeSpaceResult", "76.57 dB");
                // Waiting for Ready makes sure the first run has finished before the toggle is
                // clicked, since Expect only polls.
                Expect(w, "labelFreeSpaceStatus", "Ready");

                // The toggle is a label; its click swaps the captions and trades the hidden
                // distance box for a shown and enabled path loss box.
                w.Click("labelFreeSpaceToggle");
                Assert.Equal("Max Loss (dB):", w.Text("labelFreeSpaceDistanceLoss"));
                Assert.Equal("Distance:", w.Text("labelFreeSpaceResultType"));
                Assert.True(w.Field<TextBox>("textBoxFreeSpacePathLoss").Visible && w.Field<TextBox>("textBoxFreeSpacePathLoss").Enabled);
                Assert.False(w.Field<TextBox>("textBoxFreeSpaceDistance").Visible);
                Assert.False(w.Field<Label>("labelApply_FreeSpace").Visible);

                // The empty Max Loss is refused on the worker thread, which then frees the
                // calculator for the next run.
                w.Click("buttonFreeSpaceCalculate");
                ExpectMessage(w, "Max Loss (dB)" + Numeric + "Valid Input:\n\nPositive Numeric Value");
                Expect(w, "labelFreeSpaceStatus", "Ready");

                // 20 log(d km) + 72.44 reaches 80 dB at 3 km; stepping back by 0.01 km it falls
                // below at 2.38 km, shown as 2.38 x 0.62 = 1.4756 mi.
                w.Type("textBoxFreeSpacePathLoss", "80");
                w.Click("buttonFreeSpaceCalculate");
                Expect(w, "labelFreeSpaceResult", "1.48 mi");
            });
        }

        [Fact]
        public void ITUTerrainAddsObstructionLossToFreeSpace()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossITUTerrain");
                w.Type("textBoxITUTerrainFrequency", "1000");
                w.Type("textBoxITUTerrainLoSLinkHeight", "100");
                w.Type("textBoxITUTerrainObstructionHeight", "95");
                w.Type("textBoxITUTerrainObstructionDistance1", "0.5");
                w.Type("textBoxITUTerrainDistance", "1");
                w.Click("buttonITUTerrainCalculate");
                // Only the second obstruction distance is left empty, so the refusal names it and
                // no result is shown.
                ExpectMessage(w, "Obstruct. Dist. From Point 2" + Numeric + "Valid Input:\n\nNumeric Value, Zero or Greater (miles)");
                Expect(w, "labelITUTerrainResult", "");

                // F1 = 17.3 sqrt(0.804672^2 / (1 GHz x 1.609344 km)) = 10.973 m; clearance
                // 1.524 m; -20 x 0.13888 + 10 = 7.222 dB on top of the free space 96.573 dB.
                w.Type("textBoxITUTerrainObstructionDistance2", "0.5");
                w.Click("buttonITUTerrainCalculate");
                Expect(w, "labelITUTerrainResult", "103.80 dB");

                // With both obstruction distances 0 the obstruction is at mid-path: over 2 mi,
                // F1 = 17.3 sqrt(3.218688 / 4) = 15.519 m; 8.036 dB on top of 102.594 dB.
                w.Type("textBoxITUTerrainObstructionDistance1", "0");
                w.Type("textBoxITUTerrainObstructionDistance2", "0");
                w.Type("textBoxITUTerrainDistance", "2");
                w.Click("buttonITUTerrainCalculate");
                Expect(w, "labelITUTerrainResult", "110.63 dB");
            });
        }

        [Fact]
        public void WeissbergerAddsFoliageLossAboveFourteenMetres()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossWeissberger");
                w.Type("textBoxWeissbergerFoliageDepth", "100");
                w.Type("textBoxWeissbergerDistance", "1");
                w.Click("buttonWeissbergerCalculate");
                // No frequency has been typed, so the refusal shows the 0.230 GHz to 95 GHz range.
                ExpectMessage(w, "Transmission Frequency (GHz)" + Numeric + "Valid Input:\n\n0.230 GHz - 95 GHz");

                // 30.48 m of foliage: 1.33 x 2^0.284 x 30.48^0.588 + 32.45 + 20 log(2000) + 20 log(1.609344)
                w.Type("textBoxWeissbergerFrequency", "2");
                // The 2 is in GHz, hence 20 log(2000) in the free space part: 1.33 x 1.2176 x
                // 7.458 = 12.08 dB of foliage loss on 102.60 dB gives 114.68.
                w.Click("buttonWeissbergerCalculate");
                Expect(w, "labelWeissbergerResult", "114.68 dB");
            });
        }

        [Fact]
        public void HataUrbanSmallCity()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossHataUrban");
                w.Click("radioButtonHataUrbanCitySmall");
                w.Type("textBoxHataUrbanFrequency", "900");
                w.Type("textBoxHataUrbanBaseHeight", "100");
                w.Type("textBoxHataUrbanDistance", "5");
                w.Click("buttonHataUrbanCalculate");
                // 3.2809 ft to 32.8083 ft is the range 1 m to 10 m given in feet.
                ExpectMessage(w, "Mobile Station Antenna Height" + Numeric + "Valid Input:\n\n3.2809 ft - 32.8083 ft");
                // The refusal leaves the result label empty.
                Expect(w, "labelHataUrbanResult", "");

                // hb 30.48 m, hm 1.524 m, d 8.047 km: 69.55 + 26.16 log f - 13.82 log hb - a(hm) + (44.9 - 6.55 log hb) log d
                w.Type("textBoxHataUrbanMobileHeight", "5");
                // Small city a(hm) = (1.1 log 900 - 0.7) x 1.524 - (1.56 log 900 - 0.8) = 0.077
                // dB, so the terms sum to 146.83 - 20.51 - 0.08 + 31.86 = 158.11.
                w.Click("buttonHataUrbanCalculate");
                Expect(w, "labelHataUrbanResult", "158.11 dB");
            });
        }

        [Fact]
        public void HataSuburbanLargeCityBeyondTwentyKilometres()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossHataSuburban");
                w.Click("radioButtonHataSuburbanCityLarge");
                w.Type("textBoxHataSuburbanFrequency", "900");
                w.Type("textBoxHataSuburbanMobileHeight", "5");
                w.Type("textBoxHataSuburbanDistance", "30");
                w.Click("buttonHataSuburbanCalculate");
                // 98.4252 ft to 656.1679 ft is the range 30 m to 200 m given in feet.
                ExpectMessage(w, "Base Station Antenna Height" + Numeric + "Valid Input:\n\n98.4252 ft - 656.1679 ft");

                // 48.28 km uses the extended distance exponent; the large city a(hm) above 200 MHz
                // and the suburban correction -2 log(f/28)^2 - 5.4.
                w.Type("textBoxHataSuburbanBaseHeight", "100");
                // Here a(hm) = 3.2 (log 17.907)^2 - 4.97 = 0.054 dB for hm 1.524 m, and the
                // suburban correction takes off 2 x 1.50705^2 + 5.4 = 9.94 dB.
                w.Click("buttonHataSuburbanCalculate");
                Expect(w, "labelHataSuburbanResult", "180.65 dB");
            });
        }

        [Fact]
        public void HataOpenLargeCityBelowTwoHundredMegahertz()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossHataOpen");
                w.Click("radioButtonHataOpenCityLarge");
                w.Type("textBoxHataOpenBaseHeight", "150");
                w.Type("textBoxHataOpenMobileHeight", "6");
                w.Type("textBoxHataOpenDistance", "10");
                w.Click("buttonHataOpenCalculate");
                // The frequency is left out; the 170 MHz typed below is inside the 150 to 1500 MHz
                // range yet under 200 MHz.
                ExpectMessage(w, "Transmission Frequency (MHz)" + Numeric + "Valid Input:\n\n150 MHz - 1500 MHz");

                // a(hm) = 8.29 log(1.54 hm)^2 - 1.1 at 170 MHz; open correction
                // -4.78 log(f)^2 + 18.33 log f - 40.97.
                w.Type("textBoxHataOpenFrequency", "170");
                // hm 6 ft = 1.8288 m gives a(hm) 0.577 dB; hb 45.72 m and d 16.093 km give 145.44
                // dB before the open correction of -23.87 dB, so 121.57.
                w.Click("buttonHataOpenCalculate");
                Expect(w, "labelHataOpenResult", "121.57 dB");
            });
        }

        [Fact]
        public void COSTExtendedHataMetropolitan()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCOSTExtendedHata");
                w.Click("radioButtonHataExtendedMetropolitan");
                w.Type("textBoxHataExtendedFrequency", "1800");
                w.Type("textBoxHataExtendedBaseHeight", "100");
                w.Type("textBoxHataExtendedMobileHeight", "5");
                w.Type("textBoxHataExtendedDistance", "7");   // 11.27 km, past the 10 km limit
                w.Click("buttonHataExtendedCalculate");
                // 0.6214 mi to 6.2137 mi is the range 1 km to 10 km given in miles.
                ExpectMessage(w, "Distance Between Base / Mobile is not within the valid range!\n\nValid Input:\n\n0.6214 mi - 6.2137 mi");

                // 46.33 + (44.9 - 6.55 log hb) log d + 33.9 log f - a(hm) - 13.82 log hb + 3
                w.Type("textBoxHataExtendedDistance", "3");
                // 3 mi = 4.828 km; with a(hm) = 0.112 dB for hm 1.524 m the sum is 156.68 - 20.51
                // - 0.11 + 24.06 + 3 = 163.12.
                w.Click("buttonHataExtendedCalculate");
                Expect(w, "labelHataExtendedResult", "163.12 dB");
            });
        }

        [Fact]
        public void COSTWINonLineOfSightAboveRooftops()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCOSTWI");
                w.Click("radioButtonCOSTWIAreaTypeMetro");
                w.Type("textBoxCOSTWIFrequency", "1800");
                w.Type("textBoxCOSTWITransmitterHeight", "100");
                w.Type("textBoxCOSTWIReceiverHeight", "5");
                w.Type("textBoxCOSTWIDistance", "1");
                w.Type("textBoxCOSTWIMeanBldgHeight", "60");
                w.Type("textBoxCOSTWIMeanStreetWidth", "40");
                w.Type("textBoxCOSTWIRoadOrientationAngle", "45");
                w.Click("buttonCOSTWICalculate");
                // Mean building separation is the one field left empty, so its refusal is the one
                // expected.
                ExpectMessage(w, "Mean Bldg Sep" + Numeric + "Valid Input:\n\nPositive Numeric Value (feet)");

                // L0 101.688 + Lrts 32.530 (orientation 2.5 + 0.075 x 10) + Lmsd 15.796
                // (Lbsh -18 log(1 + 12.192), Ka 54, Kd 18, Kf -4 + 1.5 (1800/925 - 1), -9 log 30.48)
                w.Type("textBoxCOSTWIMeanBldgSep", "100");
                w.Click("buttonCOSTWICalculate");
                Expect(w, "labelCOSTWIResult", "150.01 dB");
            });
        }

        [Fact]
        public void COSTWILineOfSight()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCOSTWILoS");
                w.Type("textBoxCOSTWILoSDistance", "1");
                // Only the distance is typed, so the refusal is for the frequency and shows 800 to
                // 2000 MHz; the 900 typed below is inside that range.
                w.Click("buttonCOSTWILoSCalculate");
                ExpectMessage(w, "Frequency (MHz)" + Numeric + "Valid Input:\n\n800 MHz - 2000 MHz");

                // 42.64 + 26 log(1.609344) + 20 log(900)
                w.Type("textBoxCOSTWILoSFrequency", "900");
                w.Click("buttonCOSTWILoSCalculate");
                // The three terms are 42.64 + 5.373 + 59.085 = 107.098, rounded to two places.
                Expect(w, "labelCOSTWILoSResult", "107.10 dB");
            });
        }

        [Fact]
        public void DistancePowerPredictionInBothDirections()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMainDistancePowerPrediction");
                w.Type("textBoxDistancePowerPredictionCurrentDistance", "3");
                w.Type("textBoxDistancePowerPredictionProposedDistance", "7");
                w.Click("buttonDistancePowerPredictionCalculate");
                // The current power is the one value left out.
                ExpectMessage(w, "Current Transmitter Power" + Numeric + "Valid Input:\n\nPositive Numeric Value");

                w.Type("textBoxDistancePowerPredictionCurrentPower", "5");
                w.Click("buttonDistancePowerPredictionCalculate");
                Expect(w, "labelDistancePowerResult", "New Power Level:\n27.2222");   // 5 x 7^2 / 3^2

                w.Click("radioButtonDistancePowerPredictionPower");
                // Power mode disables the proposed distance box and clears it, and enables the
                // proposed power box in its place.
                Assert.False(w.Field<TextBox>("textBoxDistancePowerPredictionProposedDistance").Enabled);
                Assert.True(w.Field<TextBox>("textBoxDistancePowerPredictionProposedPower").Enabled);
                Expect(w, "textBoxDistancePowerPredictionProposedDistance", "");
                w.Type("textBoxDistancePowerPredictionProposedPower", "20");
                w.Click("buttonDistancePowerPredictionCalculate");
                Expect(w, "labelDistancePowerResult", "New Distance:\n6.0000");     // 3 x sqrt(20 / 5)
            });
        }

        [Fact]
        public void AntennaLengthFromFrequencyAndFrequencyFromLength()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMainAntennaLengthFrequencyCalculator");
                w.Click("radioButtonAntennaLengthFrequencyCalculatorLength");
                // Nothing has been typed, so the frequency refusal comes first.
                w.Click("buttonAntennaLengthFrequencyCalculatorCalculate");
                ExpectMessage(w, "Antenna Frequency (MHz)" + Numeric + "Valid Input:\n\n0.000001 MHz - 300,000 MHz");

                // 585, 468, 234 and 117 feet-MHz over 146 MHz, times 12 inches
                w.Type("textBoxAntennaLengthFrequencyCalculatorFrequency", "146");
                w.Click("buttonAntennaLengthFrequencyCalculatorCalculate");
                Assert.Equal("48.0822 Inches", w.Text("labelAntennaLengthFrequencyCalculator58"));
                Assert.Equal("38.4658 Inches", w.Text("labelAntennaLengthFrequencyCalculator12"));
                Assert.Equal("19.2329 Inches", w.Text("labelAntennaLengthFrequencyCalculator14"));
                Assert.Equal("9.6164 Inches", w.Text("labelAntennaLengthFrequencyCalculator18"));

                // 20 in = 50.8 cm, back to 1.6667 ft: 585 / 1.6667 = 351 MHz
                w.Click("radioButtonAntennaLengthFrequencyCalculatorFrequency");
                Assert.True(w.Field<TextBox>("textBoxAntennaLengthFrequencyCalculatorLength").Enabled);
                Assert.False(w.Field<TextBox>("textBoxAntennaLengthFrequencyCalculatorFrequency").Enabled);
                w.Type("textBoxAntennaLengthFrequencyCalculatorLength", "20");
                w.Click("buttonAntennaLengthFrequencyCalculatorCalculate");
                Assert.Equal("351.0000 MHz", w.Text("labelAntennaLengthFrequencyCalculator58"));
                // The other rows are 468, 234 and 117 over the same 1.6667 ft.
                Assert.Equal("280.8000 MHz", w.Text("labelAntennaLengthFrequencyCalculator12"));
                Assert.Equal("140.4000 MHz", w.Text("labelAntennaLengthFrequencyCalculator14"));
                Assert.Equal("70.2000 MHz", w.Text("labelAntennaLengthFrequencyCalculator18"));
            });
        }

        [Fact]
        public void DishPropertiesAndTooSmallADish()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMainDishPropertiesCalculator");
                w.Type("textBoxDishPropertiesCalculatorDiameter", "3");
                // The frequency is left out, so its refusal appears even though a diameter is in
                // place.
                w.Click("buttonDishPropertiesCalculatorCalculate");
                ExpectMessage(w, "Frequency (MHz)" + Numeric + "Valid Input:\n\nPositive Numeric Value");

                // wavelength 984 / 2400 x 0.3048 = 0.124968 m, D = 0.9144 m: beam 70 x lambda / D,
                // gain 10 log(27000 / beam^2), far field 2 D^2 / lambda in feet
                w.Type("textBoxDishPropertiesCalculatorFrequency", "2400");
                w.Click("buttonDishPropertiesCalculatorCalculate");
                // 70 x 0.124968 / 0.9144 = 9.5667 degrees; 27000 / 9.5667^2 = 295.0 and 10 log
                // 295.0 = 24.698; 2 x 0.9144^2 / 0.124968 = 13.381 m = 43.90 ft.
                Assert.Equal("9.5667 degrees", w.Text("labelDishPropertiesCalculatorBeamWidth"));
                Assert.Equal("24.6984 dBI", w.Text("labelDishPropertiesCalculatorGain"));
                Assert.Equal("43.9024 feet", w.Text("labelDishPropertiesCalculatorFarField"));

                w.Type("textBoxDishPropertiesCalculatorDiameter", "0.4");   // 0.122 m, under one wavelength
                w.Click("buttonDishPropertiesCalculatorCalculate");
                ExpectMessage(w, "The diameter of the dish is unrealistically small for the frequency you have entered. Please either increase the frequency, or increase the dish diameter.");
                // The refusal leaves all three result labels empty, so none of the 3 ft results
                // stays behind.
                Assert.Equal("", w.Text("labelDishPropertiesCalculatorBeamWidth"));
                Assert.Equal("", w.Text("labelDishPropertiesCalculatorGain"));
                Assert.Equal("", w.Text("labelDishPropertiesCalculatorFarField"));
            });
        }

        [Fact]
        public void CalculatorInfoSortsByColumnAndOpensAModel()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCalculatorInfo");
                ListView list = w.Field<ListView>("listViewCalculatorInfo");
                Assert.Equal("62137119 mi", list.Items[0].SubItems[2].Text);   // Free Space, in US units

                // Calling OnColumnClick raises ColumnClick as a header click would; the first
                // click on column 2 sorts it ascending and the second descending, as the rows at 0
                // and 8 show.
                Invoke(list, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.StartsWith("COST-W-I", list.Items[0].Text);              // "003.1068 mi"
                Assert.Equal("Free Space", list.Items[8].Text);                   // "62137119 mi"
                Invoke(list, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.Equal("Free Space", list.Items[0].Text);
                Assert.StartsWith("COST-W-I", list.Items[8].Text);

                ListViewItem open = list.FindItemWithText("Hata (Open)");
                open.Selected = true;
                open.Focused = true;
                // A double click on the selected, focused row opens that model, so the path loss
                // tab control then shows the Hata (Open) tab.
                Invoke(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                Assert.Same(w.Field<TabPage>("tabPathLossHataOpen"), w.Field<TabControl>("tabControlPathLoss").SelectedTab);
            });
        }

        [Fact]
        public void EnterRunsTheCalculationOfTheTabShown()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMainFrequencyInformation");
                w.Type("textBoxFrequencyInput", "3.5");
                // OnKeyDown on the form stands in for pressing Enter; 3.5 MHz falls in HF and 984
                // / 3.5 = 281.1429 ft.
                Invoke(w.Form, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("HF (High Frequency)", w.Text("labelBandClassification"));
                Assert.Equal("281.1429 Feet", w.Text("labelFreeSpaceWavelength"));

                w.Select("tabPathLossCOSTWILoS");
                w.Type("textBoxCOSTWILoSDistance", "0.5");
                w.Type("textBoxCOSTWILoSFrequency", "1800");
                Invoke(w.Form, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Expect(w, "labelCOSTWILoSResult", "105.29 dB");   // 42.64 + 26 log(0.804672) + 20 log(1800)
            });
        }

        // Ctrl+Tab to the Calculator Info tab leaves no row of the list focused.
        [Fact]
        public void EnterOnCalculatorInfoWithNoRowFocusedChangesNothing()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCalculatorInfo");
                Assert.Null(w.Field<ListView>("listViewCalculatorInfo").FocusedItem);
                // With no focused row Enter has no model to open: the window stays shown and both
                // tab controls keep their tabs.
                Invoke(w.Form, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                // The pump lets any tab change or close that Enter may have posted take effect
                // before the checks.
                w.Pump(100);
                Assert.True(w.Form.Visible);
                Assert.Same(w.Field<TabPage>("tabMainPathLossCalculators"), w.Field<TabControl>("tabControlMain").SelectedTab);
                Assert.Same(w.Field<TabPage>("tabPathLossCalculatorInfo"), w.Field<TabControl>("tabControlPathLoss").SelectedTab);
            });
        }

        static void Expect(MainWindow w, string control, string expected)
        {
            // Results appear after the click, so Expect polls up to the 10000 WaitFor timeout and
            // then asserts anyway: a timeout ends as an equality failure that shows the text
            // actually found.
            w.WaitFor(() => w.Text(control) == expected, 10000);
            Assert.Equal(expected, w.Text(control));
        }

        static void ExpectMessage(MainWindow w, string expected)
        {
            // Messages is read only while its lock is held, here and in the final check, since
            // refusals may be added from a worker thread; Contains needs the whole message to
            // match exactly.
            Func<bool> shown = () => { lock (w.Messages) return w.Messages.Contains(expected); };
            w.WaitFor(shown, 10000);
            // The short pump after the message appears lets the form settle before the next step
            // types or clicks.
            w.Pump(100);
            lock (w.Messages) Assert.Contains(expected, w.Messages);
        }

        static void Invoke(Control target, string method, EventArgs e)
        {
            // GetMethod looks for a non-public instance method taking exactly the runtime type of
            // e; if none matches, info is null and the call throws.
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
            info.Invoke(target, new object[] { e });
            // DoEvents runs the messages the handler posted, so the caller sees their effects once
            // Invoke returns.
            Application.DoEvents();
        }
    }
}
