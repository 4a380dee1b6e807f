/*
 * Gives typed access to the LabReportRENNOTO_rpt.rpt Crystal layout. A ReportClass subclass names
 * the embedded resource and exposes each section and parameter field by fixed position, and a
 * companion component creates new instances of it for Crystal's report cache. Every section and
 * parameter accessor indexes into the loaded definition by position, so each matches the layout
 * only while its order of sections and parameter fields stays as the getters assume.
 */
namespace Account
{
    /// <summary>
    /// Report type whose resource names let the ReportClass base find the embedded layout; the
    /// accessors below read from the definition the base has loaded.
    /// </summary>
    public class LabReportRENNOTO_rpt : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Does no setup of its own; the layout comes from the resource names below.
        /// </summary>
        public LabReportRENNOTO_rpt()
        {
        }

        /// <summary>
        /// Short resource name of the layout; assignments are ignored and the getter keeps
        /// returning the fixed name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "LabReportRENNOTO_rpt.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Reports true for the generator flag no matter what is assigned.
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
            // Namespace-qualified resource name, which must match the embedded layout's name for
            // the base class to load it; setting it does nothing.
            get
            {
                return "Account.LabReportRENNOTO_rpt.rpt";
            }
            set
            {
                // do nothing
            }
        }

        #region Section Properties
        /// <summary>
        /// Returns Sections[0]. Browsable(false) and Hidden keep this out of the designer's
        /// property grid and out of serialized designer state.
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

        /// <summary>
        /// Sections[1]; the lookup is by position, so a section inserted earlier in the layout
        /// makes this return a different section.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[1];
                return section;
            }
        }

        /// <summary>
        /// Sections[2], read from ReportDefinition on each call rather than stored, so it follows
        /// the currently loaded definition.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[2];
                return section;
            }
        }

        /// <summary>
        /// Sections[3], the first of six group header accessors at indexes 3 to 8; the number in
        /// each name does not match its index.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[3];
                return section;
            }
        }

        /// <summary>
        /// Sections[4]; the header numbered 1 comes after the one numbered 4 in this ordering.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[4];
                return section;
            }
        }

        /// <summary>
        /// Sections[5], the third group header by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[5];
                return section;
            }
        }

        /// <summary>
        /// Sections[6]; with no setter, callers change the returned section's own properties rather
        /// than replacing it.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[6];
                return section;
            }
        }

        /// <summary>
        /// Sections[7], the fifth group header by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[7];
                return section;
            }
        }

        /// <summary>
        /// Sections[8], the last group header before the detail sections that start at index 9.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[8];
                return section;
            }
        }

        /// <summary>
        /// Sections[9], the first of four detail accessors at indexes 9 to 12.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[9];
                return section;
            }
        }

        /// <summary>
        /// Sections[10], the second detail section by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[10];
                return section;
            }
        }

        /// <summary>
        /// Sections[11], the third detail section by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[11];
                return section;
            }
        }

        /// <summary>
        /// Sections[12], the last detail accessor; the group footers follow from index 13.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[12];
                return section;
            }
        }

        /// <summary>
        /// Sections[13], the first of five group footer accessors at indexes 13 to 17.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[13];
                return section;
            }
        }

        /// <summary>
        /// Sections[14], the second group footer by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[14];
                return section;
            }
        }

        /// <summary>
        /// Sections[15], the third group footer by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[15];
                return section;
            }
        }

        /// <summary>
        /// Sections[16], the fourth group footer by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[16];
                return section;
            }
        }

        /// <summary>
        /// Sections[17], the last group footer by position.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[17];
                return section;
            }
        }

        /// <summary>
        /// Sections[18], the first section after the group footers.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[18];
                return section;
            }
        }

        /// <summary>
        /// Sections[19], just before the page footer.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[19];
                return section;
            }
        }

        /// <summary>
        /// Sections[20], the highest index used, so every section accessor works only if the layout
        /// holds at least 21 sections.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageFooterSection2
        {
            get
            {
                global::CrystalDecisions.CrystalReports.Engine.Section section = this.ReportDefinition.Sections[20];
                return section;
            }
        }
        #endregion

        #region Parameter Fields

        /// <summary>
        /// Parameter field at position 0 of DataDefinition.ParameterFields. It is taken by
        /// position, not looked up by name, so the layout's parameter order decides which field
        /// this returns.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_inv_no
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// Parameter field at position 1; values are set on the returned field, since the property
        /// has no setter.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_contact
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Parameter field at position 2, fetched anew from the definition on each read.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_selected
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// Parameter field at position 3, the last index read, so the layout needs at least four
        /// parameter fields.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_userid
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        #endregion
    }
}


namespace Account
{
    /// <summary>
    /// Cache-aware factory for LabReportRENNOTO_rpt that Crystal's report cache can use.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedLabReportRENNOTO_rpt : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Holds no state; every cache setting below comes from fixed getters.
        /// </summary>
        public CachedLabReportRENNOTO_rpt()
        {
        }

        /// <summary>
        /// Marks the report as cacheable; assignments are ignored.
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
        /// Returns false, so database logon details are not shared across cached copies; setting it
        /// has no effect.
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
        /// Uses the library's default cache timeout constant, and assigning a value changes
        /// nothing.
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
        /// Builds a new report each call rather than returning a shared one.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            LabReportRENNOTO_rpt rpt = new LabReportRENNOTO_rpt();
            // Gives the new report this component's Site so it sits in the same container.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null, so no custom cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
#pragma warning restore 1591
