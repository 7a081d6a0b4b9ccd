using System;
using System.Linq;

namespace VeldeZo.Components.CognitiveControls.Histogram
{
	/// <summary>
	/// The arithmetic behind HistogramControl: Sturges' bins, the sample statistics, the normal density
	/// and the Jarque-Bera test of normality.
	/// </summary>
	internal class HistogramStatistics
	{
		public HistogramStatistics(double[] values)
		{
			this.Count = values.Length;
			this.Minimum = values.Min();
			this.Maximum = values.Max();
			this.Mean = values.Average();

			var m2 = values.Average(value => Math.Pow(value - this.Mean, 2));
			var m3 = values.Average(value => Math.Pow(value - this.Mean, 3));
			var m4 = values.Average(value => Math.Pow(value - this.Mean, 4));
			this.StandardDeviation = Math.Sqrt(m2 * this.Count / (this.Count - 1));
			this.Skewness = m3 / Math.Pow(m2, 1.5);
			this.Kurtosis = m4 / (m2 * m2);
			this.JarqueBera = this.Count / 6.0 * (this.Skewness * this.Skewness + Math.Pow(this.Kurtosis - 3, 2) / 4);
			// The chi-square survival function with two degrees of freedom.
			this.PValue = Math.Exp(-this.JarqueBera / 2);

			// Sturges' rule; the maximum counts in the last bin.
			var binCount = (int)Math.Ceiling(Math.Log(this.Count, 2)) + 1;
			this.BinWidth = (this.Maximum - this.Minimum) / binCount;
			this.BinCounts = new int[binCount];
			foreach (var value in values)
			{
				var bin = this.BinWidth > 0 ? (int)((value - this.Minimum) / this.BinWidth) : 0;
				this.BinCounts[Math.Min(bin, binCount - 1)]++;
			}
		}

		public int Count { get; private set; }

		public double Minimum { get; private set; }

		public double Maximum { get; private set; }

		public double Mean { get; private set; }

		/// <summary>
		/// The sample standard deviation, with n - 1.
		/// </summary>
		public double StandardDeviation { get; private set; }

		public double Skewness { get; private set; }

		public double Kurtosis { get; private set; }

		public double JarqueBera { get; private set; }

		public double PValue { get; private set; }

		public bool IsGaussian
		{
			get { return this.PValue >= 0.05; }
		}

		public double BinWidth { get; private set; }

		public int[] BinCounts { get; private set; }

		/// <summary>
		/// The normal density with the values' mean and standard deviation, scaled to bin counts.
		/// </summary>
		public double ExpectedCount(double value)
		{
			var z = (value - this.Mean) / this.StandardDeviation;
			return this.Count * this.BinWidth * Math.Exp(-z * z / 2) / (this.StandardDeviation * Math.Sqrt(2 * Math.PI));
		}
	}
}
