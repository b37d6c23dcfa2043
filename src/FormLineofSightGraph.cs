using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RadioWORKS
{
	/// <summary>
	/// Window that draws the terrain profile between two points, the straight line of sight between
	/// the two antenna tops (ground elevation plus antenna height at each end) and the first Fresnel
	/// zone around it, and says whether the terrain blocks the line of sight.
	/// The profile holds elevations in metres at equal steps from point 1 (index 0) to point 2 (last
	/// index), -32768 meaning no data; heights arrive in metres, the distance in metres and the
	/// frequency in MHz. Heights and distances are shown in feet / miles when the units are "US".
	/// Its handle is listed in ChildWindowStruct from construction until closing.
	/// </summary>
	public class FormLineofSightGraph : System.Windows.Forms.Form
	{
		Bitmap ImageInMemory;
		private System.ComponentModel.IContainer components = null;
		private NPlot.Windows.PlotSurface2D plotSurfaceLineofSight;
		private Button buttonClose;
		private Button buttonPrint;
		private Label labelConfiguration;
		private Label labelDistance;
		private Label labelResult;
		private PrintDocument PD = new PrintDocument();

		private int[] ElevationArray;
		private string SavedConfiguration;
		private double Height1;
		private double Height2;
		private double Frequency;
		private double LineDistance;

		public FormLineofSightGraph(GetElevationLineResponseObject IncomingGeoDataResponse, string savedConfiguration, double height1, double height2, double frequency, double lineDistance)
		{
			InitializeComponent();
			// The same handles are removed in Form_FormClosing. The main window closes the windows
			// listed in ChildWindowHandles when it closes, as this one runs on its own thread.
			ChildWindowStruct.ChildWindowHandles.Add(this.Handle);
			ChildWindowStruct.ChildWindowHandles_FormLineofSightGraph.Add(this.Handle);
			FormClosing += new FormClosingEventHandler(Form_FormClosing);
			PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);

			ElevationArray = IncomingGeoDataResponse.ElevationArray ?? new int[0];
			SavedConfiguration = savedConfiguration;
			Height1 = height1;
			Height2 = height2;
			Frequency = frequency;
			LineDistance = lineDistance;
			DrawGraph();

			// The main window's launcher waits for this flag.
			LineofSightGraphLaunchStructure.WindowLaunchComplete = true;
		}

		private void DrawGraph()
		{
			int n = ElevationArray.Length;
			double lengthFactor = 1.0;		// metres shown as metres or feet
			double distanceFactor = 0.001;	// metres shown as kilometres or miles
			string lengthUnit = "m";
			string distanceUnit = "km";

			if (Globals.UnitsOfMeasurement == "US")
			{
				lengthFactor = 3.2808399;
				distanceFactor = 1 / 1609.344;
				lengthUnit = "ft";
				distanceUnit = "mi";
			}

			// Distance of each sample from point 1 and its ground elevation (NaN where there is no
			// data), in metres.
			double[] d = new double[n];
			double[] ground = new double[n];
			for (int i = 0; i < n; i++)
			{
				d[i] = (n > 1) ? LineDistance * i / (n - 1) : 0;
				ground[i] = (ElevationArray[i] == -32768) ? double.NaN : ElevationArray[i];
			}

			// Antenna tops: the ground at each end (the nearest sample with data) plus the height.
			double top1 = EndGround(ground, true) + Height1;
			double top2 = EndGround(ground, false) + Height2;

			// Line of sight and first Fresnel zone radius, r = sqrt(lambda * d1 * d2 / (d1 + d2)).
			// Without a frequency there is no zone to draw.
			double lambda = (Frequency > 0) ? 299792458.0 / (Frequency * 1000000.0) : 0;
			double[] sight = new double[n];
			double[] fresnel = new double[n];
			bool blocked = false;
			bool fresnelEntered = false;
			for (int i = 0; i < n; i++)
			{
				sight[i] = (LineDistance > 0) ? top1 + (top2 - top1) * d[i] / LineDistance : top1;
				fresnel[i] = (LineDistance > 0) ? Math.Sqrt(lambda * d[i] * (LineDistance - d[i]) / LineDistance) : 0;
				if (double.IsNaN(ground[i]))
				{
					continue;
				}
				if (ground[i] > sight[i])
				{
					blocked = true;
				}
				if (ground[i] > sight[i] - fresnel[i])
				{
					fresnelEntered = true;
				}
			}

			// Values for display.
			double[] x = new double[n];
			double[] yGround = new double[n];
			double[] ySight = new double[n];
			double[] yUpper = new double[n];
			double[] yLower = new double[n];
			for (int i = 0; i < n; i++)
			{
				x[i] = d[i] * distanceFactor;
				yGround[i] = ground[i] * lengthFactor;
				ySight[i] = sight[i] * lengthFactor;
				yUpper[i] = (sight[i] + fresnel[i]) * lengthFactor;
				yLower[i] = (sight[i] - fresnel[i]) * lengthFactor;
			}

			//	Clear the surface.
			plotSurfaceLineofSight.Clear();

			//	Create the Grid and add it to the surface.
			NPlot.Grid grid = new NPlot.Grid();
			grid.VerticalGridType = NPlot.Grid.GridType.Coarse;
			grid.HorizontalGridType = NPlot.Grid.GridType.Coarse;
			plotSurfaceLineofSight.Add(grid);

			//	Terrain profile.
			NPlot.LinePlot terrainPlot = new NPlot.LinePlot();
			terrainPlot.AbscissaData = x;
			terrainPlot.DataSource = yGround;
			terrainPlot.Shadow = false;
			terrainPlot.Pen = new Pen(Color.SaddleBrown, 2f);
			terrainPlot.Label = "Terrain Profile";

			//	Line of sight between the antenna tops.
			NPlot.LinePlot sightPlot = new NPlot.LinePlot();
			sightPlot.AbscissaData = x;
			sightPlot.DataSource = ySight;
			sightPlot.Shadow = false;
			sightPlot.Pen = new Pen(Color.Red, 1.725f);
			sightPlot.Label = "Line of Sight";

			plotSurfaceLineofSight.Add(terrainPlot);
			plotSurfaceLineofSight.Add(sightPlot);

			//	First Fresnel zone, above and below the line of sight.
			if (lambda > 0)
			{
				Pen fresnelPen = new Pen(Color.Blue, 1f);
				fresnelPen.DashStyle = DashStyle.Dash;
				NPlot.LinePlot upperPlot = new NPlot.LinePlot();
				upperPlot.AbscissaData = x;
				upperPlot.DataSource = yUpper;
				upperPlot.Shadow = false;
				upperPlot.Pen = fresnelPen;
				upperPlot.Label = "First Fresnel Zone (" + String.Format("{0:N3}", Frequency) + " MHz)";
				NPlot.LinePlot lowerPlot = new NPlot.LinePlot();
				lowerPlot.AbscissaData = x;
				lowerPlot.DataSource = yLower;
				lowerPlot.Shadow = false;
				lowerPlot.Pen = fresnelPen;
				plotSurfaceLineofSight.Add(upperPlot);
				plotSurfaceLineofSight.Add(lowerPlot);
			}

			//	Create the Legend.
			NPlot.Legend legend = new NPlot.Legend();
			legend.AttachTo(NPlot.PlotSurface2D.XAxisPosition.Top, NPlot.PlotSurface2D.YAxisPosition.Left);
			legend.VerticalEdgePlacement = NPlot.Legend.Placement.Inside;
			legend.HorizontalEdgePlacement = NPlot.Legend.Placement.Inside;
			legend.YOffset = 8;
			legend.BackgroundColor = Color.Gainsboro;
			legend.TextColor = Color.Black;
			legend.Font = new Font("Arial", 8, FontStyle.Bold);

			//	Set properties on the surface.
			plotSurfaceLineofSight.Title = "Line of Sight Graph";
			plotSurfaceLineofSight.TitleFont = new Font("Arial", 11, FontStyle.Bold);
			plotSurfaceLineofSight.XAxis1.Label = "Distance From Point 1 (" + distanceUnit + ")";
			plotSurfaceLineofSight.XAxis1.LabelFont = new Font("Arial", 9, FontStyle.Bold);
			plotSurfaceLineofSight.YAxis1.Label = "Elevation (" + lengthUnit + ")";
			plotSurfaceLineofSight.YAxis1.LabelFont = new Font("Arial", 9, FontStyle.Bold);
			plotSurfaceLineofSight.Legend = legend;
			plotSurfaceLineofSight.LegendZOrder = 1;
			plotSurfaceLineofSight.Refresh();

			labelConfiguration.Text = "Configuration: " + SavedConfiguration;
			labelDistance.Text = "Distance: " + String.Format("{0:N2}", LineDistance * distanceFactor) + " " + distanceUnit
				+ "    Point 1 Antenna Top: " + String.Format("{0:N2}", top1 * lengthFactor) + " " + lengthUnit
				+ "    Point 2 Antenna Top: " + String.Format("{0:N2}", top2 * lengthFactor) + " " + lengthUnit;
			if (blocked)
			{
				labelResult.Text = "Line of Sight: Blocked by terrain";
				labelResult.ForeColor = Color.Red;
			}
			else if (fresnelEntered && lambda > 0)
			{
				labelResult.Text = "Line of Sight: Clear (terrain enters the first Fresnel zone)";
				labelResult.ForeColor = Color.DarkOrange;
			}
			else
			{
				labelResult.Text = "Line of Sight: Clear";
				labelResult.ForeColor = Color.Green;
			}
		}

		// Ground elevation at one end of the profile: the nearest sample that holds data, or 0.
		private static double EndGround(double[] ground, bool start)
		{
			for (int k = 0; k < ground.Length; k++)
			{
				double g = ground[start ? k : ground.Length - 1 - k];
				if (!double.IsNaN(g))
				{
					return g;
				}
			}
			return 0;
		}

		private void Form_FormClosing(object sender, EventArgs e)
		{
			ChildWindowStruct.ChildWindowHandles.Remove(this.Handle);
			ChildWindowStruct.ChildWindowHandles_FormLineofSightGraph.Remove(this.Handle);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			PrintDialog PPD = new PrintDialog();
			DialogResult DR = PPD.ShowDialog(Form.ActiveForm);

			if (DR == DialogResult.OK)
			{
				// Make buttons invisible.
				buttonClose.Visible = false;
				buttonPrint.Visible = false;

				// Cause a delay.
				System.Threading.Thread.Sleep(1000);

				// Get full size of form (screen).
				Graphics FormGraphics;
				FormGraphics = CreateGraphics();
				Size FormSize = this.Size;

				// Copy graphics from screen into bitmap.
				ImageInMemory = new Bitmap(FormSize.Width, FormSize.Height, FormGraphics);
				Graphics MemoryGraphics = Graphics.FromImage(ImageInMemory);
				MemoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, FormSize);

				PD.PrinterSettings = PPD.PrinterSettings;

				// Print bitmap from memory.
				PD.Print();

				// Restore buttons.
				buttonClose.Visible = true;
				buttonPrint.Visible = true;
			}
		}

		private void PD_PrintPage(object Sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			e.Graphics.DrawImage(ImageInMemory, 0, 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.plotSurfaceLineofSight = new NPlot.Windows.PlotSurface2D();
			this.labelConfiguration = new System.Windows.Forms.Label();
			this.labelDistance = new System.Windows.Forms.Label();
			this.labelResult = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// plotSurfaceLineofSight
			// 
			this.plotSurfaceLineofSight.AutoScaleAutoGeneratedAxes = false;
			this.plotSurfaceLineofSight.AutoScaleTitle = false;
			this.plotSurfaceLineofSight.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.plotSurfaceLineofSight.DateTimeToolTip = false;
			this.plotSurfaceLineofSight.Legend = null;
			this.plotSurfaceLineofSight.LegendZOrder = -1;
			this.plotSurfaceLineofSight.Location = new System.Drawing.Point(12, 12);
			this.plotSurfaceLineofSight.Name = "plotSurfaceLineofSight";
			this.plotSurfaceLineofSight.RightMenu = null;
			this.plotSurfaceLineofSight.ShowCoordinates = true;
			this.plotSurfaceLineofSight.Size = new System.Drawing.Size(760, 400);
			this.plotSurfaceLineofSight.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			this.plotSurfaceLineofSight.TabIndex = 0;
			this.plotSurfaceLineofSight.TabStop = false;
			this.plotSurfaceLineofSight.Title = "";
			this.plotSurfaceLineofSight.TitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.plotSurfaceLineofSight.XAxis1 = null;
			this.plotSurfaceLineofSight.XAxis2 = null;
			this.plotSurfaceLineofSight.YAxis1 = null;
			this.plotSurfaceLineofSight.YAxis2 = null;
			// 
			// labelConfiguration
			// 
			this.labelConfiguration.AutoSize = true;
			this.labelConfiguration.Location = new System.Drawing.Point(12, 420);
			this.labelConfiguration.Name = "labelConfiguration";
			this.labelConfiguration.Size = new System.Drawing.Size(72, 13);
			this.labelConfiguration.TabIndex = 2;
			this.labelConfiguration.Text = "Configuration:";
			// 
			// labelDistance
			// 
			this.labelDistance.AutoSize = true;
			this.labelDistance.Location = new System.Drawing.Point(12, 440);
			this.labelDistance.Name = "labelDistance";
			this.labelDistance.Size = new System.Drawing.Size(52, 13);
			this.labelDistance.TabIndex = 3;
			this.labelDistance.Text = "Distance:";
			// 
			// labelResult
			// 
			this.labelResult.AutoSize = true;
			this.labelResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelResult.Location = new System.Drawing.Point(12, 460);
			this.labelResult.Name = "labelResult";
			this.labelResult.Size = new System.Drawing.Size(80, 13);
			this.labelResult.TabIndex = 4;
			this.labelResult.Text = "Line of Sight:";
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(697, 455);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(616, 455);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex = 0;
			this.buttonPrint.Text = "Print";
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// FormLineofSightGraph
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(784, 490);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.labelResult);
			this.Controls.Add(this.labelDistance);
			this.Controls.Add(this.labelConfiguration);
			this.Controls.Add(this.plotSurfaceLineofSight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLineofSightGraph";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RadioWORKS - Line of Sight Graph";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
