// Stand-in for the SAP Crystal Reports runtime (CrystalDecisions.CrystalReports.Engine, .Shared,
// .ReportSource, .Windows.Forms). It renders no layout: a report only carries the data handed to
// it, and the viewer lists that data, one grid per table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        internal DataSet DataSource;

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    public class Sections
    {
        private readonly List<Section> items = new List<Section>();

        public Section this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new Section());
                }
                return items[index];
            }
        }
    }

    public class Section
    {
    }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Only the setter exists here, while the real viewer also reads ReportSource back and accepts
    /// a report file path. Any source that is not a ReportDocument with a data set, such as a path,
    /// just leaves the viewer empty.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        public object ReportSource
        {
            set
            {
                Controls.Clear();
                ReportDocument report = value as ReportDocument;
                if (report == null || report.DataSource == null)
                {
                    return;
                }
                TabControl tabTables = new TabControl();
                tabTables.Dock = DockStyle.Fill;
                foreach (DataTable table in report.DataSource.Tables)
                {
                    DataGridView dgvTable = new DataGridView();
                    dgvTable.Dock = DockStyle.Fill;
                    dgvTable.ReadOnly = true;
                    dgvTable.AllowUserToAddRows = false;
                    dgvTable.DataSource = table;
                    TabPage page = new TabPage(table.TableName);
                    page.Controls.Add(dgvTable);
                    tabTables.TabPages.Add(page);
                }
                Controls.Add(tabTables);
            }
        }
    }
}
