using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RadioWORKS.Tests
{
    /// <summary>
    /// The 3D Coverage Map button: Form3DCoverageMap drawn from the GeoData stand-in's grid of a
    /// generated tile, its zoom levels and its pointer readout.
    /// </summary>
    public class CoverageMapTests
    {
        // N45W122, sample (row, col) at latitude 46 - row / 1200, longitude -122 + col / 1200: sea
        // (0 m) west of column 360, a void (-32768) north of row 120 and east of column 1080, and
        // elsewhere 1000 + row - col / 2 metres. The point 45.5, -121.5 is sample (600, 600), 1300 m;
        // its 1185 grid (centre 592) holds tile sample (r + 8, c + 8) at grid row r, column c.
        static int Tile(int row, int col)
        {
            if (col < 360) return 0;
            if (row < 120 && col >= 1080) return -32768;
            return 1000 + row - col / 2;
        }

        static Dictionary<string, string> Settings(GeoDataServer server, string units)
        {
            return new Dictionary<string, string>
            {
                { "GeodataServiceURL", server.Url },
                { "UnitsOfMeasurement", units },
                { "GeographicData-SavedPoints", "Hill Top##45.5##-121.5##30" }
            };
        }

        /// <summary>
        /// Picks the saved point, clicks 3D Coverage Map and runs check on the map window's thread
        /// once its first picture is drawn.
        /// </summary>
        static void OpenMap(string units, Action<MainWindow, Map> check)
        {
            using (GeoDataServer server = GeoDataServer.Start(tiles => tiles.Write("N45W122", Tile)))
            {
                MainWindow.Run(w =>
                {
                    bool done = false;
                    w.WhenShown("Form3DCoverageMap", f =>
                    {
                        try
                        {
                            Map map = new Map(w, f);
                            map.WaitForPicture();
                            check(w, map);
                        }
                        finally
                        {
                            // Mono loses the next test's first messages if a window on another
                            // thread closes under the pointer, so the pointer leaves the map first.
                            Cursor.Position = new Point(0, 0);
                            w.Pump(300);
                            done = true;
                            f.Close();
                        }
                    });
                    w.Select("tabMain3DCoverageMapElevationData");
                    w.Field<ComboBox>("comboBox3DCoverageMapElevationDataSavedPoints").SelectedItem = "Hill Top";
                    w.Click("button3DCoverageMap");
                    Assert.True(w.WaitFor(() => done, 90000), "no map window; status " + w.Text("label3DCoverageMapElevationDataStatus"));
                    Assert.Empty(w.Messages);
                }, Settings(server, units));
            }
        }

        // The map is 495 pixels for the grid: pixel (300, 150) is grid sample (round(300 * 1185 / 495),
        // round(150 * 1185 / 495)) = column 718, row 359, tile (367, 726): 1000 + 367 - 363 = 1004 m.
        // The readout counts steps of 0.000833333333 from sample 592: 126 east, 233 north.
        [Fact]
        public void CoverageMapShowsTheTerrainZoomsAndReadsThePointer()
        {
            OpenMap("Metric", (w, map) =>
            {
                Assert.Equal("Hill Top", map.Text("labelPointName"));
                Assert.Equal("45.500000000000", map.Text("labelLatitude"));
                Assert.Equal("-121.500000000000", map.Text("labelLongitude"));
                Assert.Equal("1,300.00 Meters", map.Text("labelElevation"));
                Assert.Equal("30.00 Meters", map.Text("labelTXHeight"));

                // The view spans about 0.97 of the grid (45 degrees at 128000 over 1184 * 93 m) and
                // fills the control, whatever size it is laid out at: the sea is the west 0.29
                // (column 352), the void the north-east corner east of 0.92 and north of 0.08, the
                // transmitter a red mark in the middle.
                Bitmap picture = map.Picture();
                int width = picture.Width, height = picture.Height;
                Color sea = picture.GetPixel(width / 10, height / 2), land = picture.GetPixel(width * 8 / 10, height * 6 / 10);
                Color none = picture.GetPixel(width * 97 / 100, height * 3 / 100), mark = picture.GetPixel(width / 2, height / 2);
                Assert.True(sea.B - sea.R > 30 && sea.B - sea.G > 30, "sea " + sea);
                Assert.True(land.R > land.G && land.G > land.B && land.R - land.B > 30, "land " + land);
                Assert.True(none.R < 60 && none.R == none.G && none.G == none.B, "void " + none);
                Assert.True(mark.R - mark.G > 60 && mark.R - mark.B > 60, "mark " + mark);

                Assert.Equal("Lat: 45.694166666589 Lon: -121.395000000042 Elev: 1,004.00 Meters", map.Hover(300, 150));

                Assert.Equal("100.00 Square Kilometers", map.Text("labelMapView"));
                foreach (string view in new[] { "80.00", "60.00", "40.00", "20.00", "20.00" })
                {
                    map.Key(Keys.PageUp);
                    Assert.Equal(view + " Square Kilometers", map.Text("labelMapView"));
                }
                foreach (string view in new[] { "40.00", "60.00", "80.00", "100.00", "100.00" })
                {
                    map.Key(Keys.PageDown);
                    Assert.Equal(view + " Square Kilometers", map.Text("labelMapView"));
                }
                Assert.Equal("Lat: 45.694166666589 Lon: -121.395000000042 Elev: 1,004.00 Meters", map.Hover(300, 150));
            });
        }

        // US: 1300 m * 3.2808399 = 4265.09 ft; the saved 30 m shows as 98.425197 ft in the box, is
        // read back as 30 m and shown as 98.43 ft.
        // Full grid: pixel (60, 250) is column round(143.64) = 144, tile col 152, sea: 0 ft, at
        // lon -121.5 - 448 steps, lat 45.5 - (598 - 592) steps. Pixel (470, 20) is column 1125, row
        // 48, tile (56, 1133), the void: Unavailable.
        // Zoom 5 (the middle 245 samples, from full row and column 470, centre 122, 245 / 495 per
        // pixel): pixel (300, 150) is column 148, row 74, full (544, 618), tile (552, 626):
        // 1000 + 552 - 313 = 1239 m = 4064.96 ft, 26 steps east and 48 north; pixel (246, 246) is
        // sample (122, 122), which shows the point itself.
        [Fact]
        public void PointerReadoutFollowsTheZoomUnitsSeaAndVoid()
        {
            OpenMap("US", (w, map) =>
            {
                Assert.Equal("4,265.09 Feet", map.Text("labelElevation"));
                Assert.Equal("98.43 Feet", map.Text("labelTXHeight"));
                Assert.Equal("62.14 Square Miles", map.Text("labelMapView"));
                Assert.Equal("Lat: 45.495000000002 Lon: -121.873333333184 Elev: 0.00 Feet", map.Hover(60, 250));
                Assert.Equal("Lat: 45.953333333152 Lon: -121.055833333511 Elev: Unavailable", map.Hover(470, 20));

                foreach (string view in new[] { "49.71", "37.28", "24.85", "12.43" })
                {
                    map.Key(Keys.PageUp);
                    Assert.Equal(view + " Square Miles", map.Text("labelMapView"));
                }
                Assert.Equal("Lat: 45.539999999984 Lon: -121.478333333342 Elev: 4,064.96 Feet", map.Hover(300, 150));
                Assert.Equal("Lat: 45.500000000000 Lon: -121.500000000000 Elev: 4,265.09 Feet", map.Hover(246, 246));
            });
        }

        // Options switched to Metric while the map is open: its labels follow (1300 m, 30 m, and at
        // the second zoom level 49.71 square miles, 80 square kilometres). The main window is
        // disabled under Mono while the map is open, so Options is opened over it as its label's
        // handler does when the main window is active (here the map is, and Mono at times leaves
        // a dialog owned by another thread's window open after OK).
        [Fact]
        public void OpenMapFollowsAUnitsChangeInOptions()
        {
            OpenMap("US", (w, map) =>
            {
                map.Key(Keys.PageUp);
                Assert.Equal("49.71 Square Miles", map.Text("labelMapView"));
                w.WhenShown("FormConfig", f =>
                {
                    ((RadioButton)f.Controls.Find("radioButtonMetric", true)[0]).Checked = true;
                    ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick();
                });
                w.Form.BeginInvoke(new MethodInvoker(() => new FormConfig().ShowDialog(w.Form)));
                w.WaitFor(() => map.Text("labelMapView") != "49.71 Square Miles");
                Assert.Equal("Metric", Globals.UnitsOfMeasurement);
                Assert.Equal("80.00 Square Kilometers", map.Text("labelMapView"));
                Assert.Equal("1,300.00 Meters", map.Text("labelElevation"));
                Assert.Equal("30.00 Meters", map.Text("labelTXHeight"));
            });
        }

        /// <summary>The open Form3DCoverageMap, driven on its own thread.</summary>
        sealed class Map
        {
            readonly MainWindow w;
            readonly Form form;
            readonly Control map;

            public Map(MainWindow w, Form form)
            {
                this.w = w;
                this.form = form;
                map = Field<Control>("OpenGlControlMain");
            }

            T Field<T>(string name)
            {
                return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            }

            public string Text(string label)
            {
                return Field<Label>(label).Text;
            }

            public void WaitForPicture()
            {
                Assert.True(w.WaitFor(() => !Field<bool>("DrawInProgress"), 60000), "the map was not drawn");
                w.Pump(100);
            }

            /// <summary>The map as the screen shows it.</summary>
            public Bitmap Picture()
            {
                Bitmap picture = new Bitmap(map.ClientSize.Width, map.ClientSize.Height);
                using (Graphics g = Graphics.FromImage(picture))
                    g.CopyFromScreen(map.PointToScreen(Point.Empty), Point.Empty, picture.Size);
                return picture;
            }

            /// <summary>Presses key in the window (the focused control gets it, as from the keyboard).</summary>
            public void Key(Keys key)
            {
                Control focused = form.ActiveControl ?? form;
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (int message in new[] { 0x100, 0x101 })  // WM_KEYDOWN, WM_KEYUP
                    wndProc.Invoke(focused, new object[] { Message.Create(focused.Handle, message, (IntPtr)key, IntPtr.Zero) });
                WaitForPicture();
            }

            /// <summary>Moves the pointer onto pixel (x, y) of the map and gives the readout there.</summary>
            public string Hover(int x, int y)
            {
                Cursor.Position = map.PointToScreen(new Point(-8, -8));  // off the map, which empties the readout
                w.WaitFor(() => Text("labelMousePointer") == "", 3000);
                Cursor.Position = map.PointToScreen(new Point(x, y));
                w.WaitFor(() => Text("labelMousePointer") != "", 3000);
                w.Pump(100);
                return Text("labelMousePointer");
            }
        }
    }
}
