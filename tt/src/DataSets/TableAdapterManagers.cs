/*
 * Empty Component classes for the forms' designer code to create and set. They derive from
 * Component so they can sit in a form's component list. Every member is a plain auto-property with
 * no logic, and UpdateOrderOption is only a stored value that nothing in these classes reads. Each
 * class sits in its own DataSet's adapter namespace, so the three classes named
 * TableAdapterManager do not clash.
 */
using System.ComponentModel;
using System.Data;

// Designer components left on MDIParent1 and frmEquipmentSetsList1. The forms only set these
// properties (Connection and tblStatusTableAdapter to null); nothing fills or saves through them.

namespace tt.DataSets.dsTransfersTableAdapters
{
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public IDbConnection Connection { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}

namespace tt.DataSets.dsStatusTableAdapters
{
    public class tblStatusTableAdapter : Component
    {
    }

    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public IDbConnection Connection { get; set; }
        /// <summary>
        /// A form sets this to null, so the empty tblStatusTableAdapter class above exists only to
        /// give the property its type.
        /// </summary>
        public tblStatusTableAdapter tblStatusTableAdapter { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}

namespace tt.DataSets.dsClothingTableAdapters
{
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public IDbConnection Connection { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
