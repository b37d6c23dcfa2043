// Stand-in for the NPlot charting library, for this machine (the library is not served here).
// Written from the program's calls only: line plots, point plots with markers, grid and legend.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace NPlot
{
	/// <summary>
	/// What line and point plots share: their data, their label and how they draw.
	/// </summary>
	public abstract class BasePlot : IDrawable
	{
		public string Label = "";
		public double[] AbscissaData;

		internal abstract double[] YValues();

		// With no abscissa data the samples are placed at 0, 1, 2, ...
		internal double[] XValues()
		{
			if (AbscissaData != null) return AbscissaData;
			double[] ys = YValues();
			double[] xs = new double[ys.Length];
			for (int i = 0; i < xs.Length; i++) xs[i] = i;
			return xs;
		}

		internal abstract Color LegendColor { get; }
		internal abstract void Draw(Graphics g, Func<double, float> px, Func<double, float> py);
		internal abstract void DrawSample(Graphics g, RectangleF r);
	}

	public class LinePlot : BasePlot
	{
		public double[] DataSource;
		public Pen Pen = new Pen(Color.Black);
		public bool Shadow = false;

		public Color Color
		{
			get { return Pen.Color; }
			set { Pen = new Pen(value, Pen.Width); }
		}

		internal override double[] YValues()
		{
			return DataSource ?? new double[0];
		}

		internal override Color LegendColor { get { return Pen.Color; } }

		internal override void Draw(Graphics g, Func<double, float> px, Func<double, float> py)
		{
			double[] xs = XValues(), ys = YValues();
			List<PointF> run = new List<PointF>();
			// A sample that is not a number breaks the line.
			for (int i = 0; i <= xs.Length && i <= ys.Length; i++)
			{
				bool ok = i < xs.Length && i < ys.Length && !double.IsNaN(ys[i]) && !double.IsInfinity(ys[i]) && !double.IsNaN(xs[i]);
				if (ok)
				{
					run.Add(new PointF(px(xs[i]), py(ys[i])));
					continue;
				}
				if (run.Count > 1)
				{
					if (Shadow)
					{
						PointF[] shadow = run.ConvertAll(p => new PointF(p.X + 2, p.Y + 2)).ToArray();
						using (Pen sp = new Pen(Color.Gray, Pen.Width)) g.DrawLines(sp, shadow);
					}
					g.DrawLines(Pen, run.ToArray());
				}
				run.Clear();
			}
		}

		internal override void DrawSample(Graphics g, RectangleF r)
		{
			g.DrawLine(Pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
		}
	}

	public class PointPlot : BasePlot
	{
		public double[] OrdinateData;
		public Marker Marker = new Marker(Marker.MarkerType.FilledCircle, 6, new Pen(Color.Black));

		internal override double[] YValues()
		{
			return OrdinateData ?? new double[0];
		}

		internal override Color LegendColor { get { return Marker.Pen.Color; } }

		internal override void Draw(Graphics g, Func<double, float> px, Func<double, float> py)
		{
			double[] xs = XValues(), ys = YValues();
			for (int i = 0; i < xs.Length && i < ys.Length; i++)
			{
				if (double.IsNaN(ys[i]) || double.IsNaN(xs[i])) continue;
				Marker.Draw(g, px(xs[i]), py(ys[i]));
			}
		}

		internal override void DrawSample(Graphics g, RectangleF r)
		{
			Marker.Draw(g, r.Left + r.Width / 2, r.Top + r.Height / 2);
		}
	}

	public class Marker
	{
		/// <summary>
		/// Only FilledCircle is defined in this stub and Draw fills a circle of Size pixels in the
		/// pen's colour whatever Type holds; NPlot's marker type offers many shapes, among them
		/// crosses, squares and triangles.
		/// </summary>
		public enum MarkerType { FilledCircle }

		internal MarkerType Type;
		internal int Size;
		internal Pen Pen;

		public Marker(MarkerType type, int size, Pen pen)
		{
			Type = type;
			Size = size;
			Pen = pen;
		}

		internal void Draw(Graphics g, float x, float y)
		{
			using (Brush b = new SolidBrush(Pen.Color))
			{
				g.FillEllipse(b, x - Size / 2f, y - Size / 2f, Size, Size);
			}
		}
	}

	public class Grid : IDrawable
	{
		/// <summary>
		/// Only Coarse is defined in this stub, and its surface draws coarse lines only; NPlot's
		/// grid type also has None and Fine.
		/// </summary>
		public enum GridType { Coarse }

		public GridType VerticalGridType = GridType.Coarse;
		public GridType HorizontalGridType = GridType.Coarse;
	}

	public class Legend
	{
		/// <summary>
		/// Only Inside exists in this stub and the two placement fields are read nowhere: the box
		/// always sits inside the plot area, placed by AttachTo and YOffset; NPlot also offers
		/// Outside.
		/// </summary>
		public enum Placement { Inside }

		public Placement VerticalEdgePlacement = Placement.Inside;
		public Placement HorizontalEdgePlacement = Placement.Inside;
		public int YOffset = 0;
		public Color BackgroundColor = Color.White;
		public Color TextColor = Color.Black;
		public Font Font = new Font("Arial", 8F);

		private PlotSurface2D.XAxisPosition xAttach = PlotSurface2D.XAxisPosition.Top;
		private PlotSurface2D.YAxisPosition yAttach = PlotSurface2D.YAxisPosition.Right;

		public void AttachTo(PlotSurface2D.XAxisPosition xp, PlotSurface2D.YAxisPosition yp)
		{
			xAttach = xp;
			yAttach = yp;
		}

		/// <summary>
		/// A box inside the plot area, in the attached corner, with one row per labelled plot: a
		/// sample of the line or marker in the plot's colour, then the label.
		/// </summary>
		internal void Draw(Graphics g, RectangleF plot, List<IDrawable> drawables)
		{
			List<BasePlot> rows = new List<BasePlot>();
			foreach (IDrawable d in drawables)
			{
				BasePlot p = d as BasePlot;
				if (p != null && !String.IsNullOrEmpty(p.Label)) rows.Add(p);
			}
			if (rows.Count == 0) return;

			StringFormat sf = new StringFormat();
			sf.SetTabStops(0, new float[] { 40 });
			float rowHeight = Math.Max(Font.GetHeight(g), 12) + 2;
			float textWidth = 0;
			foreach (BasePlot p in rows) textWidth = Math.Max(textWidth, g.MeasureString(p.Label, Font, 10000, sf).Width);
			float sample = 24;
			float w = 4 + sample + 4 + textWidth + 4, h = rows.Count * rowHeight + 4;

			float x = yAttach == PlotSurface2D.YAxisPosition.Left ? plot.Left + 8 : plot.Right - 8 - w;
			float y = xAttach == PlotSurface2D.XAxisPosition.Top ? plot.Top + YOffset : plot.Bottom - YOffset - h;

			using (Brush back = new SolidBrush(BackgroundColor)) g.FillRectangle(back, x, y, w, h);
			g.DrawRectangle(Pens.Black, x, y, w, h);
			using (Brush text = new SolidBrush(TextColor))
			{
				for (int i = 0; i < rows.Count; i++)
				{
					float ry = y + 2 + i * rowHeight;
					rows[i].DrawSample(g, new RectangleF(x + 4, ry, sample, rowHeight));
					g.DrawString(rows[i].Label, Font, text, x + 4 + sample + 4, ry + 1, sf);
				}
			}
		}
	}
}
