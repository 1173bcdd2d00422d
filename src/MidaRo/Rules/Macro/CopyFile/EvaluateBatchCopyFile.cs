/*
 * Shared evaluator with the three batch macros that makes substituted values safe for file names.
 */
namespace MidaRo.Rules.Macro.CopyFile
{
    internal class EvaluateBatchCopyFile : GALRANIA.Common.EvaluateText
    {
        internal static readonly EvaluateBatchCopyFile Instance = new EvaluateBatchCopyFile();

        private EvaluateBatchCopyFile() : base(false, true)
        {
        }
    }
}
