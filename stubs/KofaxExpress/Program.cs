// Stand-in for the Kofax Express program, the host of export connectors: it loads a connector from its
// ExportConnectors folder and runs its setup or its release of a batch read from a text file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace KofaxExpress
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            var arguments = new List<string>(args);
            var connectorName = Option(arguments, "--connector", "Macro");
            var license = new License(Option(arguments, "--part-number", "KXEDS00-0100"), "Desktop", Option(arguments, "--serial-number", "123456789"));
            try
            {
                var connector = LoadConnector(connectorName);
                var batch = new Batch(arguments[1]);
                var settingsFile = arguments[2];
                if (File.Exists(settingsFile))
                    using (var input = File.OpenRead(settingsFile)) connector.DeserializeSettings(input);
                var exporters = new List<IExporter>();
                var releaseData = new Dictionary<string, string>();
                if ("setup" == arguments[0])
                {
                    if (connector.Setup(exporters, batch.Job, releaseData, license))
                        using (var output = File.Create(settingsFile)) connector.SerializeSettings(output);
                    return 0;
                }
                connector.StartRelease(exporters, batch.Job, batch, releaseData);
                for (int ix = batch.FirstDocumentNumber; ix <= batch.LastDocumentNumber; ix++)
                    connector.Release(batch.GetDocument(ix));
                connector.EndRelease();
                Console.WriteLine("Batch {0} exported: {1} document(s).", batch.Name, batch.DocumentCount);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static string Option(List<string> arguments, string name, string defaultValue)
        {
            var ix = arguments.IndexOf(name);
            if (ix < 0) return defaultValue;
            var value = arguments[ix + 1];
            arguments.RemoveRange(ix, 2);
            return value;
        }

        private static IReleaseScript2 LoadConnector(string name)
        {
            foreach (var file in Directory.GetFiles(Path.Combine(Application.StartupPath, "ExportConnectors"), "*.dll"))
            {
                var dll = Assembly.LoadFile(file);
                foreach (var type in dll.GetTypes())
                {
                    if (type.IsClass && type.IsVisible && null != type.GetInterface("IReleaseScript2"))
                    {
                        var connector = (IReleaseScript2)dll.CreateInstance(type.FullName);
                        if (name == connector.Name) return connector;
                    }
                }
            }
            throw new Exception(string.Format("Export Connector not found: {0}", name));
        }
    }

    internal class License : IApplication
    {
        public string PartNumber { get; private set; }
        public string LicenseLevel { get; private set; }
        public string SerialNumber { get; private set; }

        internal License(string partNumber, string licenseLevel, string serialNumber)
        {
            PartNumber = partNumber;
            LicenseLevel = licenseLevel;
            SerialNumber = serialNumber;
        }
    }
}
