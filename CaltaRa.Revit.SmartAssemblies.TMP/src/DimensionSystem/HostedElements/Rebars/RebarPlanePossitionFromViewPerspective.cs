namespace CaltaRa.Revit.SmartAssemblies.TMP.DimensionSystem.HostedElements.Rebars
{
	/// <summary>
	/// Where rebars are positioned from the perspective of a viewer experiencing the scene
	/// </summary>
	public enum RebarPlanePossitionFromViewPerspective
	{
		/// <summary>
		/// Rebars are spread in the plane perpedicular (horizontal) to the viewers eyes and parallel to global XY plane
		/// </summary>
		Horizontal = 0,

		/// <summary>
		/// Rebars are spread  in  the plane perpedicular (horizontal) to the viewers eyes and parallel to global XZ plane
		/// </summary>
		Vertical = 1,

		/// <summary>
		/// Rebars are spread in the plane perpedicular  (horizontal) to the viewers eyes and parallel to global YZ plane
		/// exactly direction ot the viewer experiencing the scene
		/// </summary>
		FrontBack = 2,

		/// <summary>
		/// Rebars are spread in a diagonal plane
		/// </summary>
		Diagonal = 3,
	}
}
