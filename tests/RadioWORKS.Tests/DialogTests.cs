/*
 * Each test drives the program through MainWindow.Run, which takes an optional settings
 * dictionary, and acts on any dialog through a WhenShown handler that is registered before the
 * click that opens it. Results are then read from the program's static state:
 * ApplyPathLossWindowStructure for the link budget, HelpWindowStructure for help, and Globals and
 * ProxyDataStructure for options. Some tests also read the configuration file that
 * MainWindow.OpenConfig opens. Saving and starting again are covered by passing one run's saved
 * settings to the next run.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// The link budget (Apply), the options dialog, the model detail windows and the help window,
    /// each opened from the main window.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// The tests whose worked figures are in kilometres start with this setting, so a typed
        /// distance such as "1" is read as 1 km. Runs with no settings are in US units, as the
        /// saved "US" checked in the proxy test shows.
        /// </summary>
        static readonly Dictionary<string, string> Metric = new Dictionary<string, string> { { "UnitsOfMeasurement", "Metric" } };

        /// <summary>
        /// Searches nested containers as well. The test fails, naming the form and the control,
        /// unless exactly one control matches, so a renamed or duplicated control is reported
        /// instead of causing an index error.
        /// </summary>
        static Control Find(Form form, string name)
        {
            Control[] found = form.Controls.Find(name, true);
            Assert.True(found.Length == 1, form.GetType().Name + " has no control " + name);
            return found[0];
        }

        /// <summary>
        /// Parses the text before the first space, so "72.44 dB" gives 72.44 and "-71.83 dBm" gives
        /// -71.83. Text with no space is parsed whole. An empty label throws instead of giving a
        /// number.
        /// </summary>
        static double Number(string text)
        {
            return double.Parse(text.Split(' ')[0], CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Counts forms by their type name, which lets a test check that a second Apply or Help
        /// reuses the open window instead of adding one.
        /// </summary>
        static int OpenCount(string formTypeName)
        {
            int count = 0;
            foreach (Form form in Application.OpenForms)
                if (form.GetType().Name == formTypeName) count++;
            return count;
        }

        // COST-W-I LoS at 1 km, 900 MHz: 42.64 + 26 log10(1) + 20 log10(900) = 101.7249 dB.
        // Free space at 1 km, 100 MHz: 20 log10(1000) + 20 log10(1e8) - 147.56 = 72.44 dB.
        [Fact]
        public void ApplyOpensTheLinkBudgetAndALaterApplyReplacesItsPathLoss()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCOSTWILoS");
                w.Type("textBoxCOSTWILoSDistance", "1");
                w.Type("textBoxCOSTWILoSFrequency", "900");
                w.Click("buttonCOSTWILoSCalculate");
                w.Click("labelApply_COSTWILoS");

                // Opening the budget sets three static fields together: the flag, the form and the
                // path loss text box. The text box must be the form's own textBoxPathLoss.
                Assert.True(ApplyPathLossWindowStructure.ActiveApplyPathLossWindow);
                Form budget = ApplyPathLossWindowStructure.ActiveApplyPathLossForm;
                Assert.NotNull(budget);
                Assert.Same(Find(budget, "textBoxPathLoss"), ApplyPathLossWindowStructure.ActiveCalculatedPathLossTextBox);
                Assert.Equal(101.7249, Number(Find(budget, "textBoxPathLoss").Text), 4);

                w.Select("tabPathLossFreeSpace");
                w.Type("textBoxFreeSpaceDistance", "1");
                w.Type("textBoxFreeSpaceFrequency", "100");
                w.Click("buttonFreeSpaceCalculate");
                // Apply copies the model's current result, so the label has to show 72.44 dB
                // before the click. If the wait times out, the failure message shows the label's
                // actual text.
                Assert.True(w.WaitFor(() => w.Text("labelFreeSpaceResult") == "72.44 dB"), w.Text("labelFreeSpaceResult"));
                w.Click("labelApply_FreeSpace");

                // The second Apply comes from a different model, yet it reuses the same form and
                // only overwrites its path loss. 72.44 is exact, so it is checked to 6 places,
                // while 101.7249 is checked to 4.
                Assert.Same(budget, ApplyPathLossWindowStructure.ActiveApplyPathLossForm);
                Assert.Equal(1, OpenCount("FormApplyPathLoss"));
                Assert.Equal(72.44, Number(Find(budget, "textBoxPathLoss").Text), 6);

                // Pumping lets the close run. After that, all three static fields must be cleared,
                // so the next Apply opens a new window.
                budget.Close();
                w.Pump(50);
                Assert.False(ApplyPathLossWindowStructure.ActiveApplyPathLossWindow);
                Assert.Null(ApplyPathLossWindowStructure.ActiveApplyPathLossForm);
                Assert.Null(ApplyPathLossWindowStructure.ActiveCalculatedPathLossTextBox);
            }, Metric);
        }

        // COST-W-I LoS at 0.5 km, 2000 MHz: 42.64 + 26 log10(0.5) + 20 log10(2000)
        // = 42.64 - 7.8265 + 66.0206 = 100.8341 dB.
        // 20 dBm + 12 dBi - 3 dB - 100.8341 dB = -71.8341 dBm, margin over -95 dBm = 23.1659 dB;
        // with -65 dBm sensitivity the margin is -6.8341 dB and the link does not close.
        [Fact]
        public void LinkBudgetGivesLevelAndMarginAndKeepsItsInputsForTheNextWindow()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabPathLossCOSTWILoS");
                w.Type("textBoxCOSTWILoSDistance", "0.5");
                w.Type("textBoxCOSTWILoSFrequency", "2000");
                w.Click("buttonCOSTWILoSCalculate");
                w.Click("labelApply_COSTWILoS");
                Form budget = ApplyPathLossWindowStructure.ActiveApplyPathLossForm;
                Assert.NotNull(budget);

                // Each label is read right after a Text assignment, with no button pressed and no
                // pumping. This shows that the budget recomputes as its boxes change.
                Find(budget, "textBoxTransmitPower").Text = "20";
                Find(budget, "textBoxAntennaGain").Text = "12";
                Find(budget, "textBoxSystemLosses").Text = "3";
                Find(budget, "textBoxReceiveSensitivity").Text = "-95";
                Assert.Equal(-71.83, Number(Find(budget, "labelReceivedSignal").Text), 2);
                Assert.EndsWith("dBm", Find(budget, "labelReceivedSignal").Text);
                Assert.Equal(23.17, Number(Find(budget, "labelMargin").Text), 2);
                Assert.Equal("The link closes.", Find(budget, "labelLinkStatus").Text);

                Find(budget, "textBoxReceiveSensitivity").Text = "-65";
                Assert.Equal(-6.83, Number(Find(budget, "labelMargin").Text), 2);
                Assert.Equal("The link does not close.", Find(budget, "labelLinkStatus").Text);

                // A losses value that does not parse leaves the margin empty rather than computing
                // it with a stale or zero loss.
                Find(budget, "textBoxSystemLosses").Text = "x";
                Assert.Equal(string.Empty, Find(budget, "labelMargin").Text);

                // A fresh budget window opens after the close, yet it shows the last values typed,
                // including the -65 that replaced -95. So the inputs outlive the form.
                budget.Close();
                w.Pump(50);
                w.Click("labelApply_COSTWILoS");
                budget = ApplyPathLossWindowStructure.ActiveApplyPathLossForm;
                Assert.Equal("20", Find(budget, "textBoxTransmitPower").Text);
                Assert.Equal("12", Find(budget, "textBoxAntennaGain").Text);
                Assert.Equal("3", Find(budget, "textBoxSystemLosses").Text);
                Assert.Equal("-65", Find(budget, "textBoxReceiveSensitivity").Text);
            }, Metric);
        }

        // The first start seeds the user's config from the template beside the program, and reads
        // the instructions from there, whatever the working folder.
        [Fact]
        public void AFirstStartFromAnotherFolderCreatesTheUsersConfig()
        {
            // The trailing arguments run the program from the temporary folder, so both the new
            // config and the instructions text must be found beside the program, not relative to
            // the working folder.
            MainWindow.Run(w =>
            {
                Assert.True(File.Exists(Path.Combine(MainWindow.DataRoot, "RadioWORKS.exe.config")));
                Assert.StartsWith("Using RadioWORKS", w.Field<RichTextBox>("richTextBoxInstructions").Text);
            }, null, 120, Path.GetTempPath());
        }

        // 10 mi = 16.09344 km. Wavelength at 146 MHz: 984 / 146 = 6.7397 ft = 2.0543 m.
        [Fact]
        public void OptionsSwitchToMetricConvertsTheWindowAndIsKeptForTheNextStart()
        {
            // This dictionary collects every saved setting from the first run. The second run is
            // started with it, which stands for a restart that reads the written file.
            Dictionary<string, string> saved = new Dictionary<string, string>();
            MainWindow.Run(w =>
            {
                // In US units the 10 is read as miles and the wavelength comes out in feet, which
                // gives the values checked after the switch.
                w.Type("textBoxFreeSpaceDistance", "10");
                w.Type("textBoxFrequencyInput", "146");
                w.Click("buttonGetFrequencyInformation");
                Assert.Equal("6.7397 Feet", w.Text("labelFreeSpaceWavelength"));

                w.WhenShown("FormConfig", f =>
                {
                    ((RadioButton)Find(f, "radioButtonMetric")).Checked = true;
                    ((Button)Find(f, "buttonOK")).PerformClick();
                });
                w.Click("labelConfig");
                w.Pump(100);

                Assert.Equal("Metric", Globals.UnitsOfMeasurement);
                // The switch converts the typed distance in place (10 mi to 16.09344 km). The
                // wavelength is not converted but cleared, and it shows in metres only once it is
                // computed again.
                Assert.Equal(16.09344, Number(w.Text("textBoxFreeSpaceDistance")), 9);
                Assert.Equal(string.Empty, w.Text("labelFreeSpaceWavelength"));
                w.Click("buttonGetFrequencyInformation");
                Assert.Equal("2.0543 Meters", w.Text("labelFreeSpaceWavelength"));

                // The file is read while the program is still running, so the check at the end
                // covers what OK wrote, not just the value held in memory.
                foreach (KeyValueConfigurationElement setting in MainWindow.OpenConfig().AppSettings.Settings)
                    saved[setting.Key] = setting.Value;
            });
            Assert.Equal("Metric", saved["UnitsOfMeasurement"]);

            // The next start reads the file the dialog wrote.
            MainWindow.Run(w =>
            {
                Assert.Equal("Metric", Globals.UnitsOfMeasurement);
                w.Type("textBoxFrequencyInput", "146");
                w.Click("buttonGetFrequencyInformation");
                Assert.Equal("2.0543 Meters", w.Text("labelFreeSpaceWavelength"));
            }, saved);
        }

        [Fact]
        public void OptionsKeepAPortThatIsNotANumberAsZeroAndLeaveUnitsAlone()
        {
            MainWindow.Run(w =>
            {
                // The distance is typed first so that the final check can show that OK, with the
                // units unchanged, did not convert or clear it.
                w.Type("textBoxFreeSpaceDistance", "10");
                w.WhenShown("FormConfig", f =>
                {
                    ((CheckBox)Find(f, "checkBoxUseProxyServer")).Checked = true;
                    Find(f, "textBoxProxyServerAddress").Text = "127.0.0.1";
                    Find(f, "textBoxProxyServerPort").Text = "80a";
                    Find(f, "textBoxGeodataServiceURL").Text = "http://127.0.0.1:1/GeoData.asmx";
                    ((Button)Find(f, "buttonOK")).PerformClick();
                });
                w.Click("labelConfig");
                w.Pump(100);

                // "80a" is kept as port 0, both in memory and in the file. The proxy is still
                // switched on, and its address is built with port 0.
                Assert.Equal(0, ProxyDataStructure.ProxyPort);
                Assert.True(ProxyDataStructure.UseProxy);
                Assert.Equal(new Uri("http://127.0.0.1:0"), ProxyDataStructure.ProxyObject.Address);
                Assert.Equal("http://127.0.0.1:1/GeoData.asmx", Globals.GeodataServiceURL);
                Assert.Equal("10", w.Text("textBoxFreeSpaceDistance"));

                KeyValueConfigurationCollection settings = MainWindow.OpenConfig().AppSettings.Settings;
                Assert.Equal("0", settings["ProxyServerPort"].Value);
                Assert.Equal("True", settings["UseProxyServer"].Value);
                Assert.Equal("127.0.0.1", settings["ProxyServerAddress"].Value);
                // The units radio buttons were not touched, so the saved units stay at the run's
                // default "US".
                Assert.Equal("US", settings["UnitsOfMeasurement"].Value);
            });
        }

        [Fact]
        public void SummaryLabelsOpenTheirModelsDetails()
        {
            // Each row holds the summary label to click, the type name of the details form it
            // opens, and the first line its details text must start with.
            string[,] summaries = {
                { "labelFreeSpaceSummary", "FormFreeSpaceDetails", "Free Space Model" },
                { "labelITUTerrainSummary", "FormITUTerrainDetails", "ITU Terrain Model" },
                { "labelWeissbergerSummary", "FormWeissbergerDetails", "Weissberger's Model" },
                { "labelHataUrbanSummary", "FormHataUrbanDetails", "Hata Model (Urban)" },
                { "labelHataSuburbanSummary", "FormHataSuburbanDetails", "Hata Model (Suburban)" },
                { "labelHataOpenSummary", "FormHataOpenDetails", "Hata Model (Open)" },
                { "labelHataExtendedSummary", "FormHataExtendedDetails", "COST Extended Hata Model" },
                { "labelCOSTWISummary", "FormCOSTWIDetails", "COST-W-I Model (NLoS)" },
                { "labelCOSTWILoSSummary", "FormCOSTWILoSDetails", "COST-W-I Model (LoS)" },
                { "labelDistancePowerSummary", "FormDistancePowerDetails", "Distance / Power Prediction" },
                { "labelDishPropertiesCalculatorSummary", "FormDishPropertiesCalculatorDetails", "Dish Properties Calculator" },
            };
            MainWindow.Run(w =>
            {
                for (int i = 0; i < summaries.GetLength(0); i++)
                {
                    // The text is checked as soon as Click returns, so the handler must already
                    // have copied the text and closed the form by then. If the form never opened,
                    // text stays null and the test fails.
                    string text = null;
                    w.WhenShown(summaries[i, 1], f =>
                    {
                        text = Find(f, "richTextBoxDetails").Text;
                        f.Close();
                    });
                    w.Click(summaries[i, 0]);
                    Assert.NotNull(text);
                    Assert.StartsWith(summaries[i, 2] + "\n", text);
                }
            });
        }

        [Fact]
        public void HelpShowsTheTabsDocumentAndFollowsTheTabWhileOpen()
        {
            MainWindow.Run(w =>
            {
                // Help opened on one tab and asked for again from another tab keeps the same rich
                // text box and a single FormHelp. Only its document changes to the new tab's.
                w.Select("tabPathLossHataOpen");
                w.Click("labelHelp");
                Assert.True(HelpWindowStructure.ActiveHelpWindow);
                RichTextBox help = HelpWindowStructure.ActiveHelpWindowRichTextBox;
                Assert.StartsWith("Hata Model (Open)\n", help.Text);
                Assert.Contains("4.78 x (log10 f)^2", help.Text);

                w.Select("tabMainFrequencyInformation");
                w.Click("labelHelp");
                Assert.Same(help, HelpWindowStructure.ActiveHelpWindowRichTextBox);
                Assert.Equal(1, OpenCount("FormHelp"));
                Assert.StartsWith("Frequency Information\n", help.Text);
            });
        }
    }
}
