/*
 * Lets the user edit the icon, frame and font colours of each level on local copies of the shared
 * Elements colour lists, and writes them back only on Apply or OK. On load, init finds the
 * designer's preview, selector and underline controls by name and fills the per-level arrays,
 * copies the colour lists, draws every preview and selects level 0. A selector click shows that
 * level's colours in the three swatches. A swatch click opens the colour dialog, stores the result
 * in the selected level's entry and redraws only that preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace myresources
{
	public partial class FormIconColors : Form
	{
		/// <summary>
		/// Colours are kept as hex ARGB strings, as in Elements; edits stay here until makeNewIcons
		/// copies them back, so Cancel discards them.
		/// </summary>
		private List<string> iconArgbHexList = new List<string>();

		private List<string> frameArgbHexList = new List<string>();

		private List<string> fontArgbHexList = new List<string>();

		private Font f = Elements.iconFont;

		private RadioButton[] rbuttonArray = new RadioButton[Elements.levelCount];

		private PictureBox[] pboxArray = new PictureBox[Elements.levelCount];

		private PictureBox[] pboxLineArray = new PictureBox[Elements.levelCount];

		public FormIconColors()
		{
			InitializeComponent();
		}

		private void FormIconColors_Load(object sender, EventArgs e)
		{
			Icon = Properties.Resources.icon128;
			Text = Application.ProductName + " - Icon Colors";
			TopMost = true;
			pbBracket.BackColor = Color.Transparent;
			setTheme();
			init();
			// Must follow init: it sets a font on every rbuttonArray entry, and those entries are
			// only filled by rbuttonArrayInit.
			fontSettings();
			btnCancel.Select();
		}

		public void setTheme()
		{
			Theme.setForm(this);
			if (Properties.Settings.Default.darkTheme)
			{
				pbBracket.Image = Properties.Resources.bracketdark;
			}
			else
			{
				pbBracket.Image = Properties.Resources.bracket;
			}
		}

		public void fontSettings()
		{
			Theme.setFontSize(this);
			Font font = Theme.getFont(new Button());
			foreach (RadioButton radioButton in rbuttonArray)
			{
				radioButton.Font = font;
			}
		}

		private void init()
		{
			pboxArrayInit();
			rbuttonArrayInit();
			rbuttonText();
			copyLists();
			allPboxInit();
			// Handlers are attached here, before radioButton0.PerformClick, so that click runs
			// radioButton_Click and fills the swatches for level 0.
			controlArrayInit();
			radioButton0.Checked = true;
			radioButton0.PerformClick();
			setCbSame();
		}

		private void setCbSame()
		{
			// The Same box starts checked only if every level's icon colour equals its frame
			// colour.
			bool flag = true;
			for (int i = 0; i < iconArgbHexList.Count; i++)
			{
				if (iconArgbHexList[i] != frameArgbHexList[i])
				{
					flag = false;
				}
			}
			cbSame.Checked = flag;
		}

		private void controlArrayInit()
		{
			foreach (RadioButton radioButton in rbuttonArray)
			{
				radioButton.Click += radioButton_Click;
			}
			foreach (PictureBox pictureBox in pboxArray)
			{
				pictureBox.Click += pictureBox_Click;
			}
			for (int j = 0; j < pboxArray.Count();j++)
			{
				string text = "Level " + j + Environment.NewLine;
				// Level j covers j*10 to j*10+9 percent, e.g. level 3 shows "30 - 39%". Level 9 is
				// extended to 100 so the last range includes 100%.
				int lastPercent = (j + 1) * 10 - 1;
				if (j == 9)
				{
					lastPercent = 100;
				}
				string tooltip = text + j * 10 + " - " + lastPercent + "%";
				toolTip1.SetToolTip(pboxArray[j], tooltip);
				toolTip1.SetToolTip(rbuttonArray[j], tooltip);
			}
		}

		private void pboxActual(int index)
		{
			// The hex string is parsed base 16 into a signed ARGB int, e.g. "FFFF0000" gives
			// -65536, which is opaque red.
			Color iconColor = Color.FromArgb(Convert.ToInt32(iconArgbHexList[index], 16));
			Color frameColor = Color.FromArgb(Convert.ToInt32(frameArgbHexList[index], 16));
			Color fontColor = Color.FromArgb(Convert.ToInt32(fontArgbHexList[index], 16));
			Image oldImage = pboxArray[index].Image;
			using (Icon icon = CharIcon.getCharIcon('F', Elements.iconFont, fontColor, iconColor, Elements.iconSize, frameColor, 2, 4, -2))
			{
				pboxArray[index].Image = icon.ToBitmap();
			}
			// The previous bitmap is disposed only after the new one is assigned, so the control
			// never holds a disposed image.
			oldImage?.Dispose();
		}

		private void allPboxInit()
		{
			for (int i = 0; i < pboxArray.Count(); i++)
			{
				pboxActual(i);
			}
		}

		private void copyLists()
		{
			for (int i = 0; i < Elements.levelCount; i++)
			{
				iconArgbHexList.Add(Elements.iconArgbHexList[i]);
				frameArgbHexList.Add(Elements.frameArgbHexList[i]);
				fontArgbHexList.Add(Elements.fontArgbHexList[i]);
			}
		}

		private void rbuttonText()
		{
			for (int i = 0; i < Elements.levelCount; i++)
			{
				rbuttonArray[i].Text = " " + i;
			}
		}

		private void pboxArrayInit()
		{
			foreach (Control control in Controls)
			{
				if (control is PictureBox)
				{
					PictureBox pictureBox = (PictureBox)control;
					for (int i = 0; i < Elements.levelCount; i++)
					{
						// Underline strips are named with i+10 (pictureBox13 is level 3), and
						// previews with a leading zero (pictureBox03 is level 3).
						if (pictureBox.Name.Contains((i + 10).ToString()))
						{
							pboxLineArray[i] = pictureBox;
						}
						if (pictureBox.Name.Contains("0" + i))
						{
							pboxArray[i] = pictureBox;
						}
					}
				}
			}
		}

		private void rbuttonArrayInit()
		{
			foreach (Control control in Controls)
			{
				if (control is RadioButton)
				{
					RadioButton radioButton = (RadioButton)control;
					for (int i = 0; i < Elements.levelCount; i++)
					{
						// Matches by the digit in the name, e.g. radioButton7 goes to slot 7.
						if (radioButton.Name.Contains(i.ToString()))
						{
							rbuttonArray[i] = radioButton;
						}
					}
				}
			}
		}

		private void radioButton_Click(object sender, EventArgs e)
		{
			int index = getIndex();
			pbIconColor.BackColor = Color.FromArgb(Convert.ToInt32(iconArgbHexList[index], 16));
			pbFrameColor.BackColor = Color.FromArgb(Convert.ToInt32(frameArgbHexList[index], 16));
			pbFontColor.BackColor = Color.FromArgb(Convert.ToInt32(fontArgbHexList[index], 16));
			foreach (PictureBox pictureBox in pboxLineArray)
			{
				// Every strip is reset to the form's background before the selected one is marked
				// gray, so only one strip is highlighted.
				pictureBox.BackColor = BackColor;
			}
			pboxLineArray[index].BackColor = Color.Gray;
			string text = "Level " + index + " ";
			lbIconColor.Text = text + "Icon Color";
			lbFrameColor.Text = text + "Frame Color";
			lbFontColor.Text = text + "Font Color";
		}

		private void pictureBox_Click(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			int i = 0;
			for (; i < pboxArray.Count(); i++)
			{
				if (pboxArray[i].Name == pictureBox.Name)
				{
					break;
				}
			}
			rbuttonArray[i].Focus();
			// PerformClick checks the button before raising Click, so getIndex in
			// radioButton_Click finds this level.
			rbuttonArray[i].PerformClick();
		}

		private int getIndex()
		{
			int i = 0;
			for (; i < rbuttonArray.Count(); i++)
			{
				if (rbuttonArray[i].Checked)
				{
					break;
				}
			}
			// If no button is checked, the loop runs out and the array length is returned.
			return i;
		}

		private void pboxColor_Click(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			colorDialog1.Color = pictureBox.BackColor;
			colorDialog1.FullOpen = true;
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				pictureBox.BackColor = colorDialog1.Color;
				// With Same checked, picking either the icon or the frame colour sets both. The
				// font colour is always set on its own.
				if (cbSame.Checked && (pictureBox.Name == pbIconColor.Name || pictureBox.Name == pbFrameColor.Name))
				{
					pbIconColor.BackColor = colorDialog1.Color;
					pbFrameColor.BackColor = colorDialog1.Color;
				}
				int index = getIndex();
				// ToArgb().ToString("X") gives the same hex form that pboxActual parses, e.g.
				// opaque red becomes "FFFF0000".
				iconArgbHexList[index] = pbIconColor.BackColor.ToArgb().ToString("X");
				frameArgbHexList[index] = pbFrameColor.BackColor.ToArgb().ToString("X");
				fontArgbHexList[index] = pbFontColor.BackColor.ToArgb().ToString("X");
				pboxActual(index);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			makeNewIcons();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			makeNewIcons();
			Close();
		}

		private void makeNewIcons()
		{
			for (int i = 0; i < Elements.levelCount; i++)
			{
				// Overwrites the shared Elements lists element by element, then rebuilds the icon
				// sets from them.
				Elements.iconArgbHexList[i] = iconArgbHexList[i];
				Elements.frameArgbHexList[i] = frameArgbHexList[i];
				Elements.fontArgbHexList[i] = fontArgbHexList[i];
			}
			Elements.createIconSets();
		}
	}
}
