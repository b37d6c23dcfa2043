/*
 * Drives MainWindow through the Elevation Data tab and the Line of Sight tab, checking what the
 * user sees (result labels, w.Messages) and what the program writes to its config file (read back
 * through Setting). Elevation tests start a GeoDataServer whose tiles are written before
 * MainWindow.Run, then point the program at it through the settings built by Settings. The save,
 * select and delete tests need no server. Saved points are stored as "name##lat##lon##elevation"
 * records joined by "::", with coordinates in N18 form; profiles carry eight fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// Elevation Data on the 3D Coverage Map / Elevation Data tab through the GeoData stand-in,
    /// and the saved points and line-of-sight profiles kept in the user's config file.
    /// </summary>
    public class GeoDataTests
    {
        /// <summary>
        /// Expected text when no service answers. It is compared for exact equality with
        /// w.Messages, so line breaks count.
        /// </summary>
        const string CommunicationsMessage = "Communication with the GeoData Service is not possible at this time.\n\nPlease try again later.";

        // Sample (row, col) of any tile is row + 2 * col metres, so a point's elevation follows
        // from where it lies in its tile: row = (north edge - lat) * 1200, col = (lon - west edge) * 1200.
        static int Slope(int row, int col) { return row + 2 * col; }

        /// <summary>
        /// A null server leaves GeodataServiceURL out. The save and load tests pass null because
        /// they never ask the service for elevation.
        /// </summary>
        static Dictionary<string, string> Settings(GeoDataServer server, string units)
        {
            Dictionary<string, string> settings = new Dictionary<string, string> { { "UnitsOfMeasurement", units } };
            if (server != null)
                settings.Add("GeodataServiceURL", server.Url);
            return settings;
        }

        /// <summary>
        /// Reads the value back from the config that MainWindow.OpenConfig opens, so assertions
        /// check what the program stored rather than what its controls show.
        /// </summary>
        static string Setting(string key)
        {
            return MainWindow.OpenConfig().AppSettings.Settings[key].Value;
        }

        /// <summary>
        /// Formats with 18 decimals under the current culture, matching how coordinates are saved
        /// and loaded back into the boxes. For example, 45.25m gives 45.250000000000000000.
        /// </summary>
        static string N18(decimal value) { return string.Format("{0:N18}", value); }

        /// <summary>
        /// True only when every named combo box contains the item. Called with a single box name,
        /// it checks just that list, which the absence checks rely on.
        /// </summary>
        static bool Lists(MainWindow w, string name, params string[] comboBoxes)
        {
            foreach (string comboBox in comboBoxes)
                if (!w.Field<ComboBox>(comboBox).Items.Contains(name)) return false;
            return true;
        }

        /// <summary>
        /// The three combo boxes that share the saved point list: the Elevation Data tab's list and
        /// the Line of Sight graph's point 1 and point 2 lists.
        /// </summary>
        static readonly string[] PointLists = { "comboBox3DCoverageMapElevationDataSavedPoints", "comboBoxLineofSightGraphSavedPoints1", "comboBoxLineofSightGraphSavedPoints2" };

        // Clicks a button whose job ends with the given status label reading "Ready".
        static void Run(MainWindow w, string button, string status)
        {
            w.Click(button);
            // Waits up to 60 s for the status label to read "Ready". On failure the message
            // carries the label's last text, so a stuck or erroring job shows in the report.
            Assert.True(w.WaitFor(() => w.Text(status) == "Ready", 60000), button + ": " + w.Text(status));
            // Gives the window a further moment after Ready before the caller reads labels or
            // settings.
            w.Pump(100);
        }

        static void ElevationData(MainWindow w, string latitude, string longitude)
        {
            w.Type("textBox3DCoverageMapElevationDataLatitude", latitude);
            w.Type("textBox3DCoverageMapElevationDataLongitude", longitude);
            // Decimal entry must already be selected, which these tests take as the tab's starting
            // mode.
            Run(w, "buttonElevationData", "label3DCoverageMapElevationDataStatus");
        }

        // 45.25, -121.75 lies in N45W122 at row (46 - 45.25) * 1200 = 900, col (-121.75 + 122) * 1200 = 300:
        // 900 + 600 = 1500 m. A latitude beyond the decimal range is out of range.
        [Fact]
        public void ElevationDataShowsTheTileElevationInMetres()
        {
            using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("N45W122", Slope)))
            {
                MainWindow.Run(w =>
                {
                    w.Select("tabMain3DCoverageMapElevationData");
                    ElevationData(w, "99999999999999999999999999999999", "-121.75");
                    // In decimal mode the range shown is -90 to 90, because the sign carries the
                    // hemisphere.
                    Assert.Equal(new[] { "Transmitter / Point Latitude (decimal) is not within the valid range!\n\nValid Input:\n\n-90 - 90 degrees" }, w.Messages);
                    // Cleared so that the later Assert.Empty only sees messages from the valid
                    // request.
                    w.Messages.Clear();
                    ElevationData(w, "45.25", "-121.75");
                    // N2 uses the current culture, so the expected string is built the same way
                    // the label is, for example 1,500.00 m under en-US.
                    Assert.Equal(string.Format("{0:N2}", 1500.0) + " m", w.Text("label3DCoverageMapElevationDataResult"));
                    Assert.Empty(w.Messages);
                }, Settings(server, "Metric"));
            }
        }

        // S 33°52'30" E 151°12'30" is -33.875, 151.208333 (GetLatLonDEC keeps millionths of a degree),
        // in S34E151 at row (-33 + 33.875) * 1200 = 1050, col 0.208333 * 1200 = 249.9996 -> 250:
        // 1050 + 500 = 1550 m = 1550 * 3.2808399 = 5085.30 ft. Degrees beyond the int range are
        // out of range.
        [Fact]
        public void ElevationDataTakesDegreesMinutesSecondsSouthEastAndShowsFeet()
        {
            using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("S34E151", Slope)))
            {
                MainWindow.Run(w =>
                {
                    w.Select("tabMain3DCoverageMapElevationData");
                    w.Click("radioButton3DCoverageMapElevationDataDMS");
                    w.Click("radioButton3DCoverageMapElevationDataSouth");
                    w.Click("radioButton3DCoverageMapElevationDataEast");
                    w.Type("textBox3DCoverageMapElevationDataDMSLatDegrees", "99999999999");
                    Run(w, "buttonElevationData", "label3DCoverageMapElevationDataStatus");
                    // In DMS mode the range is 0 to 90, because South is chosen by radio button
                    // rather than by sign.
                    Assert.Equal(new[] { "Transmitter / Point Latitude (degrees) is not within the valid range!\n\nValid Input:\n\n0 - 90 degrees" }, w.Messages);
                    // w.Messages is not cleared here, so the earlier message stays; the valid run
                    // is checked only through the result label.
                    w.Type("textBox3DCoverageMapElevationDataDMSLatDegrees", "33");
                    w.Type("textBox3DCoverageMapElevationDataDMSLatMinutes", "52");
                    w.Type("textBox3DCoverageMapElevationDataDMSLatSeconds", "30");
                    w.Type("textBox3DCoverageMapElevationDataDMSLonDegrees", "151");
                    w.Type("textBox3DCoverageMapElevationDataDMSLonMinutes", "12");
                    w.Type("textBox3DCoverageMapElevationDataDMSLonSeconds", "30");
                    Run(w, "buttonElevationData", "label3DCoverageMapElevationDataStatus");
                    Assert.Equal(string.Format("{0:N2}", 5085.30) + " ft", w.Text("label3DCoverageMapElevationDataResult"));
                }, Settings(server, "US"));
            }
        }

        // With the service stopped, the point asked before comes from the DataCache (1500 m as
        // above); a new one, 45.5, -121.5, gets the communications message and an empty result.
        [Fact]
        public void AStoppedServiceLeavesCachedPointsAndReportsTheOthers()
        {
            using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("N45W122", Slope)))
            {
                MainWindow.Run(w =>
                {
                    w.Select("tabMain3DCoverageMapElevationData");
                    ElevationData(w, "45.25", "-121.75");
                    server.Stop();
                    // The same coordinates as before must be answered from the cache, since the
                    // host process is now gone.
                    ElevationData(w, "45.25", "-121.75");
                    Assert.Equal(string.Format("{0:N2}", 1500.0) + " m", w.Text("label3DCoverageMapElevationDataResult"));
                    Assert.Empty(w.Messages);

                    ElevationData(w, "45.5", "-121.5");
                    Assert.Equal(new[] { CommunicationsMessage }, w.Messages);
                    // The label is emptied rather than keeping the 1500 m from the earlier point.
                    Assert.Equal("", w.Text("label3DCoverageMapElevationDataResult"));
                }, Settings(server, "Metric"));
            }
        }

        // A tile of the wrong size makes the service answer ERROR: its message is shown and the
        // answer is not cached, so once the tile is mended the same point gives 1500 m.
        [Fact]
        public void AnErrorAnswerIsShownAndNotCached()
        {
            // 100 bytes is far short of 1201 * 1201 * 2 = 2,884,802 bytes, so the service cannot
            // read the tile.
            using (GeoDataServer server = GeoDataServer.Start(tiles => File.WriteAllBytes(Path.Combine(tiles.Folder, "N45W122.hgt"), new byte[100])))
            {
                MainWindow.Run(w =>
                {
                    w.Select("tabMain3DCoverageMapElevationData");
                    ElevationData(w, "45.25", "-121.75");
                    Assert.Single(w.Messages);
                    Assert.StartsWith("The GeoData Service returned the following error:\n\n", w.Messages[0]);
                    // The service's error text names the bad tile, and the program passes it
                    // through inside its own message.
                    Assert.Contains("N45W122.hgt", w.Messages[0]);
                    Assert.Equal("", w.Text("label3DCoverageMapElevationDataResult"));

                    // The tile is rewritten in place while the service runs. Since tiles are read
                    // on every call, the same request now succeeds, which it could not if the
                    // error had been cached.
                    new GeoDataServer.Tiles(server.TileFolder).Write("N45W122", Slope);
                    ElevationData(w, "45.25", "-121.75");
                    Assert.Equal(string.Format("{0:N2}", 1500.0) + " m", w.Text("label3DCoverageMapElevationDataResult"));
                }, Settings(server, "Metric"));
            }
        }

        [Fact]
        public void ASavedPointIsSavedSelectedAndDeleted()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMain3DCoverageMapElevationData");
                ComboBox saved = w.Field<ComboBox>("comboBox3DCoverageMapElevationDataSavedPoints");
                // The text typed into the combo box becomes the saved point's name.
                saved.Text = "Hill";
                w.Type("textBox3DCoverageMapElevationDataLatitude", "45.25");
                w.Type("textBox3DCoverageMapElevationDataLongitude", "-121.75");
                w.Type("textBox3DCoverageMapElevationDataTransmitterElevation", "30");
                Run(w, "button3DCoverageMapElevationDataSave", "label3DCoverageMapElevationDataStatus");
                // Only one record exists, so no "::" separator appears. The elevation is kept
                // exactly as typed, while the coordinates are reformatted to N18.
                Assert.Equal("Hill##" + N18(45.25m) + "##" + N18(-121.75m) + "##30", Setting("GeographicData-SavedPoints"));
                Assert.True(Lists(w, "Hill", PointLists));

                // The boxes are emptied first, so the values asserted below can only have come
                // from selecting Hill.
                w.Type("textBox3DCoverageMapElevationDataLatitude", "");
                w.Type("textBox3DCoverageMapElevationDataLongitude", "");
                w.Type("textBox3DCoverageMapElevationDataTransmitterElevation", "");
                saved.SelectedItem = "Hill";
                w.Pump(100);
                Assert.Equal(N18(45.25m), w.Text("textBox3DCoverageMapElevationDataLatitude"));
                Assert.Equal(N18(-121.75m), w.Text("textBox3DCoverageMapElevationDataLongitude"));
                Assert.Equal("30", w.Text("textBox3DCoverageMapElevationDataTransmitterElevation"));

                Run(w, "button3DCoverageMapElevationDataDelete", "label3DCoverageMapElevationDataStatus");
                // The confirmation prompt is recorded in w.Messages. The empty setting that
                // follows shows the deletion went ahead.
                Assert.Equal(new[] { "Are you sure you want to permanently delete saved point \"Hill\"?" }, w.Messages);
                Assert.Equal("", Setting("GeographicData-SavedPoints"));
                foreach (string list in PointLists)
                    Assert.False(Lists(w, "Hill", list), list);
            }, Settings(null, "Metric"));
        }

        [Fact]
        public void ALineofSightProfileIsSavedSelectedAndDeleted()
        {
            MainWindow.Run(w =>
            {
                w.Select("tabMainLineOfSightGraph");
                // This is the profile list, separate from the PointLists used for single points.
                ComboBox profiles = w.Field<ComboBox>("comboBoxLineofSightGraphSavedPoints");
                string[] boxes = { "textBoxLineofSightGraphFrequency", "textBoxLineofSightGraphPoint1Latitude", "textBoxLineofSightGraphPoint1Longitude", "textBoxLineofSightGraphPoint1TransmitterElevation", "textBoxLineofSightGraphPoint2Latitude", "textBoxLineofSightGraphPoint2Longitude", "textBoxLineofSightGraphPoint2TransmitterElevation" };
                string[] typed = { "900", "45.25", "-121.75", "10", "45.5", "-121.5", "20" };
                for (int i = 0; i < boxes.Length; i++)
                    w.Type(boxes[i], typed[i]);
                profiles.Text = "Link";
                Run(w, "buttonLineofSightGraphSave", "labelLineofSightGraphStatus");
                // Field order is name, point 1 latitude, longitude and height, point 2 latitude,
                // longitude and height, then the frequency last.
                Assert.Equal("Link##" + N18(45.25m) + "##" + N18(-121.75m) + "##10##" + N18(45.5m) + "##" + N18(-121.5m) + "##20##900", Setting("GeographicData-LineofSightProfiles"));
                Assert.Contains("Link", profiles.Items.Cast<object>());
                // "BigLink##" holds "Link##": choosing Link must still load Link.
                w.Type("textBoxLineofSightGraphFrequency", "450");
                profiles.Text = "BigLink";
                Run(w, "buttonLineofSightGraphSave", "labelLineofSightGraphStatus");
                // Kept to check that deleting Link leaves this record intact.
                string bigLink = "BigLink##" + N18(45.25m) + "##" + N18(-121.75m) + "##10##" + N18(45.5m) + "##" + N18(-121.5m) + "##20##450";

                foreach (string box in boxes)
                    w.Type(box, "");
                // Link was saved with frequency 900 and BigLink with 450, so a frequency of 900
                // below shows the right record was loaded.
                profiles.SelectedItem = "Link";
                w.Pump(100);
                string[] shown = { "900", N18(45.25m), N18(-121.75m), "10", N18(45.5m), N18(-121.5m), "20" };
                for (int i = 0; i < boxes.Length; i++)
                    Assert.Equal(shown[i], w.Text(boxes[i]));

                // Names Link as the profile to delete.
                profiles.Text = "Link";
                Run(w, "buttonLineofSightGraphDelete", "labelLineofSightGraphStatus");
                // Only BigLink's record remains, so deletion matched the whole name rather than
                // the "Link##" text inside "BigLink##".
                Assert.Equal(bigLink, Setting("GeographicData-LineofSightProfiles"));
                Assert.DoesNotContain("Link", profiles.Items.Cast<object>());
            }, Settings(null, "Metric"));
        }

        // A point saved as point 1 joins all three saved point lists; chosen as point 2 it fills
        // point 2's boxes, and deleting it there removes it everywhere.
        [Fact]
        public void APointSavedAsPoint1IsChosenAndDeletedAsPoint2AndNoOtherPoint()
        {
            // "BigMast##" holds "Mast##": deleting Mast must leave BigMast, and deleting the
            // selected item must leave the program running with the other point selectable.
            string bigMast = "BigMast##" + N18(45.5m) + "##" + N18(-121.5m) + "##30";
            Dictionary<string, string> settings = Settings(null, "Metric");
            // The config starts with BigMast as its only saved point, so Mast is added beside an
            // existing record.
            settings.Add("GeographicData-SavedPoints", bigMast);
            MainWindow.Run(w =>
            {
                w.Select("tabMainLineOfSightGraph");
                w.Field<ComboBox>("comboBoxLineofSightGraphSavedPoints1").Text = "Mast";
                w.Type("textBoxLineofSightGraphPoint1Latitude", "45.25");
                w.Type("textBoxLineofSightGraphPoint1Longitude", "-121.75");
                w.Type("textBoxLineofSightGraphPoint1TransmitterElevation", "15");
                Run(w, "buttonLineofSightGraphSave1", "labelLineofSightGraphStatus");
                // A new point is appended after the existing record, separated by "::".
                Assert.Equal(bigMast + "::Mast##" + N18(45.25m) + "##" + N18(-121.75m) + "##15", Setting("GeographicData-SavedPoints"));
                Assert.True(Lists(w, "Mast", PointLists));

                ComboBox point2 = w.Field<ComboBox>("comboBoxLineofSightGraphSavedPoints2");
                // Mast was saved from point 1 but is chosen in the point 2 list; point 2's boxes
                // must fill with its values.
                point2.SelectedItem = "Mast";
                w.Pump(100);
                Assert.Equal(N18(45.25m), w.Text("textBoxLineofSightGraphPoint2Latitude"));
                Assert.Equal(N18(-121.75m), w.Text("textBoxLineofSightGraphPoint2Longitude"));
                Assert.Equal("15", w.Text("textBoxLineofSightGraphPoint2TransmitterElevation"));

                Run(w, "buttonLineofSightGraphDelete2", "labelLineofSightGraphStatus");
                // After deleting Mast through point 2, the config holds only BigMast again.
                Assert.Equal(bigMast, Setting("GeographicData-SavedPoints"));
                foreach (string list in PointLists)
                {
                    Assert.False(Lists(w, "Mast", list), list);
                    Assert.True(Lists(w, "BigMast", list), list);
                }
                // Selecting BigMast after the delete shows the list still works and loads its own
                // coordinates (45.5, not Mast's 45.25).
                point2.SelectedItem = "BigMast";
                w.Pump(100);
                Assert.Equal(N18(45.5m), w.Text("textBoxLineofSightGraphPoint2Latitude"));
            }, settings);
        }
    }
}
