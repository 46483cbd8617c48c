// 替身：Sunny.UI 控件库，本机 NuGet 上没有。在同类 WinForms 控件上只加设计器用到的属性。
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom }

    public class UIButton : Button
    {
        Color fillColor;

        public UIButton()
        {
            FlatStyle = FlatStyle.Flat;
            FillColor = Color.FromArgb(80, 160, 255);
        }

        /// <summary>
        /// 按钮底色
        /// </summary>
        public Color FillColor
        {
            get { return fillColor; }
            set
            {
                fillColor = value;
                BackColor = value;
            }
        }
        public Color FillHoverColor { get; set; } = Color.FromArgb(115, 179, 255);
        public Color FillDisableColor { get; set; }
        public Color RectDisableColor { get; set; }
        /// <summary>
        /// Radius, Style and the disable colours are only stored here, whereas Sunny.UI's UIButton
        /// paints rounded corners from Radius and recolours itself by Style.
        /// </summary>
        public int Radius { get; set; }
        public UIStyle Style { get; set; }
        public Font TipsFont { get; set; }
        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            BackColor = FillHoverColor;
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            BackColor = fillColor;
        }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UITextBox : TextBox
    {
        public bool ShowText { get; set; }
        public string Watermark { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UIListBox : ListBox
    {
        public Color HoverColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public bool ShowText { get; set; }
        public UIStyle Style { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>
    /// 自绘提示：用 BackColor 作底，ForeColor 写字
    /// </summary>
    public class UIToolTip : ToolTip
    {
        public UIToolTip(IContainer container) : base(container)
        {
            Draw += (sender, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                e.DrawText();
            };
        }
    }
}
