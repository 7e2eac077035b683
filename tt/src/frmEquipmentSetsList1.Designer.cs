namespace tt
{
    partial class frmEquipmentSetsList1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripcboCategories = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripcboSubCategories = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripbtnCreate = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriplblFind = new System.Windows.Forms.ToolStripLabel();
            this.toolStriptxtFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripbtnFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFindAgain = new System.Windows.Forms.ToolStripButton();
            this.ViewDetailtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripchkExact = new ToolStripCheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.issueDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.EquipmentSetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BassID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HireRate = new pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsEquipmentSets = new System.Windows.Forms.BindingSource(this.components);
            this.dsEquipmentSets = new tt.DataSets.dsEquipmentSets();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableAdapterManager1 = new tt.DataSets.dsStatusTableAdapters.TableAdapterManager();
            this.tableAdapterManager2 = new tt.DataSets.dsClothingTableAdapters.TableAdapterManager();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEquipmentSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEquipmentSets)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripcboCategories,
            this.toolStripLabel2,
            this.toolStripcboSubCategories,
            this.toolStripbtnCreate,
            this.toolStripbtnDelete,
            this.toolStripbtnEdit,
            this.toolStripSeparator1,
            this.toolStriplblFind,
            this.toolStriptxtFind,
            this.toolStripbtnFind,
            this.toolStripbtnFindAgain,
            this.toolStripchkExact,
            this.ViewDetailtoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1106, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(52, 22);
            this.toolStripLabel1.Text = "Category";
            // 
            // toolStripcboCategories
            // 
            this.toolStripcboCategories.Name = "toolStripcboCategories";
            this.toolStripcboCategories.Size = new System.Drawing.Size(190, 25);
            this.toolStripcboCategories.ToolTipText = "Select category";
            this.toolStripcboCategories.SelectedIndexChanged += new System.EventHandler(this.toolStripcboCategories_SelectedIndexChanged_1);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(73, 22);
            this.toolStripLabel2.Text = "Sub Category";
            // 
            // toolStripcboSubCategories
            // 
            this.toolStripcboSubCategories.Name = "toolStripcboSubCategories";
            this.toolStripcboSubCategories.Size = new System.Drawing.Size(190, 25);
            this.toolStripcboSubCategories.ToolTipText = "Select sub-category";
            this.toolStripcboSubCategories.SelectedIndexChanged += new System.EventHandler(this.toolStripCBOSubCategories_SelectedIndexChanged);
            // 
            // toolStripbtnCreate
            // 
            this.toolStripbtnCreate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnCreate.Image = global::tt.Properties.Resources.Create;
            this.toolStripbtnCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnCreate.Name = "toolStripbtnCreate";
            this.toolStripbtnCreate.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnCreate.Text = "toolStripButton1";
            this.toolStripbtnCreate.ToolTipText = "Add new item";
            this.toolStripbtnCreate.Click += new System.EventHandler(this.toolStripbtnCreate_Click);
            // 
            // toolStripbtnDelete
            // 
            this.toolStripbtnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnDelete.Image = global::tt.Properties.Resources.Delete;
            this.toolStripbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnDelete.Name = "toolStripbtnDelete";
            this.toolStripbtnDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnDelete.Text = "toolStripButton1";
            this.toolStripbtnDelete.ToolTipText = "Delete Selected item";
            this.toolStripbtnDelete.Click += new System.EventHandler(this.toolStripbtnDelete_Click);
            // 
            // toolStripbtnEdit
            // 
            this.toolStripbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnEdit.Image = global::tt.Properties.Resources.Modify;
            this.toolStripbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnEdit.Name = "toolStripbtnEdit";
            this.toolStripbtnEdit.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnEdit.Text = "toolStripButton1";
            this.toolStripbtnEdit.ToolTipText = "Edit selected item";
            this.toolStripbtnEdit.Click += new System.EventHandler(this.toolStripbtnEdit_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStriplblFind
            // 
            this.toolStriplblFind.Name = "toolStriplblFind";
            this.toolStriplblFind.Size = new System.Drawing.Size(27, 22);
            this.toolStriplblFind.Text = "Find";
            // 
            // toolStriptxtFind
            // 
            this.toolStriptxtFind.Name = "toolStriptxtFind";
            this.toolStriptxtFind.Size = new System.Drawing.Size(76, 25);
            // Mono sizes a tool strip text box to its text, so an empty one keeps this width.
            this.toolStriptxtFind.TextBox.MinimumSize = new System.Drawing.Size(76, 0);
            this.toolStriptxtFind.TextChanged += new System.EventHandler(this.toolStriptxtFind_TextChanged);
            // 
            // toolStripbtnFind
            // 
            this.toolStripbtnFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnFind.Image = global::tt.Properties.Resources.binoculars;
            this.toolStripbtnFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnFind.Name = "toolStripbtnFind";
            this.toolStripbtnFind.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnFind.Text = "toolStripButton1";
            this.toolStripbtnFind.ToolTipText = "Find";
            this.toolStripbtnFind.Click += new System.EventHandler(this.toolStripbtnFind_Click);
            // 
            // toolStripbtnFindAgain
            // 
            this.toolStripbtnFindAgain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnFindAgain.Image = global::tt.Properties.Resources.FindAgainEnabled;
            this.toolStripbtnFindAgain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnFindAgain.Name = "toolStripbtnFindAgain";
            this.toolStripbtnFindAgain.Size = new System.Drawing.Size(23, 22);
            this.toolStripbtnFindAgain.Text = "toolStripButton1";
            this.toolStripbtnFindAgain.ToolTipText = "Find next";
            // 
            // ViewDetailtoolStripButton1
            // 
            this.ViewDetailtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ViewDetailtoolStripButton1.Image = global::tt.Properties.Resources.Windows_View_Detail_icon;
            this.ViewDetailtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ViewDetailtoolStripButton1.Name = "ViewDetailtoolStripButton1";
            this.ViewDetailtoolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.ViewDetailtoolStripButton1.Text = "toolStripButton1";
            this.ViewDetailtoolStripButton1.ToolTipText = "View movements for item";
            this.ViewDetailtoolStripButton1.Click += new System.EventHandler(this.ViewDetailtoolStripButton1_Click);
            // 
            // toolStripchkExact
            // 
            this.toolStripchkExact.isChecked = false;
            this.toolStripchkExact.Name = "toolStripchkExact";
            this.toolStripchkExact.Size = new System.Drawing.Size(94, 22);
            this.toolStripchkExact.Text = "Search Exact?";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 455);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1106, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.recordsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1106, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem,
            this.toolStripMenuItem1});
            this.fileToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.closeToolStripMenuItem.MergeIndex = 0;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.ToolTipText = "Close this form";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem2,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripMenuItem3,
            this.selectAllToolStripMenuItem});
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.editToolStripMenuItem.MergeIndex = 1;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.ToolTipText = "Undo the last change";
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.ToolTipText = "Redo the last change";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(114, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.ToolTipText = "Cut selection to clipboard";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.ToolTipText = "Copy the selection to the clipboard";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.ToolTipText = "Paste the clipboard contents";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(114, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.selectAllToolStripMenuItem.Text = "&Select All";
            this.selectAllToolStripMenuItem.ToolTipText = "Select all the records";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.issueDetailsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // issueDetailsToolStripMenuItem
            // 
            this.issueDetailsToolStripMenuItem.Name = "issueDetailsToolStripMenuItem";
            this.issueDetailsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.issueDetailsToolStripMenuItem.Text = "&Issue Details";
            this.issueDetailsToolStripMenuItem.ToolTipText = "View the movements of the selected item";
            this.issueDetailsToolStripMenuItem.Click += new System.EventHandler(this.issueDetailsToolStripMenuItem_Click);
            // 
            // recordsToolStripMenuItem
            // 
            this.recordsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewToolStripMenuItem,
            this.deleteCurrentToolStripMenuItem,
            this.editCurrentToolStripMenuItem});
            this.recordsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.recordsToolStripMenuItem.MergeIndex = 2;
            this.recordsToolStripMenuItem.Name = "recordsToolStripMenuItem";
            this.recordsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.recordsToolStripMenuItem.Text = "&Records";
            // 
            // addNewToolStripMenuItem
            // 
            this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
            this.addNewToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.addNewToolStripMenuItem.Text = "Add &New";
            this.addNewToolStripMenuItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
            // 
            // deleteCurrentToolStripMenuItem
            // 
            this.deleteCurrentToolStripMenuItem.Name = "deleteCurrentToolStripMenuItem";
            this.deleteCurrentToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.deleteCurrentToolStripMenuItem.Text = "&Delete Current";
            this.deleteCurrentToolStripMenuItem.Click += new System.EventHandler(this.deleteCurrentToolStripMenuItem_Click);
            // 
            // editCurrentToolStripMenuItem
            // 
            this.editCurrentToolStripMenuItem.Name = "editCurrentToolStripMenuItem";
            this.editCurrentToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.editCurrentToolStripMenuItem.Text = "&Edit Current";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EquipmentSetID,
            this.BrandName,
            this.ModelNo,
            this.BassID,
            this.BarcodePrefix,
            this.BarcodeNo,
            this.HireRate,
            this.Category,
            this.SubCategory,
            this.CategoryID,
            this.SubCategoryID,
            this.Weight,
            this.Cost});
            this.dataGridView1.DataSource = this.bsEquipmentSets;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.Location = new System.Drawing.Point(0, 49);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(1095, 406);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded_1);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.Resize += new System.EventHandler(this.dataGridView1_Resize);
            // 
            // EquipmentSetID
            // 
            this.EquipmentSetID.DataPropertyName = "EquipmentSetID";
            this.EquipmentSetID.HeaderText = "ID";
            this.EquipmentSetID.Name = "EquipmentSetID";
            this.EquipmentSetID.ReadOnly = true;
            // 
            // BrandName
            // 
            this.BrandName.DataPropertyName = "BrandName";
            this.BrandName.HeaderText = "Brand Name";
            this.BrandName.MaxInputLength = 50;
            this.BrandName.Name = "BrandName";
            this.BrandName.ToolTipText = "Edit the brand name";
            this.BrandName.Width = 150;
            // 
            // ModelNo
            // 
            this.ModelNo.DataPropertyName = "ModelNo";
            this.ModelNo.HeaderText = "Model No.";
            this.ModelNo.MaxInputLength = 50;
            this.ModelNo.Name = "ModelNo";
            this.ModelNo.ToolTipText = "Edit the model number";
            this.ModelNo.Width = 150;
            // 
            // BassID
            // 
            this.BassID.DataPropertyName = "BassID";
            this.BassID.HeaderText = "Sap No.";
            this.BassID.MaxInputLength = 50;
            this.BassID.Name = "BassID";
            this.BassID.ToolTipText = "Edit the SAP Number";
            // 
            // BarcodePrefix
            // 
            this.BarcodePrefix.DataPropertyName = "BarcodePrefix";
            this.BarcodePrefix.HeaderText = "Barcode Prefix";
            this.BarcodePrefix.MaxInputLength = 3;
            this.BarcodePrefix.Name = "BarcodePrefix";
            this.BarcodePrefix.ToolTipText = "Edit the barcode prefix";
            this.BarcodePrefix.Width = 60;
            // 
            // BarcodeNo
            // 
            this.BarcodeNo.DataPropertyName = "BarcodeNo";
            this.BarcodeNo.HeaderText = "Barcode No.";
            this.BarcodeNo.MaxInputLength = 8;
            this.BarcodeNo.Name = "BarcodeNo";
            this.BarcodeNo.ToolTipText = "Edit the barcode Number";
            // 
            // HireRate
            // 
            this.HireRate.DataPropertyName = "HireRate";
            this.HireRate.DecimalLength = 2;
            dataGridViewCellStyle8.Format = "F2";
            this.HireRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.HireRate.HeaderText = "Hire Rate";
            this.HireRate.Name = "HireRate";
            this.HireRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HireRate.ToolTipText = "Edit the hire rate";
            // 
            // Category
            // 
            this.Category.HeaderText = "Category";
            this.Category.Name = "Category";
            this.Category.ReadOnly = true;
            this.Category.Width = 137;
            // 
            // SubCategory
            // 
            this.SubCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SubCategory.HeaderText = "Sub Category";
            this.SubCategory.Name = "SubCategory";
            this.SubCategory.ReadOnly = true;
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "CategoryID";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.Visible = false;
            // 
            // SubCategoryID
            // 
            this.SubCategoryID.DataPropertyName = "SubCategoryID";
            this.SubCategoryID.HeaderText = "subCategoryID";
            this.SubCategoryID.Name = "SubCategoryID";
            this.SubCategoryID.Visible = false;
            // 
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            this.Weight.HeaderText = "Weight";
            this.Weight.MaxInputLength = 8;
            this.Weight.Name = "Weight";
            this.Weight.Visible = false;
            // 
            // Cost
            // 
            this.Cost.DataPropertyName = "Cost";
            this.Cost.HeaderText = "Cost";
            this.Cost.MaxInputLength = 8;
            this.Cost.Name = "Cost";
            this.Cost.Visible = false;
            // 
            // bsEquipmentSets
            // 
            this.bsEquipmentSets.DataSource = this.dsEquipmentSets;
            this.bsEquipmentSets.Position = 0;
            // 
            // dsEquipmentSets
            // 
            this.dsEquipmentSets.DataSetName = "dsEquipmentSets";
            this.dsEquipmentSets.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // tableAdapterManager1
            // 
            this.tableAdapterManager1.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager1.Connection = null;
            this.tableAdapterManager1.tblStatusTableAdapter = null;
            this.tableAdapterManager1.UpdateOrder = tt.DataSets.dsStatusTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableAdapterManager2
            // 
            this.tableAdapterManager2.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager2.Connection = null;
            this.tableAdapterManager2.UpdateOrder = tt.DataSets.dsClothingTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // frmEquipmentSetsList1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1106, 477);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmEquipmentSetsList1";
            this.Text = "Equipment Sets";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEquipmentSetsList_FormClosing);
            this.Load += new System.EventHandler(this.frmEquipmentSetsList1_Load);
            this.Resize += new System.EventHandler(this.frmEquipmentSetsList1_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEquipmentSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEquipmentSets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsEquipmentSets;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private DataSets.dsEquipmentSets dsEquipmentSets;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripcboCategories;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox toolStripcboSubCategories;
        private System.Windows.Forms.ToolStripButton toolStripbtnCreate;
        private System.Windows.Forms.ToolStripButton toolStripbtnDelete;
        private System.Windows.Forms.ToolStripButton toolStripbtnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStriplblFind;
        private System.Windows.Forms.ToolStripTextBox toolStriptxtFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFindAgain;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolTip toolTip1;
        private DataSets.dsStatusTableAdapters.TableAdapterManager tableAdapterManager1;
        private DataSets.dsClothingTableAdapters.TableAdapterManager tableAdapterManager2;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteCurrentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCurrentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem issueDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton ViewDetailtoolStripButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EquipmentSetID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModelNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BassID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeNo;
        private pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn.PELLERIADataGridViewNumericTextBoxColumn HireRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private ToolStripCheckBox toolStripchkExact;
    }
}
