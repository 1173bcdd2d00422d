/*
 * Tests open the setup dialog either modally through the connector's Setup call or directly with
 * Show, and read its private controls by reflection. The Setup helper starts a timer before the
 * blocking call. Once the dialog is visible, the timer stops and runs the test's action inside the
 * dialog's message loop. Any exception is stored, the dialog is closed so Setup can return, and
 * the exception is rethrown afterwards. One test checks that OK keeps edits and Cancel drops them;
 * the other checks the rule list's move, duplicate, delete and enable controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Kofax.Eclipse.Base;
using MidaRo.Rules.Macro;
using MidaRo.Rules.Macro.ShowMessage;
using PrinoNo._3;
using PrinoNo._3.Dialogs;
using Xunit;

// Windows Forms under Mono is not safe to drive from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Macro.Tests
{
    public class SetupDialogTests
    {
        [Fact]
        public void SetupKeepsChangesOnOkAndDropsThemOnCancel()
        {
            var connector = new ExportConnector();
            // The title is captured during the first session and checked only after Setup returns.
            var title = string.Empty;

            Assert.True(Setup(connector, dialog =>
            {
                title = dialog.Text;
                dialog.RulesAfterDocument = new IMacroRule[] { new MRuleShowMessage { Message = "kept" } };
                Click(dialog, "btnOK");
            }));
            // Cancel must make Setup return false. The third session confirms that neither the
            // disabled flag nor the new before-batch list reached the connector.
            Assert.False(Setup(connector, dialog =>
            {
                Assert.Equal("kept", ((MRuleShowMessage)dialog.RulesAfterDocument.Single()).Message);
                dialog.RulesAfterDocument.Single().Enabled = false;
                dialog.RulesBeforeBatch = new IMacroRule[] { new MRuleShowMessage() };
                Click(dialog, "btnCancel");
            }));

            // Worked shape: the title must begin with "Macro - " and end with " - Setup -
            // Demonstration mode".
            Assert.EndsWith(" - Setup - Demonstration mode", title);
            Assert.StartsWith("Macro - ", title);
            Setup(connector, dialog =>
            {
                Assert.Empty(dialog.RulesBeforeBatch);
                Assert.True(dialog.RulesAfterDocument.Single().Enabled);
                Click(dialog, "btnCancel");
            });
        }

        [Fact]
        public void RuleListButtonsMoveDuplicateDeleteAndEnable()
        {
            // The shared settings instance needs license data before the dialog is built directly,
            // without going through Setup.
            ExportConnectorSettings.Instance.LicenseData = new License();
            using (var dialog = new SetupDialog(new List<IExporter>(), new Job(), new Dictionary<string, string>(), new License()))
            {
                dialog.Show();
                var list = Field<TreeList>(dialog, "lstMRules");
                dialog.RulesAfterBatch = new IMacroRule[] { Rule("a"), Rule("b"), Rule("c") };

                // With the top node focused, Move Up is disabled. Move Down swaps the first two
                // rules, turning "abc" into "bac".
                list.FocusedNode = list.Nodes[0];
                Assert.False(Field<SimpleButton>(dialog, "btnMRuleMoveUp").Enabled);
                Click(dialog, "btnMRuleMoveDown");
                Assert.Equal("bac", Messages(dialog.RulesAfterBatch));
                Assert.True(Field<SimpleButton>(dialog, "btnMRuleMoveUp").Enabled);

                // In "bac" the last node is c. Move Up gives "bca", and Duplicate then gives
                // "bcca", which shows that focus follows the moved rule and the copy goes right
                // after it.
                list.FocusedNode = list.Nodes[2];
                Assert.False(Field<SimpleButton>(dialog, "btnMRuleMoveDown").Enabled);
                Click(dialog, "btnMRuleMoveUp");
                Click(dialog, "btnMRuleDuplicate");
                Assert.Equal("bcca", Messages(dialog.RulesAfterBatch));

                // Deleting b from "bcca" leaves "cca". The first column is renumbered 1, 2, 3
                // rather than keeping the old positions.
                list.FocusedNode = list.Nodes[0];
                Click(dialog, "btnMRuleDelete");
                Assert.Equal("cca", Messages(dialog.RulesAfterBatch));
                Assert.Equal(new object[] { 1, 2, 3 }, list.Nodes.Select(node => node[list.Columns[0]]));

                // The before-batch list follows the same rule: after x is deleted, y is numbered
                // 1.
                dialog.RulesBeforeBatch = new IMacroRule[] { Rule("x"), Rule("y") };
                var before = Field<TreeList>(dialog, "lstBRules");
                before.FocusedNode = before.Nodes[0];
                Click(dialog, "btnBRuleDelete");
                Assert.Equal(1, before.Nodes.Single()[before.Columns[0]]);

                // The handler is called directly with an unchecked CheckEdit as sender. Only the
                // focused first rule is expected to become disabled.
                Invoke(dialog, "chkMRuleEnabled_CheckedChanged", new CheckEdit { Checked = false });
                Assert.False(dialog.RulesAfterBatch[0].Enabled);
                Assert.True(dialog.RulesAfterBatch[1].Enabled);
            }
        }

        private static bool Setup(ExportConnector connector, Action<SetupDialog> user)
        {
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, so it fires inside the modal loop that
            // Setup starts.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<SetupDialog>().FirstOrDefault();
                // Ticks are ignored until the dialog is shown. The timer is stopped before the
                // action runs so the action runs once only.
                if (dialog == null || !dialog.Visible)
                    return;
                timer.Stop();
                // Closing the dialog on failure lets the blocking Setup call return, so the stored
                // exception can be rethrown instead of leaving the test hanging.
                try { user(dialog); }
                catch (Exception x) { failure = x; dialog.Close(); }
            };
            timer.Start();
            var result = connector.Setup(new List<IExporter>(), new Job(), new Dictionary<string, string>(), new License());
            if (failure != null)
                throw failure;
            return result;
        }

        private static MRuleShowMessage Rule(string message) => new MRuleShowMessage { Message = message };

        private static string Messages(IMacroRule[] rules) => string.Concat(rules.Select(rule => ((MRuleShowMessage)rule).Message));

        private static T Field<T>(object dialog, string name) => (T)dialog.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);

        /// <summary>
        /// PerformClick raises the button's Click event just as a user click would.
        /// </summary>
        private static void Click(Form dialog, string button) => Field<SimpleButton>(dialog, button).PerformClick();

        /// <summary>
        /// Calls a private event handler by name, passing the given sender and empty event
        /// arguments.
        /// </summary>
        private static void Invoke(Form dialog, string handler, object sender) =>
            dialog.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new[] { sender, EventArgs.Empty });

        private class Job : IJob, IIndexField
        {
            public IList<IIndexField> IndexFields => new IIndexField[] { this };
            public string Label => "Customer";
        }

        private class License : IApplication
        {
            public string PartNumber => "KXEDS00-0100";
            public string LicenseLevel => "Desktop";
            public string SerialNumber => "123456789";
        }
    }
}
