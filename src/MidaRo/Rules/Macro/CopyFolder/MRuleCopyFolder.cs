using System;
using System.Collections.Generic;
using System.IO;

using GALRANIA;
using GALRANIA.Common;
using MidaRo.Rules.Macro.CopyFile;
using Kofax.Eclipse.Base;

namespace MidaRo.Rules.Macro.CopyFolder
{
  /// <summary>
  /// Defines a macro rule to copy a folder and its entire tree.
  /// </summary>
  internal class MRuleCopyFolder : IMacroRule
  {
    /// <summary>
    /// The rule's on/off switch.
    /// </summary>
    internal bool On;

    /// <summary>
    /// The folder and its tree to be copied.
    /// </summary>
    internal string SourceFolder;

    /// <summary>
    /// The target folder to which the source folder will be copied.
    /// SourceFolder will come to live as a subfolder of DestinationFolder.
    /// </summary>
    internal string DestinationFolder;

    /// <summary>
    /// What to do if the source folder is not there.
    /// </summary>
    internal enum SourceErrorMode
    {
      /// <summary>
      /// Ignore the copy request.
      /// </summary>
      Continue = 0,

      /// <summary>
      /// Abort with an error message.
      /// </summary>
      Abort = 1
    }

    /// <summary>
    /// What to do if the destination folder is already there.
    /// </summary>
    internal enum DestinationErrorMode
    {
      /// <summary>
      /// Overwrite the destination files.
      /// </summary>
      Overwrite = 0,

      /// <summary>
      /// Ignore the copy request.
      /// </summary>
      Continue = 1,

      /// <summary>
      /// Abort with an error message.
      /// </summary>
      Abort = 2
    }

    /// <summary>
    /// What to do if the source folder is not there.
    /// </summary>
    internal SourceErrorMode SourceError;

    /// <summary>
    /// What to do if the destination folder is already there.
    /// </summary>
    internal DestinationErrorMode DestinationError;

    public Guid Id
    {
      get { return new Guid("{F2FD0329-0E2C-4890-ABDB-9B1114AE359E}"); }
    }

    public string Name
    {
      get { return @"Copy folder"; }
    }

    public bool Enabled
    {
      get { return On; }
      set { this.On = value; }
    }
    
    internal string m_Description = string.Empty;

    public string Description
    {
      get { return m_Description; }
      set { m_Description = value; }
    }

    /// <summary>
    /// Returns a readable summary of the rule's settings.
    /// </summary>
    public string Settings(List<string> indexFieldNames)
    {
      // Any exception while building the summary yields "Error" instead of propagating.
      try
      {
        EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
        return "Copy " + EvaluateDocumentCopyFile.Instance.Localize(SourceFolder) + " to " + EvaluateDocumentCopyFile.Instance.Localize(DestinationFolder);
      }
      catch (Exception)
      {
        return "Error";
      }
    }

    /// <summary>
    /// Creates a default object (rule is On, empty From and To).
    /// </summary>
    internal MRuleCopyFolder()
    {
      On = true;
      SourceFolder = String.Empty;
      SourceError = SourceErrorMode.Abort;
      DestinationFolder = String.Empty;
      DestinationError = DestinationErrorMode.Overwrite;
    }

    /// <summary>
    /// Deserializing constructor.
    /// </summary>
    internal MRuleCopyFolder(Deserializer reader)
    {
      try
      {
        int version = reader.ReadInt32();
        // Only version 0 is understood; any other version takes the default path.
        if (version == 0)
        {
          On = reader.ReadBoolean();
          SourceFolder = reader.ReadString();
          SourceError = (SourceErrorMode)reader.ReadInt32();
          DestinationFolder = reader.ReadString();
          DestinationError = (DestinationErrorMode)reader.ReadInt32();
          m_Description = reader.ReadString();
        }
        else
          throw new Exception("Deserialization: Unexpected version.");
      }
      catch (Exception)
      {
        // Any failure, even after some fields were read, resets every field to the defaults, so a
        // partly read rule never survives.
        MRuleCopyFolder defaults = new MRuleCopyFolder();
        On = defaults.On;
        SourceFolder = defaults.SourceFolder;
        SourceError = defaults.SourceError;
        DestinationFolder = defaults.DestinationFolder;
        DestinationError = defaults.DestinationError;
        m_Description = defaults.Description;
      }
    }

    /// <summary>
    /// Serializes the current CopyFolder object.
    /// </summary>
    public void Serialize(Serializer writer)
    {
      // The field order must match the deserializing constructor exactly.
      writer.Write(0); // Version
      writer.Write(On);
      writer.Write(SourceFolder);
      writer.Write((int)SourceError);
      writer.Write(DestinationFolder);
      writer.Write((int)DestinationError);
      writer.Write(m_Description);
    }

