/*
 * Setup window for a rule that shows a message built from macros. The constructor puts the rule's
 * stored message into displayed form and fills the macro menu. Each edit normalises and evaluates
 * the text as a preview. OK checks the Message property, which normalises the trimmed text.
 * m_Batch picks the batch or document parameter evaluator, which inserts values without the
 * file-name replacement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MidaRo.Rules.Macro.ExecuteCommand;

namespace MidaRo.Rules.Macro.ShowMessage
{
    public class MRuleShowMessageSetupDialog : XtraForm
    {
        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        /// <summary>
        /// Each index field name prefixed with @, used as that field's value in the preview.
        /// </summary>
        private readonly List<String> m_IndexFieldValues;
        private IContainer components;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
        private TextEdit txtDescription;
        private LabelControl lblMessage;
        private TextEdit txtMessage;
        private SimpleButton btnMessage;
        private LabelControl txtSampleMessage;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private ToolTipController toolTipControllerForPopupMenu;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuMessage;

        internal String Message
        {
            // Throws when the text holds a macro that the chosen evaluator does not know.
            get { return m_Batch ? EvaluateBatchParameters.Instance.Normalize(txtMessage.Text.Trim()) : EvaluateDocumentParameters.Instance.Normalize(txtMessage.Text.Trim()); }
        }

        internal String Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// The rule supplies the stored message and the description. Its other members are not read
        /// here.
        /// </summary>
        internal MRuleShowMessageSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, MRuleShowMessage rule)
        {
            InitializeComponent();

            // Filled before txtMessage.Text is set below, because setting that text runs the
            // preview handler, which reads this list and m_Batch.
            m_IndexFieldValues = new List<string>();
            foreach (string item in indexFieldNames)
            {
                m_IndexFieldValues.Add("@" + item);
            }

            barManagerForPopupMenu.ForceLinkCreate();

            m_SetupStart = setupStart;
            m_Batch = batch;

            if (m_Batch)
            {
                // UpdateMenu must come before Localize, so that stored index tags turn into their
                // displayed @ names.
                EvaluateBatchParameters.Instance.UpdateMenu(popupMenuMessage, popupMenuMessage_ItemClick, indexFieldNames);
                txtMessage.Text = EvaluateBatchParameters.Instance.Localize(rule.Message);
            }
            else
            {
                EvaluateDocumentParameters.Instance.UpdateMenu(popupMenuMessage, popupMenuMessage_ItemClick, indexFieldNames);
                txtMessage.Text = EvaluateDocumentParameters.Instance.Localize(rule.Message);
            }

            txtDescription.Text = rule.Description;
        }

        private void MRuleShowMessageSetupDialog_Load(Object sender, EventArgs e)
        {
            Screen currentScreen = Screen.FromControl(this);
            // The width may grow up to the screen's working area, while the height stays at its
            // designed value.
            this.MaximumSize = new Size(currentScreen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(Object sender, HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void btnMessage_Click(Object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnMessage, popupMenuMessage);
        }

        private void popupMenuMessage_ItemClick(Object sender, ItemClickEventArgs e)
        {
            // Inserts the chosen tag at the caret in place of any selection.
            GALRANIA.Common.EvaluateText.UpdateText(txtMessage, e.Item);
        }

        private void txtMessage_EditValueChanged(Object sender, EventArgs e)
        {
            try
            {
                // For example, Done: <Page count> pages shows Done: 456 pages in document mode. In
                // batch mode the same text throws and the box turns red.
                txtSampleMessage.Text = m_Batch
                    ? EvaluateBatchParameters.Instance.Evaluate(EvaluateBatchParameters.Instance.Normalize(txtMessage.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentParameters.Instance.Evaluate(EvaluateDocumentParameters.Instance.Normalize(txtMessage.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // Red when the preview still contains '<'; otherwise the preview label's own
                // color.
                txtMessage.Properties.Appearance.ForeColor = txtSampleMessage.Text.Contains("<") ? Color.Red : txtSampleMessage.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // Normalize threw on an unknown macro, so the preview is cleared and the text is
                // marked red.
                txtSampleMessage.Text = String.Empty;
                txtMessage.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            // Keeps the dialog open unless the checks below pass and set OK.
            DialogResult = DialogResult.None;
            try
            {
                try
                {
                    // Reads Message only to force Normalize to run, so that an unknown macro
                    // becomes Invalid message.
                    _ = Message;
                }
                catch (Exception)
                {
                    txtMessage.Focus();
                    throw new Exception("Invalid message");
                }

                // A message that is empty after trimming is rejected.
                if (String.IsNullOrEmpty(Message))
                {
                    txtMessage.Focus();
                    throw new Exception("Please enter the message.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
                // Both check failures end up here and are shown under the dialog's title.
                XtraMessageBox.Show(x.Message, this.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// popupMenuMessage starts empty here and gets its items in the constructor. btnCancel
        /// closes with Cancel directly, so only btnOK runs the checks.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            lblDescription = new LabelControl();
            tipDescription = new PictureEdit();
            txtDescription = new TextEdit();
            lblMessage = new LabelControl();
            txtMessage = new TextEdit();
            btnMessage = new SimpleButton();
            txtSampleMessage = new LabelControl();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            toolTipControllerForPopupMenu = new ToolTipController(components);
            barManagerForPopupMenu = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenuMessage = new PopupMenu(components);
            SuspendLayout();
            lblDescription.Location = new Point(13, 15);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(57, 13);
            lblDescription.TabIndex = 0;
            lblDescription.Text = "&Description:";
            tipDescription.EditValue = global::PrinoNo._3.Properties.Resources.Info;
            tipDescription.Location = new Point(88, 9);
            tipDescription.Name = "tipDescription";
            tipDescription.Properties.AllowFocused = false;
            tipDescription.Properties.Appearance.BackColor = Color.Transparent;
            tipDescription.Properties.Appearance.Options.UseBackColor = true;
            tipDescription.Properties.BorderStyle = BorderStyles.NoBorder;
            tipDescription.Size = new Size(24, 24);
            toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip1.Items.Add(toolTipItem1);
            tipDescription.SuperTip = superToolTip1;
            tipDescription.TabIndex = 1;
            txtDescription.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtDescription.EditValue = "";
            txtDescription.Location = new Point(170, 12);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(573, 20);
            txtDescription.TabIndex = 2;
            lblMessage.Location = new Point(13, 41);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(46, 13);
            lblMessage.TabIndex = 3;
            lblMessage.Text = "&Message:";
            txtMessage.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtMessage.Location = new Point(170, 38);
            txtMessage.Name = "txtMessage";
            txtMessage.Size = new Size(469, 20);
            txtMessage.TabIndex = 4;
            txtMessage.EditValueChanged += new EventHandler(txtMessage_EditValueChanged);
            btnMessage.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnMessage.Location = new Point(653, 37);
            btnMessage.Name = "btnMessage";
            btnMessage.Size = new Size(90, 23);
            btnMessage.TabIndex = 5;
            btnMessage.Text = "&Setup...";
            btnMessage.Click += new EventHandler(btnMessage_Click);
            txtSampleMessage.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtSampleMessage.Appearance.Options.UseTextOptions = true;
            txtSampleMessage.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            txtSampleMessage.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleMessage.Location = new Point(173, 61);
            txtSampleMessage.Name = "txtSampleMessage";
            txtSampleMessage.Size = new Size(570, 20);
            txtSampleMessage.TabIndex = 6;
            btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnOK.Location = new Point(549, 99);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 23);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(653, 99);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 23);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "Cancel";
            toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            barManagerForPopupMenu.DockControls.Add(barDockControlTop);
            barManagerForPopupMenu.DockControls.Add(barDockControlBottom);
            barManagerForPopupMenu.DockControls.Add(barDockControlLeft);
            barManagerForPopupMenu.DockControls.Add(barDockControlRight);
            barManagerForPopupMenu.Form = this;
            barManagerForPopupMenu.ToolTipController = toolTipControllerForPopupMenu;
            barManagerForPopupMenu.HighlightedLinkChanged += new HighlightedLinkChangedEventHandler(barManagerForPopupMenu_HighlightedLinkChanged);
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Manager = barManagerForPopupMenu;
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Manager = barManagerForPopupMenu;
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Manager = barManagerForPopupMenu;
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Manager = barManagerForPopupMenu;
            popupMenuMessage.Manager = barManagerForPopupMenu;
            popupMenuMessage.Name = "popupMenuMessage";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(755, 134);
            Controls.Add(lblDescription);
            Controls.Add(tipDescription);
            Controls.Add(txtDescription);
            Controls.Add(lblMessage);
            Controls.Add(txtMessage);
            Controls.Add(btnMessage);
            Controls.Add(txtSampleMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MRuleShowMessageSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Show Message - Setup";
            Load += new EventHandler(MRuleShowMessageSetupDialog_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
