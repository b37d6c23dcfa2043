// Stand-in for the NPlot charting library, for this machine (the library is not served here).
// Written from the program's calls only: it holds the plots added to a surface and draws them
// with GDI+ (axes scaled to all plots' data, tick labels, axis labels, title, coarse grid, legend).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace NPlot
{
	/// <summary>
	/// Something that can be added to a plot surface.
	/// </summary>
	public interface IDrawable
	{
	}

	/// <summary>
	/// The drawing core behind NPlot.Windows.PlotSurface2D: keeps the added plots, the grid, the
	/// legend, the axes and the title, and paints them into a rectangle.
	/// </summary>
	public class PlotSurface2D
	{
		public enum XAxisPosition { Top, Bottom }
		public enum YAxisPosition { Left, Right }

		private List<IDrawable> drawables = new List<IDrawable>();

		public string Title = "";
		public Font TitleFont = new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
		public Axis XAxis1;
		public Axis XAxis2;
		public Axis YAxis1;
		public Axis YAxis2;
		public Legend Legend;
		public int LegendZOrder = -1;
		public SmoothingMode SmoothingMode = SmoothingMode.None;

		public void Clear()
		{
			drawables.Clear();
			XAxis1 = null;
			XAxis2 = null;
			YAxis1 = null;
			YAxis2 = null;
			Legend = null;
		}

		public void Add(IDrawable p)
		{
			Add(p, XAxisPosition.Bottom, YAxisPosition.Left);
		}

		public void Add(IDrawable p, XAxisPosition xp, YAxisPosition yp)
		{
			drawables.Add(p);
			// Every plot is scaled on the bottom and left axes; they are made on first use.
			if (XAxis1 == null) XAxis1 = new Axis();
			if (YAxis1 == null) YAxis1 = new Axis();
		}

		/// <summary>
		/// Paints the whole surface into bounds.
		/// </summary>
		public void Draw(Graphics g, Rectangle bounds)
		{
			g.SmoothingMode = SmoothingMode;

			// Data range over every plot.
			double xmin = double.MaxValue, xmax = double.MinValue, ymin = double.MaxValue, ymax = double.MinValue;
			foreach (IDrawable d in drawables)
			{
				BasePlot p = d as BasePlot;
				if (p == null) continue;
				double[] xs = p.XValues(), ys = p.YValues();
				for (int i = 0; i < xs.Length && i < ys.Length; i++)
				{
					if (double.IsNaN(xs[i]) || double.IsNaN(ys[i]) || double.IsInfinity(xs[i]) || double.IsInfinity(ys[i])) continue;
					xmin = Math.Min(xmin, xs[i]); xmax = Math.Max(xmax, xs[i]);
					ymin = Math.Min(ymin, ys[i]); ymax = Math.Max(ymax, ys[i]);
				}
			}

			// Title.
			int top = bounds.Top + 6;
			if (!String.IsNullOrEmpty(Title))
			{
				SizeF ts = g.MeasureString(Title, TitleFont);
				g.DrawString(Title, TitleFont, Brushes.Black, bounds.Left + (bounds.Width - ts.Width) / 2, top);
				top += (int)ts.Height + 6;
			}

			lastPlot = RectangleF.Empty;
			if (xmin > xmax || XAxis1 == null || YAxis1 == null)
			{
				return;
			}

			double xstep, ystep;
			NiceRange(ref xmin, ref xmax, out xstep);
			NiceRange(ref ymin, ref ymax, out ystep);

			// Room for tick labels and axis labels.
			Font tickFont = new Font("Arial", 8F);
			float yTickWidth = 0;
			for (double v = ymin; v <= ymax + ystep / 2; v += ystep)
			{
				yTickWidth = Math.Max(yTickWidth, g.MeasureString(Format(v, ystep), tickFont).Width);
			}
			float yLabelWidth = String.IsNullOrEmpty(YAxis1.Label) ? 0 : g.MeasureString(YAxis1.Label, YAxis1.LabelFont).Height + 4;
			float xLabelHeight = String.IsNullOrEmpty(XAxis1.Label) ? 0 : g.MeasureString(XAxis1.Label, XAxis1.LabelFont).Height + 2;
			float tickHeight = tickFont.GetHeight(g);

			RectangleF plot = new RectangleF(
				bounds.Left + 8 + yLabelWidth + yTickWidth + 6,
				top + 4,
				0, 0);
			plot.Width = bounds.Right - 16 - plot.Left;
			plot.Height = bounds.Bottom - 8 - xLabelHeight - tickHeight - 6 - plot.Top;
			if (plot.Width < 10 || plot.Height < 10)
			{
				tickFont.Dispose();
				return;
			}

			lastPlot = plot; lastXmin = xmin; lastXmax = xmax; lastYmin = ymin; lastYmax = ymax;

			Func<double, float> px = v => (float)(plot.Left + (v - xmin) / (xmax - xmin) * plot.Width);
			Func<double, float> py = v => (float)(plot.Bottom - (v - ymin) / (ymax - ymin) * plot.Height);

			// Grid.
			foreach (IDrawable d in drawables)
			{
				Grid grid = d as Grid;
				if (grid == null) continue;
				using (Pen gp = new Pen(Color.LightGray) { DashStyle = DashStyle.Dot })
				{
					if (grid.VerticalGridType == Grid.GridType.Coarse)
						for (double v = xmin; v <= xmax + xstep / 2; v += xstep)
							g.DrawLine(gp, px(v), plot.Top, px(v), plot.Bottom);
					if (grid.HorizontalGridType == Grid.GridType.Coarse)
						for (double v = ymin; v <= ymax + ystep / 2; v += ystep)
							g.DrawLine(gp, plot.Left, py(v), plot.Right, py(v));
				}
			}

			if (Legend != null && LegendZOrder < 0) Legend.Draw(g, plot, drawables);

			// Plots, clipped to the plot area.
			GraphicsState state = g.Save();
			g.SetClip(RectangleF.Inflate(plot, 6, 6));
			foreach (IDrawable d in drawables)
			{
				BasePlot p = d as BasePlot;
				if (p != null) p.Draw(g, px, py);
			}
			g.Restore(state);

			if (Legend != null && LegendZOrder >= 0) Legend.Draw(g, plot, drawables);

			// Axes with ticks and labels.
			g.DrawRectangle(Pens.Black, plot.Left, plot.Top, plot.Width, plot.Height);
			StringFormat centre = new StringFormat { Alignment = StringAlignment.Center };
			for (double v = xmin; v <= xmax + xstep / 2; v += xstep)
			{
				g.DrawLine(Pens.Black, px(v), plot.Bottom, px(v), plot.Bottom + 4);
				g.DrawString(Format(v, xstep), tickFont, Brushes.Black, px(v), plot.Bottom + 5, centre);
			}
			StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
			for (double v = ymin; v <= ymax + ystep / 2; v += ystep)
			{
				g.DrawLine(Pens.Black, plot.Left - 4, py(v), plot.Left, py(v));
				g.DrawString(Format(v, ystep), tickFont, Brushes.Black, plot.Left - 5, py(v), right);
			}
			if (!String.IsNullOrEmpty(XAxis1.Label))
			{
				g.DrawString(XAxis1.Label, XAxis1.LabelFont, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + tickHeight + 8, centre);
			}
			if (!String.IsNullOrEmpty(YAxis1.Label))
			{
				GraphicsState s2 = g.Save();
				g.TranslateTransform(bounds.Left + 6, plot.Top + plot.Height / 2);
				g.RotateTransform(-90);
				g.DrawString(YAxis1.Label, YAxis1.LabelFont, Brushes.Black, 0, 0, centre);
				g.Restore(s2);
			}
			tickFont.Dispose();
		}

		// The plot area and ranges of the last paint, to turn a mouse position into data values.
		private RectangleF lastPlot;
		private double lastXmin, lastXmax, lastYmin, lastYmax;

		internal bool PixelToData(PointF p, out double x, out double y)
		{
			x = lastXmin + (p.X - lastPlot.Left) / lastPlot.Width * (lastXmax - lastXmin);
			y = lastYmin + (lastPlot.Bottom - p.Y) / lastPlot.Height * (lastYmax - lastYmin);
			return lastPlot.Width > 0 && lastPlot.Contains(p);
		}

		/// <summary>
		/// Widens [min, max] to whole multiples of a 1, 2 or 5 step giving about six intervals.
		/// </summary>
		private static void NiceRange(ref double min, ref double max, out double step)
		{
			if (max - min <= 0)
			{
				double pad = Math.Abs(min) > 0 ? Math.Abs(min) * 0.1 : 1;
				min -= pad;
				max += pad;
			}
			double raw = (max - min) / 6;
			double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			double r = raw / mag;
			step = (r <= 1 ? 1 : r <= 2 ? 2 : r <= 5 ? 5 : 10) * mag;
			min = Math.Floor(min / step + 1e-9) * step;
			max = Math.Ceiling(max / step - 1e-9) * step;
		}

		private static string Format(double v, double step)
		{
			int decimals = Math.Max(0, (int)-Math.Floor(Math.Log10(step) + 1e-9));
			if (Math.Abs(v) < step / 1e6) v = 0;
			return v.ToString("N" + decimals);
		}
	}

	public class Axis
	{
		public string Label = "";
		public Font LabelFont = new Font("Arial", 9F);
	}
}
