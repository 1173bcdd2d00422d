using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MidaRo.Rules.Macro.CopyFile;

namespace MidaRo.Rules.Macro.DeleteFile
{
    public class MRuleDeleteFileSetupDialog : XtraForm
    {
        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        private readonly List<String> m_IndexFieldValues;
        private IContainer components;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
        private TextEdit txtDescription;
        private LabelControl lblFileName;
        private TextEdit txtFileName;
        private SimpleButton btnBrowseFileName;
        private SimpleButton btnFileName;
        private LabelControl txtSampleFileName;
        private LabelControl lblExistsError;
        private ComboBoxEdit lstExistsError;
        private LabelControl lblInUseError;
        private ComboBoxEdit lstInUseError;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private ToolTipController toolTipControllerForPopupMenu;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuFileName;

        internal String FileName
        {
            get { return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtFileName.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtFileName.Text.Trim()); }
        }

        internal MRuleDeleteFile.ErrorMode Exists
        {
            get { return (MRuleDeleteFile.ErrorMode)lstExistsError.SelectedIndex; }
        }

        internal MRuleDeleteFile.ErrorMode InUse
        {
            get { return (MRuleDeleteFile.ErrorMode)lstInUseError.SelectedIndex; }
        }

        internal String Description
        {
            get { return txtDescription.Text; }
        }

