namespace PrinoNo._3.Dialogs
{
    partial class SetupDialog
    {
        private System.ComponentModel.IContainer components;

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
            this.lstMRules = new DevExpress.XtraTreeList.TreeList();
            this.colMNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkMRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colMDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnMRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnMRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.barManagerForPopupMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnRuleCopyFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleDeleteFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleExecuteCommand = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleShowMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnRuleDeleteFolder = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDelete = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnRuleCopyFolder = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.lstExport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkExport = new DevExpress.XtraEditors.CheckEdit();
            this.lblBAfter = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnBRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.lblBBefore = new DevExpress.XtraEditors.LabelControl();
            this.btnBRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnBRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.lstBRules = new DevExpress.XtraTreeList.TreeList();
            this.colBNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkBRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnMRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabBatch = new DevExpress.XtraTab.XtraTabPage();
            this.tabDocument = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnZRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.lblDBefore = new DevExpress.XtraEditors.LabelControl();
            this.btnZRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnZRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.lstZRules = new DevExpress.XtraTreeList.TreeList();
            this.colZNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkZRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colZSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnDRuleDuplicate = new DevExpress.XtraEditors.SimpleButton();
            this.lblDAfter = new DevExpress.XtraEditors.LabelControl();
            this.btnDRuleDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnDRuleAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDRuleMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.lstDRules = new DevExpress.XtraTreeList.TreeList();
            this.colDNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDEnabled = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkDRuleEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDRule = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDSettings = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnDRuleEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDRuleMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.tabExport = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lstMRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstBRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            this.tabBatch.SuspendLayout();
            this.tabDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstZRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZRuleEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDRules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDRuleEnabled)).BeginInit();
            this.tabExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // lstMRules
            // 
            this.lstMRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstMRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstMRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMNumber,
            this.colMEnabled,
            this.colMDescription,
            this.colMRule,
            this.colMSettings});
            this.lstMRules.Location = new System.Drawing.Point(100, 5);
            this.lstMRules.Name = "lstMRules";
            this.lstMRules.BeginUnboundLoad();
            this.lstMRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstMRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstMRules.EndUnboundLoad();
            this.lstMRules.OptionsFind.AllowIncrementalSearch = true;
            this.lstMRules.OptionsMenu.EnableColumnMenu = false;
            this.lstMRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstMRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstMRules.OptionsView.ShowIndicator = false;
            this.lstMRules.OptionsView.ShowRoot = false;
            this.lstMRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkMRuleEnabled});
            this.lstMRules.Size = new System.Drawing.Size(466, 178);
            this.lstMRules.TabIndex = 1;
            this.lstMRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstMRules_FocusedNodeChanged);
            this.lstMRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstMRules_MouseDoubleClick);
            // 
            // colMNumber
            // 
            this.colMNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colMNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMNumber.Name = "colMNumber";
            this.colMNumber.OptionsColumn.AllowEdit = false;
            this.colMNumber.OptionsColumn.AllowFocus = false;
            this.colMNumber.OptionsColumn.AllowMove = false;
            this.colMNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMNumber.OptionsColumn.AllowSize = false;
            this.colMNumber.OptionsColumn.AllowSort = false;
            this.colMNumber.OptionsColumn.FixedWidth = true;
            this.colMNumber.OptionsColumn.ReadOnly = true;
            this.colMNumber.Visible = true;
            this.colMNumber.VisibleIndex = 0;
            this.colMNumber.Width = 20;
            // 
            // colMEnabled
            // 
            this.colMEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colMEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMEnabled.Caption = "Enabled";
            this.colMEnabled.ColumnEdit = this.chkMRuleEnabled;
            this.colMEnabled.FieldName = "Enabled";
            this.colMEnabled.Name = "colMEnabled";
            this.colMEnabled.OptionsColumn.AllowMove = false;
            this.colMEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMEnabled.OptionsColumn.AllowSort = false;
            this.colMEnabled.OptionsColumn.FixedWidth = true;
            this.colMEnabled.Visible = true;
            this.colMEnabled.VisibleIndex = 1;
            this.colMEnabled.Width = 20;
            // 
            // chkMRuleEnabled
            // 
            this.chkMRuleEnabled.AutoHeight = false;
            this.chkMRuleEnabled.Name = "chkMRuleEnabled";
            this.chkMRuleEnabled.CheckedChanged += new System.EventHandler(this.chkMRuleEnabled_CheckedChanged);
            // 
            // colMDescription
            // 
            this.colMDescription.Name = "colMDescription";
            this.colMDescription.OptionsColumn.AllowEdit = false;
            this.colMDescription.OptionsColumn.AllowFocus = false;
            this.colMDescription.OptionsColumn.AllowMove = false;
            this.colMDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMDescription.OptionsColumn.AllowSort = false;
            this.colMDescription.OptionsColumn.FixedWidth = true;
            this.colMDescription.OptionsColumn.ReadOnly = true;
            this.colMDescription.Visible = true;
            this.colMDescription.VisibleIndex = 2;
            this.colMDescription.Width = 20;
            // 
            // colMRule
            // 
            this.colMRule.Caption = "Rule";
            this.colMRule.FieldName = "Rule";
            this.colMRule.Name = "colMRule";
            this.colMRule.OptionsColumn.AllowEdit = false;
            this.colMRule.OptionsColumn.AllowFocus = false;
            this.colMRule.OptionsColumn.AllowMove = false;
            this.colMRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMRule.OptionsColumn.AllowSort = false;
            this.colMRule.OptionsColumn.ReadOnly = true;
            this.colMRule.Visible = true;
            this.colMRule.VisibleIndex = 3;
            this.colMRule.Width = 100;
            // 
            // colMSettings
            // 
            this.colMSettings.Caption = "Settings";
            this.colMSettings.FieldName = "Settings";
            this.colMSettings.MinWidth = 135;
            this.colMSettings.Name = "colMSettings";
            this.colMSettings.OptionsColumn.AllowEdit = false;
            this.colMSettings.OptionsColumn.AllowFocus = false;
            this.colMSettings.OptionsColumn.AllowMove = false;
            this.colMSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colMSettings.OptionsColumn.AllowSort = false;
            this.colMSettings.OptionsColumn.ReadOnly = true;
            this.colMSettings.Visible = true;
            this.colMSettings.VisibleIndex = 4;
            this.colMSettings.Width = 150;
            // 
            // btnMRuleMoveUp
            // 
            this.btnMRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleMoveUp.Enabled = false;
            this.btnMRuleMoveUp.Location = new System.Drawing.Point(572, 129);
            this.btnMRuleMoveUp.Name = "btnMRuleMoveUp";
            this.btnMRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleMoveUp.TabIndex = 6;
            this.btnMRuleMoveUp.Text = "Move &Up";
            this.btnMRuleMoveUp.Click += new System.EventHandler(this.btnMRuleMoveUp_Click);
            // 
            // btnMRuleAdd
            // 
            this.btnMRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleAdd.Location = new System.Drawing.Point(572, 7);
            this.btnMRuleAdd.Name = "btnMRuleAdd";
            this.btnMRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleAdd.TabIndex = 2;
            this.btnMRuleAdd.Text = "&Add...";
            this.btnMRuleAdd.Click += new System.EventHandler(this.btnMRuleAdd_Click);
            // 
            // btnMRuleEdit
            // 
            this.btnMRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleEdit.Enabled = false;
            this.btnMRuleEdit.Location = new System.Drawing.Point(572, 59);
            this.btnMRuleEdit.Name = "btnMRuleEdit";
            this.btnMRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleEdit.TabIndex = 4;
            this.btnMRuleEdit.Text = "&Modify...";
            this.btnMRuleEdit.Click += new System.EventHandler(this.btnMRuleEdit_Click);
            // 
            // btnMRuleMoveDown
            // 
            this.btnMRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleMoveDown.Enabled = false;
            this.btnMRuleMoveDown.Location = new System.Drawing.Point(572, 155);
            this.btnMRuleMoveDown.Name = "btnMRuleMoveDown";
            this.btnMRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleMoveDown.TabIndex = 7;
            this.btnMRuleMoveDown.Text = "Move Do&wn";
            this.btnMRuleMoveDown.Click += new System.EventHandler(this.btnMRuleMoveDown_Click);
            // 
            // btnMRuleDelete
            // 
            this.btnMRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleDelete.Enabled = false;
            this.btnMRuleDelete.Location = new System.Drawing.Point(572, 85);
            this.btnMRuleDelete.Name = "btnMRuleDelete";
            this.btnMRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleDelete.TabIndex = 5;
            this.btnMRuleDelete.Text = "De&lete";
            this.btnMRuleDelete.Click += new System.EventHandler(this.btnMRuleDelete_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActivate.Enabled = false;
            this.btnActivate.Location = new System.Drawing.Point(253, 437);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(107, 23);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate...";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(582, 437);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(374, 437);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "&Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(478, 437);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // barManagerForPopupMenu
            // 
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlTop);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlBottom);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlLeft);
            this.barManagerForPopupMenu.DockControls.Add(this.barDockControlRight);
            this.barManagerForPopupMenu.Form = this;
            this.barManagerForPopupMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnRuleCopyFile,
            this.btnRuleDeleteFile,
            this.btnRuleExecuteCommand,
            this.btnRuleShowMessage,
            this.btnRuleDeleteFolder,
            this.mnuDelete,
            this.barSubItem1,
            this.btnRuleCopyFolder});
            this.barManagerForPopupMenu.MaxItemId = 60;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerForPopupMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(684, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 472);
            this.barDockControlBottom.Manager = this.barManagerForPopupMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(684, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerForPopupMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 472);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(684, 0);
            this.barDockControlRight.Manager = this.barManagerForPopupMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 472);
            // 
            // btnRuleCopyFile
            // 
            this.btnRuleCopyFile.Caption = "File";
            this.btnRuleCopyFile.Id = 52;
            this.btnRuleCopyFile.Name = "btnRuleCopyFile";
            this.btnRuleCopyFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleCopyFile_ItemClick);
            // 
            // btnRuleDeleteFile
            // 
            this.btnRuleDeleteFile.Caption = "File";
            this.btnRuleDeleteFile.Id = 53;
            this.btnRuleDeleteFile.Name = "btnRuleDeleteFile";
            this.btnRuleDeleteFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleDeleteFile_ItemClick);
            // 
            // btnRuleExecuteCommand
            // 
            this.btnRuleExecuteCommand.Caption = "Execute command";
            this.btnRuleExecuteCommand.Id = 54;
            this.btnRuleExecuteCommand.Name = "btnRuleExecuteCommand";
            this.btnRuleExecuteCommand.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleExecuteCommand_ItemClick);
            // 
            // btnRuleShowMessage
            // 
            this.btnRuleShowMessage.Caption = "Show message";
            this.btnRuleShowMessage.Id = 55;
            this.btnRuleShowMessage.Name = "btnRuleShowMessage";
            this.btnRuleShowMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleShowMessage_ItemClick);
            // 
            // btnRuleDeleteFolder
            // 
            this.btnRuleDeleteFolder.Caption = "Folder";
            this.btnRuleDeleteFolder.Id = 56;
            this.btnRuleDeleteFolder.Name = "btnRuleDeleteFolder";
            this.btnRuleDeleteFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleDeleteFolder_ItemClick);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Caption = "Delete";
            this.mnuDelete.Id = 57;
            this.mnuDelete.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleDeleteFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleDeleteFolder)});
            this.mnuDelete.Name = "mnuDelete";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Copy";
            this.barSubItem1.Id = 58;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleCopyFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleCopyFolder)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnRuleCopyFolder
            // 
            this.btnRuleCopyFolder.Caption = "Folder";
            this.btnRuleCopyFolder.Id = 59;
            this.btnRuleCopyFolder.Name = "btnRuleCopyFolder";
            this.btnRuleCopyFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRuleCopyFolder_ItemClick);
            // 
            // popupMenuAdd
            // 
            this.popupMenuAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleExecuteCommand),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRuleShowMessage)});
            this.popupMenuAdd.Manager = this.barManagerForPopupMenu;
            this.popupMenuAdd.Name = "popupMenuAdd";
            // 
            // toolTipController
            // 
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(573, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Setup...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lstExport
            // 
            this.lstExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstExport.Enabled = false;
            this.lstExport.Location = new System.Drawing.Point(110, 4);
            this.lstExport.Name = "lstExport";
            this.lstExport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lstExport.Properties.DropDownRows = 15;
            this.lstExport.Properties.Sorted = true;
            this.lstExport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.lstExport.Size = new System.Drawing.Size(457, 20);
            this.lstExport.TabIndex = 1;
            // 
            // chkExport
            // 
            this.chkExport.Location = new System.Drawing.Point(3, 4);
            this.chkExport.Name = "chkExport";
            this.chkExport.Properties.Caption = "E&xport to:";
            this.chkExport.Size = new System.Drawing.Size(87, 19);
            this.chkExport.TabIndex = 0;
            this.chkExport.CheckedChanged += new System.EventHandler(this.chkExport_CheckedChanged);
            // 
            // lblBAfter
            // 
            this.lblBAfter.Location = new System.Drawing.Point(9, 8);
            this.lblBAfter.Name = "lblBAfter";
            this.lblBAfter.Size = new System.Drawing.Size(64, 13);
            this.lblBAfter.TabIndex = 0;
            this.lblBAfter.Text = "After &export:";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleDuplicate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblBBefore);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleDelete);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleMoveDown);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleEdit);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleAdd);
            this.splitContainerControl1.Panel1.Controls.Add(this.btnBRuleMoveUp);
            this.splitContainerControl1.Panel1.Controls.Add(this.lstBRules);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleDuplicate);
            this.splitContainerControl1.Panel2.Controls.Add(this.lblBAfter);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleDelete);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleMoveDown);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleAdd);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnMRuleMoveUp);
            this.splitContainerControl1.Panel2.Controls.Add(this.lstMRules);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(666, 387);
            this.splitContainerControl1.SplitterPosition = 191;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnBRuleDuplicate
            // 
            this.btnBRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleDuplicate.Location = new System.Drawing.Point(572, 31);
            this.btnBRuleDuplicate.Name = "btnBRuleDuplicate";
            this.btnBRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleDuplicate.TabIndex = 3;
            this.btnBRuleDuplicate.Text = "Duplicate";
            this.btnBRuleDuplicate.Click += new System.EventHandler(this.btnBRuleDuplicate_Click);
            // 
            // lblBBefore
            // 
            this.lblBBefore.Location = new System.Drawing.Point(9, 6);
            this.lblBBefore.Name = "lblBBefore";
            this.lblBBefore.Size = new System.Drawing.Size(71, 13);
            this.lblBBefore.TabIndex = 0;
            this.lblBBefore.Text = "&Before export:";
            // 
            // btnBRuleDelete
            // 
            this.btnBRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleDelete.Enabled = false;
            this.btnBRuleDelete.Location = new System.Drawing.Point(572, 83);
            this.btnBRuleDelete.Name = "btnBRuleDelete";
            this.btnBRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleDelete.TabIndex = 5;
            this.btnBRuleDelete.Text = "Delete";
            this.btnBRuleDelete.Click += new System.EventHandler(this.btnBRuleDelete_Click);
            // 
            // btnBRuleMoveDown
            // 
            this.btnBRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleMoveDown.Enabled = false;
            this.btnBRuleMoveDown.Location = new System.Drawing.Point(572, 153);
            this.btnBRuleMoveDown.Name = "btnBRuleMoveDown";
            this.btnBRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleMoveDown.TabIndex = 7;
            this.btnBRuleMoveDown.Text = "Move Down";
            this.btnBRuleMoveDown.Click += new System.EventHandler(this.btnBRuleMoveDown_Click);
            // 
            // btnBRuleEdit
            // 
            this.btnBRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleEdit.Enabled = false;
            this.btnBRuleEdit.Location = new System.Drawing.Point(572, 57);
            this.btnBRuleEdit.Name = "btnBRuleEdit";
            this.btnBRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleEdit.TabIndex = 4;
            this.btnBRuleEdit.Text = "Modify...";
            this.btnBRuleEdit.Click += new System.EventHandler(this.btnBRuleEdit_Click);
            // 
            // btnBRuleAdd
            // 
            this.btnBRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleAdd.Location = new System.Drawing.Point(572, 5);
            this.btnBRuleAdd.Name = "btnBRuleAdd";
            this.btnBRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleAdd.TabIndex = 2;
            this.btnBRuleAdd.Text = "Add...";
            this.btnBRuleAdd.Click += new System.EventHandler(this.btnBRuleAdd_Click);
            // 
            // btnBRuleMoveUp
            // 
            this.btnBRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBRuleMoveUp.Enabled = false;
            this.btnBRuleMoveUp.Location = new System.Drawing.Point(572, 127);
            this.btnBRuleMoveUp.Name = "btnBRuleMoveUp";
            this.btnBRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnBRuleMoveUp.TabIndex = 6;
            this.btnBRuleMoveUp.Text = "Move Up";
            this.btnBRuleMoveUp.Click += new System.EventHandler(this.btnBRuleMoveUp_Click);
            // 
            // lstBRules
            // 
            this.lstBRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstBRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstBRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBNumber,
            this.colBEnabled,
            this.colBDescription,
            this.colBRule,
            this.colBSettings});
            this.lstBRules.Location = new System.Drawing.Point(100, 3);
            this.lstBRules.Name = "lstBRules";
            this.lstBRules.BeginUnboundLoad();
            this.lstBRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstBRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstBRules.EndUnboundLoad();
            this.lstBRules.OptionsFind.AllowIncrementalSearch = true;
            this.lstBRules.OptionsMenu.EnableColumnMenu = false;
            this.lstBRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstBRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstBRules.OptionsView.ShowIndicator = false;
            this.lstBRules.OptionsView.ShowRoot = false;
            this.lstBRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkBRuleEnabled});
            this.lstBRules.Size = new System.Drawing.Size(466, 183);
            this.lstBRules.TabIndex = 1;
            this.lstBRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstBRules_FocusedNodeChanged);
            this.lstBRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstBRules_MouseDoubleClick);
            // 
            // colBNumber
            // 
            this.colBNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colBNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBNumber.Name = "colBNumber";
            this.colBNumber.OptionsColumn.AllowEdit = false;
            this.colBNumber.OptionsColumn.AllowFocus = false;
            this.colBNumber.OptionsColumn.AllowMove = false;
            this.colBNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBNumber.OptionsColumn.AllowSize = false;
            this.colBNumber.OptionsColumn.AllowSort = false;
            this.colBNumber.OptionsColumn.FixedWidth = true;
            this.colBNumber.OptionsColumn.ReadOnly = true;
            this.colBNumber.Visible = true;
            this.colBNumber.VisibleIndex = 0;
            this.colBNumber.Width = 20;
            // 
            // colBEnabled
            // 
            this.colBEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colBEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBEnabled.Caption = "Enabled";
            this.colBEnabled.ColumnEdit = this.chkBRuleEnabled;
            this.colBEnabled.FieldName = "Enabled";
            this.colBEnabled.Name = "colBEnabled";
            this.colBEnabled.OptionsColumn.AllowMove = false;
            this.colBEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBEnabled.OptionsColumn.AllowSort = false;
            this.colBEnabled.OptionsColumn.FixedWidth = true;
            this.colBEnabled.Visible = true;
            this.colBEnabled.VisibleIndex = 1;
            this.colBEnabled.Width = 20;
            // 
            // chkBRuleEnabled
            // 
            this.chkBRuleEnabled.AutoHeight = false;
            this.chkBRuleEnabled.Name = "chkBRuleEnabled";
            this.chkBRuleEnabled.CheckedChanged += new System.EventHandler(this.chkBRuleEnabled_CheckedChanged);
            // 
            // colBDescription
            // 
            this.colBDescription.Name = "colBDescription";
            this.colBDescription.OptionsColumn.AllowEdit = false;
            this.colBDescription.OptionsColumn.AllowFocus = false;
            this.colBDescription.OptionsColumn.AllowMove = false;
            this.colBDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBDescription.OptionsColumn.AllowSort = false;
            this.colBDescription.OptionsColumn.FixedWidth = true;
            this.colBDescription.OptionsColumn.ReadOnly = true;
            this.colBDescription.Visible = true;
            this.colBDescription.VisibleIndex = 2;
            this.colBDescription.Width = 20;
            // 
            // colBRule
            // 
            this.colBRule.Caption = "Rule";
            this.colBRule.FieldName = "Rule";
            this.colBRule.Name = "colBRule";
            this.colBRule.OptionsColumn.AllowEdit = false;
            this.colBRule.OptionsColumn.AllowFocus = false;
            this.colBRule.OptionsColumn.AllowMove = false;
            this.colBRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBRule.OptionsColumn.AllowSort = false;
            this.colBRule.OptionsColumn.ReadOnly = true;
            this.colBRule.Visible = true;
            this.colBRule.VisibleIndex = 3;
            this.colBRule.Width = 100;
            // 
            // colBSettings
            // 
            this.colBSettings.Caption = "Settings";
            this.colBSettings.FieldName = "Settings";
            this.colBSettings.MinWidth = 135;
            this.colBSettings.Name = "colBSettings";
            this.colBSettings.OptionsColumn.AllowEdit = false;
            this.colBSettings.OptionsColumn.AllowFocus = false;
            this.colBSettings.OptionsColumn.AllowMove = false;
            this.colBSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colBSettings.OptionsColumn.AllowSort = false;
            this.colBSettings.OptionsColumn.ReadOnly = true;
            this.colBSettings.Visible = true;
            this.colBSettings.VisibleIndex = 4;
            this.colBSettings.Width = 150;
            // 
            // btnMRuleDuplicate
            // 
            this.btnMRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMRuleDuplicate.Location = new System.Drawing.Point(572, 33);
            this.btnMRuleDuplicate.Name = "btnMRuleDuplicate";
            this.btnMRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnMRuleDuplicate.TabIndex = 3;
            this.btnMRuleDuplicate.Text = "Dupli&cate";
            this.btnMRuleDuplicate.Click += new System.EventHandler(this.btnMRuleDuplicate_Click);
            // 
            // tab
            // 
            this.tab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab.Location = new System.Drawing.Point(6, 6);
            this.tab.Name = "tab";
            this.tab.SelectedTabPage = this.tabBatch;
            this.tab.Size = new System.Drawing.Size(675, 419);
            this.tab.TabIndex = 0;
            this.tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBatch,
            this.tabDocument,
            this.tabExport});
            // 
            // tabBatch
            // 
            this.tabBatch.Controls.Add(this.splitContainerControl1);
            this.tabBatch.Name = "tabBatch";
            this.tabBatch.Size = new System.Drawing.Size(673, 394);
            this.tabBatch.Text = "Batch";
            // 
            // tabDocument
            // 
            this.tabDocument.Controls.Add(this.splitContainerControl2);
            this.tabDocument.Name = "tabDocument";
            this.tabDocument.Size = new System.Drawing.Size(673, 394);
            this.tabDocument.Text = "Document";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleDuplicate);
            this.splitContainerControl2.Panel1.Controls.Add(this.lblDBefore);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleDelete);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleMoveDown);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleEdit);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleAdd);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnZRuleMoveUp);
            this.splitContainerControl2.Panel1.Controls.Add(this.lstZRules);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleDuplicate);
            this.splitContainerControl2.Panel2.Controls.Add(this.lblDAfter);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleDelete);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleAdd);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleMoveDown);
            this.splitContainerControl2.Panel2.Controls.Add(this.lstDRules);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleEdit);
            this.splitContainerControl2.Panel2.Controls.Add(this.btnDRuleMoveUp);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(666, 387);
            this.splitContainerControl2.SplitterPosition = 191;
            this.splitContainerControl2.TabIndex = 5;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // btnZRuleDuplicate
            // 
            this.btnZRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleDuplicate.Location = new System.Drawing.Point(572, 31);
            this.btnZRuleDuplicate.Name = "btnZRuleDuplicate";
            this.btnZRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleDuplicate.TabIndex = 3;
            this.btnZRuleDuplicate.Text = "Duplicate";
            this.btnZRuleDuplicate.Click += new System.EventHandler(this.btnZRuleDuplicate_Click);
            // 
            // lblDBefore
            // 
            this.lblDBefore.Location = new System.Drawing.Point(9, 6);
            this.lblDBefore.Name = "lblDBefore";
            this.lblDBefore.Size = new System.Drawing.Size(71, 13);
            this.lblDBefore.TabIndex = 0;
            this.lblDBefore.Text = "&Before export:";
            // 
            // btnZRuleDelete
            // 
            this.btnZRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleDelete.Enabled = false;
            this.btnZRuleDelete.Location = new System.Drawing.Point(572, 83);
            this.btnZRuleDelete.Name = "btnZRuleDelete";
            this.btnZRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleDelete.TabIndex = 5;
            this.btnZRuleDelete.Text = "Delete";
            this.btnZRuleDelete.Click += new System.EventHandler(this.btnZRuleDelete_Click);
            // 
            // btnZRuleMoveDown
            // 
            this.btnZRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleMoveDown.Enabled = false;
            this.btnZRuleMoveDown.Location = new System.Drawing.Point(572, 153);
            this.btnZRuleMoveDown.Name = "btnZRuleMoveDown";
            this.btnZRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleMoveDown.TabIndex = 7;
            this.btnZRuleMoveDown.Text = "Move Down";
            this.btnZRuleMoveDown.Click += new System.EventHandler(this.btnZRuleMoveDown_Click);
            // 
            // btnZRuleEdit
            // 
            this.btnZRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleEdit.Enabled = false;
            this.btnZRuleEdit.Location = new System.Drawing.Point(572, 57);
            this.btnZRuleEdit.Name = "btnZRuleEdit";
            this.btnZRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleEdit.TabIndex = 4;
            this.btnZRuleEdit.Text = "Modify...";
            this.btnZRuleEdit.Click += new System.EventHandler(this.btnZRuleEdit_Click);
            // 
            // btnZRuleAdd
            // 
            this.btnZRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleAdd.Location = new System.Drawing.Point(572, 5);
            this.btnZRuleAdd.Name = "btnZRuleAdd";
            this.btnZRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleAdd.TabIndex = 2;
            this.btnZRuleAdd.Text = "Add...";
            this.btnZRuleAdd.Click += new System.EventHandler(this.btnZRuleAdd_Click);
            // 
            // btnZRuleMoveUp
            // 
            this.btnZRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZRuleMoveUp.Enabled = false;
            this.btnZRuleMoveUp.Location = new System.Drawing.Point(572, 127);
            this.btnZRuleMoveUp.Name = "btnZRuleMoveUp";
            this.btnZRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnZRuleMoveUp.TabIndex = 6;
            this.btnZRuleMoveUp.Text = "Move Up";
            this.btnZRuleMoveUp.Click += new System.EventHandler(this.btnZRuleMoveUp_Click);
            // 
            // lstZRules
            // 
            this.lstZRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstZRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstZRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colZNumber,
            this.colZEnabled,
            this.colZDescription,
            this.colZRule,
            this.colZSettings});
            this.lstZRules.Location = new System.Drawing.Point(100, 3);
            this.lstZRules.Name = "lstZRules";
            this.lstZRules.BeginUnboundLoad();
            this.lstZRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstZRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstZRules.EndUnboundLoad();
            this.lstZRules.OptionsFind.AllowIncrementalSearch = true;
            this.lstZRules.OptionsMenu.EnableColumnMenu = false;
            this.lstZRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstZRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstZRules.OptionsView.ShowIndicator = false;
            this.lstZRules.OptionsView.ShowRoot = false;
            this.lstZRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkZRuleEnabled});
            this.lstZRules.Size = new System.Drawing.Size(466, 183);
            this.lstZRules.TabIndex = 1;
            this.lstZRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstZRules_FocusedNodeChanged);
            this.lstZRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstZRules_MouseDoubleClick);
            // 
            // colZNumber
            // 
            this.colZNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colZNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZNumber.Name = "colZNumber";
            this.colZNumber.OptionsColumn.AllowEdit = false;
            this.colZNumber.OptionsColumn.AllowFocus = false;
            this.colZNumber.OptionsColumn.AllowMove = false;
            this.colZNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZNumber.OptionsColumn.AllowSize = false;
            this.colZNumber.OptionsColumn.AllowSort = false;
            this.colZNumber.OptionsColumn.FixedWidth = true;
            this.colZNumber.OptionsColumn.ReadOnly = true;
            this.colZNumber.Visible = true;
            this.colZNumber.VisibleIndex = 0;
            this.colZNumber.Width = 20;
            // 
            // colZEnabled
            // 
            this.colZEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colZEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZEnabled.Caption = "Enabled";
            this.colZEnabled.ColumnEdit = this.chkZRuleEnabled;
            this.colZEnabled.FieldName = "Enabled";
            this.colZEnabled.Name = "colZEnabled";
            this.colZEnabled.OptionsColumn.AllowMove = false;
            this.colZEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZEnabled.OptionsColumn.AllowSort = false;
            this.colZEnabled.OptionsColumn.FixedWidth = true;
            this.colZEnabled.Visible = true;
            this.colZEnabled.VisibleIndex = 1;
            this.colZEnabled.Width = 20;
            // 
            // chkZRuleEnabled
            // 
            this.chkZRuleEnabled.AutoHeight = false;
            this.chkZRuleEnabled.Name = "chkZRuleEnabled";
            this.chkZRuleEnabled.CheckedChanged += new System.EventHandler(this.chkZRuleEnabled_CheckedChanged);
            // 
            // colZDescription
            // 
            this.colZDescription.Name = "colZDescription";
            this.colZDescription.OptionsColumn.AllowEdit = false;
            this.colZDescription.OptionsColumn.AllowFocus = false;
            this.colZDescription.OptionsColumn.AllowMove = false;
            this.colZDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZDescription.OptionsColumn.AllowSort = false;
            this.colZDescription.OptionsColumn.FixedWidth = true;
            this.colZDescription.OptionsColumn.ReadOnly = true;
            this.colZDescription.Visible = true;
            this.colZDescription.VisibleIndex = 2;
            this.colZDescription.Width = 20;
            // 
            // colZRule
            // 
            this.colZRule.Caption = "Rule";
            this.colZRule.FieldName = "Rule";
            this.colZRule.Name = "colZRule";
            this.colZRule.OptionsColumn.AllowEdit = false;
            this.colZRule.OptionsColumn.AllowFocus = false;
            this.colZRule.OptionsColumn.AllowMove = false;
            this.colZRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZRule.OptionsColumn.AllowSort = false;
            this.colZRule.OptionsColumn.ReadOnly = true;
            this.colZRule.Visible = true;
            this.colZRule.VisibleIndex = 3;
            this.colZRule.Width = 100;
            // 
            // colZSettings
            // 
            this.colZSettings.Caption = "Settings";
            this.colZSettings.FieldName = "Settings";
            this.colZSettings.MinWidth = 135;
            this.colZSettings.Name = "colZSettings";
            this.colZSettings.OptionsColumn.AllowEdit = false;
            this.colZSettings.OptionsColumn.AllowFocus = false;
            this.colZSettings.OptionsColumn.AllowMove = false;
            this.colZSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colZSettings.OptionsColumn.AllowSort = false;
            this.colZSettings.OptionsColumn.ReadOnly = true;
            this.colZSettings.Visible = true;
            this.colZSettings.VisibleIndex = 4;
            this.colZSettings.Width = 150;
            // 
            // btnDRuleDuplicate
            // 
            this.btnDRuleDuplicate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleDuplicate.Location = new System.Drawing.Point(572, 33);
            this.btnDRuleDuplicate.Name = "btnDRuleDuplicate";
            this.btnDRuleDuplicate.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleDuplicate.TabIndex = 3;
            this.btnDRuleDuplicate.Text = "Duplicate";
            this.btnDRuleDuplicate.Click += new System.EventHandler(this.btnDRuleDuplicate_Click);
            // 
            // lblDAfter
            // 
            this.lblDAfter.Location = new System.Drawing.Point(9, 8);
            this.lblDAfter.Name = "lblDAfter";
            this.lblDAfter.Size = new System.Drawing.Size(64, 13);
            this.lblDAfter.TabIndex = 0;
            this.lblDAfter.Text = "After &export:";
            // 
            // btnDRuleDelete
            // 
            this.btnDRuleDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleDelete.Enabled = false;
            this.btnDRuleDelete.Location = new System.Drawing.Point(572, 85);
            this.btnDRuleDelete.Name = "btnDRuleDelete";
            this.btnDRuleDelete.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleDelete.TabIndex = 5;
            this.btnDRuleDelete.Text = "Delete";
            this.btnDRuleDelete.Click += new System.EventHandler(this.btnDRuleDelete_Click);
            // 
            // btnDRuleAdd
            // 
            this.btnDRuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleAdd.Location = new System.Drawing.Point(572, 7);
            this.btnDRuleAdd.Name = "btnDRuleAdd";
            this.btnDRuleAdd.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleAdd.TabIndex = 2;
            this.btnDRuleAdd.Text = "Add...";
            this.btnDRuleAdd.Click += new System.EventHandler(this.btnDRuleAdd_Click);
            // 
            // btnDRuleMoveDown
            // 
            this.btnDRuleMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleMoveDown.Enabled = false;
            this.btnDRuleMoveDown.Location = new System.Drawing.Point(572, 155);
            this.btnDRuleMoveDown.Name = "btnDRuleMoveDown";
            this.btnDRuleMoveDown.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleMoveDown.TabIndex = 7;
            this.btnDRuleMoveDown.Text = "Move Down";
            this.btnDRuleMoveDown.Click += new System.EventHandler(this.btnDRuleMoveDown_Click);
            // 
            // lstDRules
            // 
            this.lstDRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstDRules.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lstDRules.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDNumber,
            this.colDEnabled,
            this.colDDescription,
            this.colDRule,
            this.colDSettings});
            this.lstDRules.Location = new System.Drawing.Point(100, 5);
            this.lstDRules.Name = "lstDRules";
            this.lstDRules.BeginUnboundLoad();
            this.lstDRules.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.lstDRules.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.lstDRules.EndUnboundLoad();
            this.lstDRules.OptionsFind.AllowIncrementalSearch = true;
            this.lstDRules.OptionsMenu.EnableColumnMenu = false;
            this.lstDRules.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lstDRules.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.lstDRules.OptionsView.ShowIndicator = false;
            this.lstDRules.OptionsView.ShowRoot = false;
            this.lstDRules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkDRuleEnabled});
            this.lstDRules.Size = new System.Drawing.Size(466, 178);
            this.lstDRules.TabIndex = 1;
            this.lstDRules.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstDRules_FocusedNodeChanged);
            this.lstDRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstDRules_MouseDoubleClick);
            // 
            // colDNumber
            // 
            this.colDNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colDNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDNumber.Name = "colDNumber";
            this.colDNumber.OptionsColumn.AllowEdit = false;
            this.colDNumber.OptionsColumn.AllowFocus = false;
            this.colDNumber.OptionsColumn.AllowMove = false;
            this.colDNumber.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDNumber.OptionsColumn.AllowSize = false;
            this.colDNumber.OptionsColumn.AllowSort = false;
            this.colDNumber.OptionsColumn.FixedWidth = true;
            this.colDNumber.OptionsColumn.ReadOnly = true;
            this.colDNumber.Visible = true;
            this.colDNumber.VisibleIndex = 0;
            this.colDNumber.Width = 20;
            // 
            // colDEnabled
            // 
            this.colDEnabled.AppearanceHeader.Options.UseTextOptions = true;
            this.colDEnabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEnabled.Caption = "Enabled";
            this.colDEnabled.ColumnEdit = this.chkDRuleEnabled;
            this.colDEnabled.FieldName = "Enabled";
            this.colDEnabled.Name = "colDEnabled";
            this.colDEnabled.OptionsColumn.AllowMove = false;
            this.colDEnabled.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDEnabled.OptionsColumn.AllowSort = false;
            this.colDEnabled.OptionsColumn.FixedWidth = true;
            this.colDEnabled.Visible = true;
            this.colDEnabled.VisibleIndex = 1;
            this.colDEnabled.Width = 20;
            // 
            // chkDRuleEnabled
            // 
            this.chkDRuleEnabled.AutoHeight = false;
            this.chkDRuleEnabled.Name = "chkDRuleEnabled";
            this.chkDRuleEnabled.CheckedChanged += new System.EventHandler(this.chkDRuleEnabled_CheckedChanged);
            // 
            // colDDescription
            // 
            this.colDDescription.Name = "colDDescription";
            this.colDDescription.OptionsColumn.AllowEdit = false;
            this.colDDescription.OptionsColumn.AllowFocus = false;
            this.colDDescription.OptionsColumn.AllowMove = false;
            this.colDDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDDescription.OptionsColumn.AllowSort = false;
            this.colDDescription.OptionsColumn.FixedWidth = true;
            this.colDDescription.OptionsColumn.ReadOnly = true;
            this.colDDescription.Visible = true;
            this.colDDescription.VisibleIndex = 2;
            this.colDDescription.Width = 20;
            // 
            // colDRule
            // 
            this.colDRule.Caption = "Rule";
            this.colDRule.FieldName = "Rule";
            this.colDRule.Name = "colDRule";
            this.colDRule.OptionsColumn.AllowEdit = false;
            this.colDRule.OptionsColumn.AllowFocus = false;
            this.colDRule.OptionsColumn.AllowMove = false;
            this.colDRule.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDRule.OptionsColumn.AllowSort = false;
            this.colDRule.OptionsColumn.ReadOnly = true;
            this.colDRule.Visible = true;
            this.colDRule.VisibleIndex = 3;
            this.colDRule.Width = 100;
            // 
            // colDSettings
            // 
            this.colDSettings.Caption = "Settings";
            this.colDSettings.FieldName = "Settings";
            this.colDSettings.MinWidth = 135;
            this.colDSettings.Name = "colDSettings";
            this.colDSettings.OptionsColumn.AllowEdit = false;
            this.colDSettings.OptionsColumn.AllowFocus = false;
            this.colDSettings.OptionsColumn.AllowMove = false;
            this.colDSettings.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.colDSettings.OptionsColumn.AllowSort = false;
            this.colDSettings.OptionsColumn.ReadOnly = true;
            this.colDSettings.Visible = true;
            this.colDSettings.VisibleIndex = 4;
            this.colDSettings.Width = 150;
            // 
            // btnDRuleEdit
            // 
            this.btnDRuleEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleEdit.Enabled = false;
            this.btnDRuleEdit.Location = new System.Drawing.Point(572, 59);
            this.btnDRuleEdit.Name = "btnDRuleEdit";
            this.btnDRuleEdit.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleEdit.TabIndex = 4;
            this.btnDRuleEdit.Text = "Modify...";
            this.btnDRuleEdit.Click += new System.EventHandler(this.btnDRuleEdit_Click);
            // 
            // btnDRuleMoveUp
            // 
            this.btnDRuleMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDRuleMoveUp.Enabled = false;
            this.btnDRuleMoveUp.Location = new System.Drawing.Point(572, 129);
            this.btnDRuleMoveUp.Name = "btnDRuleMoveUp";
            this.btnDRuleMoveUp.Size = new System.Drawing.Size(90, 23);
            this.btnDRuleMoveUp.TabIndex = 6;
            this.btnDRuleMoveUp.Text = "Move Up";
            this.btnDRuleMoveUp.Click += new System.EventHandler(this.btnDRuleMoveUp_Click);
            // 
            // tabExport
            // 
            this.tabExport.Controls.Add(this.chkExport);
            this.tabExport.Controls.Add(this.lstExport);
            this.tabExport.Controls.Add(this.btnExport);
            this.tabExport.Name = "tabExport";
            this.tabExport.Size = new System.Drawing.Size(673, 394);
            this.tabExport.Text = "Export";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(206, 31);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Duplicate";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "&Before export:";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(206, 83);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(90, 23);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "Delete";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton3.Enabled = false;
            this.simpleButton3.Location = new System.Drawing.Point(206, 153);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(90, 23);
            this.simpleButton3.TabIndex = 7;
            this.simpleButton3.Text = "Move Down";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton4.Enabled = false;
            this.simpleButton4.Location = new System.Drawing.Point(206, 57);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(90, 23);
            this.simpleButton4.TabIndex = 4;
            this.simpleButton4.Text = "Modify...";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Location = new System.Drawing.Point(206, 5);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(90, 23);
            this.simpleButton5.TabIndex = 2;
            this.simpleButton5.Text = "Add...";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton6.Enabled = false;
            this.simpleButton6.Location = new System.Drawing.Point(206, 127);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(90, 23);
            this.simpleButton6.TabIndex = 6;
            this.simpleButton6.Text = "Move Up";
            // 
            // treeList1
            // 
            this.treeList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.treeList1.Location = new System.Drawing.Point(100, 3);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.treeList1.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsFind.AllowIncrementalSearch = true;
            this.treeList1.OptionsMenu.EnableColumnMenu = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowRoot = false;
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeList1.Size = new System.Drawing.Size(100, 183);
            this.treeList1.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowFocus = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSize = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.FixedWidth = true;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 20;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn2.Caption = "Enabled";
            this.treeListColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.treeListColumn2.FieldName = "Enabled";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowMove = false;
            this.treeListColumn2.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn2.OptionsColumn.AllowSort = false;
            this.treeListColumn2.OptionsColumn.FixedWidth = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.OptionsColumn.AllowEdit = false;
            this.treeListColumn3.OptionsColumn.AllowFocus = false;
            this.treeListColumn3.OptionsColumn.AllowMove = false;
            this.treeListColumn3.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn3.OptionsColumn.AllowSort = false;
            this.treeListColumn3.OptionsColumn.FixedWidth = true;
            this.treeListColumn3.OptionsColumn.ReadOnly = true;
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 20;
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Rule";
            this.treeListColumn4.FieldName = "Rule";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.OptionsColumn.AllowEdit = false;
            this.treeListColumn4.OptionsColumn.AllowFocus = false;
            this.treeListColumn4.OptionsColumn.AllowMove = false;
            this.treeListColumn4.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn4.OptionsColumn.AllowSort = false;
            this.treeListColumn4.OptionsColumn.ReadOnly = true;
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 3;
            this.treeListColumn4.Width = 100;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Settings";
            this.treeListColumn5.FieldName = "Settings";
            this.treeListColumn5.MinWidth = 135;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.OptionsColumn.AllowEdit = false;
            this.treeListColumn5.OptionsColumn.AllowFocus = false;
            this.treeListColumn5.OptionsColumn.AllowMove = false;
            this.treeListColumn5.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn5.OptionsColumn.AllowSort = false;
            this.treeListColumn5.OptionsColumn.ReadOnly = true;
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 4;
            this.treeListColumn5.Width = 150;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton7.Location = new System.Drawing.Point(206, 33);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(90, 23);
            this.simpleButton7.TabIndex = 3;
            this.simpleButton7.Text = "Dupli&cate";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "After &export:";
            // 
            // simpleButton8
            // 
            this.simpleButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton8.Enabled = false;
            this.simpleButton8.Location = new System.Drawing.Point(206, 85);
            this.simpleButton8.Name = "simpleButton8";
            this.simpleButton8.Size = new System.Drawing.Size(90, 23);
            this.simpleButton8.TabIndex = 5;
            this.simpleButton8.Text = "De&lete";
            // 
            // simpleButton9
            // 
            this.simpleButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton9.Enabled = false;
            this.simpleButton9.Location = new System.Drawing.Point(206, 155);
            this.simpleButton9.Name = "simpleButton9";
            this.simpleButton9.Size = new System.Drawing.Size(90, 23);
            this.simpleButton9.TabIndex = 7;
            this.simpleButton9.Text = "Move Do&wn";
            // 
            // simpleButton10
            // 
            this.simpleButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton10.Enabled = false;
            this.simpleButton10.Location = new System.Drawing.Point(206, 59);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(90, 23);
            this.simpleButton10.TabIndex = 4;
            this.simpleButton10.Text = "&Modify...";
            // 
            // simpleButton11
            // 
            this.simpleButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton11.Location = new System.Drawing.Point(206, 7);
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Size = new System.Drawing.Size(90, 23);
            this.simpleButton11.TabIndex = 2;
            this.simpleButton11.Text = "&Add...";
            // 
            // simpleButton12
            // 
            this.simpleButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton12.Enabled = false;
            this.simpleButton12.Location = new System.Drawing.Point(206, 129);
            this.simpleButton12.Name = "simpleButton12";
            this.simpleButton12.Size = new System.Drawing.Size(90, 23);
            this.simpleButton12.TabIndex = 6;
            this.simpleButton12.Text = "Move &Up";
            // 
            // treeList2
            // 
            this.treeList2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn9,
            this.treeListColumn10});
            this.treeList2.Location = new System.Drawing.Point(100, 5);
            this.treeList2.Name = "treeList2";
            this.treeList2.BeginUnboundLoad();
            this.treeList2.AppendNode(new object[] {
            null,
            null,
            null,
            "",
            null}, -1);
            this.treeList2.AppendNode(new object[] {
            null,
            null,
            null,
            null,
            null}, 0);
            this.treeList2.EndUnboundLoad();
            this.treeList2.OptionsFind.AllowIncrementalSearch = true;
            this.treeList2.OptionsMenu.EnableColumnMenu = false;
            this.treeList2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList2.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList2.OptionsView.ShowIndicator = false;
            this.treeList2.OptionsView.ShowRoot = false;
            this.treeList2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.treeList2.Size = new System.Drawing.Size(100, 183);
            this.treeList2.TabIndex = 1;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.OptionsColumn.AllowEdit = false;
            this.treeListColumn6.OptionsColumn.AllowFocus = false;
            this.treeListColumn6.OptionsColumn.AllowMove = false;
            this.treeListColumn6.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn6.OptionsColumn.AllowSize = false;
            this.treeListColumn6.OptionsColumn.AllowSort = false;
            this.treeListColumn6.OptionsColumn.FixedWidth = true;
            this.treeListColumn6.OptionsColumn.ReadOnly = true;
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 0;
            this.treeListColumn6.Width = 20;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn7.Caption = "Enabled";
            this.treeListColumn7.ColumnEdit = this.repositoryItemCheckEdit2;
            this.treeListColumn7.FieldName = "Enabled";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.AllowMove = false;
            this.treeListColumn7.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn7.OptionsColumn.AllowSort = false;
            this.treeListColumn7.OptionsColumn.FixedWidth = true;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 1;
            this.treeListColumn7.Width = 20;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.OptionsColumn.AllowEdit = false;
            this.treeListColumn8.OptionsColumn.AllowFocus = false;
            this.treeListColumn8.OptionsColumn.AllowMove = false;
            this.treeListColumn8.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn8.OptionsColumn.AllowSort = false;
            this.treeListColumn8.OptionsColumn.FixedWidth = true;
            this.treeListColumn8.OptionsColumn.ReadOnly = true;
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 2;
            this.treeListColumn8.Width = 20;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.Caption = "Rule";
            this.treeListColumn9.FieldName = "Rule";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.OptionsColumn.AllowEdit = false;
            this.treeListColumn9.OptionsColumn.AllowFocus = false;
            this.treeListColumn9.OptionsColumn.AllowMove = false;
            this.treeListColumn9.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn9.OptionsColumn.AllowSort = false;
            this.treeListColumn9.OptionsColumn.ReadOnly = true;
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 3;
            this.treeListColumn9.Width = 100;
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.Caption = "Settings";
            this.treeListColumn10.FieldName = "Settings";
            this.treeListColumn10.MinWidth = 135;
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.OptionsColumn.AllowEdit = false;
            this.treeListColumn10.OptionsColumn.AllowFocus = false;
            this.treeListColumn10.OptionsColumn.AllowMove = false;
            this.treeListColumn10.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn10.OptionsColumn.AllowSort = false;
            this.treeListColumn10.OptionsColumn.ReadOnly = true;
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 4;
            this.treeListColumn10.Width = 150;
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 472);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Macro - {0} - Setup{1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstMRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerForPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            this.splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstBRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            this.tabBatch.ResumeLayout(false);
            this.tabDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            this.splitContainerControl2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            this.splitContainerControl2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstZRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZRuleEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDRuleEnabled)).EndInit();
            this.tabExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraTreeList.TreeList lstMRules;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMRuleEnabled;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMRule;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMSettings;
        private DevExpress.XtraEditors.SimpleButton btnMRuleMoveUp;
        private DevExpress.XtraEditors.SimpleButton btnMRuleAdd;
        private DevExpress.XtraEditors.SimpleButton btnMRuleEdit;
        private DevExpress.XtraEditors.SimpleButton btnMRuleMoveDown;
        private DevExpress.XtraEditors.SimpleButton btnMRuleDelete;
        private DevExpress.XtraEditors.SimpleButton btnActivate;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraBars.BarManager barManagerForPopupMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnRuleCopyFile;
        private DevExpress.XtraBars.PopupMenu popupMenuAdd;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.ComboBoxEdit lstExport;
        private DevExpress.XtraEditors.CheckEdit chkExport;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl lblBAfter;
        private DevExpress.XtraEditors.LabelControl lblBBefore;
        private DevExpress.XtraEditors.SimpleButton btnBRuleDelete;
        private DevExpress.XtraEditors.SimpleButton btnBRuleMoveDown;
        private DevExpress.XtraEditors.SimpleButton btnBRuleEdit;
        private DevExpress.XtraEditors.SimpleButton btnBRuleAdd;
        private DevExpress.XtraEditors.SimpleButton btnBRuleMoveUp;
        private DevExpress.XtraTreeList.TreeList lstBRules;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkBRuleEnabled;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBRule;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBSettings;
        private DevExpress.XtraEditors.SimpleButton btnBRuleDuplicate;
        private DevExpress.XtraEditors.SimpleButton btnMRuleDuplicate;
        private DevExpress.XtraBars.BarButtonItem btnRuleDeleteFile;
        private DevExpress.XtraBars.BarButtonItem btnRuleExecuteCommand;
        private DevExpress.XtraBars.BarButtonItem btnRuleShowMessage;
        private DevExpress.XtraTab.XtraTabControl tab;
        private DevExpress.XtraTab.XtraTabPage tabBatch;
        private DevExpress.XtraTab.XtraTabPage tabDocument;
        private DevExpress.XtraTab.XtraTabPage tabExport;
        private DevExpress.XtraEditors.SimpleButton btnDRuleDuplicate;
        private DevExpress.XtraEditors.SimpleButton btnDRuleDelete;
        private DevExpress.XtraEditors.SimpleButton btnDRuleMoveDown;
        private DevExpress.XtraEditors.SimpleButton btnDRuleEdit;
        private DevExpress.XtraEditors.SimpleButton btnDRuleAdd;
        private DevExpress.XtraEditors.SimpleButton btnDRuleMoveUp;
        private DevExpress.XtraTreeList.TreeList lstDRules;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDRuleEnabled;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDRule;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDSettings;
        private DevExpress.XtraBars.BarButtonItem btnRuleDeleteFolder;
        private DevExpress.XtraBars.BarSubItem mnuDelete;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.SimpleButton btnZRuleDuplicate;
        private DevExpress.XtraEditors.LabelControl lblDBefore;
        private DevExpress.XtraEditors.SimpleButton btnZRuleDelete;
        private DevExpress.XtraEditors.SimpleButton btnZRuleMoveDown;
        private DevExpress.XtraEditors.SimpleButton btnZRuleEdit;
        private DevExpress.XtraEditors.SimpleButton btnZRuleAdd;
        private DevExpress.XtraEditors.SimpleButton btnZRuleMoveUp;
        private DevExpress.XtraTreeList.TreeList lstZRules;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkZRuleEnabled;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZDescription;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZRule;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colZSettings;
        private DevExpress.XtraEditors.LabelControl lblDAfter;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnRuleCopyFolder;
    }
}
