// Stand-in for the Kofax Express SDK (Kofax.Eclipse.Base): only the interfaces and members
// that the Macro connector, its host stand-in and the Folder connector call.
using System;
using System.Collections.Generic;
using System.IO;

namespace Kofax.Eclipse.Base
{
    /// <summary>The licence data of the running Kofax Express.</summary>
    public interface IApplication
    {
        string PartNumber { get; }
        string LicenseLevel { get; }
        string SerialNumber { get; }
    }

    public interface IIndexField
    {
        string Label { get; }
    }

    public interface IJob
    {
        IList<IIndexField> IndexFields { get; }
    }

    public interface IPage
    {
        int SheetNumber { get; }
        string FileName { get; }
    }

    public interface IDocument
    {
        int Number { get; }
        int PageCount { get; }
        IPage GetPage(int number);
        IList<string> IndexValues { get; }
    }

    public interface IBatch
    {
        string Name { get; }
        int DocumentCount { get; }
        int FirstDocumentNumber { get; }
        int LastDocumentNumber { get; }
        IDocument GetDocument(int number);
    }

    public interface IExporter
    {
        Guid Id { get; }
        string Name { get; }
        void SerializeSettings(Stream output);
        void DeserializeSettings(Stream input);
    }

    /// <summary>An export connector: set up by the host, then called once per exported batch.</summary>
    public interface IReleaseScript2
    {
        Guid Id { get; }
        string Name { get; }
        void SerializeSettings(Stream output);
        void DeserializeSettings(Stream input);
        bool Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData);

        void StartRelease(IList<IExporter> exporters, IJob job, IBatch batch, IDictionary<string, string> releaseData);
        void Release(IDocument document);
        void EndRelease();
    }
}