        internal MRuleDeleteFileSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, MRuleDeleteFile rule)
        {
            InitializeComponent();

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
                EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuFileName, popupMenuFileName_ItemClick, indexFieldNames);
                txtFileName.Text = EvaluateBatchCopyFile.Instance.Localize(rule.FileName);
            }
            else
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFileName, popupMenuFileName_ItemClick, indexFieldNames);
                txtFileName.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.FileName);
            }

            lstExistsError.SelectedIndex = (Int32)rule.Exists;
            lstInUseError.SelectedIndex = (Int32)rule.InUse;
            txtDescription.Text = rule.Description;
        }

        private void MRuleDeleteFileSetupDialog_Load(Object sender, EventArgs e)
        {
            Screen currentScreen = Screen.FromControl(this);
            this.MaximumSize = new Size(currentScreen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(Object sender, HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void btnFileName_Click(Object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnFileName, popupMenuFileName);
        }

        private void popupMenuFileName_ItemClick(Object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtFileName, e.Item);
        }

        private void txtFileName_EditValueChanged(Object sender, EventArgs e)
        {
            try
            {
                txtSampleFileName.Text = m_Batch
                    ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(txtFileName.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(txtFileName.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                txtFileName.Properties.Appearance.ForeColor = txtSampleFileName.Text.Contains("<") ? Color.Red : txtSampleFileName.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSampleFileName.Text = String.Empty;
                txtFileName.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnBrowseFileName_Click(Object sender, EventArgs e)
        {
            Boolean evaluated = false;
            try
            {
                evaluated = FileName.Trim('\"') != txtFileName.Text;
            }
            catch (Exception)
            {
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = evaluated || !System.IO.File.Exists(txtFileName.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(txtFileName.Text);
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                txtFileName.Text = openFileDialog.FileName;
            }
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            try
            {
                try
                {
                    _ = FileName;
                }
                catch (Exception)
                {
                    txtFileName.Focus();
                    throw new Exception("Invalid file name");
                }

                if (String.IsNullOrEmpty(FileName))
                {
                    txtFileName.Focus();
                    throw new Exception("Please enter the file name.");
                }

                DialogResult = DialogResult.OK;
            }
            catch (Exception x)
            {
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

        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            lblDescription = new LabelControl();
            tipDescription = new PictureEdit();
            txtDescription = new TextEdit();
            lblFileName = new LabelControl();
            txtFileName = new TextEdit();
            btnBrowseFileName = new SimpleButton();
            btnFileName = new SimpleButton();
            txtSampleFileName = new LabelControl();
            lblExistsError = new LabelControl();
            lstExistsError = new ComboBoxEdit();
            lblInUseError = new LabelControl();
            lstInUseError = new ComboBoxEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            toolTipControllerForPopupMenu = new ToolTipController(components);
            barManagerForPopupMenu = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenuFileName = new PopupMenu(components);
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
            lblFileName.Location = new Point(13, 41);
            lblFileName.Name = "lblFileName";
            lblFileName.Size = new Size(49, 13);
            lblFileName.TabIndex = 3;
            lblFileName.Text = "&File name:";
            txtFileName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtFileName.Location = new Point(170, 38);
            txtFileName.Name = "txtFileName";
            txtFileName.Size = new Size(365, 20);
            txtFileName.TabIndex = 4;
            txtFileName.EditValueChanged += new EventHandler(txtFileName_EditValueChanged);
            btnBrowseFileName.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnBrowseFileName.Location = new Point(549, 37);
            btnBrowseFileName.Name = "btnBrowseFileName";
            btnBrowseFileName.Size = new Size(90, 23);
            btnBrowseFileName.TabIndex = 5;
            btnBrowseFileName.Text = "&Browse...";
            btnBrowseFileName.Click += new EventHandler(btnBrowseFileName_Click);
            btnFileName.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnFileName.Location = new Point(653, 37);
            btnFileName.Name = "btnFileName";
            btnFileName.Size = new Size(90, 23);
            btnFileName.TabIndex = 6;
            btnFileName.Text = "&Setup...";
            btnFileName.Click += new EventHandler(btnFileName_Click);
            txtSampleFileName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtSampleFileName.Appearance.Options.UseTextOptions = true;
            txtSampleFileName.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            txtSampleFileName.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleFileName.Location = new Point(173, 61);
            txtSampleFileName.Name = "txtSampleFileName";
            txtSampleFileName.Size = new Size(570, 20);
            txtSampleFileName.TabIndex = 7;
            lblExistsError.Location = new Point(13, 87);
            lblExistsError.Name = "lblExistsError";
            lblExistsError.Size = new Size(125, 13);
            lblExistsError.TabIndex = 8;
            lblExistsError.Text = "W&hen file does not exist:";
            lstExistsError.Location = new Point(170, 84);
            lstExistsError.Name = "lstExistsError";
            lstExistsError.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            lstExistsError.Properties.Items.AddRange(new object[] {
            "Continue",
            "Abort export"});
            lstExistsError.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lstExistsError.Size = new Size(150, 20);
            lstExistsError.TabIndex = 9;
            lblInUseError.Location = new Point(13, 113);
            lblInUseError.Name = "lblInUseError";
            lblInUseError.Size = new Size(102, 13);
            lblInUseError.TabIndex = 10;
            lblInUseError.Text = "When file is in &use:";
            lstInUseError.Location = new Point(170, 110);
            lstInUseError.Name = "lstInUseError";
            lstInUseError.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            lstInUseError.Properties.Items.AddRange(new object[] {
            "Continue",
            "Abort export"});
            lstInUseError.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            lstInUseError.Size = new Size(150, 20);
            lstInUseError.TabIndex = 11;
            btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnOK.Location = new Point(549, 141);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 23);
            btnOK.TabIndex = 12;
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(653, 141);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 23);
            btnCancel.TabIndex = 13;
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
            popupMenuFileName.Manager = barManagerForPopupMenu;
            popupMenuFileName.Name = "popupMenuFileName";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(755, 176);
            Controls.Add(lblDescription);
            Controls.Add(tipDescription);
            Controls.Add(txtDescription);
            Controls.Add(lblFileName);
            Controls.Add(txtFileName);
            Controls.Add(btnBrowseFileName);
            Controls.Add(btnFileName);
            Controls.Add(txtSampleFileName);
            Controls.Add(lblExistsError);
            Controls.Add(lstExistsError);
            Controls.Add(lblInUseError);
            Controls.Add(lstInUseError);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MRuleDeleteFileSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Delete File - Setup";
            Load += new EventHandler(MRuleDeleteFileSetupDialog_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
