/*
 * A modal form that shows the host's serial number read-only and takes an activation code. OK puts
 * the trimmed code into ExportConnectorSettings.Instance, saves it, and asks the activation
 * server. It closes with OK only when the server accepts the code; otherwise it shows a refusal
 * and stays open for another try. Cancel closes it without touching the settings.
 * ExportConnectorSettings.CreateInstance must have run before OK is pressed, because the handler
 * uses Instance.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common
{
    // Takes the activation code of the connector and has the activation server check it.
    internal class ActivationDialog : XtraForm
    {
        #region Private Fields
        //--------------------------------------------------------------------------------
        // Private Fields
        //--------------------------------------------------------------------------------
        private LabelControl lblExpressId;
        private TextEdit txtExpressId;
        private LabelControl lblActivationCode;
        private TextEdit txtActivationCode;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        #endregion

        #region Constructors
        //--------------------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------------------
        internal ActivationDialog(IApplication licenseData)
        {
            // Builds the controls before the serial number is put into the read-only box.
            InitializeComponent();
            // This box is only for the user to read and quote. The server check uses the serial
            // number given to ExportConnectorSettings.CreateInstance, not this text.
            txtExpressId.Text = licenseData.SerialNumber;
        }//ActivationDialog

        #endregion

        #region Properties
        //--------------------------------------------------------------------------------
        // Properties
        //--------------------------------------------------------------------------------
        internal string ActivationCode
        {
            // Leading and trailing spaces are never stored or sent to the server. The setter
            // writes the text exactly as given.
            get { return txtActivationCode.Text.Trim(); }
            set { txtActivationCode.Text = value; }
        }//ActivationCode

        #endregion

        #region Windows Form Designer generated code
        //--------------------------------------------------------------------------------
        // Windows Form Designer generated code
        //--------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.lblExpressId = new DevExpress.XtraEditors.LabelControl();
            this.txtExpressId = new DevExpress.XtraEditors.TextEdit();
            this.lblActivationCode = new DevExpress.XtraEditors.LabelControl();
            this.txtActivationCode = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivationCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExpressId
            // 
            this.lblExpressId.Location = new System.Drawing.Point(12, 15);
            this.lblExpressId.Name = "lblExpressId";
            this.lblExpressId.Text = "Serial number (quote it when you ask for an activation code):";
            // 
            // txtExpressId
            // 
            this.txtExpressId.Location = new System.Drawing.Point(12, 34);
            this.txtExpressId.Name = "txtExpressId";
            this.txtExpressId.Properties.ReadOnly = true;
            this.txtExpressId.Size = new System.Drawing.Size(370, 20);
            this.txtExpressId.TabIndex = 1;
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.Location = new System.Drawing.Point(12, 67);
            this.lblActivationCode.Name = "lblActivationCode";
            this.lblActivationCode.Text = "&Activation code:";
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.Location = new System.Drawing.Point(12, 86);
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.Size = new System.Drawing.Size(370, 20);
            this.txtActivationCode.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(226, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(307, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // ActivationDialog
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Controls.Add(this.lblExpressId);
            this.Controls.Add(this.txtExpressId);
            this.Controls.Add(this.lblActivationCode);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activation";
            ((System.ComponentModel.ISupportInitialize)(this.txtExpressId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivationCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }//InitializeComponent

        #endregion

        #region Event Handling
        //--------------------------------------------------------------------------------
        // Event Handling
        //--------------------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The code is saved before the server is asked, so even a refused code is stored and
            // read back next time.
            ExportConnectorSettings.Instance.ActivationCode = ActivationCode;
            ExportConnectorSettings.Instance.Save();
            // CheckActivated also raises the Activated and Expired events when those states
            // change.
            if (ExportConnectorSettings.Instance.CheckActivated())
            {
                // Setting DialogResult closes the modal dialog with OK. On refusal the dialog
                // stays open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(KMsgRefused, Text);
            }
        }//btnOK_Click

        #endregion

        private const string KMsgRefused = "The activation server refused this activation code.";
    }//ActivationDialog
}//GALRANIA.Common
