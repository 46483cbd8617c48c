namespace BrisaRix
{
    partial class FormMap
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.checkBoxDev3 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.gMapControl = new MapControl.UserControl1();
            this.tableLayoutPanelSetting = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxColor = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.uiButtonClsDis = new Sunny.UI.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDistance = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxEnd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxStart = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ucSplitLine_H6 = new HZH_Controls.Controls.UCSplitLine_H();
            this.ucSplitLine_V6 = new HZH_Controls.Controls.UCSplitLine_V();
            this.labelDev6 = new System.Windows.Forms.Label();
            this.ucSplitLine_H5 = new HZH_Controls.Controls.UCSplitLine_H();
            this.ucSplitLine_V5 = new HZH_Controls.Controls.UCSplitLine_V();
            this.labelDev5 = new System.Windows.Forms.Label();
            this.ucSplitLine_H4 = new HZH_Controls.Controls.UCSplitLine_H();
            this.ucSplitLine_V4 = new HZH_Controls.Controls.UCSplitLine_V();
            this.labelDev4 = new System.Windows.Forms.Label();
            this.ucSplitLine_H3 = new HZH_Controls.Controls.UCSplitLine_H();
            this.ucSplitLine_V3 = new HZH_Controls.Controls.UCSplitLine_V();
            this.labelDev3 = new System.Windows.Forms.Label();
            this.ucSplitLine_H2 = new HZH_Controls.Controls.UCSplitLine_H();
            this.ucSplitLine_V2 = new HZH_Controls.Controls.UCSplitLine_V();
            this.ucSplitLine_H1 = new HZH_Controls.Controls.UCSplitLine_H();
            this.ucSplitLine_V1 = new HZH_Controls.Controls.UCSplitLine_V();
            this.labelDev2 = new System.Windows.Forms.Label();
            this.labelDev1 = new System.Windows.Forms.Label();
            this.uiButtonClean = new Sunny.UI.UIButton();
            this.textBoxDev6 = new System.Windows.Forms.TextBox();
            this.comboBoxLineSize = new System.Windows.Forms.ComboBox();
            this.checkBoxDev6 = new System.Windows.Forms.CheckBox();
            this.textBoxDev5 = new System.Windows.Forms.TextBox();
            this.comboBoxDotSize = new System.Windows.Forms.ComboBox();
            this.checkBoxDev5 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDev4 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxDev4 = new System.Windows.Forms.CheckBox();
            this.textBoxDev3 = new System.Windows.Forms.TextBox();
            this.textBoxDev2 = new System.Windows.Forms.TextBox();
            this.checkBoxDev2 = new System.Windows.Forms.CheckBox();
            this.textBoxDev1 = new System.Windows.Forms.TextBox();
            this.checkBoxDev1 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelSetting.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxDev3
            // 
            this.checkBoxDev3.AutoSize = true;
            this.checkBoxDev3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDev3.ForeColor = System.Drawing.Color.Blue;
            this.checkBoxDev3.Location = new System.Drawing.Point(7, 113);
            this.checkBoxDev3.Name = "checkBoxDev3";
            this.checkBoxDev3.Size = new System.Drawing.Size(58, 21);
            this.checkBoxDev3.TabIndex = 4;
            this.checkBoxDev3.Text = "设备3";
            this.checkBoxDev3.UseVisualStyleBackColor = true;
            this.checkBoxDev3.CheckedChanged += new System.EventHandler(this.checkBoxDev3_CheckedChanged);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanelMain.Controls.Add(this.gMapControl, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSetting, 1, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1104, 662);
            this.tableLayoutPanelMain.TabIndex = 2;
            // 
            // gMapControl
            // 
            this.gMapControl.Bearing = 0F;
            this.gMapControl.CanDragMap = true;
            this.gMapControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapControl.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl.GrayScaleMode = false;
            this.gMapControl.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl.LevelsKeepInMemory = 5;
            this.gMapControl.Location = new System.Drawing.Point(5, 5);
            this.gMapControl.MarkersEnabled = true;
            this.gMapControl.MaxZoom = 2;
            this.gMapControl.MinZoom = 2;
            this.gMapControl.MouseWheelZoomEnabled = true;
            this.gMapControl.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionWithoutCenter;
            this.gMapControl.Name = "gMapControl";
            this.gMapControl.NegativeMode = false;
            this.gMapControl.PolygonsEnabled = true;
            this.gMapControl.RetryLoadTile = 0;
            this.gMapControl.RoutesEnabled = true;
            this.gMapControl.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMapControl.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMapControl.ShowTileGridLines = false;
            this.gMapControl.Size = new System.Drawing.Size(772, 652);
            this.gMapControl.TabIndex = 1;
            this.gMapControl.Zoom = 0D;
            // 
            // tableLayoutPanelSetting
            // 
            this.tableLayoutPanelSetting.ColumnCount = 1;
            this.tableLayoutPanelSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSetting.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanelSetting.Controls.Add(this.groupBox3, 0, 0);
            this.tableLayoutPanelSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSetting.Location = new System.Drawing.Point(785, 5);
            this.tableLayoutPanelSetting.Name = "tableLayoutPanelSetting";
            this.tableLayoutPanelSetting.RowCount = 3;
            this.tableLayoutPanelSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 390F));
            this.tableLayoutPanelSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSetting.Size = new System.Drawing.Size(314, 652);
            this.tableLayoutPanelSetting.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxColor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.uiButtonClsDis);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBoxDistance);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxEnd);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxStart);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(3, 393);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 194);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "偏移测距(右键选点)";
            // 
            // comboBoxColor
            // 
            this.comboBoxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.comboBoxColor.FormattingEnabled = true;
            this.comboBoxColor.Items.AddRange(new object[] {
            "Green",
            "Blue",
            "Red",
            "White",
            "Yellow"});
            this.comboBoxColor.Location = new System.Drawing.Point(65, 25);
            this.comboBoxColor.Name = "comboBoxColor";
            this.comboBoxColor.Size = new System.Drawing.Size(136, 24);
            this.comboBoxColor.TabIndex = 10;
            this.comboBoxColor.TextChanged += new System.EventHandler(this.comboBoxColor_TextChanged);
            this.comboBoxColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxColor_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(14, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "颜色：";
            // 
            // uiButtonClsDis
            // 
            this.uiButtonClsDis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uiButtonClsDis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonClsDis.FillDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(103)))));
            this.uiButtonClsDis.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButtonClsDis.Location = new System.Drawing.Point(142, 148);
            this.uiButtonClsDis.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButtonClsDis.Name = "uiButtonClsDis";
            this.uiButtonClsDis.Radius = 1;
            this.uiButtonClsDis.RectDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(103)))));
            this.uiButtonClsDis.Size = new System.Drawing.Size(69, 35);
            this.uiButtonClsDis.Style = Sunny.UI.UIStyle.Custom;
            this.uiButtonClsDis.TabIndex = 8;
            this.uiButtonClsDis.Text = "清除";
            this.uiButtonClsDis.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButtonClsDis.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButtonClsDis.Click += new System.EventHandler(this.uiButtonClsDis_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(14, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "距离：";
            // 
            // textBoxDistance
            // 
            this.textBoxDistance.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.textBoxDistance.Location = new System.Drawing.Point(64, 113);
            this.textBoxDistance.Name = "textBoxDistance";
            this.textBoxDistance.ReadOnly = true;
            this.textBoxDistance.Size = new System.Drawing.Size(238, 22);
            this.textBoxDistance.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(14, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "终点：";
            // 
            // textBoxEnd
            // 
            this.textBoxEnd.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.textBoxEnd.Location = new System.Drawing.Point(64, 84);
            this.textBoxEnd.Name = "textBoxEnd";
            this.textBoxEnd.ReadOnly = true;
            this.textBoxEnd.Size = new System.Drawing.Size(238, 22);
            this.textBoxEnd.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(14, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "起点：";
            // 
            // textBoxStart
            // 
            this.textBoxStart.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.textBoxStart.Location = new System.Drawing.Point(64, 55);
            this.textBoxStart.Name = "textBoxStart";
            this.textBoxStart.ReadOnly = true;
            this.textBoxStart.Size = new System.Drawing.Size(238, 22);
            this.textBoxStart.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ucSplitLine_H6);
            this.groupBox3.Controls.Add(this.ucSplitLine_V6);
            this.groupBox3.Controls.Add(this.labelDev6);
            this.groupBox3.Controls.Add(this.ucSplitLine_H5);
            this.groupBox3.Controls.Add(this.ucSplitLine_V5);
            this.groupBox3.Controls.Add(this.labelDev5);
            this.groupBox3.Controls.Add(this.ucSplitLine_H4);
            this.groupBox3.Controls.Add(this.ucSplitLine_V4);
            this.groupBox3.Controls.Add(this.labelDev4);
            this.groupBox3.Controls.Add(this.ucSplitLine_H3);
            this.groupBox3.Controls.Add(this.ucSplitLine_V3);
            this.groupBox3.Controls.Add(this.labelDev3);
            this.groupBox3.Controls.Add(this.ucSplitLine_H2);
            this.groupBox3.Controls.Add(this.ucSplitLine_V2);
            this.groupBox3.Controls.Add(this.ucSplitLine_H1);
            this.groupBox3.Controls.Add(this.ucSplitLine_V1);
            this.groupBox3.Controls.Add(this.labelDev2);
            this.groupBox3.Controls.Add(this.labelDev1);
            this.groupBox3.Controls.Add(this.uiButtonClean);
            this.groupBox3.Controls.Add(this.textBoxDev6);
            this.groupBox3.Controls.Add(this.comboBoxLineSize);
            this.groupBox3.Controls.Add(this.checkBoxDev6);
            this.groupBox3.Controls.Add(this.textBoxDev5);
            this.groupBox3.Controls.Add(this.comboBoxDotSize);
            this.groupBox3.Controls.Add(this.checkBoxDev5);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBoxDev4);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.checkBoxDev4);
            this.groupBox3.Controls.Add(this.textBoxDev3);
            this.groupBox3.Controls.Add(this.checkBoxDev3);
            this.groupBox3.Controls.Add(this.textBoxDev2);
            this.groupBox3.Controls.Add(this.checkBoxDev2);
            this.groupBox3.Controls.Add(this.textBoxDev1);
            this.groupBox3.Controls.Add(this.checkBoxDev1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(308, 384);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "轨迹列表(点击文本框,选择文件)";
            // 
            // ucSplitLine_H6
            // 
            this.ucSplitLine_H6.BackColor = System.Drawing.Color.Sienna;
            this.ucSplitLine_H6.Location = new System.Drawing.Point(36, 279);
            this.ucSplitLine_H6.Name = "ucSplitLine_H6";
            this.ucSplitLine_H6.Size = new System.Drawing.Size(23, 1);
            this.ucSplitLine_H6.TabIndex = 29;
            this.ucSplitLine_H6.TabStop = false;
            // 
            // ucSplitLine_V6
            // 
            this.ucSplitLine_V6.BackColor = System.Drawing.Color.Sienna;
            this.ucSplitLine_V6.Location = new System.Drawing.Point(35, 265);
            this.ucSplitLine_V6.Name = "ucSplitLine_V6";
            this.ucSplitLine_V6.Size = new System.Drawing.Size(1, 15);
            this.ucSplitLine_V6.TabIndex = 28;
            this.ucSplitLine_V6.TabStop = false;
            // 
            // labelDev6
            // 
            this.labelDev6.AutoSize = true;
            this.labelDev6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDev6.ForeColor = System.Drawing.Color.Sienna;
            this.labelDev6.Location = new System.Drawing.Point(62, 271);
            this.labelDev6.Name = "labelDev6";
            this.labelDev6.Size = new System.Drawing.Size(130, 17);
            this.labelDev6.TabIndex = 27;
            this.labelDev6.Text = "时间：0 - 0； 数量：0";
            // 
            // ucSplitLine_H5
            // 
            this.ucSplitLine_H5.BackColor = System.Drawing.Color.DarkCyan;
            this.ucSplitLine_H5.Location = new System.Drawing.Point(35, 234);
            this.ucSplitLine_H5.Name = "ucSplitLine_H5";
            this.ucSplitLine_H5.Size = new System.Drawing.Size(23, 1);
            this.ucSplitLine_H5.TabIndex = 26;
            this.ucSplitLine_H5.TabStop = false;
            // 
            // ucSplitLine_V5
            // 
            this.ucSplitLine_V5.BackColor = System.Drawing.Color.DarkCyan;
            this.ucSplitLine_V5.Location = new System.Drawing.Point(34, 220);
            this.ucSplitLine_V5.Name = "ucSplitLine_V5";
            this.ucSplitLine_V5.Size = new System.Drawing.Size(1, 15);
            this.ucSplitLine_V5.TabIndex = 25;
            this.ucSplitLine_V5.TabStop = false;
            // 
            // labelDev5
            // 
            this.labelDev5.AutoSize = true;
            this.labelDev5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDev5.ForeColor = System.Drawing.Color.DarkCyan;
            this.labelDev5.Location = new System.Drawing.Point(61, 226);
            this.labelDev5.Name = "labelDev5";
            this.labelDev5.Size = new System.Drawing.Size(130, 17);
            this.labelDev5.TabIndex = 24;
            this.labelDev5.Text = "时间：0 - 0； 数量：0";
            // 
            // ucSplitLine_H4
            // 
            this.ucSplitLine_H4.BackColor = System.Drawing.Color.BlueViolet;
            this.ucSplitLine_H4.Location = new System.Drawing.Point(35, 191);
            this.ucSplitLine_H4.Name = "ucSplitLine_H4";
            this.ucSplitLine_H4.Size = new System.Drawing.Size(23, 1);
            this.ucSplitLine_H4.TabIndex = 23;
            this.ucSplitLine_H4.TabStop = false;
            // 
            // ucSplitLine_V4
            // 
            this.ucSplitLine_V4.BackColor = System.Drawing.Color.BlueViolet;
            this.ucSplitLine_V4.Location = new System.Drawing.Point(34, 177);
            this.ucSplitLine_V4.Name = "ucSplitLine_V4";
            this.ucSplitLine_V4.Size = new System.Drawing.Size(1, 15);
            this.ucSplitLine_V4.TabIndex = 22;
            this.ucSplitLine_V4.TabStop = false;
            // 
            // labelDev4
            // 
            this.labelDev4.AutoSize = true;
            this.labelDev4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDev4.ForeColor = System.Drawing.Color.DarkViolet;
            this.labelDev4.Location = new System.Drawing.Point(61, 182);
            this.labelDev4.Name = "labelDev4";
            this.labelDev4.Size = new System.Drawing.Size(130, 17);
            this.labelDev4.TabIndex = 21;
            this.labelDev4.Text = "时间：0 - 0； 数量：0";
            // 
            // ucSplitLine_H3
            // 
            this.ucSplitLine_H3.BackColor = System.Drawing.Color.Blue;
            this.ucSplitLine_H3.Location = new System.Drawing.Point(36, 145);
            this.ucSplitLine_H3.Name = "ucSplitLine_H3";
            this.ucSplitLine_H3.Size = new System.Drawing.Size(23, 1);
            this.ucSplitLine_H3.TabIndex = 20;
            this.ucSplitLine_H3.TabStop = false;
            // 
            // ucSplitLine_V3
            // 
            this.ucSplitLine_V3.BackColor = System.Drawing.Color.Blue;
            this.ucSplitLine_V3.Location = new System.Drawing.Point(35, 131);
            this.ucSplitLine_V3.Name = "ucSplitLine_V3";
            this.ucSplitLine_V3.Size = new System.Drawing.Size(1, 15);
            this.ucSplitLine_V3.TabIndex = 19;
            this.ucSplitLine_V3.TabStop = false;
            // 
            // labelDev3
            // 
            this.labelDev3.AutoSize = true;
            this.labelDev3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDev3.ForeColor = System.Drawing.Color.Blue;
            this.labelDev3.Location = new System.Drawing.Point(62, 136);
            this.labelDev3.Name = "labelDev3";
            this.labelDev3.Size = new System.Drawing.Size(130, 17);
            this.labelDev3.TabIndex = 18;
            this.labelDev3.Text = "时间：0 - 0； 数量：0";
            // 
            // ucSplitLine_H2
            // 
            this.ucSplitLine_H2.BackColor = System.Drawing.Color.Green;
            this.ucSplitLine_H2.Location = new System.Drawing.Point(36, 100);
            this.ucSplitLine_H2.Name = "ucSplitLine_H2";
            this.ucSplitLine_H2.Size = new System.Drawing.Size(23, 1);
            this.ucSplitLine_H2.TabIndex = 17;
            this.ucSplitLine_H2.TabStop = false;
            // 
            // ucSplitLine_V2
            // 
            this.ucSplitLine_V2.BackColor = System.Drawing.Color.Green;
            this.ucSplitLine_V2.Location = new System.Drawing.Point(35, 86);
            this.ucSplitLine_V2.Name = "ucSplitLine_V2";
            this.ucSplitLine_V2.Size = new System.Drawing.Size(1, 15);
            this.ucSplitLine_V2.TabIndex = 16;
            this.ucSplitLine_V2.TabStop = false;
            // 
            // ucSplitLine_H1
            // 
            this.ucSplitLine_H1.BackColor = System.Drawing.Color.Red;
            this.ucSplitLine_H1.Location = new System.Drawing.Point(36, 56);
            this.ucSplitLine_H1.Name = "ucSplitLine_H1";
            this.ucSplitLine_H1.Size = new System.Drawing.Size(23, 1);
            this.ucSplitLine_H1.TabIndex = 15;
            this.ucSplitLine_H1.TabStop = false;
            // 
            // ucSplitLine_V1
            // 
            this.ucSplitLine_V1.BackColor = System.Drawing.Color.Red;
            this.ucSplitLine_V1.Location = new System.Drawing.Point(35, 42);
            this.ucSplitLine_V1.Name = "ucSplitLine_V1";
            this.ucSplitLine_V1.Size = new System.Drawing.Size(1, 15);
            this.ucSplitLine_V1.TabIndex = 14;
            this.ucSplitLine_V1.TabStop = false;
            // 
            // labelDev2
            // 
            this.labelDev2.AutoSize = true;
            this.labelDev2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDev2.ForeColor = System.Drawing.Color.Green;
            this.labelDev2.Location = new System.Drawing.Point(62, 91);
            this.labelDev2.Name = "labelDev2";
            this.labelDev2.Size = new System.Drawing.Size(130, 17);
            this.labelDev2.TabIndex = 13;
            this.labelDev2.Text = "时间：0 - 0； 数量：0";
            // 
            // labelDev1
            // 
            this.labelDev1.AutoSize = true;
            this.labelDev1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDev1.ForeColor = System.Drawing.Color.Red;
            this.labelDev1.Location = new System.Drawing.Point(62, 46);
            this.labelDev1.Name = "labelDev1";
            this.labelDev1.Size = new System.Drawing.Size(130, 17);
            this.labelDev1.TabIndex = 12;
            this.labelDev1.Text = "时间：0 - 0； 数量：0";
            // 
            // uiButtonClean
            // 
            this.uiButtonClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButtonClean.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButtonClean.FillDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(103)))));
            this.uiButtonClean.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButtonClean.Location = new System.Drawing.Point(142, 340);
            this.uiButtonClean.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButtonClean.Name = "uiButtonClean";
            this.uiButtonClean.Radius = 1;
            this.uiButtonClean.RectDisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(103)))));
            this.uiButtonClean.Size = new System.Drawing.Size(69, 35);
            this.uiButtonClean.Style = Sunny.UI.UIStyle.Custom;
            this.uiButtonClean.TabIndex = 7;
            this.uiButtonClean.Text = "清空";
            this.uiButtonClean.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButtonClean.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButtonClean.Click += new System.EventHandler(this.uiButtonClean_Click);
            // 
            // textBoxDev6
            // 
            this.textBoxDev6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.textBoxDev6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDev6.Location = new System.Drawing.Point(65, 246);
            this.textBoxDev6.Name = "textBoxDev6";
            this.textBoxDev6.ReadOnly = true;
            this.textBoxDev6.Size = new System.Drawing.Size(237, 22);
            this.textBoxDev6.TabIndex = 11;
            this.textBoxDev6.Click += new System.EventHandler(this.textBoxDev6_Click);
            // 
            // comboBoxLineSize
            // 
            this.comboBoxLineSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineSize.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.comboBoxLineSize.FormattingEnabled = true;
            this.comboBoxLineSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.comboBoxLineSize.Location = new System.Drawing.Point(222, 297);
            this.comboBoxLineSize.Name = "comboBoxLineSize";
            this.comboBoxLineSize.Size = new System.Drawing.Size(71, 24);
            this.comboBoxLineSize.TabIndex = 3;
            this.comboBoxLineSize.TextChanged += new System.EventHandler(this.comboBoxLineSize_TextChanged);
            this.comboBoxLineSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineSize_TextChanged);
            // 
            // checkBoxDev6
            // 
            this.checkBoxDev6.AutoSize = true;
            this.checkBoxDev6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDev6.ForeColor = System.Drawing.Color.Sienna;
            this.checkBoxDev6.Location = new System.Drawing.Point(7, 248);
            this.checkBoxDev6.Name = "checkBoxDev6";
            this.checkBoxDev6.Size = new System.Drawing.Size(58, 21);
            this.checkBoxDev6.TabIndex = 10;
            this.checkBoxDev6.Text = "设备6";
            this.checkBoxDev6.UseVisualStyleBackColor = true;
            this.checkBoxDev6.CheckedChanged += new System.EventHandler(this.checkBoxDev6_CheckedChanged);
            // 
            // textBoxDev5
            // 
            this.textBoxDev5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.textBoxDev5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDev5.Location = new System.Drawing.Point(65, 202);
            this.textBoxDev5.Name = "textBoxDev5";
            this.textBoxDev5.ReadOnly = true;
            this.textBoxDev5.Size = new System.Drawing.Size(237, 22);
            this.textBoxDev5.TabIndex = 9;
            this.textBoxDev5.Click += new System.EventHandler(this.textBoxDev5_Click);
            // 
            // comboBoxDotSize
            // 
            this.comboBoxDotSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDotSize.Font = new System.Drawing.Font("微软雅黑", 8.5F);
            this.comboBoxDotSize.FormattingEnabled = true;
            this.comboBoxDotSize.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxDotSize.Location = new System.Drawing.Point(90, 297);
            this.comboBoxDotSize.Name = "comboBoxDotSize";
            this.comboBoxDotSize.Size = new System.Drawing.Size(73, 24);
            this.comboBoxDotSize.TabIndex = 2;
            this.comboBoxDotSize.TextChanged += new System.EventHandler(this.comboBoxDotSize_TextChanged);
            this.comboBoxDotSize.SelectedIndexChanged += new System.EventHandler(this.comboBoxDotSize_TextChanged);
            // 
            // checkBoxDev5
            // 
            this.checkBoxDev5.AutoSize = true;
            this.checkBoxDev5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDev5.ForeColor = System.Drawing.Color.DarkCyan;
            this.checkBoxDev5.Location = new System.Drawing.Point(7, 204);
            this.checkBoxDev5.Name = "checkBoxDev5";
            this.checkBoxDev5.Size = new System.Drawing.Size(58, 21);
            this.checkBoxDev5.TabIndex = 8;
            this.checkBoxDev5.Text = "设备5";
            this.checkBoxDev5.UseVisualStyleBackColor = true;
            this.checkBoxDev5.CheckedChanged += new System.EventHandler(this.checkBoxDev5_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(169, 300);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "线粗细：";
            // 
            // textBoxDev4
            // 
            this.textBoxDev4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.textBoxDev4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDev4.Location = new System.Drawing.Point(65, 157);
            this.textBoxDev4.Name = "textBoxDev4";
            this.textBoxDev4.ReadOnly = true;
            this.textBoxDev4.Size = new System.Drawing.Size(237, 22);
            this.textBoxDev4.TabIndex = 7;
            this.textBoxDev4.Click += new System.EventHandler(this.textBoxDev4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(31, 300);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "点大小：";
            // 
            // checkBoxDev4
            // 
            this.checkBoxDev4.AutoSize = true;
            this.checkBoxDev4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDev4.ForeColor = System.Drawing.Color.DarkViolet;
            this.checkBoxDev4.Location = new System.Drawing.Point(7, 159);
            this.checkBoxDev4.Name = "checkBoxDev4";
            this.checkBoxDev4.Size = new System.Drawing.Size(58, 21);
            this.checkBoxDev4.TabIndex = 6;
            this.checkBoxDev4.Text = "设备4";
            this.checkBoxDev4.UseVisualStyleBackColor = true;
            this.checkBoxDev4.CheckedChanged += new System.EventHandler(this.checkBoxDev4_CheckedChanged);
            // 
            // textBoxDev3
            // 
            this.textBoxDev3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.textBoxDev3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDev3.Location = new System.Drawing.Point(65, 111);
            this.textBoxDev3.Name = "textBoxDev3";
            this.textBoxDev3.ReadOnly = true;
            this.textBoxDev3.Size = new System.Drawing.Size(237, 22);
            this.textBoxDev3.TabIndex = 5;
            this.textBoxDev3.Click += new System.EventHandler(this.textBoxDev3_Click);
            // 
            // textBoxDev2
            // 
            this.textBoxDev2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.textBoxDev2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxDev2.Location = new System.Drawing.Point(64, 66);
            this.textBoxDev2.Name = "textBoxDev2";
            this.textBoxDev2.ReadOnly = true;
            this.textBoxDev2.Size = new System.Drawing.Size(238, 22);
            this.textBoxDev2.TabIndex = 3;
            this.textBoxDev2.Click += new System.EventHandler(this.textBoxDev2_Click);
            // 
            // checkBoxDev2
            // 
            this.checkBoxDev2.AutoSize = true;
            this.checkBoxDev2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDev2.ForeColor = System.Drawing.Color.Green;
            this.checkBoxDev2.Location = new System.Drawing.Point(6, 68);
            this.checkBoxDev2.Name = "checkBoxDev2";
            this.checkBoxDev2.Size = new System.Drawing.Size(58, 21);
            this.checkBoxDev2.TabIndex = 2;
            this.checkBoxDev2.Text = "设备2";
            this.checkBoxDev2.UseVisualStyleBackColor = true;
            this.checkBoxDev2.CheckedChanged += new System.EventHandler(this.checkBoxDev2_CheckedChanged);
            // 
            // textBoxDev1
            // 
            this.textBoxDev1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.textBoxDev1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxDev1.Location = new System.Drawing.Point(64, 21);
            this.textBoxDev1.Name = "textBoxDev1";
            this.textBoxDev1.ReadOnly = true;
            this.textBoxDev1.Size = new System.Drawing.Size(238, 22);
            this.textBoxDev1.TabIndex = 1;
            this.textBoxDev1.Click += new System.EventHandler(this.textBoxDev1_Click);
            // 
            // checkBoxDev1
            // 
            this.checkBoxDev1.AutoSize = true;
            this.checkBoxDev1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDev1.ForeColor = System.Drawing.Color.Red;
            this.checkBoxDev1.Location = new System.Drawing.Point(6, 23);
            this.checkBoxDev1.Name = "checkBoxDev1";
            this.checkBoxDev1.Size = new System.Drawing.Size(58, 21);
            this.checkBoxDev1.TabIndex = 0;
            this.checkBoxDev1.Text = "设备1";
            this.checkBoxDev1.UseVisualStyleBackColor = true;
            this.checkBoxDev1.CheckedChanged += new System.EventHandler(this.checkBoxDev1_CheckedChanged);
            // 
            // FormMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 662);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Name = "FormMap";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "离线轨迹";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMap_FormClosing);
            this.Load += new System.EventHandler(this.FormMap_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelSetting.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private MapControl.UserControl1 gMapControl;
        private Sunny.UI.UIButton uiButtonClean;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSetting;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxLineSize;
        private System.Windows.Forms.ComboBox comboBoxDotSize;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxEnd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDistance;
        private Sunny.UI.UIButton uiButtonClsDis;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxColor;
        private System.Windows.Forms.CheckBox checkBoxDev1;
        private System.Windows.Forms.TextBox textBoxDev1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxDev2;
        private System.Windows.Forms.CheckBox checkBoxDev2;
        private System.Windows.Forms.TextBox textBoxDev5;
        private System.Windows.Forms.CheckBox checkBoxDev5;
        private System.Windows.Forms.TextBox textBoxDev4;
        private System.Windows.Forms.CheckBox checkBoxDev4;
        private System.Windows.Forms.TextBox textBoxDev3;
        private System.Windows.Forms.TextBox textBoxDev6;
        private System.Windows.Forms.CheckBox checkBoxDev6;
        private System.Windows.Forms.Label labelDev1;
        private System.Windows.Forms.Label labelDev2;
        private HZH_Controls.Controls.UCSplitLine_H ucSplitLine_H2;
        private HZH_Controls.Controls.UCSplitLine_V ucSplitLine_V2;
        private HZH_Controls.Controls.UCSplitLine_H ucSplitLine_H1;
        private HZH_Controls.Controls.UCSplitLine_V ucSplitLine_V1;
        private HZH_Controls.Controls.UCSplitLine_H ucSplitLine_H3;
        private HZH_Controls.Controls.UCSplitLine_V ucSplitLine_V3;
        private System.Windows.Forms.Label labelDev3;
        private HZH_Controls.Controls.UCSplitLine_H ucSplitLine_H6;
        private HZH_Controls.Controls.UCSplitLine_V ucSplitLine_V6;
        private System.Windows.Forms.Label labelDev6;
        private HZH_Controls.Controls.UCSplitLine_H ucSplitLine_H5;
        private HZH_Controls.Controls.UCSplitLine_V ucSplitLine_V5;
        private System.Windows.Forms.Label labelDev5;
        private HZH_Controls.Controls.UCSplitLine_H ucSplitLine_H4;
        private HZH_Controls.Controls.UCSplitLine_V ucSplitLine_V4;
        private System.Windows.Forms.Label labelDev4;
        private System.Windows.Forms.CheckBox checkBoxDev3;
    }
}
