namespace BrisaRix
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiButtonMap = new Sunny.UI.UIButton();
            this.uiButtonSatellite = new Sunny.UI.UIButton();
            this.uiButtonAT = new Sunny.UI.UIButton();
            this.uiButtonUpdate = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // uiButtonMap
            // 
            this.uiButtonMap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonMap.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonMap.Location = new System.Drawing.Point(20, 20);
            this.uiButtonMap.Name = "uiButtonMap";
            this.uiButtonMap.Size = new System.Drawing.Size(200, 40);
            this.uiButtonMap.TabIndex = 0;
            this.uiButtonMap.Text = "离线轨迹（平面）";
            this.uiButtonMap.Click += new System.EventHandler(this.uiButtonMap_Click);
            // 
            // uiButtonSatellite
            // 
            this.uiButtonSatellite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonSatellite.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonSatellite.Location = new System.Drawing.Point(20, 70);
            this.uiButtonSatellite.Name = "uiButtonSatellite";
            this.uiButtonSatellite.Size = new System.Drawing.Size(200, 40);
            this.uiButtonSatellite.TabIndex = 1;
            this.uiButtonSatellite.Text = "离线轨迹（卫星）";
            this.uiButtonSatellite.Click += new System.EventHandler(this.uiButtonSatellite_Click);
            // 
            // uiButtonAT
            // 
            this.uiButtonAT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonAT.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonAT.Location = new System.Drawing.Point(20, 120);
            this.uiButtonAT.Name = "uiButtonAT";
            this.uiButtonAT.Size = new System.Drawing.Size(200, 40);
            this.uiButtonAT.TabIndex = 2;
            this.uiButtonAT.Text = "编辑AT指令";
            this.uiButtonAT.Click += new System.EventHandler(this.uiButtonAT_Click);
            // 
            // uiButtonUpdate
            // 
            this.uiButtonUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonUpdate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButtonUpdate.Location = new System.Drawing.Point(20, 170);
            this.uiButtonUpdate.Name = "uiButtonUpdate";
            this.uiButtonUpdate.Size = new System.Drawing.Size(200, 40);
            this.uiButtonUpdate.TabIndex = 3;
            this.uiButtonUpdate.Text = "检查更新";
            this.uiButtonUpdate.Click += new System.EventHandler(this.uiButtonUpdate_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 230);
            this.Controls.Add(this.uiButtonMap);
            this.Controls.Add(this.uiButtonSatellite);
            this.Controls.Add(this.uiButtonAT);
            this.Controls.Add(this.uiButtonUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrisaRix";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIButton uiButtonMap;
        private Sunny.UI.UIButton uiButtonSatellite;
        private Sunny.UI.UIButton uiButtonAT;
        private Sunny.UI.UIButton uiButtonUpdate;
    }
}
