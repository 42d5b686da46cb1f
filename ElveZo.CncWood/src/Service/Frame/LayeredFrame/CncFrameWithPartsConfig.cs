using System.Collections.Generic;
using ElveZo.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;

namespace ElveZo.CncWood.Service.Frame.LayeredFrame
{
	/// <summary>
	/// Функционал для цнц рамок
	/// </summary>
	public class CncFrameWithPartsConfig
	{
		/// <summary>
		/// Assigned only in the constructor; the frame never changes for the life of this holder.
		/// </summary>
		public ICncFrame Frame { get; private set; }

		/// <summary>
		///     Валид фич фреймов с конфигами
		/// </summary>
		public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();

		/// <summary>
		/// A public field with no setter guard; starts empty, so callers can add to it without a
		/// null check.
		/// </summary>
		public List<Element> PartsWithoutConfig = new List<Element>();

		public CncFrameWithPartsConfig(ICncFrame frame)
		{
			Frame = frame;
		}
	}
}
