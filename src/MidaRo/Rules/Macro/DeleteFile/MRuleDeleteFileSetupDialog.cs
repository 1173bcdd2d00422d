/*
 * Sets up the shared delete-rule dialog for deleting one file. The constructor passes the base
 * class the rule's file name, its two error modes as list indexes and its description, then
 * relabels the form. After the dialog closes, the properties give the choices back by casting each
 * list's selected index to MRuleDeleteFile.ErrorMode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MidaRo.Rules.Macro.DeleteFile
{
    public class MRuleDeleteFileSetupDialog : MRuleDeleteSetupDialog
    {
        internal String FileName
        {
            get { return Path; }
        }

        internal MRuleDeleteFile.ErrorMode Exists
        {
            // The cast holds only while the list entries stay in the same order as the ErrorMode
            // values.
            get { return (MRuleDeleteFile.ErrorMode)lstExistsError.SelectedIndex; }
        }

        internal MRuleDeleteFile.ErrorMode InUse
        {
            get { return (MRuleDeleteFile.ErrorMode)lstInUseError.SelectedIndex; }
        }

        internal MRuleDeleteFileSetupDialog(DateTime setupStart, Boolean batch, List<String> indexFieldNames, MRuleDeleteFile rule)
            : base(setupStart, batch, indexFieldNames, rule.FileName, (Int32)rule.Exists, (Int32)rule.InUse, rule.Description, "file name")
        {
            Text = "Delete File - Setup";
            lblPath.Text = "&File name:";
            lblExistsError.Text = "W&hen file does not exist:";
            lblInUseError.Text = "When file is in &use:";
        }

        protected override String Browse(String path, Boolean evaluated)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // When evaluated is true or path names no existing file, browsing starts in the
                // user's Documents folder; otherwise it starts in the file's own folder. Cancel
                // returns null.
                openFileDialog.InitialDirectory = evaluated || !System.IO.File.Exists(path) ? Environment.GetFolderPath(Environment.SpecialFolder.Personal) : System.IO.Path.GetDirectoryName(path);
                return DialogResult.OK == openFileDialog.ShowDialog() ? openFileDialog.FileName : null;
            }
        }
    }
}
