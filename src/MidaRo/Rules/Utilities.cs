/*
 * Finds angle-bracket placeholders in stored macro texts and splits semicolon-separated values.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace MidaRo.Rules
{
    // Reads macro texts in their stored form (see GALRANIA.Common.EvaluateText).
    internal static class Utilities
    {
        internal static bool UsesBatchInfo(string stored)
        {
            return Regex.IsMatch(stored, @"<(BatchName|DocumentNumber|PageCount|Index:\d+)>");
        }

        internal static int[] IndexFieldsUsed(string stored)
        {
            // Each <Index:n> gives n once, in first-seen order; for example,
            // "<Index:2><Index:1><Index:2>" gives [2, 1].
            return Regex.Matches(stored, @"<Index:(\d+)>").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).Distinct().ToArray();
        }

        internal static string[] Split(string value)
        {
            return value.Split(';');
        }
    }
}
