/*
 * A minimal IDocument and IPage built from a number and a page list, with no index values.
 */
using System.Collections.Generic;
using Kofax.Eclipse.Base;

namespace PrinoNo._3.Rules.Macro.ExecuteCommand
{
    internal class FakeDocument : IDocument
    {
        private readonly List<FakePage> m_Pages;

        internal FakeDocument(int number, List<FakePage> pages)
        {
            Number = number;
            m_Pages = pages;
        }

        public int Number { get; }

        public int PageCount => m_Pages.Count;

        /// <summary>
        /// Page numbers start at 1: GetPage(1) returns m_Pages[0], and 0 or a number above
        /// PageCount throws.
        /// </summary>
        public IPage GetPage(int number) => m_Pages[number - 1];

        /// <summary>
        /// Returns a new empty list on each read, so values added to it are not kept.
        /// </summary>
        public IList<string> IndexValues => new List<string>();
    }

    internal class FakePage : IPage
    {
        internal FakePage(int sheetNumber, string fileName)
        {
            SheetNumber = sheetNumber;
            FileName = fileName;
        }

        public int SheetNumber { get; }

        public string FileName { get; }
    }
}
