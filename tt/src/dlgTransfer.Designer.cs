namespace tt
{
    partial class dlgTransfer
    {
        private System.ComponentModel.IContainer components = null;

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
            this.cboEmployeesFrom = new System.Windows.Forms.ComboBox();
            this.cboJobsFrom = new System.Windows.Forms.ComboBox();
            this.cboEmployeesTo = new System.Windows.Forms.ComboBox();
            this.cboJobsTo = new System.Windows.Forms.ComboBox();
            this.cboContainersFrom = new System.Windows.Forms.ComboBox();
            this.cboContainersTo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.chkEquipment = new System.Windows.Forms.CheckBox();
            this.chkEquipmentSets = new System.Windows.Forms.CheckBox();
            this.chkConsumables = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.bsEmployeesFrom = new System.Windows.Forms.BindingSource(this.components);
            this.bsEmployeesTo = new System.Windows.Forms.BindingSource(this.components);
            this.bsJobsFrom = new System.Windows.Forms.BindingSource(this.components);
            this.bsJobsTo = new System.Windows.Forms.BindingSource(this.components);
            this.bsContainersFrom = new System.Windows.Forms.BindingSource(this.components);
            this.bsContainersTo = new System.Windows.Forms.BindingSource(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployeesFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployeesTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobsFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobsTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContainersFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContainersTo)).BeginInit();
            this.SuspendLayout();
            // 
            // cboEmployeesFrom
            // 
            this.cboEmployeesFrom.DisplayMember = "EmployeeFullName";
            this.cboEmployeesFrom.FormattingEnabled = true;
            this.cboEmployeesFrom.Location = new System.Drawing.Point(133, 58);
            this.cboEmployeesFrom.Name = "cboEmployeesFrom";
            this.cboEmployeesFrom.Size = new System.Drawing.Size(180, 24);
            this.cboEmployeesFrom.TabIndex = 0;
            this.cboEmployeesFrom.ValueMember = "EmployeeID";
            // 
            // cboJobsFrom
            // 
            this.cboJobsFrom.DisplayMember = "JobFullName";
            this.cboJobsFrom.FormattingEnabled = true;
            this.cboJobsFrom.Location = new System.Drawing.Point(133, 99);
            this.cboJobsFrom.Name = "cboJobsFrom";
            this.cboJobsFrom.Size = new System.Drawing.Size(180, 24);
            this.cboJobsFrom.TabIndex = 1;
            this.cboJobsFrom.ValueMember = "JobID";
            // 
            // cboEmployeesTo
            // 
            this.cboEmployeesTo.DisplayMember = "EmployeeFullName";
            this.cboEmployeesTo.FormattingEnabled = true;
            this.cboEmployeesTo.Location = new System.Drawing.Point(20, 57);
            this.cboEmployeesTo.Name = "cboEmployeesTo";
            this.cboEmployeesTo.Size = new System.Drawing.Size(180, 24);
            this.cboEmployeesTo.TabIndex = 2;
            this.cboEmployeesTo.ValueMember = "EmployeeID";
            // 
            // cboJobsTo
            // 
            this.cboJobsTo.DisplayMember = "JobFullName";
            this.cboJobsTo.FormattingEnabled = true;
            this.cboJobsTo.Location = new System.Drawing.Point(20, 98);
            this.cboJobsTo.Name = "cboJobsTo";
            this.cboJobsTo.Size = new System.Drawing.Size(180, 24);
            this.cboJobsTo.TabIndex = 3;
            this.cboJobsTo.ValueMember = "JobID";
            // 
            // cboContainersFrom
            // 
            this.cboContainersFrom.DisplayMember = "ContainerFullName";
            this.cboContainersFrom.FormattingEnabled = true;
            this.cboContainersFrom.Location = new System.Drawing.Point(133, 140);
            this.cboContainersFrom.Name = "cboContainersFrom";
            this.cboContainersFrom.Size = new System.Drawing.Size(180, 24);
            this.cboContainersFrom.TabIndex = 4;
            this.cboContainersFrom.ValueMember = "ContainerID";
            // 
            // cboContainersTo
            // 
            this.cboContainersTo.DisplayMember = "ContainerFullName";
            this.cboContainersTo.FormattingEnabled = true;
            this.cboContainersTo.Location = new System.Drawing.Point(20, 139);
            this.cboContainersTo.Name = "cboContainersTo";
            this.cboContainersTo.Size = new System.Drawing.Size(180, 24);
            this.cboContainersTo.TabIndex = 5;
            this.cboContainersTo.ValueMember = "ContainerID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Employees";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "Jobs";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 17);
            this.label3.TabIndex = 10;
            this.label3.Text = "Jobs";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "Employees";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Containers";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(227, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Containers";
            // 
            // chkEquipment
            // 
            this.chkEquipment.AutoSize = true;
            this.chkEquipment.Checked = true;
            this.chkEquipment.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEquipment.Location = new System.Drawing.Point(220, 364);
            this.chkEquipment.Name = "chkEquipment";
            this.chkEquipment.Size = new System.Drawing.Size(97, 21);
            this.chkEquipment.TabIndex = 14;
            this.chkEquipment.Text = "Equipment";
            this.chkEquipment.UseVisualStyleBackColor = true;
            // 
            // chkEquipmentSets
            // 
            this.chkEquipmentSets.AutoSize = true;
            this.chkEquipmentSets.Location = new System.Drawing.Point(370, 364);
            this.chkEquipmentSets.Name = "chkEquipmentSets";
            this.chkEquipmentSets.Size = new System.Drawing.Size(129, 21);
            this.chkEquipmentSets.TabIndex = 15;
            this.chkEquipmentSets.Text = "Equipment Sets";
            this.chkEquipmentSets.UseVisualStyleBackColor = true;
            // 
            // chkConsumables
            // 
            this.chkConsumables.AutoSize = true;
            this.chkConsumables.Location = new System.Drawing.Point(553, 364);
            this.chkConsumables.Name = "chkConsumables";
            this.chkConsumables.Size = new System.Drawing.Size(115, 21);
            this.chkConsumables.TabIndex = 16;
            this.chkConsumables.Text = "Consumables";
            this.chkConsumables.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(103, 367);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 17);
            this.label7.TabIndex = 17;
            this.label7.Text = "Transfer";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(320, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(167, 29);
            this.label8.TabIndex = 18;
            this.label8.Text = "Transfer Items";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cboContainersFrom);
            this.panel1.Controls.Add(this.cboEmployeesFrom);
            this.panel1.Controls.Add(this.cboJobsFrom);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(37, 123);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 205);
            this.panel1.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(38, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(231, 25);
            this.label10.TabIndex = 13;
            this.label10.Text = "Choose a transfer source";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cboContainersTo);
            this.panel2.Controls.Add(this.cboEmployeesTo);
            this.panel2.Controls.Add(this.cboJobsTo);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(418, 123);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(338, 205);
            this.panel2.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(29, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(255, 25);
            this.label9.TabIndex = 14;
            this.label9.Text = "Chose a transfer destination";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(607, 34);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(149, 28);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "Transfer and Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(607, 67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(149, 28);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dlgTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 448);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkConsumables);
            this.Controls.Add(this.chkEquipmentSets);
            this.Controls.Add(this.chkEquipment);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "dlgTransfer";
            this.Text = "Transfer";
            this.Load += new System.EventHandler(this.dlgTransfer_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployeesFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployeesTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobsFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsJobsTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContainersFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContainersTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboEmployeesFrom;
        private System.Windows.Forms.ComboBox cboJobsFrom;
        private System.Windows.Forms.ComboBox cboEmployeesTo;
        private System.Windows.Forms.ComboBox cboJobsTo;
        private System.Windows.Forms.ComboBox cboContainersFrom;
        private System.Windows.Forms.ComboBox cboContainersTo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkEquipment;
        private System.Windows.Forms.CheckBox chkEquipmentSets;
        private System.Windows.Forms.CheckBox chkConsumables;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource bsEmployeesFrom;
        private System.Windows.Forms.BindingSource bsEmployeesTo;
        private System.Windows.Forms.BindingSource bsJobsFrom;
        private System.Windows.Forms.BindingSource bsJobsTo;
        private System.Windows.Forms.BindingSource bsContainersFrom;
        private System.Windows.Forms.BindingSource bsContainersTo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
