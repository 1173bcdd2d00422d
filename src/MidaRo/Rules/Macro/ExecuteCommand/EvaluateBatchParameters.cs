/*
 * Shared evaluator with the three batch macros that inserts values unchanged.
 */
namespace MidaRo.Rules.Macro.ExecuteCommand
{
    internal class EvaluateBatchParameters : GALRANIA.Common.EvaluateText
    {
        internal static readonly EvaluateBatchParameters Instance = new EvaluateBatchParameters();

        private EvaluateBatchParameters() : base(false, false)
        {
        }
    }
}
