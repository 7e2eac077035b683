// Base of the text-box cells that edit with their own control (the date cells of
// PELLERIADataGridViewShortDateColumn and PELLERIADataGridViewDateTimeColumn). Under Mono, DataGridViewTextBoxCell.InitializeEditingControl puts its own text box
// in the grid in place of the cell's EditType control, and the grid tells an editing control its
// grid and row only after the cell has filled it in; this puts the control back and tells it first.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace tt
{
    public class EditTypeTextBoxCell : DataGridViewTextBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl.GetType() != EditType)
            {
                PropertyInfo editingControl = typeof(DataGridView).GetProperty("EditingControlInternal", BindingFlags.NonPublic | BindingFlags.Instance);
                editingControl.SetValue(DataGridView, Activator.CreateInstance(EditType), null);
            }
            IDataGridViewEditingControl control = (IDataGridViewEditingControl)DataGridView.EditingControl;
            control.EditingControlDataGridView = DataGridView;
            control.EditingControlRowIndex = rowIndex;
        }
    }
}
