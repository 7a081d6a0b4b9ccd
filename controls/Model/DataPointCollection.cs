using System.Collections.ObjectModel;

namespace VeldeZo.Components.CognitiveControls.Model
{
	/// <summary>
	/// The points bound to a graph.
	/// </summary>
	public class DataPointCollection : Collection<DataPoint>
	{
	}
}
