/*
 * Defines a macro rule that copies one file to another, where both paths are templates filled in
 * from batch name, export time, document number, page count and index field values. The rule's
 * settings come from the default constructor, from a versioned binary stream, or from a setup
 * dialog, and Serialize writes them back in the newest format. The three Apply overloads pick the
 * level where the copy runs, and all of them lead to CopyFile. CopyFile fills in the templates,
 * runs once for each value of a multi-valued index field, and follows the two error modes when a
 * file is missing or already exists.
 */
namespace MidaRo.Rules.Macro.CopyFile
{
    using Kofax.Eclipse.Base;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Holds the settings that Serialize, the reading constructor and Setup keep in step, and the
    /// copy logic that uses them.
    /// </summary>
    internal class MRuleCopyFile : IMacroRule, IRule
    {
        internal bool On;
        internal string SourceFileName = string.Empty;
        internal SourceErrorMode SourceError = SourceErrorMode.Abort;
        internal string DestinationFileName = string.Empty;
        internal DestinationErrorMode DestinationError = DestinationErrorMode.Overwrite;
        internal string m_Description = string.Empty;


        internal MRuleCopyFile()
        {
            this.On = true;
            this.SourceFileName = string.Empty;
            this.SourceError = SourceErrorMode.Abort;
            this.DestinationFileName = string.Empty;
            this.DestinationError = DestinationErrorMode.Overwrite;
        }


