// Stand-in for Kofax Express's job, batch, document and page objects, read from a batch text file:
// line 1 the batch name, line 2 the index field names, then per document its index values and page files (tab-separated).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kofax.Eclipse.Base;

namespace KofaxExpress
{
    internal class Batch : IBatch
    {
        private readonly List<Document> m_Documents = new List<Document>();

        public string Name { get; private set; }
        internal Job Job { get; private set; }

        internal Batch(string fileName)
        {
            var lines = File.ReadAllLines(fileName);
            var folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Name = lines[0];
            Job = new Job(lines[1].Split('\t'));
            int sheetNumber = 0;
            foreach (var line in lines.Skip(2))
            {
                var values = line.Split('\t');
                var fieldCount = Job.IndexFields.Count;
                var pages = values.Skip(fieldCount).Select(page => (IPage)new Page(++sheetNumber, Path.Combine(folder, page))).ToList();
                m_Documents.Add(new Document(m_Documents.Count + 1, values.Take(fieldCount).ToList(), pages));
            }
        }

        public int DocumentCount { get { return m_Documents.Count; } }
        public int FirstDocumentNumber { get { return 1; } }
        public int LastDocumentNumber { get { return m_Documents.Count; } }
        public IDocument GetDocument(int number) { return m_Documents[number - 1]; }
    }

    internal class Job : IJob
    {
        public IList<IIndexField> IndexFields { get; private set; }

        internal Job(string[] labels)
        {
            IndexFields = labels.Select(label => (IIndexField)new IndexField(label)).ToList();
        }
    }

    internal class IndexField : IIndexField
    {
        public string Label { get; private set; }

        internal IndexField(string label) { Label = label; }
    }

    internal class Document : IDocument
    {
        private readonly List<IPage> m_Pages;

        public int Number { get; private set; }
        public IList<string> IndexValues { get; private set; }

        internal Document(int number, IList<string> indexValues, List<IPage> pages)
        {
            Number = number;
            IndexValues = indexValues;
            m_Pages = pages;
        }

        public int PageCount { get { return m_Pages.Count; } }
        public IPage GetPage(int number) { return m_Pages[number - 1]; }
    }

    internal class Page : IPage
    {
        public int SheetNumber { get; private set; }
        public string FileName { get; private set; }

        internal Page(int sheetNumber, string fileName)
        {
            SheetNumber = sheetNumber;
            FileName = fileName;
        }
    }
}
