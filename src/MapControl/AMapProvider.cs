/*
 * Tile source for GMap.NET that fetches every tile over HTTP from the static UrlFormat template.
 * The shared Instance uses Web Mercator and lists only itself as its overlay, so each tile
 * position costs a single download.
 */
using System;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.Projections;

namespace MapControl
{
    /// <summary>
    /// 高德地图瓦片源，UrlFormat 的 {0} {1} {2} 依次为瓦片 x、y 和缩放级别
    /// </summary>
    public class AMapProvider : GMapProvider
    {
        public static string UrlFormat;
        public static readonly AMapProvider Instance = new AMapProvider();

        readonly Guid id = new Guid("6C1E3A48-6F1B-4D5A-9A44-0E2B7C1D5F21");
        GMapProvider[] overlays;

        public override Guid Id => id;
        public override string Name => "AMap";
        public override PureProjection Projection => MercatorProjection.Instance;
        public override GMapProvider[] Overlays => overlays ?? (overlays = new GMapProvider[] { this });

        public override PureImage GetTileImage(GPoint pos, int zoom)
        {
            // Throws if UrlFormat is still null when the first tile is requested.
            return GetTileImageUsingHttp(string.Format(UrlFormat, pos.X, pos.Y, zoom));
        }
    }
}
