/*
 * Tests the macro rules' shared text handling. They cover turning displayed tag names into stored
 * tags and back, evaluating stored tags against batch and index data, finding which tags a text
 * uses, and reading a serialized rule back. The evaluator singletons are given the index field
 * names through UpdateMenu before Normalize or Localize is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GALRANIA.Common;
using MidaRo.Rules.Macro.CopyFile;
using MidaRo.Rules.Macro.ExecuteCommand;
using Xunit;

namespace Macro.Tests
{
    public class CoreTests
    {
        private static readonly List<string> Names = new List<string> { "Customer", "Invoice" };

        [Fact]
        public void NormalizeAndLocalizeRoundTripWithIndexFields()
        {
            // <@Invoice> becomes <Index:1> because Invoice is the second entry of Names, counting
            // from zero, and Localize restores exactly the displayed text.
            var evaluate = EvaluateDocumentCopyFile.Instance;
            evaluate.UpdateMenu(null, null, Names);
            const string displayed = @"C:\Out\<Batch name>\<@Invoice>_<Document number>.tif";
            var stored = evaluate.Normalize(displayed);
            Assert.Equal(@"C:\Out\<BatchName>\<Index:1>_<DocumentNumber>.tif", stored);
            Assert.Equal(displayed, evaluate.Localize(stored));
        }

        [Fact]
        public void NormalizeRefusesUnknownTags()
        {
            EvaluateBatchCopyFile.Instance.UpdateMenu(null, null, Names);
            // Each input throws: a page count tag for the batch-level evaluator, an index field
            // not in Names, and a tag with no closing bracket.
            Assert.ThrowsAny<Exception>(() => EvaluateBatchCopyFile.Instance.Normalize("<Page count>"));
            Assert.ThrowsAny<Exception>(() => EvaluateBatchCopyFile.Instance.Normalize("<@Unknown>"));
            Assert.ThrowsAny<Exception>(() => EvaluateBatchCopyFile.Instance.Normalize("a<Batch name"));
        }

        [Fact]
        public void EvaluateReplacesTagsAndKeepsFileNamesWhole()
        {
            var time = new DateTime(2024, 3, 5, 14, 7, 9);
            var values = new List<string> { "A/B;C" };
            // The document number is 3 and the page count 7, so <PageCount> gives 7. The slash in
            // the index value becomes an underscore while the semicolon stays, and <Index:1>, past
            // the single value, is left as written. The batch parameters evaluator keeps the
            // slash.
            Assert.Equal("A_B;C 2024-03-05 14-07-09 7 <Index:1>",
                EvaluateDocumentCopyFile.Instance.Evaluate("<Index:0> <ExportDate> <ExportTime> <PageCount> <Index:1>", "B", time, 3, 7, values));
            Assert.Equal("A/B;C", EvaluateBatchParameters.Instance.Evaluate("<Index:0>", "B", time, values));
            Assert.Equal(new[] { "A/B", "C" }, MidaRo.Rules.Utilities.Split(values[0]));
        }

        [Fact]
        public void UsesBatchInfoAndIndexFieldsUsed()
        {
            // Export date and time alone do not count as batch info, while the batch name and an
            // index field tag do.
            Assert.False(MidaRo.Rules.Utilities.UsesBatchInfo(@"C:\<ExportDate>\<ExportTime>"));
            Assert.True(MidaRo.Rules.Utilities.UsesBatchInfo(@"C:\<BatchName>"));
            Assert.True(MidaRo.Rules.Utilities.UsesBatchInfo(@"C:\<Index:0>"));
            // Indexes come in order of first use with duplicates dropped, here 2 then 0.
            Assert.Equal(new[] { 2, 0 }, MidaRo.Rules.Utilities.IndexFieldsUsed("<Index:2>-<Index:0>-<Index:2>"));
        }

        [Fact]
        public void RuleSurvivesSerializeAndDeserialize()
        {
            // Parameters holds CR LF and a literal backslash-n, so the round trip checks that the
            // two are kept apart.
            var rule = new MRuleExecuteCommand { Command = @"C:\run.cmd", Parameters = "a\r\nb \\n", ShowWindow = false, m_Description = "" };
            using (var stream = new MemoryStream())
            {
                using (var writer = new Serializer(stream))
                {
                    rule.Serialize(writer);
                    stream.Position = 0;
                    var copy = new MRuleExecuteCommand(new Deserializer(stream));
                    Assert.Equal(rule.Command, copy.Command);
                    Assert.Equal(rule.Parameters, copy.Parameters);
                    Assert.False(copy.ShowWindow);
                    stream.Position = 0;
                    // A one-byte stream cannot hold the rule; the constructor does not throw on it
                    // and gives ShowWindow true.
                    stream.SetLength(1);
                    Assert.True(new MRuleExecuteCommand(new Deserializer(stream)).ShowWindow);
                }
            }
        }
    }
}
