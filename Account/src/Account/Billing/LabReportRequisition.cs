/*
 * Binds an embedded Crystal Reports layout for lab requisitions to code. LabReportRequisition
 * names the embedded .rpt resource to load and exposes its sections and parameter fields as typed
 * properties. Each property reads a fixed position in ReportDefinition.Sections or
 * DataDefinition.ParameterFields, so the properties follow the order stored in the .rpt, not their
 * names. CachedLabReportRequisition implements ICachedReport so a report cache can ask it for
 * fresh LabReportRequisition instances, and its fixed settings answer the cache's questions about
 * caching and timeout. Every setter in the file ignores its value, so assigning these properties
 * has no effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace Account.Billing
{
  /// <summary>
  /// Holds no fields of its own; all state comes from the loaded layout through the base class's
  /// ReportDefinition and DataDefinition.
  /// </summary>
  public class LabReportRequisition : ReportClass
  {
    /// <summary>
    /// Nothing to set up here; the layout comes from the resource named by the properties below.
    /// </summary>
    public         LabReportRequisition()
    {
    }
    
    public override string ResourceName
    {
      get
      {
        // Short file name of the layout; the setter discards assignments, so the name cannot be
        // redirected at run time.
        return "LabReportRequisition.rpt";
      }
      set
      {
        // do nothing
      }
    }

    /// <summary>
    /// Always reports true to the base class; the setter discards any other value.
    /// </summary>
    public override bool NewGenerator
    {
      get
      { return true; }
      set
      {
        // do nothing
      }
    }

    public override string FullResourceName
    {
      get
      {
        // Namespace-qualified name, which has to equal the manifest name of the .rpt embedded in
        // the assembly; moving the file to another folder or namespace changes that name, and this
        // string must follow it.
        return "Account.Billing.LabReportRequisition.rpt";
      }
      set
      {
        // do nothing
      }
    }
    /// <summary>
    /// The two attributes hide the property from the property grid and from designer code
    /// serialization; index 0 is the first section stored in the layout.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1 
    {
      get
      {
        return ReportDefinition.Sections[0];
      }
    }
    /// <summary>
    /// Position 1; each getter indexes the live collection, so adding, removing or reordering
    /// sections in the .rpt makes these names point at different sections.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2 
    {
      get
      {
        return ReportDefinition.Sections[1];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2 
    {
      get
      {
        return ReportDefinition.Sections[2];
      }
    }
    /// <summary>
    /// Group headers fill positions 3 to 8 in the order 4, 1, 5, 2, 6, 3, so the number in a name
    /// does not give the position.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4 
    {
      get
      {
        return ReportDefinition.Sections[3];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 
    {
      get
      {
        return ReportDefinition.Sections[4];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5 
    {
      get
      {
        return ReportDefinition.Sections[5];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 
    {
      get
      {
        return ReportDefinition.Sections[6];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6 
    {
      get
      {
        return ReportDefinition.Sections[7];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3 
    {
      get
      {
        return ReportDefinition.Sections[8];
      }
    }
    /// <summary>
    /// Detail sections fill positions 9 to 13 in the order 1, 6, 2, 3, 5.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 
    {
      get
      {
        return ReportDefinition.Sections[9];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection6 
    {
      get
      {
        return ReportDefinition.Sections[10];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 
    {
      get
      {
        return ReportDefinition.Sections[11];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 
    {
      get
      {
        return ReportDefinition.Sections[12];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection5 
    {
      get
      {
        return ReportDefinition.Sections[13];
      }
    }
    /// <summary>
    /// Group footers fill positions 14 to 19 in the order 3, 2, 7, 5, 1, 4.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3 
    {
      get
      {
        return ReportDefinition.Sections[14];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 
    {
      get
      {
        return ReportDefinition.Sections[15];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection7 
    {
      get
      {
        return ReportDefinition.Sections[16];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5 
    {
      get
      {
        return ReportDefinition.Sections[17];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 
    {
      get
      {
        return ReportDefinition.Sections[18];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4 
    {
      get
      {
        return ReportDefinition.Sections[19];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 
    {
      get
      {
        return ReportDefinition.Sections[20];
      }
    }
    /// <summary>
    /// Section4 and Section5, at positions 21 and 22, sit after the report footer at 20 and before
    /// the page footer at 23, giving 24 sections in all, at positions 0 to 23.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4 
    {
      get
      {
        return ReportDefinition.Sections[21];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5 
    {
      get
      {
        return ReportDefinition.Sections[22];
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2 
    {
      get
      {
        return ReportDefinition.Sections[23];
      }
    }
    /// <summary>
    /// Parameter fields are also read by position: this one is slot 0, and the properties below
    /// cover slots 1 to 4, then 6 and 7.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_inv_no 
    {
      get
      {
        return DataDefinition.ParameterFields[0] ;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_contact 
    {
      get
      {
        return DataDefinition.ParameterFields[1] ;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_selected 
    {
      get
      {
        return DataDefinition.ParameterFields[2] ;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_userid 
    {
      get
      {
        return DataDefinition.ParameterFields[3] ;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_AntibioticsList_inv_no 
    {
      get
      {
        return DataDefinition.ParameterFields[4] ;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_TestNote_inv_no 
    {
      // Reads slot 6; no property here returns slot 5.
      get
      {
        return DataDefinition.ParameterFields[6] ;
      }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.Shared.IParameterField Parameter_refrence_range_inv_no 
    {
      get
      {
        return DataDefinition.ParameterFields[7] ;
      }
    }
  }

  /// <summary>
  /// The toolbox icon is the report.bmp resource found beside the ExportOptions type in the shared
  /// Crystal assembly.
  /// </summary>
  [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class CachedLabReportRequisition : Component, ICachedReport
  {
    public         CachedLabReportRequisition()
    {
    }
   
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      // Always true, telling the cache that instances of this report may be kept and reused.
      get
      { return true;}
      set
      {}
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      // Always false whatever is assigned, because the setter is empty.
      get
      { return false;}
      set
      {}
    }
    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
      // Uses the library's default timeout constant instead of a value of its own.
      get
      {return CachedReportConstants.DEFAULT_TIMEOUT;}
      set
      {}
    }

    public virtual ReportDocument CreateReport()
    {
      // Builds a new report on each call; copying Site puts the report in the same designer
      // container as this component when it has one, and leaves it null otherwise.
      LabReportRequisition rpt = new LabReportRequisition();
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // Returns null for every request; the request argument is never read.
      string key = null;
      return key;      
    }
  }
}
