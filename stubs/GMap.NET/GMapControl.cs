// 替身：GMap.NET 的 WinForms 地图控件，本机 NuGet 上没有。
// 画底色、瓦片（后台线程下载，失败的留空）和各可见图层；左键拖动、滚轮缩放、标记悬停提示。
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.MapProviders;
using GMap.NET.ObjectModel;
using GMap.NET.Projections;

namespace GMap.NET.WindowsForms
{
    /// <summary>
    /// Draws a slippy map: OnPaint clears to EmptyTileColor, draws cached tiles, then polygons,
    /// routes and markers of each visible overlay, all projected through TopLeft and ToLocal at the
    /// whole zoom level. Tiles live in a locked dictionary keyed "zoom/x/y"; the first paint of a
    /// key stores an empty list and starts a thread whose layer images are appended later, followed
    /// by a repaint. Replacing MapProvider empties that cache. Dragging and the mouse wheel only
    /// set Position and Zoom, which trigger a repaint.
    /// </summary>
    public class GMapControl : UserControl
    {
        readonly Dictionary<string, List<Image>> tiles = new Dictionary<string, List<Image>>();
        readonly ToolTip markerTip = new ToolTip();
        GMapMarker hoverMarker;
        Point? dragFrom;
        GMapProvider mapProvider;
        PointLatLng position;
        double zoom;

        public GMapControl()
        {
            DoubleBuffered = true;
            Overlays.CollectionChanged += Overlays_CollectionChanged;
        }

        // 以下设置替身只保存，不改变绘制
        public float Bearing { get; set; }
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemory { get; set; }
        public int RetryLoadTile { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        public bool ShowCenter { get; set; }

        public bool CanDragMap { get; set; } = true;
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool MarkersEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; } = true;
        public bool PolygonsEnabled { get; set; } = true;
        public int MinZoom { get; set; } = 2;
        public int MaxZoom { get; set; } = 18;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        /// <summary>
        /// This stub stores MouseWheelZoomType, but OnMouseWheel never reads it and always keeps
        /// the point under the cursor fixed, unlike GMap.NET, which uses this setting to choose how
        /// a wheel zoom moves the view.
        /// </summary>
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public GMaps Manager => GMaps.Instance;
        public LayerCollection<GMapOverlay> Overlays { get; } = new LayerCollection<GMapOverlay>();

        public GMapProvider MapProvider
        {
            get { return mapProvider; }
            set
            {
                mapProvider = value;
                lock (tiles) tiles.Clear();
                Invalidate();
            }
        }

