// Stand-in for the SAP Crystal Reports runtime: CrystalDecisions.CrystalReports.Engine.ReportDocument.
// It renders nothing; it keeps the data and parameter values handed to it so that
// CrystalReportViewer (this library) can show them.
using System.Collections.Generic;
using System.ComponentModel;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        /// <summary>The last object given to SetDataSource (DataSet, DataTable or IEnumerable), or null.</summary>
        public object DataSource { get; private set; }

        /// <summary>Parameter values by name, as given to SetParameterValue.</summary>
        public IDictionary<string, object> ParameterValues
        {
            get { return parameters; }
        }

        public void SetDataSource(object dataSource)
        {
            DataSource = dataSource;
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }
    }
}
