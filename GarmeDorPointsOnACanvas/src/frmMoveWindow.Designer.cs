namespace GarmeDor.PointsOnACanvas
{
	partial class frmMoveWindow
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoveWindow));
			this.lblTop = new System.Windows.Forms.Label();
			this.lblLeft = new System.Windows.Forms.Label();
			this.lblPosition = new System.Windows.Forms.Label();
			this.lblHeight = new System.Windows.Forms.Label();
			this.lblWidth = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnWidth = new System.Windows.Forms.Button();
			this.btnHeightIncrease = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btnNorthWest = new System.Windows.Forms.Button();
			this.btnWidthMinus = new System.Windows.Forms.Button();
			this.btnHeightDecrease = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// imgListGeneral2020
			// 
			this.imgListGeneral2020.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListGeneral2020.ImageStream")));
			this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
			this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
			this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
			this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
			this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
			this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
			this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
			this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(15, "ok2020.png");
			this.imgListGeneral2020.Images.SetKeyName(16, "goDown.gif");
			this.imgListGeneral2020.Images.SetKeyName(17, "goLeft.gif");
			this.imgListGeneral2020.Images.SetKeyName(18, "goRight.gif");
			this.imgListGeneral2020.Images.SetKeyName(19, "goUp.gif");
			this.imgListGeneral2020.Images.SetKeyName(20, "goNorthEast2020.png");
			this.imgListGeneral2020.Images.SetKeyName(21, "goNorthWest2020.png");
			this.imgListGeneral2020.Images.SetKeyName(22, "goSouthEast2020.png");
			this.imgListGeneral2020.Images.SetKeyName(23, "goSouthWest2020.png");
			// 
			// lblTop
			// 
			this.lblTop.AutoSize = true;
			this.lblTop.Location = new System.Drawing.Point(68, 21);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(53, 13);
			this.lblTop.TabIndex = 300;
			this.lblTop.Text = "Top 0000";
			// 
			// lblLeft
			// 
			this.lblLeft.AutoSize = true;
			this.lblLeft.Location = new System.Drawing.Point(2, 20);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(52, 13);
			this.lblLeft.TabIndex = 200;
			this.lblLeft.Text = "Left 0000";
			// 
			// lblPosition
			// 
			this.lblPosition.AutoSize = true;
			this.lblPosition.Location = new System.Drawing.Point(23, 5);
			this.lblPosition.Name = "lblPosition";
			this.lblPosition.Size = new System.Drawing.Size(83, 13);
			this.lblPosition.TabIndex = 100;
			this.lblPosition.Text = "Canvas Position";
			// 
			// lblHeight
			// 
			this.lblHeight.AutoSize = true;
			this.lblHeight.Location = new System.Drawing.Point(26, 172);
			this.lblHeight.Name = "lblHeight";
			this.lblHeight.Size = new System.Drawing.Size(65, 13);
			this.lblHeight.TabIndex = 1600;
			this.lblHeight.Text = "Height 0000";
			// 
			// lblWidth
			// 
			this.lblWidth.AutoSize = true;
			this.lblWidth.Location = new System.Drawing.Point(26, 129);
			this.lblWidth.Name = "lblWidth";
			this.lblWidth.Size = new System.Drawing.Size(62, 13);
			this.lblWidth.TabIndex = 1300;
			this.lblWidth.Text = "Width 0000";
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.Transparent;
			this.btnExit.FlatAppearance.BorderSize = 0;
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExit.ImageIndex = 15;
			this.btnExit.ImageList = this.imgListGeneral2020;
			this.btnExit.Location = new System.Drawing.Point(48, 66);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(24, 24);
			this.btnExit.TabIndex = 800;
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnWidth
			// 
			this.btnWidth.BackColor = System.Drawing.Color.Transparent;
			this.btnWidth.FlatAppearance.BorderSize = 0;
			this.btnWidth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWidth.ImageIndex = 18;
			this.btnWidth.ImageList = this.imgListGeneral2020;
			this.btnWidth.Location = new System.Drawing.Point(78, 145);
			this.btnWidth.Name = "btnWidth";
			this.btnWidth.Size = new System.Drawing.Size(24, 24);
			this.btnWidth.TabIndex = 1500;
			this.btnWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnWidth, "Increase window width.");
			this.btnWidth.UseVisualStyleBackColor = false;
			this.btnWidth.Click += new System.EventHandler(this.btnWidth_Click);
			// 
			// btnHeightIncrease
			// 
			this.btnHeightIncrease.BackColor = System.Drawing.Color.Transparent;
			this.btnHeightIncrease.FlatAppearance.BorderSize = 0;
			this.btnHeightIncrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeightIncrease.ImageIndex = 16;
			this.btnHeightIncrease.ImageList = this.imgListGeneral2020;
			this.btnHeightIncrease.Location = new System.Drawing.Point(78, 189);
			this.btnHeightIncrease.Name = "btnHeightIncrease";
			this.btnHeightIncrease.Size = new System.Drawing.Size(24, 24);
			this.btnHeightIncrease.TabIndex = 1800;
			this.btnHeightIncrease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnHeightIncrease, "Increase window height.");
			this.btnHeightIncrease.UseVisualStyleBackColor = false;
			this.btnHeightIncrease.Click += new System.EventHandler(this.btnHeightIncrease_Click);
			// 
			// button7
			// 
			this.button7.BackColor = System.Drawing.Color.Transparent;
			this.button7.FlatAppearance.BorderSize = 0;
			this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button7.ImageIndex = 17;
			this.button7.ImageList = this.imgListGeneral2020;
			this.button7.Location = new System.Drawing.Point(18, 66);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(24, 24);
			this.button7.TabIndex = 700;
			this.button7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button7, "Move window left.");
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// button6
			// 
			this.button6.BackColor = System.Drawing.Color.Transparent;
			this.button6.FlatAppearance.BorderSize = 0;
			this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button6.ImageIndex = 23;
			this.button6.ImageList = this.imgListGeneral2020;
			this.button6.Location = new System.Drawing.Point(18, 96);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(24, 24);
			this.button6.TabIndex = 1000;
			this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button6, "Move window bottom left.");
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.BackColor = System.Drawing.Color.Transparent;
			this.button5.FlatAppearance.BorderSize = 0;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button5.ImageIndex = 16;
			this.button5.ImageList = this.imgListGeneral2020;
			this.button5.Location = new System.Drawing.Point(48, 96);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(24, 24);
			this.button5.TabIndex = 1100;
			this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button5, "Move window bottom.");
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.Transparent;
			this.button4.FlatAppearance.BorderSize = 0;
			this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button4.ImageIndex = 22;
			this.button4.ImageList = this.imgListGeneral2020;
			this.button4.Location = new System.Drawing.Point(78, 96);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(24, 24);
			this.button4.TabIndex = 1200;
			this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button4, "Move window bottom right.");
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.BackColor = System.Drawing.Color.Transparent;
			this.button3.FlatAppearance.BorderSize = 0;
			this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button3.ImageIndex = 18;
			this.button3.ImageList = this.imgListGeneral2020;
			this.button3.Location = new System.Drawing.Point(78, 66);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(24, 24);
			this.button3.TabIndex = 900;
			this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button3, "Move window right.");
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Transparent;
			this.button2.FlatAppearance.BorderSize = 0;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button2.ImageIndex = 20;
			this.button2.ImageList = this.imgListGeneral2020;
			this.button2.Location = new System.Drawing.Point(78, 36);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(24, 24);
			this.button2.TabIndex = 600;
			this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button2, "Move window top right.");
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Transparent;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.ImageIndex = 19;
			this.button1.ImageList = this.imgListGeneral2020;
			this.button1.Location = new System.Drawing.Point(48, 36);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(24, 24);
			this.button1.TabIndex = 500;
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.button1, "Move window top.");
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnNorthWest
			// 
			this.btnNorthWest.BackColor = System.Drawing.Color.Transparent;
			this.btnNorthWest.FlatAppearance.BorderSize = 0;
			this.btnNorthWest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnNorthWest.ImageIndex = 21;
			this.btnNorthWest.ImageList = this.imgListGeneral2020;
			this.btnNorthWest.Location = new System.Drawing.Point(18, 36);
			this.btnNorthWest.Name = "btnNorthWest";
			this.btnNorthWest.Size = new System.Drawing.Size(24, 24);
			this.btnNorthWest.TabIndex = 400;
			this.btnNorthWest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnNorthWest, "Move top left.");
			this.btnNorthWest.UseVisualStyleBackColor = false;
			this.btnNorthWest.Click += new System.EventHandler(this.btnNorthWest_Click);
			// 
			// btnWidthMinus
			// 
			this.btnWidthMinus.BackColor = System.Drawing.Color.Transparent;
			this.btnWidthMinus.FlatAppearance.BorderSize = 0;
			this.btnWidthMinus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWidthMinus.ImageIndex = 17;
			this.btnWidthMinus.ImageList = this.imgListGeneral2020;
			this.btnWidthMinus.Location = new System.Drawing.Point(18, 145);
			this.btnWidthMinus.Name = "btnWidthMinus";
			this.btnWidthMinus.Size = new System.Drawing.Size(24, 24);
			this.btnWidthMinus.TabIndex = 1400;
			this.btnWidthMinus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnWidthMinus, "Decrease window width.");
			this.btnWidthMinus.UseVisualStyleBackColor = false;
			this.btnWidthMinus.Click += new System.EventHandler(this.btnWidthMinus_Click);
			// 
			// btnHeightDecrease
			// 
			this.btnHeightDecrease.BackColor = System.Drawing.Color.Transparent;
			this.btnHeightDecrease.FlatAppearance.BorderSize = 0;
			this.btnHeightDecrease.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnHeightDecrease.ImageIndex = 19;
			this.btnHeightDecrease.ImageList = this.imgListGeneral2020;
			this.btnHeightDecrease.Location = new System.Drawing.Point(18, 189);
			this.btnHeightDecrease.Name = "btnHeightDecrease";
			this.btnHeightDecrease.Size = new System.Drawing.Size(24, 24);
			this.btnHeightDecrease.TabIndex = 1700;
			this.btnHeightDecrease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btnHeightDecrease, "Decrease window height.");
			this.btnHeightDecrease.UseVisualStyleBackColor = false;
			this.btnHeightDecrease.Click += new System.EventHandler(this.btnHeightDecrease_Click);
			// 
			// frmMoveWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ClientSize = new System.Drawing.Size(128, 225);
			this.Controls.Add(this.btnHeightDecrease);
			this.Controls.Add(this.btnWidthMinus);
			this.Controls.Add(this.lblTop);
			this.Controls.Add(this.lblLeft);
			this.Controls.Add(this.lblPosition);
			this.Controls.Add(this.lblHeight);
			this.Controls.Add(this.lblWidth);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnWidth);
			this.Controls.Add(this.btnHeightIncrease);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnNorthWest);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmMoveWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmMoveWindow";
			this.toolTip1.SetToolTip(this, "Use the arrow buttons to move the window in any direction you want by 1 pixel at " +
					"a time.");
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMoveWindow_MouseUp);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMoveWindow_MouseDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMoveWindow_KeyUp);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMoveWindow_MouseMove);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblTop;
		private System.Windows.Forms.Label lblLeft;
		private System.Windows.Forms.Label lblPosition;
		private System.Windows.Forms.Label lblHeight;
		private System.Windows.Forms.Label lblWidth;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnWidth;
		private System.Windows.Forms.Button btnHeightIncrease;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnNorthWest;
		private System.Windows.Forms.Button btnWidthMinus;
		private System.Windows.Forms.Button btnHeightDecrease;
	}
}
