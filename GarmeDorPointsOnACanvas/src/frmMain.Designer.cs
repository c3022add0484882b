namespace GarmeDor.PointsOnACanvas
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.applicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startNewCanvasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForNewVersionOnStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startUpModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startUpModeNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startUpModeTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bigIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitOfMeasurementInterpretationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openHelpFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForNewVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageControlPanel = new System.Windows.Forms.TabPage();
            this.tabPageSuggestion = new System.Windows.Forms.TabPage();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ctxTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMainWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitTrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.ctxTray.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applicationToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(478, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // applicationToolStripMenuItem
            // 
            this.applicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startNewCanvasToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.applicationToolStripMenuItem.Name = "applicationToolStripMenuItem";
            this.applicationToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.applicationToolStripMenuItem.Text = "Application";
            // 
            // startNewCanvasToolStripMenuItem
            // 
            this.startNewCanvasToolStripMenuItem.Name = "startNewCanvasToolStripMenuItem";
            this.startNewCanvasToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.startNewCanvasToolStripMenuItem.Text = "Start New Canvas";
            this.startNewCanvasToolStripMenuItem.Click += new System.EventHandler(this.startNewCanvasToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForNewVersionOnStartToolStripMenuItem,
            this.startUpModeToolStripMenuItem,
            this.bigIconsToolStripMenuItem,
            this.tooltipsToolStripMenuItem,
            this.unitOfMeasurementInterpretationToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // checkForNewVersionOnStartToolStripMenuItem
            // 
            this.checkForNewVersionOnStartToolStripMenuItem.CheckOnClick = true;
            this.checkForNewVersionOnStartToolStripMenuItem.Name = "checkForNewVersionOnStartToolStripMenuItem";
            this.checkForNewVersionOnStartToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.checkForNewVersionOnStartToolStripMenuItem.Text = "Check For New Version On Start";
            this.checkForNewVersionOnStartToolStripMenuItem.Click += new System.EventHandler(this.checkForNewVersionOnStartToolStripMenuItem_Click);
            // 
            // startUpModeToolStripMenuItem
            // 
            this.startUpModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startUpModeNormalToolStripMenuItem,
            this.startUpModeTrayToolStripMenuItem});
            this.startUpModeToolStripMenuItem.Name = "startUpModeToolStripMenuItem";
            this.startUpModeToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.startUpModeToolStripMenuItem.Text = "Start-up Mode";
            // 
            // startUpModeNormalToolStripMenuItem
            // 
            this.startUpModeNormalToolStripMenuItem.Name = "startUpModeNormalToolStripMenuItem";
            this.startUpModeNormalToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.startUpModeNormalToolStripMenuItem.Text = "Normal Window";
            this.startUpModeNormalToolStripMenuItem.Click += new System.EventHandler(this.startUpModeNormalToolStripMenuItem_Click);
            // 
            // startUpModeTrayToolStripMenuItem
            // 
            this.startUpModeTrayToolStripMenuItem.Name = "startUpModeTrayToolStripMenuItem";
            this.startUpModeTrayToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.startUpModeTrayToolStripMenuItem.Text = "System Tray";
            this.startUpModeTrayToolStripMenuItem.Click += new System.EventHandler(this.startUpModeTrayToolStripMenuItem_Click);
            // 
            // bigIconsToolStripMenuItem
            // 
            this.bigIconsToolStripMenuItem.CheckOnClick = true;
            this.bigIconsToolStripMenuItem.Name = "bigIconsToolStripMenuItem";
            this.bigIconsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.bigIconsToolStripMenuItem.Text = "Big Icons";
            this.bigIconsToolStripMenuItem.Click += new System.EventHandler(this.bigIconsToolStripMenuItem_Click);
            // 
            // tooltipsToolStripMenuItem
            // 
            this.tooltipsToolStripMenuItem.CheckOnClick = true;
            this.tooltipsToolStripMenuItem.Name = "tooltipsToolStripMenuItem";
            this.tooltipsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.tooltipsToolStripMenuItem.Text = "Tooltips";
            this.tooltipsToolStripMenuItem.Click += new System.EventHandler(this.tooltipsToolStripMenuItem_Click);
            // 
            // unitOfMeasurementInterpretationToolStripMenuItem
            // 
            this.unitOfMeasurementInterpretationToolStripMenuItem.Name = "unitOfMeasurementInterpretationToolStripMenuItem";
            this.unitOfMeasurementInterpretationToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.unitOfMeasurementInterpretationToolStripMenuItem.Text = "Unit Of Measurement Interpretation";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openHelpFileToolStripMenuItem,
            this.checkForNewVersionToolStripMenuItem,
            this.registerApplicationToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // openHelpFileToolStripMenuItem
            // 
            this.openHelpFileToolStripMenuItem.Name = "openHelpFileToolStripMenuItem";
            this.openHelpFileToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.openHelpFileToolStripMenuItem.Text = "Open Help File";
            this.openHelpFileToolStripMenuItem.Click += new System.EventHandler(this.openHelpFileToolStripMenuItem_Click);
            // 
            // checkForNewVersionToolStripMenuItem
            // 
            this.checkForNewVersionToolStripMenuItem.Name = "checkForNewVersionToolStripMenuItem";
            this.checkForNewVersionToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.checkForNewVersionToolStripMenuItem.Text = "Check For New Version";
            this.checkForNewVersionToolStripMenuItem.Click += new System.EventHandler(this.checkForNewVersionToolStripMenuItem_Click);
            // 
            // registerApplicationToolStripMenuItem
            // 
            this.registerApplicationToolStripMenuItem.Name = "registerApplicationToolStripMenuItem";
            this.registerApplicationToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.registerApplicationToolStripMenuItem.Text = "Register Application";
            this.registerApplicationToolStripMenuItem.Click += new System.EventHandler(this.registerApplicationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(197, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageControlPanel);
            this.tabControlMain.Controls.Add(this.tabPageSuggestion);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 24);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(478, 232);
            this.tabControlMain.TabIndex = 1;
            // 
            // tabPageControlPanel
            // 
            this.tabPageControlPanel.Location = new System.Drawing.Point(4, 22);
            this.tabPageControlPanel.Name = "tabPageControlPanel";
            this.tabPageControlPanel.Size = new System.Drawing.Size(470, 206);
            this.tabPageControlPanel.TabIndex = 0;
            this.tabPageControlPanel.Text = "Control Panel";
            this.tabPageControlPanel.UseVisualStyleBackColor = true;
            // 
            // tabPageSuggestion
            // 
            this.tabPageSuggestion.Location = new System.Drawing.Point(4, 22);
            this.tabPageSuggestion.Name = "tabPageSuggestion";
            this.tabPageSuggestion.Size = new System.Drawing.Size(470, 206);
            this.tabPageSuggestion.TabIndex = 1;
            this.tabPageSuggestion.Text = "Make A Suggestion";
            this.tabPageSuggestion.UseVisualStyleBackColor = true;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.ctxTray;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // ctxTray
            // 
            this.ctxTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMainWindowToolStripMenuItem,
            this.exitTrayToolStripMenuItem});
            this.ctxTray.Name = "ctxTray";
            this.ctxTray.Size = new System.Drawing.Size(180, 48);
            // 
            // showMainWindowToolStripMenuItem
            // 
            this.showMainWindowToolStripMenuItem.Name = "showMainWindowToolStripMenuItem";
            this.showMainWindowToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.showMainWindowToolStripMenuItem.Text = "Show Control Panel";
            this.showMainWindowToolStripMenuItem.Click += new System.EventHandler(this.showMainWindowToolStripMenuItem_Click);
            // 
            // exitTrayToolStripMenuItem
            // 
            this.exitTrayToolStripMenuItem.Name = "exitTrayToolStripMenuItem";
            this.exitTrayToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.exitTrayToolStripMenuItem.Text = "Exit";
            this.exitTrayToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(478, 256);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.ctxTray.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem applicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startNewCanvasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForNewVersionOnStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startUpModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startUpModeNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startUpModeTrayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bigIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tooltipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitOfMeasurementInterpretationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openHelpFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForNewVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageControlPanel;
        private System.Windows.Forms.TabPage tabPageSuggestion;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip ctxTray;
        private System.Windows.Forms.ToolStripMenuItem showMainWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitTrayToolStripMenuItem;
    }
}
