using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// The graph windows opened from the main window: Distance / Power, the nine Distance / Loss
    /// graphs, the Line of Sight graph and the 3D map's Set Frequency dialog.
    /// </summary>
    public class GraphTests
    {
        /// <summary>The plots a window's NPlot surface holds, in the order they were added.</summary>
        static List<NPlot.BasePlot> Plots(Form form, string surfaceName)
        {
            object surface = form.Controls.Find(surfaceName, true)[0];
            object core = surface.GetType().GetField("ps", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(surface);
            List<NPlot.BasePlot> plots = new List<NPlot.BasePlot>();
            foreach (object drawable in (System.Collections.IEnumerable)core.GetType().GetField("drawables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(core))
                if (drawable is NPlot.BasePlot) plots.Add((NPlot.BasePlot)drawable);
            return plots;
        }

        static double[] Y(NPlot.BasePlot plot)
        {
            return plot is NPlot.LinePlot ? ((NPlot.LinePlot)plot).DataSource : ((NPlot.PointPlot)plot).OrdinateData;
        }

        static double Number(string text)
        {
            return double.Parse(text.Trim().Split(' ', '\n')[0], CultureInfo.CurrentCulture);
        }

        // Distance / Power: current 10 at power 5, proposed 20. K = 10 / (5 / 10^2) = 200, so the
        // new power is 20^2 * 10 / 200 = 20. The curve runs from 10 - 7.5 = 2.5 to 35 in 50 steps
        // of 0.65 (last 34.35) with power x^2 / 20: 0.3125 at 2.5 and 58.996125 at 34.35.
        [Fact]
        public void DistancePowerGraphHoldsCurveAndBothPoints()
        {
            MainWindow.Run(w =>
            {
                List<NPlot.BasePlot> plots = null;
                w.WhenShown("FormDistancePowerGraph", f => { plots = Plots(f, "plotSurfaceDistancePower"); f.Close(); });
                w.Type("textBoxDistancePowerPredictionCurrentDistance", "10");
                w.Type("textBoxDistancePowerPredictionCurrentPower", "5");
                w.Click("radioButtonDistancePowerPredictionDistance");
                w.Type("textBoxDistancePowerPredictionProposedDistance", "20");
                w.Click("buttonDistancePowerGraph");
                Assert.True(w.WaitFor(() => plots != null), string.Join(" | ", w.Messages));

                Assert.Equal(3, plots.Count);
                NPlot.LinePlot line = (NPlot.LinePlot)plots[0];
                Assert.Equal(50, line.AbscissaData.Length);
                Assert.Equal(2.5, line.AbscissaData[0], 9);
                Assert.Equal(0.3125, line.DataSource[0], 9);
                Assert.Equal(34.35, line.AbscissaData[49], 9);
                Assert.Equal(58.996125, line.DataSource[49], 6);
                Assert.Equal(new[] { 10.0, 5.0 }, new[] { plots[1].AbscissaData[0], Y(plots[1])[0] });
                Assert.Equal(new[] { 20.0, 20.0 }, new[] { plots[2].AbscissaData[0], Y(plots[2])[0] });
            });
        }

        // Each model in distance mode (US units, as the template sets them) at 10 mi (1 mi for
        // COST-W-I, 3 mi for COST Extended Hata, whose ranges end at 5 and 10 km). The graph holds
        // the arrays that model's calculation stored, in miles, with the point at the typed
        // distance and the loss the result label shows. Free space at 10 mi = 16.09344 km and
        // 100 MHz: 20 log10(16093.44) + 20 log10(1e8) - 147.56 = 84.1330 + 160 - 147.56 = 96.5730 dB, on a curve from
        // half the distance, 5 mi.
        [Fact]
        public void EachModelsGraphButtonShowsItsDistanceLossGraph()
        {
            var models = new[]
            {
                new { Name = "Free Space Model", Prefix = "FreeSpace", Miles = 10.0, Inputs = "Frequency=100" },
                new { Name = "ITU Terrain Model", Prefix = "ITUTerrain", Miles = 10.0, Inputs = "Frequency=900 LoSLinkHeight=100 ObstructionHeight=50 ObstructionDistance1=4 ObstructionDistance2=6" },
                new { Name = "Weissberger's Model", Prefix = "Weissberger", Miles = 10.0, Inputs = "Frequency=2 FoliageDepth=50" },
                new { Name = "Hata Model (Urban)", Prefix = "HataUrban", Miles = 10.0, Inputs = "Frequency=900 BaseHeight=164 MobileHeight=5" },
                new { Name = "Hata Model (Suburban)", Prefix = "HataSuburban", Miles = 10.0, Inputs = "Frequency=900 BaseHeight=164 MobileHeight=5" },
                new { Name = "Hata Model (Open)", Prefix = "HataOpen", Miles = 10.0, Inputs = "Frequency=900 BaseHeight=164 MobileHeight=5" },
                new { Name = "COST Extended Hata Model", Prefix = "HataExtended", Miles = 3.0, Inputs = "Frequency=1800 BaseHeight=164 MobileHeight=5" },
                new { Name = "COST-W-I Model (NLoS)", Prefix = "COSTWI", Miles = 1.0, Inputs = "Frequency=900 TransmitterHeight=100 ReceiverHeight=5 MeanBldgHeight=30 MeanBldgSep=100 MeanStreetWidth=50 RoadOrientationAngle=45" },
                new { Name = "COST-W-I Model (LoS)", Prefix = "COSTWILoS", Miles = 1.0, Inputs = "Frequency=900" },
            };
            MainWindow.Run(w =>
            {
                foreach (var model in models)
                {
                    foreach (string input in model.Inputs.Split(' '))
                        w.Type("textBox" + model.Prefix + input.Split('=')[0], input.Split('=')[1]);
                    w.Type("textBox" + model.Prefix + "Distance", model.Miles.ToString(CultureInfo.CurrentCulture));

                    string title = null;
                    List<NPlot.BasePlot> plots = null;
                    w.WhenShown("FormDistanceLossGraph", f => { title = f.Text; plots = Plots(f, "plotSurfaceDistanceLoss"); f.Close(); });
                    w.Click("button" + model.Prefix + "Graph");
                    Assert.True(w.WaitFor(() => plots != null), model.Name + ": " + string.Join(" | ", w.Messages));
                    w.WaitFor(() => w.Text("label" + model.Prefix + "Result") != "", 2000);

                    bool freeSpace = model.Name == "Free Space Model";
                    double[] km = freeSpace ? DistanceLossStructureFreeSpace.MasterDistanceArray : DistanceLossStructure.MasterDistanceArray;
                    double[] loss = freeSpace ? DistanceLossStructureFreeSpace.MasterLossArray : DistanceLossStructure.MasterLossArray;
                    Assert.Contains(model.Name, title);
                    Assert.Equal(2, plots.Count);
                    Assert.Same(loss, Y(plots[0]));
                    for (int i = 0; i < km.Length; i++)
                        Assert.Equal(km[i] * 0.621371192, plots[0].AbscissaData[i], 6);
                    Assert.Equal(model.Miles, plots[1].AbscissaData[0], 6);
                    Assert.Equal(Number(w.Text("label" + model.Prefix + "Result")), Y(plots[1])[0], 2);
                    if (freeSpace)
                    {
                        Assert.Equal(96.5730, Y(plots[1])[0], 4);
                        Assert.Equal(5.0, plots[0].AbscissaData[0], 6);
                    }
                }
            });
        }

        // Three east-west lines 0.1 degree long (-121.9 to -121.8) on one generated tile of flat
        // 100 m ground, antennas 50 m high at 900 MHz, so the sight line runs at 150 m. At
        // latitude 45.5 the length is 6371008.8 m * 2 asin(cos 45.5 * sin 0.05 deg) = 7793.8 m,
        // and the first Fresnel zone is sqrt(0.3331 * 3896.9^2 / 7793.8) = 25.5 m at mid-path.
        // Latitude 45.5: no hill, clear. Latitude 45.25: a 300 m ridge across the path, blocked.
        // Latitude 45.75: a 130 m ridge, below the 150 m line but above 150 - 25.5 = 124.5 m, so
        // clear but inside the first Fresnel zone.
        [Fact]
        public void LineofSightGraphDrawsProfileAndJudgesBlockage()
        {
            using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("N45W122", (row, col) =>
                col < 175 || col > 185 ? 100 : row >= 890 && row <= 910 ? 300 : row >= 290 && row <= 310 ? 130 : 100)))
            {
                var settings = new Dictionary<string, string> { { "UnitsOfMeasurement", "Metric" }, { "GeodataServiceURL", server.Url } };
                MainWindow.Run(w =>
                {
                    var cases = new[]
                    {
                        new { Latitude = "45.5", Top = 100.0, Verdict = "Line of Sight: Clear" },
                        new { Latitude = "45.25", Top = 300.0, Verdict = "Line of Sight: Blocked by terrain" },
                        new { Latitude = "45.75", Top = 130.0, Verdict = "Line of Sight: Clear (terrain enters the first Fresnel zone)" },
                    };
                    w.Click("radioButtonLineofSightGraphDecimal");
                    w.Type("textBoxLineofSightGraphFrequency", "900");
                    w.Type("textBoxLineofSightGraphPoint1Longitude", "-121.9");
                    w.Type("textBoxLineofSightGraphPoint2Longitude", "-121.8");
                    w.Type("textBoxLineofSightGraphPoint1TransmitterElevation", "50");
                    w.Type("textBoxLineofSightGraphPoint2TransmitterElevation", "50");
                    foreach (var c in cases)
                    {
                        w.Type("textBoxLineofSightGraphPoint1Latitude", c.Latitude);
                        w.Type("textBoxLineofSightGraphPoint2Latitude", c.Latitude);
                        List<NPlot.BasePlot> plots = null;
                        string verdict = null, distance = null;
                        w.WhenShown("FormLineofSightGraph", f =>
                        {
                            plots = Plots(f, "plotSurfaceLineofSight");
                            verdict = f.Controls.Find("labelResult", true)[0].Text;
                            distance = f.Controls.Find("labelDistance", true)[0].Text;
                            f.Close();
                        });
                        w.Click("buttonLineofSightGraph");
                        Assert.True(w.WaitFor(() => plots != null && !MainFormStructure.LineofSightGraphOperationInProgress, 60000), c.Latitude + ": " + string.Join(" | ", w.Messages));

                        Assert.Equal(c.Verdict, verdict);
                        double[] terrain = Y(plots[0]), sight = Y(plots[1]);
                        Assert.Equal(100.0, terrain[0]);
                        Assert.Equal(c.Top, System.Linq.Enumerable.Max(terrain));
                        Assert.Equal(150.0, sight[0], 9);
                        Assert.Equal(150.0, sight[sight.Length - 1], 9);
                        Assert.StartsWith(c.Latitude == "45.5" ? "Distance: 7.79 km" : "Distance: ", distance);
                        if (c.Latitude == "45.5")
                        {
                            int mid = terrain.Length / 2;
                            Assert.Equal(25.5, Y(plots[2])[mid] - sight[mid], 1);
                        }
                    }
                }, settings);
            }
        }

        static void Mouse(Control control, string method, MouseButtons button, int x, int y)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        // A left click on the 3D map with no frequency set asks for it first (US units: the height
        // in feet); cancelled, it launches nothing. OK with an empty frequency is refused with the
        // main window's message and sets nothing; 900 MHz and 100 ft then set Frequency 900 and
        // Point2Height 30.48 m on the map, and the line of sight graph to the clicked point follows
        // on flat 100 m ground: from 328.084 + 50 = 378.084 ft at the map's transmitter to
        // 328.084 + 100 = 428.084 ft.
        [Fact]
        public void SetFrequencyDialogSetsTheMapsFrequencyAndPoint2Height()
        {
            using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("N45W122", (row, col) => 100)))
            {
                MainWindow.Run(w =>
                {
                    string refused = null;
                    bool closedOnRefusal = true;
                    int heightBoxesListed = 0;
                    double frequency = 0, height = 0;
                    List<NPlot.BasePlot> plots = null;
                    int asked = 0;
                    w.WhenShown("FormSetFrequency", f =>
                    {
                        if (asked++ == 0) { ((Button)f.Controls.Find("buttonCancel", true)[0]).PerformClick(); return; }
                        heightBoxesListed = ChildControlStruct.ChildControlHandles_textBoxSetFrequencyPoint2Height.Count;
                        f.Controls.Find("textBoxSetFrequencyFrequency", true)[0].Text = "";
                        f.Controls.Find("textBoxSetFrequencyPoint2Height", true)[0].Text = "100";
                        ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick();
                        refused = f.Controls.Find("labelError", true)[0].Text;
                        closedOnRefusal = !f.Visible;
                        f.Controls.Find("textBoxSetFrequencyFrequency", true)[0].Text = "900";
                        ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick();
                    });
                    w.WhenShown("Form3DCoverageMap", f =>
                    {
                        Form3DCoverageMap map = (Form3DCoverageMap)f;
                        FieldInfo drawing = typeof(Form3DCoverageMap).GetField("DrawInProgress", BindingFlags.Instance | BindingFlags.NonPublic);
                        for (int i = 0; i < 500 && (bool)drawing.GetValue(map); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                        Control gl = (Control)typeof(Form3DCoverageMap).GetField("OpenGlControlMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(map);
                        Mouse(gl, "OnMouseMove", MouseButtons.None, 300, 200);
                        Mouse(gl, "OnMouseDown", MouseButtons.Left, 300, 200);
                        Mouse(gl, "OnMouseDown", MouseButtons.Left, 300, 200);
                        frequency = map.Frequency;
                        height = map.Point2Height;
                        // Closed on its own thread: the main window's closing would close it from
                        // the main thread, which can hang under Mono.
                        map.Close();
                    });
                    w.WhenShown("FormLineofSightGraph", f => { plots = Plots(f, "plotSurfaceLineofSight"); f.Close(); });

                    w.Click("radioButton3DCoverageMapElevationDataDecimal");
                    w.Type("textBox3DCoverageMapElevationDataLatitude", "45.5");
                    w.Type("textBox3DCoverageMapElevationDataLongitude", "-121.5");
                    w.Type("textBox3DCoverageMapElevationDataTransmitterElevation", "50");
                    w.Click("button3DCoverageMap");
                    Assert.True(w.WaitFor(() => plots != null, 90000), string.Join(" | ", w.Messages));
                    w.WaitFor(() => ChildWindowStruct.ChildWindowHandles.Count == 0 && !MainFormStructure.LineofSightGraphOperationInProgress);

                    Assert.Empty(w.Messages);
                    Assert.Equal(1, heightBoxesListed);
                    Assert.Empty(ChildControlStruct.ChildControlHandles_textBoxSetFrequencyPoint2Height);
                    Assert.Empty(ChildControlStruct.ChildControlHandles_labelError);
                    Assert.StartsWith("Frequency (MHz) must be a numeric value!", refused);
                    Assert.False(closedOnRefusal);
                    Assert.Equal(900.0, frequency);
                    Assert.Equal(30.48, height, 9);
                    double[] sight = Y(plots[1]);
                    Assert.Equal(378.084, sight[0], 3);
                    Assert.Equal(428.084, sight[sight.Length - 1], 3);
                }, new Dictionary<string, string> { { "GeodataServiceURL", server.Url } });
            }
        }
    }
}
