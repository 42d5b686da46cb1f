namespace ElveZo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
	public class SDRule
	{
		/// <summary>
		/// How far apart two lines may pass and still count as meeting.
		/// </summary>
		public double IntersectionTolerance { get; set; }
	}
}
