// Stand-in for Crystal Reports (a report renderer, not rebuilt): CrystalDecisions.Shared and
// CrystalDecisions.ReportSource. Called members only; only a disk-file destination is written (see ReportDocument.Export).
using System;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Imitates the Crystal Reports export types with only the members that are called; unlike the
    /// library, each export enum here holds just two values.
    /// </summary>
    public enum ExportDestinationType { NoDestination, DiskFile }

    public enum ExportFormatType { NoFormat, PortableDocFormat }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions { }

    public interface IParameterField { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
