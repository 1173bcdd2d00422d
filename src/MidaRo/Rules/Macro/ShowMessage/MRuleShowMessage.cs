/*
 * A macro rule that shows a message box built from a template whose tags are filled from batch,
 * document and index field data. It is stored as a version number followed by its fields, and it
 * is edited through a setup dialog. Apply without batch data shows only messages for which
 * UsesBatchInfo is false, the batch overload shows only those for which it is true, and the
 * document overload always shows the message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;
using MidaRo.Rules.Macro.ExecuteCommand;

namespace MidaRo.Rules.Macro.ShowMessage
{
    internal class MRuleShowMessage : IMacroRule
    {
        internal bool On;
        internal string Message;
        internal string m_Description = string.Empty;

        internal MRuleShowMessage()
        {
            On = true;
            Message = string.Empty;
        }

        /// <summary>
        /// Version 0 is the only layout read. Any other version, and any read that throws, leaves
        /// the rule at the parameterless constructor's defaults (on, empty message and description)
        /// instead of failing.
        /// </summary>
        internal MRuleShowMessage(GALRANIA.Common.Deserializer reader)
        {
            try
            {
                switch (reader.ReadInt32())
                {
                    case 0:
                        On = reader.ReadBoolean();
                        Message = reader.ReadString();
                        m_Description = reader.ReadString();
                        break;
                    default:
                        throw new Exception("Deserialization: Unexpected version.");
                }
            }
            catch (Exception)
            {
                MRuleShowMessage defaults = new MRuleShowMessage();
                On = defaults.On;
                Message = defaults.Message;
                m_Description = defaults.Description;
            }
        }

        public void Serialize(GALRANIA.Common.Serializer writer)
        {
            // The leading 0 is the version the deserializing constructor checks, and the fields
            // follow in the order it reads them, so both must change together.
            writer.Write(0);
            writer.Write(On);
            writer.Write(Message);
            writer.Write(m_Description);
        }

        public Guid Id => new Guid("{9977638D-034E-4E07-961C-CB9CF11A1FAF}");

        public string Name => "Show message";

        public bool Enabled { get => On; set => On = value; }

        public string Description { get => m_Description; set => m_Description = value; }

        public string Settings(List<string> indexFieldNames)
        {
            try
            {
                // The index field names are loaded first so that Localize can use them. Any
                // exception gives the text Error.
                EvaluateDocumentParameters.Instance.UpdateMenu(null, null, indexFieldNames);
                return EvaluateDocumentParameters.Instance.Localize(Message);
            }
            catch (Exception)
            {
                return "Error";
            }
        }

        public override string ToString()
        {
            return Name;
        }

        public bool Setup(DateTime setupStart, bool batch, List<string> indexFieldNames)
        {
            using (MRuleShowMessageSetupDialog dlg = new MRuleShowMessageSetupDialog(setupStart, batch, indexFieldNames, this))
            {
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    Message = dlg.Message;
                    m_Description = dlg.Description;
                    return true;
                }
            }
            return false;
        }

        public void Apply()
        {
            if (!Utilities.UsesBatchInfo(Message))
                ShowMessage(string.Empty, DateTime.Now, null, new List<string>());
        }

        public void Apply(string batchName, DateTime batchExportTime, List<string> indexFieldValues)
        {
            if (Utilities.UsesBatchInfo(Message))
                ShowMessage(batchName, batchExportTime, null, indexFieldValues);
        }

        public void Apply(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
        {
            ShowMessage(batchName, batchExportTime, document, indexFieldValues);
        }

        private void ShowMessage(string batchName, DateTime batchExportTime, IDocument document, List<string> indexFieldValues)
        {
            // Only the first referenced index field whose value Split breaks into several parts is
            // expanded; later multi-valued fields stay whole. With no such field, the loop runs
            // once with the values unchanged. For example, the value "A/B;C" splits into "A/B" and
            // "C", so two boxes are shown.
            int multiValuedIndex = -1;
            string[] multiValues = { string.Empty };
            foreach (int index in Utilities.IndexFieldsUsed(Message))
            {
                // indexFieldValues needs an entry for every index the message uses, or this
                // throws. Apply() passes an empty list and gets here only when UsesBatchInfo is
                // false.
                if (1 < Utilities.Split(indexFieldValues[index]).Length)
                {
                    multiValuedIndex = index;
                    multiValues = Utilities.Split(indexFieldValues[index]);
                    break;
                }
            }

            foreach (string value in multiValues)
            {
                List<string> values = indexFieldValues;
                if (-1 != multiValuedIndex)
                {
                    // A copy is changed so that the caller's list keeps its multi-valued entry.
                    values = new List<string>(indexFieldValues);
                    values[multiValuedIndex] = value;
                }

                // A null document gives document number and page count 0. A null or empty result
                // shows no box.
                string message = EvaluateDocumentParameters.Instance.Evaluate(Message, batchName, batchExportTime,
                    document == null ? 0 : document.Number, document == null ? 0 : document.PageCount, values);
                if (!string.IsNullOrEmpty(message))
                    XtraMessageBox.Show(message, Name);
            }
        }
    }
}
