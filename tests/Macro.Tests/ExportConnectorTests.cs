/*
 * Tests drive an export connector through a full release of a fake two-document batch and check
 * what its rules and chosen connector leave on disk. Each test gets its own temporary folder
 * holding two page files. The constructor builds a batch over those files, and Dispose removes the
 * folder. Settings are first written to bytes and then loaded through DeserializeSettings, so
 * every test goes through the same loading path. Rules are shell commands that append lines to a
 * log file, so the order in which rules ran can be read back afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using MidaRo.Rules.Macro;
using MidaRo.Rules.Macro.ExecuteCommand;
using PrinoNo._3;
using Xunit;

namespace Macro.Tests
{
    public class ExportConnectorTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives the Guid as 32 hex digits with no hyphens, so each instance gets
        /// its own folder. xUnit creates a new class instance for every test, so the constructor
        /// and Dispose wrap each test.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "MacroExport" + Guid.NewGuid().ToString("N"));
        private readonly FakeBatch m_Batch;

        public ExportConnectorTests()
        {
            Directory.CreateDirectory(m_Folder);
            File.WriteAllText(Path.Combine(m_Folder, "page1.tif"), "1");
            File.WriteAllText(Path.Combine(m_Folder, "page2.tif"), "2");
            // The numbers 1 and 2 must line up with FakeBatch, whose FirstDocumentNumber is 1 and
            // LastDocumentNumber is the array length. A and B are the single index values that
            // <Index:0> expands to.
            m_Batch = new FakeBatch("Batch7", new FakeDocument(1, "A", Path.Combine(m_Folder, "page1.tif")), new FakeDocument(2, "B", Path.Combine(m_Folder, "page2.tif")));
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        [Fact]
        public void ExportRunsTheEnabledRulesAroundEachDocument()
        {
            // Expected order: before-batch rules once, then each document's before and after
            // rules, then after-batch rules once. The second before-batch rule is switched off, so
            // "disabled" must never reach the log.
            var settings = new MacroSettings
            {
                RulesBeforeBatch = new IMacroRule[] { Echo("before <BatchName>"), Echo("disabled", false) },
                RulesBeforeDocument = new IMacroRule[] { Echo("document <DocumentNumber> <Index:0>") },
                RulesAfterDocument = new IMacroRule[] { Echo("after <DocumentNumber>") },
                RulesAfterBatch = new IMacroRule[] { Echo("end") },
            };

            Export(Load(settings));

            // Worked case: "document <DocumentNumber> <Index:0>" for document 1, whose index value
            // is A, becomes "document 1 A".
            Assert.Equal(new[] { "before Batch7", "document 1 A", "after 1", "document 2 B", "after 2", "end" }, File.ReadAllLines(Path.Combine(m_Folder, "log")));
        }

        [Fact]
        public void ExportHandsEachDocumentToTheChosenConnector()
        {
            // The folder connector is looked up under ExportConnectors beside the test executable.
            // The DLL is copied only when absent, because File.Copy without overwrite throws when
            // the target already exists, which would break repeated runs.
            var connectors = Path.Combine(Application.StartupPath, "ExportConnectors");
            Directory.CreateDirectory(connectors);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Exporters"));
            if (!File.Exists(Path.Combine(connectors, "FolderConnector.dll")))
                File.Copy(Path.Combine(Application.StartupPath, "FolderConnector.dll"), Path.Combine(connectors, "FolderConnector.dll"));
            // The connector's settings for its own Guid hold the output root as UTF-8 bytes. The
            // assertions expect one subfolder per batch name and then per document number, for
            // example out/Batch7/1/page1.tif.
            var folder = new Connector(new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}"), true);
            folder.ConnectorSettings[folder.Guid] = Encoding.UTF8.GetBytes(Path.Combine(m_Folder, "out"));

            Export(Load(new MacroSettings { Connector = folder }));

            Assert.True(File.Exists(Path.Combine(m_Folder, "out", "Batch7", "1", "page1.tif")));
            Assert.True(File.Exists(Path.Combine(m_Folder, "out", "Batch7", "2", "page2.tif")));
        }

        [Fact]
        public void SettingsSurviveSerializeAndDeserialize()
        {
            // Non-default content (a disabled rule and three setting bytes) makes the saved bytes
            // differ from those of a fresh connector.
            var settings = new MacroSettings { Connector = new Connector(Guid.NewGuid(), true), RulesAfterDocument = new IMacroRule[] { Echo("x", false) } };
            settings.Connector.ConnectorSettings[settings.Connector.Guid] = new byte[] { 1, 2, 3 };
            var saved = Save(Load(settings));
            var empty = new ExportConnector();
            // An empty stream must leave the connector in the same state as a new one, which the
            // last assertion checks byte for byte.
            empty.DeserializeSettings(new MemoryStream());

            Assert.Equal(saved, Save(Load(saved)));
            Assert.NotEqual(saved, Save(empty));
            Assert.Equal(Save(new ExportConnector()), Save(empty));
        }

        [Fact]
        public void ActivationCodeIsRefused()
        {
            // Instance is shared state, so LicenseData set here stays in place for any later test
            // in the same run.
            var settings = ExportConnectorSettings.Instance;
            settings.LicenseData = new FakeLicense();

            // The test expects the code to be recorded and echoed in the refusal text, express
            // activation to be flagged, and the connector still not activated.
            var refusal = settings.Activate(Utilities.ExpressId("123456789", "Desktop"), "ABCDE-12345");

            Assert.True(settings.ExpressActivated);
            Assert.Contains("ABCDE-12345", refusal);
            Assert.Equal("ABCDE-12345", settings.ActivationCode);
            Assert.False(settings.IsActivated);
        }

        private MRuleExecuteCommand Echo(string text, bool enabled = true)
        {
            // The echo text is not quoted for the shell, so placeholders must be replaced before
            // the command runs; an unreplaced < would be read as input redirection. The >>
            // operator appends, so lines pile up in run order.
            return new MRuleExecuteCommand { On = enabled, Command = "/bin/sh", Parameters = "-c \"echo " + text + " >> " + Path.Combine(m_Folder, "log") + "\"", ShowWindow = false };
        }

        /// <summary>
        /// ToArray is taken after the writer's using block ends, so anything the Serializer writes
        /// on disposal is included.
        /// </summary>
        private static ExportConnector Load(MacroSettings settings)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new Serializer(stream))
                    settings.Serialize(writer);
                return Load(stream.ToArray());
            }
        }

        private static ExportConnector Load(byte[] settings)
        {
            var connector = new ExportConnector();
            connector.DeserializeSettings(new MemoryStream(settings));
            return connector;
        }

        private static byte[] Save(ExportConnector connector)
        {
            using (var stream = new MemoryStream())
            {
                connector.SerializeSettings(stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Mirrors the release order a connector expects: StartRelease once, then Release for every
        /// document number from first to last inclusive, then EndRelease once.
        /// </summary>
        private void Export(ExportConnector connector)
        {
            connector.StartRelease(new List<IExporter>(), new FakeJob(), m_Batch, new Dictionary<string, string>());
            for (var number = m_Batch.FirstDocumentNumber; number <= m_Batch.LastDocumentNumber; number++)
                connector.Release(m_Batch.GetDocument(number));
            connector.EndRelease();
        }

        private class FakeLicense : IApplication
        {
            public string PartNumber => "KXEDS00-0100";
            public string LicenseLevel => "Desktop";
            public string SerialNumber => "123456789";
        }

        /// <summary>
        /// The job acts as its own only index field, matching the single index value each
        /// FakeDocument carries.
        /// </summary>
        private class FakeJob : IJob, IIndexField
        {
            public IList<IIndexField> IndexFields => new IIndexField[] { this };
            public string Label => "Field";
        }

        private class FakeBatch : IBatch
        {
            private readonly IDocument[] m_Documents;

            internal FakeBatch(string name, params IDocument[] documents)
            {
                Name = name;
                m_Documents = documents;
            }

            public string Name { get; }
            public int DocumentCount => m_Documents.Length;
            public int FirstDocumentNumber => 1;
            public int LastDocumentNumber => m_Documents.Length;
            /// <summary>
            /// Document numbers start at 1, so number 1 maps to array slot 0.
            /// </summary>
            public IDocument GetDocument(int number) => m_Documents[number - 1];
        }

        /// <summary>
        /// Each document acts as its own only page. GetPage ignores the number it is given, and
        /// SheetNumber repeats the document number.
        /// </summary>
        private class FakeDocument : IDocument, IPage
        {
            internal FakeDocument(int number, string indexValue, string fileName)
            {
                Number = number;
                IndexValues = new List<string> { indexValue };
                FileName = fileName;
            }

            public int Number { get; }
            public int PageCount => 1;
            public IPage GetPage(int number) => this;
            public IList<string> IndexValues { get; }
            public int SheetNumber => Number;
            public string FileName { get; }
        }
    }
}
