/*
 * Declares an empty public adapter class with no members or behaviour.
 */
using System.Data.SqlClient;

namespace tt.DataSets.dsCombosTableAdapters
{
    public class tblEmployeesTableAdapter
    {


    }
}
