namespace GarmeDor.PointsOnACanvas
{
    partial class frmUserDefinedShapes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lstShapes = new System.Windows.Forms.ListView();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnProperties = new System.Windows.Forms.Button();
            this.btnAddToScene = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.lstShapes);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(380, 300);
            this.pnlMain.TabIndex = 0;
            // 
            // lstShapes
            // 
            this.lstShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstShapes.HideSelection = false;
            this.lstShapes.Location = new System.Drawing.Point(0, 0);
            this.lstShapes.Name = "lstShapes";
            this.lstShapes.Size = new System.Drawing.Size(380, 250);
            this.lstShapes.TabIndex = 100;
            this.toolTip1.SetToolTip(this.lstShapes, "The shapes saved in the user defined shapes folder.");
            this.lstShapes.UseCompatibleStateImageBehavior = false;
            this.lstShapes.View = System.Windows.Forms.View.List;
            this.lstShapes.DoubleClick += new System.EventHandler(this.btnAddToScene_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnProperties);
            this.pnlBottom.Controls.Add(this.btnAddToScene);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 250);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(380, 50);
            this.pnlBottom.TabIndex = 200;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Location = new System.Drawing.Point(256, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 35);
            this.btnClose.TabIndex = 500;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProperties
            // 
            this.btnProperties.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProperties.Location = new System.Drawing.Point(134, 8);
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Size = new System.Drawing.Size(112, 35);
            this.btnProperties.TabIndex = 400;
            this.btnProperties.Text = "Properties";
            this.toolTip1.SetToolTip(this.btnProperties, "Click to change the name or the file name of the selected shape.");
            this.btnProperties.UseVisualStyleBackColor = true;
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // btnAddToScene
            // 
            this.btnAddToScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddToScene.Location = new System.Drawing.Point(12, 8);
            this.btnAddToScene.Name = "btnAddToScene";
            this.btnAddToScene.Size = new System.Drawing.Size(112, 35);
            this.btnAddToScene.TabIndex = 300;
            this.btnAddToScene.Text = "Add To Scene";
            this.toolTip1.SetToolTip(this.btnAddToScene, "Click to show the selected shapes on the screen.");
            this.btnAddToScene.UseVisualStyleBackColor = true;
            this.btnAddToScene.Click += new System.EventHandler(this.btnAddToScene_Click);
            // 
            // frmUserDefinedShapes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(380, 300);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmUserDefinedShapes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Defined Shapes";
            this.pnlMain.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ListView lstShapes;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnAddToScene;
        private System.Windows.Forms.Button btnProperties;
        private System.Windows.Forms.Button btnClose;
    }
}
