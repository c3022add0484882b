/*
 * A tool window that measures perimeters from hyphen-separated point names, such as A1-B1-C1-D1,
 * typed by the user. Each key release in the text box recomputes a live preview through
 * gui.ProcessPerimeterSequence against the canvas form given to the constructor. The add button
 * stores the trimmed sequence as a list row. The canvas can call PointPositionChanged to refresh
 * the preview and every stored row, and the remove button deletes the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.PrimaryProjects.ControlGeneral;
using GarmeDor.PrimaryProjects.ControlOperations;
using GarmeDor.PrimaryProjects.ObjectOperations;

using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// Summary description for frmPerimeterTool.
    /// </summary>
    public class frmPerimeterTool : AppGeneralForm
    {
        private System.ComponentModel.IContainer components;
        private Label lblEnterPointNames;
        private TextBox txtAddNewPerimeterSequence;
        private Button btnAddNewPerimeterSequence;
        private Label lblNewPerimeterSequenceMeasured;
        private Panel pnlTop;
        private Panel pnlMiddle;
        private ListView lstViewPerimeterSequences;
        private Panel pnlCommandPerimeterTool;
        private ColumnHeader colImage;
        private ColumnHeader colPerimeterSequence;
        private ColumnHeader colSequenceValue;
        private Button btnRemoveEntry;

        /// <summary>
        /// The canvas form passed to every perimeter calculation; it is set only in the
        /// constructor.
        /// </summary>
        private frmPointsOnACanvas _pointsOnACanvas;
        private AppGuiFunction gui;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerimeterTool));
            this.lblEnterPointNames = new System.Windows.Forms.Label();
            this.txtAddNewPerimeterSequence = new System.Windows.Forms.TextBox();
            this.btnAddNewPerimeterSequence = new System.Windows.Forms.Button();
            this.lblNewPerimeterSequenceMeasured = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.lstViewPerimeterSequences = new System.Windows.Forms.ListView();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.colPerimeterSequence = new System.Windows.Forms.ColumnHeader();
            this.colSequenceValue = new System.Windows.Forms.ColumnHeader();
            this.pnlCommandPerimeterTool = new System.Windows.Forms.Panel();
            this.btnRemoveEntry = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlCommandPerimeterTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblEnterPointNames);
            this.pnlTop.Controls.Add(this.lblNewPerimeterSequenceMeasured);
            this.pnlTop.Controls.Add(this.txtAddNewPerimeterSequence);
            this.pnlTop.Controls.Add(this.btnAddNewPerimeterSequence);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(403, 69);
            this.pnlTop.TabIndex = 1000;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.lstViewPerimeterSequences);
            this.pnlMiddle.Controls.Add(this.pnlCommandPerimeterTool);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 69);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(403, 147);
            this.pnlMiddle.TabIndex = 6000;
            // 
            // lblEnterPointNames
            // 
            this.lblEnterPointNames.Location = new System.Drawing.Point(9, 6);
            this.lblEnterPointNames.Name = "lblEnterPointNames";
            this.lblEnterPointNames.Size = new System.Drawing.Size(358, 16);
            this.lblEnterPointNames.TabIndex = 2000;
            this.lblEnterPointNames.Text = "Enter Point Names Separated By -                Example: A1-B1-C1-D1";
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
            this.imgListGeneral2020.Images.SetKeyName(15, "add.gif");
            // 
            // txtAddNewPerimeterSequence
            // 
            this.txtAddNewPerimeterSequence.Location = new System.Drawing.Point(12, 25);
            this.txtAddNewPerimeterSequence.Name = "txtAddNewPerimeterSequence";
            this.txtAddNewPerimeterSequence.Size = new System.Drawing.Size(355, 20);
            this.txtAddNewPerimeterSequence.TabIndex = 3000;
            this.txtAddNewPerimeterSequence.TextChanged += new System.EventHandler(this.txtAddNewPerimeterSequence_TextChanged);
            this.txtAddNewPerimeterSequence.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddNewPerimeterSequence_KeyUp);
            // 
            // btnAddNewPerimeterSequence
            // 
            this.btnAddNewPerimeterSequence.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddNewPerimeterSequence.ImageIndex = 15;
            this.btnAddNewPerimeterSequence.ImageList = this.imgListGeneral2020;
            this.btnAddNewPerimeterSequence.Location = new System.Drawing.Point(372, 17);
            this.btnAddNewPerimeterSequence.Name = "btnAddNewPerimeterSequence";
            this.btnAddNewPerimeterSequence.Size = new System.Drawing.Size(28, 28);
            this.btnAddNewPerimeterSequence.TabIndex = 4000;
            this.toolTip1.SetToolTip(this.btnAddNewPerimeterSequence, "Add \'Perimeter Sequence\' to list.");
            this.btnAddNewPerimeterSequence.UseVisualStyleBackColor = true;
            this.btnAddNewPerimeterSequence.Click += new System.EventHandler(this.btnAddNewPerimeterSequence_Click);
            // 
            // lblNewPerimeterSequenceMeasured
            // 
            this.lblNewPerimeterSequenceMeasured.Location = new System.Drawing.Point(12, 48);
            this.lblNewPerimeterSequenceMeasured.Name = "lblNewPerimeterSequenceMeasured";
            this.lblNewPerimeterSequenceMeasured.Size = new System.Drawing.Size(388, 16);
            this.lblNewPerimeterSequenceMeasured.TabIndex = 5000;
            // 
            // lstViewPerimeterSequences
            // 
            this.lstViewPerimeterSequences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.colPerimeterSequence,
            this.colSequenceValue});
            this.lstViewPerimeterSequences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstViewPerimeterSequences.FullRowSelect = true;
            this.lstViewPerimeterSequences.Location = new System.Drawing.Point(0, 0);
            this.lstViewPerimeterSequences.Name = "lstViewPerimeterSequences";
            this.lstViewPerimeterSequences.Size = new System.Drawing.Size(370, 147);
            this.lstViewPerimeterSequences.TabIndex = 7000;
            this.lstViewPerimeterSequences.UseCompatibleStateImageBehavior = false;
            this.lstViewPerimeterSequences.View = System.Windows.Forms.View.Details;
            // 
            // colImage
            // 
            this.colImage.Text = "";
            this.colImage.Width = 40;
            // 
            // colPerimeterSequence
            // 
            this.colPerimeterSequence.Text = "Perimeter Sequence";
            this.colPerimeterSequence.Width = 170;
            // 
            // colSequenceValue
            // 
            this.colSequenceValue.Text = "Perimeter Value";
            this.colSequenceValue.Width = 140;
            // 
            // pnlCommandPerimeterTool
            // 
            this.pnlCommandPerimeterTool.Controls.Add(this.btnRemoveEntry);
            this.pnlCommandPerimeterTool.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCommandPerimeterTool.Location = new System.Drawing.Point(370, 0);
            this.pnlCommandPerimeterTool.Name = "pnlCommandPerimeterTool";
            this.pnlCommandPerimeterTool.Size = new System.Drawing.Size(33, 147);
            this.pnlCommandPerimeterTool.TabIndex = 8000;
            // 
            // btnRemoveEntry
            // 
            this.btnRemoveEntry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveEntry.ImageIndex = 2;
            this.btnRemoveEntry.ImageList = this.imgListGeneral2020;
            this.btnRemoveEntry.Location = new System.Drawing.Point(2, 2);
            this.btnRemoveEntry.Name = "btnRemoveEntry";
            this.btnRemoveEntry.Size = new System.Drawing.Size(28, 28);
            this.btnRemoveEntry.TabIndex = 9000;
            this.toolTip1.SetToolTip(this.btnRemoveEntry, "Remove selected entries from list.");
            this.btnRemoveEntry.UseVisualStyleBackColor = true;
            this.btnRemoveEntry.Click += new System.EventHandler(this.btnRemoveEntry_Click);
            // 
            // frmPerimeterTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 216);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPerimeterTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Perimeter Window";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPerimeterTool_KeyUp);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlMiddle.ResumeLayout(false);
            this.pnlCommandPerimeterTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public frmPerimeterTool(frmPointsOnACanvas pointsOnACanvasParam)
        {
            InitializeComponent();

            _pointsOnACanvas = pointsOnACanvasParam;

            // Created after InitializeComponent; the key, add and refresh handlers all need it, so
            // it must exist before the user can type.
            gui = new AppGuiFunction();
        }

        public bool InitializeForm()
        {
            return true;
        }

        private void lstViewPerimeterSequences_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAddNewPerimeterSequence_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                string query = txtAddNewPerimeterSequence.Text;

                // Empty or whitespace-only input returns early and leaves the label showing its
                // previous text.
                if (query.Equals(string.Empty)) return;

                if (query.Trim().Equals(string.Empty)) return;

                // Recomputed from the full text on every key release, so the label always follows
                // the sequence typed so far.
                lblNewPerimeterSequenceMeasured.Text = "Perimeter: " + gui.ProcessPerimeterSequence(_pointsOnACanvas, 
                    txtAddNewPerimeterSequence.Text);
            }
            catch(Exception ex)
            {
                // Calculation errors appear inline in the label rather than in a dialog, so typing
                // can continue.
                lblNewPerimeterSequenceMeasured.Text = "Error: " + ex.Message;
            }
        }

        public void PointPositionChanged()
        {
            try
            {
                // Reuses the key handler to refresh the preview; null arguments are fine because
                // it reads only the text box.
                txtAddNewPerimeterSequence_KeyUp(null, null);

                foreach(ListViewItem lvItem in this.lstViewPerimeterSequences.Items)
                {
                    // The Tag holds the trimmed sequence stored by the add handler, so only the
                    // value column is rewritten for the new point positions.
                    lvItem.SubItems[2].Text = gui.ProcessPerimeterSequence(_pointsOnACanvas, (string) lvItem.Tag);
                }
            }
            catch
            {

            }
        }

        private void txtAddNewPerimeterSequence_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmPerimeterTool_KeyUp(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, the form gets Escape even while the text box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnAddNewPerimeterSequence_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimmed so that "A1-B1 " and "A1-B1" are stored and measured the same way.
                string query = txtAddNewPerimeterSequence.Text.Trim();

                if (query.Equals(string.Empty)) return;

                // A new item already owns subitem 0, its own text, which stays empty under the
                // image column. The three added subitems make index 1 the sequence column and
                // index 2 the value column.
                ListViewItem lvItem = new ListViewItem();
                lvItem.Tag = query;
                lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                lvItem.SubItems.Add(new ListViewItem.ListViewSubItem());
                lvItem.SubItems[1].Text = query;
                // If the calculation throws here, the row is never added and the error is reported
                // below.
                lvItem.SubItems[2].Text = gui.ProcessPerimeterSequence(_pointsOnACanvas, query);

                lstViewPerimeterSequences.Items.Add(lvItem);
            }
            catch(Exception ex)
            {
                // The exception message and stack trace go into the error details before it is
                // handled.
                error = new AppError(
                  AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PERIMETER_SEQUENCE,
                  AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PERIMETER_SEQUENCE_DETAILS,
                  ex.Message + " " + ex.StackTrace,
                  AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_PERIMETER_SEQUENCE_TEXT);

                error.HandleError(true, false);
            }
        }

        private void btnRemoveEntry_Click(object sender, EventArgs e)
        {
            try
            {
                if(lstViewPerimeterSequences.SelectedItems.Count == 0) return;

                // The selection is copied first because removing items while enumerating
                // SelectedItems would change that collection during the loop.
                List<ListViewItem> lvItems = new List<ListViewItem>();

                foreach(ListViewItem lvItem in lstViewPerimeterSequences.SelectedItems)
                {
                    lvItems.Add(lvItem);
                }

                foreach(ListViewItem lvItem in lvItems)
                {
                    lstViewPerimeterSequences.Items.Remove(lvItem);
                }
            }
            catch(Exception ex)
            {
                error = new AppError(
                   AppDefs.ERROR_GUI_COULD_NOT_REMOVE_PERIMETER_SEQUENCE_FROM_LIST,
                   AppDefs.ERROR_GUI_COULD_NOT_REMOVE_PERIMETER_SEQUENCE_FROM_LIST_DETAILS,
                   ex.Message + " " + ex.StackTrace,
                   AppDefs.ERROR_GUI_COULD_NOT_REMOVE_PERIMETER_SEQUENCE_FROM_LIST_TEXT);

                error.HandleError(true, false);
            }
        }
    }
}
