/*
 * Crystal Reports cache component for NurseDeailyRecordReport. It implements ICachedReport so the
 * report engine can cache instances, always reporting itself as cacheable, with no shared database
 * logon and the default timeout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Account.HospitalReport
{
  [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
  public class CachedNurseDeailyRecordReport : System.ComponentModel.Component, ICachedReport
  {

    public CachedNurseDeailyRecordReport()
    {
    }

    // Define properties
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      get
      {
        return true;
      }
      // The setters ignore the assigned value, so these properties keep their fixed values
      // whatever a designer or caller sets.
      set
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.TimeSpan CacheTimeOut
    {
      get
      {
        return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
      }
      set
      {
      }
    }

    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      // Start by creating the report object, itself
      NurseDeailyRecordReport rpt = new NurseDeailyRecordReport();

      // Each call builds a fresh report and gives it this component's Site.
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // Init
      String key = null;

      // If this method returns null, the ReportKeyHandler will auto-generate a cache key.
      return key;
    }
  }
}
