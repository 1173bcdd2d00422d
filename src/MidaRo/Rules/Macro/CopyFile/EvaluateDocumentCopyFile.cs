/*
 * Shared evaluator with all five document macros that makes substituted values safe for file
 * names.
 */
namespace MidaRo.Rules.Macro.CopyFile
{
    internal class EvaluateDocumentCopyFile : GALRANIA.Common.EvaluateText
    {
        internal static readonly EvaluateDocumentCopyFile Instance = new EvaluateDocumentCopyFile();

        private EvaluateDocumentCopyFile() : base(true, true)
        {
        }
    }
}
