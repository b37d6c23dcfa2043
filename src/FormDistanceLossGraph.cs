/*
 * Plots the path loss curve of one propagation model with the calculated point marked on it, and
 * prints a screen capture of the window. The constructor records the model name, builds the
 * controls, lists the window handle in ChildWindowStruct and draws the graph once from whichever
 * shared structure the name selects. Printing runs in two steps: buttonPrint_Click copies the
 * window's screen area into ImageInMemory and calls Print, and PD_PrintPage draws that bitmap onto
 * the page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RadioWORKS
{
	/// <summary>
	/// Dialog that plots path loss against distance for one propagation model, from the values the
	/// model's calculation stored in DistanceLossStructureFreeSpace ("Free Space Model") or
	/// DistanceLossStructure (every other model). The arrays hold kilometres and dB; distances are
	/// shown in miles when the units are "US" (km * 0.6213711920, as the text boxes convert).
	/// Its handle is listed in ChildWindowStruct from construction until closing.
	/// </summary>
	public class FormDistanceLossGraph : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the capture that PD_PrintPage draws; each print replaces it.
		/// </summary>
		Bitmap ImageInMemory;
		private System.ComponentModel.IContainer components = null;
		private NPlot.Windows.PlotSurface2D plotSurfaceDistanceLoss;
		private Button buttonClose;
		private Button buttonPrint;
		private PrintDocument PD = new PrintDocument();
		private string ModelName;

		public FormDistanceLossGraph(string modelName)
		{
			ModelName = modelName;
			InitializeComponent();
			this.Text = "RadioWORKS - " + ModelName + " Distance / Loss Graph";
			// The same handle is removed in Form_FormClosing.
			ChildWindowStruct.ChildWindowHandles_FormDistanceLossGraph.Add(this.Handle);
			FormClosing += new FormClosingEventHandler(Form_FormClosing);
			PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
			DrawGraph();
		}

		private void DrawGraph()
		{
			double[] distance;
			double[] loss;
			double pointDistance, pointLoss;

			// The name must match exactly; any other name, including a misspelled one, reads
			// DistanceLossStructure.
			if (ModelName == "Free Space Model")
			{
				distance = DistanceLossStructureFreeSpace.MasterDistanceArray;
				loss = DistanceLossStructureFreeSpace.MasterLossArray;
				pointDistance = DistanceLossStructureFreeSpace.MasterGraphPointDistance;
				pointLoss = DistanceLossStructureFreeSpace.MasterGraphPointLoss;
			}
			else
			{
				distance = DistanceLossStructure.MasterDistanceArray;
				loss = DistanceLossStructure.MasterLossArray;
				pointDistance = DistanceLossStructure.MasterGraphPointDistance;
				pointLoss = DistanceLossStructure.MasterGraphPointLoss;
			}

			// Kilometres as calculated, or miles for US units.
			double factor = 1.0;
			string unit = "km";
			if (Globals.UnitsOfMeasurement == "US")
			{
				// For example, 10 km plots at 10 * 0.6213711920 = 6.21 mi, while the loss values
				// are used unscaled.
				factor = 0.6213711920;
				unit = "mi";
			}

			// The converted distances go into a new array, so the shared arrays are not changed.
			double[] x = new double[distance.Length];
			for (int i = 0; i < distance.Length; i++)
			{
				x[i] = distance[i] * factor;
			}

			//	Clear the surface.
			plotSurfaceDistanceLoss.Clear();

			//	Create the LinePlot.
			NPlot.LinePlot linePlot = new NPlot.LinePlot();
			linePlot.AbscissaData = x;
			linePlot.DataSource = loss;
			linePlot.Color = Color.Green;
			linePlot.Shadow = false;
			linePlot.Pen = new Pen(Color.Green, 1.725f);
			linePlot.Label = "Distance / Loss Line Plot";

			//	Create the PointPlot of the calculated distance and loss.
			double[] xcoord = { pointDistance * factor };
			// The marked point gets the same scaling as the line, so it lines up with the curve's
			// distance axis in either unit.
			double[] ycoord = { pointLoss };
			NPlot.PointPlot point = new NPlot.PointPlot();
			point.OrdinateData = ycoord;
			point.AbscissaData = xcoord;
			point.Marker = new NPlot.Marker(NPlot.Marker.MarkerType.FilledCircle, 10, new Pen(Color.Red));
			// The legend entry shows both values to two decimals, for example 6.21 mi / 120.00 dB.
			point.Label = "Calculated Distance / Loss:\t" + String.Format("{0:N2}", pointDistance * factor) + " " + unit + " / " + String.Format("{0:N2}", pointLoss) + " dB";

			//	Create the Grid and add it to the surface.
			NPlot.Grid grid = new NPlot.Grid();
			grid.VerticalGridType = NPlot.Grid.GridType.Coarse;
			grid.HorizontalGridType = NPlot.Grid.GridType.Coarse;
			plotSurfaceDistanceLoss.Add(grid);

			//	Create the Legend.
			NPlot.Legend legend = new NPlot.Legend();
			legend.AttachTo(NPlot.PlotSurface2D.XAxisPosition.Top, NPlot.PlotSurface2D.YAxisPosition.Left);
			legend.VerticalEdgePlacement = NPlot.Legend.Placement.Inside;
			legend.HorizontalEdgePlacement = NPlot.Legend.Placement.Inside;
			legend.YOffset = 8;
			legend.BackgroundColor = Color.Gainsboro;
			legend.TextColor = Color.Black;
			legend.Font = new Font("Arial", 8, FontStyle.Bold);

			//	Add the LinePlot and the PointPlot on the same axes.
			plotSurfaceDistanceLoss.Add(linePlot);
			// Bottom and left are XAxis1 and YAxis1, the axes labelled below.
			plotSurfaceDistanceLoss.Add(point, NPlot.PlotSurface2D.XAxisPosition.Bottom, NPlot.PlotSurface2D.YAxisPosition.Left);

			//	Set properties on the surface.
			plotSurfaceDistanceLoss.Title = ModelName + " - Distance / Loss Graph";
			plotSurfaceDistanceLoss.TitleFont = new Font("Arial", 11, FontStyle.Bold);
			plotSurfaceDistanceLoss.XAxis1.Label = "Distance (" + unit + ")";
			plotSurfaceDistanceLoss.XAxis1.LabelFont = new Font("Arial", 9, FontStyle.Bold);
			plotSurfaceDistanceLoss.YAxis1.Label = "Path Loss (dB)";
			plotSurfaceDistanceLoss.YAxis1.LabelFont = new Font("Arial", 9, FontStyle.Bold);
			plotSurfaceDistanceLoss.Legend = legend;
			plotSurfaceDistanceLoss.LegendZOrder = 1;
			plotSurfaceDistanceLoss.Refresh();
		}

		private void Form_FormClosing(object sender, EventArgs e)
		{
			// Removes the handle the constructor added, so the list holds only graph windows that
			// have not begun closing.
			ChildWindowStruct.ChildWindowHandles_FormDistanceLossGraph.Remove(this.Handle);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonPrint_Click(object sender, EventArgs e)
		{
			PrintDialog PPD = new PrintDialog();
			// Nothing is captured or printed unless the print dialog returns OK.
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
				// CopyFromScreen takes the pixels at the window's outer bounds, title bar
				// included, so whatever the screen shows there at that moment is what prints.
				MemoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, FormSize);

				// The printer chosen in the dialog is used for this print and for later prints
				// through the same PrintDocument.
				PD.PrinterSettings = PPD.PrinterSettings;

				// Print bitmap from memory.
				PD.Print();

				// Restore buttons.
				buttonClose.Visible = true;
				// The buttons come back only after Print returns, so they stay hidden while the
				// page is produced.
				buttonPrint.Visible = true;
			}
		}

		private void PD_PrintPage(object Sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Draws the capture at the top-left of the page; HasMorePages is never set, so one
			// page prints.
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
		/// <summary>
		/// ControlBox is off, so the window has no close box; Escape, and Enter unless another
		/// button has focus, click buttonClose, which is the only way to close it.
		/// </summary>
		private void InitializeComponent()
		{
			this.plotSurfaceDistanceLoss = new NPlot.Windows.PlotSurface2D();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// plotSurfaceDistanceLoss
			// 
			this.plotSurfaceDistanceLoss.AutoScaleAutoGeneratedAxes = false;
			this.plotSurfaceDistanceLoss.AutoScaleTitle = false;
			this.plotSurfaceDistanceLoss.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.plotSurfaceDistanceLoss.DateTimeToolTip = false;
			this.plotSurfaceDistanceLoss.Legend = null;
			this.plotSurfaceDistanceLoss.LegendZOrder = -1;
			this.plotSurfaceDistanceLoss.Location = new System.Drawing.Point(12, 12);
			this.plotSurfaceDistanceLoss.Name = "plotSurfaceDistanceLoss";
			this.plotSurfaceDistanceLoss.RightMenu = null;
			this.plotSurfaceDistanceLoss.ShowCoordinates = true;
			this.plotSurfaceDistanceLoss.Size = new System.Drawing.Size(604, 337);
			this.plotSurfaceDistanceLoss.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
			this.plotSurfaceDistanceLoss.TabIndex = 0;
			this.plotSurfaceDistanceLoss.TabStop = false;
			this.plotSurfaceDistanceLoss.Title = "";
			this.plotSurfaceDistanceLoss.TitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.plotSurfaceDistanceLoss.XAxis1 = null;
			this.plotSurfaceDistanceLoss.XAxis2 = null;
			this.plotSurfaceDistanceLoss.YAxis1 = null;
			this.plotSurfaceDistanceLoss.YAxis2 = null;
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
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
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
			// FormDistanceLossGraph
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(628, 390);
			this.ControlBox = false;
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.plotSurfaceDistanceLoss);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(644, 428);
			this.Name = "FormDistanceLossGraph";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "RadioWORKS - Distance / Loss Graph";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
