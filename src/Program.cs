using System;
using System.Windows.Forms;

namespace CognitiveControls.TestHarness
{
	static class Program
	{
		/// <summary>
		/// Opens the spline graph harness, or the histogram harness when the first argument is "Histogram".
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();

			if (args.Length > 0 && args[0] == "Histogram")
			{
				Application.Run(new HistogramTestHarness());
			}
			else
			{
				Application.Run(new SplineGraphTestHarness());
			}
		}
	}
}
