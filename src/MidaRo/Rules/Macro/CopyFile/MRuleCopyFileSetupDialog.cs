/*
 * A dialog for editing a copy-file rule: its source and target file name templates, what to do
 * when the source is missing or the target exists, and a description. The constructor fills the
 * controls from the rule, using either the batch or the document evaluator depending on the batch
 * flag. The public properties read the values back, running both names through the same
 * evaluator's Normalize. Editing a name box or pressing its Setup button sets m_Menu, which
 * decides which box the shared popup menu writes into and which sample label is refreshed. OK
 * checks both names and keeps the dialog open with a message if either is invalid or empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MidaRo.Rules.Macro.CopyFile
{
    public class MRuleCopyFileSetupDialog : XtraForm
    {
        /// <summary>
        /// Start time passed to Evaluate so the sample labels preview names as of the setup.
        /// </summary>
        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        private readonly List<String> m_IndexFieldValues;
        /// <summary>
        /// 0 means the source box, 1 means the target box. UpdateSampleFileName uses it as an array
        /// index, so it must stay 0 or 1.
        /// </summary>
        private Int32 m_Menu;
        private System.ComponentModel.IContainer components;
        private LabelControl txtSampleSourceFileName;
        private LabelControl lblDescription;
        private SimpleButton btnSourceFileName;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextEdit txtSourceFileName;
        private LabelControl lblSourceFileName;
        private TextEdit txtDescription;
        private DevExpress.XtraEditors.PictureEdit tipDescription;
        private LabelControl txtSampleDestinationFileName;
        private SimpleButton btnDestinationFileName;
        private TextEdit txtDestinationFileName;
        private LabelControl lblDestinationFileName;
        private ComboBoxEdit lstDestinationError;
        private LabelControl lblDestinationError;
        private ToolTipController toolTipControllerForPopupMenu;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuFileName;
        private SimpleButton btnBrowseDestinationFileName;
        private SimpleButton btnBrowseSourceFileName;
        private ComboBoxEdit lstSourceError;
        private LabelControl lblSourceError;

        internal String SourceFileName
        {
            get
            {
                // Normalize runs on every read, so each access can fail. btnOK_Click and the
                // browse handlers catch exceptions from this getter.
                return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtSourceFileName.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtSourceFileName.Text.Trim());
            }
        }

        internal MRuleCopyFile.SourceErrorMode SourceError
        {
            // The cast only works because lstSourceError lists its items in the same order as the
            // SourceErrorMode values.
            get { return (MRuleCopyFile.SourceErrorMode)lstSourceError.SelectedIndex; }
        }

        internal String DestinationFileName
        {
            get
            {
                return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtDestinationFileName.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtDestinationFileName.Text.Trim());
            }
        }

        internal MRuleCopyFile.DestinationErrorMode DestinationError
        {
            // The same rule holds here: the order of lstDestinationError items must match
            // DestinationErrorMode.
            get { return (MRuleCopyFile.DestinationErrorMode)lstDestinationError.SelectedIndex; }
        }

        internal String Description
        {
            get { return txtDescription.Text; }
        }

        internal MRuleCopyFileSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, MRuleCopyFile rule)
        {
            // The fields used by UpdateSampleFileName are set below, before the text boxes are
            // filled.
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
                // Assigning the text raises EditValueChanged, which refreshes a sample label. That
                // is why m_Batch, m_SetupStart and m_IndexFieldValues must already be set. Once
                // both boxes are filled, m_Menu is left at 1.
                txtSourceFileName.Text = EvaluateBatchCopyFile.Instance.Localize(rule.SourceFileName);
                txtDestinationFileName.Text = EvaluateBatchCopyFile.Instance.Localize(rule.DestinationFileName);
            }
            else
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFileName, popupMenuFileName_ItemClick, indexFieldNames);
                txtSourceFileName.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.SourceFileName);
                txtDestinationFileName.Text = EvaluateDocumentCopyFile.Instance.Localize(rule.DestinationFileName);
            }

            // The error-mode combos are filled by casting the enum values to indexes, which
            // mirrors the SourceError and DestinationError getters.
            lstSourceError.SelectedIndex = (Int32)rule.SourceError;
            lstDestinationError.SelectedIndex = (Int32)rule.DestinationError;
            txtDescription.Text = rule.Description;
        }

        private void MRuleCopyFileSetupDialog_Load(Object sender, EventArgs e)
        {
            Screen currentScreen = Screen.FromControl(this);
            // The width may grow up to the screen's working area, but the height is fixed. The
            // designed size is the minimum, so the form can only be widened.
            this.MaximumSize = new System.Drawing.Size(currentScreen.WorkingArea.Width, this.Size.Height);
            this.MinimumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
        }

        private void barManagerForPopupMenu_HighlightedLinkChanged(Object sender, HighlightedLinkChangedEventArgs e)
        {
            // Shows a tooltip for whichever popup menu entry is highlighted.
            GALRANIA.Common.EvaluateText.ToolTip(barManagerForPopupMenu, e.Link);
        }

        private void btnSourceFileName_Click(Object sender, EventArgs e)
        {
            // Makes an item picked from the shared menu go into the source box.
            m_Menu = 0;
            GALRANIA.Common.Utilities.ShowMenu(this, btnSourceFileName, popupMenuFileName);
        }

        private void txtSourceFileName_EditValueChanged(Object sender, EventArgs e)
        {
            m_Menu = 0;
            UpdateSampleFileName();
        }

        private void btnDestinationFileName_Click(Object sender, EventArgs e)
        {
            m_Menu = 1;
            GALRANIA.Common.Utilities.ShowMenu(this, btnDestinationFileName, popupMenuFileName);
        }

        private void txtDestinationFileName_EditValueChanged(Object sender, EventArgs e)
        {
            m_Menu = 1;
            UpdateSampleFileName();
        }

        private void popupMenuFileName_ItemClick(Object sender, ItemClickEventArgs e)
        {
            // Changing the text raises EditValueChanged on that box, which refreshes its sample
            // label.
            GALRANIA.Common.EvaluateText.UpdateText(m_Menu == 0 ? txtSourceFileName : txtDestinationFileName, e.Item);
        }

        private void UpdateSampleFileName()
        {
            // m_Menu selects one pair of box and label, so each change refreshes only one sample.
            var value = new[] { txtSourceFileName, txtDestinationFileName }[m_Menu];
            var label = new[] { txtSampleSourceFileName, txtSampleDestinationFileName }[m_Menu];

            try
            {
                // Evaluates the normalized template with fixed sample values (batch name
                // "Batch001", the setup start time, and for documents the constants 12345 and 456)
                // to produce a preview.
                label.Text = m_Batch
                    ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(value.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(value.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // A "<" in the result turns the box red; otherwise the box takes the label's own
                // colour.
                value.Properties.Appearance.ForeColor = label.Text.Contains("<") ? System.Drawing.Color.Red : label.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // If evaluating the template fails, the preview is cleared and the box is marked
                // red.
                label.Text = String.Empty;
                value.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own, so the dialog stays open unless the
            // end of the checks sets it to OK.
            DialogResult = System.Windows.Forms.DialogResult.None;

            try
            {
                try
                {
                    // The value is read only to find out whether Normalize throws.
                    var sourceFileName = SourceFileName;
                }
                catch (Exception)
                {
                    txtSourceFileName.Focus();
                    throw new Exception("Invalid source file name");
                }

                // The source is checked before the target, so focus moves to the first field that
                // is wrong.
                if (String.IsNullOrEmpty(SourceFileName))
                {
                    txtSourceFileName.Focus();
                    throw new Exception("Please enter the source file name.");
                }

                try
                {
                    var destinationFileName = DestinationFileName;
                }
                catch (Exception)
                {
                    txtDestinationFileName.Focus();
                    throw new Exception("Invalid target file name");
                }

                if (String.IsNullOrEmpty(DestinationFileName))
                {
                    txtDestinationFileName.Focus();
                    throw new Exception("Please enter the target file name.");
                }

                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception x)
            {
                // Any failure message is shown with the form title, and DialogResult stays None.
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message, this.Text);
            }
        }

        private void btnBrowseSourceFileName_Click(Object sender, EventArgs e)
        {
            Boolean evaluated = false;

            try
            {
                // The check is true when the normalized name, with quotes stripped, differs from
                // the raw text. If Normalize throws, it stays false.
                evaluated = SourceFileName.Trim('\"') != txtSourceFileName.Text;
            }
            catch (Exception)
            {

            }

            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                // The dialog starts in the user's Documents folder unless the raw text is
                // unchanged by normalizing and names an existing file. In that case it starts in
                // that file's folder.
                openFileDialog.InitialDirectory = evaluated || !System.IO.File.Exists(txtSourceFileName.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(txtSourceFileName.Text);

                if (System.Windows.Forms.DialogResult.OK == openFileDialog.ShowDialog())
                {
                    txtSourceFileName.Text = openFileDialog.FileName;
                }
            }
        }

        private void btnBrowseDestinationFileName_Click(Object sender, EventArgs e)
        {
            Boolean evaluated = false;

            try
            {
                evaluated = DestinationFileName.Trim('\"') != txtDestinationFileName.Text;
            }
            catch (Exception)
            {

            }

            using (System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                openFileDialog.InitialDirectory = evaluated || !System.IO.File.Exists(txtDestinationFileName.Text) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(txtDestinationFileName.Text);
                // An open-file dialog is used for the target, so the existence check is turned off
                // to allow a name that does not exist yet.
                openFileDialog.CheckFileExists = false;

                if (System.Windows.Forms.DialogResult.OK == openFileDialog.ShowDialog())
                {
                    txtDestinationFileName.Text = openFileDialog.FileName;
                }
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that holds the tooltip controller, bar manager and popup
            // menu.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.txtSampleSourceFileName = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnSourceFileName = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.txtSourceFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtSampleDestinationFileName = new DevExpress.XtraEditors.LabelControl();
            this.btnDestinationFileName = new DevExpress.XtraEditors.SimpleButton();
            this.txtDestinationFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblDestinationFileName = new DevExpress.XtraEditors.LabelControl();
            this.lstDestinationError = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDestinationError = new DevExpress.XtraEditors.LabelControl();
            this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuFileName = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnBrowseSourceFileName = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseDestinationFileName = new DevExpress.XtraEditors.SimpleButton();
            this.lstSourceError = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSourceError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSampleSourceFileName
            // 
            this.txtSampleSourceFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtSampleSourceFileName.Appearance.Options.UseTextOptions = true;
            this.txtSampleSourceFileName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtSampleSourceFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleSourceFileName.Location = new System.Drawing.Point(173, 61);
            this.txtSampleSourceFileName.Name = "txtSampleSourceFileName";
            this.txtSampleSourceFileName.Size = new System.Drawing.Size(570, 20);
            this.txtSampleSourceFileName.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(13, 15);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(57, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "&Description:";
            // 
            // btnSourceFileName
            // 
            this.btnSourceFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSourceFileName.Location = new System.Drawing.Point(653, 37);
            this.btnSourceFileName.Name = "btnSourceFileName";
            this.btnSourceFileName.Size = new System.Drawing.Size(90, 23);
            this.btnSourceFileName.TabIndex = 5;
            this.btnSourceFileName.Text = "&Setup...";
            this.btnSourceFileName.Click += new System.EventHandler(this.btnSourceFileName_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(653, 199);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(549, 199);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtSourceFileName
            // 
            this.txtSourceFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtSourceFileName.Location = new System.Drawing.Point(170, 38);
            this.txtSourceFileName.Name = "txtSourceFileName";
            this.txtSourceFileName.Size = new System.Drawing.Size(365, 20);
            this.txtSourceFileName.TabIndex = 4;
            this.txtSourceFileName.EditValueChanged += new System.EventHandler(this.txtSourceFileName_EditValueChanged);
            // 
            // lblSourceFileName
            // 
            this.lblSourceFileName.Location = new System.Drawing.Point(13, 41);
            this.lblSourceFileName.Name = "lblSourceFileName";
            this.lblSourceFileName.Size = new System.Drawing.Size(37, 13);
            this.lblSourceFileName.TabIndex = 3;
            this.lblSourceFileName.Text = "S&ource:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(170, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(573, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // txtSampleDestinationFileName
            // 
            this.txtSampleDestinationFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtSampleDestinationFileName.Appearance.Options.UseTextOptions = true;
            this.txtSampleDestinationFileName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtSampleDestinationFileName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtSampleDestinationFileName.Location = new System.Drawing.Point(173, 145);
            this.txtSampleDestinationFileName.Name = "txtSampleDestinationFileName";
            this.txtSampleDestinationFileName.Size = new System.Drawing.Size(570, 20);
            this.txtSampleDestinationFileName.TabIndex = 10;
            // 
            // btnDestinationFileName
            // 
            this.btnDestinationFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDestinationFileName.Location = new System.Drawing.Point(653, 121);
            this.btnDestinationFileName.Name = "btnDestinationFileName";
            this.btnDestinationFileName.Size = new System.Drawing.Size(90, 23);
            this.btnDestinationFileName.TabIndex = 9;
            this.btnDestinationFileName.Text = "S&etup...";
            this.btnDestinationFileName.Click += new System.EventHandler(this.btnDestinationFileName_Click);
            // 
            // txtDestinationFileName
            // 
            this.txtDestinationFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtDestinationFileName.Location = new System.Drawing.Point(170, 122);
            this.txtDestinationFileName.Name = "txtDestinationFileName";
            this.txtDestinationFileName.Size = new System.Drawing.Size(365, 20);
            this.txtDestinationFileName.TabIndex = 8;
            this.txtDestinationFileName.EditValueChanged += new System.EventHandler(this.txtDestinationFileName_EditValueChanged);
            // 
            // lblDestinationFileName
            // 
            this.lblDestinationFileName.Location = new System.Drawing.Point(13, 125);
            this.lblDestinationFileName.Name = "lblDestinationFileName";
            this.lblDestinationFileName.Size = new System.Drawing.Size(36, 13);
            this.lblDestinationFileName.TabIndex = 7;
            this.lblDestinationFileName.Text = "&Target:";
            // 
            // lstDestinationError
            // 
            this.lstDestinationError.Location = new System.Drawing.Point(170, 168);
            this.lstDestinationError.Name = "lstDestinationError";
            this.lstDestinationError.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstDestinationError.Properties.DropDownRows = 15;
            this.lstDestinationError.Properties.Items.AddRange(new object[] {
            "Overwrite it",
            "Continue",
            "Abort export"});
            this.lstDestinationError.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstDestinationError.Size = new System.Drawing.Size(150, 20);
            this.lstDestinationError.TabIndex = 12;
            // 
            // lblDestinationError
            // 
            this.lblDestinationError.Location = new System.Drawing.Point(13, 171);
            this.lblDestinationError.Name = "lblDestinationError";
            this.lblDestinationError.Size = new System.Drawing.Size(96, 13);
            this.lblDestinationError.TabIndex = 11;
            this.lblDestinationError.Text = "&When target exists:";
            // 
            // tipDescription
            // 
            this.tipDescription.EditValue = global::PrinoNo._3.Properties.Resources.Info;
            this.tipDescription.Location = new System.Drawing.Point(88, 9);
            this.tipDescription.Name = "tipDescription";
            this.tipDescription.Properties.AllowFocused = false;
            this.tipDescription.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tipDescription.Properties.Appearance.Options.UseBackColor = true;
            this.tipDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tipDescription.Size = new System.Drawing.Size(24, 24);
            toolTipItem1.Text = "Describe the purpose of the rule here (optional). ";
            superToolTip1.Items.Add(toolTipItem1);
            this.tipDescription.SuperTip = superToolTip1;
            this.tipDescription.TabIndex = 1;
            // 
            // toolTipControllerForPopupMenu
            // 
            this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
            this.barManagerForPopupMenu.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManagerForPopupMenu_HighlightedLinkChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(755, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 234);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(755, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 234);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(755, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 234);
            // 
            // popupMenuFileName
            // 
            this.popupMenuFileName.Manager = this.barManagerForPopupMenu;
            this.popupMenuFileName.Name = "popupMenuFileName";
            // 
            // btnBrowseSourceFileName
            // 
            this.btnBrowseSourceFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseSourceFileName.Location = new System.Drawing.Point(549, 37);
            this.btnBrowseSourceFileName.Name = "btnBrowseSourceFileName";
            this.btnBrowseSourceFileName.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseSourceFileName.TabIndex = 15;
            this.btnBrowseSourceFileName.Text = "&Browse...";
            this.btnBrowseSourceFileName.Click += new System.EventHandler(this.btnBrowseSourceFileName_Click);
            // 
            // btnBrowseDestinationFileName
            // 
            this.btnBrowseDestinationFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseDestinationFileName.Location = new System.Drawing.Point(549, 121);
            this.btnBrowseDestinationFileName.Name = "btnBrowseDestinationFileName";
            this.btnBrowseDestinationFileName.Size = new System.Drawing.Size(90, 23);
            this.btnBrowseDestinationFileName.TabIndex = 16;
            this.btnBrowseDestinationFileName.Text = "B&rowse...";
            this.btnBrowseDestinationFileName.Click += new System.EventHandler(this.btnBrowseDestinationFileName_Click);
            // 
            // lstSourceError
            // 
            this.lstSourceError.Location = new System.Drawing.Point(170, 84);
            this.lstSourceError.Name = "lstSourceError";
            this.lstSourceError.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstSourceError.Properties.DropDownRows = 15;
            this.lstSourceError.Properties.Items.AddRange(new object[] {
            "Continue",
            "Abort export"});
            this.lstSourceError.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lstSourceError.Size = new System.Drawing.Size(150, 20);
            this.lstSourceError.TabIndex = 18;
            // 
            // lblSourceError
            // 
            this.lblSourceError.Location = new System.Drawing.Point(13, 87);
            this.lblSourceError.Name = "lblSourceError";
            this.lblSourceError.Size = new System.Drawing.Size(138, 13);
            this.lblSourceError.TabIndex = 17;
            this.lblSourceError.Text = "W&hen source does not exist:";
            // 
            // MRuleCopyFileSetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(755, 234);
            this.Controls.Add(this.lstSourceError);
            this.Controls.Add(this.lblSourceError);
            this.Controls.Add(this.btnBrowseDestinationFileName);
            this.Controls.Add(this.btnBrowseSourceFileName);
            this.Controls.Add(this.lstDestinationError);
            this.Controls.Add(this.lblDestinationError);
            this.Controls.Add(this.txtSampleDestinationFileName);
            this.Controls.Add(this.btnDestinationFileName);
            this.Controls.Add(this.txtDestinationFileName);
            this.Controls.Add(this.lblDestinationFileName);
            this.Controls.Add(this.txtSampleSourceFileName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnSourceFileName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtSourceFileName);
            this.Controls.Add(this.lblSourceFileName);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.tipDescription);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MRuleCopyFileSetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy File - Setup";
            this.Load += new System.EventHandler(this.MRuleCopyFileSetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
