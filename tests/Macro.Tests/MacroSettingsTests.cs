/*
 * Tests round-trip rule-list settings through Serializer and Deserializer byte streams. Sample
 * fills all four rule lists with one rule of each of six kinds, several set to non-default
 * options, plus a connector carrying three setting bytes. One test reserializes the copy and
 * checks that the bytes, connector and rule types and order all survive. The other feeds in only
 * half of the bytes and expects empty defaults instead of an exception.
 */
using System;
using System.IO;
using System.Linq;
using GALRANIA.Common;
using MidaRo.Rules.Macro;
using MidaRo.Rules.Macro.CopyFile;
using MidaRo.Rules.Macro.CopyFolder;
using MidaRo.Rules.Macro.DeleteFile;
using MidaRo.Rules.Macro.DeleteFolder;
using MidaRo.Rules.Macro.ExecuteCommand;
using MidaRo.Rules.Macro.ShowMessage;
using PrinoNo._3;
using Xunit;

namespace Macro.Tests
{
    public class MacroSettingsTests
    {
        /// <summary>
        /// Static, so every Sample call and the assertions share the same connector id.
        /// </summary>
        private static readonly Guid ConnectorId = Guid.NewGuid();

        private static MacroSettings Sample()
        {
            var settings = new MacroSettings
            {
                Connector = new Connector(ConnectorId, true),
                RulesBeforeBatch = new IMacroRule[] { new MRuleCopyFile { SourceFileName = "a", DestinationFileName = "b", On = false }, new MRuleCopyFolder { SourceFolder = "c", DestinationFolder = "d" } },
                RulesAfterBatch = new IMacroRule[] { new MRuleDeleteFile { FileName = "<BatchName>.txt", InUse = MRuleDeleteFile.ErrorMode.Continue } },
                RulesBeforeDocument = new IMacroRule[] { new MRuleDeleteFolder { Folder = "e" }, new MRuleExecuteCommand { Command = "f", Parameters = "-g", Wait = false } },
                RulesAfterDocument = new IMacroRule[] { new MRuleShowMessage { Message = "Hello <Index:0>", m_Description = "greeting" } },
            };
            settings.Connector.ConnectorSettings[ConnectorId] = new byte[] { 1, 2, 3 };
            return settings;
        }

        private static byte[] Bytes(MacroSettings settings)
        {
            using (var stream = new MemoryStream())
            {
                // The stream is read only after the writer's using block ends, so anything written
                // on disposal is captured.
                using (var writer = new Serializer(stream))
                    settings.Serialize(writer);
                return stream.ToArray();
            }
        }

        private static MacroSettings Read(byte[] bytes)
        {
            using (var reader = new Deserializer(new MemoryStream(bytes)))
                return new MacroSettings(reader);
        }

        [Fact]
        public void SettingsSurviveARoundTripWithOneRuleOfEachKind()
        {
            var bytes = Bytes(Sample());
            var copy = Read(bytes);

            // Byte equality covers every serialized field, including non-default values such as On
            // = false, Wait = false and ErrorMode.Continue, not only the ones asserted below.
            Assert.Equal(bytes, Bytes(copy));
            Assert.Equal(ConnectorId, copy.Connector.Guid);
            Assert.True(copy.Connector.Enabled);
            Assert.Equal(new byte[] { 1, 2, 3 }, copy.Connector.ConnectorSettings[ConnectorId]);
            // Each list becomes a comma-joined string of type names, so both the kind and the
            // order of rules are checked. For example, RulesBeforeBatch gives
            // "MRuleCopyFile,MRuleCopyFolder".
            var types = new[] { copy.RulesBeforeBatch, copy.RulesAfterBatch, copy.RulesBeforeDocument, copy.RulesAfterDocument }
                .Select(rules => string.Join(",", rules.Select(rule => rule.GetType().Name)));
            Assert.Equal(new[] { "MRuleCopyFile,MRuleCopyFolder", "MRuleDeleteFile", "MRuleDeleteFolder,MRuleExecuteCommand", "MRuleShowMessage" }, types);
            var message = (MRuleShowMessage)copy.RulesAfterDocument[0];
            Assert.Equal("Hello <Index:0>", message.Message);
            // The description was set through the m_Description field and is read back through
            // Description.
            Assert.Equal("greeting", message.Description);
        }

        [Fact]
        public void DamagedSettingsFallBackToEmptyDefaults()
        {
            var bytes = Bytes(Sample());
            // Cutting the data in half must not throw. The test expects a default connector Guid
            // and no rules in any of the four lists.
            var copy = Read(bytes.Take(bytes.Length / 2).ToArray());

            Assert.Equal(new Connector().Guid, copy.Connector.Guid);
            Assert.Empty(copy.RulesBeforeBatch.Concat(copy.RulesAfterBatch).Concat(copy.RulesBeforeDocument).Concat(copy.RulesAfterDocument));
        }
    }
}
