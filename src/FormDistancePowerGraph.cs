/*
 * Plots power against distance as a curve from the shared DistancePowerStructure values and marks
 * the current and modified distance/power pairs on it. The constructor registers the window handle
 * in ChildWindowStruct, hooks the closing and print-page events, and draws once. RedrawNow
 * rebuilds the same plot from the static values. Printing captures the form's screen area into a
 * bitmap field, and the PrintPage handler draws that bitmap, so the capture must happen before
 * PD.Print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RadioWORKS
{
	public class FormDistancePowerGraph : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the latest screen capture, which PD_PrintPage draws. It is disposed and replaced
		/// on each confirmed print.
		/// </summary>
		Bitmap ImageInMemory;
		private System.ComponentModel.IContainer components = null;
		private NPlot.Windows.PlotSurface2D plotSurfaceDistancePower;
		private Button buttonClose;
		private Button buttonPrint;
		private PrintDocument PD = new PrintDocument();

		public FormDistancePowerGraph()
		{
			InitializeComponent();
			// Paired with the Remove in Form_FormClosing, so the list only holds handles of
			// windows still open.
			ChildWindowStruct.ChildWindowHandles_FormDistancePowerGraph.Add(this.Handle);
			FormClosing += new FormClosingEventHandler(Form_FormClosing);
			PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
			DrawGraph();
		}

		private void DrawGraph()
		{
			double max, min, step;
			double[] x = new double[50];
			double[] y = new double[50];

			// Takes the larger and smaller of the two distances so both markers fall inside the
			// plotted range.
			if (DistancePowerStructure.CurrentDistance > DistancePowerStructure.ModifiedDistance)
			{
				max = DistancePowerStructure.CurrentDistance;
				min = DistancePowerStructure.ModifiedDistance;
			}
			else
			{
				max = DistancePowerStructure.ModifiedDistance;
				min = DistancePowerStructure.CurrentDistance;
			}

			// Widens the range to 1.75 × max and 0.25 × min. For example, distances 4 and 10 give
			// min 1, max 17.5 and step 0.33.
			max += (max * 0.75);
			min -= (min * 0.75);

			step = (max - min) / 50.0;

			x[0] = min;

			// Each sample is one step past the previous one, so x[49] is max minus one step (17.17
			// in the example), not max itself.
			for (int i = 1; i < 50; i++)
			{
				x[i] = x[i - 1] + step;
			}

			for (int i = 0; i < 50; i++)
			{
				// The curve is distance squared scaled by 10 / K.
				y[i] = Math.Pow(x[i], 2) * (10 / DistancePowerStructure.K);
			}

			//	Clear the surface.
			plotSurfaceDistancePower.Clear();

			//	Create the coordinate (data for the line) and the NPlot LinePlot.
			NPlot.LinePlot linePlot = new NPlot.LinePlot();
			linePlot.AbscissaData = x;
			linePlot.DataSource = y;
			linePlot.Color = Color.Green;
			linePlot.Shadow = false;
			linePlot.Pen = new Pen(Color.Green, 1.725f);
			linePlot.Label = "Distance / Power Line Plot";

			//	Create the PointPlot.
			double[] xcoord = { DistancePowerStructure.CurrentDistance };
			double[] ycoord = { DistancePowerStructure.CurrentPower };
			NPlot.PointPlot point = new NPlot.PointPlot();
			point.OrdinateData = ycoord;
			point.AbscissaData = xcoord;
			point.Marker = new NPlot.Marker(NPlot.Marker.MarkerType.FilledCircle, 10, new Pen(Color.Blue));
			// N6 prints six decimals, so both legend entries show aligned full-precision values.
			point.Label = "Currently Acheived Distance / Power:\t" + String.Format("{0:N6}", DistancePowerStructure.CurrentDistance) + " / " + String.Format("{0:N6}", DistancePowerStructure.CurrentPower);

			double[] mxcoord = { DistancePowerStructure.ModifiedDistance };
			double[] mycoord = { DistancePowerStructure.ModifiedPower };
			NPlot.PointPlot mpoint = new NPlot.PointPlot();
			mpoint.OrdinateData = mycoord;
			mpoint.AbscissaData = mxcoord;
			mpoint.Marker = new NPlot.Marker(NPlot.Marker.MarkerType.FilledCircle, 10, new Pen(Color.Red));
			mpoint.Label = "New Distance / Power Calculation:\t" + String.Format("{0:N6}", DistancePowerStructure.ModifiedDistance) + " / " + String.Format("{0:N6}", DistancePowerStructure.ModifiedPower);

			//	Create the Grid and add it to the surface.
			NPlot.Grid grid = new NPlot.Grid();
			grid.VerticalGridType = NPlot.Grid.GridType.Coarse;
			grid.HorizontalGridType = NPlot.Grid.GridType.Coarse;
			plotSurfaceDistancePower.Add(grid);

			//	Create the Legend.
			NPlot.Legend legend = new NPlot.Legend();
			legend.AttachTo(NPlot.PlotSurface2D.XAxisPosition.Top, NPlot.PlotSurface2D.YAxisPosition.Left);
			legend.VerticalEdgePlacement = NPlot.Legend.Placement.Inside;
			legend.HorizontalEdgePlacement = NPlot.Legend.Placement.Inside;
			legend.YOffset = 8;
			legend.BackgroundColor = Color.Gainsboro;
			legend.TextColor = Color.Black;
			legend.Font = new Font("Arial", 8, FontStyle.Bold);

			//	Add the LinePlot and the PointPlots.
			plotSurfaceDistancePower.Add(linePlot);
			// The points use the same bottom/left axes as the line plot, so all three share one
			// scale.
			plotSurfaceDistancePower.Add(point, NPlot.PlotSurface2D.XAxisPosition.Bottom, NPlot.PlotSurface2D.YAxisPosition.Left);
		    plotSurfaceDistancePower.Add(mpoint, NPlot.PlotSurface2D.XAxisPosition.Bottom, NPlot.PlotSurface2D.YAxisPosition.Left);

			//	Set properties on the surface.
			plotSurfaceDistancePower.Title = "Distance / Power Graph";
			plotSurfaceDistancePower.TitleFont = new Font("Arial", 11, FontStyle.Bold);
			plotSurfaceDistancePower.XAxis1.Label = "Distance";
			plotSurfaceDistancePower.XAxis1.LabelFont = new Font("Arial", 9, FontStyle.Bold);
			plotSurfaceDistancePower.YAxis1.Label = "Power";
			plotSurfaceDistancePower.YAxis1.LabelFont = new Font("Arial", 9, FontStyle.Bold);
			plotSurfaceDistancePower.Legend = legend;
			// This overrides the designer's LegendZOrder of -1.
			plotSurfaceDistancePower.LegendZOrder = 1; 
			plotSurfaceDistancePower.Refresh();
		}

		private void Form_FormClosing(object sender, EventArgs e)
		{
			ChildWindowStruct.ChildWindowHandles_FormDistancePowerGraph.Remove(this.Handle);
		}
		
		private void button1_Click(object sender, EventArgs e)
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

				// Repaint the form without the buttons, then cause a delay.
				Update();
				// Update repaints the form without the buttons, and the pause gives the screen
				// time to show that before it is copied.
				System.Threading.Thread.Sleep(1000);

				// Get full size of form (screen).
				Graphics FormGraphics;
				FormGraphics = CreateGraphics();
				Size FormSize = this.Size;

				// Copy graphics from screen into bitmap, releasing the previous one.
				if (ImageInMemory != null) ImageInMemory.Dispose();
				ImageInMemory = new Bitmap(FormSize.Width, FormSize.Height, FormGraphics);
				Graphics MemoryGraphics = Graphics.FromImage(ImageInMemory);
				// Copies a window-sized area from the form's screen position, so the capture is
				// whatever is visible there at that moment.
				MemoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, FormSize);

				// The settings chosen in the dialog are applied to the long-lived PrintDocument
				// before printing.
				PD.PrinterSettings = PPD.PrinterSettings;

				// Print bitmap from memory.
				PD.Print();
				MemoryGraphics.Dispose();
				FormGraphics.Dispose();

				// Restore buttons.
				buttonClose.Visible = true;
				buttonPrint.Visible = true;
			}
			// The dialog is disposed whether or not the user confirmed.
			PPD.Dispose();
		}

		private void PD_PrintPage(object Sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Draws the capture at the page origin at its own pixel size, without scaling.
			e.Graphics.DrawImage(ImageInMemory, 0, 0);
		}

		/// <summary>
		/// Lets callers redraw after the shared values change. DrawGraph clears the surface first,
		/// so repeated calls do not stack plots.
		/// </summary>
		public void RedrawNow()
		{
			DrawGraph();
		}

		/// <summary>
		/// Releases only the designer container here; the bitmap and PrintDocument fields are not
		/// disposed in this method.
		/// </summary>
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
			this.plotSurfaceDistancePower = new NPlot.Windows.PlotSurface2D();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// plotSurfaceDistancePower
			// 
			this.plotSurfaceDistancePower.AutoScaleAutoGeneratedAxes = false;
			this.plotSurfaceDistancePower.AutoScaleTitle = false;
			this.plotSurfaceDistancePower.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.plotSurfaceDistancePower.DateTimeToolTip = false;
			this.plotSurfaceDistancePower.Legend = null;
			this.plotSurfaceDistancePower.LegendZOrder = -1;
			this.plotSurfaceDistancePower.Location = new System.Drawing.Point(12, 12);
			this.plotSurfaceDistancePower.Name = "plotSurfaceDistancePower";
			this.plotSurfaceDistancePower.RightMenu = null;
			this.plotSurfaceDistancePower.ShowCoordinates = true;
			this.plotSurfaceDistancePower.Size = new System.Drawing.Size(604, 337);
			this.plotSurfaceDistancePower.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			this.plotSurfaceDistancePower.TabIndex = 0;
			this.plotSurfaceDistancePower.TabStop = false;
			this.plotSurfaceDistancePower.Title = "";
			this.plotSurfaceDistancePower.TitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.plotSurfaceDistancePower.XAxis1 = null;
			this.plotSurfaceDistancePower.XAxis2 = null;
			this.plotSurfaceDistancePower.YAxis1 = null;
			this.plotSurfaceDistancePower.YAxis2 = null;
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(541, 359);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.button1_Click);
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(460, 359);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex = 0;
			this.buttonPrint.Text = "Print";
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// FormDistancePowerGraph
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(628, 390);
			this.ControlBox = false;
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.plotSurfaceDistancePower);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(644, 428);
			this.Name = "FormDistancePowerGraph";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RadioWORKS - Distance / Power Prediction Graph";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
