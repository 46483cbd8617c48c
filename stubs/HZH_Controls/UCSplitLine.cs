// 替身：HZH_Controls 的分隔线控件，本机 NuGet 上没有。细线，用 BackColor 填充。
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class UCSplitLine_H : UserControl
    {
    }

    public class UCSplitLine_V : UserControl
    {
    }
}
