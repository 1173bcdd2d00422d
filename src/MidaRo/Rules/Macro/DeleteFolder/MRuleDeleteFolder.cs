/*
 * Defines a macro rule that recursively deletes a folder whose path is a template evaluated per
 * batch or per document. Settings are edited through a setup dialog and saved by a versioned
 * serializer; the reading constructor falls back to defaults on any failure. Three Apply overloads
 * lead to one worker: the parameterless one acts only when the template needs no batch data, the
 * batch one only when it does, and the document one always. The worker expands a multi-valued
 * index field into one deletion per value and retries each deletion before failing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;

namespace MidaRo.Rules.Macro.DeleteFolder
{
  internal class MRuleDeleteFolder : IMacroRule, IRule
  {
    internal bool On;
    internal string Folder;
    /// <summary>
    /// With Continue a missing folder is skipped; with Abort a missing folder makes DeleteFolder
    /// throw.
    /// </summary>
    internal ErrorMode Exists;
    /// <summary>
    /// With Continue, Delete stops quietly on one specific IOException code; with Abort that error
    /// is retried like any other.
    /// </summary>
    internal ErrorMode InUse;

    public Guid Id { get { return new Guid("{FD4E3717-3294-47d9-9B69-383164CFF4B1}"); } }

    public string Name { get { return "Delete folder"; } }

    public bool Enabled { get { return On; } set { On = value; } }

    internal string m_Description = string.Empty;
    
    public string Description { get { return m_Description; } set { m_Description = value; } }
    
    public string Settings(List<string> indexFieldNames)
    {
      try
      {
        // UpdateMenu is given the current index field names before Localize is called on the same
        // shared instance; an exception from either call yields the text "Error".
        Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);

        return Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Localize(this.Folder);
      }
      catch (Exception)
      {
        return "Error";
      }
    }

    internal MRuleDeleteFolder()
    {
      this.On = true;
      this.Folder = string.Empty;
      this.Exists = ErrorMode.Continue;
      this.InUse = ErrorMode.Abort;
    }

    /// <summary>
    /// Version 0 has no InUse field, so it is set to Abort. A read error or an unknown version
    /// resets every field to the parameterless constructor's defaults instead of throwing.
    /// </summary>
    internal MRuleDeleteFolder(GALRANIA.Common.Deserializer reader)
    {
      try
      {
        int version = reader.ReadInt32();
        switch (version)
        {
          case 0:
            this.On = reader.ReadBoolean();
            this.Folder = reader.ReadString();
            this.Exists = (ErrorMode)reader.ReadInt32();
            this.InUse = ErrorMode.Abort;
            this.m_Description = reader.ReadString();
            break;

          case 1:
            this.On = reader.ReadBoolean();
            this.Folder = reader.ReadString();
            this.Exists = (ErrorMode)reader.ReadInt32();
            this.InUse = (ErrorMode)reader.ReadInt32();
            this.m_Description = reader.ReadString();
            break;

          default:
            throw new Exception("Deserialization: Unexpected version.");
        }
      }
      catch (Exception)
      {
        MRuleDeleteFolder defaults = new MRuleDeleteFolder();
        this.On = defaults.On;
        this.Folder = defaults.Folder;
        this.Exists = defaults.Exists;
        this.InUse = defaults.InUse;
        this.m_Description = defaults.Description;
      }
    }

    public void Serialize(GALRANIA.Common.Serializer writer)
    {
      // Always writes version 1, and the field order must match the case 1 branch of the reading
      // constructor.
      writer.Write(1);
      writer.Write(this.On);
      writer.Write(this.Folder);
      writer.Write((int)this.Exists);
      writer.Write((int)this.InUse);
      writer.Write(this.m_Description);
    }

    public override string ToString()
    {
      return Name;
    }

    internal enum ErrorMode
    {
      Continue = 0,
      Abort = 1
    }

    public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
    {
      // The rule's fields change only when the dialog returns OK, and On is never taken from the
      // dialog.
      using (MRuleDeleteFolderSetupDialog dialog = new MRuleDeleteFolderSetupDialog(setupStart, batch, indexFieldNames, this))
      {
        if (DialogResult.OK == dialog.ShowDialog())
        {
          this.Folder = dialog.Folder;
          this.Exists = dialog.Exists;
          this.InUse = dialog.InUse;
          this.m_Description = dialog.Description;
          return true;
        }
      }
      return false;
    }

    public void Apply()
    {
      if (false == Utilities.UsesBatchInfo(this.Folder))
      {
        this.DeleteFolder(string.Empty, DateTime.Now, null, new List<string>());
      }
    }

    public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
    {
      if (Utilities.UsesBatchInfo(this.Folder))
      {
        this.DeleteFolder(batchName, batchExportTime, null, indexFieldValues);
      }
    }

    public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
    {
      this.DeleteFolder(batchName, batchExportTime, document, indexFieldValues);
    }

    private void DeleteFolder(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
    {
      int[] usedIndexFields = Utilities.IndexFieldsUsed(this.Folder);

      int multiValuedIndex = -1;
      string[] multiValues = new string[] { string.Empty };

      // Only the first used field holding more than one value is expanded. For example, if field 2
      // holds "A" and "B", two paths are evaluated, and any later multi-valued field is passed on
      // unsplit.
      foreach (int index in usedIndexFields)
      {
        string[] values = Utilities.Split(indexFieldValues[index]);
        if (values.Length > 1)
        {
          multiValuedIndex = index;
          multiValues = values;
          break;
        }
      }

      // With no multi-valued field, multiValues holds one empty entry, so the loop runs once with
      // the original list.
      foreach (string value in multiValues)
      {
        List<string> thisIndexFieldValues;

        if (multiValuedIndex == -1)
          thisIndexFieldValues = indexFieldValues;
        else
        {
          thisIndexFieldValues = new List<string>();
          for (int i = 0; i < multiValuedIndex; i++)
            thisIndexFieldValues.Add(indexFieldValues[i]);

          thisIndexFieldValues.Add(value);

          for (int i = multiValuedIndex + 1; i < indexFieldValues.Count; i++)
            thisIndexFieldValues.Add(indexFieldValues[i]);
        }

        // The document number and page count are 0 when no document is given.
        string folderPath = Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Evaluate(this.Folder, batchName, batchExportTime, (document == null ? 0 : document.Number), (document == null ? 0 : document.PageCount), thisIndexFieldValues);
        // An empty path is skipped. A missing folder is skipped only under Continue; under Abort
        // it reaches the next check and throws.
        if (!string.IsNullOrEmpty(folderPath) && (this.Exists != ErrorMode.Continue || Directory.Exists(folderPath)))
        {
          if (false == Directory.Exists(folderPath))
            throw new Exception("Macro rule 'Delete Folder': Folder not found: " + folderPath);

          Delete(folderPath, this.InUse);
        }
      }
    }

    private static void Delete(string folderPath, ErrorMode inUse)
    {
      // There are up to 11 attempts with a 500 ms pause after each of the first ten, so about five
      // seconds pass before the last error is wrapped and thrown.
      for (int i = 0; ; ++i)
        try
        {
          Directory.Delete(folderPath, true);
          break;
        }
        catch (Exception e)
        {
          // The matching code combined with InUse set to Continue leaves the folder in place
          // without retrying or reporting an error.
          if (e is IOException && Marshal.GetHRForException(e) == -2147024864 && inUse == ErrorMode.Continue)
            break;

          if (i < 10)
            Thread.Sleep(500);
          else
            throw new Exception
            (
            "Macro rule 'Delete Folder': Delete failed.\r\nName: "
            + folderPath
            + "\r\nError: "
            + e.Message
            );
        }
    }
  }
}
