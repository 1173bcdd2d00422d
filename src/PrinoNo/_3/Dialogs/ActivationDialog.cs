/*
 * Shows the Express ID built from the license serial number and level, and takes an activation
 * code. On OK, the dialog hands both to ExportConnectorSettings.Instance.Activate.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GALRANIA.Common;
using Kofax.Eclipse.Base;

namespace PrinoNo._3.Dialogs
{
    public class ActivationDialog : XtraForm
    {
        private readonly string m_ExpressId;
        private System.ComponentModel.IContainer components;
        private LabelControl lblExpressId;
        private LabelControl txtExpressId;
        private LabelControl lblActivationCode;
        private TextEdit txtActivationCode;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        internal string ActivationCode
        {
            // Trimmed, so spaces typed or pasted around the code never reach Activate.
            get { return txtActivationCode.Text.Trim(); }
            set { txtActivationCode.Text = value; }
        }

        internal ActivationDialog(IApplication licenseData)
        {
            InitializeComponent();

            // m_ExpressId keeps the raw ID for Activate; the label shows only its Utilities.Format
            // form.
            m_ExpressId = Utilities.ExpressId(licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
            txtExpressId.Text = Utilities.Format(m_ExpressId);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form stays open unless Activate accepts the code. A refusal is shown in a
            // message box and the user can try again, while Cancel still closes through
            // CancelButton.
            DialogResult = DialogResult.None;

            var refusal = ExportConnectorSettings.Instance.Activate(m_ExpressId, ActivationCode);
            if (refusal == null)
                DialogResult = DialogResult.OK;
            else
                XtraMessageBox.Show(refusal, Text);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblExpressId = new DevExpress.XtraEditors.LabelControl();
            this.txtExpressId = new DevExpress.XtraEditors.LabelControl();
            this.lblActivationCode = new DevExpress.XtraEditors.LabelControl();
            this.txtActivationCode = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtActivationCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblExpressId
            // 
            this.lblExpressId.Location = new System.Drawing.Point(13, 15);
            this.lblExpressId.Name = "lblExpressId";
            this.lblExpressId.Size = new System.Drawing.Size(90, 13);
            this.lblExpressId.TabIndex = 0;
            this.lblExpressId.Text = "Kofax Express ID:";
            // 
            // txtExpressId
            // 
            this.txtExpressId.Location = new System.Drawing.Point(130, 15);
            this.txtExpressId.Name = "txtExpressId";
            this.txtExpressId.Size = new System.Drawing.Size(277, 13);
            this.txtExpressId.TabIndex = 1;
            // 
            // lblActivationCode
            // 
            this.lblActivationCode.Location = new System.Drawing.Point(13, 41);
            this.lblActivationCode.Name = "lblActivationCode";
            this.lblActivationCode.Size = new System.Drawing.Size(83, 13);
            this.lblActivationCode.TabIndex = 2;
            this.lblActivationCode.Text = "&Activation code:";
            // 
            // txtActivationCode
            // 
            this.txtActivationCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtActivationCode.Location = new System.Drawing.Point(130, 38);
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.Size = new System.Drawing.Size(277, 20);
            this.txtActivationCode.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(221, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(317, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // ActivationDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(419, 115);
            this.Controls.Add(this.lblExpressId);
            this.Controls.Add(this.txtExpressId);
            this.Controls.Add(this.lblActivationCode);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macro - Activation";
            ((System.ComponentModel.ISupportInitialize)(this.txtActivationCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
