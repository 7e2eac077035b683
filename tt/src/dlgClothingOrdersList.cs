/*
 * Shows clothing purchase requisitions in a grid for review and editing, and reports the user's
 * choice through the dialog result. On load it creates the business object, takes its view and
 * binds it through the binding source. It then hides printed rows unless the constructor asked to
 * show them, and sorts by order date. Values pushed to the data source are committed by the
 * BindingComplete handler, and OK or a double-click saves them through the same business object.
 * Cancel and New Requisition close without saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Lists clothing purchase requisitions with the newest first. The dialog result tells the
    /// caller what was chosen: OK after saving, Yes for a new requisition, Cancel for neither.
    /// </summary>
    public class dlgClothingOrdersList : Form
    {
        /// <summary>
        /// Holds the view taken from req in Load; its RowFilter and Sort decide which rows the grid
        /// shows and in what order.
        /// </summary>
        DataView dvClothingPurchaseRequestsFiltered;
        /// <summary>
        /// Created in Load and kept for btnOK_Click, so the save runs on the same loaded data the
        /// grid edited.
        /// </summary>
        BLL.BLLClothingPurchaseRequisitions req;
        /// <summary>
        /// When false, Load filters the view to rows with Printed = false; only the one-argument
        /// constructor sets it.
        /// </summary>
        private bool _bshowprinted = false;
        private DataGridView dataGridView1;
        private BindingSource bsClothingPurchaseRequests;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private Button btnNewRequisition;
        private DataGridViewTextBoxColumn PurchaseID;
        private DataGridViewTextBoxColumn FullOrderNo;
        private VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn RequestDate;
        private DataGridViewCheckBoxColumn Printed;
        private DataGridViewTextBoxColumn OrderNo;
        private DataGridViewTextBoxColumn OrderPrefix;
        private string strError = string.Empty;
        private IContainer components = null;

        /// <summary>
        /// With no argument, printed requisitions stay hidden.
        /// </summary>
        public dlgClothingOrdersList()
        {
            InitializeComponent();
        }
        public dlgClothingOrdersList(bool bShowPrinted)
        {
            InitializeComponent();
            // Stored for Load, which runs only when the form is shown, so the value is in place
            // before the filter is applied.
            _bshowprinted = bShowPrinted;
        }

        /// <summary>
        /// The filter and sort are applied before the grid is bound, so the grid opens already
        /// filtered and ordered.
        /// </summary>
        private void dlgClothingOrdersList_Load(object sender, EventArgs e)
        {
            // Reads the requisitions when the form is shown; a later load would replace this
            // instance with a new one.
            req = new BLL.BLLClothingPurchaseRequisitions(true, ref strError);
            // Subscribed before the data source is assigned, so the commit handler is in place for
            // the first binding.
            bsClothingPurchaseRequests.BindingComplete += new BindingCompleteEventHandler(bsClothingPurchaseRequests_BindingComplete);
            dvClothingPurchaseRequestsFiltered = req.ClothingPurchaseRequisitions;
            // Set before the filter: Mono's BindingSource clears the RowFilter of a view it takes.
            bsClothingPurchaseRequests.DataSource = dvClothingPurchaseRequestsFiltered;
            if (!_bshowprinted)
            {
                // With true no filter is set, so printed and unprinted rows both show.
                dvClothingPurchaseRequestsFiltered.RowFilter = "Printed = false";
            }
            // Descending on OrderDate, the column that the Request Date grid column displays.
            dvClothingPurchaseRequestsFiltered.Sort = "OrderDate DESC";
            // Bound again now that the list is set: Mono's grid maps its columns only then.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bsClothingPurchaseRequests;
            // User type 1 can view but not edit; OK still runs the save for them.
            if (pelleria.com.au.globals.Globals.gblintCurrentUserType == 1)
            {
                dataGridView1.ReadOnly = true;
            }

        }

        /// <summary>
        /// Commits the current edit as soon as a value reaches the data source without error, so
        /// the save in btnOK_Click sees it.
        /// </summary>
        private void bsClothingPurchaseRequests_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only pushes into the data source that raised no exception are committed; formatting
            // passes and failed conversions leave the edit open.
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && e.Exception == null)
                e.Binding.BindingManagerBase.EndCurrentEdit();
        } 
        /// <summary>
        /// The inserted count returned by the save is not used here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A ref argument must be assigned first, hence the zero.
            int intinserted = 0;
            // Saves the changes under the Windows account name of the current process.
            req.UpdateClothingPurchaseRequests(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref intinserted);
            // Set here as well as on the button, because the double-click path reaches this method
            // without a button click, and Close alone would return Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns Yes so the caller can open a new requisition. Edits in the grid are not saved on
        /// this path.
        /// </summary>
        private void btnNewRequisition_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// A double-click saves and closes just as OK does.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Any double-click on the grid, headers or empty space included, triggers the save.
            btnOK_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.bsClothingPurchaseRequests = new BindingSource(this.components);
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.btnNewRequisition = new Button();
            this.PurchaseID = new DataGridViewTextBoxColumn();
            this.FullOrderNo = new DataGridViewTextBoxColumn();
            this.RequestDate = new VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePickerColumn();
            this.Printed = new DataGridViewCheckBoxColumn();
            this.OrderNo = new DataGridViewTextBoxColumn();
            this.OrderPrefix = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.bsClothingPurchaseRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.PurchaseID,
            this.FullOrderNo,
            this.RequestDate,
            this.Printed,
            this.OrderNo,
            this.OrderPrefix});
            this.dataGridView1.DataSource = this.bsClothingPurchaseRequests;
            this.dataGridView1.Location = new Point(74, 174);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new Size(436, 230);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(433, 53);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(149, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(433, 111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(149, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(115, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(253, 29);
            this.label1.TabIndex = 3;
            this.label1.Text = "Purchase Requisitions";
            // 
            // btnNewRequisition
            // 
            this.btnNewRequisition.DialogResult = DialogResult.Yes;
            this.btnNewRequisition.Location = new Point(433, 82);
            this.btnNewRequisition.Name = "btnNewRequisition";
            this.btnNewRequisition.Size = new Size(149, 28);
            this.btnNewRequisition.TabIndex = 4;
            this.btnNewRequisition.Text = "New Requisition";
            this.btnNewRequisition.UseVisualStyleBackColor = true;
            this.btnNewRequisition.Click += new EventHandler(this.btnNewRequisition_Click);
            // 
            // PurchaseID
            // 
            this.PurchaseID.DataPropertyName = "PurchaseID";
            this.PurchaseID.HeaderText = "OrderID";
            this.PurchaseID.Name = "PurchaseID";
            this.PurchaseID.Visible = false;
            // 
            // FullOrderNo
            // 
            this.FullOrderNo.DataPropertyName = "FullOrderNo";
            this.FullOrderNo.HeaderText = "Order No.";
            this.FullOrderNo.MaxInputLength = 10;
            this.FullOrderNo.Name = "FullOrderNo";
            // 
            // RequestDate
            // 
            this.RequestDate.DataPropertyName = "OrderDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = "Not Set";
            this.RequestDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.RequestDate.HeaderText = "Request Date";
            this.RequestDate.Name = "RequestDate";
            this.RequestDate.Resizable = DataGridViewTriState.True;
            this.RequestDate.ToolTipText = "Edit the date for this requisition";
            this.RequestDate.Width = 150;
            // 
            // Printed
            // 
            this.Printed.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Printed.DataPropertyName = "Printed";
            this.Printed.HeaderText = "Printed";
            this.Printed.Name = "Printed";
            this.Printed.ReadOnly = true;
            // 
            // OrderNo
            // 
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.HeaderText = "OrderNo";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.Visible = false;
            // 
            // OrderPrefix
            // 
            this.OrderPrefix.DataPropertyName = "OrderPrefix";
            this.OrderPrefix.HeaderText = "OrderPrefix";
            this.OrderPrefix.Name = "OrderPrefix";
            this.OrderPrefix.Visible = false;
            // 
            // dlgClothingOrdersList
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(623, 446);
            this.Controls.Add(this.btnNewRequisition);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dataGridView1);
            this.Name = "dlgClothingOrdersList";
            this.Text = "Clothing Requisitions List";
            this.Load += new EventHandler(this.dlgClothingOrdersList_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.bsClothingPurchaseRequests)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
