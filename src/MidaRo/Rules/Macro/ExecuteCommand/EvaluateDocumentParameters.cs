/*
 * Shared evaluator with all five document macros, including document number and page count, that
 * inserts values unchanged.
 */
namespace MidaRo.Rules.Macro.ExecuteCommand
{
    internal class EvaluateDocumentParameters : GALRANIA.Common.EvaluateText
    {
        internal static readonly EvaluateDocumentParameters Instance = new EvaluateDocumentParameters();

        private EvaluateDocumentParameters() : base(true, false)
        {
        }
    }
}