        /// <summary>
        /// Reads a version number first. Version 0 has no source error mode and gets Abort. Version
        /// 1 is the format Serialize writes. Any exception, including an unknown version, resets
        /// every field to the default constructor's values, so fields that were read before the
        /// failure are thrown away.
        /// </summary>
        internal MRuleCopyFile(GALRANIA.Common.Deserializer reader)
        {
            try
            {
                switch (reader.ReadInt32())
                {
                    case 0:
                        this.On = reader.ReadBoolean();
                        this.SourceFileName = reader.ReadString();
                        this.SourceError = SourceErrorMode.Abort;
                        this.DestinationFileName = reader.ReadString();
                        this.DestinationError = (DestinationErrorMode)reader.ReadInt32();
                        this.m_Description = reader.ReadString();
                        break;

                    case 1:
                        this.On = reader.ReadBoolean();
                        this.SourceFileName = reader.ReadString();
                        this.SourceError = (SourceErrorMode)reader.ReadInt32();
                        this.DestinationFileName = reader.ReadString();
                        this.DestinationError = (DestinationErrorMode)reader.ReadInt32();
                        this.m_Description = reader.ReadString();
                        break;

                    default:
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                MRuleCopyFile defaults = new MRuleCopyFile();
                this.On = defaults.On;
                this.SourceFileName = defaults.SourceFileName;
                this.SourceError = defaults.SourceError;
                this.DestinationFileName = defaults.DestinationFileName;
                this.DestinationError = defaults.DestinationError;
                this.m_Description = defaults.Description;
            }
        }


        /// <summary>
        /// The field order and the leading 1 must match case 1 of the reading constructor, or saved
        /// rules will load back as defaults.
        /// </summary>
        public void Serialize(GALRANIA.Common.Serializer writer)
        {
            writer.Write(1);
            writer.Write(this.On);
            writer.Write(this.SourceFileName);
            writer.Write((int)this.SourceError);
            writer.Write(this.DestinationFileName);
            writer.Write((int)this.DestinationError);
            writer.Write(this.m_Description);
        }


        public override string ToString() => this.Name;


        /// <summary>
        /// Copies the dialog's values back only when the user confirms with OK. Enabled is not
        /// changed here.
        /// </summary>
        public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
        {
            using (MRuleCopyFileSetupDialog dialog = new MRuleCopyFileSetupDialog(setupStart, batch, indexFieldNames, this))
            {
                if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
                {
                    this.SourceFileName = dialog.SourceFileName;
                    this.SourceError = dialog.SourceError;
                    this.DestinationFileName = dialog.DestinationFileName;
                    this.DestinationError = dialog.DestinationError;
                    this.m_Description = dialog.Description;

                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Runs only when neither path template uses batch information, so the copy can happen once
        /// with no batch context. No document is passed and the index field list is empty.
        /// </summary>
        public void Apply()
        {
            if (!(Utilities.UsesBatchInfo(this.SourceFileName) || Utilities.UsesBatchInfo(this.DestinationFileName)))
            {
                this.CopyFile(string.Empty, DateTime.Now, null, new List<string>());
            }
        }


        /// <summary>
        /// The opposite condition to the parameterless Apply: runs only when at least one template
        /// uses batch information. Together the two overloads make a rule run at exactly one of
        /// these two levels.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
        {
            if (Utilities.UsesBatchInfo(this.SourceFileName) || Utilities.UsesBatchInfo(this.DestinationFileName))
            {
                this.CopyFile(batchName, batchExportTime, null, indexFieldValues);
            }
        }


        /// <summary>
        /// Copies once for each document, with no check on what the templates use.
        /// </summary>
        public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
        {
             this.CopyFile(batchName, batchExportTime, document, indexFieldValues);
        }


        /// <summary>
        /// Only the source template is searched for a multi-valued field, and only the first such
        /// field found is expanded. Example: values [A, "x,y" split into x and y, B] with field 1
        /// used give two passes, with lists [A, x, B] and [A, y, B].
        /// </summary>
        private void CopyFile(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
        {
            // Get all fields used
            int[] indexFieldsUsedSource = Utilities.IndexFieldsUsed(this.SourceFileName);
            
            // Get first field that has multivalues
            int multivaluedIndex = -1;
            // The single empty entry makes the loop below run exactly once when no field is
            // multi-valued.
            string[] multipleIndexValues = new string[] { string.Empty };

            foreach (int index in indexFieldsUsedSource)
            {
                if (Utilities.Split(indexFieldValues[index]).Length > 1)
                {
                    multivaluedIndex = index;
                    multipleIndexValues = Utilities.Split(indexFieldValues[multivaluedIndex]);
                    break;
                }
            }


            foreach (string value in multipleIndexValues)
            {
                List<string> thisIndexFieldValues;

                if (multivaluedIndex == -1)
                {
                    // With no expansion, the caller's list is passed through as it is.
                    thisIndexFieldValues = indexFieldValues;
                }
                else
                {
                    thisIndexFieldValues = new List<string>();
                    for (int i = 0; i < multivaluedIndex; i++)
                    {
                        thisIndexFieldValues.Add(indexFieldValues[i]);
                    }
                    thisIndexFieldValues.Add(value);
                    // now we've added this field, we can add the rest back in
                    for (int i = multivaluedIndex + 1; i < indexFieldValues.Count; i++)
                    {
                        thisIndexFieldValues.Add(indexFieldValues[i]);
                    }
                }

                // Without a document, the document number and page count are both filled in as 0.
                string source = MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Evaluate(
                    this.SourceFileName, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, thisIndexFieldValues);
                string destination = MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Evaluate(
                    this.DestinationFileName, batchName, batchExportTime, document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, thisIndexFieldValues);
                // if either evaluation is null or empty, nothing is done
                if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(destination))
                {
                    continue;
                }

                // With SourceError set to Continue, a missing source skips this pass silently.
                // With Abort, the check just below throws.
                if ((this.SourceError != SourceErrorMode.Continue) || File.Exists(source))
                {
                    if (!File.Exists(source))
                    {
                        throw new Exception("Macro rule 'Copy File': Source file not found: " + source);
                    }

                    // Overwrite matches no case here and goes straight to the copy. Continue skips
                    // a pass whose destination already exists. Abort throws.
                    switch (this.DestinationError)
                    {
                        case DestinationErrorMode.Continue:
                            if (File.Exists(destination))
                            {
                                // Skips to the next expanded value, not out of the method.
                                continue;
                            }
                            break;

                        case DestinationErrorMode.Abort:
                            if (File.Exists(destination))
                            {
                                throw new Exception("Macro rule 'Copy File': Target file already exists: " + destination);
                            }
                            break;
                    }

                    global::GALRANIA.Common.Utilities.CopyFile(source, destination);
                }
            }
        }


        /// <summary>
        /// Returns the same constant Guid for every instance.
        /// </summary>
        public Guid Id =>
            new Guid("{23B847D4-66B1-4d9d-813D-F605BA1942DE}");


        public string Name =>
            "Copy file";


        /// <summary>
        /// Reads and writes the same field that is serialized first after the version.
        /// </summary>
        public bool Enabled
        {
            get => this.On;
            set => this.On = value;
        }


        public string Description
        {
            get => this.m_Description;
            set => m_Description = value;
        }


        /// <summary>
        /// UpdateMenu is called with the current field names before Localize is used on both
        /// templates. Any exception makes the summary read "Error" instead of being passed on.
        /// </summary>
        public string Settings(List<string> indexFieldNames)
        {
            try
            {
                MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.UpdateMenu(null, null, indexFieldNames);
                return "Copy " + MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Localize(this.SourceFileName) + " to " + MidaRo.Rules.Macro.CopyFile.EvaluateDocumentCopyFile.Instance.Localize(this.DestinationFileName);
            }
            catch (Exception)
            {
                return "Error";
            }
        }


        /// <summary>
        /// These numeric values are stored by Serialize, so changing them changes the meaning of
        /// saved rules.
        /// </summary>
        internal enum DestinationErrorMode
        {
            Overwrite = 0,
            Continue = 1,
            Abort = 2,
        }

        /// <summary>
        /// These values are also stored as integers. Version 0 data has no value for this mode and
        /// is given Abort.
        /// </summary>
        internal enum SourceErrorMode
        {
            Continue = 0,
            Abort = 1,
        }
    }

}
