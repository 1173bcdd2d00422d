/*
 * Edits four ordered lists of macro rules and the choice of export connector for a setup dialog:
 * rules before and after a batch, and rules before and after each document. Each list is a
 * TreeList whose rows hold a 1-based number, the enabled flag, a description, the IMacroRule
 * object itself and its settings text. The Rules properties read and write arrays of those rule
 * objects in row order. Insert, duplicate and move each take the tail of a list off and append it
 * again, so the number column stays consecutive, while a per-list tracking flag and a
 * clear-then-set of focus keep the Modify, Delete and Move buttons in step with the focused row.
 * The shared Add popup menu learns its target list from m_AddType, which each Add button sets
 * before showing the menu, and the connector's own setup runs from the Setup button and is written
 * back into the Connector instance the caller supplied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Kofax.Eclipse.Base;
using GALRANIA.Common;
using MidaRo.Rules.Macro;
using MidaRo.Rules.Macro.CopyFile;
using MidaRo.Rules.Macro.CopyFolder;
using MidaRo.Rules.Macro.DeleteFile;
using MidaRo.Rules.Macro.DeleteFolder;
using MidaRo.Rules.Macro.ExecuteCommand;
using MidaRo.Rules.Macro.ShowMessage;

namespace PrinoNo._3.Dialogs
{
    public partial class SetupDialog : XtraForm
    {
        /// <summary>
        /// Caption from the designer, saved on load so the title can be rebuilt each time the
        /// license state changes; {0} takes the assembly version and {1} a mode suffix.
        /// </summary>
        private string m_CaptionFormat;
        /// <summary>
        /// Job handed on to the export connector's Setup in btnExport_Click.
        /// </summary>
        private readonly IJob m_Job;
        /// <summary>
        /// Labels of the job's index fields, filled once in the constructor and passed to every
        /// rule's Setup and Settings calls.
        /// </summary>
        private readonly List<string> m_IndexFieldNames;
        private readonly IDictionary<string, string> m_ReleaseData;
        private readonly IApplication m_LicenseData;
        /// <summary>
        /// Time the dialog was created, passed to each rule's Setup.
        /// </summary>
        private readonly DateTime m_SetupStart;
        /// <summary>
        /// Connector given by the caller through the Connector property; the property getter and
        /// btnExport_Click both write into this same instance.
        /// </summary>
        private Connector m_Connector;
        /// <summary>
        /// Target list of the shared Add menu: 0 is before-batch (lstBRules), 1 after-batch
        /// (lstMRules), 2 before-document (lstZRules), 3 after-document (lstDRules).
        /// </summary>
        private int m_AddType;

        /// <summary>
        /// When false, that list's FocusedNodeChanged handler skips its button update. The move
        /// handlers clear the flag while rows are removed and appended again, and every rebuild
        /// sets it back in its finally block.
        /// </summary>
        private bool m_TrackBFocusChange = true;
        private bool m_TrackMFocusChange = true;
        private bool m_TrackZFocusChange = true;
        private bool m_TrackDFocusChange = true;

        internal bool Export
        {
            get { return chkExport.Checked; }
            set { chkExport.Checked = value; }
        }

        /// <summary>
        /// Rule objects of the before-batch list in row order, taken from the Rule column of each
        /// row.
        /// </summary>
        internal IMacroRule[] RulesBeforeBatch
        {
            get
            {
                // The array is sized by the row count, so an empty list gives an empty array; a
                // row whose Rule cell is not an IMacroRule leaves null in its slot.
                var rules = new IMacroRule[lstBRules.Nodes.Count];
                var index = 0;
                foreach (var node in lstBRules.Nodes)
                {
                    rules[index] = node[colBRule] as IMacroRule;
                    index++;
                }

                return rules;
            }
            set
            {
                // Setting replaces every row; AppendNewBRule numbers the rows 1..n as they are
                // added and focuses none of them.
                lstBRules.Nodes.Clear();
                foreach (var rule in value)
                    AppendNewBRule(rule, false);
            }
        }

        internal IMacroRule[] RulesAfterBatch
        {
            get
            {
                // Same read as RulesBeforeBatch, for the after-batch list lstMRules.
                var rules = new IMacroRule[lstMRules.Nodes.Count];
                var index = 0;
                foreach (var node in lstMRules.Nodes)
                {
                    rules[index] = node[colMRule] as IMacroRule;
                    index++;
                }

                return rules;
            }
            set
            {
                // Replaces the after-batch rows, numbering them from 1.
                lstMRules.Nodes.Clear();
                foreach (var rule in value)
                    AppendNewMRule(rule, false);
            }
        }

        internal IMacroRule[] RulesBeforeDocument
        {
            get
            {
                // The before-document list is lstZRules.
                var rules = new IMacroRule[lstZRules.Nodes.Count];
                var index = 0;
                foreach (var node in lstZRules.Nodes)
                {
                    rules[index] = node[colZRule] as IMacroRule;
                    index++;
                }

                return rules;
            }
            set
            {
                // Replaces the before-document rows, numbering them from 1.
                lstZRules.Nodes.Clear();
                foreach (var rule in value)
                    AppendNewZRule(rule, false);
            }
        }

        internal IMacroRule[] RulesAfterDocument
        {
            get
            {
                // The after-document list is lstDRules.
                var rules = new IMacroRule[lstDRules.Nodes.Count];
                var index = 0;
                foreach (var node in lstDRules.Nodes)
                {
                    rules[index] = node[colDRule] as IMacroRule;
                    index++;
                }

                return rules;
            }
            set
            {
                // Replaces the after-document rows, numbering them from 1.
                lstDRules.Nodes.Clear();
                foreach (var rule in value)
                    AppendNewDRule(rule, false);
            }
        }

        internal Connector Connector
        {
            get 
            {
                // Reading the property first syncs m_Connector with the controls. It takes the
                // selected connector's Guid, or the Guid a new Connector starts with when nothing
                // is selected, and takes Enabled from the Export check box.
                var connectorInfo = lstExport.SelectedItem as ConnectorInfo;
                m_Connector.Guid = connectorInfo == null ? new Connector().Guid : connectorInfo.Guid;
                m_Connector.Enabled = chkExport.Checked;

                // Returns the stored instance itself, so the setter must have run first; the
                // caller and btnExport_Click work on the same object.
                return m_Connector;
            }
            set 
            { 
                m_Connector = value;

                // Selects the combo entry whose Guid matches. If none matches, the selection is
                // left as it was. The constructor has already filled the items.
                foreach (ConnectorInfo connectorInfo in lstExport.Properties.Items)
                {
                    if (connectorInfo.Guid.Equals(m_Connector.Guid))
                        lstExport.SelectedItem = connectorInfo;
                }
            }
        }

        /// <summary>
        /// Builds the controls, collects the index field labels and fills the connector combo;
        /// releaseData and licenseData are kept for the connector's setup and for the activation
        /// dialog.
        /// </summary>
        internal SetupDialog(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            InitializeComponent();

            m_Job = job;

            m_IndexFieldNames = new List<string>();

            // A job without index fields leaves the list empty rather than null, so the rules
            // always get a list.
            if (job.IndexFields != null)
            {
                foreach (var field in job.IndexFields)
                    m_IndexFieldNames.Add(field.Label);
            }

            m_ReleaseData = releaseData;

            m_LicenseData = licenseData;

            m_SetupStart = DateTime.Now;

            // Connector descriptions for the combo. The combo is sorted, so the items appear in
            // sorted order, not in the order they were loaded.
            var connectors = Utilities.LoadConnectorInfo(ExportConnector.StringId);

            lstExport.Properties.Items.AddRange(connectors);
        }

        private void SetupDialog_Load(object sender, EventArgs e)
        {
            // Saves the designer caption before InitExportConnectorSettings replaces Text with the
            // formatted title.
            m_CaptionFormat = Text;

            // These events belong to the ExportConnectorSettings type, not to this form. The
            // dialog subscribes while it is open, and FormClosing removes the handlers so they
            // stop referencing and updating a closed dialog.
            ExportConnectorSettings.Activated += OnActivated;

            ExportConnectorSettings.Expired += OnExpired;

            // Sets the Activate button and the title for the current license state.
            InitExportConnectorSettings();
        }

        private void SetupDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExportConnectorSettings.Activated -= OnActivated;

            ExportConnectorSettings.Expired -= OnExpired;
        }

        private void OnActivated(object sender, EventArgs e)
        {
            InitExportConnectorSettings();
        }

        private void OnExpired(object sender, EventArgs e)
        {
            InitExportConnectorSettings();
        }

        /// <summary>
        /// Works out the Activate button and the title from the current license state. It runs on
        /// load and each time the Activated or Expired event fires.
        /// </summary>
        private void InitExportConnectorSettings()
        {
            var isActivated = ExportConnectorSettings.Instance.IsActivated;
            var isExpiring = ExportConnectorSettings.Instance.IsExpiring;
            var isExpired = ExportConnectorSettings.Instance.IsExpired;
            var isExpressActivated = ExportConnectorSettings.Instance.ExpressActivated;

            // The button is shown when the product is not activated or its activation is expiring.
            // It can be clicked only when express activation is available.
            btnActivate.Visible = !isActivated || isExpiring;
            btnActivate.Enabled = isExpressActivated && btnActivate.Visible;

            // Suffix cases: expiring and expired gives " - Trial mode (Expired)", expiring only
            // gives " - Trial mode", not expiring and not activated gives " - Demonstration mode",
            // and activated and not expiring adds nothing.
            Text = string.Format(m_CaptionFormat, Utilities.GetAssemblyVersion(GetType()), isExpiring ? " - Trial mode" + (isExpired ? " (Expired)" : "") : (isActivated ? "" : " - Demonstration mode"));
        }

        private void lstBRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click opens the editor for the focused row through the Modify button's
            // click handler.
            btnBRuleEdit.PerformClick();
        }

        private void lstBRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Skipped while a move rebuilds the list, since removing rows shifts focus through
            // rows that are about to vanish.
            if (!m_TrackBFocusChange)
                return;

            var focusedNode = lstBRules.FocusedNode != null;

            btnBRuleDuplicate.Enabled = focusedNode;
            btnBRuleEdit.Enabled = focusedNode;
            btnBRuleDelete.Enabled = focusedNode;
            // Move Up needs a row above and Move Down a row below; with a single row, both stay
            // disabled.
            btnBRuleMoveUp.Enabled = focusedNode && lstBRules.FocusedNode.PrevNode != null;
            btnBRuleMoveDown.Enabled = focusedNode && lstBRules.FocusedNode.NextNode != null;
        }

        private void btnBRuleAdd_Click(object sender, EventArgs e)
        {
            // Tells AddRule which list the chosen menu item should fill, then shows the shared
            // menu at this button.
            m_AddType = 0;

            Utilities.ShowMenu(this, btnBRuleAdd, popupMenuAdd);
        }

        private void AppendNewBRule(IMacroRule rule, bool focus)
        {
            // Appends at the end with the number column set to the new row count, so a list
            // rebuilt by appending in order is numbered 1..n.
            var node = lstBRules.AppendNode(new object[] { lstBRules.Nodes.Count + 1 }, -1);
            UpdateBRule(node, rule);
            if (focus)
                lstBRules.SetFocusedNode(node);
        }

        private void UpdateBRule(IMacroRule rule)
        {
            UpdateBRule(lstBRules.FocusedNode, rule);
        }

        private void UpdateBRule(TreeListNode node, IMacroRule rule)
        {
            // Fills every column except the number from the rule; the Settings text is built with
            // the index field names.
            node[colBEnabled] = rule.Enabled;
            node[colBDescription] = rule.Description;
            node[colBRule] = rule;
            node[colBSettings] = rule.Settings(m_IndexFieldNames);
        }

        private void AddBRule(IMacroRule rule)
        {
            // Setup opens the new rule's editor. Only a true result inserts the rule; otherwise it
            // is dropped. The true argument is passed for both batch lists and false for both
            // document lists.
            if (rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                InsertNewBRule(rule);
        }

        private void InsertNewBRule(IMacroRule newRule)
        {
            // The new rule goes after the focused row, or at the top when nothing is focused.
            // Example: rows A,B,C,D with B focused give index 2.
            var index = lstBRules.FocusedNode == null ? 0 : lstBRules.Nodes.IndexOf(lstBRules.FocusedNode) + 1;
            
            lstBRules.FocusedNode = null;

            try
            {
                lstBRules.BeginUnboundLoad();
                var rules = new List<IMacroRule> { newRule };
                // Takes off every row from the insert point to the end. In the example, rules
                // becomes N,C,D and the list keeps A,B.
                while (index < lstBRules.Nodes.Count)
                {
                    rules.Add(lstBRules.Nodes[index][colBRule] as IMacroRule);
                    lstBRules.Nodes.RemoveAt(index);
                }

                // Appending restores the tail after the new rule and renumbers it: A,B,N,C,D
                // numbered 1 to 5.
                foreach (var rule in rules)
                    AppendNewBRule(rule, false);
            }
            finally
            {
                lstBRules.EndUnboundLoad();
                m_TrackBFocusChange = true;
                lstBRules.FocusedNode = null;
                // Focuses the new rule. Clearing focus first makes this a change the
                // FocusedNodeChanged handler sees with tracking on, so the buttons match the new
                // row.
                lstBRules.FocusedNode = lstBRules.Nodes[index];
            }
        }

        private void btnBRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstBRules.FocusedNode == null)
                return;

            var rule = lstBRules.FocusedNode[colBRule] as IMacroRule;

            // The copy is made by serializing the rule to memory, rewinding, and reading back a
            // new rule of the same Id, so the copy and the original are separate objects. The copy
            // goes in after the original without running Setup.
            using (var stream = new MemoryStream())
            {
                using (var ser = new Serializer(stream))
                {
                    rule.Serialize(ser);

                    stream.Position = 0;

                    using (var des = new Deserializer(stream))
                    {
                        var ruleDuplicate = MacroSettings.DeserializeMacroRule(des, rule.Id);
                        InsertNewBRule(ruleDuplicate);
                    }
                }
            }
        }

        private void btnBRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstBRules.FocusedNode == null)
                return;

            var rule = lstBRules.FocusedNode[colBRule] as IMacroRule;

            // Setup on the existing rule opens its editor; only when it returns true is the
            // focused row refreshed from the rule.
            if (rule != null && rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                UpdateBRule(rule);
        }

        private void btnBRuleDelete_Click(object sender, EventArgs e)
        {
            // RuleDelete removes the focused row and renumbers the rows that remain.
            RuleDelete(lstBRules, false);
        }

        private void btnBRuleMoveUp_Click(object sender, EventArgs e)
        {
            if (lstBRules.FocusedNode == null || lstBRules.FocusedNode.PrevNode == null)
                return;

            // Removing rows moves focus, so button tracking stays off until the rebuild ends.
            m_TrackBFocusChange = false;

            var index = lstBRules.Nodes.IndexOf(lstBRules.FocusedNode);

            lstBRules.FocusedNode = null;

            try
            {
                // Example: rows A,B,C,D with C focused (index 2). C is taken out, index drops to
                // 1, and B and D follow it, so rules is C,B,D and the list keeps A.
                lstBRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                rules.Add(lstBRules.Nodes[index][colBRule] as IMacroRule);
                lstBRules.Nodes.RemoveAt(index);
                index--;
                while (index < lstBRules.Nodes.Count)
                {
                    rules.Add(lstBRules.Nodes[index][colBRule] as IMacroRule);
                    lstBRules.Nodes.RemoveAt(index);
                }

                // Appending gives A,C,B,D, renumbered, and focus then goes to index 1, which is C.
                foreach (var rule in rules)
                    AppendNewBRule(rule, false);
            }
            finally
            {
                lstBRules.EndUnboundLoad();
                m_TrackBFocusChange = true;
                lstBRules.FocusedNode = null;
                lstBRules.FocusedNode = lstBRules.Nodes[index];
            }
        }

        private void btnBRuleMoveDown_Click(object sender, EventArgs e)
        {
            if (lstBRules.FocusedNode == null || lstBRules.FocusedNode.NextNode == null)
                return;

            m_TrackBFocusChange = false;

            var index = lstBRules.Nodes.IndexOf(lstBRules.FocusedNode);

            lstBRules.FocusedNode = null;

            try
            {
                lstBRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                // Example: rows A,B,C,D with B focused (index 1). The row below, C, is taken
                // first, then B and D from index 1, giving C,B,D after A.
                rules.Add(lstBRules.Nodes[index + 1][colBRule] as IMacroRule);
                lstBRules.Nodes.RemoveAt(index + 1);
                while (index < lstBRules.Nodes.Count)
                {
                    rules.Add(lstBRules.Nodes[index][colBRule] as IMacroRule);
                    lstBRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewBRule(rule, false);
            }
            finally
            {
                lstBRules.EndUnboundLoad();
                m_TrackBFocusChange = true;
                lstBRules.FocusedNode = null;
                // The list is now A,C,B,D, and index + 1 is 2, so focus follows B to its new
                // place.
                lstBRules.FocusedNode = lstBRules.Nodes[index + 1];
            }
        }

        private void chkBRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The check editor works on the focused row, so the new state goes into that row's
            // rule object, which is what RulesBeforeBatch returns.
            if (lstBRules.FocusedNode != null)
                (lstBRules.FocusedNode[colBRule] as IMacroRule).Enabled = (CheckState.Checked == ((CheckEdit)sender).CheckState);
        }

        private void lstMRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnMRuleEdit.PerformClick();
        }

        private void lstMRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Same button update as the before-batch list, for the after-batch list.
            if (!m_TrackMFocusChange)
                return;

            var focusedNode = lstMRules.FocusedNode != null;

            btnMRuleDuplicate.Enabled = focusedNode;
            btnMRuleEdit.Enabled = focusedNode;
            btnMRuleDelete.Enabled = focusedNode;
            btnMRuleMoveUp.Enabled = focusedNode && lstMRules.FocusedNode.PrevNode != null;
            btnMRuleMoveDown.Enabled = focusedNode && lstMRules.FocusedNode.NextNode != null;
        }

        private void btnMRuleAdd_Click(object sender, EventArgs e)
        {
            // 1 sends the chosen menu item's rule to the after-batch list.
            m_AddType = 1;

            Utilities.ShowMenu(this, btnMRuleAdd, popupMenuAdd);
        }

        private void AppendNewMRule(IMacroRule rule, bool focus)
        {
            var node = lstMRules.AppendNode(new object[] { lstMRules.Nodes.Count + 1 }, -1);
            UpdateMRule(node, rule);
            if (focus)
                lstMRules.SetFocusedNode(node);
        }

        private void UpdateMRule(IMacroRule rule)
        {
            UpdateMRule(lstMRules.FocusedNode, rule);
        }

        private void UpdateMRule(TreeListNode node, IMacroRule rule)
        {
            node[colMEnabled] = rule.Enabled;
            node[colMDescription] = rule.Description;
            node[colMRule] = rule;
            node[colMSettings] = rule.Settings(m_IndexFieldNames);
        }

        private void AddMRule(IMacroRule rule)
        {
            // After-batch rules are set up with the same true argument as before-batch rules.
            if (rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                InsertNewMRule(rule);
        }

        private void InsertNewMRule(IMacroRule newRule)
        {
            // Inserts after the focused row, or at the top when nothing is focused, then appends
            // the tail again as InsertNewBRule does.
            var index = lstMRules.FocusedNode == null ? 0 : lstMRules.Nodes.IndexOf(lstMRules.FocusedNode) + 1;

            lstMRules.FocusedNode = null;

            try
            {
                lstMRules.BeginUnboundLoad();
                var rules = new List<IMacroRule> { newRule };
                while (index < lstMRules.Nodes.Count)
                {
                    rules.Add(lstMRules.Nodes[index][colMRule] as IMacroRule);
                    lstMRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewMRule(rule, false);
            }
            finally
            {
                lstMRules.EndUnboundLoad();
                m_TrackMFocusChange = true;
                lstMRules.FocusedNode = null;
                lstMRules.FocusedNode = lstMRules.Nodes[index];
            }
        }

        private void btnMRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstMRules.FocusedNode == null)
                return;

            // Copies the rule through serialization, as in btnBRuleDuplicate_Click.
            var rule = lstMRules.FocusedNode[colMRule] as IMacroRule;

            using (var stream = new MemoryStream())
            {
                using (var ser = new Serializer(stream))
                {
                    rule.Serialize(ser);

                    stream.Position = 0;

                    using (var des = new Deserializer(stream))
                    {
                        var ruleDuplicate = MacroSettings.DeserializeMacroRule(des, rule.Id);
                        InsertNewMRule(ruleDuplicate);
                    }
                }
            }
        }

        private void btnMRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstMRules.FocusedNode == null)
                return;

            var rule = lstMRules.FocusedNode[colMRule] as IMacroRule;

            // Refreshes the row only when the rule's editor returns true.
            if (rule != null && rule.Setup(m_SetupStart, true, m_IndexFieldNames))
                UpdateMRule(rule);
        }

        private void btnMRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstMRules, false);
        }

        private void btnMRuleMoveUp_Click(object sender, EventArgs e)
        {
            if (lstMRules.FocusedNode == null || lstMRules.FocusedNode.PrevNode == null)
                return;

            // Tracking stays off while the rows below the one above the focus are rebuilt; the
            // finally block turns it back on.
            m_TrackMFocusChange = false;

            var index = lstMRules.Nodes.IndexOf(lstMRules.FocusedNode);

            lstMRules.FocusedNode = null;

            try
            {
                lstMRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                rules.Add(lstMRules.Nodes[index][colMRule] as IMacroRule);
                lstMRules.Nodes.RemoveAt(index);
                index--;
                while (index < lstMRules.Nodes.Count)
                {
                    rules.Add(lstMRules.Nodes[index][colMRule] as IMacroRule);
                    lstMRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewMRule(rule, false);
            }
            finally
            {
                lstMRules.EndUnboundLoad();
                m_TrackMFocusChange = true;
                lstMRules.FocusedNode = null;
                lstMRules.FocusedNode = lstMRules.Nodes[index];
            }
        }

        private void btnMRuleMoveDown_Click(object sender, EventArgs e)
        {
            if (lstMRules.FocusedNode == null || lstMRules.FocusedNode.NextNode == null)
                return;

            m_TrackMFocusChange = false;

            var index = lstMRules.Nodes.IndexOf(lstMRules.FocusedNode);

            lstMRules.FocusedNode = null;

            try
            {
                lstMRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                // Takes the row below first, then the focused row and the rest, so the two swap;
                // focus ends at index + 1.
                rules.Add(lstMRules.Nodes[index + 1][colMRule] as IMacroRule);
                lstMRules.Nodes.RemoveAt(index + 1);
                while (index < lstMRules.Nodes.Count)
                {
                    rules.Add(lstMRules.Nodes[index][colMRule] as IMacroRule);
                    lstMRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewMRule(rule, false);
            }
            finally
            {
                lstMRules.EndUnboundLoad();
                m_TrackMFocusChange = true;
                lstMRules.FocusedNode = null;
                lstMRules.FocusedNode = lstMRules.Nodes[index + 1];
            }
        }

        private void chkMRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the check state into the focused after-batch rule.
            if (lstMRules.FocusedNode != null)
                (lstMRules.FocusedNode[colMRule] as IMacroRule).Enabled = (CheckState.Checked == ((CheckEdit)sender).CheckState);
        }

        private void lstZRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnZRuleEdit.PerformClick();
        }

        private void lstZRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Button update for the before-document list.
            if (!m_TrackZFocusChange)
                return;

            var focusedNode = lstZRules.FocusedNode != null;

            btnZRuleDuplicate.Enabled = focusedNode;
            btnZRuleEdit.Enabled = focusedNode;
            btnZRuleDelete.Enabled = focusedNode;
            btnZRuleMoveUp.Enabled = focusedNode && lstZRules.FocusedNode.PrevNode != null;
            btnZRuleMoveDown.Enabled = focusedNode && lstZRules.FocusedNode.NextNode != null;
        }

        private void btnZRuleAdd_Click(object sender, EventArgs e)
        {
            // 2 sends the chosen menu item's rule to the before-document list.
            m_AddType = 2;

            Utilities.ShowMenu(this, btnZRuleAdd, popupMenuAdd);
        }

        private void AppendNewZRule(IMacroRule rule, bool focus)
        {
            var node = lstZRules.AppendNode(new object[] { lstZRules.Nodes.Count + 1 }, -1);
            UpdateZRule(node, rule);
            if (focus)
                lstZRules.SetFocusedNode(node);
        }

        private void UpdateZRule(IMacroRule rule)
        {
            UpdateZRule(lstZRules.FocusedNode, rule);
        }

        private void UpdateZRule(TreeListNode node, IMacroRule rule)
        {
            node[colZEnabled] = rule.Enabled;
            node[colZDescription] = rule.Description;
            node[colZRule] = rule;
            node[colZSettings] = rule.Settings(m_IndexFieldNames);
        }

        private void AddZRule(IMacroRule rule)
        {
            // Document lists pass false to Setup where batch lists pass true.
            if (rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                InsertNewZRule(rule);
        }

        private void InsertNewZRule(IMacroRule newRule)
        {
            // Insert point is after the focused row, or the top when nothing is focused.
            var index = lstZRules.FocusedNode == null ? 0 : lstZRules.Nodes.IndexOf(lstZRules.FocusedNode) + 1;

            lstZRules.FocusedNode = null;

            try
            {
                lstZRules.BeginUnboundLoad();
                var rules = new List<IMacroRule> { newRule };
                while (index < lstZRules.Nodes.Count)
                {
                    rules.Add(lstZRules.Nodes[index][colZRule] as IMacroRule);
                    lstZRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewZRule(rule, false);
            }
            finally
            {
                lstZRules.EndUnboundLoad();
                m_TrackZFocusChange = true;
                lstZRules.FocusedNode = null;
                lstZRules.FocusedNode = lstZRules.Nodes[index];
            }
        }

        private void btnZRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstZRules.FocusedNode == null)
                return;

            var rule = lstZRules.FocusedNode[colZRule] as IMacroRule;

            using (var stream = new MemoryStream())
            {
                using (var ser = new Serializer(stream))
                {
                    rule.Serialize(ser);

                    stream.Position = 0;

                    using (var des = new Deserializer(stream))
                    {
                        var ruleDuplicate = MacroSettings.DeserializeMacroRule(des, rule.Id);
                        InsertNewZRule(ruleDuplicate);
                    }
                }
            }
        }

        private void btnZRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstZRules.FocusedNode == null)
                return;

            var rule = lstZRules.FocusedNode[colZRule] as IMacroRule;

            // Same false argument as when the rule was added, so its editor opens the same way.
            if (rule != null && rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                UpdateZRule(rule);
        }

        private void btnZRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstZRules, false);
        }

        private void btnZRuleMoveUp_Click(object sender, EventArgs e)
        {
            if (lstZRules.FocusedNode == null || lstZRules.FocusedNode.PrevNode == null)
                return;

            // Tracking off during the rebuild; the swap with the row above works as in
            // btnBRuleMoveUp_Click.
            m_TrackZFocusChange = false;

            var index = lstZRules.Nodes.IndexOf(lstZRules.FocusedNode);

            lstZRules.FocusedNode = null;

            try
            {
                lstZRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                rules.Add(lstZRules.Nodes[index][colZRule] as IMacroRule);
                lstZRules.Nodes.RemoveAt(index);
                index--;
                while (index < lstZRules.Nodes.Count)
                {
                    rules.Add(lstZRules.Nodes[index][colZRule] as IMacroRule);
                    lstZRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewZRule(rule, false);
            }
            finally
            {
                lstZRules.EndUnboundLoad();
                m_TrackZFocusChange = true;
                lstZRules.FocusedNode = null;
                lstZRules.FocusedNode = lstZRules.Nodes[index];
            }
        }

        private void btnZRuleMoveDown_Click(object sender, EventArgs e)
        {
            if (lstZRules.FocusedNode == null || lstZRules.FocusedNode.NextNode == null)
                return;

            m_TrackZFocusChange = false;

            var index = lstZRules.Nodes.IndexOf(lstZRules.FocusedNode);

            lstZRules.FocusedNode = null;

            try
            {
                lstZRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                // Row below first, then the focused row and the rest, as in
                // btnBRuleMoveDown_Click.
                rules.Add(lstZRules.Nodes[index + 1][colZRule] as IMacroRule);
                lstZRules.Nodes.RemoveAt(index + 1);
                while (index < lstZRules.Nodes.Count)
                {
                    rules.Add(lstZRules.Nodes[index][colZRule] as IMacroRule);
                    lstZRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewZRule(rule, false);
            }
            finally
            {
                lstZRules.EndUnboundLoad();
                m_TrackZFocusChange = true;
                lstZRules.FocusedNode = null;
                lstZRules.FocusedNode = lstZRules.Nodes[index + 1];
            }
        }

        private void chkZRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the check state into the focused before-document rule.
            if (lstZRules.FocusedNode != null)
                (lstZRules.FocusedNode[colZRule] as IMacroRule).Enabled = (CheckState.Checked == ((CheckEdit)sender).CheckState);
        }

        private void lstDRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnDRuleEdit.PerformClick();
        }

        private void lstDRules_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Button update for the after-document list.
            if (!m_TrackDFocusChange)
                return;

            var focusedNode = lstDRules.FocusedNode != null;

            btnDRuleDuplicate.Enabled = focusedNode;
            btnDRuleEdit.Enabled = focusedNode;
            btnDRuleDelete.Enabled = focusedNode;
            btnDRuleMoveUp.Enabled = focusedNode && lstDRules.FocusedNode.PrevNode != null;
            btnDRuleMoveDown.Enabled = focusedNode && lstDRules.FocusedNode.NextNode != null;
        }

        private void btnDRuleAdd_Click(object sender, EventArgs e)
        {
            // 3 sends the chosen menu item's rule to the after-document list.
            m_AddType = 3;

            Utilities.ShowMenu(this, btnDRuleAdd, popupMenuAdd);
        }

        private void AppendNewDRule(IMacroRule rule, bool focus)
        {
            var node = lstDRules.AppendNode(new object[] { lstDRules.Nodes.Count + 1 }, -1);
            UpdateDRule(node, rule);
            if (focus)
                lstDRules.SetFocusedNode(node);
        }

        private void UpdateDRule(IMacroRule rule)
        {
            UpdateDRule(lstDRules.FocusedNode, rule);
        }

        private void UpdateDRule(TreeListNode node, IMacroRule rule)
        {
            node[colDEnabled] = rule.Enabled;
            node[colDDescription] = rule.Description;
            node[colDRule] = rule;
            node[colDSettings] = rule.Settings(m_IndexFieldNames);
        }

        private void AddDRule(IMacroRule rule)
        {
            // Set up with false, like the before-document list.
            if (rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                InsertNewDRule(rule);
        }

        private void InsertNewDRule(IMacroRule newRule)
        {
            // Insert point is after the focused row, or the top when nothing is focused.
            var index = lstDRules.FocusedNode == null ? 0 : lstDRules.Nodes.IndexOf(lstDRules.FocusedNode) + 1;

            lstDRules.FocusedNode = null;

            try
            {
                lstDRules.BeginUnboundLoad();
                var rules = new List<IMacroRule> { newRule };
                while (index < lstDRules.Nodes.Count)
                {
                    rules.Add(lstDRules.Nodes[index][colDRule] as IMacroRule);
                    lstDRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewDRule(rule, false);
            }
            finally
            {
                lstDRules.EndUnboundLoad();
                m_TrackDFocusChange = true;
                lstDRules.FocusedNode = null;
                lstDRules.FocusedNode = lstDRules.Nodes[index];
            }
        }

        private void btnDRuleDuplicate_Click(object sender, EventArgs e)
        {
            if (lstDRules.FocusedNode == null)
                return;

            var rule = lstDRules.FocusedNode[colDRule] as IMacroRule;

            using (var stream = new MemoryStream())
            {
                using (var ser = new Serializer(stream))
                {
                    rule.Serialize(ser);

                    stream.Position = 0;

                    using (var des = new Deserializer(stream))
                    {
                        var ruleDuplicate = MacroSettings.DeserializeMacroRule(des, rule.Id);
                        InsertNewDRule(ruleDuplicate);
                    }
                }
            }
        }

        private void btnDRuleEdit_Click(object sender, EventArgs e)
        {
            if (lstDRules.FocusedNode == null)
                return;

            var rule = lstDRules.FocusedNode[colDRule] as IMacroRule;

            // Refreshes the row only when Setup, called with false, returns true.
            if (rule != null && rule.Setup(m_SetupStart, false, m_IndexFieldNames))
                UpdateDRule(rule);
        }

        private void btnDRuleDelete_Click(object sender, EventArgs e)
        {
            RuleDelete(lstDRules, false);
        }

        private void btnDRuleMoveUp_Click(object sender, EventArgs e)
        {
            if (lstDRules.FocusedNode == null || lstDRules.FocusedNode.PrevNode == null)
                return;

            // Tracking off during the rebuild; the finally block focuses the moved rule at its new
            // index.
            m_TrackDFocusChange = false;

            var index = lstDRules.Nodes.IndexOf(lstDRules.FocusedNode);

            lstDRules.FocusedNode = null;

            try
            {
                lstDRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                rules.Add(lstDRules.Nodes[index][colDRule] as IMacroRule);
                lstDRules.Nodes.RemoveAt(index);
                index--;
                while (index < lstDRules.Nodes.Count)
                {
                    rules.Add(lstDRules.Nodes[index][colDRule] as IMacroRule);
                    lstDRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewDRule(rule, false);
            }
            finally
            {
                lstDRules.EndUnboundLoad();
                m_TrackDFocusChange = true;
                lstDRules.FocusedNode = null;
                lstDRules.FocusedNode = lstDRules.Nodes[index];
            }
        }

        private void btnDRuleMoveDown_Click(object sender, EventArgs e)
        {
            if (lstDRules.FocusedNode == null || lstDRules.FocusedNode.NextNode == null)
                return;

            m_TrackDFocusChange = false;

            var index = lstDRules.Nodes.IndexOf(lstDRules.FocusedNode);

            lstDRules.FocusedNode = null;

            try
            {
                lstDRules.BeginUnboundLoad();
                var rules = new List<IMacroRule>();
                // Row below first, then the focused row and the rest; focus ends at index + 1.
                rules.Add(lstDRules.Nodes[index + 1][colDRule] as IMacroRule);
                lstDRules.Nodes.RemoveAt(index + 1);
                while (index < lstDRules.Nodes.Count)
                {
                    rules.Add(lstDRules.Nodes[index][colDRule] as IMacroRule);
                    lstDRules.Nodes.RemoveAt(index);
                }

                foreach (var rule in rules)
                    AppendNewDRule(rule, false);
            }
            finally
            {
                lstDRules.EndUnboundLoad();
                m_TrackDFocusChange = true;
                lstDRules.FocusedNode = null;
                lstDRules.FocusedNode = lstDRules.Nodes[index + 1];
            }
        }

        private void chkDRuleEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the check state into the focused after-document rule.
            if (lstDRules.FocusedNode != null)
                (lstDRules.FocusedNode[colDRule] as IMacroRule).Enabled = (CheckState.Checked == ((CheckEdit)sender).CheckState);
        }

        /// <summary>
        /// Sends a freshly created rule from the popup menu to the list whose Add button opened the
        /// menu last.
        /// </summary>
        private void AddRule(IMacroRule rule)
        {
            // Only 0 to 3 are handled; any other value drops the rule without setup.
            switch (m_AddType)
            {
                case 0:
                    AddBRule(rule);
                    return;
                case 1:
                    AddMRule(rule);
                    return;
                case 2:
                    AddZRule(rule);
                    return;
                case 3:
                    AddDRule(rule);
                    return;
            }
        }

        private void btnRuleCopyFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each menu item creates a new rule object, so rules never share state; AddRule then
            // runs its Setup.
            AddRule(new MRuleCopyFile());
        }

        private void btnRuleCopyFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleCopyFolder());
        }

        private void btnRuleDeleteFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleDeleteFile());
        }

        private void btnRuleDeleteFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleDeleteFolder());
        }

        private void btnRuleExecuteCommand_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleExecuteCommand());
        }

        private void btnRuleShowMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRule(new MRuleShowMessage());
        }

        /// <summary>
        /// Removes the focused row and renumbers the rest; Columns[0] is the number column in all
        /// four lists, which lets one method serve them all.
        /// </summary>
        private void RuleDelete(DevExpress.XtraTreeList.TreeList lstRules, bool autoTest)
        {
            // Nothing is focused, so there is nothing to delete.
            if (lstRules.FocusedNode == null)
                return;

            lstRules.Nodes.Remove(lstRules.FocusedNode);
            var index = 0;
            // Renumbers from 1 in row order. Example: deleting the second of three rows leaves the
            // numbers 1,2.
            foreach (var node in lstRules.Nodes)
                node[lstRules.Columns[0]] = ++index;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Mirrors the button's enabled rule: nothing happens without express activation.
            if (!ExportConnectorSettings.Instance.ExpressActivated)
                return;

            var isActivated = ExportConnectorSettings.Instance.IsActivated;
            var isExpiring = ExportConnectorSettings.Instance.IsExpiring;

            // A product that is activated and not expiring needs no new code, the same case that
            // hides the button.
            if (isActivated && !isExpiring)
                return;

            // Opens the activation dialog prefilled with the stored activation code; its result is
            // not read here.
            new ActivationDialog(m_LicenseData)
            {
                ActivationCode = ExportConnectorSettings.Instance.ActivationCode,
            }.ShowDialog();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Passes a web address to Process.Start, which opens it with the system's default
            // handler.
            Process.Start("http://vendor.example/macro");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning OK closes the modal dialog; if an exception escapes, its message is
                // shown in a box titled with the dialog's caption.
                DialogResult = DialogResult.None;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text);
            }
        }

        private void chkExport_CheckedChanged(object sender, EventArgs e)
        {
            // The Export check box turns the combo and the Setup button on and off together; both
            // start disabled in the designer.
            lstExport.Enabled = btnExport.Enabled = chkExport.Checked;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Reading Connector first copies the selected Guid and the Export flag into
            // m_Connector, so the lines below use the current choice.
            var connectorGuid = Connector.Guid;

            var exporters = Utilities.DeserializeExporters(m_Connector.ExporterSettings);
            // Rebuilds the connector object for the chosen Guid from its stored settings.
            var connector = Utilities.DeserializeConnector(connectorGuid, m_Connector.ConnectorSettings);

            // Runs the connector's own setup with the exporters, job, release data and license
            // data.
            connector.Setup(exporters, m_Job, m_ReleaseData, m_LicenseData);

            // The connector settings are written back through ref into the field on m_Connector,
            // and the exporter settings into the existing ExporterSettings object, so the caller
            // gets both through Connector.
            Utilities.SerializeConnector(connector, ref m_Connector.ConnectorSettings);
            Utilities.SerializeExporters(exporters, m_Connector.ExporterSettings);
        }
    }
}
