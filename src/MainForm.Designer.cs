namespace VideoInSelect
{
    partial class MainForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupSignal = new System.Windows.Forms.GroupBox();
            this.rbtMode8 = new System.Windows.Forms.RadioButton();
            this.rbtMode7 = new System.Windows.Forms.RadioButton();
            this.rbtMode6 = new System.Windows.Forms.RadioButton();
            this.rbtMode5 = new System.Windows.Forms.RadioButton();
            this.rbtMode4 = new System.Windows.Forms.RadioButton();
            this.rbtMode3 = new System.Windows.Forms.RadioButton();
            this.rbtMode2 = new System.Windows.Forms.RadioButton();
            this.rbtMode1 = new System.Windows.Forms.RadioButton();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnModeSave = new System.Windows.Forms.Button();
            this.btnWndHdmi2 = new System.Windows.Forms.Button();
            this.btnWndHdmi1 = new System.Windows.Forms.Button();
            this.btnWndDvi2 = new System.Windows.Forms.Button();
            this.btnWndDvi1 = new System.Windows.Forms.Button();
            this.btnWndLocal = new System.Windows.Forms.Button();
            this.groupParam = new System.Windows.Forms.GroupBox();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.tbTop = new System.Windows.Forms.TextBox();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.tbLeft = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGroup = new System.Windows.Forms.Panel();
            this.panelHdmi1 = new VideoInSelect.WindowPanel();
            this.panelHdmi2 = new VideoInSelect.WindowPanel();
            this.panelDvi1 = new VideoInSelect.WindowPanel();
            this.panelDvi2 = new VideoInSelect.WindowPanel();
            this.panelLocal = new VideoInSelect.WindowPanel();
            this.groupControl = new System.Windows.Forms.GroupBox();
            this.btnHidePanel = new System.Windows.Forms.Button();
            this.btnFullScreen = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.cbCardList = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.modeCtrl = new System.Windows.Forms.ComboBox();
            this.groupSignal.SuspendLayout();
            this.groupParam.SuspendLayout();
            this.panelGroup.SuspendLayout();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupSignal
            // 
            this.groupSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSignal.Controls.Add(this.rbtMode8);
            this.groupSignal.Controls.Add(this.rbtMode7);
            this.groupSignal.Controls.Add(this.rbtMode6);
            this.groupSignal.Controls.Add(this.rbtMode5);
            this.groupSignal.Controls.Add(this.rbtMode4);
            this.groupSignal.Controls.Add(this.rbtMode3);
            this.groupSignal.Controls.Add(this.rbtMode2);
            this.groupSignal.Controls.Add(this.rbtMode1);
            this.groupSignal.Controls.Add(this.btnExport);
            this.groupSignal.Controls.Add(this.btnLoad);
            this.groupSignal.Controls.Add(this.btnModeSave);
            this.groupSignal.Controls.Add(this.btnWndHdmi2);
            this.groupSignal.Controls.Add(this.btnWndHdmi1);
            this.groupSignal.Controls.Add(this.btnWndDvi2);
            this.groupSignal.Controls.Add(this.btnWndDvi1);
            this.groupSignal.Controls.Add(this.btnWndLocal);
            this.groupSignal.Location = new System.Drawing.Point(12, 557);
            this.groupSignal.Name = "groupSignal";
            this.groupSignal.Size = new System.Drawing.Size(1245, 136);
            this.groupSignal.TabIndex = 0;
            this.groupSignal.TabStop = false;
            this.groupSignal.Text = "信号源";
            // 
            // rbtMode8
            // 
            this.rbtMode8.AutoSize = true;
            this.rbtMode8.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode8.Location = new System.Drawing.Point(225, 80);
            this.rbtMode8.Name = "rbtMode8";
            this.rbtMode8.Size = new System.Drawing.Size(57, 21);
            this.rbtMode8.TabIndex = 4;
            this.rbtMode8.TabStop = true;
            this.rbtMode8.Text = "模式8";
            this.rbtMode8.UseVisualStyleBackColor = false;
            this.rbtMode8.CheckedChanged += new System.EventHandler(this.rbtMode8_CheckedChanged);
            // 
            // rbtMode7
            // 
            this.rbtMode7.AutoSize = true;
            this.rbtMode7.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode7.Location = new System.Drawing.Point(162, 80);
            this.rbtMode7.Name = "rbtMode7";
            this.rbtMode7.Size = new System.Drawing.Size(57, 21);
            this.rbtMode7.TabIndex = 5;
            this.rbtMode7.TabStop = true;
            this.rbtMode7.Text = "模式7";
            this.rbtMode7.UseVisualStyleBackColor = false;
            this.rbtMode7.CheckedChanged += new System.EventHandler(this.rbtMode7_CheckedChanged);
            // 
            // rbtMode6
            // 
            this.rbtMode6.AutoSize = true;
            this.rbtMode6.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode6.Location = new System.Drawing.Point(99, 80);
            this.rbtMode6.Name = "rbtMode6";
            this.rbtMode6.Size = new System.Drawing.Size(57, 21);
            this.rbtMode6.TabIndex = 6;
            this.rbtMode6.TabStop = true;
            this.rbtMode6.Text = "模式6";
            this.rbtMode6.UseVisualStyleBackColor = false;
            this.rbtMode6.CheckedChanged += new System.EventHandler(this.rbtMode6_CheckedChanged);
            // 
            // rbtMode5
            // 
            this.rbtMode5.AutoSize = true;
            this.rbtMode5.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode5.Location = new System.Drawing.Point(36, 80);
            this.rbtMode5.Name = "rbtMode5";
            this.rbtMode5.Size = new System.Drawing.Size(57, 21);
            this.rbtMode5.TabIndex = 7;
            this.rbtMode5.TabStop = true;
            this.rbtMode5.Text = "模式5";
            this.rbtMode5.UseVisualStyleBackColor = false;
            this.rbtMode5.CheckedChanged += new System.EventHandler(this.rbtMode5_CheckedChanged);
            // 
            // rbtMode4
            // 
            this.rbtMode4.AutoSize = true;
            this.rbtMode4.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode4.Location = new System.Drawing.Point(225, 46);
            this.rbtMode4.Name = "rbtMode4";
            this.rbtMode4.Size = new System.Drawing.Size(57, 21);
            this.rbtMode4.TabIndex = 3;
            this.rbtMode4.TabStop = true;
            this.rbtMode4.Text = "模式4";
            this.rbtMode4.UseVisualStyleBackColor = false;
            this.rbtMode4.CheckedChanged += new System.EventHandler(this.rbtMode4_CheckedChanged);
            // 
            // rbtMode3
            // 
            this.rbtMode3.AutoSize = true;
            this.rbtMode3.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode3.Location = new System.Drawing.Point(162, 46);
            this.rbtMode3.Name = "rbtMode3";
            this.rbtMode3.Size = new System.Drawing.Size(57, 21);
            this.rbtMode3.TabIndex = 3;
            this.rbtMode3.TabStop = true;
            this.rbtMode3.Text = "模式3";
            this.rbtMode3.UseVisualStyleBackColor = false;
            this.rbtMode3.CheckedChanged += new System.EventHandler(this.rbtMode3_CheckedChanged);
            // 
            // rbtMode2
            // 
            this.rbtMode2.AutoSize = true;
            this.rbtMode2.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode2.Location = new System.Drawing.Point(99, 46);
            this.rbtMode2.Name = "rbtMode2";
            this.rbtMode2.Size = new System.Drawing.Size(57, 21);
            this.rbtMode2.TabIndex = 3;
            this.rbtMode2.TabStop = true;
            this.rbtMode2.Text = "模式2";
            this.rbtMode2.UseVisualStyleBackColor = false;
            this.rbtMode2.CheckedChanged += new System.EventHandler(this.rbtMode2_CheckedChanged);
            // 
            // rbtMode1
            // 
            this.rbtMode1.AutoSize = true;
            this.rbtMode1.BackColor = System.Drawing.Color.Transparent;
            this.rbtMode1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbtMode1.Location = new System.Drawing.Point(36, 46);
            this.rbtMode1.Name = "rbtMode1";
            this.rbtMode1.Size = new System.Drawing.Size(57, 21);
            this.rbtMode1.TabIndex = 3;
            this.rbtMode1.TabStop = true;
            this.rbtMode1.Text = "模式1";
            this.rbtMode1.UseVisualStyleBackColor = false;
            this.rbtMode1.CheckedChanged += new System.EventHandler(this.rbtMode1_CheckedChanged);
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImage = global::VideoInSelect.Properties.Resources.export;
            this.btnExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExport.Location = new System.Drawing.Point(1016, 46);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(61, 55);
            this.btnExport.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnExport, "导出模式设置");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.BackgroundImage = global::VideoInSelect.Properties.Resources.import;
            this.btnLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoad.Location = new System.Drawing.Point(1142, 46);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(61, 55);
            this.btnLoad.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnLoad, "导入模式设置");
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnModeSave
            // 
            this.btnModeSave.BackgroundImage = global::VideoInSelect.Properties.Resources.save;
            this.btnModeSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModeSave.Location = new System.Drawing.Point(884, 46);
            this.btnModeSave.Name = "btnModeSave";
            this.btnModeSave.Size = new System.Drawing.Size(61, 55);
            this.btnModeSave.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnModeSave, "保存模式设置");
            this.btnModeSave.UseVisualStyleBackColor = true;
            this.btnModeSave.Click += new System.EventHandler(this.btnModeSave_Click);
            // 
            // btnWndHdmi2
            // 
            this.btnWndHdmi2.BackgroundImage = global::VideoInSelect.Properties.Resources.hdmi;
            this.btnWndHdmi2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWndHdmi2.Enabled = false;
            this.btnWndHdmi2.Location = new System.Drawing.Point(756, 46);
            this.btnWndHdmi2.Name = "btnWndHdmi2";
            this.btnWndHdmi2.Size = new System.Drawing.Size(61, 55);
            this.btnWndHdmi2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnWndHdmi2, "HDMI2");
            this.btnWndHdmi2.UseVisualStyleBackColor = true;
            this.btnWndHdmi2.Click += new System.EventHandler(this.btnWndHdmi2_Click);
            // 
            // btnWndHdmi1
            // 
            this.btnWndHdmi1.BackgroundImage = global::VideoInSelect.Properties.Resources.hdmi;
            this.btnWndHdmi1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWndHdmi1.Enabled = false;
            this.btnWndHdmi1.Location = new System.Drawing.Point(654, 46);
            this.btnWndHdmi1.Name = "btnWndHdmi1";
            this.btnWndHdmi1.Size = new System.Drawing.Size(61, 55);
            this.btnWndHdmi1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnWndHdmi1, "HDMI1");
            this.btnWndHdmi1.UseVisualStyleBackColor = true;
            this.btnWndHdmi1.Click += new System.EventHandler(this.btnWndHdmi1_Click);
            // 
            // btnWndDvi2
            // 
            this.btnWndDvi2.BackgroundImage = global::VideoInSelect.Properties.Resources.dvi;
            this.btnWndDvi2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWndDvi2.Enabled = false;
            this.btnWndDvi2.Location = new System.Drawing.Point(552, 46);
            this.btnWndDvi2.Name = "btnWndDvi2";
            this.btnWndDvi2.Size = new System.Drawing.Size(61, 55);
            this.btnWndDvi2.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnWndDvi2, "DVI2");
            this.btnWndDvi2.UseVisualStyleBackColor = true;
            this.btnWndDvi2.Click += new System.EventHandler(this.btnWndDvi2_Click);
            // 
            // btnWndDvi1
            // 
            this.btnWndDvi1.BackgroundImage = global::VideoInSelect.Properties.Resources.dvi;
            this.btnWndDvi1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWndDvi1.Enabled = false;
            this.btnWndDvi1.Location = new System.Drawing.Point(450, 46);
            this.btnWndDvi1.Name = "btnWndDvi1";
            this.btnWndDvi1.Size = new System.Drawing.Size(61, 55);
            this.btnWndDvi1.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnWndDvi1, "DVI1");
            this.btnWndDvi1.UseVisualStyleBackColor = true;
            this.btnWndDvi1.Click += new System.EventHandler(this.btnWndDvi1_Click);
            // 
            // btnWndLocal
            // 
            this.btnWndLocal.BackgroundImage = global::VideoInSelect.Properties.Resources.local1;
            this.btnWndLocal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWndLocal.Enabled = false;
            this.btnWndLocal.Location = new System.Drawing.Point(348, 46);
            this.btnWndLocal.Name = "btnWndLocal";
            this.btnWndLocal.Size = new System.Drawing.Size(61, 55);
            this.btnWndLocal.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnWndLocal, "本地播放");
            this.btnWndLocal.UseVisualStyleBackColor = true;
            this.btnWndLocal.Click += new System.EventHandler(this.btnWndLocal_Click);
            // 
            // groupParam
            // 
            this.groupParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupParam.Controls.Add(this.tbHeight);
            this.groupParam.Controls.Add(this.tbTop);
            this.groupParam.Controls.Add(this.tbWidth);
            this.groupParam.Controls.Add(this.tbLeft);
            this.groupParam.Controls.Add(this.label2);
            this.groupParam.Controls.Add(this.label6);
            this.groupParam.Controls.Add(this.label4);
            this.groupParam.Controls.Add(this.label1);
            this.groupParam.Location = new System.Drawing.Point(987, 112);
            this.groupParam.Name = "groupParam";
            this.groupParam.Size = new System.Drawing.Size(270, 165);
            this.groupParam.TabIndex = 1;
            this.groupParam.TabStop = false;
            this.groupParam.Text = "属性";
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(162, 108);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(72, 21);
            this.tbHeight.TabIndex = 1;
            this.tbHeight.TextChanged += new System.EventHandler(this.tbHeight_TextChanged);
            // 
            // tbTop
            // 
            this.tbTop.Location = new System.Drawing.Point(38, 108);
            this.tbTop.Name = "tbTop";
            this.tbTop.Size = new System.Drawing.Size(72, 21);
            this.tbTop.TabIndex = 1;
            this.tbTop.TextChanged += new System.EventHandler(this.tbTop_TextChanged);
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(162, 54);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(72, 21);
            this.tbWidth.TabIndex = 1;
            this.tbWidth.TextChanged += new System.EventHandler(this.tbWidth_TextChanged);
            // 
            // tbLeft
            // 
            this.tbLeft.Location = new System.Drawing.Point(38, 54);
            this.tbLeft.Name = "tbLeft";
            this.tbLeft.Size = new System.Drawing.Size(72, 21);
            this.tbLeft.TabIndex = 1;
            this.tbLeft.TextChanged += new System.EventHandler(this.tbLeft_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "垂直位置";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(162, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "高度";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(162, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "宽度";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "水平位置";
            // 
            // panelGroup
            // 
            this.panelGroup.Controls.Add(this.panelHdmi1);
            this.panelGroup.Controls.Add(this.panelHdmi2);
            this.panelGroup.Controls.Add(this.panelDvi1);
            this.panelGroup.Controls.Add(this.panelDvi2);
            this.panelGroup.Controls.Add(this.panelLocal);
            this.panelGroup.Location = new System.Drawing.Point(12, 11);
            this.panelGroup.Name = "panelGroup";
            this.panelGroup.Size = new System.Drawing.Size(960, 540);
            this.panelGroup.TabIndex = 7;
            // 
            // panelHdmi1
            // 
            this.panelHdmi1.editable = false;
            this.panelHdmi1.Location = new System.Drawing.Point(3, 218);
            this.panelHdmi1.Name = "panelHdmi1";
            this.panelHdmi1.Size = new System.Drawing.Size(200, 100);
            this.panelHdmi1.TabIndex = 5;
            this.panelHdmi1.videoInputType = VideoInSelect.VideoInputType.Local;
            this.panelHdmi1.Visible = false;
            // 
            // panelHdmi2
            // 
            this.panelHdmi2.editable = false;
            this.panelHdmi2.Location = new System.Drawing.Point(209, 220);
            this.panelHdmi2.Name = "panelHdmi2";
            this.panelHdmi2.Size = new System.Drawing.Size(200, 100);
            this.panelHdmi2.TabIndex = 6;
            this.panelHdmi2.videoInputType = VideoInSelect.VideoInputType.Local;
            this.panelHdmi2.Visible = false;
            // 
            // panelDvi1
            // 
            this.panelDvi1.editable = false;
            this.panelDvi1.Location = new System.Drawing.Point(209, 3);
            this.panelDvi1.Name = "panelDvi1";
            this.panelDvi1.Size = new System.Drawing.Size(200, 100);
            this.panelDvi1.TabIndex = 3;
            this.panelDvi1.videoInputType = VideoInSelect.VideoInputType.Local;
            this.panelDvi1.Visible = false;
            // 
            // panelDvi2
            // 
            this.panelDvi2.editable = false;
            this.panelDvi2.Location = new System.Drawing.Point(418, 3);
            this.panelDvi2.Name = "panelDvi2";
            this.panelDvi2.Size = new System.Drawing.Size(200, 100);
            this.panelDvi2.TabIndex = 4;
            this.panelDvi2.videoInputType = VideoInSelect.VideoInputType.Local;
            this.panelDvi2.Visible = false;
            // 
            // panelLocal
            // 
            this.panelLocal.editable = false;
            this.panelLocal.Location = new System.Drawing.Point(3, 3);
            this.panelLocal.Name = "panelLocal";
            this.panelLocal.Size = new System.Drawing.Size(200, 100);
            this.panelLocal.TabIndex = 2;
            this.panelLocal.videoInputType = VideoInSelect.VideoInputType.Local;
            this.panelLocal.Visible = false;
            // 
            // groupControl
            // 
            this.groupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl.Controls.Add(this.btnHidePanel);
            this.groupControl.Controls.Add(this.btnFullScreen);
            this.groupControl.Controls.Add(this.btnRead);
            this.groupControl.Controls.Add(this.btnSend);
            this.groupControl.Location = new System.Drawing.Point(987, 302);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(270, 249);
            this.groupControl.TabIndex = 8;
            this.groupControl.TabStop = false;
            this.groupControl.Text = "控制";
            // 
            // btnHidePanel
            // 
            this.btnHidePanel.BackgroundImage = global::VideoInSelect.Properties.Resources.hide;
            this.btnHidePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHidePanel.Enabled = false;
            this.btnHidePanel.Location = new System.Drawing.Point(165, 33);
            this.btnHidePanel.Name = "btnHidePanel";
            this.btnHidePanel.Size = new System.Drawing.Size(72, 72);
            this.btnHidePanel.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnHidePanel, "隐藏所有窗口");
            this.btnHidePanel.UseVisualStyleBackColor = true;
            this.btnHidePanel.Click += new System.EventHandler(this.btnHidePanel_Click);
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.BackgroundImage = global::VideoInSelect.Properties.Resources.full;
            this.btnFullScreen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFullScreen.Enabled = false;
            this.btnFullScreen.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnFullScreen.Location = new System.Drawing.Point(38, 33);
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(72, 72);
            this.btnFullScreen.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnFullScreen, "窗口满屏");
            this.btnFullScreen.UseVisualStyleBackColor = true;
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackgroundImage = global::VideoInSelect.Properties.Resources.read;
            this.btnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRead.Location = new System.Drawing.Point(38, 147);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(72, 72);
            this.btnRead.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnRead, "回读模式");
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackgroundImage = global::VideoInSelect.Properties.Resources.send;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.Location = new System.Drawing.Point(165, 147);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(72, 72);
            this.btnSend.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnSend, "发送模式");
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cbCardList
            // 
            this.cbCardList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardList.FormattingEnabled = true;
            this.cbCardList.Location = new System.Drawing.Point(1025, 22);
            this.cbCardList.Name = "cbCardList";
            this.cbCardList.Size = new System.Drawing.Size(190, 20);
            this.cbCardList.TabIndex = 0;
            this.cbCardList.SelectedIndexChanged += new System.EventHandler(this.cbCardList_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1023, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "模式切换方式";
            // 
            // modeCtrl
            // 
            this.modeCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeCtrl.FormattingEnabled = true;
            this.modeCtrl.Location = new System.Drawing.Point(1106, 69);
            this.modeCtrl.Name = "modeCtrl";
            this.modeCtrl.Size = new System.Drawing.Size(110, 20);
            this.modeCtrl.TabIndex = 10;
            this.modeCtrl.SelectedIndexChanged += new System.EventHandler(this.modeCtrl_SelectedIndexChanged);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 705);
            this.Controls.Add(this.modeCtrl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.groupSignal);
            this.Controls.Add(this.cbCardList);
            this.Controls.Add(this.groupParam);
            this.Controls.Add(this.panelGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "模式设置";
            this.groupSignal.ResumeLayout(false);
            this.groupSignal.PerformLayout();
            this.groupParam.ResumeLayout(false);
            this.groupParam.PerformLayout();
            this.panelGroup.ResumeLayout(false);
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupSignal;
        private System.Windows.Forms.Button btnWndHdmi2;
        private System.Windows.Forms.Button btnWndHdmi1;
        private System.Windows.Forms.Button btnWndDvi2;
        private System.Windows.Forms.Button btnWndDvi1;
        private System.Windows.Forms.Button btnWndLocal;
        private System.Windows.Forms.GroupBox groupParam;
        private System.Windows.Forms.Button btnModeSave;
        private WindowPanel panelLocal;
        private WindowPanel panelDvi1;
        private WindowPanel panelDvi2;
        private WindowPanel panelHdmi1;
        private WindowPanel panelHdmi2;
        private System.Windows.Forms.Panel panelGroup;
        private System.Windows.Forms.TextBox tbHeight;
        private System.Windows.Forms.TextBox tbTop;
        private System.Windows.Forms.TextBox tbWidth;
        private System.Windows.Forms.TextBox tbLeft;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.GroupBox groupControl;
        private System.Windows.Forms.ComboBox cbCardList;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnHidePanel;
        private System.Windows.Forms.Button btnFullScreen;
        private System.Windows.Forms.RadioButton rbtMode8;
        private System.Windows.Forms.RadioButton rbtMode7;
        private System.Windows.Forms.RadioButton rbtMode6;
        private System.Windows.Forms.RadioButton rbtMode5;
        private System.Windows.Forms.RadioButton rbtMode4;
        private System.Windows.Forms.RadioButton rbtMode3;
        private System.Windows.Forms.RadioButton rbtMode2;
        private System.Windows.Forms.RadioButton rbtMode1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox modeCtrl;
    }
}
