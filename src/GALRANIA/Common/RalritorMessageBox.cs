/*
 * Shows message boxes through the DevExpress XtraMessageBoxForm with the window kept on top. Each
 * static Show overload creates a fresh instance, runs InitializeComponent on it, and passes an
 * XtraMessageBoxArgs that holds either Yes and No buttons with the question icon or a single OK
 * button with a chosen icon. The Load handler then passes the window handle to
 * Utilities.SetWindowTopMost, in addition to the TopMost property set in InitializeComponent.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Drawing;
using System.ComponentModel;

namespace GALRANIA.Common
{
    /// <summary>
    /// No constructor in this class calls InitializeComponent, so each Show overload must call it
    /// before showing the dialog.
    /// </summary>
    public class RalritorMessageBox : DevExpress.XtraEditors.XtraMessageBoxForm
    {
        #region Private Fields
        //--------------------------------------------------------------------------------
        // Private Fields
        //--------------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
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
        }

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
            this.SuspendLayout();
            // 
            // RalritorMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "RalritorMessageBox";
            this.Text = "RalritorMessageBox";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.RalritorMessageBox_Load);
            this.ResumeLayout(false);

        }//InitializeComponent

        #endregion

        #region Public Methods
        //--------------------------------------------------------------------------------
        // Public Methods
        //--------------------------------------------------------------------------------

        internal static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
        {
            // The default button 1 is an index into { Yes, No }, so No is preselected.
            return Show(lookAndFeel, text, caption, 1);
        }//Show

        internal static System.Windows.Forms.DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, int defaultButton)
        {
            RalritorMessageBox theMessageBox = new RalritorMessageBox();
            // Needed before showing: it sets TopMost and wires the Load handler that calls
            // SetWindowTopMost.
            theMessageBox.InitializeComponent();

            // Pass the args to the instance
            return theMessageBox.ShowMessageBoxDialog(new XtraMessageBoxArgs(lookAndFeel, 
                                                                             null, 
                                                                             text, 
                                                                             caption, 
                                                                             new DialogResult[] { DialogResult.Yes, DialogResult.No },
                                                                             SystemIcons.Question,
                                                                             defaultButton));
        }//Show

        /// <summary>
        /// true gives the Yes/No question box with No preselected; false gives an OK box with the
        /// error icon.
        /// </summary>
        internal static System.Windows.Forms.DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question)
        {
            if (question)
                return Show(lookAndFeel, text, caption);
            else
                return Show(lookAndFeel, text, caption, question, SystemIcons.Error);
        }//Show

        internal static System.Windows.Forms.DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, bool question, System.Drawing.Icon icon)
        {
            // For a question the icon argument is ignored and the question overload is used.
            if (question)
                return Show(lookAndFeel, text, caption);
            else
            {
                // The OK-only box uses default button index 0, its only button.
                RalritorMessageBox theMessageBox = new RalritorMessageBox();
                theMessageBox.InitializeComponent();

                // Pass the args to the instance
                return theMessageBox.ShowMessageBoxDialog(new XtraMessageBoxArgs(lookAndFeel,
                                                                                 null,
                                                                                 text,
                                                                                 caption,
                                                                                 new DialogResult[] { DialogResult.OK },
                                                                                 icon,
                                                                                 0));
            }
        }//Show

        #endregion

        #region Event Handling
        //--------------------------------------------------------------------------------
        // Event Handling
        //--------------------------------------------------------------------------------

        private void RalritorMessageBox_Load(object sender, EventArgs e)
        {
            // Load runs once the window handle exists, which this call needs.
            Utilities.SetWindowTopMost(Handle);
        }//RalritorMessageBox_Load

        #endregion
    }//RalritorMessageBox
}//GALRANIA.Common
