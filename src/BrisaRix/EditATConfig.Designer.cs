namespace BrisaRix
{
    partial class EditATConfig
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
            this.components = new System.ComponentModel.Container();
            this.delBut = new Sunny.UI.UIButton();
            this.clearBut = new Sunny.UI.UIButton();
            this.addBut = new Sunny.UI.UIButton();
            this.commList = new Sunny.UI.UIListBox();
            this.addAT = new Sunny.UI.UITextBox();
            this.uiToolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // delBut
            // 
            this.delBut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.delBut.Enabled = false;
            this.delBut.FillColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.delBut.FillHoverColor = System.Drawing.Color.Red;
            this.delBut.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.delBut.ForeColor = System.Drawing.Color.Black;
            this.delBut.Location = new System.Drawing.Point(251, 454);
            this.delBut.MinimumSize = new System.Drawing.Size(1, 1);
            this.delBut.Name = "delBut";
            this.delBut.Radius = 10;
            this.delBut.Size = new System.Drawing.Size(78, 35);
            this.delBut.Style = Sunny.UI.UIStyle.Custom;
            this.delBut.TabIndex = 16;
            this.delBut.Text = "移除";
            this.delBut.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.delBut.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.delBut.Click += new System.EventHandler(this.delBut_Click);
            // 
            // clearBut
            // 
            this.clearBut.BackColor = System.Drawing.SystemColors.Control;
            this.clearBut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.clearBut.FillColor = System.Drawing.Color.Tomato;
            this.clearBut.FillHoverColor = System.Drawing.Color.Red;
            this.clearBut.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.clearBut.ForeColor = System.Drawing.Color.Black;
            this.clearBut.Location = new System.Drawing.Point(135, 454);
            this.clearBut.MinimumSize = new System.Drawing.Size(1, 1);
            this.clearBut.Name = "clearBut";
            this.clearBut.Radius = 10;
            this.clearBut.Size = new System.Drawing.Size(78, 35);
            this.clearBut.Style = Sunny.UI.UIStyle.Custom;
            this.clearBut.TabIndex = 15;
            this.clearBut.Text = "清除";
            this.clearBut.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clearBut.Visible = false;
            this.clearBut.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.clearBut.Click += new System.EventHandler(this.clearBut_Click);
            // 
            // addBut
            // 
            this.addBut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addBut.Enabled = false;
            this.addBut.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.addBut.ForeColor = System.Drawing.Color.Black;
            this.addBut.Location = new System.Drawing.Point(11, 454);
            this.addBut.MinimumSize = new System.Drawing.Size(1, 1);
            this.addBut.Name = "addBut";
            this.addBut.Radius = 10;
            this.addBut.Size = new System.Drawing.Size(78, 35);
            this.addBut.Style = Sunny.UI.UIStyle.Custom;
            this.addBut.TabIndex = 14;
            this.addBut.Text = "增加";
            this.addBut.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiToolTip1.SetToolTip(this.addBut, "在选中位置下方增加");
            this.addBut.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.addBut.Click += new System.EventHandler(this.addBut_Click);
            // 
            // commList
            // 
            this.commList.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.commList.HoverColor = System.Drawing.Color.FromArgb(155, 200, 255);
            this.commList.ItemSelectForeColor = System.Drawing.Color.White;
            this.commList.Location = new System.Drawing.Point(3, 4);
            this.commList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.commList.MinimumSize = new System.Drawing.Size(1, 1);
            this.commList.Name = "commList";
            this.commList.Padding = new System.Windows.Forms.Padding(2);
            this.commList.ShowText = false;
            this.commList.Size = new System.Drawing.Size(335, 361);
            this.commList.Style = Sunny.UI.UIStyle.Custom;
            this.commList.TabIndex = 17;
            this.commList.Text = "uiListBox1";
            this.commList.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.commList.SelectedIndexChanged += new System.EventHandler(this.commList_SelectedIndexChanged);
            // 
            // addAT
            // 
            this.addAT.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.addAT.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.addAT.Location = new System.Drawing.Point(10, 391);
            this.addAT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.addAT.MinimumSize = new System.Drawing.Size(1, 16);
            this.addAT.Name = "addAT";
            this.addAT.ShowText = false;
            this.addAT.Size = new System.Drawing.Size(318, 29);
            this.addAT.TabIndex = 19;
            this.addAT.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiToolTip1.SetToolTip(this.addAT, "1级为类别用[]括起来，2级为AT指令直接输入");
            this.addAT.Watermark = "";
            this.addAT.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.addAT.TextChanged += new System.EventHandler(this.addAT_TextChanged);
            // 
            // uiToolTip1
            // 
            this.uiToolTip1.BackColor = System.Drawing.Color.FromArgb(54, 54, 54);
            this.uiToolTip1.ForeColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.uiToolTip1.OwnerDraw = true;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uiLabel1.Location = new System.Drawing.Point(9, 368);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(295, 23);
            this.uiLabel1.TabIndex = 20;
            this.uiLabel1.Text = "新增文本（先选中项，内容会增加到选中项后面）：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.uiLabel2.ForeColor = System.Drawing.Color.DarkGreen;
            this.uiLabel2.Location = new System.Drawing.Point(9, 420);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(303, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 21;
            this.uiLabel2.Text = "温馨提示：一级菜单用“[]”括起来，二级为AT指令";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // EditATConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 499);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.addAT);
            this.Controls.Add(this.commList);
            this.Controls.Add(this.delBut);
            this.Controls.Add(this.clearBut);
            this.Controls.Add(this.addBut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditATConfig";
            this.Text = "编辑";
            this.Load += new System.EventHandler(this.EditATConfig_Load);
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIButton delBut;
        private Sunny.UI.UIButton clearBut;
        private Sunny.UI.UIButton addBut;
        private Sunny.UI.UIListBox commList;
        private Sunny.UI.UITextBox addAT;
        private Sunny.UI.UIToolTip uiToolTip1;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILabel uiLabel2;
    }
}
