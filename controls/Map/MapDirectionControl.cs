/*
 * A WPF element that draws bound points in their given order, each joined to the next by a line
 * with an arrowhead. Bind replaces the points and axis headers. The four bound properties override
 * the axis ranges, and a null bound is taken from the points themselves. Each axis step equals its
 * whole span, so each axis is labelled only at its two ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using VeldeZo.Components.CognitiveControls.Graph;

namespace VeldeZo.Components.CognitiveControls.Map
{
	/// <summary>
	/// The measuring path: the points in their order, each joined to the next by an arrow.
	/// </summary>
	public class MapDirectionControl : FrameworkElement
	{
		private static readonly Pen PathPen = new Pen(Brushes.SteelBlue, 1);

		private IList<Point> points = new List<Point>();
		private string primaryAxisHeader;
		private string secondaryAxisHeader;
		private double? primaryAxisMinimum;
		private double? primaryAxisMaximum;
		private double? secondaryAxisMinimum;
		private double? secondaryAxisMaximum;

		public void Bind(IList<Point> points, string primaryAxisHeader, string secondaryAxisHeader)
		{
			// The list is stored as given and read again on each repaint.
			this.points = points;
			this.primaryAxisHeader = primaryAxisHeader;
			this.secondaryAxisHeader = secondaryAxisHeader;
			this.InvalidateVisual();
		}

		public double? PrimaryAxisMinimum
		{
			get { return this.primaryAxisMinimum; }
			set { this.primaryAxisMinimum = value; this.InvalidateVisual(); }
		}

		public double? PrimaryAxisMaximum
		{
			get { return this.primaryAxisMaximum; }
			set { this.primaryAxisMaximum = value; this.InvalidateVisual(); }
		}

		public double? SecondaryAxisMinimum
		{
			get { return this.secondaryAxisMinimum; }
			set { this.secondaryAxisMinimum = value; this.InvalidateVisual(); }
		}

		public double? SecondaryAxisMaximum
		{
			get { return this.secondaryAxisMaximum; }
			set { this.secondaryAxisMaximum = value; this.InvalidateVisual(); }
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			drawingContext.DrawRectangle(Brushes.White, null, new Rect(this.RenderSize));
			var plot = AxisDrawing.PlotArea(this.RenderSize);
			if (plot.IsEmpty)
			{
				return;
			}

			// X feeds the horizontal range and Y the vertical one.
			var horizontal = new AxisRange(this.PrimaryAxisMinimum, this.PrimaryAxisMaximum, this.points.Select(point => point.X));
			var vertical = new AxisRange(this.SecondaryAxisMinimum, this.SecondaryAxisMaximum, this.points.Select(point => point.Y));
			// One label at each end of an axis.
			AxisDrawing.DrawHorizontalAxis(drawingContext, this, plot, horizontal, horizontal.Maximum - horizontal.Minimum, this.primaryAxisHeader);
			// When a span is zero, the step falls back to zero and only one tick is drawn. ToPixel
			// then centres every point on that axis.
			AxisDrawing.DrawVerticalAxis(drawingContext, this, plot, vertical, vertical.Maximum - vertical.Minimum, this.secondaryAxisHeader, false);

			// Y maps from bottom to top, so larger Y values sit higher.
			var pixels = this.points.Select(point => new Point(horizontal.ToPixel(point.X, plot.Left, plot.Right), vertical.ToPixel(point.Y, plot.Bottom, plot.Top))).ToList();
			drawingContext.PushClip(new RectangleGeometry(plot));
			for (int i = 0; i < pixels.Count; i++)
			{
				drawingContext.DrawEllipse(Brushes.SteelBlue, null, pixels[i], 2.5, 2.5);
				// The last point has no successor, so n points give n − 1 arrows.
				if (i + 1 < pixels.Count)
				{
					DrawArrow(drawingContext, pixels[i], pixels[i + 1]);
				}
			}
			drawingContext.Pop();
		}

		private static void DrawArrow(DrawingContext drawingContext, Point start, Point end)
		{
			drawingContext.DrawLine(PathPen, start, end);
			var direction = end - start;
			// Coincident points leave a zero-length line but no head, because a zero vector has no
			// direction to normalize.
			if (direction.Length == 0)
			{
				return;
			}
			direction.Normalize();
			// The head is a triangle with its tip at end and its base 8 pixels back, 7 wide. For
			// example, (0,0) to (10,0) gives corners (10,0), (2,3.5) and (2,−3.5).
			var side = new Vector(-direction.Y, direction.X) * 3.5;
			var back = end - direction * 8;

			var head = new StreamGeometry();
			using (var context = head.Open())
			{
				// The figure is filled and closed, so the three corners make a solid triangle.
				context.BeginFigure(end, true, true);
				context.LineTo(back + side, true, false);
				context.LineTo(back - side, true, false);
			}
			drawingContext.DrawGeometry(Brushes.SteelBlue, null, head);
		}
	}
}
