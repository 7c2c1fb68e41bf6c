using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace myresources
{
	partial class FormIconColors
	{
		private IContainer components;

		private PictureBox pictureBox01;

		private PictureBox pictureBox02;

		private PictureBox pictureBox03;

		private PictureBox pictureBox04;

		private PictureBox pictureBox05;

		private PictureBox pictureBox06;

		private PictureBox pictureBox07;

		private PictureBox pictureBox08;

		private PictureBox pictureBox09;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private RadioButton radioButton3;

		private RadioButton radioButton4;

		private RadioButton radioButton5;

		private RadioButton radioButton6;

		private RadioButton radioButton7;

		private RadioButton radioButton8;

		private RadioButton radioButton9;

		private RadioButton radioButton0;

		private PictureBox pictureBox00;

		private PictureBox pbIconColor;

		private Label lbIconColor;

		private Label lbFrameColor;

		private PictureBox pbFrameColor;

		private Label lbFontColor;

		private PictureBox pbFontColor;

		private ColorDialog colorDialog1;

		private Button btnOk;

		private Button btnApply;

		private Button btnCancel;

		private PictureBox pictureBox10;

		private PictureBox pictureBox11;

		private PictureBox pictureBox12;

		private PictureBox pictureBox13;

		private PictureBox pictureBox14;

		private PictureBox pictureBox15;

		private PictureBox pictureBox16;

		private PictureBox pictureBox17;

		private PictureBox pictureBox18;

		private PictureBox pictureBox19;

		private ToolTip toolTip1;

		private CheckBox cbSame;

		private PictureBox pbBracket;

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
			this.pictureBox01 = new System.Windows.Forms.PictureBox();
			this.pictureBox02 = new System.Windows.Forms.PictureBox();
			this.pictureBox03 = new System.Windows.Forms.PictureBox();
			this.pictureBox04 = new System.Windows.Forms.PictureBox();
			this.pictureBox05 = new System.Windows.Forms.PictureBox();
			this.pictureBox06 = new System.Windows.Forms.PictureBox();
			this.pictureBox07 = new System.Windows.Forms.PictureBox();
			this.pictureBox08 = new System.Windows.Forms.PictureBox();
			this.pictureBox09 = new System.Windows.Forms.PictureBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.radioButton9 = new System.Windows.Forms.RadioButton();
			this.radioButton0 = new System.Windows.Forms.RadioButton();
			this.pictureBox00 = new System.Windows.Forms.PictureBox();
			this.pbIconColor = new System.Windows.Forms.PictureBox();
			this.lbIconColor = new System.Windows.Forms.Label();
			this.lbFrameColor = new System.Windows.Forms.Label();
			this.pbFrameColor = new System.Windows.Forms.PictureBox();
			this.lbFontColor = new System.Windows.Forms.Label();
			this.pbFontColor = new System.Windows.Forms.PictureBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.pictureBox17 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.cbSame = new System.Windows.Forms.CheckBox();
			this.pbBracket = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox02)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox03)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox04)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox05)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox06)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox07)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox08)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox09)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox00)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbIconColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFrameColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFontColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBracket)).BeginInit();
			this.SuspendLayout();
			this.pictureBox01.Location = new System.Drawing.Point(50, 12);
			this.pictureBox01.Name = "pictureBox01";
			this.pictureBox01.Size = new System.Drawing.Size(32, 32);
			this.pictureBox01.TabIndex = 0; 
			this.pictureBox01.TabStop = false;
			this.pictureBox02.Location = new System.Drawing.Point(88, 12);
			this.pictureBox02.Name = "pictureBox02";
			this.pictureBox02.Size = new System.Drawing.Size(32, 32);
			this.pictureBox02.TabIndex = 1; 
			this.pictureBox02.TabStop = false;
			this.pictureBox03.Location = new System.Drawing.Point(126, 12);
			this.pictureBox03.Name = "pictureBox03";
			this.pictureBox03.Size = new System.Drawing.Size(32, 32);
			this.pictureBox03.TabIndex = 2; 
			this.pictureBox03.TabStop = false;
			this.pictureBox04.Location = new System.Drawing.Point(164, 12);
			this.pictureBox04.Name = "pictureBox04";
			this.pictureBox04.Size = new System.Drawing.Size(32, 32);
			this.pictureBox04.TabIndex = 3; 
			this.pictureBox04.TabStop = false;
			this.pictureBox05.Location = new System.Drawing.Point(202, 12);
			this.pictureBox05.Name = "pictureBox05";
			this.pictureBox05.Size = new System.Drawing.Size(32, 32);
			this.pictureBox05.TabIndex = 4; 
			this.pictureBox05.TabStop = false;
			this.pictureBox06.Location = new System.Drawing.Point(240, 12);
			this.pictureBox06.Name = "pictureBox06";
			this.pictureBox06.Size = new System.Drawing.Size(32, 32);
			this.pictureBox06.TabIndex = 5; 
			this.pictureBox06.TabStop = false;
			this.pictureBox07.Location = new System.Drawing.Point(278, 12);
			this.pictureBox07.Name = "pictureBox07";
			this.pictureBox07.Size = new System.Drawing.Size(32, 32);
			this.pictureBox07.TabIndex = 6; 
			this.pictureBox07.TabStop = false;
			this.pictureBox08.Location = new System.Drawing.Point(316, 12);
			this.pictureBox08.Name = "pictureBox08";
			this.pictureBox08.Size = new System.Drawing.Size(32, 32);
			this.pictureBox08.TabIndex = 7; 
			this.pictureBox08.TabStop = false;
			this.pictureBox09.Location = new System.Drawing.Point(354, 12);
			this.pictureBox09.Name = "pictureBox09";
			this.pictureBox09.Size = new System.Drawing.Size(32, 32);
			this.pictureBox09.TabIndex = 8; 
			this.pictureBox09.TabStop = false;
			this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton1.Location = new System.Drawing.Point(50, 52);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(32, 25);
			this.radioButton1.TabIndex = 10; 
			this.radioButton1.Text = "1";
			this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton2.Location = new System.Drawing.Point(88, 52);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(32, 25);
			this.radioButton2.TabIndex = 11; 
			this.radioButton2.Text = "2";
			this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton3.Location = new System.Drawing.Point(126, 52);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(32, 25);
			this.radioButton3.TabIndex = 12; 
			this.radioButton3.Text = "3";
			this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton4.Location = new System.Drawing.Point(164, 52);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(32, 25);
			this.radioButton4.TabIndex = 13; 
			this.radioButton4.Text = "4";
			this.radioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton5.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton5.Location = new System.Drawing.Point(202, 52);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(32, 25);
			this.radioButton5.TabIndex = 14; 
			this.radioButton5.Text = "5";
			this.radioButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton6.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton6.Location = new System.Drawing.Point(240, 52);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(32, 25);
			this.radioButton6.TabIndex = 15; 
			this.radioButton6.Text = "6";
			this.radioButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton6.UseVisualStyleBackColor = true;
			this.radioButton7.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton7.Location = new System.Drawing.Point(278, 52);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(32, 25);
			this.radioButton7.TabIndex = 16; 
			this.radioButton7.Text = "7";
			this.radioButton7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton7.UseVisualStyleBackColor = true;
			this.radioButton8.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton8.Location = new System.Drawing.Point(316, 52);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(32, 25);
			this.radioButton8.TabIndex = 17; 
			this.radioButton8.Text = "8";
			this.radioButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton8.UseVisualStyleBackColor = true;
			this.radioButton9.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton9.Location = new System.Drawing.Point(354, 52);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new System.Drawing.Size(32, 25);
			this.radioButton9.TabIndex = 18; 
			this.radioButton9.Text = "9";
			this.radioButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton9.UseVisualStyleBackColor = true;
			this.radioButton0.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButton0.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.radioButton0.Location = new System.Drawing.Point(12, 52);
			this.radioButton0.Name = "radioButton0";
			this.radioButton0.Size = new System.Drawing.Size(32, 25);
			this.radioButton0.TabIndex = 19; 
			this.radioButton0.Text = "0";
			this.radioButton0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButton0.UseVisualStyleBackColor = true;
			this.pictureBox00.Location = new System.Drawing.Point(12, 12);
			this.pictureBox00.Name = "pictureBox00";
			this.pictureBox00.Size = new System.Drawing.Size(32, 32);
			this.pictureBox00.TabIndex = 20; 
			this.pictureBox00.TabStop = false;
			this.pbIconColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbIconColor.Location = new System.Drawing.Point(11, 117);
			this.pbIconColor.Name = "pbIconColor";
			this.pbIconColor.Size = new System.Drawing.Size(70, 26);
			this.pbIconColor.TabIndex = 21; 
			this.pbIconColor.TabStop = false;
			this.pbIconColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbIconColor.AutoSize = true;
			this.lbIconColor.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbIconColor.Location = new System.Drawing.Point(87, 120);
			this.lbIconColor.Name = "lbIconColor";
			this.lbIconColor.Size = new System.Drawing.Size(80, 20);
			this.lbIconColor.TabIndex = 22; 
			this.lbIconColor.Text = "Icon Color";
			this.lbFrameColor.AutoSize = true;
			this.lbFrameColor.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbFrameColor.Location = new System.Drawing.Point(87, 161);
			this.lbFrameColor.Name = "lbFrameColor";
			this.lbFrameColor.Size = new System.Drawing.Size(94, 20);
			this.lbFrameColor.TabIndex = 24; 
			this.lbFrameColor.Text = "Frame Color";
			this.pbFrameColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbFrameColor.Location = new System.Drawing.Point(11, 158);
			this.pbFrameColor.Name = "pbFrameColor";
			this.pbFrameColor.Size = new System.Drawing.Size(70, 26);
			this.pbFrameColor.TabIndex = 23; 
			this.pbFrameColor.TabStop = false;
			this.pbFrameColor.Click += new System.EventHandler(pboxColor_Click);
			this.lbFontColor.AutoSize = true;
			this.lbFontColor.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbFontColor.Location = new System.Drawing.Point(87, 203);
			this.lbFontColor.Name = "lbFontColor";
			this.lbFontColor.Size = new System.Drawing.Size(82, 20);
			this.lbFontColor.TabIndex = 26; 
			this.lbFontColor.Text = "Font Color";
			this.pbFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pbFontColor.Location = new System.Drawing.Point(11, 200);
			this.pbFontColor.Name = "pbFontColor";
			this.pbFontColor.Size = new System.Drawing.Size(70, 26);
			this.pbFontColor.TabIndex = 25; 
			this.pbFontColor.TabStop = false;
			this.pbFontColor.Click += new System.EventHandler(pboxColor_Click);
			this.btnOk.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.Location = new System.Drawing.Point(48, 259);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 28);
			this.btnOk.TabIndex = 27; 
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(btnOk_Click);
			this.btnApply.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnApply.Location = new System.Drawing.Point(160, 259);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 28);
			this.btnApply.TabIndex = 28; 
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(btnApply_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.Location = new System.Drawing.Point(272, 259);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 28);
			this.btnCancel.TabIndex = 29; 
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
			this.pictureBox10.Location = new System.Drawing.Point(11, 85);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(32, 6);
			this.pictureBox10.TabIndex = 39; 
			this.pictureBox10.TabStop = false;
			this.pictureBox11.Location = new System.Drawing.Point(49, 85);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(32, 6);
			this.pictureBox11.TabIndex = 38; 
			this.pictureBox11.TabStop = false;
			this.pictureBox12.Location = new System.Drawing.Point(87, 85);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(32, 6);
			this.pictureBox12.TabIndex = 37; 
			this.pictureBox12.TabStop = false;
			this.pictureBox13.Location = new System.Drawing.Point(126, 85);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(32, 6);
			this.pictureBox13.TabIndex = 36; 
			this.pictureBox13.TabStop = false;
			this.pictureBox14.Location = new System.Drawing.Point(164, 85);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(32, 6);
			this.pictureBox14.TabIndex = 35; 
			this.pictureBox14.TabStop = false;
			this.pictureBox15.Location = new System.Drawing.Point(202, 85);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new System.Drawing.Size(32, 6);
			this.pictureBox15.TabIndex = 34; 
			this.pictureBox15.TabStop = false;
			this.pictureBox16.Location = new System.Drawing.Point(240, 85);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new System.Drawing.Size(32, 6);
			this.pictureBox16.TabIndex = 33; 
			this.pictureBox16.TabStop = false;
			this.pictureBox17.Location = new System.Drawing.Point(278, 85);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new System.Drawing.Size(32, 6);
			this.pictureBox17.TabIndex = 32; 
			this.pictureBox17.TabStop = false;
			this.pictureBox18.Location = new System.Drawing.Point(316, 85);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new System.Drawing.Size(32, 6);
			this.pictureBox18.TabIndex = 31; 
			this.pictureBox18.TabStop = false;
			this.pictureBox19.Location = new System.Drawing.Point(353, 85);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new System.Drawing.Size(32, 6);
			this.pictureBox19.TabIndex = 30; 
			this.pictureBox19.TabStop = false;
			this.cbSame.AutoSize = true;
			this.cbSame.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cbSame.Location = new System.Drawing.Point(281, 142);
			this.cbSame.Name = "cbSame";
			this.cbSame.Size = new System.Drawing.Size(66, 24);
			this.cbSame.TabIndex = 40; 
			this.cbSame.Text = "Same";
			this.cbSame.UseVisualStyleBackColor = true;
			this.pbBracket.Image = myresources.Properties.Resources.bracket;
			this.pbBracket.Location = new System.Drawing.Point(246, 120);
			this.pbBracket.Name = "pbBracket";
			this.pbBracket.Size = new System.Drawing.Size(29, 64);
			this.pbBracket.TabIndex = 41; 
			this.pbBracket.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(397, 308);
			this.Controls.Add(this.pbBracket);
			this.Controls.Add(this.cbSame);
			this.Controls.Add(this.pictureBox10);
			this.Controls.Add(this.pictureBox11);
			this.Controls.Add(this.pictureBox12);
			this.Controls.Add(this.pictureBox13);
			this.Controls.Add(this.pictureBox14);
			this.Controls.Add(this.pictureBox15);
			this.Controls.Add(this.pictureBox16);
			this.Controls.Add(this.pictureBox17);
			this.Controls.Add(this.pictureBox18);
			this.Controls.Add(this.pictureBox19);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lbFontColor);
			this.Controls.Add(this.pbFontColor);
			this.Controls.Add(this.lbFrameColor);
			this.Controls.Add(this.pbFrameColor);
			this.Controls.Add(this.lbIconColor);
			this.Controls.Add(this.pbIconColor);
			this.Controls.Add(this.pictureBox00);
			this.Controls.Add(this.radioButton0);
			this.Controls.Add(this.radioButton9);
			this.Controls.Add(this.radioButton8);
			this.Controls.Add(this.radioButton7);
			this.Controls.Add(this.radioButton6);
			this.Controls.Add(this.radioButton5);
			this.Controls.Add(this.radioButton4);
			this.Controls.Add(this.radioButton3);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.pictureBox09);
			this.Controls.Add(this.pictureBox08);
			this.Controls.Add(this.pictureBox07);
			this.Controls.Add(this.pictureBox06);
			this.Controls.Add(this.pictureBox05);
			this.Controls.Add(this.pictureBox04);
			this.Controls.Add(this.pictureBox03);
			this.Controls.Add(this.pictureBox02);
			this.Controls.Add(this.pictureBox01);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormIconColors";
			this.Text = "FormIconColors";
			this.Load += new System.EventHandler(FormIconColors_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox01)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox02)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox03)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox04)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox05)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox06)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox07)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox08)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox09)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox00)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbIconColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFrameColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFontColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbBracket)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
