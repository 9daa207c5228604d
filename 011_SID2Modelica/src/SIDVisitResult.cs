namespace SID2Modelica
{
    /// <summary>
    /// Defines the result of the visit function for an element
    /// </summary>
	public enum SIDVisitResult
	{
		Unknown,
		Ok,
		/// <summary>
		/// Any result other than Ok or GoDown stops the line traversal.
		/// </summary>
		Stop,
		GoUp,
		GoDown,
		/// <summary>Block visits of the import window: like Ok, the traversal goes on.</summary>
		Continue,
		Done
	};

}
