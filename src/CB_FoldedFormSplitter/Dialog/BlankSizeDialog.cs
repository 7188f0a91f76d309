/*
 * Shows the split TIFF images in a folder so a user can judge a blank threshold: every "*.tif.txt"
 * file found becomes a list row showing either the TIFF's byte size or the number on the text
 * file's first line, and the row's Tag keeps the image path. Focusing a row loads one bitmap that
 * is shared by a zoomed picture box and by an unscaled one inside a scrolling panel. The radio
 * group chooses which of the two views is visible. When rows show content values, each row whose
 * value is at or below the spin-edit level is painted light red, and changing the level repaints
 * the list. The bitmap is disposed when another row is focused and when the form closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GALRANIA.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CB_FoldedFormSplitter.Properties;

namespace CB_FoldedFormSplitter.Dialog
{
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1506:AvoidExcessiveClassCoupling",
        Justification = "The GUI-centric approach of Visual Studio is flawed.")]
    public class BlankSizeDialog : XtraForm
    {
        #region Internal Fields
        //--------------------------------------------------------------------------------
        // Internal Fields
        //--------------------------------------------------------------------------------
        internal string m_ImageFolder;
        /// <summary>
        /// When true the list shows each TIFF's size in bytes and no row is highlighted; when false
        /// it shows the value read from the matching text file and rows are compared with the blank
        /// level.
        /// </summary>
        internal bool   m_DeleteBySize;
        /// <summary>
        /// Starting threshold copied into the spin edit by the constructor; later edits go only to
        /// the spin edit, whose text the highlighting reads, and are not written back here.
        /// </summary>
        internal int    m_BlankLevel;
        #endregion

        #region Private Fields
        //--------------------------------------------------------------------------------
        // Private Fields
        //--------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Unscaled view used for the 100 % option; it sits inside panelScrollBars, whose
        /// AutoScroll supplies the scroll bars.
        /// </summary>
        private System.Windows.Forms.PictureBox imgScroll;
        private DevExpress.XtraTreeList.TreeList lstImage;
        /// <summary>
        /// Used only as a frame: the constructor places both image views one pixel inside its
        /// bounds.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl lblBorder;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.RadioGroup radImage;
        private DevExpress.XtraEditors.LabelControl lblImage;
        private System.Windows.Forms.Panel panelScrollBars;
        /// <summary>
        /// Zoomed view used for the Fit to Window option; the bitmap goes into its BackgroundImage,
        /// so BackgroundImageLayout rather than SizeMode does the scaling.
        /// </summary>
        private System.Windows.Forms.PictureBox imgFit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colImageContent;
        private DevExpress.XtraEditors.LabelControl lblBlankLevel;
        private DevExpress.XtraEditors.SpinEdit txtBlankLevel;
        #endregion

        #region Public Constructor
        //--------------------------------------------------------------------------------
        // Public Constructor
        //--------------------------------------------------------------------------------
        public BlankSizeDialog(string imageFolder, bool deleteBySize, int blankLevel)
        {
            InitializeComponent();

            try
            {
                // Takes the icon of the host main window returned by Utilities; any failure there,
                // including a failed cast to Form, falls back to the Dialog resource icon.
                Icon = ((Form)Utilities.KofaxExpressMainWindow()).Icon;
            }
            catch (Exception)
            {
                Icon = Resources.Dialog;
            }

            // The frame and the spin edit both start at y 13, so this height puts the frame's
            // bottom level with the list's bottom (39 + 268 = 307 at design size).
            lblBorder.Height = lstImage.Bottom - txtBlankLevel.Top;

            // Insets the scroll panel by one pixel on each side so the frame's border stays
            // visible; a frame 336 wide gives a panel 334 wide starting at Left + 1. It stays
            // hidden until the radio group selects 100 %.
            panelScrollBars.Left    = lblBorder.Left + 1;
            panelScrollBars.Top     = lblBorder.Top + 1;
            panelScrollBars.Width   = lblBorder.Width - 2;
            panelScrollBars.Height  = lblBorder.Height - 2;
            panelScrollBars.Visible = false;

            // Same one-pixel inset for the zoomed view, so both views occupy the identical
            // rectangle and only visibility decides which is seen.
            imgFit.Left   = lblBorder.Left + 1;
            imgFit.Top    = lblBorder.Top + 1;
            imgFit.Width  = lblBorder.Width - 2;
            imgFit.Height = lblBorder.Height - 2;
            imgFit.BackgroundImageLayout = ImageLayout.Zoom;

            m_ImageFolder = imageFolder;
            m_DeleteBySize = deleteBySize;
            m_BlankLevel = blankLevel;
            txtBlankLevel.Text = m_BlankLevel.ToString();

            Utilities.SetThemeName(AppProfileSettings.Instance.ThemeName);
        }//BlankSizeDialog

        #endregion

        #region Protected Methods
        //--------------------------------------------------------------------------------
        // Protected Methods
        //--------------------------------------------------------------------------------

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
        }//Dispose

        #endregion

        #region Windows Form Designer generated code
        //--------------------------------------------------------------------------------
        // Windows Form Designer generated code
        //--------------------------------------------------------------------------------

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.imgScroll = new System.Windows.Forms.PictureBox();
            this.lstImage = new DevExpress.XtraTreeList.TreeList();
            this.colImageContent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblBorder = new DevExpress.XtraEditors.ListBoxControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.radImage = new DevExpress.XtraEditors.RadioGroup();
            this.lblImage = new DevExpress.XtraEditors.LabelControl();
            this.panelScrollBars = new System.Windows.Forms.Panel();
            this.imgFit = new System.Windows.Forms.PictureBox();
            this.lblBlankLevel = new DevExpress.XtraEditors.LabelControl();
            this.txtBlankLevel = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImage.Properties)).BeginInit();
            this.panelScrollBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgScroll
            // 
            this.imgScroll.Location = new System.Drawing.Point(0, 0);
            this.imgScroll.Name = "imgScroll";
            this.imgScroll.Size = new System.Drawing.Size(167, 89);
            this.imgScroll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgScroll.TabIndex = 2;
            this.imgScroll.TabStop = false;
            // 
            // lstImage
            // 
            this.lstImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lstImage.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colImageContent});
            this.lstImage.Location = new System.Drawing.Point(12, 39);
            this.lstImage.Name = "lstImage";
            this.lstImage.OptionsBehavior.Editable = false;
            this.lstImage.OptionsView.ShowIndicator = false;
            this.lstImage.OptionsView.ShowRoot = false;
            this.lstImage.Size = new System.Drawing.Size(125, 268);
            this.lstImage.TabIndex = 2;
            this.lstImage.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.lstImage_NodeCellStyle);
            this.lstImage.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstImage_FocusedNodeChanged);
            // 
            // colImageContent
            // 
            this.colImageContent.AppearanceCell.Options.UseTextOptions = true;
            this.colImageContent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colImageContent.AppearanceHeader.Options.UseTextOptions = true;
            this.colImageContent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImageContent.Caption = "Image Content";
            this.colImageContent.FieldName = "Image Content";
            this.colImageContent.Name = "colImageContent";
            this.colImageContent.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colImageContent.Visible = true;
            this.colImageContent.VisibleIndex = 0;
            this.colImageContent.Width = 90;
            // 
            // lblBorder
            // 
            this.lblBorder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBorder.Location = new System.Drawing.Point(152, 13);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new System.Drawing.Size(336, 96);
            this.lblBorder.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(500, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(113, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radImage
            // 
            this.radImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radImage.Location = new System.Drawing.Point(514, 85);
            this.radImage.Name = "radImage";
            this.radImage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radImage.Properties.Appearance.Options.UseBackColor = true;
            this.radImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fit to Window"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "100 %")});
            this.radImage.Size = new System.Drawing.Size(99, 61);
            this.radImage.TabIndex = 7;
            this.radImage.SelectedIndexChanged += new System.EventHandler(this.radImage_SelectedIndexChanged);
            // 
            // lblImage
            // 
            this.lblImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImage.Location = new System.Drawing.Point(500, 69);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(34, 13);
            this.lblImage.TabIndex = 6;
            this.lblImage.Text = "Image:";
            // 
            // panelScrollBars
            // 
            this.panelScrollBars.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScrollBars.AutoScroll = true;
            this.panelScrollBars.Controls.Add(this.imgScroll);
            this.panelScrollBars.Location = new System.Drawing.Point(152, 187);
            this.panelScrollBars.Name = "panelScrollBars";
            this.panelScrollBars.Size = new System.Drawing.Size(180, 120);
            this.panelScrollBars.TabIndex = 4;
            // 
            // imgFit
            // 
            this.imgFit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.imgFit.Location = new System.Drawing.Point(338, 187);
            this.imgFit.Name = "imgFit";
            this.imgFit.Size = new System.Drawing.Size(180, 120);
            this.imgFit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgFit.TabIndex = 3;
            this.imgFit.TabStop = false;
            // 
            // lblBlankLevel
            // 
            this.lblBlankLevel.Location = new System.Drawing.Point(12, 16);
            this.lblBlankLevel.Name = "lblBlankLevel";
            this.lblBlankLevel.Size = new System.Drawing.Size(54, 13);
            this.lblBlankLevel.TabIndex = 0;
            this.lblBlankLevel.Text = "Blank level:";
            // 
            // txtBlankLevel
            // 
            this.txtBlankLevel.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBlankLevel.Location = new System.Drawing.Point(87, 13);
            this.txtBlankLevel.Name = "txtBlankLevel";
            this.txtBlankLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBlankLevel.Properties.Mask.EditMask = "###0";
            this.txtBlankLevel.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtBlankLevel.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBlankLevel.Size = new System.Drawing.Size(50, 20);
            this.txtBlankLevel.TabIndex = 8;
            this.txtBlankLevel.EditValueChanged += new System.EventHandler(this.txtBlankLevel_EditValueChanged);
            // 
            // BlankSizeDialog
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(632, 326);
            this.Controls.Add(this.txtBlankLevel);
            this.Controls.Add(this.lblBlankLevel);
            this.Controls.Add(this.imgFit);
            this.Controls.Add(this.panelScrollBars);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.radImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstImage);
            this.Controls.Add(this.lblBorder);
            this.MinimizeBox = false;
            this.Name = "BlankSizeDialog";
            this.Text = "Blank Image Content";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BlankSizeDialog_Load);
            this.SizeChanged += new System.EventHandler(this.BlankSizeDialog_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlankSizeDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.imgScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImage.Properties)).EndInit();
            this.panelScrollBars.ResumeLayout(false);
            this.panelScrollBars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }//InitializeComponent

        #endregion

        #region Event Handling
        //--------------------------------------------------------------------------------
        // Event Handling
        //--------------------------------------------------------------------------------

        private void BlankSizeDialog_Load(object sender, EventArgs e)
        {
            // Freezes the size the form has while loading as its minimum, so it can be enlarged
            // but not shrunk below it.
            MinimumSize = new Size(Size.Width, Size.Height);

            // List file names
            FileInfo file;
            string imageFileName;
            string contentSize;
            string textFileSize;
            TreeListNode fileNode;
            
            // Each "*.tif.txt" file is expected to sit beside the TIFF it describes; the search
            // covers only this folder, not subfolders.
            foreach (string txtFileName in Directory.GetFiles(m_ImageFolder, "*.tif.txt"))
            {
                // Read image content
                using (StreamReader reader = new StreamReader(txtFileName))
                {
                    contentSize = string.Format("{0,10:#,0}", Convert.ToDouble(reader.ReadLine()));
                }

                // File name
                imageFileName = txtFileName.Substring(0, txtFileName.Length - 4);
                // Dropping the four characters of ".txt" leaves the TIFF path; FileInfo.Length
                // throws FileNotFoundException if that TIFF does not exist.
                file = new FileInfo(imageFileName);
                textFileSize = string.Format("{0,15:#,0}", file.Length);
                // Only one of the two formatted strings becomes the row's single cell, chosen by
                // m_DeleteBySize; a parent of -1 makes the row a root node.
                fileNode = lstImage.AppendNode(new object[] { m_DeleteBySize ? textFileSize : contentSize }, -1);
                // The Tag carries the TIFF path that lstImage_FocusedNodeChanged loads.
                fileNode.Tag = imageFileName;
            }//foreach

            // Show first file
            if (0 < lstImage.Nodes.Count)
            {
                // Clearing focus first makes the next assignment a real change, so
                // FocusedNodeChanged fires and loads the first image even if that node already had
                // focus.
                lstImage.FocusedNode = null;
                lstImage.FocusedNode = lstImage.Nodes[0];
            }
            else
            {
                // With no rows the dialog still opens, empty, after this notice.
                XtraMessageBox.Show("No image has been split.", Text);
            }

            // Same reset trick: going through -1 makes selecting 0 raise SelectedIndexChanged,
            // which applies the Fit to Window visibility.
            radImage.SelectedIndex = -1;
            radImage.SelectedIndex = 0;
        }//BlankSizeDialog_Load

        private void BlankSizeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the shared bitmap so it is not left alive with the closed form.
            ClearImage();
        }//BlankSizeDialog_FormClosing

        private void ClearImage()
        {
            // Disposes the bitmap both views share and drops the reference, so a second call does
            // nothing.
            if (null != imgFit.BackgroundImage)
            {
                imgFit.BackgroundImage.Dispose();
                imgFit.BackgroundImage = null;
            }
        }//ClearImage

        private void lstImage_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // imgScroll is detached before ClearImage disposes the shared bitmap, so it never
            // paints a disposed image.
            imgScroll.BackgroundImage = null;
            imgScroll.Image = null;

            // With no focused node, imgScroll is emptied while imgFit keeps its previous bitmap.
            if (null != lstImage.FocusedNode)
            {
                string imageFile = (string)lstImage.FocusedNode.Tag;
                if (!string.IsNullOrEmpty(imageFile))
                {
                    ClearImage();
                    // One bitmap from the Tiff wrapper feeds both views; ownership stays with
                    // imgFit.BackgroundImage, which ClearImage disposes.
                    imgScroll.Image     = imgFit.BackgroundImage = new Tiff(imageFile).Bitmap;
                }
            }
        }//lstImage_FocusedNodeChanged

        private void radImage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is Fit to Window and 1 is 100 %; -1, set briefly in Load, leaves visibility
            // unchanged.
            switch (radImage.SelectedIndex)
            {
                case 0:
                    imgFit.Visible         = true;
                    panelScrollBars.Visible = false;
                    break;
                case 1:
                    panelScrollBars.Visible = true;
                    imgFit.Visible         = false;
                    break;
                default: break;
            }
        }//radImage_SelectedIndexChanged

        private void BlankSizeDialog_SizeChanged(object sender, EventArgs e)
        {
            imgScroll.Width  = panelScrollBars.Width;
            imgScroll.Height = panelScrollBars.Height;
        }//BlankSizeDialog_SizeChanged

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which disposes the bitmap; btnClose is also the Accept and
            // Cancel button, so Enter and Esc reach this same path.
            Close();
        }//btnClose_Click

        private void lstImage_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // Highlighting applies only when rows show content values; byte sizes are never
            // compared.
            if (!m_DeleteBySize)
            {
                int blankLevel  = 0;
                int contentSize = 0;
                try
                {
                    // If the level fails to parse, the content is never parsed and both stay 0, so
                    // the row is highlighted; if only the content fails, it stays 0 and any
                    // non-negative level highlights it.
                    blankLevel  = Convert.ToInt32(txtBlankLevel.Text);
                    // NumberStyles.Number accepts the padding and group separators added in Load,
                    // so "    12,345" parses to 12345; a value above int.MaxValue throws
                    // OverflowException.
                    contentSize = int.Parse(e.Node[0].ToString(), NumberStyles.Number);
                }
                catch (FormatException)   { }
                catch (OverflowException) { }

                // At or below the level counts as blank: a level of 100 highlights a content of
                // 100 or 80 but not 101.
                if (blankLevel >= contentSize)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 128, 128);
                }
            }
        }//lstImage_NodeCellStyle

        private void txtBlankLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Repainting runs NodeCellStyle again, so the highlights follow the new level.
            lstImage.Invalidate();
        }//txtBlankLevel_EditValueChanged

        #endregion

    }//BlankSizeDialog
}//CB_FoldedFormSplitter.Dialog
