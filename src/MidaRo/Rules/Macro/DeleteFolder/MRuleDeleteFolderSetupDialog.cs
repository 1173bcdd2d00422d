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

namespace MidaRo.Rules.Macro.DeleteFolder
{
    public class MRuleDeleteFolderSetupDialog : XtraForm
    {
        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        private readonly List<String> m_IndexFieldValues;
        private IContainer components;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
        private TextEdit txtDescription;
        private LabelControl lblFolder;
        private TextEdit txtFolder;
        private SimpleButton btnBrowseFolder;
        private SimpleButton btnFolder;
        private LabelControl txtSampleFolder;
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
        private PopupMenu popupMenuFolder;

        internal String Folder
        {
            get { return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtFolder.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtFolder.Text.Trim()); }
        }

        internal MRuleDeleteFolder.ErrorMode Exists
        {
            get { return (MRuleDeleteFolder.ErrorMode)lstExistsError.SelectedIndex; }
        }

        internal MRuleDeleteFolder.ErrorMode InUse
        {
            get { return (MRuleDeleteFolder.ErrorMode)lstInUseError.SelectedIndex; }
        }

        internal String Description
        {
            get { return txtDescription.Text; }
        }

        internal MRuleDeleteFolderSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, MRuleDeleteFolder rule)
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
                EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuFolder, popupMenuFolder_ItemClick, indexFieldNames);
                txtFolder.Text = EvaluateBatchCopyFile.Instance.Localize(rule.Folder);
            }
            else
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFolder, popupMenuFolder_ItemClick, indexFieldNames);
                txtFolder.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.Folder);
            }

            lstExistsError.SelectedIndex = (Int32)rule.Exists;
            lstInUseError.SelectedIndex = (Int32)rule.InUse;
            txtDescription.Text = rule.Description;
        }

        private void MRuleDeleteFolderSetupDialog_Load(Object sender, EventArgs e)
        {
            Screen currentScreen = Screen.FromControl(this);
            this.MaximumSize = new Size(currentScreen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new Size(this.Size.Width, this.Size.Height);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(Object sender, HighlightedLinkChangedEventArgs e)
        {
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void btnFolder_Click(Object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnFolder, popupMenuFolder);
        }

        private void popupMenuFolder_ItemClick(Object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtFolder, e.Item);
        }

        private void txtFolder_EditValueChanged(Object sender, EventArgs e)
        {
            try
            {
                txtSampleFolder.Text = m_Batch
                    ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(txtFolder.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(txtFolder.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                txtFolder.Properties.Appearance.ForeColor = txtSampleFolder.Text.Contains("<") ? Color.Red : txtSampleFolder.Appearance.ForeColor;
            }
            catch (Exception)
            {
                txtSampleFolder.Text = String.Empty;
                txtFolder.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnBrowseFolder_Click(Object sender, EventArgs e)
        {
            Boolean evaluated = false;
            try
            {
                evaluated = Folder.Trim('\"') != txtFolder.Text;
            }
            catch (Exception)
            {
            }

            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = evaluated || !System.IO.Directory.Exists(txtFolder.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : txtFolder.Text;
            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                txtFolder.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            try
            {
                try
                {
                    _ = Folder;
                }
                catch (Exception)
                {
                    txtFolder.Focus();
                    throw new Exception("Invalid folder");
                }

                if (String.IsNullOrEmpty(Folder))
                {
                    txtFolder.Focus();
                    throw new Exception("Please enter the folder.");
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
            lblFolder = new LabelControl();
            txtFolder = new TextEdit();
            btnBrowseFolder = new SimpleButton();
            btnFolder = new SimpleButton();
            txtSampleFolder = new LabelControl();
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
            popupMenuFolder = new PopupMenu(components);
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
            lblFolder.Location = new Point(13, 41);
            lblFolder.Name = "lblFolder";
            lblFolder.Size = new Size(34, 13);
            lblFolder.TabIndex = 3;
            lblFolder.Text = "&Folder:";
            txtFolder.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtFolder.Location = new Point(170, 38);
            txtFolder.Name = "txtFolder";
            txtFolder.Size = new Size(365, 20);
            txtFolder.TabIndex = 4;
            txtFolder.EditValueChanged += new EventHandler(txtFolder_EditValueChanged);
            btnBrowseFolder.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnBrowseFolder.Location = new Point(549, 37);
            btnBrowseFolder.Name = "btnBrowseFolder";
            btnBrowseFolder.Size = new Size(90, 23);
            btnBrowseFolder.TabIndex = 5;
            btnBrowseFolder.Text = "&Browse...";
            btnBrowseFolder.Click += new EventHandler(btnBrowseFolder_Click);
            btnFolder.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnFolder.Location = new Point(653, 37);
            btnFolder.Name = "btnFolder";
            btnFolder.Size = new Size(90, 23);
            btnFolder.TabIndex = 6;
            btnFolder.Text = "&Setup...";
            btnFolder.Click += new EventHandler(btnFolder_Click);
            txtSampleFolder.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtSampleFolder.Appearance.Options.UseTextOptions = true;
            txtSampleFolder.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            txtSampleFolder.AutoSizeMode = LabelAutoSizeMode.None;
            txtSampleFolder.Location = new Point(173, 61);
            txtSampleFolder.Name = "txtSampleFolder";
            txtSampleFolder.Size = new Size(570, 20);
            txtSampleFolder.TabIndex = 7;
            lblExistsError.Location = new Point(13, 87);
            lblExistsError.Name = "lblExistsError";
            lblExistsError.Size = new Size(138, 13);
            lblExistsError.TabIndex = 8;
            lblExistsError.Text = "W&hen folder does not exist:";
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
            lblInUseError.Size = new Size(115, 13);
            lblInUseError.TabIndex = 10;
            lblInUseError.Text = "When folder is in &use:";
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
            popupMenuFolder.Manager = barManagerForPopupMenu;
            popupMenuFolder.Name = "popupMenuFolder";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(755, 176);
            Controls.Add(lblDescription);
            Controls.Add(tipDescription);
            Controls.Add(txtDescription);
            Controls.Add(lblFolder);
            Controls.Add(txtFolder);
            Controls.Add(btnBrowseFolder);
            Controls.Add(btnFolder);
            Controls.Add(txtSampleFolder);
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
            Name = "MRuleDeleteFolderSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Delete Folder - Setup";
            Load += new EventHandler(MRuleDeleteFolderSetupDialog_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
