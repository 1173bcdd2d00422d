/*
 * Runs configured macro rules around a batch export and can wrap another export connector. Setup
 * edits MacroSettings through SetupDialog, and SerializeSettings and DeserializeSettings persist
 * them. The host calls StartRelease once, Release once per document, then EndRelease. Batch rules
 * run before the wrapped connector starts and after it ends, and document rules run before and
 * after it releases each document. StartRelease must come first, because it sets the batch name,
 * export time and batch index values that every later rule reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using MidaRo.Rules.Macro;
using PrinoNo._3.Dialogs;

namespace PrinoNo._3
{
    public class ExportConnector : IReleaseScript2
    {
        public static readonly string StringId = "Macro";

        private MacroSettings m_Settings = new MacroSettings();
        private string m_BatchName;
        private DateTime m_ExportTime;
        private List<string> m_BatchIndexValues;
        private IReleaseScript2 m_Connector;

        public Guid Id => new Guid("{1802D347-26FC-4B49-A1CE-2026BD8E3CEC}");

        public string Name => "Macro";

        public void SerializeSettings(Stream output)
        {
            using (var writer = new Serializer(output))
                m_Settings.Serialize(writer);
        }

        public void DeserializeSettings(Stream input)
        {
            using (var reader = new Deserializer(input))
                m_Settings = new MacroSettings(reader);
        }

        public bool Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            // Setup stores the license data on the shared settings before any dialog opens, so
            // activation checks made from the dialogs can read it.
            ExportConnectorSettings.Instance.LicenseData = licenseData;

            var saved = new MemoryStream();
            SerializeSettings(saved);

            var dlg = new SetupDialog(exporters, job, releaseData, licenseData);
            dlg.Export = m_Settings.Connector.Enabled;
            dlg.Connector = m_Settings.Connector;
            dlg.RulesBeforeBatch = m_Settings.RulesBeforeBatch;
            dlg.RulesAfterBatch = m_Settings.RulesAfterBatch;
            dlg.RulesBeforeDocument = m_Settings.RulesBeforeDocument;
            dlg.RulesAfterDocument = m_Settings.RulesAfterDocument;

            if (DialogResult.OK != dlg.ShowDialog())
            {
                // The dialog changed the rules in place: Cancel drops that by reading the settings back.
                saved.Position = 0;
                DeserializeSettings(saved);
                return false;
            }

            m_Settings.Connector = dlg.Connector;
            m_Settings.RulesBeforeBatch = dlg.RulesBeforeBatch;
            m_Settings.RulesAfterBatch = dlg.RulesAfterBatch;
            m_Settings.RulesBeforeDocument = dlg.RulesBeforeDocument;
            m_Settings.RulesAfterDocument = dlg.RulesAfterDocument;
            return true;
        }

        public void StartRelease(IList<IExporter> exporters, IJob job, IBatch batch, IDictionary<string, string> releaseData)
        {
            m_BatchName = batch.Name;
            m_ExportTime = Utilities.ExportDate(releaseData);
            m_BatchIndexValues = new List<string>();
            // Batch-level index values come from the first document; an empty batch gets one empty
            // string per job index field instead.
            if (0 < batch.DocumentCount)
                m_BatchIndexValues.AddRange(batch.GetDocument(batch.FirstDocumentNumber).IndexValues);
            else
                foreach (var field in job.IndexFields)
                    m_BatchIndexValues.Add(string.Empty);

            // Before-batch rules run before the wrapped connector's StartRelease, so their effects
            // exist when it starts.
            ApplyBatchRules(m_Settings.RulesBeforeBatch);

            // Reset on every batch so that a disabled connector leaves no instance from an earlier
            // batch; Release and EndRelease then skip it through ?.
            m_Connector = null;
            if (m_Settings.Connector.Enabled)
            {
                // The wrapped connector and its exporters are rebuilt from their stored settings
                // for each batch.
                m_Connector = Utilities.DeserializeConnector(m_Settings.Connector.Guid, m_Settings.Connector.ConnectorSettings);
                m_Connector.StartRelease(Utilities.DeserializeExporters(m_Settings.Connector.ExporterSettings), job, batch, releaseData);
            }
        }

        public void Release(IDocument document)
        {
            // One copy is shared by the before and after rules of this document, so a change a
            // before rule makes to the list is seen by the after rules.
            var indexValues = new List<string>(document.IndexValues);

            ApplyDocumentRules(m_Settings.RulesBeforeDocument, document, indexValues);

            m_Connector?.Release(document);

            ApplyDocumentRules(m_Settings.RulesAfterDocument, document, indexValues);
        }

        public void EndRelease()
        {
            // The wrapped connector finishes its batch before the after-batch rules run.
            m_Connector?.EndRelease();

            ApplyBatchRules(m_Settings.RulesAfterBatch);
        }

        private void ApplyBatchRules(IMacroRule[] rules)
        {
            foreach (var rule in rules)
            {
                if (!rule.Enabled)
                    continue;
                // Each enabled rule gets the parameterless Apply first. It then gets the batch
                // Apply with the name, export time and batch index values.
                rule.Apply();
                rule.Apply(m_BatchName, m_ExportTime, m_BatchIndexValues);
            }
        }

        private void ApplyDocumentRules(IMacroRule[] rules, IDocument document, List<string> indexValues)
        {
            foreach (var rule in rules)
            {
                // Disabled rules are skipped, and the enabled ones receive the same indexValues
                // list in array order.
                if (rule.Enabled)
                    rule.Apply(m_BatchName, m_ExportTime, document, indexValues);
            }
        }
    }
}
