/*
 * Holds a DevExpress dialog for editing an execute-command rule: its command, parameters, working
 * directory, window visibility, wait flag and description. The constructor copies the rule into
 * the editors through Localize and fills the two popup menus. The properties read the editors back
 * through Normalize. The batch flag chooses the batch or the document evaluators everywhere. Each
 * edit re-evaluates a sample preview under the editor, using fixed sample arguments. The Test
 * button builds and applies a throwaway rule, and OK closes the dialog only after Parameters
 * normalizes without throwing.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System;
using DevExpress.XtraBars;
using GALRANIA.Common;
using PrinoNo._3.Rules.Macro.ExecuteCommand;
namespace MidaRo.Rules.Macro.ExecuteCommand
{
	public class MRuleExecuteCommandSetupDialog : XtraForm
	{
		/// <summary>
		/// Setup time passed to every sample evaluation and to the test run, so the previews and
		/// tests use one fixed timestamp.
		/// </summary>
		private readonly DateTime m_SetupStart;

		/// <summary>
		/// Fixed at construction; chooses between the batch and document evaluator pairs in every
		/// property, preview and test.
		/// </summary>
		private readonly bool m_Batch;

		private readonly List<string> m_IndexFieldValues;

		/// <summary>
		/// Selects the target of the shared command menu and preview: 0 is
		/// txtCommand/txtSampleCommand, 1 is txtDirectory/txtSampleDirectory. It is used as an
		/// index into two-element arrays, so it must stay 0 or 1.
		/// </summary>
		private int m_Menu;

		private System.ComponentModel.IContainer components;

		private LabelControl txtSampleParameters;

		private LabelControl lblDescription;

		private SimpleButton btnParameters;

		private SimpleButton btnCancel;

		private SimpleButton btnOK;

		private TextEdit txtParameters;

		private LabelControl lblParameters;

		private TextEdit txtDescription;

		private PictureEdit tipDescription;

		private SimpleButton btnBrowseCommand;

		private TextEdit txtCommand;

		private LabelControl lblCommand;

		private DevExpress.XtraBars.BarManager barManagerForPopupMenu;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;

		private PopupMenu popupMenuParameters;

		private SimpleButton btnTest;

		private TextEdit txtDirectory;

		private LabelControl lblDirectory;

		private SimpleButton btnBrowseDirectory;

		private LabelControl lblShowWindow;

		private RadioGroup radShowWindow;

		private PictureEdit tipHide;

		private SimpleButton btnDirectory;

		private SimpleButton btnCommand;

		private LabelControl txtSampleDirectory;

		private LabelControl txtSampleCommand;

		private PopupMenu popupMenuCommand;

		private LabelControl lblWait;

		private RadioGroup radWait;

		/// <summary>
		/// Trims and normalizes the raw text with the copy-file evaluator. Normalize may throw, so
		/// callers wrap access in try/catch.
		/// </summary>
		internal string Command => m_Batch ? MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Normalize(txtCommand.Text.Trim()) : MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Normalize(txtCommand.Text.Trim());

		/// <summary>
		/// btnOK and btnTest read this only to see whether it throws, and treat an exception as
		/// invalid parameters.
		/// </summary>
		internal string Parameters => m_Batch ? EvaluateBatchParameters.Instance.Normalize(txtParameters.Text.Trim()) : EvaluateDocumentParameters.Instance.Normalize(txtParameters.Text.Trim());

		internal string WorkingDirectory => m_Batch ? MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Normalize(txtDirectory.Text.Trim()) : MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Normalize(txtDirectory.Text.Trim());

		/// <summary>
		/// Radio index 0 is "Show" and 1 is "Hide"; for radWait, 0 is "Yes".
		/// </summary>
		internal bool ShowWindow => radShowWindow.SelectedIndex == 0;

		internal bool Wait => radWait.SelectedIndex == 0;

		internal string Description => txtDescription.Text;

		/// <summary>
		/// indexFieldNames is used twice: for the menus as given, and for the sample values with
		/// "@" added.
		/// </summary>
		internal MRuleExecuteCommandSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleExecuteCommand rule)
		{
			InitializeComponent();
			m_IndexFieldValues = new List<string>();
			foreach (string indexFieldName in indexFieldNames)
			{
				m_IndexFieldValues.Add("@" + indexFieldName);
			}
			// Called before UpdateMenu fills popupMenuCommand and popupMenuParameters from the
			// evaluators.
			barManagerForPopupMenu.ForceLinkCreate();
			m_SetupStart = setupStart;
			m_Batch = batch;
			if (m_Batch)
			{
				MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuCommand, popupMenuCommand_ItemClick, indexFieldNames);
				EvaluateBatchParameters.Instance.UpdateMenu(popupMenuParameters, popupMenuParameters_ItemClick, indexFieldNames);
				txtCommand.Text = MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Localize(rule.Command);
				txtParameters.Text = EvaluateBatchParameters.Instance.Localize(rule.Parameters);
				txtDirectory.Text = MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Localize(rule.WorkingDirectory);
			}
			else
			{
				MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuCommand, popupMenuCommand_ItemClick, indexFieldNames);
				EvaluateDocumentParameters.Instance.UpdateMenu(popupMenuParameters, popupMenuParameters_ItemClick, indexFieldNames);
				txtCommand.Text = MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Localize(rule.Command);
				txtParameters.Text = EvaluateDocumentParameters.Instance.Localize(rule.Parameters);
				txtDirectory.Text = MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Localize(rule.WorkingDirectory);
			}
			// Maps each rule flag to its radio index: true selects 0, false selects 1, matching
			// the ShowWindow and Wait getters.
			radShowWindow.SelectedIndex = (rule.ShowWindow ? 0 : 1);
			radWait.SelectedIndex = (rule.Wait ? 0 : 1);
			txtDescription.Text = rule.Description;
		}

		/// <summary>
		/// Caps the width at the screen's working-area width and sets both limits to the designed
		/// height, so the user can only widen the form.
		/// </summary>
		private void MRuleExecuteCommandSetupDialog_Load(object sender, EventArgs e)
		{
			Screen screen = Screen.FromControl(this);
			this.MaximumSize = new Size(screen.WorkingArea.Width, base.Size.Height);
			this.MinimumSize = new Size(base.Size.Width, base.Size.Height);
		}

		private void txtCommand_EditValueChanged(object sender, EventArgs e)
		{
			m_Menu = 0;
			UpdateSampleCommand();
		}

		/// <summary>
		/// evaluated becomes true when normalizing changes the text (outer quotes ignored), which
		/// means the text is not a literal path. If Normalize throws, evaluated stays false.
		/// </summary>
		private void btnBrowseCommand_Click(object sender, EventArgs e)
		{
			bool evaluated = false;
			try
			{
				evaluated = (Command.Trim('"') != txtCommand.Text);
			}
			catch (Exception)
			{
			}
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				// Opens in the Personal folder unless the text is an existing literal file. For
				// example, an existing C:\Tools\run.exe opens in C:\Tools.
				openFileDialog.InitialDirectory = ((evaluated || !System.IO.File.Exists(txtCommand.Text)) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(txtCommand.Text));
				if (DialogResult.OK == openFileDialog.ShowDialog())
				{
					txtCommand.Text = openFileDialog.FileName;
				}
			}
		}

		private void btnCommand_Click(object sender, EventArgs e)
		{
			m_Menu = 0;
			GALRANIA.Common.Utilities.ShowMenu(this, btnCommand, popupMenuCommand);
		}

		/// <summary>
		/// One menu serves both the command and directory editors. m_Menu, set by btnCommand or
		/// btnDirectory before the menu shows, picks which editor receives the item.
		/// </summary>
		private void popupMenuCommand_ItemClick(object sender, ItemClickEventArgs e)
		{
			EvaluateText.UpdateText(m_Menu == 0 ? txtCommand : txtDirectory, e.Item);
		}

		private void UpdateSampleCommand()
		{
			// Both arrays are indexed by m_Menu, so each edit handler sets m_Menu before calling
			// here.
			TextEdit textEdit = new TextEdit[2]
			{
				txtCommand,
				txtDirectory
			}[m_Menu];
			LabelControl labelControl = new LabelControl[2]
			{
				txtSampleCommand,
				txtSampleDirectory
			}[m_Menu];
			try
			{
				 // Evaluates with the sample batch name "Batch001" and m_SetupStart. The document
				 // evaluator also gets the fixed numbers 12345 and 456.
				 labelControl.Text = (m_Batch ? MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Evaluate(MidaRo.Rules.Macro.CopyFile.EvaluateBatchCopyFile.Instance.Normalize(textEdit.Text), "Batch001", m_SetupStart, m_IndexFieldValues) : MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Evaluate(MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Normalize(textEdit.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues));
				// A "<" in the evaluated text marks the input red. Otherwise the editor takes the
				// preview label's color back.
				textEdit.Properties.Appearance.ForeColor = (labelControl.Text.Contains("<") ? Color.Red : labelControl.Appearance.ForeColor);
			}
			catch (Exception)
			{
				// Evaluation failed: the preview is cleared and the input is marked red.
				labelControl.Text = string.Empty;
				textEdit.Properties.Appearance.ForeColor = Color.Red;
			}
		}

		private void txtParameters_EditValueChanged(object sender, EventArgs e)
		{
			UpdateSampleParameters();
		}

		private void btnParameters_Click(object sender, EventArgs e)
		{
			GALRANIA.Common.Utilities.ShowMenu(this, btnParameters, popupMenuParameters);
		}

		private void popupMenuParameters_ItemClick(object sender, ItemClickEventArgs e)
		{
			EvaluateText.UpdateText(txtParameters, e.Item);
		}

		private void UpdateSampleParameters()
		{
			try
			{
				// Mirrors UpdateSampleCommand but uses the parameter evaluators and has only one
				// editor/label pair.
				txtSampleParameters.Text = (m_Batch? EvaluateBatchParameters.Instance.Evaluate(EvaluateBatchParameters.Instance.Normalize(txtParameters.Text), "Batch001", m_SetupStart, m_IndexFieldValues): EvaluateDocumentParameters.Instance.Evaluate(EvaluateDocumentParameters.Instance.Normalize(txtParameters.Text), "Batch001", m_SetupStart, 12345, 456, m_IndexFieldValues));
				txtParameters.Properties.Appearance.ForeColor = (txtSampleParameters.Text.Contains("<")? Color.Red: txtSampleParameters.Appearance.ForeColor);
			}
			catch (Exception)
			{
				txtSampleParameters.Text = string.Empty;
				txtParameters.Properties.Appearance.ForeColor = Color.Red;
			}
		}

		private void txtDirectory_EditValueChanged(object sender, EventArgs e)
		{
			m_Menu = 1;
			UpdateSampleCommand();
		}

		private void btnBrowseDirectory_Click(object sender, EventArgs e)
		{
			bool evaluated = false;
			try
			{
				evaluated = (WorkingDirectory.Trim('"') != txtDirectory.Text);
			}
			catch (Exception)
			{
			}
			using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
			{
				// Starts at the current literal path. When the text contains evaluated tokens, it
				// starts at the Personal folder instead.
				folderBrowserDialog.SelectedPath = (evaluated ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : txtDirectory.Text);
				if (DialogResult.OK == folderBrowserDialog.ShowDialog())
				{
					txtDirectory.Text = folderBrowserDialog.SelectedPath;
				}
			}
		}

		private void btnDirectory_Click(object sender, EventArgs e)
		{
			m_Menu = 1;
			// Reuses popupMenuCommand; m_Menu = 1 sends the chosen item to txtDirectory.
			GALRANIA.Common.Utilities.ShowMenu(this, btnDirectory, popupMenuCommand);
		}

		/// <summary>
		/// Any exception, including the wrapped parameter failure, ends in a message box titled
		/// with the form caption.
		/// </summary>
		private void btnTest_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					_= Parameters;
				}
				catch (Exception)
				{
					// Focus moves to the bad field before the rethrow, so the user lands on it
					// after the message box closes.
					txtParameters.Focus();
					throw new Exception("Invalid parameters");
				}
				MRuleExecuteCommand mRuleExecuteCommand = new MRuleExecuteCommand();
				mRuleExecuteCommand.Command = Command;
				mRuleExecuteCommand.Parameters = Parameters;
				mRuleExecuteCommand.WorkingDirectory = WorkingDirectory;
				mRuleExecuteCommand.ShowWindow = ShowWindow;
				mRuleExecuteCommand.Wait = Wait;
				if (m_Batch)
				{
					// Batch mode calls the parameterless Apply first, then Apply with the sample
					// batch name, time and index values.
					mRuleExecuteCommand.Apply();
					mRuleExecuteCommand.Apply("Batch001", m_SetupStart, m_IndexFieldValues);
				}
				else
				{
					List<FakePage> pages = new List<FakePage>();
					// Builds ten fake pages numbered 1 to 10, each with an empty string, inside
					// fake document 12345.
					for (int i = 1; i <= 10; i++)
					{
						pages.Add(new FakePage(i, string.Empty));
					}
					mRuleExecuteCommand.Apply("Batch001", m_SetupStart, new FakeDocument(12345, pages), m_IndexFieldValues);
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, Text);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// DialogResult is reset first, so the form stays open when validation fails, even
			// though btnOK is the AcceptButton.
			base.DialogResult = DialogResult.None;
			try
			{
				try
				{
					_ = Parameters;
				}
				catch (Exception)
				{
					txtParameters.Focus();
					throw new Exception("Invalid parameters");
				}
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, Text);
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
		/// Designer layout: it creates the controls, wires the edit and click handlers to the
		/// methods above, and attaches both popup menus to barManagerForPopupMenu.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			this.txtSampleParameters = new DevExpress.XtraEditors.LabelControl();
			this.lblDescription = new DevExpress.XtraEditors.LabelControl();
			this.btnParameters = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.txtParameters = new DevExpress.XtraEditors.TextEdit();
			this.lblParameters = new DevExpress.XtraEditors.LabelControl();
			this.txtDescription = new DevExpress.XtraEditors.TextEdit();
			this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
			this.btnBrowseCommand = new DevExpress.XtraEditors.SimpleButton();
			this.txtCommand = new DevExpress.XtraEditors.TextEdit();
			this.lblCommand = new DevExpress.XtraEditors.LabelControl();
			this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
			this.popupMenuParameters = new DevExpress.XtraBars.PopupMenu(this.components);
			this.btnTest = new DevExpress.XtraEditors.SimpleButton();
			this.txtDirectory = new DevExpress.XtraEditors.TextEdit();
			this.lblDirectory = new DevExpress.XtraEditors.LabelControl();
			this.btnBrowseDirectory = new DevExpress.XtraEditors.SimpleButton();
			this.lblShowWindow = new DevExpress.XtraEditors.LabelControl();
			this.radShowWindow = new DevExpress.XtraEditors.RadioGroup();
			this.tipHide = new DevExpress.XtraEditors.PictureEdit();
			this.btnCommand = new DevExpress.XtraEditors.SimpleButton();
			this.btnDirectory = new DevExpress.XtraEditors.SimpleButton();
			this.txtSampleCommand = new DevExpress.XtraEditors.LabelControl();
			this.txtSampleDirectory = new DevExpress.XtraEditors.LabelControl();
			this.popupMenuCommand = new DevExpress.XtraBars.PopupMenu(this.components);
			this.lblWait = new DevExpress.XtraEditors.LabelControl();
			this.radWait = new DevExpress.XtraEditors.RadioGroup();
			((System.ComponentModel.ISupportInitialize)(this.txtParameters.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCommand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuParameters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDirectory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radShowWindow.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipHide.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuCommand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radWait.Properties)).BeginInit();
			this.SuspendLayout();
			this.txtSampleParameters.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtSampleParameters.Appearance.Options.UseTextOptions = true;
			this.txtSampleParameters.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.txtSampleParameters.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSampleParameters.Location = new System.Drawing.Point(153, 110);
			this.txtSampleParameters.Name = "txtSampleParameters";
			this.txtSampleParameters.Size = new System.Drawing.Size(590, 20);
			this.txtSampleParameters.TabIndex = 11;
			this.lblDescription.Location = new System.Drawing.Point(13, 15);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(57, 13);
			this.lblDescription.TabIndex = 0;
			this.lblDescription.Text = "&Description:";
			this.btnParameters.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnParameters.Location = new System.Drawing.Point(653, 86);
			this.btnParameters.Name = "btnParameters";
			this.btnParameters.Size = new System.Drawing.Size(90, 23);
			this.btnParameters.TabIndex = 10;
			this.btnParameters.Text = "S&etup...";
			this.btnParameters.Click += new System.EventHandler(btnParameters_Click);
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(653, 244);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 23);
			this.btnCancel.TabIndex = 24;
			this.btnCancel.Text = "Cancel";
			this.btnOK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnOK.Location = new System.Drawing.Point(549, 244);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 23);
			this.btnOK.TabIndex = 23;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			this.txtParameters.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtParameters.Location = new System.Drawing.Point(150, 87);
			this.txtParameters.Name = "txtParameters";
			this.txtParameters.Size = new System.Drawing.Size(385, 20);
			this.txtParameters.TabIndex = 9;
			this.txtParameters.EditValueChanged += new System.EventHandler(txtParameters_EditValueChanged);
			this.lblParameters.Location = new System.Drawing.Point(13, 90);
			this.lblParameters.Name = "lblParameters";
			this.lblParameters.Size = new System.Drawing.Size(59, 13);
			this.lblParameters.TabIndex = 8;
			this.lblParameters.Text = "&Parameters:";
			this.txtDescription.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDescription.EditValue = "";
			this.txtDescription.Location = new System.Drawing.Point(150, 12);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(593, 20);
			this.txtDescription.TabIndex = 2;
			this.tipDescription.EditValue = PrinoNo._3.Properties.Resources.Info;
			this.tipDescription.Location = new System.Drawing.Point(88, 11);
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
			this.btnBrowseCommand.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnBrowseCommand.Location = new System.Drawing.Point(549, 37);
			this.btnBrowseCommand.Name = "btnBrowseCommand";
			this.btnBrowseCommand.Size = new System.Drawing.Size(90, 23);
			this.btnBrowseCommand.TabIndex = 5;
			this.btnBrowseCommand.Text = "&Browse...";
			this.btnBrowseCommand.Click += new System.EventHandler(btnBrowseCommand_Click);
			this.txtCommand.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtCommand.Location = new System.Drawing.Point(150, 38);
			this.txtCommand.Name = "txtCommand";
			this.txtCommand.Size = new System.Drawing.Size(385, 20);
			this.txtCommand.TabIndex = 4;
			this.txtCommand.EditValueChanged += new System.EventHandler(txtCommand_EditValueChanged);
			this.lblCommand.Location = new System.Drawing.Point(13, 41);
			this.lblCommand.Name = "lblCommand";
			this.lblCommand.Size = new System.Drawing.Size(51, 13);
			this.lblCommand.TabIndex = 3;
			this.lblCommand.Text = "&Command:";
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
			this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
			this.barManagerForPopupMenu.Form = this;
			this.barManagerForPopupMenu.ToolTipController = this.toolTipControllerForPopupMenu;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManagerForPopupMenu;
			this.barDockControlTop.Size = new System.Drawing.Size(755, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 279);
			this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
			this.barDockControlBottom.Size = new System.Drawing.Size(755, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 279);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(755, 0);
			this.barDockControlRight.Manager = this.barManagerForPopupMenu;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 279);
			this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
			this.popupMenuParameters.Manager = this.barManagerForPopupMenu;
			this.popupMenuParameters.Name = "popupMenuParameters";
			this.btnTest.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnTest.Location = new System.Drawing.Point(453, 244);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new System.Drawing.Size(90, 23);
			this.btnTest.TabIndex = 22;
			this.btnTest.Text = "&Test";
			this.btnTest.Click += new System.EventHandler(btnTest_Click);
			this.txtDirectory.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDirectory.Location = new System.Drawing.Point(150, 136);
			this.txtDirectory.Name = "txtDirectory";
			this.txtDirectory.Size = new System.Drawing.Size(385, 20);
			this.txtDirectory.TabIndex = 13;
			this.txtDirectory.EditValueChanged += new System.EventHandler(txtDirectory_EditValueChanged);
			this.lblDirectory.Location = new System.Drawing.Point(13, 139);
			this.lblDirectory.Name = "lblDirectory";
			this.lblDirectory.Size = new System.Drawing.Size(89, 13);
			this.lblDirectory.TabIndex = 12;
			this.lblDirectory.Text = "&Working directory:";
			this.btnBrowseDirectory.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnBrowseDirectory.Location = new System.Drawing.Point(549, 135);
			this.btnBrowseDirectory.Name = "btnBrowseDirectory";
			this.btnBrowseDirectory.Size = new System.Drawing.Size(90, 23);
			this.btnBrowseDirectory.TabIndex = 14;
			this.btnBrowseDirectory.Text = "B&rowse...";
			this.btnBrowseDirectory.Click += new System.EventHandler(btnBrowseDirectory_Click);
			this.lblShowWindow.Location = new System.Drawing.Point(13, 188);
			this.lblShowWindow.Name = "lblShowWindow";
			this.lblShowWindow.Size = new System.Drawing.Size(83, 13);
			this.lblShowWindow.TabIndex = 17;
			this.lblShowWindow.Text = "Progr&am window:";
			this.radShowWindow.Location = new System.Drawing.Point(145, 181);
			this.radShowWindow.Name = "radShowWindow";
			this.radShowWindow.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radShowWindow.Properties.Appearance.Options.UseBackColor = true;
			this.radShowWindow.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radShowWindow.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Show"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hide")
			});
			this.radShowWindow.Size = new System.Drawing.Size(106, 55);
			this.radShowWindow.TabIndex = 18;
			this.tipHide.EditValue = PrinoNo._3.Properties.Resources.Info;
			this.tipHide.Location = new System.Drawing.Point(202, 207);
			this.tipHide.Name = "tipHide";
			this.tipHide.Properties.AllowFocused = false;
			this.tipHide.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.tipHide.Properties.Appearance.Options.UseBackColor = true;
			this.tipHide.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.tipHide.Size = new System.Drawing.Size(24, 24);
			toolTipItem2.Text = "This option is typically used with batch files (.BAT) ";
			superToolTip2.Items.Add(toolTipItem2);
			this.tipHide.SuperTip = superToolTip2;
			this.tipHide.TabIndex = 19;
			this.btnCommand.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCommand.Location = new System.Drawing.Point(653, 37);
			this.btnCommand.Name = "btnCommand";
			this.btnCommand.Size = new System.Drawing.Size(90, 23);
			this.btnCommand.TabIndex = 6;
			this.btnCommand.Text = "&Setup...";
			this.btnCommand.Click += new System.EventHandler(btnCommand_Click);
			this.btnDirectory.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnDirectory.Location = new System.Drawing.Point(653, 135);
			this.btnDirectory.Name = "btnDirectory";
			this.btnDirectory.Size = new System.Drawing.Size(90, 23);
			this.btnDirectory.TabIndex = 15;
			this.btnDirectory.Text = "Set&up...";
			this.btnDirectory.Click += new System.EventHandler(btnDirectory_Click);
			this.txtSampleCommand.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtSampleCommand.Appearance.Options.UseTextOptions = true;
			this.txtSampleCommand.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.txtSampleCommand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSampleCommand.Location = new System.Drawing.Point(153, 61);
			this.txtSampleCommand.Name = "txtSampleCommand";
			this.txtSampleCommand.Size = new System.Drawing.Size(590, 20);
			this.txtSampleCommand.TabIndex = 7;
			this.txtSampleDirectory.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtSampleDirectory.Appearance.Options.UseTextOptions = true;
			this.txtSampleDirectory.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.txtSampleDirectory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.txtSampleDirectory.Location = new System.Drawing.Point(153, 159);
			this.txtSampleDirectory.Name = "txtSampleDirectory";
			this.txtSampleDirectory.Size = new System.Drawing.Size(590, 20);
			this.txtSampleDirectory.TabIndex = 16;
			this.popupMenuCommand.Manager = this.barManagerForPopupMenu;
			this.popupMenuCommand.Name = "popupMenuCommand";
			this.lblWait.Location = new System.Drawing.Point(289, 188);
			this.lblWait.Name = "lblWait";
			this.lblWait.Size = new System.Drawing.Size(127, 13);
			this.lblWait.TabIndex = 20;
			this.lblWait.Text = "Wait for end of execution:";
			this.radWait.Location = new System.Drawing.Point(446, 181);
			this.radWait.Name = "radWait";
			this.radWait.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.radWait.Properties.Appearance.Options.UseBackColor = true;
			this.radWait.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radWait.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No")
			});
			this.radWait.Size = new System.Drawing.Size(106, 55);
			this.radWait.TabIndex = 21;
			base.AcceptButton = this.btnOK;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(755, 279);
			base.Controls.Add(this.lblWait);
			base.Controls.Add(this.radWait);
			base.Controls.Add(this.txtSampleDirectory);
			base.Controls.Add(this.txtSampleCommand);
			base.Controls.Add(this.btnDirectory);
			base.Controls.Add(this.btnCommand);
			base.Controls.Add(this.tipHide);
			base.Controls.Add(this.lblShowWindow);
			base.Controls.Add(this.btnBrowseDirectory);
			base.Controls.Add(this.txtDirectory);
			base.Controls.Add(this.lblDirectory);
			base.Controls.Add(this.btnTest);
			base.Controls.Add(this.btnBrowseCommand);
			base.Controls.Add(this.txtCommand);
			base.Controls.Add(this.lblCommand);
			base.Controls.Add(this.txtSampleParameters);
			base.Controls.Add(this.lblDescription);
			base.Controls.Add(this.btnParameters);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.txtParameters);
			base.Controls.Add(this.lblParameters);
			base.Controls.Add(this.txtDescription);
			base.Controls.Add(this.tipDescription);
			base.Controls.Add(this.radShowWindow);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.IconOptions.ShowIcon = false;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "MRuleExecuteCommandSetupDialog";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Execute Command - Setup";
			this.Load += new System.EventHandler(MRuleExecuteCommandSetupDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtParameters.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCommand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuParameters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDirectory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radShowWindow.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipHide.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuCommand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radWait.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
