namespace tt
{
    partial class frmCategories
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddSubCategory = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteSubCategory = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStriptxtFind = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonFind = new System.Windows.Forms.ToolStripButton();
            this.toolStripbtnFindAgain = new System.Windows.Forms.ToolStripButton();
            this.toolStripchkExact = new tt.ToolStripCheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.bsSubCategories = new System.Windows.Forms.BindingSource(this.components);
            this.CategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubCategoryDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategories)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripButtonAddSubCategory,
            this.toolStripButtonDeleteSubCategory,
            this.toolStripLabel1,
            this.toolStriptxtFind,
            this.toolStripButtonFind,
            this.toolStripbtnFindAgain,
            this.toolStripchkExact});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAdd.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(100, 24);
            this.toolStripButtonAdd.Text = "Add Category";
            this.toolStripButtonAdd.ToolTipText = "Add a category";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDelete.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(111, 24);
            this.toolStripButtonDelete.Text = "Delete Category";
            this.toolStripButtonDelete.ToolTipText = "Delete the selected category";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripbtnDelete_Click);
            // 
            // toolStripButtonAddSubCategory
            // 
            this.toolStripButtonAddSubCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonAddSubCategory.Image = global::tt.Properties.Resources.Create;
            this.toolStripButtonAddSubCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddSubCategory.Name = "toolStripButtonAddSubCategory";
            this.toolStripButtonAddSubCategory.Size = new System.Drawing.Size(124, 24);
            this.toolStripButtonAddSubCategory.Text = "Add Sub-Category";
            this.toolStripButtonAddSubCategory.ToolTipText = "Add a sub-category to the selected category";
            this.toolStripButtonAddSubCategory.Click += new System.EventHandler(this.toolStripButtonAddSubCategory_Click);
            // 
            // toolStripButtonDeleteSubCategory
            // 
            this.toolStripButtonDeleteSubCategory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripButtonDeleteSubCategory.Image = global::tt.Properties.Resources.Delete;
            this.toolStripButtonDeleteSubCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDeleteSubCategory.Name = "toolStripButtonDeleteSubCategory";
            this.toolStripButtonDeleteSubCategory.Size = new System.Drawing.Size(135, 24);
            this.toolStripButtonDeleteSubCategory.Text = "Delete Sub-Category";
            this.toolStripButtonDeleteSubCategory.ToolTipText = "Delete the selected sub-category";
            this.toolStripButtonDeleteSubCategory.Click += new System.EventHandler(this.toolStripButtonDeleteSubCategory_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 24);
            this.toolStripLabel1.Text = "Find";
            // 
            // toolStriptxtFind
            // 
            this.toolStriptxtFind.Name = "toolStriptxtFind";
            this.toolStriptxtFind.Size = new System.Drawing.Size(151, 27);
            this.toolStriptxtFind.TextBox.MinimumSize = new System.Drawing.Size(151, 0);
            this.toolStriptxtFind.TextChanged += new System.EventHandler(this.toolStriptxtFind_TextChanged);
            // 
            // toolStripButtonFind
            // 
            this.toolStripButtonFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFind.Image = global::tt.Properties.Resources.binoculars;
            this.toolStripButtonFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFind.Name = "toolStripButtonFind";
            this.toolStripButtonFind.Size = new System.Drawing.Size(23, 24);
            this.toolStripButtonFind.Text = "Find";
            this.toolStripButtonFind.ToolTipText = "Find a category";
            this.toolStripButtonFind.Click += new System.EventHandler(this.toolStripButtonFind_Click);
            // 
            // toolStripbtnFindAgain
            // 
            this.toolStripbtnFindAgain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripbtnFindAgain.Enabled = false;
            this.toolStripbtnFindAgain.Image = global::tt.Properties.Resources.FindAgainEnabled;
            this.toolStripbtnFindAgain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripbtnFindAgain.Name = "toolStripbtnFindAgain";
            this.toolStripbtnFindAgain.Size = new System.Drawing.Size(23, 24);
            this.toolStripbtnFindAgain.Text = "Find Again";
            this.toolStripbtnFindAgain.ToolTipText = "Repeat the last find";
            this.toolStripbtnFindAgain.Click += new System.EventHandler(this.toolStripbtnFindAgain_Click);
            // 
            // toolStripchkExact
            // 
            this.toolStripchkExact.isChecked = false;
            this.toolStripchkExact.Name = "toolStripchkExact";
            this.toolStripchkExact.Size = new System.Drawing.Size(121, 24);
            this.toolStripchkExact.Text = "Exact Search?";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 356);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 13, 0);
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Size = new System.Drawing.Size(784, 329);
            this.splitContainer1.SplitterDistance = 390;
            this.splitContainer1.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CategoryID,
            this.CategoryDesc});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubCategoryID,
            this.SubCategoryDesc});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView_CellValidating);
            this.dataGridView2.MouseClick += new System.Windows.Forms.MouseEventHandler(pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewRowHeaderMouseClick);
            // 
            // CategoryID
            // 
            this.CategoryID.DataPropertyName = "CategoryID";
            this.CategoryID.HeaderText = "CategoryID";
            this.CategoryID.Name = "CategoryID";
            this.CategoryID.Visible = false;
            // 
            // CategoryDesc
            // 
            this.CategoryDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CategoryDesc.DataPropertyName = "CategoryDesc";
            this.CategoryDesc.HeaderText = "Category";
            this.CategoryDesc.MaxInputLength = 100;
            this.CategoryDesc.Name = "CategoryDesc";
            // 
            // SubCategoryID
            // 
            this.SubCategoryID.DataPropertyName = "SubCategoryID";
            this.SubCategoryID.HeaderText = "SubCategoryID";
            this.SubCategoryID.Name = "SubCategoryID";
            this.SubCategoryID.Visible = false;
            // 
            // SubCategoryDesc
            // 
            this.SubCategoryDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SubCategoryDesc.DataPropertyName = "SubCategoryDesc";
            this.SubCategoryDesc.HeaderText = "Sub-Category";
            this.SubCategoryDesc.MaxInputLength = 100;
            this.SubCategoryDesc.Name = "SubCategoryDesc";
            // 
            // frmCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 378);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCategories";
            this.Text = "Categories";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCategories_FormClosing);
            this.Load += new System.EventHandler(this.frmCategories_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategories)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ToolStripButton toolStripButtonAdd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddSubCategory;
        private System.Windows.Forms.ToolStripButton toolStripButtonDeleteSubCategory;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxtFind;
        private System.Windows.Forms.ToolStripButton toolStripButtonFind;
        private System.Windows.Forms.ToolStripButton toolStripbtnFindAgain;
        private System.Windows.Forms.BindingSource bsCategories;
        private System.Windows.Forms.BindingSource bsSubCategories;
        private ToolStripCheckBox toolStripchkExact;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubCategoryDesc;
    }
}
