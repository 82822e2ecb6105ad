/*
 * Contract for a disposable map layer that is tied to a mark and a map control. Callers initialise
 * it and can reload, invalidate or clear its cache, then render it area by area into a renderer.
 * It also exposes tile areas, level limits, projection and screen mapping. Listeners learn of its
 * disposal through the Disposed event.
 */
using Eto.Drawing;
using QvX;
using QvX.Db;
using QvX.Geo;
using QvX.Maps.Projection;
using QvxMapShared.Maps;
using QvxMapShared.Maps.Scene;
using QvxMapShared.Maps.World;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace G4
{
	public interface IMapWorkOrTileLayer : IDisposable
	{
		event EventHandler Disposed;

		Task UpdateMarksAsync(object sender, List<IMarkEx> marks);

		/// <summary>
		/// Binds the layer to its mark and map control; progress goes to the supplied delegate.
		/// </summary>
		void Init(
			IMarkEx mark,
			IMapControlQvx1 mapControl,
			ReportProgressDelegate reportProgress);

		void Reload();

		void OnMarkChanged(
			IMarkEx mark,
			WhatsChanging changing);

		void Invalidate();

		void ClearCache();

		/// <summary>
		/// The change result comes back through the out flag rather than a return value.
		/// </summary>
		void CheckUpdate(out bool changed);

		string RenderStatistic { get; }

		bool Contains(IMarkEx mark);

		IRenderObject RenderObjectScreen { get; set; }

		List<IRenderObject> RenderObjectsWorld { get; set; }

		/// <summary>
		/// Renders one area asynchronously; the token lets callers cancel it, and both a renderer
		/// and a layer are passed in.
		/// </summary>
		Task<bool> RenderAreaAsync(
			LocationArea area,
			IGraphicsRendererImg32 renderer,
			IMapWorkOrTileLayer layer,
			CancellationToken token);

		string MetaInfo { get; }

		string Copyright { get; }

		ITilePreparer TilePreparer
		{
			get;
		}

		List<string> ModuleIds { get; }

		/// <summary>
		/// ToScreen writes floats through out parameters, while Project returns a new Coordinate.
		/// </summary>
		void ToScreen(
			Coordinate coordinate,
			out float x,
			out float y);

		Coordinate Project(Coordinate coordinate);

		IMapProjection ProjectionMap { get; set; }

		Rectangle BitmapSizePixel { get; set; }

		bool Visible { get; set; }

		int DrawOrder { get; set; }

		int MinLevel { get; }

		int MaxLevel { get; }

		IMarkEx MarkEx { get; }

		LocationArea Boundingbox { get; set; }

		List<LocationArea> GetTileAreas();

		List<LocationArea> GetTileAreas(
			LocationArea area);

		Size OriginalTilePixelSize { get; }
	}
}
