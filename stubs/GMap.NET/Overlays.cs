// 替身：GMap.NET 的图层、标记、线和面，本机 NuGet 上没有，只写程序用到的成员。
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using GMap.NET.ObjectModel;

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow }

    public enum ScaleModes { Integer }

    /// <summary>
    /// 一个图层：点、线、面；内容或可见性变化时所在地图重绘
    /// </summary>
    public class GMapOverlay
    {
        bool isVisibile = true;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += Changed;
            Routes.CollectionChanged += Changed;
            Polygons.CollectionChanged += Changed;
        }

        public string Id { get; }
        public GMapControl Control { get; internal set; }
        public LayerCollection<GMapMarker> Markers { get; } = new LayerCollection<GMapMarker>();
        public LayerCollection<GMapRoute> Routes { get; } = new LayerCollection<GMapRoute>();
        public LayerCollection<GMapPolygon> Polygons { get; } = new LayerCollection<GMapPolygon>();

        public bool IsVisibile
        {
            get { return isVisibile; }
            set
            {
                isVisibile = value;
                Control?.Invalidate();
            }
        }

        void Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            Control?.Invalidate();
        }
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
        }

        public PointLatLng Position { get; set; }
        public string ToolTipText { get; set; }

        /// <summary>
        /// 上次绘制时所占的控件区域，用于鼠标悬停提示
        /// </summary>
        public Rectangle LocalArea { get; protected set; }

        public abstract void OnRender(Graphics g, Point local);
    }

    /// <summary>
    /// 折线
    /// </summary>
    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }

        public List<PointLatLng> Points { get; }
        public string Name { get; }
        public Pen Stroke { get; set; } = new Pen(Color.Blue, 2);
    }

    /// <summary>
    /// 多边形：折线闭合并填充
    /// </summary>
    public class GMapPolygon : GMapRoute
    {
        public GMapPolygon(List<PointLatLng> points, string name) : base(points, name)
        {
        }

        public Brush Fill { get; set; } = new SolidBrush(Color.FromArgb(50, Color.Blue));
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { yellow_small, blue_small, red_small, green_small, white_small }

    /// <summary>
    /// 标记：图片居中于该点，或该颜色的小图钉（针尖在该点）
    /// </summary>
    public class GMarkerGoogle : GMapMarker
    {
        static readonly Color[] pinColors = { Color.Yellow, Color.Blue, Color.Red, Color.Green, Color.White };
        readonly Bitmap bitmap;
        readonly Color pinColor;

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            pinColor = pinColors[(int)type];
        }

        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p)
        {
            this.bitmap = bitmap;
        }

        public override void OnRender(Graphics g, Point local)
        {
            if (bitmap != null)
            {
                // The bitmap is centred on the point in this stub, whereas GMap.NET's
                // GMarkerGoogle places a custom bitmap with its bottom centre on the point.
                LocalArea = new Rectangle(local.X - bitmap.Width / 2, local.Y - bitmap.Height / 2, bitmap.Width, bitmap.Height);
                g.DrawImage(bitmap, LocalArea);
                return;
            }
            LocalArea = new Rectangle(local.X - 6, local.Y - 18, 12, 18);
            using (Brush brush = new SolidBrush(pinColor))
            {
                g.DrawLine(Pens.Black, local.X, local.Y - 6, local.X, local.Y);
                g.FillEllipse(brush, local.X - 6, local.Y - 18, 12, 12);
                g.DrawEllipse(Pens.Black, local.X - 6, local.Y - 18, 12, 12);
            }
        }
    }
}
