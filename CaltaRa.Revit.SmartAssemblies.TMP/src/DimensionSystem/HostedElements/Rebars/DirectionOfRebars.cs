namespace CaltaRa.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
	/// <summary>
	/// Direction of rebars, from the perspective of a viewer
	/// </summary>
	public enum DirectionOfRebars
	{
		/// <summary>
		/// Horizontal rebars
		/// </summary>
		Horizontal,

		/// <summary>
		/// Vertical rebars
		/// </summary>
		Vertical,

		/// <summary>
		/// Diagonal rebars
		/// </summary>
		Diagonal,

		/// <summary>
		/// Rebars running towards or away from the viewer
		/// </summary>
		FromViewer
	}
}
