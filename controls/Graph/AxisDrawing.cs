using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace VeldeZo.Components.CognitiveControls.Graph
{
	/// <summary>
	/// Draws the plot area, axes, grid lines, labels and titles of the graph and the map.
	/// </summary>
	internal static class AxisDrawing
	{
		private static readonly Pen AxisPen = new Pen(Brushes.Black, 1);
		private static readonly Pen GridPen = new Pen(Brushes.LightGray, 0.5);

		/// <summary>
		/// The part of a control left for the plot once the axes have their margins; empty when the
		/// control is too small.
		/// </summary>
		public static Rect PlotArea(Size size)
		{
			if (size.Width <= 80 || size.Height <= 60)
			{
				return Rect.Empty;
			}
			return new Rect(60, 15, size.Width - 80, size.Height - 60);
		}

		public static FormattedText Text(Visual visual, string text, double size)
		{
			return new FormattedText(text ?? string.Empty, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
				new Typeface("Segoe UI"), size, Brushes.Black, VisualTreeHelper.GetDpi(visual).PixelsPerDip);
		}

		/// <summary>
		/// An axis along the bottom of the plot, from the minimum on the left to the maximum on the right.
		/// </summary>
		public static void DrawHorizontalAxis(DrawingContext drawingContext, Visual visual, Rect plot, AxisRange range, double step, string header)
		{
			foreach (var tick in range.Ticks(step))
			{
				var x = range.ToPixel(tick, plot.Left, plot.Right);
				drawingContext.DrawLine(GridPen, new Point(x, plot.Top), new Point(x, plot.Bottom));
				var label = Text(visual, tick.ToString("G5"), 10);
				drawingContext.DrawText(label, new Point(x - label.Width / 2, plot.Bottom + 3));
			}
			drawingContext.DrawLine(AxisPen, plot.BottomLeft, plot.BottomRight);

			var title = Text(visual, header, 12);
			drawingContext.DrawText(title, new Point(plot.Left + (plot.Width - title.Width) / 2, plot.Bottom + 20));
		}

		/// <summary>
		/// An axis along the left of the plot, its minimum at the bottom, or at the top when downward.
		/// </summary>
		public static void DrawVerticalAxis(DrawingContext drawingContext, Visual visual, Rect plot, AxisRange range, double step, string header, bool downward)
		{
			foreach (var tick in range.Ticks(step))
			{
				var y = downward ? range.ToPixel(tick, plot.Top, plot.Bottom) : range.ToPixel(tick, plot.Bottom, plot.Top);
				drawingContext.DrawLine(GridPen, new Point(plot.Left, y), new Point(plot.Right, y));
				var label = Text(visual, tick.ToString("G5"), 10);
				drawingContext.DrawText(label, new Point(plot.Left - label.Width - 3, y - label.Height / 2));
			}
			drawingContext.DrawLine(AxisPen, plot.TopLeft, plot.BottomLeft);

			var title = Text(visual, header, 12);
			var origin = new Point(2, plot.Top + (plot.Height + title.Width) / 2);
			drawingContext.PushTransform(new RotateTransform(-90, origin.X, origin.Y));
			drawingContext.DrawText(title, origin);
			drawingContext.Pop();
		}
	}
}
