/*
 * Chooses the map layer class for a mark: internal layer kinds and debug info first, then drawing
 * marks by their source, otherwise DrawingLayerSkia.
 */
using Imaging;
using QvX;
using QvX.Db;

namespace QvxMapShared.Maps.Source
{
    class DrawingLayerFactory
    {
        public static MapLayer CreateLayer(IMarkEx layerMark)
        {
            // These checks run before the type test, so they apply to any IMarkEx, not only
            // drawing marks.
            if (StandardMaps.IsInternalLayer(layerMark.Mark,EnumsConsts.InternalLayer.LatLonGrid))
                return new MapGrid();
            if (StandardMaps.IsInternalLayer(layerMark.Mark, EnumsConsts.InternalLayer.DayNightTerminator2))
                return new DayNightTerminator();
            if (StandardMaps.IsInternalLayer(layerMark.Mark, EnumsConsts.InternalLayer.WeatherSymbols))
                return new WeatherIconsLayer();
            if (StandardMaps.IsInternalLayer(layerMark.Mark, EnumsConsts.InternalLayer.GlobalCasesGL))
                return new DrawingLayerVbo();

            if (StandardMaps.IsDebugInfo(layerMark.Mark))
                return new DebugInfoLayer();

            // Non-drawing marks that matched no internal layer or debug check yield null.
            if (!(layerMark is DrawingEx drawingMark))
                return null;

            if (!string.IsNullOrEmpty(drawingMark.Mark.Source))
            {
                // Checked before the URL test, so a source GlobalCasesLayer accepts never becomes
                // a KmlGpxLayer.
                if (Covid19.GlobalCasesLayer.CheckMark(drawingMark.Mark))
                    return new Covid19.GlobalCasesLayer();
                if (drawingMark.Mark.Source.IsWebUrl())
                    return new KmlGpxLayer();
            }

            // Reached for an empty source or one that neither check accepted.
            return new DrawingLayerSkia();
        }
    }
}
