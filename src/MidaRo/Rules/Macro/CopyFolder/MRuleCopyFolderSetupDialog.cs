/*
 * Edits the settings of a copy-folder rule. The constructor loads the rule's source and
 * destination folder text and its two error modes into the controls. It uses the batch or the
 * document evaluator, chosen by the batch flag. Either Setup button, or editing either folder box,
 * sets m_Menu, which decides which box the popup menu inserts into and which sample label is
 * refreshed. The public getters normalize the box text on every read. OK only accepts the dialog
 * once both folders normalize without throwing and are non-empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRANIA.Common;
using MidaRo.Rules.Macro.CopyFile;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
namespace MidaRo.Rules.Macro.CopyFolder
{
  public class MRuleCopyFolderSetupDialog:DevExpress.XtraEditors.XtraForm
  {
    readonly DateTime m_SetupStart;
    readonly bool m_Batch;
    readonly List<string> m_IndexFieldValues;
    /// <summary>
    /// 0 selects the source controls and 1 the destination ones. It indexes the two-element arrays
    /// in UpdateSampleFolder, so any other value would fail there.
    /// </summary>
    int m_Menu;
    /// <summary>
    /// Computed on each read from the trimmed box text. An exception from Normalize reaches the
    /// caller, and btnOK_Click relies on that to detect an invalid folder.
    /// </summary>
    internal String SourceFolder
    {
      get
        {
          if(!m_Batch)
            return EvaluateDocumentCopyFile.Instance.Normalize(txtSourceFolder.Text.Trim());
          else
            return EvaluateBatchCopyFile.Instance.Normalize(txtSourceFolder.Text.Trim());
        }
    }
    /// <summary>
    /// The selected index is cast straight to the enum, so the combo items ("Continue", "Abort
    /// export") must stay in the enum's member order.
    /// </summary>
    internal MRuleCopyFolder.SourceErrorMode SourceError
    {
      get
        {
          return (MRuleCopyFolder.SourceErrorMode)lstSourceError.SelectedIndex;
        }
    }
    internal String DestinationFolder
    {
      get
        {
          if(!m_Batch)
            return EvaluateDocumentCopyFile.Instance.Normalize(txtDestinationFolder.Text.Trim());
          else
            return EvaluateBatchCopyFile.Instance.Normalize(txtDestinationFolder.Text.Trim());
        }
    }
    /// <summary>
    /// The same index-to-enum cast as SourceError, over three items ("Overwrite it", "Continue",
    /// "Abort export").
    /// </summary>
    internal MRuleCopyFolder.DestinationErrorMode DestinationError
    {
      get
        {
          return (MRuleCopyFolder.DestinationErrorMode)lstDestinationError.SelectedIndex;
        }
    }
    internal String Description {
      get {
        return txtDescription.Text;
      }
    }
    internal MRuleCopyFolderSetupDialog(DateTime setupStart, bool batch, List<string> indexFieldNames, MRuleCopyFolder rule) {
      InitializeComponent();
      m_IndexFieldValues=new List<string>();
      foreach(String s in indexFieldNames) {
        m_IndexFieldValues.Add("@"+s);
      }
      barManagerForPopupMenu.ForceLinkCreate();
      m_SetupStart=setupStart;
      m_Batch=batch;
      if(m_Batch) {
        EvaluateBatchCopyFile.Instance.UpdateMenu(popupMenuFolder,new ItemClickEventHandler(popupMenuFolder_ItemClick),indexFieldNames);
        txtSourceFolder.Text=EvaluateBatchCopyFile.Instance.Localize(rule.SourceFolder);
        txtDestinationFolder.Text=EvaluateBatchCopyFile.Instance.Localize(rule.DestinationFolder);
      }
      else {
        EvaluateDocumentCopyFile.Instance.UpdateMenu(popupMenuFolder,new ItemClickEventHandler(popupMenuFolder_ItemClick),indexFieldNames);
        txtSourceFolder.Text=EvaluateDocumentCopyFile.Instance.Localize(rule.SourceFolder);
        txtDestinationFolder.Text=EvaluateDocumentCopyFile.Instance.Localize(rule.DestinationFolder);
      }
      lstSourceError.SelectedIndex=(int)rule.SourceError;
      lstDestinationError.SelectedIndex=(int)rule.DestinationError;
      txtDescription.Text=rule.Description;
    }
    /// <summary>
    /// The width may grow up to the screen's working area, while the height stays at the designed
    /// height. The designed size is also the minimum.
    /// </summary>
    void MRuleCopyFolderSetupDialog_Load(object sender,EventArgs e) {
      Screen screen=Screen.FromControl(this);
      this.MaximumSize=new System.Drawing.Size(screen.WorkingArea.Width,this.Size.Height);
      this.MinimumSize=new System.Drawing.Size(this.Size.Width,this.Size.Height);
    }
    void barManagerForPopupMenu_HighlightedLinkChanged(object sender,HighlightedLinkChangedEventArgs e) {
      EvaluateText.ToolTip(barManagerForPopupMenu,e.Link);
    }
    /// <summary>
    /// m_Menu is set before the menu opens, so a chosen item is inserted into the source box.
    /// </summary>
    void btnSourceFolder_Click(Object sender,EventArgs e) {
      m_Menu=0;
      GALRANIA.Common.Utilities.ShowMenu(this,btnSourceFolder,popupMenuFolder);
    }
    void txtSourceFolder_EditValueChanged(Object sender,EventArgs e) {
      m_Menu=0;
      UpdateSampleFolder();
    }
    /// <summary>
    /// normalized is true when Normalize changes the text by more than surrounding double quotes.
    /// The browser then starts in the Personal folder instead of the typed text. It does the same
    /// when the typed directory does not exist. If Normalize throws, normalized stays false. A
    /// picked path replaces the box text, which refreshes the preview.
    /// </summary>
    void btnBrowseSourceFolder_Click(Object sender,EventArgs e) {
      bool normalized=false;
      try {
        normalized=this.SourceFolder.Trim(new[]{'"'})!=txtSourceFolder.Text;
      }
      catch(Exception) {
      }
      using(FolderBrowserDialog folderBrowserDialog=new FolderBrowserDialog()) {
        folderBrowserDialog.SelectedPath=normalized || !System.IO.Directory.Exists(txtSourceFolder.Text)?Environment.GetFolderPath(Environment.SpecialFolder.Personal):txtSourceFolder.Text;
        if(DialogResult.OK==folderBrowserDialog.ShowDialog()) {
          txtSourceFolder.Text=folderBrowserDialog.SelectedPath;
        }
      }
    }
    /// <summary>
    /// Mirrors btnSourceFolder_Click for the destination box.
    /// </summary>
    void btnDestinationFolder_Click(Object sender,EventArgs e) {
      m_Menu=1;
      GALRANIA.Common.Utilities.ShowMenu(this,btnDestinationFolder,popupMenuFolder);
    }
    void txtDestinationFolder_EditValueChanged(Object sender,EventArgs e) {
      m_Menu=1;
      UpdateSampleFolder();
    }
    /// <summary>
    /// Mirrors btnBrowseSourceFolder_Click for the destination box and its DestinationFolder
    /// getter.
    /// </summary>
    void btnBrowseDestinationFolder_Click(Object sender,EventArgs e) {
      bool normalized=false;
      try {
        normalized=this.DestinationFolder.Trim(new[]{'"'})!=txtDestinationFolder.Text;
      }
      catch(Exception) {
      }
      using(FolderBrowserDialog folderBrowserDialog=new FolderBrowserDialog()) {
        folderBrowserDialog.SelectedPath=normalized || !System.IO.Directory.Exists(txtDestinationFolder.Text)?Environment.GetFolderPath(Environment.SpecialFolder.Personal):txtDestinationFolder.Text;
        if(DialogResult.OK==folderBrowserDialog.ShowDialog()) {
          txtDestinationFolder.Text=folderBrowserDialog.SelectedPath;
        }
      }
    }
    /// <summary>
    /// The clicked menu item goes into the box last chosen by m_Menu. This is the source box for 0
    /// and the destination box otherwise.
    /// </summary>
    void popupMenuFolder_ItemClick(object sender,ItemClickEventArgs e) {
      EvaluateText.UpdateText(m_Menu==0?txtSourceFolder:txtDestinationFolder,e.Item);
    }
    /// <summary>
    /// Picks the box and its sample label by m_Menu. It evaluates the normalized text with
    /// "Batch001" and the setup start time, and in document mode also with 12345 and 456, plus the
    /// "@" sample field values. A result containing "&lt;" turns the box red; otherwise the box
    /// takes the label's color. On an exception the label is cleared and the box is turned red.
    /// </summary>
    void UpdateSampleFolder() {
      TextEdit text=new[]{txtSourceFolder,txtDestinationFolder}[m_Menu];
      LabelControl txtSample=new[]{txtSampleSourceFolder,txtSampleDestinationFolder}[m_Menu];
      try {
        txtSample.Text=m_Batch?EvaluateBatchCopyFile.Instance.Evaluate(EvaluateBatchCopyFile.Instance.Normalize(text.Text),"Batch001",m_SetupStart,m_IndexFieldValues):EvaluateDocumentCopyFile.Instance.Evaluate(EvaluateDocumentCopyFile.Instance.Normalize(text.Text),"Batch001",m_SetupStart,12345,456,m_IndexFieldValues);
        text.Properties.Appearance.ForeColor=txtSample.Text.Contains("<")?System.Drawing.Color.Red:txtSample.Appearance.ForeColor;
      }
      catch(Exception) {
        txtSample.Text=String.Empty;
        text.Properties.Appearance.ForeColor=System.Drawing.Color.Red;
      }
    }
    /// <summary>
    /// DialogResult is reset to None first, so a failed check leaves the dialog open. Each folder
    /// is checked first for a throwing getter, then for an empty result. The first failure focuses
    /// that box and throws, and the outer catch shows its message. Only when all four checks pass
    /// is the result set to OK. The error modes and the description are not checked.
    /// </summary>
    void btnOK_Click(Object sender,EventArgs e) {
      this.DialogResult=System.Windows.Forms.DialogResult.None;
      try {
        try {
          _=this.SourceFolder;
        }
        catch(Exception) {
          txtSourceFolder.Focus();
          throw new Exception("Invalid folder");
        }
        if(String.IsNullOrEmpty(this.SourceFolder)) {
          txtSourceFolder.Focus();
          throw new Exception("Please enter the folder.");
        }
        try {
          _=this.DestinationFolder;
        }
        catch(Exception) {
          txtDestinationFolder.Focus();
          throw new Exception("Invalid folder");
        }
        if(String.IsNullOrEmpty(this.DestinationFolder)) {
          txtDestinationFolder.Focus();
          throw new Exception("Please enter the folder.");
        }
        this.DialogResult=System.Windows.Forms.DialogResult.OK;
      }
      catch(Exception ex) {
        XtraMessageBox.Show(ex.Message,this.Text);
      }
    }
    protected override void Dispose(bool disposing) {
      if(disposing && (components!=null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.ComboBoxEdit lstSourceError;
    private DevExpress.Utils.ToolTipController toolTipControllerForPopupMenu;
    private DevExpress.XtraEditors.LabelControl lblSourceError;
    private DevExpress.XtraEditors.SimpleButton btnBrowseDestinationFolder;
    private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.PopupMenu popupMenuFolder;
    private DevExpress.XtraEditors.SimpleButton btnBrowseSourceFolder;
    private DevExpress.XtraEditors.ComboBoxEdit lstDestinationError;
    private DevExpress.XtraEditors.LabelControl lblDestinationError;
    private DevExpress.XtraEditors.LabelControl txtSampleDestinationFolder;
    private DevExpress.XtraEditors.SimpleButton btnDestinationFolder;
    private DevExpress.XtraEditors.TextEdit txtDestinationFolder;
    private DevExpress.XtraEditors.LabelControl lblDestinationFolder;
    private DevExpress.XtraEditors.LabelControl txtSampleSourceFolder;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.SimpleButton btnSourceFolder;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.TextEdit txtSourceFolder;
    private DevExpress.XtraEditors.LabelControl lblSourceFolder;
    private DevExpress.XtraEditors.TextEdit txtDescription;
    private DevExpress.XtraEditors.PictureEdit tipDescription;
    /// <summary>
    /// The combo item order set here is what the SourceError and DestinationError casts depend on.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      this.lstSourceError = new DevExpress.XtraEditors.ComboBoxEdit();
      this.toolTipControllerForPopupMenu = new DevExpress.Utils.ToolTipController(this.components);
      this.lblSourceError = new DevExpress.XtraEditors.LabelControl();
      this.btnBrowseDestinationFolder = new DevExpress.XtraEditors.SimpleButton();
      this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.popupMenuFolder = new DevExpress.XtraBars.PopupMenu(this.components);
      this.btnBrowseSourceFolder = new DevExpress.XtraEditors.SimpleButton();
      this.lstDestinationError = new DevExpress.XtraEditors.ComboBoxEdit();
      this.lblDestinationError = new DevExpress.XtraEditors.LabelControl();
      this.txtSampleDestinationFolder = new DevExpress.XtraEditors.LabelControl();
      this.btnDestinationFolder = new DevExpress.XtraEditors.SimpleButton();
      this.txtDestinationFolder = new DevExpress.XtraEditors.TextEdit();
      this.lblDestinationFolder = new DevExpress.XtraEditors.LabelControl();
      this.txtSampleSourceFolder = new DevExpress.XtraEditors.LabelControl();
      this.lblDescription = new DevExpress.XtraEditors.LabelControl();
      this.btnSourceFolder = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.txtSourceFolder = new DevExpress.XtraEditors.TextEdit();
      this.lblSourceFolder = new DevExpress.XtraEditors.LabelControl();
      this.txtDescription = new DevExpress.XtraEditors.TextEdit();
      this.tipDescription = new DevExpress.XtraEditors.PictureEdit();
      ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuFolder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFolder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSourceFolder.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).BeginInit();
      this.SuspendLayout();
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
      this.lstSourceError.TabIndex = 41;
      // 
      // toolTipControllerForPopupMenu
      // 
      this.toolTipControllerForPopupMenu.AutoPopDelay = 20000;
      // 
      // lblSourceError
      // 
      this.lblSourceError.Location = new System.Drawing.Point(13, 87);
      this.lblSourceError.Name = "lblSourceError";
      this.lblSourceError.Size = new System.Drawing.Size(138, 13);
      this.lblSourceError.TabIndex = 40;
      this.lblSourceError.Text = "W&hen source does not exist:";
      // 
      // btnBrowseDestinationFolder
      // 
      this.btnBrowseDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnBrowseDestinationFolder.Location = new System.Drawing.Point(549, 121);
      this.btnBrowseDestinationFolder.Name = "btnBrowseDestinationFolder";
      this.btnBrowseDestinationFolder.Size = new System.Drawing.Size(90, 23);
      this.btnBrowseDestinationFolder.TabIndex = 39;
      this.btnBrowseDestinationFolder.Text = "B&rowse...";
      this.btnBrowseDestinationFolder.Click += new System.EventHandler(this.btnBrowseDestinationFolder_Click);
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
      // popupMenuFolder
      // 
      this.popupMenuFolder.Manager = this.barManagerForPopupMenu;
      this.popupMenuFolder.Name = "popupMenuFolder";
      // 
      // btnBrowseSourceFolder
      // 
      this.btnBrowseSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnBrowseSourceFolder.Location = new System.Drawing.Point(549, 37);
      this.btnBrowseSourceFolder.Name = "btnBrowseSourceFolder";
      this.btnBrowseSourceFolder.Size = new System.Drawing.Size(90, 23);
      this.btnBrowseSourceFolder.TabIndex = 38;
      this.btnBrowseSourceFolder.Text = "&Browse...";
      this.btnBrowseSourceFolder.Click += new System.EventHandler(this.btnBrowseSourceFolder_Click);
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
      this.lstDestinationError.TabIndex = 35;
      // 
      // lblDestinationError
      // 
      this.lblDestinationError.Location = new System.Drawing.Point(13, 171);
      this.lblDestinationError.Name = "lblDestinationError";
      this.lblDestinationError.Size = new System.Drawing.Size(96, 13);
      this.lblDestinationError.TabIndex = 34;
      this.lblDestinationError.Text = "&When target exists:";
      // 
      // txtSampleDestinationFolder
      // 
      this.txtSampleDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSampleDestinationFolder.Appearance.Options.UseTextOptions = true;
      this.txtSampleDestinationFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.txtSampleDestinationFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtSampleDestinationFolder.Location = new System.Drawing.Point(173, 145);
      this.txtSampleDestinationFolder.Name = "txtSampleDestinationFolder";
      this.txtSampleDestinationFolder.Size = new System.Drawing.Size(570, 20);
      this.txtSampleDestinationFolder.TabIndex = 33;
      // 
      // btnDestinationFolder
      // 
      this.btnDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDestinationFolder.Location = new System.Drawing.Point(653, 121);
      this.btnDestinationFolder.Name = "btnDestinationFolder";
      this.btnDestinationFolder.Size = new System.Drawing.Size(90, 23);
      this.btnDestinationFolder.TabIndex = 32;
      this.btnDestinationFolder.Text = "S&etup...";
      this.btnDestinationFolder.Click += new System.EventHandler(this.btnDestinationFolder_Click);
      // 
      // txtDestinationFolder
      // 
      this.txtDestinationFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDestinationFolder.Location = new System.Drawing.Point(170, 122);
      this.txtDestinationFolder.Name = "txtDestinationFolder";
      this.txtDestinationFolder.Size = new System.Drawing.Size(365, 20);
      this.txtDestinationFolder.TabIndex = 31;
      this.txtDestinationFolder.EditValueChanged += new System.EventHandler(this.txtDestinationFolder_EditValueChanged);
      // 
      // lblDestinationFolder
      // 
      this.lblDestinationFolder.Location = new System.Drawing.Point(13, 125);
      this.lblDestinationFolder.Name = "lblDestinationFolder";
      this.lblDestinationFolder.Size = new System.Drawing.Size(36, 13);
      this.lblDestinationFolder.TabIndex = 30;
      this.lblDestinationFolder.Text = "&Target:";
      // 
      // txtSampleSourceFolder
      // 
      this.txtSampleSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSampleSourceFolder.Appearance.Options.UseTextOptions = true;
      this.txtSampleSourceFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.txtSampleSourceFolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.txtSampleSourceFolder.Location = new System.Drawing.Point(173, 61);
      this.txtSampleSourceFolder.Name = "txtSampleSourceFolder";
      this.txtSampleSourceFolder.Size = new System.Drawing.Size(570, 20);
      this.txtSampleSourceFolder.TabIndex = 29;
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new System.Drawing.Point(13, 15);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(57, 13);
      this.lblDescription.TabIndex = 23;
      this.lblDescription.Text = "&Description:";
      // 
      // btnSourceFolder
      // 
      this.btnSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnSourceFolder.Location = new System.Drawing.Point(653, 37);
      this.btnSourceFolder.Name = "btnSourceFolder";
      this.btnSourceFolder.Size = new System.Drawing.Size(90, 23);
      this.btnSourceFolder.TabIndex = 28;
      this.btnSourceFolder.Text = "&Setup...";
      this.btnSourceFolder.Click += new System.EventHandler(this.btnSourceFolder_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(653, 199);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(90, 23);
      this.btnCancel.TabIndex = 37;
      this.btnCancel.Text = "Cancel";
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(549, 199);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(90, 23);
      this.btnOK.TabIndex = 36;
      this.btnOK.Text = "OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // txtSourceFolder
      // 
      this.txtSourceFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSourceFolder.Location = new System.Drawing.Point(170, 38);
      this.txtSourceFolder.Name = "txtSourceFolder";
      this.txtSourceFolder.Size = new System.Drawing.Size(365, 20);
      this.txtSourceFolder.TabIndex = 27;
      this.txtSourceFolder.EditValueChanged += new System.EventHandler(this.txtSourceFolder_EditValueChanged);
      // 
      // lblSourceFolder
      // 
      this.lblSourceFolder.Location = new System.Drawing.Point(13, 41);
      this.lblSourceFolder.Name = "lblSourceFolder";
      this.lblSourceFolder.Size = new System.Drawing.Size(37, 13);
      this.lblSourceFolder.TabIndex = 26;
      this.lblSourceFolder.Text = "S&ource:";
      // 
      // txtDescription
      // 
      this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtDescription.EditValue = "";
      this.txtDescription.Location = new System.Drawing.Point(170, 12);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(573, 20);
      this.txtDescription.TabIndex = 25;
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
      this.tipDescription.TabIndex = 24;
      // 
      // MRuleCopyFolderSetupDialog
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(755, 234);
      this.Controls.Add(this.lstSourceError);
      this.Controls.Add(this.lblSourceError);
      this.Controls.Add(this.btnBrowseDestinationFolder);
      this.Controls.Add(this.btnBrowseSourceFolder);
      this.Controls.Add(this.lstDestinationError);
      this.Controls.Add(this.lblDestinationError);
      this.Controls.Add(this.txtSampleDestinationFolder);
      this.Controls.Add(this.btnDestinationFolder);
      this.Controls.Add(this.txtDestinationFolder);
      this.Controls.Add(this.lblDestinationFolder);
      this.Controls.Add(this.txtSampleSourceFolder);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.btnSourceFolder);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.txtSourceFolder);
      this.Controls.Add(this.lblSourceFolder);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.tipDescription);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.ShowIcon = false;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MRuleCopyFolderSetupDialog";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Copy Folder - Setup";
      this.Load += new System.EventHandler(this.MRuleCopyFolderSetupDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.lstSourceError.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuFolder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lstDestinationError.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFolder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSourceFolder.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tipDescription.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