    /// <summary>
    /// For documentation purposes, handy from the debugger.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// Show the setup dialog of this rule.
    /// </summary>
    public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
    {
      using (MRuleCopyFolderSetupDialog dlg = new MRuleCopyFolderSetupDialog(setupStart, batch, indexFieldNames, this))
      {
        // On is not taken from the dialog, so Setup never changes Enabled.
        if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
        {
          SourceFolder = dlg.SourceFolder;
          SourceError = dlg.SourceError;
          DestinationFolder = dlg.DestinationFolder;
          DestinationError = dlg.DestinationError;
          m_Description = dlg.Description;
          return true;
        }
      }
      return false;
    }

    public void Apply()
    {
      // Batch-level and job-level Apply are mutually exclusive. This overload copies only when
      // neither path uses batch info, and the batch overload only when one does.
      bool useBatchInfo = Utilities.UsesBatchInfo(SourceFolder) || Utilities.UsesBatchInfo(DestinationFolder);
      if (!useBatchInfo) CopyFolder(string.Empty, DateTime.Now, null, new List<string>());
    }


    public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
    {
      bool useBatchInfo = Utilities.UsesBatchInfo(SourceFolder) || Utilities.UsesBatchInfo(DestinationFolder);
      if (useBatchInfo) CopyFolder(batchName, batchExportTime, null, indexFieldValues);
    }

    /// <summary>
    /// The document-level overload always copies, whatever the paths contain.
    /// </summary>
    public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
    {
      CopyFolder(batchName, batchExportTime, document, indexFieldValues);
    }

    private void CopyFolder(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
    {
      var fieldsUsed = Utilities.IndexFieldsUsed(SourceFolder);
      // Only the first index field referenced by SourceFolder whose value splits into more than
      // one part drives repetition. Fields used only in DestinationFolder never split. The default
      // single empty entry makes the loop run once.
      int splitFieldIndex = -1;
      string[] splitFieldValues = new string[] { string.Empty };
      foreach (int index in fieldsUsed)
        if (Utilities.Split(indexFieldValues[index]).Length > 1)
        {
          splitFieldIndex = index;
          splitFieldValues = Utilities.Split(indexFieldValues[splitFieldIndex]);
          break;
        }
      foreach (string value in splitFieldValues)
      {
        List<string> values;
        if (splitFieldIndex == -1) values = indexFieldValues;
        else
        {
          values = new List<string>();
          // The list keeps every index position, and only the split field gets the current part.
          // For example, a field at index 2 splitting into "A" and "B" gives two passes, each with
          // index 2 replaced.
          for (int i = 0; i < splitFieldIndex; i++) values.Add(indexFieldValues[i]);
          values.Add(value);
          for (int i = splitFieldIndex + 1; i < indexFieldValues.Count; i++) values.Add(indexFieldValues[i]);
        }
        // Without a document, number and page count evaluate as 0.
        string sourceFolder = EvaluateDocumentCopyFile.Instance.Evaluate(SourceFolder, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, values);
        string destinationFolder = EvaluateDocumentCopyFile.Instance.Evaluate(DestinationFolder, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, values);
        // An empty evaluated path skips this value silently, whichever error modes are set.
        if (!string.IsNullOrEmpty(sourceFolder) && !string.IsNullOrEmpty(destinationFolder))
        {
          // The source check only applies in Abort mode: with Continue, a missing source skips
          // this value without error, while with Abort it falls through to the throw below.
          if (SourceError != SourceErrorMode.Continue || Directory.Exists(sourceFolder))
          {
            if (!Directory.Exists(sourceFolder)) throw new Exception(@"Macro rule 'Copy Folder': Source folder not found: " + sourceFolder);
            switch (DestinationError)
            {
              case MRuleCopyFolder.DestinationErrorMode.Continue:
                // Inside the switch, this continue moves on to the next split value of the outer
                // foreach. It does not just leave the switch, and the copy below is skipped.
                if (Directory.Exists(destinationFolder)) continue; // No copying.
                break;
              case MRuleCopyFolder.DestinationErrorMode.Overwrite:
                // Overwrite performs no existence check before the copy.
                break; // CopyDirectory overwrites the destination files.
              case MRuleCopyFolder.DestinationErrorMode.Abort:
                if (Directory.Exists(destinationFolder)) throw new Exception(@"Macro rule 'Copy Folder': Target folder already exists: " + destinationFolder);
                break;
            }
            GALRANIA.Common.Utilities.CopyDirectory(sourceFolder, destinationFolder);
          }
        }
      }
    }
  }
}
