/*
 * Loads graph size, display offset, line colors, network colors and the image folder from Elements
 * into the controls, lets the user change colors and the folder through the two dialogs, and
 * writes every value back to Elements only on OK. Load must fill groupBoxes before storing it in
 * Tag, then apply theme and font before init sets values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace myresources
{
	public partial class FormGraphSettings : Form
	{
		private List<GroupBox> groupBoxes = new List<GroupBox>();

		private PictureBox[] pboxGraphColorArray;

		// The only caller passes false; nothing here depends on it.
		public FormGraphSettings(bool option)
		{
			InitializeComponent();
			// The order disk, CPU, memory makes index i match graphColorList and typeEnum.
			pboxGraphColorArray = new PictureBox[] { pbDiskColor, pbCpuColor, pbMemoryColor };
		}

		private void FormGraphSettings_Load(object sender, EventArgs e)
		{
			Icon = Properties.Resources.icon128;
			Text = Application.ProductName + " - Graph Settings";
			TopMost = true;
			// Theme.Item_MouseEnter finds the group boxes in the form's Tag.
			Theme.groupboxInit(this, groupBoxes);
			Tag = groupBoxes;
			setTheme();
			fontSettings();
			init();
			btnCancel.Select();
		}

		public void setTheme()
		{
			Theme.setForm(this);
		}

		public void fontSettings()
		{
			Theme.setFontSize(this);
		}

		private void init()
		{
			// NumericUpDown.Value throws if a stored value is outside Minimum..Maximum: 50..10000
			// for sizes, -10000..10000 for offsets.
			nudSizeX.Value = Elements.fgSizeX;
			nudSizeY.Value = Elements.fgSizeY;
			nudOffsetX.Value = Elements.DisplayOffsetX;
			nudOffsetY.Value = Elements.DisplayOffsetY;
			for (int i = 0; i < pboxGraphColorArray.Length; i++)
			{
				// Entries are hex ARGB strings: "FF0000FF" parses to 0xFF0000FF, opaque blue.
				pboxGraphColorArray[i].BackColor = Color.FromArgb(Convert.ToInt32(Elements.graphColorList[i], 16));
			}
			pbDownloadColor.BackColor = Elements.downloadColor;
			pbUploadColor.BackColor = Elements.uploadColor;
			tbFolder.Text = Elements.sumGraphFolder;
		}

		private void pboxColor_Click(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			colorDialog1.Color = pictureBox.BackColor;
			colorDialog1.FullOpen = true;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				pictureBox.BackColor = colorDialog1.Color;
			}
		}

		private void btnFolder_Click(object sender, EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = tbFolder.Text;
			if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				tbFolder.Text = folderBrowserDialog1.SelectedPath;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Nothing reaches Elements before OK, so Cancel discards every change.
			Elements.fgSizeX = (int)nudSizeX.Value;
			Elements.fgSizeY = (int)nudSizeY.Value;
			Elements.DisplayOffsetX = (int)nudOffsetX.Value;
			Elements.DisplayOffsetY = (int)nudOffsetY.Value;
			for (int i = 0; i < pboxGraphColorArray.Length; i++)
			{
				// Writes back the hex form that init parses, so the colors survive the round trip.
				Elements.graphColorList[i] = pboxGraphColorArray[i].BackColor.ToArgb().ToString("X");
			}
			Elements.downloadColor = pbDownloadColor.BackColor;
			Elements.uploadColor = pbUploadColor.BackColor;
			Elements.sumGraphFolder = tbFolder.Text;
			// Setting DialogResult closes a form shown with ShowDialog and returns OK to the
			// caller.
			DialogResult = DialogResult.OK;
		}
	}
}
