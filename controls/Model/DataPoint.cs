namespace VeldeZo.Components.CognitiveControls.Model
{
	/// <summary>
	/// One point of a graph: the value on the measure axis and the property measured there.
	/// </summary>
	public class DataPoint
	{
		public double MeasureValue { get; set; }

		public double PropertyValue { get; set; }
	}
}
