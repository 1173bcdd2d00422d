/*
 * Runs an external program as an export macro rule, building its file name, arguments and working
 * directory by evaluating the stored templates against batch name, export time, document number,
 * page count and index field values. Settings persist in a versioned layout: Serialize always
 * writes version 3, and the deserializing constructor accepts versions 0 through 3, filling fields
 * absent from older layouts with defaults. Setup copies dialog values into the fields only on OK.
 * Of the three Apply overloads, the two batch-level ones run the command depending on whether any
 * template uses batch information, and the document-level one always does. ExecuteCommand runs the
 * command once per value of the first multi-valued index field referenced in Parameters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using GALRANIA.Common;
using MidaRo.Rules.Macro.CopyFile;
using Kofax.Eclipse.Base;

namespace MidaRo.Rules.Macro.ExecuteCommand
{
	internal class MRuleExecuteCommand : IMacroRule
	{
		/// <summary>
		/// Backing field of Enabled; it is serialized but not changed by Setup.
		/// </summary>
		internal bool On;
		internal string Command;
		internal string Parameters;
		internal string WorkingDirectory;
		internal bool ShowWindow;
		internal bool Wait;
		internal string m_Description = string.Empty;

		// ******************************************************************************
		// * Constructor
		// ******************************************************************************

		internal MRuleExecuteCommand()
		{
			// member initialization
			On = true;
			Command = string.Empty;
			Parameters = string.Empty;
			WorkingDirectory = string.Empty;
			ShowWindow = true;
			Wait = true;
		}

		// ******************************************************************************
		// * Constructor
		// ******************************************************************************

		internal MRuleExecuteCommand(Deserializer reader)
		{
			try
			{
				// Each case reads fields in exactly the order Serialize wrote them for that
				// version, so changing Serialize's order or fields needs a new version and a
				// matching case here.
				int version = reader.ReadInt32();
				switch (version)
				{
					case 0:
						On = reader.ReadBoolean();
						Command = reader.ReadString();
						Parameters = reader.ReadString();
						// Version 0 has no working directory, window or wait flags, so those take
						// the same defaults as the parameterless constructor.
						WorkingDirectory = string.Empty;
						ShowWindow = true;
						Wait = true;
						m_Description = reader.ReadString();
						break;
					case 1:
						On = reader.ReadBoolean();
						Command = reader.ReadString();
						Parameters = reader.ReadString();
						WorkingDirectory = reader.ReadString();
						ShowWindow = true;
						Wait = true;
						m_Description = reader.ReadString();
						break;
					case 2:
						On = reader.ReadBoolean();
						Command = reader.ReadString();
						Parameters = reader.ReadString();
						WorkingDirectory = reader.ReadString();
						ShowWindow = reader.ReadBoolean();
						Wait = true;
						m_Description = reader.ReadString();
						break;
					case 3:
						On = reader.ReadBoolean();
						Command = reader.ReadString();
						Parameters = reader.ReadString();
						WorkingDirectory = reader.ReadString();
						ShowWindow = reader.ReadBoolean();
						Wait = reader.ReadBoolean();
						m_Description = reader.ReadString();
						break;
					default:
						// An unknown version is caught below, so the rule falls back to defaults
						// instead of failing the load.
						throw new Exception("Deserialization: Unexpected version.");
				}
			}
			catch (Exception)
			{
				// reset to default settings on any deserialization error
				MRuleExecuteCommand defaults = new MRuleExecuteCommand();
				// Some fields may already hold values from a partial read, so every field is
				// overwritten with the parameterless constructor's defaults, leaving an enabled
				// rule with an empty command.
				On = defaults.On;
				Command = defaults.Command;
				Parameters = defaults.Parameters;
				WorkingDirectory = defaults.WorkingDirectory;
				ShowWindow = defaults.ShowWindow;
				Wait = defaults.Wait;
				m_Description = defaults.Description;
			}
		}

		// ******************************************************************************
		// * Serialize()
		// ******************************************************************************

		public void Serialize(Serializer writer)
		{
			// Version 3 layout: int version, bool On, four strings and two bools as ordered below,
			// ending with the description.
			writer.Write(3); // version
			writer.Write(this.On);
			writer.Write(this.Command);
			writer.Write(this.Parameters);
			writer.Write(this.WorkingDirectory);
			writer.Write(this.ShowWindow);
			writer.Write(this.Wait);
			writer.Write(this.m_Description);
		}

		// ******************************************************************************
		// * IRule members
		// ******************************************************************************

		// Rule ID
		public Guid Id => new Guid("{5B7C4B61-8AF0-4d28-ACD7-B32EF4B6D177}");

		// Rule name
		public string Name => "Execute command";

		// Enabled/disabled: If disabled, rule is ignored at export time.
		public bool Enabled { get => On; set => On = value; }

		// Description
		public string Description { get => m_Description; set => m_Description = value; }

		// Rule as a string
		public string Settings(List<string> indexFieldNames)
		{
			try
			{
				// The menus are updated with the current index field names before Localize turns
				// the templates into display text.
				EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
				EvaluateDocumentParameters.Instance.UpdateMenu(null, null, indexFieldNames);
				string result = EvaluateDocumentCopyFile.Instance.Localize(Command);
				if (!string.IsNullOrEmpty(Parameters))
					result += " " + EvaluateDocumentParameters.Instance.Localize(Parameters);
				return result;
			}
			catch (Exception)
			{
				// Any failure while localizing shows the text "Error" instead of propagating.
				return "Error";
			}
		}

		// ******************************************************************************
		// * ToString()
		// ******************************************************************************

		public override string ToString()
		{
			return Name;
		}

		#region IMacroRule members

		// ******************************************************************************
		// * Setup()      - a rule sets its values
		// ******************************************************************************

		public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
		{
			// The dialog receives this rule to show its current values; fields change only when it
			// closes with OK, and the return value tells the caller whether they did.
			using (MRuleExecuteCommandSetupDialog dlg = new MRuleExecuteCommandSetupDialog(setupStart, batch, indexFieldNames, this))
			{
				if (DialogResult.OK == dlg.ShowDialog())
				{
					Command = dlg.Command;
					Parameters = dlg.Parameters;
					WorkingDirectory = dlg.WorkingDirectory;
					ShowWindow = dlg.ShowWindow;
					Wait = dlg.Wait;
					m_Description = dlg.Description;
					return true;
				}
			}
			return false;
		}

		// ******************************************************************************
		// * Apply()      - a rule changes a batch
		// ******************************************************************************

		// rules called once on batch level
		public void Apply()
		{
			// Runs with an empty batch name, the current time, no document and an empty index
			// list, and only when no template uses batch information.
			if (!Utilities.UsesBatchInfo(Command) && !Utilities.UsesBatchInfo(Parameters) && !Utilities.UsesBatchInfo(WorkingDirectory))
				ExecuteCommand(string.Empty, DateTime.Now, null, new List<string>());
		}

		// rules called once on batch level for each index field that uses [;]
		public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
		{
			// Exactly the complement of the condition in the parameterless Apply, so for a given
			// configuration only one of the two batch-level overloads starts the command.
			if (Utilities.UsesBatchInfo(Command) || Utilities.UsesBatchInfo(Parameters) || Utilities.UsesBatchInfo(WorkingDirectory))
				ExecuteCommand(batchName, batchExportTime, null, indexFieldValues);
		}

		// rules called once on document level
		public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
		{
			// Document-level calls run unconditionally.
			ExecuteCommand(batchName, batchExportTime, document, indexFieldValues);
		}

		private void ExecuteCommand(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
		{
			// Only index fields referenced in Parameters are checked for multiple values; those
			// used only in Command or WorkingDirectory are never expanded.
			int[] indexFieldsUsed = Utilities.IndexFieldsUsed(Parameters);
			int multiValuedIndex = -1;
			// The single empty entry makes the loop below run exactly once when no referenced
			// field is multi-valued.
			string[] multiValues = { string.Empty };
			foreach (int index in indexFieldsUsed)
			{
				// The first referenced field with more than one split part wins; later
				// multi-valued fields stay unsplit. Example: values ["A", "x;y", "B"] with
				// Parameters using field 1 gives multiValues {"x", "y"} and two runs.
				if (Utilities.Split(indexFieldValues[index]).Length > 1)
				{
					multiValuedIndex = index;
					multiValues = Utilities.Split(indexFieldValues[multiValuedIndex]);
					break;
				}
			}

			foreach (string value in multiValues)
			{
				List<string> values = null;
				if (-1 == multiValuedIndex)
					values = indexFieldValues;
				else
				{
					// A fresh list replaces only the multi-valued position, giving ["A", "x", "B"]
					// then ["A", "y", "B"] in the example above.
					values = new List<string>();
					for (int i = 0; i < multiValuedIndex; i++)
						values.Add(indexFieldValues[i]);
					values.Add(value);
					for (int i = multiValuedIndex + 1; i < indexFieldValues.Count; i++)
						values.Add(indexFieldValues[i]);
				}

				string command = string.Empty;
				string parameters = string.Empty;
				string workingDirectory = string.Empty;
				try
				{
					// At batch level there is no document, so document number and page count
					// evaluate as 0.
					command = EvaluateDocumentCopyFile.Instance.Evaluate(Command, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, values);
					parameters = EvaluateDocumentParameters.Instance.Evaluate(Parameters, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, values);
					workingDirectory = EvaluateDocumentCopyFile.Instance.Evaluate(WorkingDirectory, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, values);

					// An empty evaluated command skips this value without starting a process.
					if (string.IsNullOrEmpty(command))
						continue;
					using (Process process = new Process())
					{
						process.StartInfo.FileName = command;
						process.StartInfo.Arguments = parameters;
						// When empty, the working directory is left at the Process default.
						if (!string.IsNullOrEmpty(workingDirectory))
							process.StartInfo.WorkingDirectory = workingDirectory;
						process.StartInfo.WindowStyle = ShowWindow ? ProcessWindowStyle.Normal : ProcessWindowStyle.Hidden;
						process.Start();
						// With Wait the export blocks until the program exits; otherwise disposing
						// the Process object only releases it and the program keeps running.
						if (Wait)
							process.WaitForExit();
					}
				}
				catch (Exception ex)
				{
					// Evaluated values that were not reached before the failure are still empty
					// here, and the rethrow stops any remaining multi-value runs.
					throw new Exception("Macro rule 'Execute Command': Failed.\r\nCommand: " + command + "\r\nParameters: " + parameters + "\r\nWorking Directory: " + workingDirectory + "\r\nError: " + ex.Message);
				}
			}
		}
		#endregion
	}
}
