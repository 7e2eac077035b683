// Stand-in for the SAP Crystal Reports runtime: CrystalDecisions.Windows.Forms.CrystalReportViewer.
// Instead of rendering a report it shows the rows of its ReportSource's data in a read-only grid,
// with a line above naming the report and its parameter values.
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Label caption = new Label();
        private object reportSource;

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Name = "grid";
            caption.Dock = DockStyle.Top;
            caption.AutoSize = true;
            caption.Name = "caption";
            Controls.Add(grid);
            Controls.Add(caption);
        }

        /// <summary>A ReportDocument or an ICachedReport (its CreateReport() is used).
        /// Setting it shows the report's data.</summary>
        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        private void ShowReport()
        {
            ICachedReport cached = reportSource as ICachedReport;
            ReportDocument doc = cached != null ? cached.CreateReport() : reportSource as ReportDocument;
            object data = doc != null ? doc.DataSource : null;

            StringBuilder text = new StringBuilder(doc != null ? doc.GetType().Name : "");
            if (doc != null)
                foreach (var p in doc.ParameterValues)
                    text.Append("   " + p.Key + " = " + p.Value);
            caption.Text = text.ToString();

            grid.DataMember = "";
            DataSet ds = data as DataSet;
            if (ds != null)
            {
                grid.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            else if (data is DataTable || data is IList || data is IListSource || data == null)
            {
                grid.DataSource = data;
            }
            else if (data is IEnumerable)
            {
                ArrayList rows = new ArrayList();
                foreach (object o in (IEnumerable)data)
                    rows.Add(o);
                grid.DataSource = rows;
            }
        }
    }
}
