/*
 * Deletes one or more files whose names come from a macro template, as a configurable macro rule.
 * The template is evaluated through the shared EvaluateDocumentCopyFile instance using batch name,
 * export time, document number, page count and index field values. The Apply overloads decide when
 * deletion runs, depending on whether the template uses batch information. Settings are persisted
 * in a versioned binary layout and edited through a setup dialog. Missing or locked files either
 * abort with an exception or are skipped, depending on the two ErrorMode fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Kofax.Eclipse.Base;

using MidaRo.Rules.Macro.CopyFile;

namespace MidaRo.Rules.Macro.DeleteFile
{
	internal class MRuleDeleteFile : MidaRo.Rules.Macro.IMacroRule
	{
		internal bool		  On;
		internal string		FileName;
		internal ErrorMode Exists;	  // Action if the file to be deleted does not exists
		internal ErrorMode InUse;	  // Action if the file to be deleted is locked
		internal string    m_Description = string.Empty;

		public System.Guid Id
		{
			get
			{
				// "DeleteFile": {DB43C4D8-A36E-475e-8A94-DE3FDF19C349}
				return new System.Guid("{DB43C4D8-A36E-475e-8A94-DE3FDF19C349}");
			}
		}
		public string Name // Do not localize!
		{
			get
			{
				return "Delete file";
			}
		}
		public bool Enabled
		{
			get
			{
				return On;
			}
			set
			{
				On = value;
			}
		}
		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				m_Description = value;
			}
		}
		/// <summary>
		/// Refreshes the shared evaluator's menu with the current index field names, then returns
		/// the localized file name template; any exception yields the text "Error".
		/// </summary>
		public string Settings(List<string> indexFieldNames)
		{
			try
			{
				EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
				return EvaluateDocumentCopyFile.Instance.Localize(FileName);
			}
			catch (Exception)
			{
				return "Error";
			}
		}

		internal MRuleDeleteFile()
		{
			On		 = true;
			FileName = string.Empty;
			Exists	 = ErrorMode.Continue;
			InUse	 = ErrorMode.Abort;
		}
		/// <summary>
		/// Version 0 has no InUse value, so it is set to Abort. An unknown version or any read
		/// failure resets every field to the parameterless constructor's defaults, leaving
		/// Description empty.
		/// </summary>
		internal MRuleDeleteFile(GALRANIA.Common.Deserializer reader)
		{
			try
			{
				switch (reader.ReadInt32())
				{
				case 0:
					On		= reader.ReadBoolean();
					FileName = reader.ReadString();
					Exists	= (ErrorMode) reader.ReadInt32();
					InUse   = ErrorMode.Abort;
					m_Description = reader.ReadString();
					break;
				case 1:
					On		= reader.ReadBoolean();
					FileName = reader.ReadString();
					Exists = (ErrorMode) reader.ReadInt32();
					InUse  = (ErrorMode) reader.ReadInt32();
					m_Description = reader.ReadString();
					break;
				default:
					throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				MRuleDeleteFile defaults = new MRuleDeleteFile();
				On		 = defaults.On;
				FileName = defaults.FileName;
				Exists	 = defaults.Exists;
				InUse	 = defaults.InUse;
				m_Description = defaults.Description;
			}
		}
		public void Serialize(GALRANIA.Common.Serializer writer)
		{
			// Version 1 must match the case 1 read order in the deserializing constructor, field
			// by field.
			writer.Write(1);
			writer.Write(On);
			writer.Write(FileName);
			writer.Write((int) Exists);
			writer.Write((int) InUse);
			writer.Write(m_Description);
		}
		public override string ToString()
		{
			return Name;
		}
		public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
		{
			// Values are copied back only when the dialog returns OK; on cancel the rule is left
			// unchanged and false is returned. Enabled is not touched here.
			using (MRuleDeleteFileSetupDialog dlg = new MRuleDeleteFileSetupDialog(setupStart, batch, indexFieldNames, this))
			{
				if (DialogResult.OK == dlg.ShowDialog())
				{
					FileName = dlg.FileName;
					Exists   = dlg.Exists;
					InUse    = dlg.InUse;
					m_Description = dlg.Description;
					return true;
				}
			}
			return false;
		}
		public void Apply()
		{
			// Runs only for templates without batch information, with an empty batch name, the
			// current time, no document and an empty index list.
			if (!Utilities.UsesBatchInfo(FileName))
			{
				DeleteFile(string.Empty, DateTime.Now, null, new List<string>());
			}
		}
		public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
		{
			// Document.Number and .PageCount are not available in Request mode.

			if (Utilities.UsesBatchInfo(FileName))
			{
				// Runs only for templates that use batch information; with no document, the number
				// and page count evaluate as 0.
				DeleteFile(batchName, batchExportTime, null, indexFieldValues);
			}
		}
		public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
		{
			DeleteFile(batchName, batchExportTime, document, indexFieldValues);
		}

		private void DeleteFile(string batchName, DateTime batchExportTime,
							    IDocument	document, List<string> indexFieldValues)
		{
			// Check for any index field with multiple values
			int[] indexFieldsUsed = Utilities.IndexFieldsUsed(FileName);
			// A value of -1 means no multi-valued field. The single empty string makes the loop
			// below run exactly once in that case.
			int multiValuedIndex = -1;
			string[] multiValues = new string[] { string.Empty };
			// Only the first used index field that splits into more than one value is expanded.
			// For example, if field 2 splits into two values, two file names are evaluated and
			// deleted, each with field 2 replaced by one value.
			foreach (int indexField in indexFieldsUsed)
			{
				string[] values = Utilities.Split(indexFieldValues[indexField]);
				if (1 < values.Length)
				{
					multiValuedIndex = indexField;
					multiValues      = Utilities.Split(indexFieldValues[multiValuedIndex]);
					break;
				}
			}
			foreach (string value in multiValues)
			{
				// Prepare indexFieldValues array
				List<string> indexFieldValuesReplaced;
				if (-1 == multiValuedIndex)
				{
					indexFieldValuesReplaced = indexFieldValues;
				}
				else
				{
					// Rebuilds the list with only the multi-valued entry replaced, so every other
					// field keeps its index.
					indexFieldValuesReplaced = new List<string>();
					for (int i = 0; i < multiValuedIndex; i++)
					{
						indexFieldValuesReplaced.Add(indexFieldValues[i]);
					}
					indexFieldValuesReplaced.Add(value);
					for (int i = multiValuedIndex + 1; i < indexFieldValues.Count; i++)
					{
						indexFieldValuesReplaced.Add(indexFieldValues[i]);
					}
				}
				// Evaluate macros in filename
				string evaluatedFileName = EvaluateDocumentCopyFile.Instance.Evaluate(FileName,
					batchName, batchExportTime, (null == document) ? 0 : document.Number,
					(null == document) ? 0 : document.PageCount, indexFieldValuesReplaced);

				// Delete file
				if (!string.IsNullOrEmpty(evaluatedFileName))
				{
					// With Exists set to Continue, a missing file is skipped. With Abort, the
					// inner check throws "File not found".
					if ((ErrorMode.Continue != Exists) || System.IO.File.Exists(evaluatedFileName))
					{
						if (!System.IO.File.Exists(evaluatedFileName))
						{
							throw new Exception("Macro rule 'Delete File': File not found: " + evaluatedFileName);
						}
						try
						{
							System.IO.File.Delete(evaluatedFileName);
						}
						catch (Exception exception)
						{
							// HResult 0x80070020: ERROR_SHARING_VIOLATION
							//  0x80070020 (-2147024864): Der Prozess kann nicht auf die Datei zugreifen, da sie von einem anderen Prozess verwendet wird.

							if ((exception is System.IO.IOException) &&
								(System.Runtime.InteropServices.Marshal.GetHRForException(exception) == unchecked((int) 0x80070020)) &&
								(ErrorMode.Continue == InUse))
							{ /* The file to be deleted is locked - so ignore */ }
							else
							{
								throw new Exception("Macro rule 'Delete File': Delete failed.\r\nName: " + evaluatedFileName + "\r\nError: " + exception.Message);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Continue skips the affected file silently; Abort makes the rule throw.
		/// </summary>
		internal enum ErrorMode { Continue, Abort };
	}
}
