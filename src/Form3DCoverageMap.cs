using System;
using System.Windows.Forms;
using Tao.OpenGl;
using System.Drawing;
using System.Drawing.Imaging;
using Tao.Platform.Windows;
using System.Drawing.Printing;

namespace RadioWORKS
{
    // Form Declaration
    public partial class Form3DCoverageMap : Form
    {
        public Form3DCoverageMap(GetElevationGridResponseObject IncomingGeoDataResponse, double IncomingTransmitterHeight, string CurrentSavedPoint)
        {
            InitializeComponent();
            ////////////////////////////
            ChildWindowStruct.ChildWindowHandles.Add(this.Handle);
            ChildWindowStruct.ChildWindowHandles_Form3DCoverageMap.Add(this.Handle);
            // Positions 1 to 5 match the five cases in trackBarMain_ValueChanged. 1 is the full
            // grid and 5 the tightest zoom.
            trackBarMain.SetRange(1, 5); // Set the TrackBar's range
            this.KeyPreview = true; // Tell the form to intercept key presses
            this.KeyDown += new KeyEventHandler(KeyPressHandler); // Assign the delegate function to the KeyDown event
            this.FormClosing += new FormClosingEventHandler(Form3DCoverageMap_FormClosing); // Assign the delegate function when the window is being closed
            this.MouseWheel += new MouseEventHandler(Form3DCoverageMap_MouseWheel); // Assign the delegate function to the MouseWheel event
            trackBarMain.ValueChanged += new System.EventHandler(trackBarMain_ValueChanged); // Add the event handler to the TrackBar
            OpenGlControlMain.Paint += new PaintEventHandler(OpenGlControlMain_Paint); // Add the event handler to the OpenGl control
            this.PD.PrintPage += new PrintPageEventHandler(PD_PrintPage); // Assign the delegate function to the print job
            OpenGlControlMain.MouseEnter += new EventHandler(OpenGlControlMain_MouseEnter); // Assign the event
            OpenGlControlMain.MouseMove += new MouseEventHandler(OpenGlControlMain_MouseMove); // Assign the event
            OpenGlControlMain.MouseLeave += new EventHandler(OpenGlControlMain_MouseLeave); // Assign the event
            OpenGlControlMain.MouseDown += new MouseEventHandler(OpenGlControlMain_Click); // Assign the event
            ////////////////////////////
            SampleSize = IncomingGeoDataResponse.SampleSize;
            ElevationPoint = IncomingGeoDataResponse.ElevationPoint;
            TransmitterHeight = IncomingTransmitterHeight;
            LatitudePoint = IncomingGeoDataResponse.LatitudePoint;
            LongitudePoint = IncomingGeoDataResponse.LongitudePoint;
            labelPointName.Text = CurrentSavedPoint;
            labelLatitude.Text = String.Format("{0:N12}", LatitudePoint);
            labelLongitude.Text = String.Format("{0:N12}", LongitudePoint);
            ////////////////////////////
            if (Globals.UnitsOfMeasurement == "US")
            {
                // 3.28083990 converts meters to feet. The stored values stay in meters and only
                // the labels convert. Any setting other than US or Metric leaves these labels
                // blank.
                labelElevation.Text = String.Format("{0:N2}", ElevationPoint * 3.28083990) + " Feet";
                labelTXHeight.Text = String.Format("{0:N2}", TransmitterHeight * 3.28083990) + " Feet";
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                labelElevation.Text = String.Format("{0:N2}", ElevationPoint) + " Meters";
                labelTXHeight.Text = String.Format("{0:N2}", TransmitterHeight) + " Meters";
            }
            ////////////////////////////
            DataGrid_100 = IncomingGeoDataResponse.ElevationArray;
            DrawInProgress = true;
            ActiveDataGrid = DataGrid_100; // Initial (active) data grid, 100% of the downloaded data grid
            // GridSize, ViewDistance, the map-view label, the factor and GridCenter must match
            // case 1 in trackBarMain_ValueChanged.
            GridSize = 1185; // Initial grid size (count of rows and columns)
            ViewDistance = 128000; // The following results in verified view: 1185 * 108 (which is horizontal sample resolution, the sampling is done at approximately every 100 feet in the horizontal direction) = 128K 
            if (Globals.UnitsOfMeasurement == "US")
            {
                // Each level's US and metric strings form a pair (62.14 and 100.00 here). The same
                // five pairs appear in trackBarMain_ValueChanged and RedrawNow and must change
                // together.
                labelMapView.Text = "62.14 Square Miles";
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                labelMapView.Text = "100.00 Square Kilometers";
            }
            labelMousePointer.Text = String.Empty;
            // Maps control pixels to grid samples across 495 pixels. 1185 / 495 is about 2.394, so
            // pixel 300 becomes sample 718. At the 245 level the factor is about 0.495, and
            // several pixels share one sample.
            CoordinateMultiplicationFactor = ((double)GridSize) / ((double)OpenGLControlGridSize);
            // For 1185 this gives 592, the sample of the point itself. The pointer readout counts
            // steps away from this value.
            GridCenter = (GridSize - 1) / 2;
            ////////////////////////////
            GetGridInGrid(945, ref DataGrid_80);
            GetGridInGrid(735, ref DataGrid_60);
            GetGridInGrid(475, ref DataGrid_40);
            GetGridInGrid(245, ref DataGrid_20);
            /////////////////////////////
            SetOverlayLighting("Soft");
            /////////////////////////////
            // Required function call for OpenGL
            OpenGlControlMain.InitializeContexts();
            /////////////////////////////
            // Define the clearing color to black
            Gl.glClearColor(0.0f,
                0.0f,
                0.0f,
                0.0f);
            // Define the shading model for the shape that may be displayed in the window
            Gl.glShadeModel(Gl.GL_SMOOTH);
            /////////////////////////////
            // Define the material attributes for the shapes that may be displayed in the window
            Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_SPECULAR, material_specular);
            // All GL state set here needs the context created by InitializeContexts above, so none
            // of it may move before that call.
            Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_DIFFUSE, material_diffuse);
            Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_AMBIENT, material_ambient);
            Gl.glMaterialfv(Gl.GL_FRONT, Gl.GL_SHININESS, material_shininess);
            /////////////////////////////
            Gl.glLightModelfv(Gl.GL_LIGHT_MODEL_AMBIENT, global_ambient);
            // With GL_COLOR_MATERIAL on, each glColor replaces the front ambient and diffuse. The
            // black ambient and diffuse above are overridden, while the 0.9 specular stays.
            Gl.glColorMaterial(Gl.GL_FRONT, Gl.GL_AMBIENT_AND_DIFFUSE);
            Gl.glEnable(Gl.GL_LIGHTING); // Enable lighting
            Gl.glEnable(Gl.GL_LIGHT0); // Enable the main light source
            Gl.glEnable(Gl.GL_DEPTH_TEST); // Enable depth for the OpenGL drawing functions
            Gl.glDepthFunc(Gl.GL_LEQUAL); // Point will be drawn if its corresponding pixel is closer to viewport than any previous point pass through this function
            // Required because Normal leaves its cross products unscaled.
            Gl.glEnable(Gl.GL_NORMALIZE); // Rescale the normals to unit length
            Gl.glEnable(Gl.GL_COLOR_MATERIAL); // Let the material colour follow the current colour
            ////////////////////////////
            _3DCoverageMapLaunchStructure.WindowLaunchComplete = true;
        }
        /////////////////////////////////
        // Global Variables and Constants
        private Bitmap ImageInMemory;
        /// <summary>
        /// Kept for the form's lifetime so the PrintPage handler attached in the constructor stays
        /// wired.
        /// </summary>
        private PrintDocument PD = new PrintDocument();
        private bool MeasurementUnitIsUS = true;
        private bool DrawInProgress;
        private bool FrequencySetInProgress;
        private double StepIncrement = 0.000833333333; // 3 arc seconds, seconds count as 1/3600, 0.000833333333 is the result of 1/3600 * 3 (3 arc seconds)
        private double CoordinateMultiplicationFactor;
        private int OpenGLControlGridSize = 495;
        private int GridCenter;
        private int AdjustedX;
        private int AdjustedY;
        private int MousePointerElevation;
        private decimal MousePointerLatitude;
        private decimal MousePointerLongitude;
        // OpenGL Global Variables and Constants
        private float[] light0_specular;
        private float[] light0_ambient;
        private float[] light0_diffuse;
        private float[] light1_specular;
        private float[] light1_ambient;
        private float[] light1_diffuse;
        private float[] global_ambient = new float[] { 0.00f, 0.00f, 0.00f, 1.00f };
        private float[] vertex_land = new float[] { 0.556f, 0.333f, 0.106f, 1.0f };
        private float[] vertex_sea = new float[] { 0.106f, 0.016f, 0.486f, 1.0f };
        private float[] vertex_null = new float[] { 0.0f, 0.0f, 0.0f, 0.0f };
        private float[] vertex_transmitterhighlight = new float[] { 1.0f, 0.0f, 0.0f, 1.0f };
        // Local variables for lighting the 3D model
        private vertex Vertex1, Vertex2, Vertex3;
        private vertex Point1, Point2, Point3;
        private vertex VectorA, VectorB;
        private vertex Normalizer;
        // Material properties
        private float[] material_specular = new float[] { 0.90f, 0.90f, 0.90f, 1.0f };
        private float[] material_diffuse = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
        private float[] material_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
        /// <summary>
        /// A one-element array left at 0, the lowest GL_SHININESS exponent.
        /// </summary>
        private float[] material_shininess = new float[1];
        ////////////////////////////
        private int GridSize;
        private int ViewDistance;
        private int SampleSize;
        private double ElevationPoint;
        private double TransmitterHeight;
        private decimal LatitudePoint;
        private decimal LongitudePoint;
        public double Frequency;
        public double Point2Height;
        ////////////////////////////
        private int[] DataGrid_100 = new int[1185*1185]; // Memory consumer
        private int[] DataGrid_80 = new int[945*945]; // Memory consumer
        private int[] DataGrid_60 = new int[735*735]; // Memory consumer
        private int[] DataGrid_40 = new int[475*475]; // Memory consumer
        private int[] DataGrid_20 = new int[245*245]; // Memory consumer
        private int[] ActiveDataGrid;
        // Structure Declaration
        struct vertex
        {
            public float x;
            public float y;
            public float z;
        };

        /// Main OpenGl Controlling Methods
        // Function to perform key press handling actions
        private void KeyPressHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageUp) // Increment the value
            {
                // Setting Value outside Minimum to Maximum throws, hence the bound checks. The
                // zoom itself is done by trackBarMain_ValueChanged.
                if (trackBarMain.Value < trackBarMain.Maximum)
                {
                    trackBarMain.Value += 1;
                }
            }
            else if (e.KeyCode == Keys.PageDown) // Decrement the value
            {
                if (trackBarMain.Value > trackBarMain.Minimum)
                {
                    trackBarMain.Value -= 1;
                }
            }
        }
        // Function to procedure the form's MouseWheel event
        private void Form3DCoverageMap_MouseWheel(object sender, MouseEventArgs e)
        {
            // A Delta of 0 changes nothing, and any positive or negative Delta moves exactly one
            // level.
            if (e.Delta > 0)
            {
                if (trackBarMain.Value < trackBarMain.Maximum)
                {
                    trackBarMain.Value += 1;
                }
            }
            else if (e.Delta < 0)
            {
                if (trackBarMain.Value > trackBarMain.Minimum)
                {
                    trackBarMain.Value -= 1;
                }
            }
        }
        // Function to process the TrackBar changed event
        private void trackBarMain_ValueChanged(object sender, EventArgs e)
        {
            // Level 1 shows the full grid and each higher level a smaller centered crop. Every
            // case resets the pointer label and both mouse factors before repainting.
            int ProcessSelect = trackBarMain.Value;
            switch (ProcessSelect)
            {
                case 1:
                    DrawInProgress = true;
                    ActiveDataGrid = DataGrid_100;
                    GridSize = 1185;
                    ViewDistance = 128000;
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "62.14 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "100.00 Square Kilometers";
                    }
                    labelMousePointer.Text = String.Empty;
                    CoordinateMultiplicationFactor = ((double)GridSize) / ((double)OpenGLControlGridSize);
                    GridCenter = (GridSize - 1) / 2;
                    OpenGlControlMain.Invalidate();
                    break;
                case 2:
                    DrawInProgress = true;
                    ActiveDataGrid = DataGrid_80;
                    GridSize = 945;
                    // Each level keeps ViewDistance near 108 per grid row so the levels frame
                    // alike. 101800 / 945 is about 107.7, and 26000 / 245 is about 106.1.
                    ViewDistance = 101800;
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "49.71 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "80.00 Square Kilometers";
                    }
                    labelMousePointer.Text = String.Empty;
                    CoordinateMultiplicationFactor = ((double)GridSize) / ((double)OpenGLControlGridSize);
                    GridCenter = (GridSize - 1) / 2;
                    OpenGlControlMain.Invalidate();
                    break;
                case 3:
                    DrawInProgress = true;
                    ActiveDataGrid = DataGrid_60;
                    GridSize = 735;
                    ViewDistance = 79000;
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "37.28 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "60.00 Square Kilometers";
                    }
                    labelMousePointer.Text = String.Empty;
                    CoordinateMultiplicationFactor = ((double)GridSize) / ((double)OpenGLControlGridSize);
                    GridCenter = (GridSize - 1) / 2;
                    OpenGlControlMain.Invalidate();
                    break;
                case 4:
                    DrawInProgress = true;
                    ActiveDataGrid = DataGrid_40;
                    GridSize = 475;
                    ViewDistance = 51000;
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "24.85 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "40.00 Square Kilometers";
                    }
                    labelMousePointer.Text = String.Empty;
                    CoordinateMultiplicationFactor = ((double)GridSize) / ((double)OpenGLControlGridSize);
                    GridCenter = (GridSize - 1) / 2;
                    OpenGlControlMain.Invalidate();
                    break;
                case 5:
                    DrawInProgress = true;
                    ActiveDataGrid = DataGrid_20;
                    GridSize = 245;
                    ViewDistance = 26000;
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "12.43 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "20.00 Square Kilometers";
                    }
                    labelMousePointer.Text = String.Empty;
                    CoordinateMultiplicationFactor = ((double)GridSize) / ((double)OpenGLControlGridSize);
                    GridCenter = (GridSize - 1) / 2;
                    OpenGlControlMain.Invalidate();
                    break;
            }
        }
        // Function to handler the Controls.Paint event
        private void OpenGlControlMain_Paint(object sender, PaintEventArgs e)
        {
            // Painting is skipped while the frequency dialog is open, and DrawInProgress is then
            // left as it was.
            if (!FrequencySetInProgress == true)
            {
                // DrawInProgress stays true from a zoom, lighting or redraw request until a paint
                // completes. The mouse handlers ignore the pointer meanwhile, so the readout does
                // not mix old and new grid factors.
                DrawInProgress = true;
                Cursor.Current = Cursors.WaitCursor;
                /////////////
                if (radioButtonOff.Checked == true) // Override default local variables for OpenGL lighting
                {
                    Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_SPECULAR, light0_specular);
                    Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_AMBIENT, light0_ambient);
                    Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_DIFFUSE, light0_diffuse);
                    Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_SPECULAR, light1_specular);
                    Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_AMBIENT, light1_ambient);
                    Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_DIFFUSE, light1_diffuse);
                    Gl.glLightf(Gl.GL_LIGHT1, Gl.GL_SPOT_CUTOFF, 180);
                    Gl.glDisable(Gl.GL_LIGHT1);
                }
                else
                {
                    Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_SPECULAR, light0_specular);
                    Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_AMBIENT, light0_ambient);
                    Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_DIFFUSE, light0_diffuse);
                    Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_SPECULAR, light1_specular);
                    Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_AMBIENT, light1_ambient);
                    Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_DIFFUSE, light1_diffuse);
                    Gl.glLightf(Gl.GL_LIGHT1, Gl.GL_SPOT_CUTOFF, 180);
                    Gl.glEnable(Gl.GL_LIGHT1);
                }
                /////////////
                // Clear screen and depth buffer
                Gl.glClear(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT);
                // Setup the viewing volume
                Gl.glMatrixMode(Gl.GL_PROJECTION);
                Gl.glLoadIdentity();
                // The far plane at 196608 lies beyond the largest ViewDistance of 128000. The near
                // plane must be above zero, or every depth is the same and depth testing fails.
                Glu.gluPerspective(45.0, 1.0, 1.0, 196608); // This results in a vertical angle of 45 degrees and an aspect ratio of 1:1
                Gl.glMatrixMode(Gl.GL_MODELVIEW);
                Gl.glLoadIdentity();
                // GridSize is always odd, so (GridSize - 1) * SampleSize / 2 divides exactly. The
                // eye sits straight above the grid center looking down -z with +y up, which keeps
                // higher latitudes at the top of the view.
                Glu.gluLookAt((GridSize - 1) * SampleSize / 2, (GridSize - 1) * SampleSize / 2, ViewDistance,
                (GridSize - 1) * SampleSize / 2, (GridSize - 1) * SampleSize / 2, 0, 0, 1, 0); // With 1185 samples horizontally (and remember that each sample spans approximately 108 feet, the displayed grid spans 128K - this equals 24.2424 miles), view distance of 128,000 feet (24.24 miles) results in a nice 45 degree viewing angle
                // A w of 0 makes light 0 directional, shining straight down from +z. Light
                // positions are transformed by the modelview matrix current at the glLightfv call,
                // so both positions must be set after gluLookAt.
                float[] tempLightVector0 = { (GridSize - 1) * SampleSize / 2, (GridSize - 1) * SampleSize / 2, 128000.0f, 0.0f };
                Gl.glLightfv(Gl.GL_LIGHT0, Gl.GL_POSITION, tempLightVector0);
                // A w of 1 places light 1 above the grid center at ground elevation plus
                // transmitter height. With a cutoff of 180 it radiates in every direction.
                float[] tempLightVector1 = { (GridSize - 1) * SampleSize / 2, (GridSize - 1) * SampleSize / 2, (float)(ElevationPoint + TransmitterHeight), 1.0f };
                Gl.glLightfv(Gl.GL_LIGHT1, Gl.GL_POSITION, tempLightVector1); // The SPOT light source will be located at the point above the transmitter site
                // Start drawing
                Gl.glBegin(Gl.GL_TRIANGLES);
                // Each cell between four samples becomes two triangles, so the 1185 grid sends
                // 1184 * 1184 * 2 = 2,803,712 triangles per paint. The loops stop one short of the
                // edge because each cell reads x + 1 and y + 1.
                for (int y = 0; y + 1 < GridSize; y++)
                {
                    for (int x = 0; x + 1 < GridSize; x++)
                    {
                        Vertex1.x = x * SampleSize;
                        Vertex1.y = y * SampleSize;
                        Vertex1.z = ActiveDataGrid[GetIndexInvertY(x, y)];
                        Vertex2.x = (x + 1) * SampleSize;
                        Vertex2.y = y * SampleSize;
                        Vertex2.z = ActiveDataGrid[GetIndexInvertY(x + 1, y)];
                        Vertex3.x = (x + 1) * SampleSize;
                        Vertex3.y = (y + 1) * SampleSize;
                        Vertex3.z = ActiveDataGrid[GetIndexInvertY(x + 1, y + 1)];
                        // The normal is taken from the raw heights, so a -32768 sample still tilts
                        // it even though DrawVertex draws that vertex at height 0.
                        Normal(ref Vertex1, ref Vertex2, ref Vertex3);
                        Gl.glNormal3f(Normalizer.x, Normalizer.y, Normalizer.z);
                        DrawVertex(ref Vertex1);
                        DrawVertex(ref Vertex2);
                        DrawVertex(ref Vertex3);
                        Vertex1.x = x * SampleSize;
                        Vertex1.y = (y + 1) * SampleSize;
                        Vertex1.z = ActiveDataGrid[GetIndexInvertY(x, y + 1)];
                        Vertex2.x = x * SampleSize;
                        Vertex2.y = y * SampleSize;
                        Vertex2.z = ActiveDataGrid[GetIndexInvertY(x, y)];
                        Vertex3.x = (x + 1) * SampleSize;
                        Vertex3.y = (y + 1) * SampleSize;
                        Vertex3.z = ActiveDataGrid[GetIndexInvertY(x + 1, y + 1)];
                        Normal(ref Vertex1, ref Vertex2, ref Vertex3);
                        Gl.glNormal3f(Normalizer.x, Normalizer.y, Normalizer.z);
                        DrawVertex(ref Vertex1);
                        DrawVertex(ref Vertex2);
                        DrawVertex(ref Vertex3);
                    }
                }
                Gl.glEnd();
                // Drawn after glEnd, since the highlight toggles depth testing, and that state
                // cannot change between glBegin and glEnd.
                DrawTransmitterHighlight();
                /////////////
                // Flush the OpenGL drawing board
                Gl.glFlush();
                Cursor.Current = Cursors.Arrow;
                DrawInProgress = false;
            }
        }
        // Function to handle the Form3DCoverageMap's FormClosing event
        private void Form3DCoverageMap_FormClosing(object sender, EventArgs e)
        {
            OpenGlControlMain.DestroyContexts(); // Required call for OpenGL
            ChildWindowStruct.ChildWindowHandles.Remove(this.Handle);
            ChildWindowStruct.ChildWindowHandles_Form3DCoverageMap.Remove(this.Handle);
            this.Dispose();
        }
        // Function to return to the user interface window
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        // Function to calcualte the grid index of the desired x-coordinate and y-coordinate while performing a Y-inversion, this matches the way the OpenGl control's drawing surface appears
        private int GetIndexInvertY(int DesiredX, int DesiredY)
        {
            // Row 0 of the data is the top of the image, while OpenGL y grows upward, so row
            // GridSize - 1 - y is read. With GridSize 245, y = 0 reads row 244.
            return ((GridSize - 1 - DesiredY) * GridSize) + DesiredX;
        }
        // Function to calcualte the grid index of the desired x-coordinate and y-coordinate without Y-inversion
        private int GetIndex(int DesiredX, int DesiredY)
        {
            // Used for the pointer readout and the crops, where screen y already grows downward
            // like the data rows.
            return (DesiredY * GridSize) + DesiredX;
        }
        // Function to draw normals to the surface
        private void Normal(ref vertex Vertex1, ref vertex Vertex2, ref vertex Vertex3)
        {
            VectorA.x = Vertex1.x - Vertex2.x;
            VectorA.y = Vertex1.y - Vertex2.y;
            VectorA.z = Vertex1.z - Vertex2.z;
            VectorB.x = Vertex2.x - Vertex3.x;
            VectorB.y = Vertex2.y - Vertex3.y;
            VectorB.z = Vertex2.z - Vertex3.z;
            Normalizer.x = (VectorA.y * VectorB.z) - (VectorA.z * VectorB.y);
            Normalizer.y = ((VectorA.z * VectorB.x) - (VectorA.x * VectorB.z));
            Normalizer.z = (VectorA.x * VectorB.y) - (VectorA.y * VectorB.x);
        }
        // Function to draw vertex information and assign a colour to fill the vertex based on the Vertex.z value
        private void DrawVertex(ref vertex Vertex)
        {
            // Height 0 is drawn as sea, and -32768 is drawn as a black vertex at height 0. Any
            // other value, including other negatives, is drawn as land.
            if ((Vertex.z != 0) && (Vertex.z != -32768)) // Land
            {
                Gl.glColor3f(vertex_land[0],
                    vertex_land[1],
                    vertex_land[2]);
            }
            else if (Vertex.z != -32768) // Sea
            {
                Gl.glColor3f(vertex_sea[0],
                    vertex_sea[1],
                    vertex_sea[2]);
            }
            else // Dummy point
            {
                // Because Vertex is passed by ref, this writes 0 back into the caller's field. The
                // draw loop reloads every height from the grid before each triangle, so the change
                // does not carry into the next cell.
                Vertex.z = 0;
                Gl.glColor3f(vertex_null[0],
                    vertex_null[1],
                    vertex_null[2]);
            }
            // Draw the vertex
            Gl.glVertex3f(Vertex.x,
                Vertex.y,
                Vertex.z);
        }
        // Function to draw transmitter location highlight triangle
        private void DrawTransmitterHighlight()
        {
            // HighlightSize is a half-width in samples for each zoom level. A GridSize outside the
            // five levels leaves it at 0, which collapses the triangle to a point.
            float HighlightSize = 0.0f;
            ///////////////////////
            if (GridSize == 245)
            {
                HighlightSize = 0.3f;
            }
            else if(GridSize == 475)
            {
                HighlightSize = 4.2f;
            }
            else if (GridSize == 735)
            {
                HighlightSize = 8.4f;
            }
            else if (GridSize == 945)
            {
                HighlightSize = 12.0f;
            }
            else if (GridSize == 1185)
            {
                HighlightSize = 16.0f;
            }
            ///////////////////////
            int TransmitterGridCenter = (GridSize - 1) / 2 * SampleSize; // Calculate the center of the grid
            ///////////////////////
            // Transmitter location point will always be located at the center of the OpenGL map view
            Point1.x = TransmitterGridCenter;
            Point1.y = TransmitterGridCenter + (HighlightSize * SampleSize);
            // The marker floats at height 24000 and is drawn with depth testing off, so terrain
            // cannot hide it.
            Point1.z = 24000;
            // Second point
            Point2.x = TransmitterGridCenter - (HighlightSize * SampleSize);
            Point2.y = TransmitterGridCenter - (HighlightSize * SampleSize);
            Point2.z = 24000;
            // Third point
            Point3.x = TransmitterGridCenter + (HighlightSize * SampleSize);
            Point3.y = TransmitterGridCenter - (HighlightSize * SampleSize);
            Point3.z = 24000;
            // Draw the three points on the OpenGL drawing control
            Gl.glDisable(Gl.GL_DEPTH_TEST); // Always draw
            ////
            Gl.glBegin(Gl.GL_TRIANGLES);
            // The points run top, bottom-left, bottom-right, which is counterclockwise. The normal
            // is therefore (0, 0, 4 * h * h) with h = HighlightSize * SampleSize, and the lit
            // front face looks at the camera.
            Normal(ref Point1, ref Point2, ref Point3);
            Gl.glNormal3f(Normalizer.x, Normalizer.y, Normalizer.z);
            Gl.glColor3f(vertex_transmitterhighlight[0], vertex_transmitterhighlight[1], vertex_transmitterhighlight[2]);
            Gl.glVertex3f(Point1.x, Point1.y, Point1.z);
            Gl.glVertex3f(Point2.x, Point2.y, Point2.z);
            Gl.glVertex3f(Point3.x, Point3.y, Point3.z);
            Gl.glEnd();
            ////
            Gl.glEnable(Gl.GL_DEPTH_TEST); // Now enable depth testing
            Gl.glDepthFunc(Gl.GL_LEQUAL); // * Point will be drawn if its corresponding pixel is closer to viewport than any previous point pass through this function
        }
        // Function to return a grid within a grid
        private void GetGridInGrid(int DestinationGridSize, ref int[] DestinationArray)
        {
            // The source is always the field GridSize and ActiveDataGrid, whatever size is passed
            // in. It must therefore run while the full 1185 grid is active, and the constructor
            // sets both before calling it. Called after a zoom change, it would cut from the
            // smaller grid.
            int SourceArrayCenter = (this.GridSize - 1) / 2; // Center of the source grid
            int SourceX = SourceArrayCenter; // Source x-center location
            int SourceY = SourceArrayCenter; // Source y-center location
            ///
            int DestinationArrayCenter = (DestinationGridSize - 1) / 2; // Center of the destination grid (the grid to be created)
            int DestinationX = DestinationArrayCenter; // Destination grid x-center location
            int DestinationY = DestinationArrayCenter; // Destination grid y-center location
            ///
            int StartOffsetX = SourceX - DestinationX; // Grid creation start offset x-coordinate
            int StartOffsetY = SourceY - DestinationY; // Grid creation start offset y-coordinate
            int StartX = 0; // Grid creation actual start x-coordinate
            int StartY = 0; // Grid creation actual start y-coordinate
            int DestinationArrayPosition = 0; // Actual position in DestinationArray
            ////
            for (StartX = 0; StartX < DestinationGridSize; StartX++)
            {
                for (StartY = 0; StartY < DestinationGridSize; StartY++)
                {
                    // The destination is filled row by row. The outer loop picks the row (StartX)
                    // and the inner loop the column (StartY), so each read comes from column
                    // StartOffsetX + StartY and row StartOffsetY + StartX. For the 945 grid the
                    // offset is 592 - 472 = 120 on both axes, which keeps the transmitter sample
                    // in the middle of every zoom level.
                    DestinationArray[DestinationArrayPosition] = ActiveDataGrid[GetIndex(StartOffsetX + StartY, StartOffsetY + StartX)];
                    DestinationArrayPosition++;
                }
            }
        }
        // Function to increment the trackBarMain value
        private void labelPlus_Click(object sender, EventArgs e)
        {
            if (trackBarMain.Value < trackBarMain.Maximum)
            {
                trackBarMain.Value += 1;
            }
        }
        // Function to decrement the trackBarMain value
        private void labelMinus_Click(object sender, EventArgs e)
        {
            if (trackBarMain.Value > trackBarMain.Minimum)
            {
                trackBarMain.Value -= 1;
            }
        }
        // Function to procedure the radioButtonOff CheckedChanged event
        private void radioButtonOff_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonOff.Checked == true)
            {
                SetOverlayLighting("Off");
                OpenGlControlMain.Invalidate();
            }
        }
        // Function to procedure the radioButtonSoft CheckedChanged event
        private void radioButtonSoft_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSoft.Checked == true)
            {
                SetOverlayLighting("Soft");
                OpenGlControlMain.Invalidate();
            }
        }
        // Function to procedure the radioButtonMedium CheckedChanged event
        private void radioButtonMedium_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMedium.Checked == true)
            {
                SetOverlayLighting("Med");
                OpenGlControlMain.Invalidate();
            }
        }
        // Function to procedure the radioButtonHard CheckedChanged event
        private void radioButtonHard_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonHard.Checked == true)
            {
                SetOverlayLighting("Hard");
                OpenGlControlMain.Invalidate();
            }
        }
        // Function to set the OpenGl overlay lighting settings
        private void SetOverlayLighting(string Mode)
        {
            // Marks a redraw pending, and callers invalidate the control. Soft (0.05), Med (0.1)
            // and Hard (0.5) differ only in light 1 specular. Off raises light 0, and paint
            // disables light 1. An unknown Mode keeps the previous arrays.
            DrawInProgress = true;
            labelMousePointer.Text = String.Empty;
            if (Mode == "Off")
            {
                light0_specular = new float[] { 0.15f, 0.15f, 0.15f, 1.0f };
                light0_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light0_diffuse = new float[] { 0.7f, 0.7f, 0.7f, 1.0f };
                light1_specular = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light1_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light1_diffuse = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
            }
            else if (Mode == "Soft")
            {
                light0_specular = new float[] { 0.1f, 0.1f, 0.1f, 1.0f };
                light0_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light0_diffuse = new float[] { 0.5f, 0.5f, 0.5f, 1.0f };
                light1_specular = new float[] { 0.05f, 0.05f, 0.05f, 1.0f };
                light1_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light1_diffuse = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
            }
            else if (Mode == "Med")
            {
                light0_specular = new float[] { 0.1f, 0.1f, 0.1f, 1.0f };
                light0_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light0_diffuse = new float[] { 0.5f, 0.5f, 0.5f, 1.0f };
                light1_specular = new float[] { 0.1f, 0.1f, 0.1f, 1.0f };
                light1_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light1_diffuse = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
            }
            else if (Mode == "Hard")
            {
                light0_specular = new float[] { 0.1f, 0.1f, 0.1f, 1.0f };
                light0_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light0_diffuse = new float[] { 0.5f, 0.5f, 0.5f, 1.0f };
                light1_specular = new float[] { 0.5f, 0.5f, 0.5f, 1.0f };
                light1_ambient = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
                light1_diffuse = new float[] { 0.0f, 0.0f, 0.0f, 1.0f };
            }
        }
        // Function to process the btnPrint Click event
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            PrintDialog PrintDialogMain = new PrintDialog();

            DialogResult Result = PrintDialogMain.ShowDialog(Form.ActiveForm);
            if (Result == DialogResult.OK) // If user pressed the "Print" button...
            {
                // Make the appropriate buttons invisible
                buttonClose.Visible = false;
                // Hidden so they stay out of the screen capture, and shown again after PD.Print
                // returns.
                buttonPrint.Visible = false;
                // Repaint the form without the buttons, then give the system time to repaint the
                // screen
                Update();
                System.Threading.Thread.Sleep(1000);
                // Create a graphics area on the screen
                Graphics gScreen = this.CreateGraphics();
                // Make a bitmap to store the screen image
                Size FormSize = Size;
                // The capture covers the whole form, border included, copied from the screen at
                // the form's location, so anything lying over the window is captured too.
                // PD_PrintPage draws this bitmap, so it must be set before PD.Print. The previous
                // one is released first.
                if (ImageInMemory != null) ImageInMemory.Dispose();
                ImageInMemory = new Bitmap(FormSize.Width, FormSize.Height, gScreen);
                // Make a graphics area for the bitmap
                Graphics g = Graphics.FromImage(ImageInMemory);
                // Copy the screen image into the bitmap
                g.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, FormSize);
                // Set the document's printer settings to the settings specified by a PrintDialog
                PD.PrinterSettings = PrintDialogMain.PrinterSettings;
                // Print the document containing the bitmap
                PD.Print();
                g.Dispose();
                gScreen.Dispose();
                // Make buttons visible again
                buttonClose.Visible = true;
                buttonPrint.Visible = true;
            }
            PrintDialogMain.Dispose();
        }
        // Function to handle the PrintDocument.PrintPage event
        private void PD_PrintPage(object Sender, PrintPageEventArgs e)
        {
            // Draw the image in the graphics context
            e.Graphics.DrawImage(ImageInMemory, 0, 0);
        }
        // Function to process the OpenGlControlMain MouseEnter event
        private void OpenGlControlMain_MouseEnter(object Sender, EventArgs e)
        {
            // Re-read on each entry so a unit change made elsewhere applies to the readout. Any
            // other setting keeps the previous flag.
            if (Globals.UnitsOfMeasurement == "US")
            {
                MeasurementUnitIsUS = true;
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                MeasurementUnitIsUS = false;
            }
            labelInstructions.Text = "Click on Graph for Line of Sight Profile - Right-Click to Set Point 2 Height / Frequency";
        }
        // Function to process the OpenGlControlMain MouseMove event
        private void OpenGlControlMain_MouseMove(object Sender, MouseEventArgs e)
        {
            // While a redraw is pending, the factor and GridCenter may belong to a level not yet
            // painted, so the readout is left alone.
            if (!DrawInProgress)
            {
                AdjustedX = (int)Math.Round(e.X * CoordinateMultiplicationFactor);
                AdjustedY = (int)Math.Round(e.Y * CoordinateMultiplicationFactor);
                // The exact center shows the transmitter's own coordinates and elevation instead
                // of a grid lookup.
                if ((AdjustedX == GridCenter) && (AdjustedY == GridCenter))
                {
                    MousePointerLatitude = LatitudePoint;
                    MousePointerLongitude = LongitudePoint;
                    MousePointerElevation = (int)ElevationPoint;
                    if (MeasurementUnitIsUS)
                    {
                        labelMousePointer.Text = "Lat: " + String.Format("{0:N12}", MousePointerLatitude) +
                            " Lon: " + String.Format("{0:N12}", MousePointerLongitude) +
                            " Elev: " + String.Format("{0:N2}", MousePointerElevation * 3.28083990) + " Feet";
                    }
                    else
                    {
                        labelMousePointer.Text = "Lat: " + String.Format("{0:N12}", MousePointerLatitude) +
                            " Lon: " + String.Format("{0:N12}", MousePointerLongitude) +
                            " Elev: " + String.Format("{0:N2}", MousePointerElevation) + " Meters";
                    }
                }
                else
                {
                    if (AdjustedX <= GridCenter)
                    {
                        MousePointerLongitude = (LongitudePoint - ((decimal)(GridCenter - AdjustedX) * (decimal)StepIncrement));
                    }
                    else if (AdjustedX > GridCenter)
                    {
                        // A pointer 125 samples east of GridCenter reads 125 * 0.000833333333,
                        // about 0.1042 degrees, east of the transmitter longitude.
                        MousePointerLongitude = (LongitudePoint + ((decimal)(AdjustedX - GridCenter) * (decimal)StepIncrement));
                    }
                    if (AdjustedY <= GridCenter)
                    {
                        // Screen y grows downward, so rows above the center add latitude and rows
                        // below subtract it.
                        MousePointerLatitude = (LatitudePoint + ((decimal)(GridCenter - AdjustedY) * (decimal)StepIncrement));
                    }
                    else if (AdjustedY > GridCenter)
                    {
                        MousePointerLatitude = LatitudePoint - ((decimal)(AdjustedY - GridCenter) * (decimal)StepIncrement);
                    }
                    try
                    {
                        // Positions that map past the end of the active grid report elevation as
                        // unavailable instead of throwing.
                        MousePointerElevation = ActiveDataGrid[GetIndex(AdjustedX, AdjustedY)];
                    }
                    catch (IndexOutOfRangeException)
                    {
                        labelMousePointer.Text = "Lat: " + String.Format("{0:N12}", MousePointerLatitude) +
                            " Lon: " + String.Format("{0:N12}", MousePointerLongitude) +
                            " Elev: Unavailable";
                        return;
                    }
                    // A -32768 sample reports Unavailable, while 0 shows as an elevation of 0.
                    if (MousePointerElevation != -32768)
                    {
                        if (MeasurementUnitIsUS)
                        {
                            labelMousePointer.Text = "Lat: " + String.Format("{0:N12}", MousePointerLatitude) +
                                " Lon: " + String.Format("{0:N12}", MousePointerLongitude) +
                                " Elev: " + String.Format("{0:N2}", MousePointerElevation * 3.28083990) + " Feet";
                        }
                        else
                        {
                            labelMousePointer.Text = "Lat: " + String.Format("{0:N12}", MousePointerLatitude) +
                                " Lon: " + String.Format("{0:N12}", MousePointerLongitude) +
                                " Elev: " + String.Format("{0:N2}", MousePointerElevation) + " Meters";
                        }
                    }
                    else
                    {
                        labelMousePointer.Text = "Lat: " + String.Format("{0:N12}", MousePointerLatitude) +
                            " Lon: " + String.Format("{0:N12}", MousePointerLongitude) +
                            " Elev: Unavailable";
                    }
                }
            }
        }
        // Function to process the OpenGlControlMain MouseLeave event
        private void OpenGlControlMain_MouseLeave(object Sender, EventArgs e)
        {
            if (!DrawInProgress)
            {
                // Zeroed coordinates make OpenGlControlMain_Click ignore clicks until the pointer
                // moves over the map again.
                MousePointerElevation = 0;
                MousePointerLatitude = 0;
                MousePointerLongitude = 0;
                labelMousePointer.Text = String.Empty;
                labelInstructions.Text = String.Empty;
            }
        }
        // Function to handler the OpenGlControlMain Click event
        private void OpenGlControlMain_Click(object Sender, MouseEventArgs e)
        {
            // A latitude or longitude of exactly 0 counts as no pointer position, and the click
            // does nothing.
            if ((MousePointerLatitude != 0) && (MousePointerLongitude != 0))
            {
                // Copied here so the launch uses the clicked point even after the frequency dialog
                // has run.
                decimal MPLat = MousePointerLatitude;
                decimal MPLon = MousePointerLongitude;
                if (e.Button == MouseButtons.Left) // When the left mouse button is clicked...
                {
                    // A Frequency of 0 means it has not been set. The dialog is shown first, and
                    // the launch then uses whatever Frequency and Point2Height hold when it
                    // closes. Closed with Frequency still 0, nothing is launched.
                    if (Frequency != 0) // Has the transmitter frequency been set?
                    {
                        if (!MainFormStructure.LineofSightGraphOperationInProgress) // Line of Sight Graph window not yet active
                        {
                            Form ActiveMainForm = MainFormStructure.ActiveMainForm;
                            DelegateLaunchLineofSightOp LaunchLineofSightOpDelegateInstance = MainFormStructure.DelegateInstance_LaunchLineofSightOp;
                            // The parameter order must match DelegateLaunchLineofSightOp:
                            // transmitter point, transmitter height, clicked point, Point2Height,
                            // Frequency. BeginInvoke returns at once, so
                            // LineofSightGraphOperationInProgress is what stops a second launch
                            // from here.
                            object[] LaunchLineofSightOpMethodParameters = new object[] { LatitudePoint, LongitudePoint, TransmitterHeight, MPLat, MPLon, Point2Height, Frequency };
                            // Execute the method on the thread that owns the form
                            ActiveMainForm.BeginInvoke(LaunchLineofSightOpDelegateInstance, LaunchLineofSightOpMethodParameters);
                        }
                        else // Line of Sight Graph window is currently active, user cannot launch the Line of Sight Graph window again
                        {
                            MessageBox.Show(Form.ActiveForm, "A Line of Sight Graph window is currently being drawn!\n\nYou must wait until that window finishes drawing before launching another Line of Sight Graph window.", "RadioWORKS",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else // Prompt user to enter transmitter frequency
                    {
                        // Blocks painting while the modal dialog is up; it is cleared only after
                        // ShowDialog returns.
                        FrequencySetInProgress = true;
                        Form SetFrequency = new FormSetFrequency(this.Handle);
                        SetFrequency.ShowDialog(this);
                        FrequencySetInProgress = false;
                        if (Frequency == 0) { return; }
                        if (!MainFormStructure.LineofSightGraphOperationInProgress) // Line of Sight Graph window not yet active
                        {
                            Form ActiveMainForm = MainFormStructure.ActiveMainForm;
                            DelegateLaunchLineofSightOp LaunchLineofSightOpDelegateInstance = MainFormStructure.DelegateInstance_LaunchLineofSightOp;
                            object[] LaunchLineofSightOpMethodParameters = new object[] { LatitudePoint, LongitudePoint, TransmitterHeight, MPLat, MPLon, Point2Height, Frequency };
                            // Execute the method on the thread that owns the form
                            ActiveMainForm.BeginInvoke(LaunchLineofSightOpDelegateInstance, LaunchLineofSightOpMethodParameters);
                        }
                        else // Line of Sight Graph window is currently active, user cannot launch the Line of Sight Graph window again
                        {
                            MessageBox.Show(Form.ActiveForm, "A Line of Sight Graph window is currently being drawn!\n\nYou must wait until that window finishes drawing before launching another Line of Sight Graph window.", "RadioWORKS",
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                else if (e.Button == MouseButtons.Right) // When the right mouse button is clicked...
                {
                    // A right-click only edits the values and starts no profile.
                    FrequencySetInProgress = true;
                    Form SetNewFrequency = new FormSetFrequency(this.Handle);
                    SetNewFrequency.ShowDialog(this);
                    FrequencySetInProgress = false;
                }
            }
        }
        // Refreshes the unit labels and redraws the window when the units of measurement change
        public void RedrawNow()
        {
            // Refreshes every unit-dependent label for the current setting, then forces a full
            // repaint. The map-view strings must stay in step with trackBarMain_ValueChanged.
            if (Globals.UnitsOfMeasurement == "US")
            {
                labelElevation.Text = String.Format("{0:N2}", ElevationPoint * 3.28083990) + " Feet";
                labelTXHeight.Text = String.Format("{0:N2}", TransmitterHeight * 3.28083990) + " Feet";
            }
            else if (Globals.UnitsOfMeasurement == "Metric")
            {
                labelElevation.Text = String.Format("{0:N2}", ElevationPoint) + " Meters";
                labelTXHeight.Text = String.Format("{0:N2}", TransmitterHeight) + " Meters";
            }
            switch (GridSize)
            {
                case 1185:
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "62.14 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "100.00 Square Kilometers";
                    }
                    break;
                case 945:
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "49.71 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "80.00 Square Kilometers";
                    }
                    break;
                case 735:
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "37.28 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "60.00 Square Kilometers";
                    }
                    break;
                case 475:
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "24.85 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "40.00 Square Kilometers";
                    }
                    break;
                case 245:
                    if (Globals.UnitsOfMeasurement == "US")
                    {
                        labelMapView.Text = "12.43 Square Miles";
                    }
                    else if (Globals.UnitsOfMeasurement == "Metric")
                    {
                        labelMapView.Text = "20.00 Square Kilometers";
                    }
                    break;
            }
            DrawInProgress = true;
            OpenGlControlMain.Invalidate();
        }
    }
}
