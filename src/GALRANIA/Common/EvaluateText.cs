/*
 * Converts rule text that contains macros between the form the user types and the form that is
 * stored, fills a popup menu with the available macros, and substitutes values into stored text.
 * Tags() joins the first m_MacroCount fixed macros with one tag per index field name. Those names
 * come from the last UpdateMenu call on the instance, so UpdateMenu must run before Normalize or
 * Localize can recognise index-field tags. The static helpers insert a chosen menu tag into a text
 * box and show or hide its hint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace GALRANIA.Common
{
    // Macros: the stored form (kept by the rules, index fields by position) and the displayed form (typed by the user).
    internal class EvaluateText
    {
        /// <summary>
        /// Each row holds the stored tag, the displayed tag and the menu hint. The row order must
        /// match the value array in Evaluate, and the first three rows are the ones that batch
        /// evaluators use.
        /// </summary>
        private static readonly string[][] Macros =
        {
            new[] { "<BatchName>", "<Batch name>", "Name of the batch" },
            new[] { "<ExportDate>", "<Export date>", "Date of the export (yyyy-MM-dd)" },
            new[] { "<ExportTime>", "<Export time>", "Time of the export (HH-mm-ss)" },
            new[] { "<DocumentNumber>", "<Document number>", "Number of the document" },
            new[] { "<PageCount>", "<Page count>", "Number of pages of the document" },
        };

        private readonly int m_MacroCount;
        /// <summary>
        /// When true, Evaluate replaces characters that Windows forbids in file names inside each
        /// substituted value.
        /// </summary>
        private readonly bool m_FileName;
        /// <summary>
        /// UpdateMenu replaces this with the caller's list rather than a copy.
        /// </summary>
        private List<string> m_IndexFieldNames = new List<string>();

        protected EvaluateText(bool document, bool fileName)
        {
            // Document evaluators get five macros, adding document number and page count. Batch
            // evaluators get three.
            m_MacroCount = document ? 5 : 3;
            m_FileName = fileName;
        }

        private List<string[]> Tags()
        {
            var tags = new List<string[]>(Macros.Take(m_MacroCount));
            for (int ix = 0; ix < m_IndexFieldNames.Count; ix++)
                tags.Add(new[] { "<Index:" + ix + ">", "<@" + m_IndexFieldNames[ix] + ">", "Value of the index field '" + m_IndexFieldNames[ix] + "'" });
            return tags;
        }

        public void UpdateMenu(PopupMenu menu, ItemClickEventHandler handler, List<string> indexFieldNames)
        {
            m_IndexFieldNames = indexFieldNames;
            // The names are recorded even without a menu, so Normalize and Localize still know the
            // index fields.
            if (null == menu) return;
            menu.ClearLinks();
            foreach (var tag in Tags())
            {
                // The Tag holds the displayed form, which UpdateText inserts into the text box.
                var item = new BarButtonItem(menu.Manager, tag[1]) { Tag = tag[1], Hint = tag[2] };
                item.ItemClick += handler;
                menu.AddItem(item);
            }
        }

        public string Normalize(string displayed)
        {
            var tags = Tags();
            // The pattern also matches a '<' that is never closed and runs up to the next '>' or
            // to the end. For example, <Batch name>_x becomes <BatchName>_x, but a<b throws
            // Unknown macro: <b. Any '<' that is not part of a known displayed tag therefore
            // fails.
            return Regex.Replace(displayed, "<[^>]*>?", m => tags.Find(t => t[1] == m.Value)?[0] ?? throw new Exception("Unknown macro: " + m.Value));
        }

        public string Localize(string stored)
        {
            var tags = Tags();
            // Unknown stored tags are kept as they are, unlike in Normalize.
            return Regex.Replace(stored, "<[^>]*>", m => tags.Find(t => t[0] == m.Value)?[1] ?? m.Value);
        }

        public string Evaluate(string stored, string batchName, DateTime exportTime, List<string> indexFieldValues)
        {
            // Passes zero for document number and page count. Those values are ignored when
            // m_MacroCount is 3.
            return Evaluate(stored, batchName, exportTime, 0, 0, indexFieldValues);
        }

        public string Evaluate(string stored, string batchName, DateTime exportTime, int documentNumber, int pageCount, List<string> indexFieldValues)
        {
            // The order follows the Macros rows. For example, a time of 14:05:09 yields 14-05-09
            // for <ExportTime>.
            var macroValues = new[] { batchName, exportTime.ToString("yyyy-MM-dd"), exportTime.ToString("HH-mm-ss"), documentNumber.ToString(), pageCount.ToString() };
            var values = new Dictionary<string, string>();
            for (int ix = 0; ix < m_MacroCount; ix++)
                values[Macros[ix][0]] = macroValues[ix];
            // Index values map to stored tags by position. A tag whose index has no value stays
            // unreplaced.
            for (int ix = 0; ix < indexFieldValues.Count; ix++)
                values["<Index:" + ix + ">"] = indexFieldValues[ix];
            // Only substituted values are sanitised, never the literal text around them. For
            // example, batch name A/B gives A_B in file-name mode.
            return Regex.Replace(stored, "<[^>]*>", m => !values.TryGetValue(m.Value, out var value) ? m.Value : m_FileName ? Regex.Replace(value, @"[\\/:*?""<>|]", "_") : value);
        }

        internal static void UpdateText(TextEdit textEdit, BarItem item)
        {
            var tag = (string)item.Tag;
            int start = textEdit.SelectionStart;
            // Replaces the current selection with the tag and places the caret right after it.
            textEdit.Text = textEdit.Text.Remove(start, textEdit.SelectionLength).Insert(start, tag);
            textEdit.SelectionStart = start + tag.Length;
            textEdit.Focus();
        }

        internal static void ToolTip(BarManager manager, BarItemLink link)
        {
            // A null link means no menu item is highlighted, so the hint is hidden.
            if (null == link)
                manager.ToolTipController.HideHint();
            else
                manager.ToolTipController.ShowHint(link.Item.Hint);
        }
    }
}
