/*
 * Shows a map with AMap tiles where up to six NMEA log files are drawn as coloured tracks, and
 * where two right-clicks measure the straight distance between two points. Choosing a file in a
 * device text box sets devIndex and starts a worker thread. runDrawTrajectory checks the isSucc
 * flags, then hands runTrajectory to the UI thread; runTrajectory clears that device's layers and
 * calls DrawTrajectoryFromNmea. That method parses GGA sentences and shifts each position from
 * WGS-84 to GCJ-02 with wgs84_To_Gcj02. It draws the route itself and gives the dots to DrawDot,
 * which runs on another thread and invokes back to the UI thread. devIndex, isSucc, dotSize and
 * lineSize are shared form state read while drawing, so their values at that moment decide the
 * layer, colour and sizes used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.ObjectModel;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using HZH_Controls.Controls;
using MapControl;
using Sunny.UI;

namespace BrisaRix
{
    public partial class FormMap : Form
    {

        #region 轨迹及测距
        /// <summary>
        /// Measurement points in click order; holds zero, one or two entries, and Calcdistance
        /// reads the first two once the end point has been added.
        /// </summary>
        List<PointLatLng> distancePoints = new List<PointLatLng>();

        //偏移绘制坐标
        public static double pi = 3.1415926535897932384626;
        /// <summary>
        /// a and ee enter the radius-of-curvature terms that turn the offsets from transformLat and
        /// transformLon into degrees; pi is a literal used by those formulas, while rad uses
        /// Math.PI.
        /// </summary>
        public static double a = 6378245.0;
        public static double ee = 0.00669342162296594323;

        /// <summary>
        /// The measurement overlays: the two-point polygon goes in polyOverlay, and the start and
        /// end markers go in markersOverlay1 and markersOverlay2. They are removed from and
        /// re-added to gMapControl.Overlays as a measurement starts, completes or is cleared.
        /// </summary>
        GMapOverlay polyOverlay = new GMapOverlay("line");
        GMapOverlay markersOverlay1 = new GMapOverlay("dot1");
        GMapOverlay markersOverlay2 = new GMapOverlay("dot2");
        private GMapPolygon polygonDis;
        private GMapMarker marker1;
        private GMapMarker marker2;

        /// <summary>
        /// Read only by LoadMap, so it must be set, through SetIsSatellite or directly, before the
        /// form loads in order to choose satellite or flat tiles.
        /// </summary>
        public bool isSatellite;

        /// <summary>
        /// In kilometres; Calcdistance multiplies by 1000 to return metres.
        /// </summary>
        const double EARTH_RADIUS = 6378.137;

        /// <summary>
        /// These defaults equal the first item of each combo box and are set again when
        /// FormMap_Load selects index 0. Later changes affect only what is drawn afterwards;
        /// existing dots, routes and markers keep their old size and colour.
        /// </summary>
        private string distanceColor = "Green";
        private int dotSize = 5;
        private int lineSize = 1;
        /// <summary>
        /// 线|点 绘制成功
        /// </summary>
        int[] isSucc = new int[] { 1, 1 };

        //设备列表
        Color[] colorList = new Color[] { Color.Red, Color.LimeGreen, Color.Blue,
            Color.BlueViolet, Color.DarkCyan, Color.Sienna };
        //设备点列表
        GMapOverlay[] gMapOverlayDotList = new GMapOverlay[] { layDev1, layDev2, layDev3, layDev4, layDev5, layDev6 };
        //设备线列表
        GMapOverlay[] gMapOverlayLineList = new GMapOverlay[] { layLineDev1, layLineDev2, layLineDev3, layLineDev4, layLineDev5, layLineDev6 };
        //设备点层
        private static GMapOverlay layDev1 = new GMapOverlay("layDev1");
        /// <summary>
        /// The per-device overlays are static, so they exist once the type is initialised, before
        /// the instance initializers that put them into gMapOverlayDotList and gMapOverlayLineList
        /// run. Every FormMap instance therefore shares the same six dot layers and six line
        /// layers, along with the markers and routes they hold.
        /// </summary>
        private static GMapOverlay layLineDev1 = new GMapOverlay("layLineDev1");
        private static GMapOverlay layDev2 = new GMapOverlay("layDev2");
        private static GMapOverlay layLineDev2 = new GMapOverlay("layLineDev2");
        private static GMapOverlay layDev3 = new GMapOverlay("layDev3");
        private static GMapOverlay layLineDev3 = new GMapOverlay("layLineDev3");
        private static GMapOverlay layDev4 = new GMapOverlay("layDev4");
        private static GMapOverlay layLineDev4 = new GMapOverlay("layLineDev4");
        private static GMapOverlay layDev5 = new GMapOverlay("layDev5");
        private static GMapOverlay layLineDev5 = new GMapOverlay("layLineDev5");
        private static GMapOverlay layDev6 = new GMapOverlay("layDev6");
        private static GMapOverlay layLineDev6 = new GMapOverlay("layLineDev6");

        /// <summary>
        /// Slot 0 to 5 of the device being drawn. The textBoxDevN_Click handlers set it, and
        /// runTrajectory, DrawTrajectoryFromNmea and DrawDot use it to pick the layer pair, colour
        /// and label.
        /// </summary>
        private int devIndex = 0;//设备下标

        #endregion

        /// <summary>
        /// Write-only; it stores into isSatellite, which takes effect only when LoadMap runs during
        /// FormMap_Load.
        /// </summary>
        public bool SetIsSatellite
        {
            set
            {
                isSatellite = value;
            }
        }
        public FormMap()
        {
            InitializeComponent();
        }
        private void FormMap_Load(object sender, EventArgs e)
        {
            LoadMap();

            // Setting SelectedIndex raises SelectedIndexChanged (and TextChanged), which loads dotSize, lineSize and
            // distanceColor from the first item of each list.
            comboBoxDotSize.SelectedIndex = 0;
            comboBoxLineSize.SelectedIndex = 0;
            comboBoxColor.SelectedIndex = 0;
        }

        //轨迹及测距
        #region Map
        public void LoadMap()
        {

            // The tile style is set before the lookup, so it holds even if the lookup throws. The
            // DNS lookup only probes connectivity, and its result is discarded.
            try
            {
                if (isSatellite)
                {
                    this.Text = "离线轨迹（卫星视图）";
                    AMapProvider.UrlFormat = "https://webst02.is.autonavi.com/appmaptile?style=6&x={0}&y={1}&z={2}";
                }
                else
                {
                    this.Text = "离线轨迹（平面视图）";
                    AMapProvider.UrlFormat = "https://webst02.is.autonavi.com/appmaptile?style=7&x={0}&y={1}&z={2}";
                }
                Dns.GetHostEntry("ditu.amap.com");
            }
            catch
            {
                // After the warning, execution falls through and the map is configured anyway, so
                // tiles simply fail to load while offline.
                MessageBox.Show("网络未连接！", "离线轨迹", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // ServerOnly makes GMap.NET request tiles from the server rather than its local cache.
            // The zoom limits set here replace the designer's fixed value of 2.
            gMapControl.Manager.Mode = GMap.NET.AccessMode.ServerOnly;
            gMapControl.MapProvider = AMapProvider.Instance;
            gMapControl.MinZoom = 5;
            gMapControl.MaxZoom = 18;
            gMapControl.Zoom = 15;
            gMapControl.ShowCenter = false;
            // The initial view is zoom 15 at latitude 39.91, longitude 116.40, inside the 5 to 18
            // range set above.
            gMapControl.Position = new PointLatLng(39.91, 116.40);
            gMapControl.DragButton = MouseButtons.Left;
            // The left button drags the map, so measurement is tied to right clicks in the handler
            // below.
            this.gMapControl.MouseClick += new MouseEventHandler(gMapControl_MouseClick);
        }

        /// <summary>
        /// 右键点击地图任意位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMapControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks measure; left clicks are left to dragging.
            if (e.Button == MouseButtons.Right)
            {
                // A right click after a finished measurement first wipes the old one, so this
                // click becomes the new start point.
                if (textBoxStart.Text != "" && textBoxEnd.Text != "")
                {
                    if (gMapControl.Overlays.Contains(polyOverlay))
                    {
                        polyOverlay.Polygons.Clear();
                        gMapControl.Overlays.Remove(polyOverlay);
                    }
                    if (gMapControl.Overlays.Contains(markersOverlay1))
                    {
                        markersOverlay1.Markers.Clear();
                        gMapControl.Overlays.Remove(markersOverlay1);
                    }
                    if (gMapControl.Overlays.Contains(markersOverlay2))
                    {
                        markersOverlay2.Markers.Clear();
                        gMapControl.Overlays.Remove(markersOverlay2);
                    }
                    textBoxStart.Text = "";
                    textBoxEnd.Text = "";
                    textBoxDistance.Text = "";
                    distancePoints.Clear();
                }

                // Converts the click's pixel position to latitude and longitude in the current
                // view.
                PointLatLng location = gMapControl.FromLocalToLatLng(e.X, e.Y);

                distancePoints.Add(location);

                // The start box is empty on the first click of a pair; otherwise this is the
                // second click.
                if (textBoxStart.Text == "")
                {
                    // Adding and then removing leaves markersOverlay1 out of the map's collection
                    // while its marker is created; it is added back once the marker is in place.
                    gMapControl.Overlays.Add(markersOverlay1);
                    gMapControl.Overlays.Remove(markersOverlay1);
                    // Up to 11 decimals are shown; the ".###" format has no leading digit, so 0.5
                    // would show as ".5".
                    textBoxStart.Text = location.Lat.ToString(".###########") + " ; " + location.Lng.ToString(".###########");

                    // comboBoxColor is a drop-down list of exactly these five names, so one branch
                    // always assigns marker1.
                    if (distanceColor == "Yellow")
                    {
                        marker1 = new GMarkerGoogle(location, GMarkerGoogleType.yellow_small);
                    }
                    if (distanceColor == "Blue")
                    {
                        marker1 = new GMarkerGoogle(location, GMarkerGoogleType.blue_small);
                    }
                    if (distanceColor == "Red")
                    {
                        marker1 = new GMarkerGoogle(location, GMarkerGoogleType.red_small);
                    }
                    if (distanceColor == "Green")
                    {
                        marker1 = new GMarkerGoogle(location, GMarkerGoogleType.green_small);
                    }
                    if (distanceColor == "White")
                    {
                        marker1 = new GMarkerGoogle(location, GMarkerGoogleType.white_small);
                    }

                    markersOverlay1.Markers.Add(marker1);
                    gMapControl.Overlays.Add(markersOverlay1);
                    // The colour is locked between the two clicks so that both markers and the
                    // line share one colour. It is unlocked after the end point, or by
                    // uiButtonClsDis_Click.
                    comboBoxColor.Enabled = false;
                }
                else if (textBoxEnd.Text == "")
                {
                    // This uses the same remove-then-add order as the start marker, first for the
                    // end marker and then for polyOverlay.
                    gMapControl.Overlays.Add(markersOverlay2);
                    gMapControl.Overlays.Remove(markersOverlay2);
                    textBoxEnd.Text = location.Lat.ToString(".###########") + " ; " + location.Lng.ToString(".###########");

                    if (distanceColor == "Yellow")
                    {
                        marker2 = new GMarkerGoogle(location, GMarkerGoogleType.yellow_small);
                    }
                    if (distanceColor == "Blue")
                    {
                        marker2 = new GMarkerGoogle(location, GMarkerGoogleType.blue_small);
                    }
                    if (distanceColor == "Red")
                    {
                        marker2 = new GMarkerGoogle(location, GMarkerGoogleType.red_small);
                    }
                    if (distanceColor == "Green")
                    {
                        marker2 = new GMarkerGoogle(location, GMarkerGoogleType.green_small);
                    }
                    if (distanceColor == "White")
                    {
                        marker2 = new GMarkerGoogle(location, GMarkerGoogleType.white_small);
                    }

                    markersOverlay2.Markers.Add(marker2);
                    gMapControl.Overlays.Add(markersOverlay2);

                    gMapControl.Overlays.Add(polyOverlay);
                    gMapControl.Overlays.Remove(polyOverlay);
                    // White is kept when none of the names match.
                    Color polycolor = Color.White;

                    if (distanceColor == "Yellow")
                    {
                        polycolor = Color.Yellow;
                    }
                    if (distanceColor == "Blue")
                    {
                        polycolor = Color.Blue;
                    }
                    if (distanceColor == "Red")
                    {
                        polycolor = Color.Red;
                    }
                    if (distanceColor == "Green")
                    {
                        polycolor = Color.Green;
                    }
                    if (distanceColor == "White")
                    {
                        polycolor = Color.White;
                    }

                    // With only the start and end in distancePoints, the polygon reduces to one
                    // segment between them; the fill alpha of 50 out of 255 keeps it translucent.
                    polygonDis = new GMapPolygon(distancePoints, "distancepolygons");
                    polygonDis.Fill = new SolidBrush(Color.FromArgb(50, polycolor));
                    polygonDis.Stroke = new Pen(polycolor, 2);

                    polyOverlay.Polygons.Add(polygonDis);

                    gMapControl.Overlays.Add(polyOverlay);
                    // Shown in metres with up to five decimals, for example "111.19493 m".
                    textBoxDistance.Text = Calcdistance().ToString("0.#####") + " m";
                    comboBoxColor.Enabled = true;

                }
            }
        }


        /// <summary>
        /// 求弧度
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        static double rad(double d)
        {
            // Degrees to radians, for example 180 gives π.
            return d * Math.PI / 180.0;
        }
        /// <summary>
        /// 计算距离
        /// </summary>
        /// <returns>米</returns>
        private double Calcdistance()
        {

            // Haversine distance on a sphere of radius EARTH_RADIUS. The central angle is
            // 2·asin(√(sin²(Δφ/2) + cosφ1·cosφ2·sin²(Δλ/2))), which is multiplied by the radius in
            // km and then by 1000. It needs at least two entries in distancePoints. For two points
            // on one meridian 0.001° apart, Δφ ≈ 1.745e-5 rad, which gives about 111.3 m.
            double ra1, ra2, rb1, rb2;
            double a, b;

            ra1 = rad(distancePoints[0].Lat);
            ra2 = rad(distancePoints[1].Lat);

            rb1 = rad(distancePoints[0].Lng);
            rb2 = rad(distancePoints[1].Lng);

            a = ra1 - ra2;
            b = rb1 - rb2;

            // The ×10000 and ÷10000 cancel, leaving angle × 6378.137 × 1000.
            return 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin(a / 2.0), 2) + Math.Cos(ra1) * Math.Cos(ra2) * Math.Pow(Math.Sin(b / 2), 2)))
                            * EARTH_RADIUS * 10000 / 10000 * 1000;
        }

        private void comboBoxColor_TextChanged(object sender, EventArgs e)
        {
            // Wired to both TextChanged and SelectedIndexChanged, so one pick may run this twice;
            // each run stores the same text. Only markers and lines created afterwards use the new
            // colour.
            distanceColor = comboBoxColor.Text;
        }

        private void uiButtonClsDis_Click(object sender, EventArgs e)
        {
            //清除测距
            if (gMapControl.Overlays.Contains(polyOverlay))
            {
                // Resets the measurement to its empty state: overlays out of the map, text boxes
                // blank, and no stored points.
                polyOverlay.Polygons.Clear();
                gMapControl.Overlays.Remove(polyOverlay);
            }
            if (gMapControl.Overlays.Contains(markersOverlay1))
            {
                markersOverlay1.Markers.Clear();
                gMapControl.Overlays.Remove(markersOverlay1);
            }
            if (gMapControl.Overlays.Contains(markersOverlay2))
            {
                markersOverlay2.Markers.Clear();
                gMapControl.Overlays.Remove(markersOverlay2);
            }
            textBoxStart.Text = "";
            textBoxEnd.Text = "";
            textBoxDistance.Text = "";
            distancePoints.Clear();
            // Unlocks the colour for the case where the reset happens between the two clicks.
            comboBoxColor.Enabled = true;
        }

        /// <summary>
        /// Wgs84 转 Gcj02
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <returns></returns>
        public static LocateInfo wgs84_To_Gcj02(double lat, double lon)
        {
            // Points outside the rectangle in isOutOfChina come back unshifted with isChina false.
            // Points inside get offsets computed relative to longitude 105 and latitude 35.
            LocateInfo locationInfo = new LocateInfo();

            if (isOutOfChina(lat, lon))
            {
                locationInfo.isChina = false;
                locationInfo.Latitude = lat;
                locationInfo.longitude = lon;
                return locationInfo;
            }

            double dLat = transformLat(lon - 105.0, lat - 35.0);
            double dLon = transformLon(lon - 105.0, lat - 35.0);
            double radLat = lat / 180.0 * pi;
            double magic = Math.Sin(radLat);
            // magic = 1 − e²·sin²φ. a(1−e²)/magic^1.5 is the meridian radius of curvature and
            // a/√magic·cosφ is the radius of the parallel. Dividing by them, times π/180, turns
            // the offset distances into degrees.
            magic = 1 - ee * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            dLat = (dLat * 180.0) / ((a * (1 - ee)) / (magic * sqrtMagic) * pi);
            dLon = (dLon * 180.0) / (a / sqrtMagic * Math.Cos(radLat) * pi);

            // The offsets are added to the input, so the output is the shifted coordinate.
            double mgLat = lat + dLat;
            double mgLon = lon + dLon;

            locationInfo.isChina = true;
            locationInfo.Latitude = mgLat;
            locationInfo.longitude = mgLon;

            return locationInfo;
        }
        /// <summary>
        /// Gcj02 转 Wgs84
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <returns></returns>
        public static LocateInfo gcj02_To_Wgs84(double lat, double lon)
        {
            // Inverts the shift approximately: the forward shift is evaluated at the shifted point
            // itself and removed, giving wgs ≈ 2·gcj − f(gcj). Outside the rectangle, transform
            // returns the input, so the point comes back unchanged.
            LocateInfo result = new LocateInfo();
            LocateInfo locationInfo = transform(lat, lon);
            double lontitude = lon * 2 - locationInfo.longitude;
            double latitude = lat * 2 - locationInfo.Latitude;

            result.isChina = locationInfo.isChina;
            result.Latitude = latitude;
            result.longitude = lontitude;

            return result;
        }
        /// <summary>
        /// 判断范围
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <returns></returns>
        private static bool isOutOfChina(double lat, double lon)
        {
            // A plain rectangle test on longitude and latitude; a point exactly on an edge counts
            // as inside.
            if (lon < 72.004 || lon > 137.8347)
                return true;
            if (lat < 0.8293 || lat > 55.8271)
                return true;
            return false;
        }

        /// <summary>
        /// 公式
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <returns></returns>
        private static LocateInfo transform(double lat, double lon)
        {
            // Repeats the computation of wgs84_To_Gcj02 for use by gcj02_To_Wgs84.
            LocateInfo locationInfo = new LocateInfo();


            if (isOutOfChina(lat, lon))
            {
                locationInfo.isChina = false;
                locationInfo.Latitude = lat;
                locationInfo.longitude = lon;
                return locationInfo;
            }

            double dLat = transformLat(lon - 105.0, lat - 35.0);
            double dLon = transformLon(lon - 105.0, lat - 35.0);
            double radLat = lat / 180.0 * pi;
            double magic = Math.Sin(radLat);
            magic = 1 - ee * magic * magic;
            double sqrtMagic = Math.Sqrt(magic);
            dLat = (dLat * 180.0) / ((a * (1 - ee)) / (magic * sqrtMagic) * pi);
            dLon = (dLon * 180.0) / (a / sqrtMagic * Math.Cos(radLat) * pi);

            double mgLat = lat + dLat;
            double mgLon = lon + dLon;

            locationInfo.isChina = true;
            locationInfo.Latitude = mgLat;
            locationInfo.longitude = mgLon;

            return locationInfo;
        }
        /// <summary>
        /// x is longitude minus 105 and y is latitude minus 35, both in degrees. It returns the
        /// latitude offset as a polynomial trend plus sine terms, as a distance that the callers
        /// convert to degrees.
        /// </summary>
        private static double transformLat(double x, double y)
        {
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * pi) + 20.0 * Math.Sin(2.0 * x * pi)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(y * pi) + 40.0 * Math.Sin(y / 3.0 * pi)) * 2.0 / 3.0;
            ret += (160.0 * Math.Sin(y / 12.0 * pi) + 320 * Math.Sin(y * pi / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        /// <summary>
        /// The longitude counterpart with the same x and y. Its trend and the last group of
        /// coefficients differ, and its second and third sine groups use x where transformLat uses
        /// y.
        /// </summary>
        private static double transformLon(double x, double y)
        {
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * Math.Sqrt(Math.Abs(x));
            ret += (20.0 * Math.Sin(6.0 * x * pi) + 20.0 * Math.Sin(2.0 * x * pi)) * 2.0 / 3.0;
            ret += (20.0 * Math.Sin(x * pi) + 40.0 * Math.Sin(x / 3.0 * pi)) * 2.0 / 3.0;
            ret += (150.0 * Math.Sin(x / 12.0 * pi) + 300.0 * Math.Sin(x / 30.0 * pi)) * 2.0 / 3.0;
            return ret;
        }

        private void uiButtonClean_Click(object sender, EventArgs e)
        {
            // Empties every device layer but keeps the layer objects, which runTrajectory re-adds
            // when a file is drawn again.
            foreach (GMapOverlay gMapOverlay in gMapOverlayDotList)
            {
                gMapOverlay.Markers.Clear();
            }
            foreach (GMapOverlay gMapOverlay in gMapOverlayLineList)
            {
                gMapOverlay.Routes.Clear();
            }

            // Reuses the measurement reset, which also re-enables comboBoxColor.
            uiButtonClsDis_Click(sender, e);

            // Detaches every overlay, the measurement and device layers alike, and then redraws
            // the empty map.
            gMapControl.Overlays.Clear();
            gMapControl.Refresh();

            // Unchecking runs each CheckedChanged handler, which hides that device's two layers.
            checkBoxDev1.Checked = false;
            checkBoxDev2.Checked = false;
            checkBoxDev3.Checked = false;
            checkBoxDev4.Checked = false;
            checkBoxDev5.Checked = false;
            checkBoxDev6.Checked = false;

            textBoxDev1.Clear();
            textBoxDev2.Clear();
            textBoxDev3.Clear();
            textBoxDev4.Clear();
            textBoxDev5.Clear();
            textBoxDev6.Clear();

            foreach (Label label in new Label[] { labelDev1, labelDev2, labelDev3, labelDev4, labelDev5, labelDev6 })
            {
                label.Text = "时间：0 - 0； 点：0";
            }
        }

        private void FormMap_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Button2, Cancel, is the default, so pressing Enter keeps the form open; only OK lets
            // it close.
            if (MessageBox.Show("【离线轨迹】您点击了关闭按钮，请确认？", "关闭提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        private void comboBoxDotSize_TextChanged(object sender, EventArgs e)
        {
            // The items are the strings 5 to 10, so an item converts directly. The new size
            // applies only to dots drawn afterwards, through DrawDot.
            dotSize = Convert.ToInt32(comboBoxDotSize.Text);
        }

        private void comboBoxLineSize_TextChanged(object sender, EventArgs e)
        {
            // The items are 1 to 8; the value becomes the pen width of routes drawn afterwards.
            lineSize = Convert.ToInt32(comboBoxLineSize.Text);
        }

        #region 解析 Nmea 并绘制 Line

        /// <summary>
        /// 解析 Nmea 并绘制 Line
        /// </summary>
        /// <param name="filePath">Log文件</param>
        /// <param name="color">线颜色</param>
        public void DrawTrajectoryFromNmea(string filePath, Color color)
        {
            // Both flags drop to 0 while drawing. isSucc[0] returns to 1 when the route is added,
            // and isSucc[1] returns to 1 when DrawDot finishes. runDrawTrajectory refuses a new
            // file until both are 1.
            isSucc[0] = 0;
            isSucc[1] = 0;
            string[] strContext;
            try
            {
                strContext = File.ReadAllLines(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Log读取失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Nothing is drawn, so both flags go back to 1 as for a log with no fix.
                isSucc[0] = 1;
                isSucc[1] = 1;
                return;
            }
            // The key is a counter from 1 in file order, so the sorted dictionary keeps log order
            // and key 1 is the first position. The value is {UTC time hhmmss, GCJ-02 latitude,
            // GCJ-02 longitude, raw NMEA latitude, raw NMEA longitude}.
            SortedDictionary<int, double[]> locationInfoDict = new SortedDictionary<int, double[]>();

            int index = 1;
            foreach (string data in strContext)
            {
                // Matches "$", any two-character talker, "GGA", then text up to "*" and the
                // checksum characters; the checksum value is not compared.
                MatchCollection matchs = Regex.Matches(data, "[$]..GGA.+[*][0-9A-Za-z]+");
                if (matchs.Count > 0)
                {
                    foreach (Match match in matchs)
                    {
                        try
                        {

                            // GGA fields used: 1 is UTC time, 2 is latitude, 4 is longitude, 6 is
                            // fix quality. Fields 3 and 5 are the hemisphere letters; S and W are
                            // negative.
                            string[] feild = match.ToString().Split(',');
                            string lat = feild[2];
                            string lon = feild[4];
                            string quality = feild[6];
                            double time = Convert.ToDouble(feild[1]);
                            // Quality 0 means no position and 6 means an estimated one; both are
                            // skipped, as are empty coordinates.
                            if (quality != "0" && quality != "6" && lat != "" && lon != "")
                            {
                                double wgs84_Lat = Convert.ToDouble(lat);
                                // NMEA writes ddmm.mmmm, so whole degrees come from the hundreds
                                // and minutes from the remainder. For example, 3954.6 gives 39 +
                                // 54.6/60 = 39.91.
                                wgs84_Lat = Math.Floor(wgs84_Lat / 100) + (wgs84_Lat % 100 / 60);
                                if (feild[3] == "S") wgs84_Lat = -wgs84_Lat;

                                double wgs84_Lon = Convert.ToDouble(lon);
                                wgs84_Lon = Math.Floor(wgs84_Lon / 100) + (wgs84_Lon % 100 / 60);
                                if (feild[5] == "W") wgs84_Lon = -wgs84_Lon;

                                // Points outside the isOutOfChina rectangle, including any made
                                // negative just above, are stored unshifted.
                                LocateInfo info = wgs84_To_Gcj02(wgs84_Lat, wgs84_Lon);

                                locationInfoDict[index] = new double[]
                                {
                                    time,
                                    info.Latitude,
                                    info.longitude,
                                    Convert.ToDouble(lat),//Nmea
                                    Convert.ToDouble(lon)//Nmea
                                };
                                // The index advances only for stored positions, so the keys stay
                                // consecutive.
                                index++;
                            }
                        }
                        catch
                        {
                            //过滤无法解析的语句
                        }
                    }
                }

            }

            // Times are cast to int, dropping fractional seconds; both are 0 when nothing was
            // parsed.
            var start_time = locationInfoDict.Count > 0 ? (int)locationInfoDict.First().Value[0] : 0;
            var end_time = locationInfoDict.Count > 0 ? (int)locationInfoDict.Last().Value[0] : 0;
            // Here the label is written through Invoke; from the UI thread it runs directly. A
            // time of 83015 shows as "083015".
            this.Invoke(new Action(delegate
            {
                var labels = new Label[] { labelDev1, labelDev2, labelDev3, labelDev4, labelDev5, labelDev6 };
                labels[devIndex].Text = $"时间：{start_time.ToString().PadLeft(6, '0')} - {end_time.ToString().PadLeft(6, '0')}； 数量：{locationInfoDict.Count()}";
            }));

            // The label above has already been set to zero for an empty log; the flags are
            // restored so another file can be chosen.
            if (locationInfoDict.Count == 0)
            {
                MessageBox.Show("Log中无有效定位信息，请确认！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isSucc[0] = 1;
                isSucc[1] = 1;
                return;
            }
            else
            {
                // DrawDot gets the same dictionary and only reads it. Its Invoke can run only once
                // the UI thread is free, after the route below has been added.
                Thread thread = new Thread(new ParameterizedThreadStart(DrawDot));

                thread.Start(locationInfoDict);
            }

            List<PointLatLng> route = new List<PointLatLng>();

            foreach (int key in locationInfoDict.Keys)
            {
                route.Add(new PointLatLng(locationInfoDict[key][1], locationInfoDict[key][2]));
            }

            // The route passes through every stored position in key order, and its pen width is
            // lineSize at this moment.
            GMapRoute polyline = new GMapRoute(route, "Devices");
            polyline.Stroke = new Pen(color, lineSize);

            // Clearing first keeps a single route in the device's layer even if the layer was not
            // removed beforehand.
            gMapOverlayLineList[devIndex].Routes.Clear();
            gMapOverlayLineList[devIndex].Routes.Add(polyline);
            gMapControl.Overlays.Add(gMapOverlayLineList[devIndex]);
            // Projects the new route's points to screen positions for the current view so it
            // appears without a pan or zoom.
            gMapControl.UpdateRouteLocalPosition(polyline);
            isSucc[0] = 1;
        }

        /// <summary>
        /// 绘制圆点
        /// </summary>
        /// <param name="value"></param>
        public void DrawDot(object value)
        {
            // Runs on its own thread; all map and marker work happens inside Invoke on the UI
            // thread.
            SortedDictionary<int, double[]> locationInfoDict = (SortedDictionary<int, double[]>)value;
            this.Invoke(new Action(delegate
            {
                //绘制新点之前，先刷新该层的点
                gMapOverlayDotList[devIndex].Markers.Clear();

                // Same pattern as the measurement overlays: the layer is out of Overlays while its
                // markers are added, and it is added once at the end.
                gMapControl.Overlays.Add(gMapOverlayDotList[devIndex]);
                gMapControl.Overlays.Remove(gMapOverlayDotList[devIndex]);

                foreach (int key in locationInfoDict.Keys)
                {
                    // Key 1 is the first stored position, so the view jumps to the start of the
                    // track.
                    if (key == 1)
                    {
                        //定位到第一个点
                        gMapControl.Position = new PointLatLng(locationInfoDict[key][1], locationInfoDict[key][2]);
                    }
                    // Each dot is a square bitmap of dotSize pixels filled with the device's
                    // colour, for example 5×5 red for slot 0; a new bitmap is made per position.
                    int size = dotSize;
                    Bitmap backgroundBmp = new Bitmap(size, size);
                    for (int i = 0; i < size; i++)
                    {
                        for (int j = 0; j < size; j++)
                        {
                            backgroundBmp.SetPixel(i, j, colorList[devIndex]);
                        }
                    }
                    GMapMarker dotMarker = new GMarkerGoogle(new PointLatLng(locationInfoDict[key][1], locationInfoDict[key][2]), backgroundBmp);
                    // The tooltip shows the time, the raw ddmm.mmmm coordinates and the shifted
                    // coordinates used for drawing.
                    dotMarker.ToolTipText = "\r\n时间：" + locationInfoDict[key][0].ToString().PadLeft(6, '0') +
                     $"\r\n\r\nNMEA坐标：{locationInfoDict[key][3]}, {locationInfoDict[key][4]}" +
                    $"\r\n\r\n高德坐标：{locationInfoDict[key][1]}, {locationInfoDict[key][2]}";

                    gMapOverlayDotList[devIndex].Markers.Add(dotMarker);
                }
                gMapControl.Overlays.Add(gMapOverlayDotList[devIndex]);
                // Set last, so runDrawTrajectory accepts the next file only after every marker is
                // in place.
                isSucc[1] = 1;
            }));
        }

        /// <summary>
        /// 主线程调用子线程
        /// </summary>
        /// <param name="filename"></param>
        private delegate void delegateRun(string filename);

        /// <summary>
        /// 主线程执行委托方法
        /// </summary>
        /// <param name="filename"></param>
        private void runDrawTrajectory(object filename)
        {
            // Runs on the worker thread that a textBoxDevN_Click handler starts. A sum of 2 means
            // neither a route nor dots remain pending for the previous file.
            if (isSucc[0] + isSucc[1] != 2)
            {
                MessageBox.Show("绘制轨迹中，请稍等！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            delegateRun convert = runTrajectory;
            // BeginInvoke queues runTrajectory on the UI thread and returns, so the worker thread
            // ends here; the path is passed through as the single argument.
            BeginInvoke(convert, filename);
        }

        /// <summary>
        /// 运行指定逻辑
        /// </summary>
        /// <param name="filename"></param>
        private void runTrajectory(object filename)
        {
            //1. 清除以往的图层数据
            if (gMapControl.Overlays.Contains(gMapOverlayDotList[devIndex]))
            {
                // Only the current device's layers are cleared, so the other tracks stay on the
                // map.
                gMapOverlayDotList[devIndex].Markers.Clear();
                gMapControl.Overlays.Remove(gMapOverlayDotList[devIndex]);
            }
            if (gMapControl.Overlays.Contains(gMapOverlayLineList[devIndex]))
            {
                gMapOverlayLineList[devIndex].Routes.Clear();
                gMapControl.Overlays.Remove(gMapOverlayLineList[devIndex]);
            }
            // The colour is fixed per slot, for example slot 2 draws in Blue.
            DrawTrajectoryFromNmea(filename.ToString(), colorList[devIndex]);
        }

        #region textBox_Click
        private void textBoxDev1_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_diData = new OpenFileDialog();
            m_diData.Title = "请选择文件";

            m_diData.AddExtension = true;//当用户打开文件对话框的时候，如果用户输入时没有加后缀，是否要自动加上。
            if (m_diData.ShowDialog() == DialogResult.OK)
            {
                textBoxDev1.Text = m_diData.FileName;
                // Puts the caret at the end so the file name, rather than the start of a long
                // path, is in view.
                textBoxDev1.SelectionStart = textBoxDev1.Text.Length;
                // Checking raises CheckedChanged, which now finds a path and shows this device's
                // layers.
                checkBoxDev1.Checked = true;

                // Must be set before the thread starts, because the whole drawing chain reads it.
                devIndex = 0;

                //绘制轨迹
                Thread thread = new Thread(new ParameterizedThreadStart(runDrawTrajectory));
                thread.Start(textBoxDev1.Text.Trim());
            }
        }
        private void textBoxDev2_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_diData = new OpenFileDialog();
            m_diData.Title = "请选择文件";

            m_diData.AddExtension = true;//当用户打开文件对话框的时候，如果用户输入时没有加后缀，是否要自动加上。
            if (m_diData.ShowDialog() == DialogResult.OK)
            {
                textBoxDev2.Text = m_diData.FileName;
                textBoxDev2.SelectionStart = textBoxDev2.Text.Length;
                checkBoxDev2.Checked = true;

                // Same steps as textBoxDev1_Click, for slot 1.
                devIndex = 1;
                //绘制轨迹
                Thread thread = new Thread(new ParameterizedThreadStart(runDrawTrajectory));
                thread.Start(textBoxDev2.Text.Trim());
            }
        }
        private void textBoxDev3_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_diData = new OpenFileDialog();
            m_diData.Title = "请选择文件";

            m_diData.AddExtension = true;//当用户打开文件对话框的时候，如果用户输入时没有加后缀，是否要自动加上。
            if (m_diData.ShowDialog() == DialogResult.OK)
            {
                textBoxDev3.Text = m_diData.FileName;
                textBoxDev3.SelectionStart = textBoxDev3.Text.Length;
                checkBoxDev3.Checked = true;

                // Same steps as textBoxDev1_Click, for slot 2.
                devIndex = 2;
                //绘制轨迹
                Thread thread = new Thread(new ParameterizedThreadStart(runDrawTrajectory));
                thread.Start(textBoxDev3.Text.Trim());
            }
        }
        private void textBoxDev4_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_diData = new OpenFileDialog();
            m_diData.Title = "请选择文件";

            m_diData.AddExtension = true;//当用户打开文件对话框的时候，如果用户输入时没有加后缀，是否要自动加上。
            if (m_diData.ShowDialog() == DialogResult.OK)
            {
                textBoxDev4.Text = m_diData.FileName;
                textBoxDev4.SelectionStart = textBoxDev4.Text.Length;
                checkBoxDev4.Checked = true;

                // Same steps as textBoxDev1_Click, for slot 3.
                devIndex = 3;
                //绘制轨迹
                Thread thread = new Thread(new ParameterizedThreadStart(runDrawTrajectory));
                thread.Start(textBoxDev4.Text.Trim());
            }
        }
        private void textBoxDev5_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_diData = new OpenFileDialog();
            m_diData.Title = "请选择文件";

            m_diData.AddExtension = true;//当用户打开文件对话框的时候，如果用户输入时没有加后缀，是否要自动加上。
            if (m_diData.ShowDialog() == DialogResult.OK)
            {
                textBoxDev5.Text = m_diData.FileName;
                textBoxDev5.SelectionStart = textBoxDev5.Text.Length;
                checkBoxDev5.Checked = true;

                // Same steps as textBoxDev1_Click, for slot 4.
                devIndex = 4;
                //绘制轨迹
                Thread thread = new Thread(new ParameterizedThreadStart(runDrawTrajectory));
                thread.Start(textBoxDev5.Text.Trim());
            }
        }
        private void textBoxDev6_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_diData = new OpenFileDialog();
            m_diData.Title = "请选择文件";

            m_diData.AddExtension = true;//当用户打开文件对话框的时候，如果用户输入时没有加后缀，是否要自动加上。
            if (m_diData.ShowDialog() == DialogResult.OK)
            {
                textBoxDev6.Text = m_diData.FileName;
                textBoxDev6.SelectionStart = textBoxDev6.Text.Length;
                checkBoxDev6.Checked = true;

                // Same steps as textBoxDev1_Click, for slot 5.
                devIndex = 5;
                //绘制轨迹
                Thread thread = new Thread(new ParameterizedThreadStart(runDrawTrajectory));
                thread.Start(textBoxDev6.Text.Trim());
            }
        }
        #endregion

        #region checkBox_CheckedChanged

        private void checkBoxDev1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDev1.Checked)
            {
                // Checking with no file chosen undoes itself. Setting Checked to false re-enters
                // this handler through the else branch and hides both layers.
                if (string.IsNullOrWhiteSpace(textBoxDev1.Text))
                {
                    checkBoxDev1.Checked = false;
                    return;
                }
                // Only visibility changes, so markers and routes are kept and reappear when
                // checked again.
                layDev1.IsVisibile = true;
                layLineDev1.IsVisibile = true;
            }
            else
            {
                layDev1.IsVisibile = false;
                layLineDev1.IsVisibile = false;
            }
        }

        private void checkBoxDev2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDev2.Checked)
            {
                // Same rule as checkBoxDev1_CheckedChanged, for device 2's layers.
                if (string.IsNullOrWhiteSpace(textBoxDev2.Text))
                {
                    checkBoxDev2.Checked = false;
                    return;
                }
                layDev2.IsVisibile = true;
                layLineDev2.IsVisibile = true;
            }
            else
            {
                layDev2.IsVisibile = false;
                layLineDev2.IsVisibile = false;
            }
        }

        private void checkBoxDev3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDev3.Checked)
            {
                // Same rule as checkBoxDev1_CheckedChanged, for device 3's layers.
                if (string.IsNullOrWhiteSpace(textBoxDev3.Text))
                {
                    checkBoxDev3.Checked = false;
                    return;
                }
                layDev3.IsVisibile = true;
                layLineDev3.IsVisibile = true;
            }
            else
            {
                layDev3.IsVisibile = false;
                layLineDev3.IsVisibile = false;
            }
        }

        private void checkBoxDev4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDev4.Checked)
            {
                // Same rule as checkBoxDev1_CheckedChanged, for device 4's layers.
                if (string.IsNullOrWhiteSpace(textBoxDev4.Text))
                {
                    checkBoxDev4.Checked = false;
                    return;
                }
                layDev4.IsVisibile = true;
                layLineDev4.IsVisibile = true;
            }
            else
            {
                layDev4.IsVisibile = false;
                layLineDev4.IsVisibile = false;
            }
        }

        private void checkBoxDev5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDev5.Checked)
            {
                // Same rule as checkBoxDev1_CheckedChanged, for device 5's layers.
                if (string.IsNullOrWhiteSpace(textBoxDev5.Text))
                {
                    checkBoxDev5.Checked = false;
                    return;
                }
                layDev5.IsVisibile = true;
                layLineDev5.IsVisibile = true;
            }
            else
            {
                layDev5.IsVisibile = false;
                layLineDev5.IsVisibile = false;
            }
        }

        private void checkBoxDev6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxDev6.Checked)
            {
                // Same rule as checkBoxDev1_CheckedChanged, for device 6's layers.
                if (string.IsNullOrWhiteSpace(textBoxDev6.Text))
                {
                    checkBoxDev6.Checked = false;
                    return;
                }
                layDev6.IsVisibile = true;
                layLineDev6.IsVisibile = true;
            }
            else
            {
                layDev6.IsVisibile = false;
                layLineDev6.IsVisibile = false;
            }
        }

        #endregion

        #endregion
    }
}
