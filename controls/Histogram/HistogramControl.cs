/*
 * A WPF element that draws a HistogramStatistics built when values are bound; until then only the
 * background is drawn. OnRender draws axes for the value span and for counts from zero, then one
 * bar per bin. Optionally it adds the normal curve scaled to counts, and a text box of statistics
 * and normality results. Each toggle repaints.
 */
using System.Linq;
using System.Windows;
using System.Windows.Media;
using VeldeZo.Components.CognitiveControls.Graph;

namespace VeldeZo.Components.CognitiveControls.Histogram
{
	/// <summary>
	/// A histogram of the bound values, with the fitted normal curve, the statistics and the
	/// Jarque-Bera test of normality on demand.
	/// </summary>
	public class HistogramControl : FrameworkElement
	{
		private static readonly Pen BarPen = new Pen(Brushes.White, 1);
		private static readonly Pen CurvePen = new Pen(Brushes.OrangeRed, 2);

		private HistogramStatistics statistics;
		private bool showDistributionCurve;
		private bool showStatistics;
		private bool showGaussianity;

		public void Bind(double[] values)
		{
			// All statistics and bin counts are computed once here; rendering only reads them.
			this.statistics = new HistogramStatistics(values);
			this.InvalidateVisual();
		}

		public bool ShowDistributionCurve
		{
			get { return this.showDistributionCurve; }
			set { this.showDistributionCurve = value; this.InvalidateVisual(); }
		}

		public bool ShowStatistics
		{
			get { return this.showStatistics; }
			set { this.showStatistics = value; this.InvalidateVisual(); }
		}

		public bool ShowGaussianity
		{
			get { return this.showGaussianity; }
			set { this.showGaussianity = value; this.InvalidateVisual(); }
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			drawingContext.DrawRectangle(Brushes.White, null, new Rect(this.RenderSize));
			var plot = AxisDrawing.PlotArea(this.RenderSize);
			if (plot.IsEmpty || this.statistics == null)
			{
				return;
			}

			var data = this.statistics;
			var bins = data.BinCounts.Length;
			var edges = new AxisRange(data.Minimum, data.Maximum, Enumerable.Empty<double>());
			var counts = new AxisRange(0, data.BinCounts.Max(), Enumerable.Empty<double>());
			// A step of BinWidth puts a grid line on every bin edge. For example, 0 to 10 with 5
			// bins gives ticks 0, 2, 4, 6, 8 and 10.
			AxisDrawing.DrawHorizontalAxis(drawingContext, this, plot, edges, data.BinWidth, string.Empty);
			// A step equal to the largest count gives just two labels, 0 and that count.
			AxisDrawing.DrawVerticalAxis(drawingContext, this, plot, counts, counts.Maximum, "Count", false);

			for (int i = 0; i < bins; i++)
			{
				// Bar i spans Minimum + i·BinWidth to Minimum + (i+1)·BinWidth. The count axis
				// starts at zero, so each bar's bottom is the plot bottom.
				var left = edges.ToPixel(data.Minimum + i * data.BinWidth, plot.Left, plot.Right);
				var right = edges.ToPixel(data.Minimum + (i + 1) * data.BinWidth, plot.Left, plot.Right);
				var top = counts.ToPixel(data.BinCounts[i], plot.Bottom, plot.Top);
				drawingContext.DrawRectangle(Brushes.SteelBlue, BarPen, new Rect(new Point(left, top), new Point(right, plot.Bottom)));
			}

			if (this.ShowDistributionCurve)
			{
				var curve = new StreamGeometry();
				using (var context = curve.Open())
				{
					// There are 101 evenly spaced samples from Minimum to Maximum, and the first
					// sample starts the figure.
					for (int i = 0; i <= 100; i++)
					{
						var value = data.Minimum + i * (data.Maximum - data.Minimum) / 100;
						// ExpectedCount is in bar units, so the curve can rise above the tallest
						// bar; the clip below trims it.
						var point = new Point(edges.ToPixel(value, plot.Left, plot.Right), counts.ToPixel(data.ExpectedCount(value), plot.Bottom, plot.Top));
						if (i == 0)
						{
							context.BeginFigure(point, false, false);
						}
						else
						{
							context.LineTo(point, true, true);
						}
					}
				}
				drawingContext.PushClip(new RectangleGeometry(plot));
				drawingContext.DrawGeometry(null, CurvePen, curve);
				drawingContext.Pop();
			}

			// Each block ends with a newline so the two blocks stack. TrimEnd drops the last
			// newline before measuring, so the box fits the text.
			var lines = string.Empty;
			if (this.ShowStatistics)
			{
				lines += string.Format("N: {0}\nMean: {1:G5}\nStd. deviation: {2:G5}\nMinimum: {3:G5}\nMaximum: {4:G5}\n",
					data.Count, data.Mean, data.StandardDeviation, data.Minimum, data.Maximum);
			}
			if (this.ShowGaussianity)
			{
				lines += string.Format("Skewness: {0:G4}\nKurtosis: {1:G4}\nJarque-Bera: {2:G4}\np: {3:G4}\n{4}",
					data.Skewness, data.Kurtosis, data.JarqueBera, data.PValue, data.IsGaussian ? "Gaussian" : "Not Gaussian");
			}
			if (lines.Length > 0)
			{
				var text = AxisDrawing.Text(this, lines.TrimEnd(), 11);
				// The box's right edge sits 4 pixels inside the plot's right edge and its top 4
				// below the plot's top, with 4 pixels of padding around the text.
				var box = new Rect(plot.Right - text.Width - 12, plot.Top + 4, text.Width + 8, text.Height + 8);
				// Alpha 220 leaves the bars faintly visible behind the text.
				drawingContext.DrawRectangle(new SolidColorBrush(Color.FromArgb(220, 255, 255, 255)), new Pen(Brushes.Gray, 1), box);
				drawingContext.DrawText(text, new Point(box.Left + 4, box.Top + 4));
			}
		}
	}
}
