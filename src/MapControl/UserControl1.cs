using GMap.NET.WindowsForms;

namespace MapControl
{
    /// <summary>
    /// 离线轨迹窗口中的地图控件
    /// </summary>
    public class UserControl1 : GMapControl
    {
    }
}
