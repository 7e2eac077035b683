/*
 * A DateTimePicker that acts as the in-cell editor for a DataGridView. The grid supplies the row
 * index and the owning grid through the interface properties. Each value change sets the changed
 * flag and marks the current cell dirty, so the grid will commit the edit.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CalendarEditingControl
{
    class CalendarEditingControl1 : DateTimePicker, IDataGridViewEditingControl
    {
        DataGridView dataGridViewControl;
        private int rowIndexNum;
        private bool valueIsChanged = false;

        public CalendarEditingControl1()
        {
            this.Format = DateTimePickerFormat.Custom;
            // Shows the day, the full month name, the year, the 12-hour time and an AM/PM marker.
            this.CustomFormat = "dd/MMMM/yyyy hh:mm tt";
        }

        //Implements the IDataGridViewEditingControl
        public object EditingControlFormattedValue
        {
            get
            {
                // Returns only the short time string, while GetEditingControlFormattedValue
                // returns the date and time. The setter parses string values and leaves the value
                // unchanged for any other type.
                return this.Value.ToShortTimeString();

            }
            set
            {
                if (value is String)
                {
                    this.Value = DateTime.Parse((String)value);
                }
            }
        }

        public Object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The grid takes the cell's committed text from this method, so the cell receives a
            // "dd/MM/yyyy hh:mm tt" string.
            return Value.ToString("dd/MM/yyyy hh:mm tt");
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            // Spin buttons replace the drop-down calendar while the cell is being edited.
            this.ShowUpDown = true;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndexNum; }
            set { rowIndexNum = value; }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Returning false for every key leaves all key handling to the grid.
            return false;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // No preparation needs to be done.
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridViewControl;
            }
            set
            {
                dataGridViewControl = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return valueIsChanged;
            }
            set
            {
                valueIsChanged = value;
            }
        }

        public Cursor EditingControlCursor
        {
            get { return Cursor; }
        }

        //Implementation for the DataGridView
        protected override void OnValueChanged(EventArgs eventargs)
        {
            // Notify the DataGridView that the contents 
            //of the cell have changed.
            valueIsChanged = true;
            // Relies on the grid having set EditingControlDataGridView before editing starts.
            // Marking the cell dirty is what makes the grid read the new value when the edit is
            // committed.
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnValueChanged(eventargs);
        }

        System.Windows.Forms.Cursor System.Windows.Forms.IDataGridViewEditingControl.EditingPanelCursor
        {
            get { return this.Cursor; }
        }
    }
}
