/*
 * Extends IRule with Setup, which takes a start time, a batch flag and field names, and with Apply
 * overloads for no context, a batch, or one document.
 */
using System;
using System.Collections.Generic;

namespace MidaRo.Rules.Macro
{
    internal interface IMacroRule : IRule
    {
        Boolean Setup(DateTime setupStart, Boolean batch, List<string> indexFieldNames);
        void Apply();
        void Apply(String batchName, DateTime batchExportTime, List<String> indexFieldValues);
        void Apply(String batchName, DateTime batchExportTime, Kofax.Eclipse.Base.IDocument document, List<String> indexFieldValues);
    }
}
