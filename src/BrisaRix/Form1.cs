/*
 * Main launcher window. Each button opens one modal window: the offline track map in plain or
 * satellite mode, chosen through SetIsSatellite, or the AT command editor. The update button
 * starts UpdateVersion's download instead. The Shown handler calls DownloadVersion only after
 * CheckExistNewVersion returns true.
 */
using System;
using System.Windows.Forms;

namespace BrisaRix
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // 启动时检查新版本，有则询问后升级
            UpdateVersion updateVersion = new UpdateVersion();
            if (updateVersion.CheckExistNewVersion())
            {
                updateVersion.DownloadVersion();
            }
        }

        private void uiButtonMap_Click(object sender, EventArgs e)
        {
            // FormMap 的设备图层是静态的，同一时间只能有一个地图窗口
            new FormMap { SetIsSatellite = false }.ShowDialog();
        }

        private void uiButtonSatellite_Click(object sender, EventArgs e)
        {
            new FormMap { SetIsSatellite = true }.ShowDialog();
        }

        private void uiButtonAT_Click(object sender, EventArgs e)
        {
            new EditATConfig().ShowDialog();
        }

        private void uiButtonUpdate_Click(object sender, EventArgs e)
        {
            // Downloads without calling CheckExistNewVersion first, unlike the startup path.
            new UpdateVersion().DownloadVersion();
        }
    }
}
