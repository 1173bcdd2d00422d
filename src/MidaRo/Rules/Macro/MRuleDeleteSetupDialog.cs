/*
 * The constructor turns the stored path into its displayed form and fills the macro menu. Every
 * edit normalises and evaluates the text to show a preview below the box. The Path property
 * returns the normalised, trimmed text, and OK closes the dialog only when that succeeds and is
 * not empty. m_Batch chooses between the batch and document file-name evaluators, which are shared
 * singletons. Subclasses supply Browse and the label texts.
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
using MidaRo.Rules.Macro.CopyFile;

namespace MidaRo.Rules.Macro
{
    // The setup window that the Delete file and Delete folder rules share: they differ
    // only in their texts and in how Browse... picks the path.
    public abstract class MRuleDeleteSetupDialog : XtraForm
    {
        /// <summary>
        /// Used in the error messages that btnOK_Click shows.
        /// </summary>
        private readonly String m_PathName;
        /// <summary>
        /// Used as the export time in the preview.
        /// </summary>
        private readonly DateTime m_SetupStart;
        private readonly bool m_Batch;
        private readonly List<String> m_IndexFieldValues;
        private IContainer components;
        private LabelControl lblDescription;
        private PictureEdit tipDescription;
        private TextEdit txtDescription;
        protected LabelControl lblPath;
        private TextEdit txtPath;
        private SimpleButton btnBrowsePath;
        private SimpleButton btnPath;
        private LabelControl txtSamplePath;
        protected LabelControl lblExistsError;
        protected ComboBoxEdit lstExistsError;
        protected LabelControl lblInUseError;
        protected ComboBoxEdit lstInUseError;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private ToolTipController toolTipControllerForPopupMenu;
        private BarManager barManagerForPopupMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuPath;

        internal String Path
        {
            // Throws when the text holds a macro unknown to the chosen evaluator. For example,
            // <Page count> in a batch rule throws, because batch evaluators know only three
            // macros.
            get { return m_Batch ? EvaluateBatchCopyFile.Instance.Normalize(txtPath.Text.Trim()) : EvaluateDocumentCopyFile.Instance.Normalize(txtPath.Text.Trim()); }
        }

        internal String Description
        {
            get { return txtDescription.Text; }
        }

        protected MRuleDeleteSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, String path, Int32 exists, Int32 inUse, String description, String pathName)
        {
            InitializeComponent();

            m_PathName = pathName;

            // Filled before txtPath.Text is set below, because setting that text runs the preview
            // handler, which reads this list and m_Batch.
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
                // UpdateMenu must come before Localize, so that stored index tags such as
                // <Index:0> turn into <@Name>.
                EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuPath, popupMenuPath_ItemClick, indexFieldNames);
                txtPath.Text = EvaluateBatchCopyFile.Instance.Localize(path);
            }
            else
            {
                EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuPath, popupMenuPath_ItemClick, indexFieldNames);
                txtPath.Text = EvaluateDocumentCopyFile.Instance.Localize(path);
            }

            // The indexes select an item in the two-entry lists Continue and Abort export.
            lstExistsError.SelectedIndex = exists;
            lstInUseError.SelectedIndex = inUse;
            txtDescription.Text = description;
        }

        private void MRuleDeleteSetupDialog_Load(Object sender, EventArgs e)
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

        private void btnPath_Click(Object sender, EventArgs e)
        {
            GALRANIA.Common.Utilities.ShowMenu(this, btnPath, popupMenuPath);
        }

        private void popupMenuPath_ItemClick(Object sender, ItemClickEventArgs e)
        {
            GALRANIA.Common.EvaluateText.UpdateText(txtPath, e.Item);
        }

        private void txtPath_EditValueChanged(Object sender, EventArgs e)
        {
            try
            {
                // In document mode the preview uses batch name Batch001, document number 12345 and
                // page count 456. For example, C:\Out\<Batch name>.pdf becomes
                // C:\Out\Batch001.pdf.
                txtSamplePath.Text = m_Batch
                    ? EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(txtPath.Text), "Batch001", m_SetupStart, m_IndexFieldValues)
                    : EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(txtPath.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues);
                // Red when the preview still contains '<'; otherwise the preview label's own
                // color.
                txtPath.Properties.Appearance.ForeColor = txtSamplePath.Text.Contains("<") ? Color.Red : txtSamplePath.Appearance.ForeColor;
            }
            catch (Exception)
            {
                // Normalize threw on an unknown macro, so the preview is cleared and the text is
                // marked red.
                txtSamplePath.Text = String.Empty;
                txtPath.Properties.Appearance.ForeColor = Color.Red;
            }
        }

        private void btnBrowsePath_Click(Object sender, EventArgs e)
        {
            Boolean evaluated = false;
            try
            {
                // True when the normalised text, with quotes stripped from its ends, differs from
                // the raw text. For example, C:\Out\<Batch name> gives true and C:\Out gives
                // false, while a failing Normalize leaves it false.
                evaluated = Path.Trim('\"') != txtPath.Text;
            }
            catch (Exception)
            {
            }

            // Browse gets the raw displayed text. A null result leaves the box unchanged.
            String path = Browse(txtPath.Text, evaluated);
            if (path != null)
            {
                txtPath.Text = path;
            }
        }

        // Browse() - lets the user pick the path; null when cancelled
        protected abstract String Browse(String path, Boolean evaluated);

        private void btnOK_Click(Object sender, EventArgs e)
        {
            // Keeps the dialog open unless the checks below pass and set OK.
            DialogResult = DialogResult.None;
            try
            {
                try
                {
                    // Reads Path only to force Normalize to run, so that an unknown macro becomes
                    // the Invalid message.
                    _ = Path;
                }
                catch (Exception)
                {
                    txtPath.Focus();
                    throw new Exception("Invalid " + m_PathName);
                }

                // A path that is empty after trimming is rejected.
                if (String.IsNullOrEmpty(Path))
                {
                    txtPath.Focus();
                    throw new Exception("Please enter the " + m_PathName + ".");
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
        /// popupMenuPath starts empty here and gets its items in the constructor. btnCancel closes
        /// with Cancel directly, so only btnOK runs the checks.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            lblDescription = new LabelControl();
            tipDescription = new PictureEdit();
            txtDescription = new TextEdit();
            lblPath = new LabelControl();
            txtPath = new TextEdit();
            btnBrowsePath = new SimpleButton();
            btnPath = new SimpleButton();
            txtSamplePath = new LabelControl();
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
            popupMenuPath = new PopupMenu(components);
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
            lblPath.Location = new Point(13, 41);
            lblPath.Name = "lblPath";
            lblPath.Size = new Size(49, 13);
            lblPath.TabIndex = 3;
            txtPath.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtPath.Location = new Point(170, 38);
            txtPath.Name = "txtPath";
            txtPath.Size = new Size(365, 20);
            txtPath.TabIndex = 4;
            txtPath.EditValueChanged += new EventHandler(txtPath_EditValueChanged);
            btnBrowsePath.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnBrowsePath.Location = new Point(549, 37);
            btnBrowsePath.Name = "btnBrowsePath";
            btnBrowsePath.Size = new Size(90, 23);
            btnBrowsePath.TabIndex = 5;
            btnBrowsePath.Text = "&Browse...";
            btnBrowsePath.Click += new EventHandler(btnBrowsePath_Click);
            btnPath.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnPath.Location = new Point(653, 37);
            btnPath.Name = "btnPath";
            btnPath.Size = new Size(90, 23);
            btnPath.TabIndex = 6;
            btnPath.Text = "&Setup...";
            btnPath.Click += new EventHandler(btnPath_Click);
            txtSamplePath.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            txtSamplePath.Appearance.Options.UseTextOptions = true;
            txtSamplePath.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            txtSamplePath.AutoSizeMode = LabelAutoSizeMode.None;
            txtSamplePath.Location = new Point(173, 61);
            txtSamplePath.Name = "txtSamplePath";
            txtSamplePath.Size = new Size(570, 20);
            txtSamplePath.TabIndex = 7;
            lblExistsError.Location = new Point(13, 87);
            lblExistsError.Name = "lblExistsError";
            lblExistsError.Size = new Size(125, 13);
            lblExistsError.TabIndex = 8;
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
            popupMenuPath.Manager = barManagerForPopupMenu;
            popupMenuPath.Name = "popupMenuPath";
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(755, 176);
            Controls.Add(lblDescription);
            Controls.Add(tipDescription);
            Controls.Add(txtDescription);
            Controls.Add(lblPath);
            Controls.Add(txtPath);
            Controls.Add(btnBrowsePath);
            Controls.Add(btnPath);
            Controls.Add(txtSamplePath);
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
            Name = "MRuleDeleteSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += new EventHandler(MRuleDeleteSetupDialog_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
