/*
 * Loads the clothing order lines of one purchase order at the current location, for reading only.
 * The constructor stores the order ID and loads at once, so ClothingPurchaseRequestOrderLines is
 * ready as soon as the object exists.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using tt.DataSets;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.DAL;


public class BLLClothingPurchaseRequisitionOrderLinesForReport
{
    private DataView dvClothingPurchaseRequestOrderLines;
    private int _intorderid;
    private DataSet ds = new dsClothingPurchases();
    
    /// <summary>
    /// The result of the load is ignored and strError is never written, so errors arrive only as
    /// exceptions.
    /// </summary>
    public BLLClothingPurchaseRequisitionOrderLinesForReport(int intOrderID, ref string strError)
    {
        _intorderid = intOrderID;
        if (!this.LoadClothingPurchaseRequestOrderLines())
        {
        }
    }

    public DataView ClothingPurchaseRequestOrderLines
    {
        get { return dvClothingPurchaseRequestOrderLines; }
    }

    /// <summary>
    /// Fill opens and closes the connection itself. The table name given to Fill is the one the
    /// view is read from, so both names must match. Returns true on every path that finishes.
    /// </summary>
    private bool LoadClothingPurchaseRequestOrderLines()
    {
        string strProviderName = Globals.DataProvider;
        DbProviderFactory factory = DbProviderFactories.GetFactory(strProviderName);
        DbConnection conn = factory.CreateConnection();
        conn.ConnectionString = Globals.strCurrentConnectionString;

        DbCommand dbcmdSelect = factory.CreateCommand();
        dbcmdSelect.CommandText = "GetClothingOrderLinesByPurchaseOrderID";
        dbcmdSelect.CommandType = CommandType.StoredProcedure;
        dbcmdSelect.Connection = conn;

        DbParameter paramOrderID = factory.CreateParameter();
        paramOrderID.DbType = DbType.Int32;
        paramOrderID.Direction = ParameterDirection.Input;
        paramOrderID.ParameterName = "@OrderID";
        paramOrderID.Value = _intorderid;
        dbcmdSelect.Parameters.Add(paramOrderID);

        DbParameter paramLocation = factory.CreateParameter();
        paramLocation.DbType = DbType.Int32;
        paramLocation.Direction = ParameterDirection.Input;
        paramLocation.ParameterName = "@Location";
        paramLocation.Value = Globals.gblLocationID;
        dbcmdSelect.Parameters.Add(paramLocation);

        DbDataAdapter da = factory.CreateDataAdapter();
        da.SelectCommand = dbcmdSelect;
        da.Fill(ds, "GetClothingOrderLinesByPurchaseOrderID");

        this.dvClothingPurchaseRequestOrderLines = ds.Tables["GetClothingOrderLinesByPurchaseOrderID"].DefaultView;

        conn.Close();

        return true;
    }
}
