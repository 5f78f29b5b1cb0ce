/*
 * Gives Crystal Reports a strongly typed report for service master printing, plus a component that
 * tells the engine how to cache that report and builds new copies of it. The component answers the
 * engine's caching questions with fixed values and ignores any attempt to set them. New report
 * objects come from CreateReport. The report class names its embedded .rpt resource and exposes
 * its first five sections by position.
 */
namespace RenriTec.CrystalReports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using System.ComponentModel;
    
    using CrystalDecisions.Shared;
    using System;
    using System.Drawing;
    using System.Drawing.Design;


    /// <summary>
    /// Design-time component the report engine can cache. Every property setter here is a no-op, so
    /// the getters keep their fixed values whatever a designer or caller assigns.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRptServiceMasterPrinting : Component, ICachedReport
    {
        public CachedRptServiceMasterPrinting()
        {
        }


        /// <summary>
        /// Always true, so the engine is allowed to keep this report in its cache.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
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

        /// <summary>
        /// Always false, so cached copies of the report do not share database logon details.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Fixed to the shared default in CachedReportConstants, and assignment has no effect.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing
            }
        }

        public virtual ReportDocument CreateReport()
        {
            RptServiceMasterPrinting rpt = new RptServiceMasterPrinting();
            // Copies the component's site so the new report sits in the same container or designer
            // context as the component that built it.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // Returning null means no customization - default.
            return key;
        }
    }

    public class RptServiceMasterPrinting : ReportClass
    {
        public RptServiceMasterPrinting()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // The engine loads the report layout from the embedded resource with this name, so
                // it must match the .rpt file's resource name.
                return "RptServiceMasterPrinting.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Sections are taken by position: Section1 to Section5 map to indexes 0 to 4, so
                // these getters assume the layout has at least five sections.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
