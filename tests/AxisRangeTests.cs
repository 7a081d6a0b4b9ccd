/*
 * Checks that AxisRange takes unset bounds from the values, keeps a set one, and maps values to
 * pixels in either direction.
 */
using VeldeZo.Components.CognitiveControls.Graph;
using Xunit;

namespace CognitiveControls.Tests
{
	public class AxisRangeTests
	{
		[Fact]
		public void MapAxesTakeThePointsRangeUnlessABoundIsSet()
		{
			var xs = new double[] { 5, 0, 10 };
			var ys = new double[] { 2, 8, 4 };

			var horizontal = new AxisRange(null, null, xs);
			var vertical = new AxisRange(3, null, ys);

			Assert.Equal(0, horizontal.Minimum);
			Assert.Equal(10, horizontal.Maximum);
			Assert.Equal(3, vertical.Minimum);
			Assert.Equal(8, vertical.Maximum);
			Assert.Equal(7.5, horizontal.ToPixel(5, 0, 15));
			// With start 100 and end 0, the axis runs upward, so the minimum 3 lands on pixel 100.
			Assert.Equal(100, vertical.ToPixel(3, 100, 0));
		}
	}
}
