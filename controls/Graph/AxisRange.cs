using System.Collections.Generic;
using System.Linq;

namespace VeldeZo.Components.CognitiveControls.Graph
{
	/// <summary>
	/// The span of one axis and its scaling onto a length of pixels, shared by the graph and the map.
	/// </summary>
	internal class AxisRange
	{
		/// <summary>
		/// A bound that is null is taken from the values' own minimum or maximum.
		/// </summary>
		public AxisRange(double? minimum, double? maximum, IEnumerable<double> values)
		{
			var list = values.ToList();
			this.Minimum = minimum ?? (list.Count > 0 ? list.Min() : 0);
			this.Maximum = maximum ?? (list.Count > 0 ? list.Max() : 0);
		}

		public double Minimum { get; private set; }

		public double Maximum { get; private set; }

		/// <summary>
		/// The step, or a tenth of the range when the step is null, zero or below.
		/// </summary>
		public double Step(double? step)
		{
			return step > 0 ? step.Value : (this.Maximum - this.Minimum) / 10;
		}

		/// <summary>
		/// The grid values from the minimum to the maximum, one every step.
		/// </summary>
		public IEnumerable<double> Ticks(double? step)
		{
			var size = this.Step(step);
			if (size <= 0)
			{
				yield return this.Minimum;
				yield break;
			}
			for (int i = 0; this.Minimum + i * size <= this.Maximum + size * 1e-9; i++)
			{
				yield return this.Minimum + i * size;
			}
		}

		/// <summary>
		/// The pixel of a value on an axis drawn from start (the minimum) to end (the maximum).
		/// </summary>
		public double ToPixel(double value, double start, double end)
		{
			var range = this.Maximum - this.Minimum;
			if (range == 0)
			{
				return (start + end) / 2;
			}
			return start + (value - this.Minimum) / range * (end - start);
		}
	}
}
