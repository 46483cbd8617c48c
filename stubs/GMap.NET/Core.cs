// 替身：GMap.NET 地图库的核心类型（坐标、投影、瓦片源），本机 NuGet 上没有，只写程序用到的成员。
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Net;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }
        /// <summary>
        /// Lat and Lng are read-only in this stub, while GMap.NET's PointLatLng lets both be set.
        /// </summary>
        public double Lat { get; }
        public double Lng { get; }
    }

    public struct GPoint
    {
        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }
        public long X { get; }
        public long Y { get; }
    }

    /// <summary>
    /// 一块瓦片图片
    /// </summary>
    public class PureImage
    {
        public PureImage(Image img)
        {
            Img = img;
        }
        public Image Img { get; }
    }

    /// <summary>
    /// 替身只从服务器取瓦片，不做本地缓存
    /// </summary>
    public enum AccessMode { ServerOnly }

    public enum MouseWheelZoomType { MousePositionWithoutCenter }

    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();
        public AccessMode Mode { get; set; }
    }

    /// <summary>
    /// 经纬度与某一缩放级别下全图像素坐标的换算
    /// </summary>
    public abstract class PureProjection
    {
        public abstract int TileSize { get; }
        public abstract GPoint FromLatLngToPixel(double lat, double lng, int zoom);
        public abstract PointLatLng FromPixelToLatLng(long x, long y, int zoom);
    }
}

namespace GMap.NET.Projections
{
    /// <summary>
    /// Web 墨卡托投影，256 像素瓦片
    /// </summary>
    public class MercatorProjection : PureProjection
    {
        public static readonly MercatorProjection Instance = new MercatorProjection();
        const double MaxLat = 85.05112878;

        public override int TileSize => 256;

        public override GPoint FromLatLngToPixel(double lat, double lng, int zoom)
        {
            double size = (double)TileSize * (1L << zoom);
            double sinLat = Math.Sin(Math.Max(-MaxLat, Math.Min(MaxLat, lat)) * Math.PI / 180);
            // Only latitude is clamped here. GMap.NET's MercatorProjection also clamps longitude
            // to ±180 and the resulting pixel to the map's edges, so in this stub an out-of-range
            // longitude gives a pixel outside the map.
            double x = (lng + 180) / 360;
            double y = 0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI);
            return new GPoint((long)Math.Round(x * size), (long)Math.Round(y * size));
        }

        public override PointLatLng FromPixelToLatLng(long x, long y, int zoom)
        {
            double size = (double)TileSize * (1L << zoom);
            double lng = x / size * 360 - 180;
            double lat = 90 - 360 * Math.Atan(Math.Exp((y / size - 0.5) * 2 * Math.PI)) / Math.PI;
            return new PointLatLng(lat, lng);
        }
    }
}

namespace GMap.NET.MapProviders
{
    /// <summary>
    /// 瓦片源：Overlays 中每一层的瓦片依次画在同一位置
    /// </summary>
    public abstract class GMapProvider
    {
        public abstract Guid Id { get; }
        public abstract string Name { get; }
        public abstract PureProjection Projection { get; }
        public abstract GMapProvider[] Overlays { get; }
        public abstract PureImage GetTileImage(GPoint pos, int zoom);

        /// <summary>
        /// HTTP 下载瓦片；失败时抛出异常，由地图控件把该瓦片留空
        /// </summary>
        protected PureImage GetTileImageUsingHttp(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 5000;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                MemoryStream data = new MemoryStream();
                stream.CopyTo(data);
                data.Position = 0;
                return new PureImage(Image.FromStream(data));
            }
        }
    }
}

namespace GMap.NET.ObjectModel
{
    /// <summary>
    /// 图层、点、线、面的集合；变化时地图重绘
    /// </summary>
    public class LayerCollection<T> : ObservableCollection<T>
    {
    }
}
