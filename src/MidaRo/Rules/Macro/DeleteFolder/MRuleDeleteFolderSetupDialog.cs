/*
 * Folder counterpart of the delete-file dialog: it hands the rule's folder, error modes (as list
 * indexes) and description to the shared base class and relabels the form for folders. Its
 * properties cast each list's selected index back to MRuleDeleteFolder.ErrorMode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MidaRo.Rules.Macro.DeleteFolder
{
    public class MRuleDeleteFolderSetupDialog : MRuleDeleteSetupDialog
    {
        internal String Folder
        {
            get { return Path; }
        }

        internal MRuleDeleteFolder.ErrorMode Exists
        {
            // With nothing selected, SelectedIndex is -1, and the cast yields a value that is not
            // one of the named modes.
            get { return (MRuleDeleteFolder.ErrorMode)lstExistsError.SelectedIndex; }
        }

        internal MRuleDeleteFolder.ErrorMode InUse
        {
            get { return (MRuleDeleteFolder.ErrorMode)lstInUseError.SelectedIndex; }
        }

        internal MRuleDeleteFolderSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, MRuleDeleteFolder rule)
            : base(setupStart, batch, indexFieldNames, rule.Folder, (Int32)rule.Exists, (Int32)rule.InUse, rule.Description, "folder")
        {
            Text = "Delete Folder - Setup";
            lblPath.Text = "&Folder:";
            lblExistsError.Text = "W&hen folder does not exist:";
            lblInUseError.Text = "When folder is in &use:";
        }

        protected override String Browse(String path, Boolean evaluated)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                // When evaluated is true or path is not an existing folder, browsing starts in the
                // user's Documents folder; otherwise it starts at that folder itself. Cancel
                // returns null, not the old path.
                folderBrowserDialog.SelectedPath = evaluated || !System.IO.Directory.Exists(path) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : path;
                return DialogResult.OK == folderBrowserDialog.ShowDialog() ? folderBrowserDialog.SelectedPath : null;
            }
        }
    }
}
