// Bases for the generated typed DataSets (ttdataDataSet, ttdataDataSet1) and their TableAdapters,
// whose generated halves (typed columns, rows, adapter commands) are missing from the tree.
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace tt
{
    /// <summary>A named table with the constructors and InitVars the DataSets' parts call.</summary>
    public class TypedDataTable : DataTable
    {
        public TypedDataTable(string tableName) : base(tableName)
        {
        }

        // Copy of a table read from a serialized schema, as the generated (DataTable) constructors do.
        protected TypedDataTable(DataTable table)
        {
            CopyTableProperties(table, this);
        }

        internal static void CopyTableProperties(DataTable from, DataTable to)
        {
            to.TableName = from.TableName;
            if (from.CaseSensitive != from.DataSet.CaseSensitive)
                to.CaseSensitive = from.CaseSensitive;
            if (from.Locale.ToString() != from.DataSet.Locale.ToString())
                to.Locale = from.Locale;
            if (from.Namespace != from.DataSet.Namespace)
                to.Namespace = from.Namespace;
            to.Prefix = from.Prefix;
            to.MinimumCapacity = from.MinimumCapacity;
        }

        // No typed column fields to bind.
        internal void InitVars()
        {
        }
    }

    /// <summary>
    /// The provider's data adapter and the Update(DataRow[]) the TableAdapterManagers call. The
    /// adapter has no commands: the generated InitAdapter with its SQL is missing.
    /// </summary>
    public class TypedTableAdapter : Component
    {
        private DbDataAdapter _adapter;

        internal static DbDataAdapter CreateAdapter()
        {
            return DbProviderFactories.GetFactory(pelleria.com.au.globals.Globals.DataProvider).CreateDataAdapter();
        }

        protected internal DbDataAdapter Adapter
        {
            get { return _adapter ?? (_adapter = CreateAdapter()); }
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }
    }
}