        /// <summary>
        /// 整数级别，限制在 MinZoom..MaxZoom
        /// </summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                // In this stub every value is rounded to a whole level, whatever ScaleMode says,
                // whereas GMap.NET can show fractional levels when ScaleMode is Fractional.
                zoom = Math.Max(MinZoom, Math.Min(MaxZoom, Math.Round(value)));
                Invalidate();
            }
        }

        public PointLatLng Position
        {
            get { return position; }
            set
            {
                position = value;
                Invalidate();
            }
        }

        PureProjection Projection => mapProvider?.Projection ?? MercatorProjection.Instance;
        int ZoomLevel => (int)zoom;

        GPoint TopLeft()
        {
            GPoint center = Projection.FromLatLngToPixel(position.Lat, position.Lng, ZoomLevel);
            return new GPoint(center.X - Width / 2, center.Y - Height / 2);
        }

        Point ToLocal(PointLatLng p, GPoint topLeft)
        {
            GPoint pixel = Projection.FromLatLngToPixel(p.Lat, p.Lng, ZoomLevel);
            return new Point((int)(pixel.X - topLeft.X), (int)(pixel.Y - topLeft.Y));
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            GPoint topLeft = TopLeft();
            return Projection.FromPixelToLatLng(topLeft.X + x, topLeft.Y + y, ZoomLevel);
        }

        /// <summary>
        /// 线的屏幕位置在每次绘制时计算，这里只需重绘
        /// </summary>
        public void UpdateRouteLocalPosition(GMapRoute route)
        {
            Invalidate();
        }

        void Overlays_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (GMapOverlay overlay in e.NewItems)
                {
                    overlay.Control = this;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(EmptyTileColor);
            GPoint topLeft = TopLeft();
            DrawTiles(g, topLeft);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapOverlay overlay in Overlays.Where(o => o.IsVisibile).ToArray())
            {
                if (PolygonsEnabled)
                {
                    foreach (GMapPolygon polygon in overlay.Polygons)
                    {
                        Point[] points = polygon.Points.Select(p => ToLocal(p, topLeft)).ToArray();
                        if (points.Length > 1)
                        {
                            g.FillPolygon(polygon.Fill, points);
                            g.DrawPolygon(polygon.Stroke, points);
                        }
                    }
                }
                if (RoutesEnabled)
                {
                    foreach (GMapRoute route in overlay.Routes)
                    {
                        Point[] points = route.Points.Select(p => ToLocal(p, topLeft)).ToArray();
                        if (points.Length > 1)
                        {
                            g.DrawLines(route.Stroke, points);
                        }
                    }
                }
                if (MarkersEnabled)
                {
                    foreach (GMapMarker marker in overlay.Markers)
                    {
                        marker.OnRender(g, ToLocal(marker.Position, topLeft));
                    }
                }
            }
            base.OnPaint(e);
        }

        void DrawTiles(Graphics g, GPoint topLeft)
        {
            GMapProvider provider = mapProvider;
            if (provider == null)
            {
                return;
            }
            int size = provider.Projection.TileSize;
            int zoomLevel = ZoomLevel;
            long count = 1L << zoomLevel;
            for (long y = Math.Max(0, topLeft.Y / size); y <= Math.Min(count - 1, (topLeft.Y + Height) / size); y++)
            {
                for (long x = Math.Max(0, topLeft.X / size); x <= Math.Min(count - 1, (topLeft.X + Width) / size); x++)
                {
                    string key = zoomLevel + "/" + x + "/" + y;
                    List<Image> layers;
                    lock (tiles)
                    {
                        if (!tiles.TryGetValue(key, out layers))
                        {
                            tiles[key] = new List<Image>();
                            LoadTile(provider, key, new GPoint(x, y), zoomLevel);
                            continue;
                        }
                        layers = layers.ToList();
                    }
                    foreach (Image img in layers)
                    {
                        g.DrawImage(img, x * size - topLeft.X, y * size - topLeft.Y, size, size);
                    }
                }
            }
        }

        void LoadTile(GMapProvider provider, string key, GPoint pos, int zoomLevel)
        {
            // 每块瓦片一个后台线程：同步 HTTP 请求会占住线程池
            new Thread(() =>
            {
                try
                {
                    foreach (GMapProvider layer in provider.Overlays)
                    {
                        Image img = layer.GetTileImage(pos, zoomLevel).Img;
                        lock (tiles)
                        {
                            if (tiles.TryGetValue(key, out List<Image> layers))
                            {
                                layers.Add(img);
                            }
                        }
                    }
                    BeginInvoke(new Action(Invalidate));
                }
                catch
                {
                    // 下载失败的瓦片保持 EmptyTileColor；控件已关闭时不再重绘
                }
            }) { IsBackground = true }.Start();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (CanDragMap && e.Button == DragButton)
            {
                dragFrom = e.Location;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragFrom = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragFrom != null)
            {
                Position = FromLocalToLatLng(Width / 2 + dragFrom.Value.X - e.X, Height / 2 + dragFrom.Value.Y - e.Y);
                dragFrom = e.Location;
                return;
            }
            GMapMarker hit = null;
            if (MarkersEnabled)
            {
                hit = Overlays.Where(o => o.IsVisibile).SelectMany(o => o.Markers)
                    .LastOrDefault(m => !string.IsNullOrEmpty(m.ToolTipText) && m.LocalArea.Contains(e.Location));
            }
            if (hit != hoverMarker)
            {
                hoverMarker = hit;
                if (hit == null)
                {
                    markerTip.Hide(this);
                }
                else
                {
                    markerTip.Show(hit.ToolTipText, this, e.X + 12, e.Y + 12);
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverMarker = null;
            markerTip.Hide(this);
        }

        /// <summary>
        /// 滚轮缩放，鼠标下的点保持不动
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!MouseWheelZoomEnabled)
            {
                return;
            }
            PointLatLng under = FromLocalToLatLng(e.X, e.Y);
            Zoom = zoom + Math.Sign(e.Delta);
            GPoint pixel = Projection.FromLatLngToPixel(under.Lat, under.Lng, ZoomLevel);
            Position = Projection.FromPixelToLatLng(pixel.X - e.X + Width / 2, pixel.Y - e.Y + Height / 2, ZoomLevel);
        }
    }
}
