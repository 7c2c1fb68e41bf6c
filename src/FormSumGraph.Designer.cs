namespace myresources
{
    partial class FormSumGraph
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.minuteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.hourMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.legendMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.topMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.networkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noneMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bothMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.advancedNetGraphCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.folderMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.maxLinesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.donationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.themeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlbDisk = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbCpu = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbMemory = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbStartTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tlbNet = new System.Windows.Forms.ToolStripStatusLabel();
            this.lineColorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 29);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series8.ChartArea = "ChartArea1";
            series8.Legend = "Legend1";
            series8.Name = "Series8";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Size = new System.Drawing.Size(696, 267);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.CustomizeLegend += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CustomizeLegendEventArgs>(this.chart1_CustomizeLegend);
            this.chart1.FormatNumber += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.FormatNumberEventArgs>(this.chart1_FormatNumber);
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minuteMenu,
            this.hourMenu,
            this.dayMenu,
            this.legendMenu,
            this.saveMenu,
            this.topMenu,
            this.networkMenu,
            this.othersMenu,
            this.themeMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(696, 29);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // minuteMenu
            // 
            this.minuteMenu.Name = "minuteMenu";
            this.minuteMenu.Size = new System.Drawing.Size(77, 25);
            this.minuteMenu.Text = "Minute";
            this.minuteMenu.Click += new System.EventHandler(this.minuteMenu_Click);
            // 
            // hourMenu
            // 
            this.hourMenu.Name = "hourMenu";
            this.hourMenu.Size = new System.Drawing.Size(60, 25);
            this.hourMenu.Text = "Hour";
            this.hourMenu.Click += new System.EventHandler(this.hourMenu_Click);
            // 
            // dayMenu
            // 
            this.dayMenu.Name = "dayMenu";
            this.dayMenu.Size = new System.Drawing.Size(52, 25);
            this.dayMenu.Text = "Day";
            this.dayMenu.Click += new System.EventHandler(this.dayMenu_Click);
            // 
            // legendMenu
            // 
            this.legendMenu.CheckOnClick = true;
            this.legendMenu.Name = "legendMenu";
            this.legendMenu.Size = new System.Drawing.Size(78, 25);
            this.legendMenu.Text = "Legend";
            this.legendMenu.Click += new System.EventHandler(this.legendMenu_Click);
            // 
            // saveMenu
            // 
            this.saveMenu.Name = "saveMenu";
            this.saveMenu.Size = new System.Drawing.Size(58, 25);
            this.saveMenu.Text = "Save";
            this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
            // 
            // topMenu
            // 
            this.topMenu.CheckOnClick = true;
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(50, 25);
            this.topMenu.Text = "Top";
            this.topMenu.Click += new System.EventHandler(this.topMenu_Click);
            // 
            // networkMenu
            // 
            this.networkMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneMenu,
            this.downloadMenu,
            this.uploadMenu,
            this.bothMenu,
            this.toolStripSeparator1,
            this.advancedNetGraphCtxMenu});
            this.networkMenu.Name = "networkMenu";
            this.networkMenu.Size = new System.Drawing.Size(88, 25);
            this.networkMenu.Text = "Network";
            this.networkMenu.DropDownOpening += new System.EventHandler(this.networkMenu_DropDownOpening);
            this.networkMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.networkMenu_DropDownItemClicked);
            // 
            // noneMenu
            // 
            this.noneMenu.Name = "noneMenu";
            this.noneMenu.Size = new System.Drawing.Size(234, 26);
            this.noneMenu.Text = "None";
            // 
            // downloadMenu
            // 
            this.downloadMenu.Name = "downloadMenu";
            this.downloadMenu.Size = new System.Drawing.Size(234, 26);
            this.downloadMenu.Text = "Download";
            // 
            // uploadMenu
            // 
            this.uploadMenu.Name = "uploadMenu";
            this.uploadMenu.Size = new System.Drawing.Size(234, 26);
            this.uploadMenu.Text = "Upload";
            // 
            // bothMenu
            // 
            this.bothMenu.Name = "bothMenu";
            this.bothMenu.Size = new System.Drawing.Size(234, 26);
            this.bothMenu.Text = "Both";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
            // 
            // advancedNetGraphCtxMenu
            // 
            this.advancedNetGraphCtxMenu.Name = "advancedNetGraphCtxMenu";
            this.advancedNetGraphCtxMenu.Size = new System.Drawing.Size(234, 26);
            this.advancedNetGraphCtxMenu.Text = "Advanced NetGraph";
            // 
            // othersMenu
            // 
            this.othersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.folderMenu,
            this.maxLinesMenu,
            this.lineColorsMenu,
            this.defaultSizeMenu,
            this.toolStripSeparator2,
            this.donationMenu});
            this.othersMenu.Name = "othersMenu";
            this.othersMenu.Size = new System.Drawing.Size(72, 25);
            this.othersMenu.Text = "Others";
            this.othersMenu.DropDownOpening += new System.EventHandler(this.othersMenu_DropDownOpening);
            // 
            // folderMenu
            // 
            this.folderMenu.Image = global::myresources.Properties.Resources.openout;
            this.folderMenu.Name = "folderMenu";
            this.folderMenu.Size = new System.Drawing.Size(184, 26);
            this.folderMenu.Text = "Image Folder";
            this.folderMenu.Click += new System.EventHandler(this.folderMenu_Click);
            // 
            // maxLinesMenu
            // 
            this.maxLinesMenu.CheckOnClick = true;
            this.maxLinesMenu.Name = "maxLinesMenu";
            this.maxLinesMenu.Size = new System.Drawing.Size(184, 26);
            this.maxLinesMenu.Text = "Max. Lines";
            this.maxLinesMenu.Click += new System.EventHandler(this.maxLinesMenu_Click);
            // 
            // defaultSizeMenu
            // 
            this.defaultSizeMenu.Image = global::myresources.Properties.Resources.size;
            this.defaultSizeMenu.Name = "defaultSizeMenu";
            this.defaultSizeMenu.Size = new System.Drawing.Size(184, 26);
            this.defaultSizeMenu.Text = "Default Size";
            this.defaultSizeMenu.Click += new System.EventHandler(this.defaultSizeMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // donationMenu
            // 
            this.donationMenu.Image = global::myresources.Properties.Resources.donate;
            this.donationMenu.Name = "donationMenu";
            this.donationMenu.Size = new System.Drawing.Size(184, 26);
            this.donationMenu.Text = "Donation";
            this.donationMenu.Click += new System.EventHandler(this.donationMenu_Click);
            // 
            // themeMenu
            // 
            this.themeMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.themeMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.themeMenu.Image = global::myresources.Properties.Resources.darklight20;
            this.themeMenu.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.themeMenu.Name = "themeMenu";
            this.themeMenu.Size = new System.Drawing.Size(32, 25);
            this.themeMenu.Text = "Theme";
            this.themeMenu.Click += new System.EventHandler(this.themeMenu_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlbDisk,
            this.tlbCpu,
            this.tlbMemory,
            this.tlbStartTime,
            this.tlbNet});
            this.statusStrip1.Location = new System.Drawing.Point(0, 289);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(696, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlbDisk
            // 
            this.tlbDisk.AutoSize = false;
            this.tlbDisk.Name = "tlbDisk";
            this.tlbDisk.Size = new System.Drawing.Size(120, 21);
            this.tlbDisk.Text = "tlbDisk";
            this.tlbDisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbCpu
            // 
            this.tlbCpu.AutoSize = false;
            this.tlbCpu.Name = "tlbCpu";
            this.tlbCpu.Size = new System.Drawing.Size(120, 21);
            this.tlbCpu.Text = "tlbCpu";
            this.tlbCpu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbMemory
            // 
            this.tlbMemory.AutoSize = false;
            this.tlbMemory.Name = "tlbMemory";
            this.tlbMemory.Size = new System.Drawing.Size(120, 21);
            this.tlbMemory.Text = "tlbMemory";
            this.tlbMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlbStartTime
            // 
            this.tlbStartTime.AutoSize = false;
            this.tlbStartTime.Name = "tlbStartTime";
            this.tlbStartTime.Size = new System.Drawing.Size(120, 21);
            this.tlbStartTime.Text = "tlbStartTime";
            // 
            // tlbNet
            // 
            this.tlbNet.Name = "tlbNet";
            this.tlbNet.Size = new System.Drawing.Size(59, 21);
            this.tlbNet.Text = "tlbNet";
            // 
            // lineColorsMenu
            // 
            this.lineColorsMenu.Image = global::myresources.Properties.Resources.color;
            this.lineColorsMenu.Name = "lineColorsMenu";
            this.lineColorsMenu.Size = new System.Drawing.Size(184, 26);
            this.lineColorsMenu.Text = "Line Colors";
            // 
            // FormSumGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 315);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSumGraph";
            this.Text = "FormSumGraph";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSumGraph_FormClosing);
            this.Load += new System.EventHandler(this.FormSumGraph_Load);
            this.LocationChanged += new System.EventHandler(this.FormSumGraph_LocationChanged);
            this.Resize += new System.EventHandler(this.FormSumGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem minuteMenu;
        private System.Windows.Forms.ToolStripMenuItem hourMenu;
        private System.Windows.Forms.ToolStripMenuItem dayMenu;
        private System.Windows.Forms.ToolStripMenuItem legendMenu;
        private System.Windows.Forms.ToolStripMenuItem saveMenu;
        private System.Windows.Forms.ToolStripMenuItem topMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tlbStartTime;
        private System.Windows.Forms.ToolStripStatusLabel tlbDisk;
        private System.Windows.Forms.ToolStripStatusLabel tlbCpu;
        private System.Windows.Forms.ToolStripStatusLabel tlbMemory;
        private System.Windows.Forms.ToolStripStatusLabel tlbNet;
        private System.Windows.Forms.ToolStripMenuItem networkMenu;
        private System.Windows.Forms.ToolStripMenuItem noneMenu;
        private System.Windows.Forms.ToolStripMenuItem downloadMenu;
        private System.Windows.Forms.ToolStripMenuItem uploadMenu;
        private System.Windows.Forms.ToolStripMenuItem bothMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem advancedNetGraphCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem othersMenu;
        private System.Windows.Forms.ToolStripMenuItem folderMenu;
        private System.Windows.Forms.ToolStripMenuItem maxLinesMenu;
        private System.Windows.Forms.ToolStripMenuItem donationMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem themeMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultSizeMenu;
        private System.Windows.Forms.ToolStripMenuItem lineColorsMenu;
    }
}
