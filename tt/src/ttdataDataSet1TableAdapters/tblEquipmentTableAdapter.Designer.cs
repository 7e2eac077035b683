using System;

namespace tt.ttdataDataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class tblEquipmentTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(
                    int EquipmentID, 
                    string BassID, 
                    string BrandName, 
                    string ModelNo, 
                    global::System.Nullable<int> CategoryID, 
                    global::System.Nullable<int> SubCategoryID, 
                    string SerialNo, 
                    global::System.Nullable<global::System.DateTime> DatePurchased, 
                    global::System.Nullable<float> Cost, 
                    global::System.Nullable<global::System.DateTime> DateOutOfCommission, 
                    string Comment, 
                    global::System.Nullable<byte> StatusID, 
                    global::System.Nullable<int> EmployeeID, 
                    global::System.Nullable<int> JobID, 
                    global::System.Nullable<int> ContractorID, 
                    global::System.Nullable<int> ContainerID, 
                    global::System.Nullable<global::System.DateTime> DateOut, 
                    global::System.Nullable<global::System.DateTime> LastDateReturned, 
                    global::System.Nullable<int> LastEmpID, 
                    string LastWith, 
                    string Supplier, 
                    string InvoiceNo, 
                    global::System.Nullable<global::System.DateTime> NextDueDate, 
                    global::System.Nullable<decimal> HireRate, 
                    string BarCodeNo, 
                    string BarCodePrefix, 
                    string BarCodeSuffix, 
                    global::System.Nullable<int> BusinessUnitID, 
                    global::System.Nullable<int> LostJobID, 
                    global::System.Nullable<bool> Asset, 
                    string Size, 
                    string Attachments, 
                    global::System.Nullable<global::System.DateTime> DueDate, 
                    global::System.Nullable<float> Weight, 
                    global::System.Nullable<bool> DisableOnDue, 
                    global::System.Nullable<int> SubIssueEmployeeID, 
                    global::System.Nullable<int> SubIssueJobID, 
                    global::System.Nullable<global::System.DateTime> SubIssueDateOut, 
                    global::System.Nullable<bool> TestAndTag, 
                    global::System.Nullable<global::System.DateTime> TestAndTagDue, 
                    string ToolStoreLocation, 
                    global::System.Nullable<global::System.DateTime> CreatedDate, 
                    string CreatedBy, 
                    global::System.Nullable<global::System.DateTime> DeletedDate, 
                    string DeletedBy, 
                    int Location, 
                    global::System.Nullable<int> ReservedEmployeeID, 
                    global::System.Nullable<int> ReservedJobID) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(EquipmentID));
            if ((BassID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(BassID));
            }
            if ((BrandName == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(BrandName));
            }
            if ((ModelNo == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(ModelNo));
            }
            if ((CategoryID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(CategoryID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((SubCategoryID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(SubCategoryID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((SerialNo == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(SerialNo));
            }
            if ((DatePurchased.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((System.DateTime)(DatePurchased.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Cost.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((float)(Cost.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((DateOutOfCommission.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((System.DateTime)(DateOutOfCommission.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Comment == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(Comment));
            }
            if ((StatusID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((byte)(StatusID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((EmployeeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(EmployeeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((JobID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(JobID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((ContractorID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(ContractorID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((ContainerID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(ContainerID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((DateOut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((System.DateTime)(DateOut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((LastDateReturned.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((System.DateTime)(LastDateReturned.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((LastEmpID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(LastEmpID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((LastWith == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(LastWith));
            }
            if ((Supplier == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(Supplier));
            }
            if ((InvoiceNo == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(InvoiceNo));
            }
            if ((NextDueDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((System.DateTime)(NextDueDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((HireRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(HireRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((BarCodeNo == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(BarCodeNo));
            }
            if ((BarCodePrefix == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(BarCodePrefix));
            }
            if ((BarCodeSuffix == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(BarCodeSuffix));
            }
            if ((BusinessUnitID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((int)(BusinessUnitID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((LostJobID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(LostJobID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Asset.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(Asset.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Size == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(Size));
            }
            if ((Attachments == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(Attachments));
            }
            if ((DueDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((System.DateTime)(DueDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Weight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((float)(Weight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((DisableOnDue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(DisableOnDue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((SubIssueEmployeeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(SubIssueEmployeeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((SubIssueJobID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((int)(SubIssueJobID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((SubIssueDateOut.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((System.DateTime)(SubIssueDateOut.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((TestAndTag.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((bool)(TestAndTag.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((TestAndTagDue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((System.DateTime)(TestAndTagDue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((ToolStoreLocation == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(ToolStoreLocation));
            }
            if ((CreatedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((System.DateTime)(CreatedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((CreatedBy == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(CreatedBy));
            }
            if ((DeletedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((System.DateTime)(DeletedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((DeletedBy == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(DeletedBy));
            }
            this.Adapter.InsertCommand.Parameters[45].Value = ((int)(Location));
            if ((ReservedEmployeeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(ReservedEmployeeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((ReservedJobID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(ReservedJobID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
