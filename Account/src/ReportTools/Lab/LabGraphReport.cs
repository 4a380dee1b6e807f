/*
 * Binds a report definition embedded as a `.rpt` resource to a strongly typed Crystal Reports
 * `ReportClass`, and exposes the report's first five sections by position. `CachedLabGraphReport`
 * is a component that builds a new `LabGraphReport` on request for the report-source cache. It
 * reports fixed settings: cacheable, no shared database logon, the library's default timeout, and
 * a null custom cache key. Warning 1591 is turned off around both classes, so public members
 * without XML documentation raise no warning.
 */
#pragma warning disable 1591

namespace ReportTools.Lab
{
    /// <summary>
    /// The constructor does no loading itself; the overridden resource-name properties below are
    /// how this type names its embedded definition.
    /// </summary>
    public class LabGraphReport : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public LabGraphReport()
        {
        }
        
        /// <summary>
        /// The getter always returns the same short name, and the setter discards any assigned
        /// value, so callers cannot redirect the report.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "LabGraphReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// This is always true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
        		return true;
            }
            set
            {
            	// do nothing
            }
        }
        
        // Define ReportResourceString
        public override string FullResourceName
        {
            // This must match the full name under which the `.rpt` is embedded, so renaming the
            // namespace or moving the file means updating this string.
            get
            {
                return "ReportTools.Lab.LabGraphReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        #region Section Properties
        /// <summary>
        /// Each section property reads `ReportDefinition.Sections` by position, so `Section1`
        /// through `Section5` need a definition with at least five sections. Reordering sections in
        /// the `.rpt` changes which section each property returns. Both attributes keep these
        /// properties out of the property grid and out of designer serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[0];
                return section;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[1];
                return section;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[2];
                return section;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[3];
                return section;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[4];
                return section;
            }
        }
        #endregion
    }
}
namespace ReportTools.Lab
{
    /// <summary>
    /// The attribute takes its toolbox icon from the `report.bmp` resource next to the
    /// `ExportOptions` type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedLabGraphReport : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedLabGraphReport()
        {
        }
        
        /// <summary>
        /// This always returns true, so the report may be cached; the setter does nothing.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// This always returns false, and assignments are ignored.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
        		return false;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The timeout comes from the library's `DEFAULT_TIMEOUT` constant rather than a per-report
        /// value, and setting it has no effect.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each call builds a fresh `LabGraphReport`, so callers never share one document instance.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            LabGraphReport rpt = new LabGraphReport();
            // Copying `Site` places the new report in the same container as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// The `request` argument is never read; every request gets the same null key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
