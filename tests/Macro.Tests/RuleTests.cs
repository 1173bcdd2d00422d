/*
 * Tests apply each of six rule kinds to real files in a per-test temporary folder. Every Apply
 * call passes one index value, and a value such as "a;b" makes the rule run once per part, with
 * <Index:0> replaced by that part each time. Each test then changes error-mode properties on the
 * same rule object and checks the new outcome on disk. Fails requires an exception whose message
 * contains a given phrase. The message-box test uses a timer to read and close the boxes while
 * Apply blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MidaRo.Rules.Macro;
using MidaRo.Rules.Macro.CopyFile;
using MidaRo.Rules.Macro.CopyFolder;
using MidaRo.Rules.Macro.DeleteFile;
using MidaRo.Rules.Macro.DeleteFolder;
using MidaRo.Rules.Macro.ExecuteCommand;
using MidaRo.Rules.Macro.ShowMessage;
using Xunit;

namespace Macro.Tests
{
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// A fresh Guid per instance keeps each test's files apart. The shared MacroRuleTests
        /// parent folder is not removed.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "MacroRuleTests", Guid.NewGuid().ToString());

        public RuleTests()
        {
            Directory.CreateDirectory(m_Folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        private string P(string name) => Path.Combine(m_Folder, name);

        /// <summary>
        /// Creates any missing parent folders first, so names such as "b/sub/f.txt" can be written
        /// directly.
        /// </summary>
        private string Write(string name, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(P(name)));
            File.WriteAllText(P(name), text);
            return P(name);
        }

        /// <summary>
        /// The list holds exactly one value; it is the semicolons inside that value that split it
        /// into several runs.
        /// </summary>
        private static void Apply(IMacroRule rule, string value) =>
            rule.Apply("Batch001", DateTime.Now, null, new List<string> { value });

        /// <summary>
        /// ThrowsAny accepts any exception type, so only the message text is pinned here.
        /// </summary>
        private static void Fails(string message, IMacroRule rule, string value) =>
            Assert.Contains(message, Assert.ThrowsAny<Exception>(() => Apply(rule, value)).Message);

        [Fact]
        public void CopyFileCopiesEachValueAndHonoursErrorModes()
        {
            Write("a.txt", "A");
            Write("b.txt", "B");
            var rule = new MRuleCopyFile { SourceFileName = P("<Index:0>.txt"), DestinationFileName = P("out/<Index:0>.txt") };
            Apply(rule, "a;b");
            Assert.Equal("A", File.ReadAllText(P("out/a.txt")));
            Assert.Equal("B", File.ReadAllText(P("out/b.txt")));

            // With the default source mode, a missing source aborts with a "not found" message.
            Fails("not found", rule, "missing");
            rule.SourceError = MRuleCopyFile.SourceErrorMode.Continue;
            Apply(rule, "missing");
            Assert.False(File.Exists(P("out/missing.txt")));

            // Rewriting a.txt makes the source differ from the existing copy. Continue keeps the
            // old "A", Abort throws "already exists", and Overwrite replaces it with "A2".
            Write("a.txt", "A2");
            rule.DestinationError = MRuleCopyFile.DestinationErrorMode.Continue;
            Apply(rule, "a");
            Assert.Equal("A", File.ReadAllText(P("out/a.txt")));
            rule.DestinationError = MRuleCopyFile.DestinationErrorMode.Abort;
            Fails("already exists", rule, "a");
            rule.DestinationError = MRuleCopyFile.DestinationErrorMode.Overwrite;
            Apply(rule, "a");
            Assert.Equal("A2", File.ReadAllText(P("out/a.txt")));
        }

        [Fact]
        public void CopyFolderCopiesEachValueAndHonoursErrorModes()
        {
            Write("a/f.txt", "A");
            Write("b/sub/f.txt", "B");
            var rule = new MRuleCopyFolder { SourceFolder = P("<Index:0>"), DestinationFolder = P("out/<Index:0>") };
            Apply(rule, "a;b");
            Assert.Equal("A", File.ReadAllText(P("out/a/f.txt")));
            Assert.Equal("B", File.ReadAllText(P("out/b/sub/f.txt")));

            Fails("not found", rule, "missing");
            rule.SourceError = MRuleCopyFolder.SourceErrorMode.Continue;
            Apply(rule, "missing");
            Assert.False(Directory.Exists(P("out/missing")));

            // The new g.txt exists only in the source folder. With Continue the existing
            // destination is left alone, so g.txt does not appear.
            Write("a/g.txt", "G");
            rule.DestinationError = MRuleCopyFolder.DestinationErrorMode.Continue;
            Apply(rule, "a");
            Assert.False(File.Exists(P("out/a/g.txt")));
            rule.DestinationError = MRuleCopyFolder.DestinationErrorMode.Abort;
            Fails("already exists", rule, "a");
            // Overwrite is expected to merge into the existing folder: g.txt arrives and the
            // unrelated other.txt survives.
            Write("out/a/other.txt", "O");
            rule.DestinationError = MRuleCopyFolder.DestinationErrorMode.Overwrite;
            Apply(rule, "a");
            Assert.True(File.Exists(P("out/a/g.txt")));
            Assert.True(File.Exists(P("out/a/other.txt")));
        }

        [Fact]
        public void DeleteFileDeletesEachValueAndHonoursMissingFileMode()
        {
            Write("a.txt", "A");
            Write("b.txt", "B");
            var rule = new MRuleDeleteFile { FileName = P("<Index:0>.txt") };
            Apply(rule, "a;b");
            Assert.False(File.Exists(P("a.txt")) || File.Exists(P("b.txt")));

            // a.txt is already gone, so this succeeds under the default mode. Only Abort turns a
            // missing file into an error.
            Apply(rule, "a");
            rule.Exists = MRuleDeleteFile.ErrorMode.Abort;
            Fails("not found", rule, "a");
        }

        [Fact]
        public void DeleteFolderDeletesEachValueAndHonoursMissingFolderMode()
        {
            Write("a/sub/f.txt", "A");
            Write("b/f.txt", "B");
            var rule = new MRuleDeleteFolder { Folder = P("<Index:0>") };
            Apply(rule, "a;b");
            Assert.False(Directory.Exists(P("a")) || Directory.Exists(P("b")));

            Apply(rule, "a");
            rule.Exists = MRuleDeleteFolder.ErrorMode.Abort;
            Fails("not found", rule, "a");
        }

        [Fact]
        public void ExecuteCommandRunsOncePerValueAndReportsFailures()
        {
            // The working directory is the test folder, so the relative "<Index:0>.txt" lands
            // there. Echo writes "x" followed by a newline.
            var rule = new MRuleExecuteCommand { Command = "/bin/sh", Parameters = "-c \"echo x > <Index:0>.txt\"", WorkingDirectory = m_Folder, ShowWindow = false };
            Apply(rule, "a;b");
            Assert.Equal("x\n", File.ReadAllText(P("a.txt")));
            Assert.True(File.Exists(P("b.txt")));

            // Pointing at a command that does not exist must raise an error whose message contains
            // "Failed".
            rule.Command = P("missing");
            Fails("Failed", rule, "a");
        }

        [Fact]
        public void ShowMessageShowsEachValueAtTheLevelItsTextNeeds()
        {
            var shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // message box runs its own loop. Each tick records and closes every open box titled
            // "Show message".
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(form => form.Text == "Show message").ToList())
                {
                    // The box's text is read from a private field found by reflection, since the
                    // form exposes no public property for it.
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)); // Mono's MessageBox
                    box.Close();
                }
            };
            timer.Start();
            var rule = new MRuleShowMessage { Message = "Hello <Index:0>" };
            // Four Apply calls are made and exactly three boxes are expected, in the order "Hello
            // a", "Hello b", "Plain".
            rule.Apply();
            rule.Apply("Batch001", DateTime.Now, new List<string> { "a;b" });
            rule.Message = "Plain";
            rule.Apply("Batch001", DateTime.Now, new List<string>());
            rule.Apply();
            timer.Stop();
            Assert.Equal(new[] { "Hello a", "Hello b", "Plain" }, shown);
        }
    }
}
