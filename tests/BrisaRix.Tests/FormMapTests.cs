/*
 * Tests for the offline track map window. Each test builds a FormMap with its window created,
 * takes the private map control and applies the settings LoadMap would set. It drives the form
 * through its public drawing and conversion methods and, by name through Helpers.Call, its private
 * click handlers, reading results from private fields. The NMEA log is written to a temp file and
 * mixes fixes that must be kept with lines that must be dropped; Dispose closes the form and
 * deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using MapControl;
using Xunit;
using static BrisaRix.Tests.Helpers;

namespace BrisaRix.Tests
{
    public class FormMapTests : IDisposable
    {
        /// <summary>
        /// Only three fixes must survive: 093015.50 from GPGGA, 093016.00 from GNGGA, and 093020.00
        /// in the southern and western hemispheres. The RMC and GSV lines must be dropped, along
        /// with the quality-0 fix, the quality-6 fix with four satellites and the fix with an empty
        /// latitude.
        /// </summary>
        const string Log =
            "$GPGGA,093015.50,3954.6000,N,11624.0000,E,1,08,1.0,50.0,M,0.0,M,,*5C\r\n" +
            "$GNRMC,093015.50,A,3954.6000,N,11624.0000,E,0.0,0.0,141226,,,A*6E\r\n" +
            "$GNGGA,093016.00,3954.6060,N,11624.0060,E,2,08,1.0,50.0,M,0.0,M,,*4A\r\n" +
            "$GPGGA,093017.00,3954.6100,N,11624.0100,E,0,00,,,M,,M,,*61\r\n" +
            "$GPGGA,093018.00,3954.6200,N,11624.0200,E,6,04,2.0,50.0,M,0.0,M,,*62\r\n" +
            "$GPGGA,093019.00,,N,11624.0300,E,1,08,1.0,50.0,M,0.0,M,,*63\r\n" +
            "$GPGSV,2,1,08,01,40,083,46,02,17,308,41,12,07,344,39,14,22,228,45*75\r\n" +
            "$GPGGA,093020.00,3351.9000,S,15112.6000,W,1,08,1.0,50.0,M,0.0,M,,*64\r\n";

        FormMap form;
        UserControl1 map;
        readonly string logPath = Path.GetTempFileName();

        public FormMapTests()
        {
            OpenForm();
            File.WriteAllText(logPath, Log);
        }

        void OpenForm()
        {
            form = new FormMap();
            IntPtr handle = form.Handle;
            map = Field<UserControl1>(form, "gMapControl");
            // LoadMap 的地图设置；LoadMap 本身在无网络时弹框，不在测试中调用
            map.Size = new Size(772, 652);
            map.MinZoom = 5;
            map.MaxZoom = 18;
            map.Zoom = 15;
            // This is the same WGS84 point as the first fix, but drawing recentres the map on that
            // fix's converted position, which the first test checks.
            map.Position = new PointLatLng(39.91, 116.40);
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(logPath);
        }

        void DrawDevice1()
        {
            Field<TextBox>(form, "textBoxDev1").Text = logPath;
            Field<CheckBox>(form, "checkBoxDev1").Checked = true;
            form.DrawTrajectoryFromNmea(logPath, Color.Red);
            // The two isSucc entries sum to 2 once drawing is done. Asserting they do not yet
            // shows the call returns early, so the test waits through PumpUntil.
            int[] isSucc = Field<int[]>(form, "isSucc");
            // 点尚未画完时 runDrawTrajectory 拒绝新文件
            Assert.NotEqual(2, isSucc[0] + isSucc[1]);
            PumpUntil(() => isSucc[0] + isSucc[1] == 2);
        }

        void RightClick(int x, int y)
        {
            // Calls the private mouse handler directly with one right-button click at control
            // coordinates (x, y).
            Call(form, "gMapControl_MouseClick", map, new MouseEventArgs(MouseButtons.Right, 1, x, y, 0));
        }

        static void AssertNear(List<PointLatLng> expected, List<PointLatLng> actual)
        {
            Assert.Equal(expected.Count, actual.Count);
            for (int i = 0; i < expected.Count; i++)
            {
                // xUnit's precision overload compares both values rounded to 9 decimal places.
                Assert.Equal(expected[i].Lat, actual[i].Lat, 9);
                Assert.Equal(expected[i].Lng, actual[i].Lng, 9);
            }
        }

        /// <summary>
        /// Great-circle distance on a sphere of radius 6378137 m, the WGS84 equatorial radius. The
        /// distance box must equal this value formatted with up to five decimals.
        /// </summary>
        static double Haversine(PointLatLng p1, PointLatLng p2)
        {
            double toRad = Math.PI / 180;
            double a = Math.Pow(Math.Sin((p1.Lat - p2.Lat) * toRad / 2), 2)
                + Math.Cos(p1.Lat * toRad) * Math.Cos(p2.Lat * toRad) * Math.Pow(Math.Sin((p1.Lng - p2.Lng) * toRad / 2), 2);
            return 2 * Math.Asin(Math.Sqrt(a)) * 6378137.0;
        }

        [Fact]
        public void Track_keeps_valid_GGA_fixes_converts_them_and_draws_line_and_dots()
        {
            // 图层是静态的：重开窗口再画，旧线不得留下
            DrawDevice1();
            form.Dispose();
            OpenForm();
            DrawDevice1();

            // Each row holds the GGA time, the expected WGS84 latitude and longitude, then the raw
            // ddmm.mmmm values. Example: 3954.6 is 39 + 54.6/60 = 39.91 and 11624.0 is 116 + 24/60
            // = 116.40. S and W make the values negative.
            double[][] fixes =
            {
                new[] { 93015.5, 39.91, 116.40, 3954.6, 11624.0 },
                new[] { 93016, 39 + 54.606 / 60, 116 + 24.006 / 60, 3954.606, 11624.006 },
                new[] { 93020, -(33 + 51.9 / 60), -(151 + 12.6 / 60), 3351.9, 15112.6 },
            };
            // Expected points come from the form's own wgs84_To_Gcj02, so this checks which fixes
            // are kept and in what order, not the offset itself.
            List<PointLatLng> expected = fixes.Select(f => FormMap.wgs84_To_Gcj02(f[1], f[2]))
                .Select(g => new PointLatLng(g.Latitude, g.longitude)).ToList();

            // Shows the first and last kept times without fractional seconds, and the number of
            // kept fixes.
            Assert.Equal("时间：093015 - 093020； 数量：3", Field<Label>(form, "labelDev1").Text);

            GMapOverlay line = Field<GMapOverlay>(form, "layLineDev1");
            AssertNear(expected, Assert.Single(line.Routes).Points);
            Assert.Equal(Color.Red, line.Routes[0].Stroke.Color);

            GMapOverlay dots = Field<GMapOverlay>(form, "layDev1");
            AssertNear(expected, dots.Markers.Select(m => m.Position).ToList());
            PointLatLng first = dots.Markers[0].Position;
            // Time and NMEA coordinates print as parsed numbers, so 093015.50 shows as 93015.5 and
            // 11624.0000 as 11624.
            Assert.Equal($"\r\n时间：93015.5\r\n\r\nNMEA坐标：3954.6, 11624\r\n\r\n高德坐标：{first.Lat}, {first.Lng}",
                dots.Markers[0].ToolTipText);
            Assert.Contains(line, map.Overlays);
            Assert.Contains(dots, map.Overlays);

            Assert.Equal(first, map.Position);
        }

        [Fact]
        public void Layers_follow_checkbox_and_checking_an_empty_row_is_undone()
        {
            CheckBox check = Field<CheckBox>(form, "checkBoxDev2");
            GMapOverlay dots = Field<GMapOverlay>(form, "layDev2");
            GMapOverlay line = Field<GMapOverlay>(form, "layLineDev2");

            check.Checked = true;
            // With no file path, checking is reverted at once and the dots layer stays hidden.
            Assert.False(check.Checked);
            Assert.False(dots.IsVisibile);

            Field<TextBox>(form, "textBoxDev2").Text = logPath;
            // A path alone is enough: the file is not drawn, yet checking shows both layers and
            // unchecking hides both.
            check.Checked = true;
            Assert.True(dots.IsVisibile && line.IsVisibile);
            check.Checked = false;
            Assert.False(dots.IsVisibile || line.IsVisibile);
        }

        [Fact]
        public void Distance_between_two_right_clicks_third_starts_over_and_clear_empties()
        {
            TextBox start = Field<TextBox>(form, "textBoxStart");
            TextBox end = Field<TextBox>(form, "textBoxEnd");
            TextBox distance = Field<TextBox>(form, "textBoxDistance");
            GMapOverlay poly = Field<GMapOverlay>(form, "polyOverlay");
            PointLatLng p1 = map.FromLocalToLatLng(100, 100);
            PointLatLng p2 = map.FromLocalToLatLng(400, 300);

            ComboBox color = Field<ComboBox>(form, "comboBoxColor");
            color.SelectedIndex = color.Items.IndexOf("Red");

            RightClick(100, 100);
            // The colour box is locked while a measurement has only its start point.
            Assert.False(color.Enabled);
            RightClick(400, 300);
            Assert.True(color.Enabled);
            // The format .########### gives up to 11 decimals with no leading zero, so 0.5 would
            // read .5.
            Assert.Equal(p1.Lat.ToString(".###########") + " ; " + p1.Lng.ToString(".###########"), start.Text);
            Assert.Equal(Haversine(p1, p2).ToString("0.#####") + " m", distance.Text);
            // The measurement is drawn as a two-point polygon stroked in the colour chosen before
            // the first click.
            Assert.Equal(new[] { p1, p2 }, Assert.Single(poly.Polygons).Points);
            Assert.Equal(Color.Red, poly.Polygons[0].Stroke.Color);
            Assert.Contains(poly, map.Overlays);
            Assert.Single(Field<GMapOverlay>(form, "markersOverlay2").Markers);

            // A third click starts over: its point becomes the start, end and distance are
            // cleared, and the polygon layer leaves the map.
            RightClick(50, 50);
            PointLatLng p3 = map.FromLocalToLatLng(50, 50);
            Assert.Equal(p3.Lat.ToString(".###########") + " ; " + p3.Lng.ToString(".###########"), start.Text);
            Assert.Equal("", end.Text + distance.Text);
            Assert.DoesNotContain(poly, map.Overlays);

            Call(form, "uiButtonClsDis_Click", null, EventArgs.Empty);
            Assert.Equal("", start.Text + end.Text + distance.Text);
            Assert.Empty(map.Overlays);

            // 同一点两次：0 米
            RightClick(200, 200);
            RightClick(200, 200);
            // Under 0.##### a zero distance formats as 0, giving 0 m.
            Assert.Equal("0 m", distance.Text);
        }

        [Fact]
        public void Clean_removes_tracks_and_measurement_and_resets_rows()
        {
            DrawDevice1();
            RightClick(100, 100);

            Call(form, "uiButtonClean_Click", null, EventArgs.Empty);

            Assert.Empty(map.Overlays);
            Assert.Empty(Field<GMapOverlay>(form, "layDev1").Markers);
            Assert.Empty(Field<GMapOverlay>(form, "layLineDev1").Routes);
            Assert.Equal("", Field<TextBox>(form, "textBoxStart").Text);
            Assert.False(Field<CheckBox>(form, "checkBoxDev1").Checked);
            Assert.Equal("", Field<TextBox>(form, "textBoxDev1").Text);
            // After reset the label reads zero for both times and the count, worded with 点 rather
            // than the 数量 shown after drawing.
            Assert.Equal("时间：0 - 0； 点：0", Field<Label>(form, "labelDev1").Text);
        }

        [Fact]
        public void Conversion_shifts_points_in_China_only_and_inverts()
        {
            LocateInfo gcj = FormMap.wgs84_To_Gcj02(39.91, 116.40);
            Assert.True(gcj.isChina);
            double shift = Haversine(new PointLatLng(39.91, 116.40), new PointLatLng(gcj.Latitude, gcj.longitude));
            // A Beijing point must move between 100 and 1000 m under the GCJ-02 conversion.
            Assert.InRange(shift, 100, 1000);

            LocateInfo wgs = FormMap.gcj02_To_Wgs84(gcj.Latitude, gcj.longitude);
            // Converting back recovers the input to 5 decimal places, about a metre of latitude.
            Assert.Equal(39.91, wgs.Latitude, 5);
            Assert.Equal(116.40, wgs.longitude, 5);

            LocateInfo paris = FormMap.wgs84_To_Gcj02(48.85, 2.35);
            Assert.False(paris.isChina);
            // Outside China the coordinates pass through unchanged, compared exactly.
            Assert.Equal(48.85, paris.Latitude);
            Assert.Equal(2.35, paris.longitude);
        }
    }
}
