using System.ComponentModel;
using System.Windows.Forms;

namespace myresources
{
	partial class FormGraphSettings
	{
		private IContainer components;

		private GroupBox gbSize;

		private Label lbSizeX;

		private NumericUpDown nudSizeX;

		private Label lbSizeY;

		private NumericUpDown nudSizeY;

		private GroupBox gbOffset;

		private Label lbOffsetX;

		private NumericUpDown nudOffsetX;

		private Label lbOffsetY;

		private NumericUpDown nudOffsetY;

		private GroupBox gbGraphColors;

		private PictureBox pbDiskColor;

		private Label lbDiskColor;

		private PictureBox pbCpuColor;

		private Label lbCpuColor;

		private PictureBox pbMemoryColor;

		private Label lbMemoryColor;

		private GroupBox gbNetColors;

		private PictureBox pbDownloadColor;

		private Label lbDownloadColor;

		private PictureBox pbUploadColor;

		private Label lbUploadColor;

		private GroupBox gbFolder;

		private TextBox tbFolder;

		private Button btnFolder;

		private Button btnOk;

		private Button btnCancel;

		private ColorDialog colorDialog1;

		private FolderBrowserDialog folderBrowserDialog1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gbSize = new System.Windows.Forms.GroupBox();
			this.lbSizeX = new System.Windows.Forms.Label();
			this.nudSizeX = new System.Windows.Forms.NumericUpDown();
			this.lbSizeY = new System.Windows.Forms.Label();
			this.nudSizeY = new System.Windows.Forms.NumericUpDown();
			this.gbOffset = new System.Windows.Forms.GroupBox();
			this.lbOffsetX = new System.Windows.Forms.Label();
			this.nudOffsetX = new System.Windows.Forms.NumericUpDown();
			this.lbOffsetY = new System.Windows.Forms.Label();
			this.nudOffsetY = new System.Windows.Forms.NumericUpDown();
			this.gbGraphColors = new System.Windows.Forms.GroupBox();
			this.pbDiskColor = new System.Windows.Forms.PictureBox();
			this.lbDiskColor = new System.Windows.Forms.Label();
			this.pbCpuColor = new System.Windows.Forms.PictureBox();
			this.lbCpuColor = new System.Windows.Forms.Label();
			this.pbMemoryColor = new System.Windows.Forms.PictureBox();
			this.lbMemoryColor = new System.Windows.Forms.Label();
			this.gbNetColors = new System.Windows.Forms.GroupBox();
			this.pbDownloadColor = new System.Windows.Forms.PictureBox();
			this.lbDownloadColor = new System.Windows.Forms.Label();
			this.pbUploadColor = new System.Windows.Forms.PictureBox();
			this.lbUploadColor = new System.Windows.Forms.Label();
			this.gbFolder = new System.Windows.Forms.GroupBox();
			this.tbFolder = new System.Windows.Forms.TextBox();
			this.btnFolder = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.gbSize.SuspendLayout();
			this.gbOffset.SuspendLayout();
			this.gbGraphColors.SuspendLayout();
			this.gbNetColors.SuspendLayout();
			this.gbFolder.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSizeX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSizeY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOffsetX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOffsetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDiskColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCpuColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMemoryColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDownloadColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbUploadColor)).BeginInit();
			this.SuspendLayout();
			this.gbSize.Location = new System.Drawing.Point(12, 12);
			this.gbSize.Name = "gbSize";
			this.gbSize.Size = new System.Drawing.Size(170, 84);
			this.gbSize.TabIndex = 0;
			this.gbSize.TabStop = false;
			this.gbSize.Text = "Graph Size";
			this.gbSize.Controls.Add(this.lbSizeX);
			this.gbSize.Controls.Add(this.nudSizeX);
			this.gbSize.Controls.Add(this.lbSizeY);
			this.gbSize.Controls.Add(this.nudSizeY);
			this.lbSizeX.AutoSize = true;
			this.lbSizeX.Location = new System.Drawing.Point(10, 25);
			this.lbSizeX.Name = "lbSizeX";
			this.lbSizeX.Size = new System.Drawing.Size(40, 15);
			this.lbSizeX.TabIndex = 1;
			this.lbSizeX.Text = "Width";
			this.nudSizeX.Location = new System.Drawing.Point(80, 22);
			this.nudSizeX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudSizeX.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudSizeX.Name = "nudSizeX";
			this.nudSizeX.Size = new System.Drawing.Size(75, 23);
			this.nudSizeX.TabIndex = 2;
			this.lbSizeY.AutoSize = true;
			this.lbSizeY.Location = new System.Drawing.Point(10, 54);
			this.lbSizeY.Name = "lbSizeY";
			this.lbSizeY.Size = new System.Drawing.Size(40, 15);
			this.lbSizeY.TabIndex = 3;
			this.lbSizeY.Text = "Height";
			this.nudSizeY.Location = new System.Drawing.Point(80, 51);
			this.nudSizeY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudSizeY.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nudSizeY.Name = "nudSizeY";
			this.nudSizeY.Size = new System.Drawing.Size(75, 23);
			this.nudSizeY.TabIndex = 4;
			this.gbOffset.Location = new System.Drawing.Point(194, 12);
			this.gbOffset.Name = "gbOffset";
			this.gbOffset.Size = new System.Drawing.Size(170, 84);
			this.gbOffset.TabIndex = 5;
			this.gbOffset.TabStop = false;
			this.gbOffset.Text = "Display Offset";
			this.gbOffset.Controls.Add(this.lbOffsetX);
			this.gbOffset.Controls.Add(this.nudOffsetX);
			this.gbOffset.Controls.Add(this.lbOffsetY);
			this.gbOffset.Controls.Add(this.nudOffsetY);
			this.lbOffsetX.AutoSize = true;
			this.lbOffsetX.Location = new System.Drawing.Point(10, 25);
			this.lbOffsetX.Name = "lbOffsetX";
			this.lbOffsetX.Size = new System.Drawing.Size(40, 15);
			this.lbOffsetX.TabIndex = 6;
			this.lbOffsetX.Text = "X";
			this.nudOffsetX.Location = new System.Drawing.Point(80, 22);
			this.nudOffsetX.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudOffsetX.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.nudOffsetX.Name = "nudOffsetX";
			this.nudOffsetX.Size = new System.Drawing.Size(75, 23);
			this.nudOffsetX.TabIndex = 7;
			this.lbOffsetY.AutoSize = true;
			this.lbOffsetY.Location = new System.Drawing.Point(10, 54);
			this.lbOffsetY.Name = "lbOffsetY";
			this.lbOffsetY.Size = new System.Drawing.Size(40, 15);
			this.lbOffsetY.TabIndex = 8;
			this.lbOffsetY.Text = "Y";
			this.nudOffsetY.Location = new System.Drawing.Point(80, 51);
			this.nudOffsetY.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nudOffsetY.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.nudOffsetY.Name = "nudOffsetY";
			this.nudOffsetY.Size = new System.Drawing.Size(75, 23);
			this.nudOffsetY.TabIndex = 9;
			this.gbGraphColors.Location = new System.Drawing.Point(12, 104);
			this.gbGraphColors.Name = "gbGraphColors";
			this.gbGraphColors.Size = new System.Drawing.Size(170, 112);
			this.gbGraphColors.TabIndex = 10;
			this.gbGraphColors.TabStop = false;
			this.gbGraphColors.Text = "Graph Line Colors";
			this.gbGraphColors.Controls.Add(this.pbDiskColor);
			this.gbGraphColors.Controls.Add(this.lbDiskColor);
			this.gbGraphColors.Controls.Add(this.pbCpuColor);
			this.gbGraphColors.Controls.Add(this.lbCpuColor);
			this.gbGraphColors.Controls.Add(this.pbMemoryColor);
			this.gbGraphColors.Controls.Add(this.lbMemoryColor);
			this.pbDiskColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbDiskColor.Location = new System.Drawing.Point(10, 24);
			this.pbDiskColor.Name = "pbDiskColor";
			this.pbDiskColor.Size = new System.Drawing.Size(50, 22);
			this.pbDiskColor.TabIndex = 11;
			this.pbDiskColor.TabStop = false;
			this.pbDiskColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbDiskColor.AutoSize = true;
			this.lbDiskColor.Location = new System.Drawing.Point(70, 27);
			this.lbDiskColor.Name = "lbDiskColor";
			this.lbDiskColor.Size = new System.Drawing.Size(40, 15);
			this.lbDiskColor.TabIndex = 12;
			this.lbDiskColor.Text = "Disk";
			this.pbCpuColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbCpuColor.Location = new System.Drawing.Point(10, 52);
			this.pbCpuColor.Name = "pbCpuColor";
			this.pbCpuColor.Size = new System.Drawing.Size(50, 22);
			this.pbCpuColor.TabIndex = 13;
			this.pbCpuColor.TabStop = false;
			this.pbCpuColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbCpuColor.AutoSize = true;
			this.lbCpuColor.Location = new System.Drawing.Point(70, 55);
			this.lbCpuColor.Name = "lbCpuColor";
			this.lbCpuColor.Size = new System.Drawing.Size(40, 15);
			this.lbCpuColor.TabIndex = 14;
			this.lbCpuColor.Text = "CPU";
			this.pbMemoryColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbMemoryColor.Location = new System.Drawing.Point(10, 80);
			this.pbMemoryColor.Name = "pbMemoryColor";
			this.pbMemoryColor.Size = new System.Drawing.Size(50, 22);
			this.pbMemoryColor.TabIndex = 15;
			this.pbMemoryColor.TabStop = false;
			this.pbMemoryColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbMemoryColor.AutoSize = true;
			this.lbMemoryColor.Location = new System.Drawing.Point(70, 83);
			this.lbMemoryColor.Name = "lbMemoryColor";
			this.lbMemoryColor.Size = new System.Drawing.Size(40, 15);
			this.lbMemoryColor.TabIndex = 16;
			this.lbMemoryColor.Text = "RAM";
			this.gbNetColors.Location = new System.Drawing.Point(194, 104);
			this.gbNetColors.Name = "gbNetColors";
			this.gbNetColors.Size = new System.Drawing.Size(170, 112);
			this.gbNetColors.TabIndex = 17;
			this.gbNetColors.TabStop = false;
			this.gbNetColors.Text = "Network Colors";
			this.gbNetColors.Controls.Add(this.pbDownloadColor);
			this.gbNetColors.Controls.Add(this.lbDownloadColor);
			this.gbNetColors.Controls.Add(this.pbUploadColor);
			this.gbNetColors.Controls.Add(this.lbUploadColor);
			this.pbDownloadColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbDownloadColor.Location = new System.Drawing.Point(10, 24);
			this.pbDownloadColor.Name = "pbDownloadColor";
			this.pbDownloadColor.Size = new System.Drawing.Size(50, 22);
			this.pbDownloadColor.TabIndex = 18;
			this.pbDownloadColor.TabStop = false;
			this.pbDownloadColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbDownloadColor.AutoSize = true;
			this.lbDownloadColor.Location = new System.Drawing.Point(70, 27);
			this.lbDownloadColor.Name = "lbDownloadColor";
			this.lbDownloadColor.Size = new System.Drawing.Size(40, 15);
			this.lbDownloadColor.TabIndex = 19;
			this.lbDownloadColor.Text = "Download";
			this.pbUploadColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbUploadColor.Location = new System.Drawing.Point(10, 52);
			this.pbUploadColor.Name = "pbUploadColor";
			this.pbUploadColor.Size = new System.Drawing.Size(50, 22);
			this.pbUploadColor.TabIndex = 20;
			this.pbUploadColor.TabStop = false;
			this.pbUploadColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbUploadColor.AutoSize = true;
			this.lbUploadColor.Location = new System.Drawing.Point(70, 55);
			this.lbUploadColor.Name = "lbUploadColor";
			this.lbUploadColor.Size = new System.Drawing.Size(40, 15);
			this.lbUploadColor.TabIndex = 21;
			this.lbUploadColor.Text = "Upload";
			this.gbFolder.Location = new System.Drawing.Point(12, 224);
			this.gbFolder.Name = "gbFolder";
			this.gbFolder.Size = new System.Drawing.Size(352, 60);
			this.gbFolder.TabIndex = 22;
			this.gbFolder.TabStop = false;
			this.gbFolder.Text = "SumGraph Image Folder";
			this.gbFolder.Controls.Add(this.tbFolder);
			this.gbFolder.Controls.Add(this.btnFolder);
			this.tbFolder.Location = new System.Drawing.Point(10, 24);
			this.tbFolder.Name = "tbFolder";
			this.tbFolder.Size = new System.Drawing.Size(282, 23);
			this.tbFolder.TabIndex = 23;
			this.btnFolder.Location = new System.Drawing.Point(298, 22);
			this.btnFolder.Name = "btnFolder";
			this.btnFolder.Size = new System.Drawing.Size(44, 27);
			this.btnFolder.TabIndex = 24;
			this.btnFolder.Text = "...";
			this.btnFolder.UseVisualStyleBackColor = true;
			this.btnFolder.Click += new System.EventHandler(btnFolder_Click);
			this.btnOk.Location = new System.Drawing.Point(208, 296);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 28);
			this.btnOk.TabIndex = 25;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(btnOk_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(289, 296);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 28);
			this.btnCancel.TabIndex = 26;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(376, 336);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.gbFolder);
			this.Controls.Add(this.gbNetColors);
			this.Controls.Add(this.gbGraphColors);
			this.Controls.Add(this.gbOffset);
			this.Controls.Add(this.gbSize);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGraphSettings";
			this.Text = "FormGraphSettings";
			this.Load += new System.EventHandler(FormGraphSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudSizeX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSizeY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOffsetX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudOffsetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDiskColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCpuColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbMemoryColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbDownloadColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbUploadColor)).EndInit();
			this.gbSize.ResumeLayout(false);
			this.gbSize.PerformLayout();
			this.gbOffset.ResumeLayout(false);
			this.gbOffset.PerformLayout();
			this.gbGraphColors.ResumeLayout(false);
			this.gbGraphColors.PerformLayout();
			this.gbNetColors.ResumeLayout(false);
			this.gbNetColors.PerformLayout();
			this.gbFolder.ResumeLayout(false);
			this.gbFolder.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
