using System.Collections.Generic;
using ElveZo.CompoundStructureExtensions.Classes;
using ElveZo.Revit.FramingExtensions4D.Classes.Selection;
using Tallenex.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace ElveZo.CncWood.Service.Frame.LayeredFrame
{
	/// <summary>
	/// Исходные данные для построения рамок и хоста
	/// </summary>
	public class WallAndFramesInitialData
	{
		/// <summary>
		/// Arguments are stored as given, with no null checks or copies; the caller's layer list is
		/// shared, not duplicated.
		/// </summary>
		public WallAndFramesInitialData(WallAndFrames frame, HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureLayerInfo> layers)
		{
			Frame = frame;
			FrameHostConfig = frameHostConfig;
			Layers = layers;
		}

		/// <summary>
		/// Set only here; the properties below are read-only from outside after construction.
		/// </summary>
		public WallAndFrames Frame { get; private set; }

		/// <summary>
		/// Конфиг хоста и его функционал для рамок
		/// </summary>
		public HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }

		/// <summary>
		/// Список слоёв для рамок и хоста
		/// </summary>
		/// <remarks>В конструкции диагонали только для рамок</remarks>
		public List<CompoundStructureLayerInfo> Layers { get; private set; }
	}
}
