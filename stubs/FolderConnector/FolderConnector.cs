// Stand-in for one of Kofax Express's own export connectors ("Folder"): its setup asks for a target folder,
// its release copies each document's page files into FOLDER/BATCHNAME/DOCUMENTNUMBER/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace KofaxExpress.Connectors
{
    public class FolderConnector : IReleaseScript2
    {
        private string m_Folder = string.Empty;
        private string m_BatchName;

        public Guid Id
        {
            get { return new Guid("{9AC3FD0C-5753-42fc-907A-587948AC9585}"); }
        }

        public string Name
        {
            get { return "Folder"; }
        }

        public void SerializeSettings(Stream output)
        {
            var data = Encoding.UTF8.GetBytes(m_Folder);
            output.Write(data, 0, data.Length);
        }

        public void DeserializeSettings(Stream input)
        {
            m_Folder = new StreamReader(input, Encoding.UTF8).ReadToEnd();
        }

        public bool Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = m_Folder;
                if (DialogResult.OK != dialog.ShowDialog()) return false;
                m_Folder = dialog.SelectedPath;
                return true;
            }
        }

        public void StartRelease(IList<IExporter> exporters, IJob job, IBatch batch, IDictionary<string, string> releaseData)
        {
            m_BatchName = batch.Name;
        }

        public void Release(IDocument document)
        {
            var target = Path.Combine(Path.Combine(m_Folder, m_BatchName), document.Number.ToString());
            Directory.CreateDirectory(target);
            for (int ix = 1; ix <= document.PageCount; ix++)
            {
                var fileName = document.GetPage(ix).FileName;
                File.Copy(fileName, Path.Combine(target, Path.GetFileName(fileName)), true);
            }
        }

        public void EndRelease()
        {
        }
    }
}
