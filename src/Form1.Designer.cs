namespace myresources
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.diskCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.cPUCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.allInOneCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.panelCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.graphCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.verticalCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSizeCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.othersCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.IconColorsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.classicFontStyleMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.changeThemeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.resetAllCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetAllAndExitCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.upgradeAndRestartCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.restartCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.autostartCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.setPriorityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.normalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboveNormalMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.highMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sumGraphCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.netGraphCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.killCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.myProcessesCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restartAndMonitorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.preciseCPUStressMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedNetGraphCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.windows10ISOCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsKeyCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.uRLBlockerCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.addLEDsCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nameCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.versionCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.calvoDexInfoCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.donationCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitCtxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pbDisk = new System.Windows.Forms.PictureBox();
            this.pbCpu = new System.Windows.Forms.PictureBox();
            this.pbMemory = new System.Windows.Forms.PictureBox();
            this.nfAllinone = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemory)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showCtxMenu,
            this.graphCtxMenu,
            this.othersCtxMenu,
            this.setPriorityMenu,
            this.sumGraphCtxMenu,
            this.netGraphCtxMenu,
            this.killCtxMenu,
            this.toolsCtxMenu,
            this.aboutCtxMenu,
            this.toolStripSeparator5,
            this.exitCtxMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(210, 292);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // showCtxMenu
            // 
            this.showCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.diskCtxMenu,
            this.cPUCtxMenu,
            this.memoryCtxMenu,
            this.allInOneCtxMenu,
            this.toolStripSeparator1,
            this.panelCtxMenu});
            this.showCtxMenu.Image = global::myresources.Properties.Resources.show;
            this.showCtxMenu.Name = "showCtxMenu";
            this.showCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.showCtxMenu.Text = "Show Icon/Panel";
            this.showCtxMenu.DropDownOpening += new System.EventHandler(this.showCtxMenu_DropDownOpening);
            this.showCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.showCtxMenu_DropDownItemClicked);
            // 
            // diskCtxMenu
            // 
            this.diskCtxMenu.CheckOnClick = true;
            this.diskCtxMenu.Name = "diskCtxMenu";
            this.diskCtxMenu.Size = new System.Drawing.Size(155, 26);
            this.diskCtxMenu.Text = "Disk";
            // 
            // cPUCtxMenu
            // 
            this.cPUCtxMenu.CheckOnClick = true;
            this.cPUCtxMenu.Name = "cPUCtxMenu";
            this.cPUCtxMenu.Size = new System.Drawing.Size(155, 26);
            this.cPUCtxMenu.Text = "CPU";
            // 
            // memoryCtxMenu
            // 
            this.memoryCtxMenu.CheckOnClick = true;
            this.memoryCtxMenu.Name = "memoryCtxMenu";
            this.memoryCtxMenu.Size = new System.Drawing.Size(155, 26);
            this.memoryCtxMenu.Text = "Memory";
            // 
            // allInOneCtxMenu
            // 
            this.allInOneCtxMenu.Name = "allInOneCtxMenu";
            this.allInOneCtxMenu.Size = new System.Drawing.Size(155, 26);
            this.allInOneCtxMenu.Text = "All in One";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
            // 
            // panelCtxMenu
            // 
            this.panelCtxMenu.Name = "panelCtxMenu";
            this.panelCtxMenu.Size = new System.Drawing.Size(155, 26);
            this.panelCtxMenu.Text = "Panel";
            // 
            // graphCtxMenu
            // 
            this.graphCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verticalCtxMenu,
            this.horizontalCtxMenu,
            this.closeAllMenu,
            this.toolStripSeparator4,
            this.settingsCtxMenu,
            this.defaultSizeCtxMenu});
            this.graphCtxMenu.Image = global::myresources.Properties.Resources.graph;
            this.graphCtxMenu.Name = "graphCtxMenu";
            this.graphCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.graphCtxMenu.Text = "Graph";
            this.graphCtxMenu.DropDownOpening += new System.EventHandler(this.graphCtxMenu_DropDownOpening);
            // 
            // verticalCtxMenu
            // 
            this.verticalCtxMenu.Image = global::myresources.Properties.Resources.vertical;
            this.verticalCtxMenu.Name = "verticalCtxMenu";
            this.verticalCtxMenu.Size = new System.Drawing.Size(197, 26);
            this.verticalCtxMenu.Text = "All Vertical";
            this.verticalCtxMenu.Click += new System.EventHandler(this.verticalCtxMenu_Click);
            // 
            // horizontalCtxMenu
            // 
            this.horizontalCtxMenu.Image = global::myresources.Properties.Resources.horizontal;
            this.horizontalCtxMenu.Name = "horizontalCtxMenu";
            this.horizontalCtxMenu.Size = new System.Drawing.Size(197, 26);
            this.horizontalCtxMenu.Text = "All Horizontal";
            this.horizontalCtxMenu.Click += new System.EventHandler(this.horizontalCtxMenu_Click);
            // 
            // closeAllMenu
            // 
            this.closeAllMenu.Image = global::myresources.Properties.Resources.closeall;
            this.closeAllMenu.Name = "closeAllMenu";
            this.closeAllMenu.Size = new System.Drawing.Size(197, 26);
            this.closeAllMenu.Text = "Close All";
            this.closeAllMenu.Click += new System.EventHandler(this.closeAllMenu_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(194, 6);
            // 
            // settingsCtxMenu
            // 
            this.settingsCtxMenu.Image = global::myresources.Properties.Resources.settings;
            this.settingsCtxMenu.Name = "settingsCtxMenu";
            this.settingsCtxMenu.Size = new System.Drawing.Size(197, 26);
            this.settingsCtxMenu.Text = "Settings";
            this.settingsCtxMenu.Click += new System.EventHandler(this.settingsCtxMenu_Click);
            // 
            // defaultSizeCtxMenu
            // 
            this.defaultSizeCtxMenu.Image = global::myresources.Properties.Resources.size;
            this.defaultSizeCtxMenu.Name = "defaultSizeCtxMenu";
            this.defaultSizeCtxMenu.Size = new System.Drawing.Size(197, 26);
            this.defaultSizeCtxMenu.Text = "All Default Size";
            this.defaultSizeCtxMenu.Click += new System.EventHandler(this.defaultSizeCtxMenu_Click);
            // 
            // othersCtxMenu
            // 
            this.othersCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IconColorsCtxMenu,
            this.classicFontStyleMenu,
            this.changeThemeMenu,
            this.toolStripSeparator2,
            this.resetAllCtxMenu,
            this.resetAllAndExitCtxMenu,
            this.toolStripSeparator6,
            this.upgradeAndRestartCtxMenu,
            this.toolStripSeparator7,
            this.restartCtxMenu,
            this.toolStripSeparator3,
            this.autostartCtxMenu});
            this.othersCtxMenu.Image = global::myresources.Properties.Resources.others;
            this.othersCtxMenu.Name = "othersCtxMenu";
            this.othersCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.othersCtxMenu.Text = "Others";
            this.othersCtxMenu.DropDownOpening += new System.EventHandler(this.othersCtxMenu_DropDownOpening);
            // 
            // IconColorsCtxMenu
            // 
            this.IconColorsCtxMenu.Image = global::myresources.Properties.Resources.color;
            this.IconColorsCtxMenu.Name = "IconColorsCtxMenu";
            this.IconColorsCtxMenu.Size = new System.Drawing.Size(236, 26);
            this.IconColorsCtxMenu.Text = "Icon Colors";
            this.IconColorsCtxMenu.Click += new System.EventHandler(this.IconColorsCtxMenu_Click);
            // 
            // classicFontStyleMenu
            // 
            this.classicFontStyleMenu.Name = "classicFontStyleMenu";
            this.classicFontStyleMenu.Size = new System.Drawing.Size(236, 26);
            this.classicFontStyleMenu.Text = "Classic Font Style";
            this.classicFontStyleMenu.Click += new System.EventHandler(this.classicFontStyleMenu_Click);
            // 
            // changeThemeMenu
            // 
            this.changeThemeMenu.Image = global::myresources.Properties.Resources.darklight;
            this.changeThemeMenu.Name = "changeThemeMenu";
            this.changeThemeMenu.Size = new System.Drawing.Size(236, 26);
            this.changeThemeMenu.Text = "Change Theme";
            this.changeThemeMenu.Click += new System.EventHandler(this.changeThemeMenu_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // resetAllCtxMenu
            // 
            this.resetAllCtxMenu.Image = global::myresources.Properties.Resources.green_arrow;
            this.resetAllCtxMenu.Name = "resetAllCtxMenu";
            this.resetAllCtxMenu.Size = new System.Drawing.Size(236, 26);
            this.resetAllCtxMenu.Text = "Reset All and Restart";
            this.resetAllCtxMenu.Click += new System.EventHandler(this.resetAllCtxMenu_Click);
            // 
            // resetAllAndExitCtxMenu
            // 
            this.resetAllAndExitCtxMenu.Image = global::myresources.Properties.Resources.red_arrow;
            this.resetAllAndExitCtxMenu.Name = "resetAllAndExitCtxMenu";
            this.resetAllAndExitCtxMenu.Size = new System.Drawing.Size(236, 26);
            this.resetAllAndExitCtxMenu.Text = "Reset All and Exit";
            this.resetAllAndExitCtxMenu.Click += new System.EventHandler(this.resetAllAndExitCtxMenu_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(233, 6);
            // 
            // upgradeAndRestartCtxMenu
            // 
            this.upgradeAndRestartCtxMenu.Image = global::myresources.Properties.Resources.green_arrow_up;
            this.upgradeAndRestartCtxMenu.Name = "upgradeAndRestartCtxMenu";
            this.upgradeAndRestartCtxMenu.Size = new System.Drawing.Size(236, 26);
            this.upgradeAndRestartCtxMenu.Text = "Upgrade and Restart";
            this.upgradeAndRestartCtxMenu.Click += new System.EventHandler(this.upgradeAndRestartCtxMenu_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(233, 6);
            // 
            // restartCtxMenu
            // 
            this.restartCtxMenu.Image = global::myresources.Properties.Resources.restart;
            this.restartCtxMenu.Name = "restartCtxMenu";
            this.restartCtxMenu.Size = new System.Drawing.Size(236, 26);
            this.restartCtxMenu.Text = "Restart";
            this.restartCtxMenu.Click += new System.EventHandler(this.restartCtxMenu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(233, 6);
            // 
            // autostartCtxMenu
            // 
            this.autostartCtxMenu.CheckOnClick = true;
            this.autostartCtxMenu.Name = "autostartCtxMenu";
            this.autostartCtxMenu.Size = new System.Drawing.Size(236, 26);
            this.autostartCtxMenu.Text = "Autostart";
            this.autostartCtxMenu.Click += new System.EventHandler(this.autostartCtxMenu_Click);
            // 
            // setPriorityMenu
            // 
            this.setPriorityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalMenu,
            this.aboveNormalMenu,
            this.highMenu});
            this.setPriorityMenu.Image = global::myresources.Properties.Resources.priority;
            this.setPriorityMenu.Name = "setPriorityMenu";
            this.setPriorityMenu.Size = new System.Drawing.Size(209, 26);
            this.setPriorityMenu.Text = "Priority";
            this.setPriorityMenu.DropDownOpening += new System.EventHandler(this.setPriorityMenu_DropDownOpening);
            this.setPriorityMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.setPriorityMenu_DropDownItemClicked);
            // 
            // normalMenu
            // 
            this.normalMenu.Name = "normalMenu";
            this.normalMenu.Size = new System.Drawing.Size(191, 26);
            this.normalMenu.Text = "Normal";
            // 
            // aboveNormalMenu
            // 
            this.aboveNormalMenu.Name = "aboveNormalMenu";
            this.aboveNormalMenu.Size = new System.Drawing.Size(191, 26);
            this.aboveNormalMenu.Text = "Above Normal";
            // 
            // highMenu
            // 
            this.highMenu.Name = "highMenu";
            this.highMenu.Size = new System.Drawing.Size(191, 26);
            this.highMenu.Text = "High";
            // 
            // sumGraphCtxMenu
            // 
            this.sumGraphCtxMenu.Image = global::myresources.Properties.Resources.sum;
            this.sumGraphCtxMenu.Name = "sumGraphCtxMenu";
            this.sumGraphCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.sumGraphCtxMenu.Text = "SumGraph";
            this.sumGraphCtxMenu.Click += new System.EventHandler(this.sumGraphCtxMenu_Click);
            // 
            // netGraphCtxMenu
            // 
            this.netGraphCtxMenu.Image = global::myresources.Properties.Resources.netgraph;
            this.netGraphCtxMenu.Name = "netGraphCtxMenu";
            this.netGraphCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.netGraphCtxMenu.Text = "NetGraph";
            this.netGraphCtxMenu.Click += new System.EventHandler(this.netGraphCtxMenu_Click);
            // 
            // killCtxMenu
            // 
            this.killCtxMenu.Image = global::myresources.Properties.Resources.kill;
            this.killCtxMenu.Name = "killCtxMenu";
            this.killCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.killCtxMenu.Text = "Kill";
            this.killCtxMenu.DropDownOpening += new System.EventHandler(this.killCtxMenu_DropDownOpening);
            this.killCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.killCtxMenu_DropDownItemClicked);
            // 
            // toolsCtxMenu
            // 
            this.toolsCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myProcessesCtxMenu,
            this.restartAndMonitorMenu,
            this.preciseCPUStressMenu,
            this.advancedNetGraphCtxMenu,
            this.toolStripSeparator8,
            this.windows10ISOCtxMenu,
            this.windowsKeyCtxMenu,
            this.uRLBlockerCtxMenu,
            this.addLEDsCtxMenu});
            this.toolsCtxMenu.Image = global::myresources.Properties.Resources.tools;
            this.toolsCtxMenu.Name = "toolsCtxMenu";
            this.toolsCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.toolsCtxMenu.Text = "Tools";
            this.toolsCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolsCtxMenu_DropDownItemClicked);
            // 
            // myProcessesCtxMenu
            // 
            this.myProcessesCtxMenu.Image = global::myresources.Properties.Resources.myprocesses;
            this.myProcessesCtxMenu.Name = "myProcessesCtxMenu";
            this.myProcessesCtxMenu.Size = new System.Drawing.Size(330, 26);
            this.myProcessesCtxMenu.Text = "myProcesses";
            // 
            // restartAndMonitorMenu
            // 
            this.restartAndMonitorMenu.Image = global::myresources.Properties.Resources.restartexplorer;
            this.restartAndMonitorMenu.Name = "restartAndMonitorMenu";
            this.restartAndMonitorMenu.Size = new System.Drawing.Size(330, 26);
            this.restartAndMonitorMenu.Text = "Restart and Monitor explorer.exe";
            // 
            // preciseCPUStressMenu
            // 
            this.preciseCPUStressMenu.Image = global::myresources.Properties.Resources.precisestress;
            this.preciseCPUStressMenu.Name = "preciseCPUStressMenu";
            this.preciseCPUStressMenu.Size = new System.Drawing.Size(330, 26);
            this.preciseCPUStressMenu.Text = "Precise CPU Stress";
            // 
            // advancedNetGraphCtxMenu
            // 
            this.advancedNetGraphCtxMenu.Image = global::myresources.Properties.Resources.netgraph;
            this.advancedNetGraphCtxMenu.Name = "advancedNetGraphCtxMenu";
            this.advancedNetGraphCtxMenu.Size = new System.Drawing.Size(330, 26);
            this.advancedNetGraphCtxMenu.Text = "Advanced NetGraph";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(327, 6);
            // 
            // windows10ISOCtxMenu
            // 
            this.windows10ISOCtxMenu.Image = global::myresources.Properties.Resources.win10dl;
            this.windows10ISOCtxMenu.Name = "windows10ISOCtxMenu";
            this.windows10ISOCtxMenu.Size = new System.Drawing.Size(330, 26);
            this.windows10ISOCtxMenu.Text = "Windows 10 ISO Download Tool";
            // 
            // windowsKeyCtxMenu
            // 
            this.windowsKeyCtxMenu.Image = global::myresources.Properties.Resources.winkey;
            this.windowsKeyCtxMenu.Name = "windowsKeyCtxMenu";
            this.windowsKeyCtxMenu.Size = new System.Drawing.Size(330, 26);
            this.windowsKeyCtxMenu.Text = "Windows Key Viewer";
            // 
            // uRLBlockerCtxMenu
            // 
            this.uRLBlockerCtxMenu.Image = global::myresources.Properties.Resources.urlblocker;
            this.uRLBlockerCtxMenu.Name = "uRLBlockerCtxMenu";
            this.uRLBlockerCtxMenu.Size = new System.Drawing.Size(330, 26);
            this.uRLBlockerCtxMenu.Text = "URL Blocker";
            // 
            // addLEDsCtxMenu
            // 
            this.addLEDsCtxMenu.Image = global::myresources.Properties.Resources.addleds;
            this.addLEDsCtxMenu.Name = "addLEDsCtxMenu";
            this.addLEDsCtxMenu.Size = new System.Drawing.Size(330, 26);
            this.addLEDsCtxMenu.Text = "addLEDs";
            // 
            // aboutCtxMenu
            // 
            this.aboutCtxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameCtxMenu,
            this.versionCtxMenu,
            this.calvoDexInfoCtxMenu,
            this.donationCtxMenu});
            this.aboutCtxMenu.Image = global::myresources.Properties.Resources.about;
            this.aboutCtxMenu.Name = "aboutCtxMenu";
            this.aboutCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.aboutCtxMenu.Text = "About";
            this.aboutCtxMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.aboutCtxMenu_DropDownItemClicked);
            // 
            // nameCtxMenu
            // 
            this.nameCtxMenu.Image = global::myresources.Properties.Resources.icon16png;
            this.nameCtxMenu.Name = "nameCtxMenu";
            this.nameCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.nameCtxMenu.Text = "Name";
            // 
            // versionCtxMenu
            // 
            this.versionCtxMenu.Image = global::myresources.Properties.Resources.version;
            this.versionCtxMenu.Name = "versionCtxMenu";
            this.versionCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.versionCtxMenu.Text = "Version";
            // 
            // calvoDexInfoCtxMenu
            // 
            this.calvoDexInfoCtxMenu.Image = global::myresources.Properties.Resources.home;
            this.calvoDexInfoCtxMenu.Name = "calvoDexInfoCtxMenu";
            this.calvoDexInfoCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.calvoDexInfoCtxMenu.Text = "CalvoDex.Info";
            // 
            // donationCtxMenu
            // 
            this.donationCtxMenu.Image = global::myresources.Properties.Resources.donate;
            this.donationCtxMenu.Name = "donationCtxMenu";
            this.donationCtxMenu.Size = new System.Drawing.Size(186, 26);
            this.donationCtxMenu.Text = "Donation";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(206, 6);
            // 
            // exitCtxMenu
            // 
            this.exitCtxMenu.Image = global::myresources.Properties.Resources.exit;
            this.exitCtxMenu.Name = "exitCtxMenu";
            this.exitCtxMenu.Size = new System.Drawing.Size(209, 26);
            this.exitCtxMenu.Text = "Exit";
            this.exitCtxMenu.Click += new System.EventHandler(this.exitCtxMenu_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pbDisk
            // 
            this.pbDisk.Location = new System.Drawing.Point(7, 6);
            this.pbDisk.Name = "pbDisk";
            this.pbDisk.Size = new System.Drawing.Size(32, 32);
            this.pbDisk.TabIndex = 1;
            this.pbDisk.TabStop = false;
            this.pbDisk.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // pbCpu
            // 
            this.pbCpu.Location = new System.Drawing.Point(45, 6);
            this.pbCpu.Name = "pbCpu";
            this.pbCpu.Size = new System.Drawing.Size(32, 32);
            this.pbCpu.TabIndex = 2;
            this.pbCpu.TabStop = false;
            this.pbCpu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // pbMemory
            // 
            this.pbMemory.Location = new System.Drawing.Point(83, 6);
            this.pbMemory.Name = "pbMemory";
            this.pbMemory.Size = new System.Drawing.Size(32, 32);
            this.pbMemory.TabIndex = 3;
            this.pbMemory.TabStop = false;
            this.pbMemory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // nfAllinone
            // 
            this.nfAllinone.ContextMenuStrip = this.contextMenuStrip1;
            this.nfAllinone.Text = "nfAllinone";
            this.nfAllinone.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nfAllinone_MouseClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(122, 44);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.Controls.Add(this.pbMemory);
            this.Controls.Add(this.pbCpu);
            this.Controls.Add(this.pbDisk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem aboutCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem exitCtxMenu;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem showCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem othersCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem resetAllCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem diskCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem cPUCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem memoryCtxMenu;
        private System.Windows.Forms.PictureBox pbDisk;
        private System.Windows.Forms.PictureBox pbCpu;
        private System.Windows.Forms.PictureBox pbMemory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem panelCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem IconColorsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem autostartCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem resetAllAndExitCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem graphCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem defaultSizeCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem settingsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem verticalCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem horizontalCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem nameCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem versionCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem calvoDexInfoCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem allInOneCtxMenu;
        private System.Windows.Forms.NotifyIcon nfAllinone;
        private System.Windows.Forms.ToolStripMenuItem sumGraphCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem netGraphCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem upgradeAndRestartCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem addLEDsCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem advancedNetGraphCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem windows10ISOCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem windowsKeyCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem uRLBlockerCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem killCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem restartCtxMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem myProcessesCtxMenu;
        private System.Windows.Forms.ToolStripMenuItem preciseCPUStressMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem classicFontStyleMenu;
        private System.Windows.Forms.ToolStripMenuItem closeAllMenu;
        private System.Windows.Forms.ToolStripMenuItem restartAndMonitorMenu;
        public System.Windows.Forms.ToolStripMenuItem toolsCtxMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem donationCtxMenu;
        public System.Windows.Forms.ToolStripMenuItem changeThemeMenu;
        private System.Windows.Forms.ToolStripMenuItem setPriorityMenu;
        private System.Windows.Forms.ToolStripMenuItem normalMenu;
        private System.Windows.Forms.ToolStripMenuItem aboveNormalMenu;
        private System.Windows.Forms.ToolStripMenuItem highMenu;
    }
}
