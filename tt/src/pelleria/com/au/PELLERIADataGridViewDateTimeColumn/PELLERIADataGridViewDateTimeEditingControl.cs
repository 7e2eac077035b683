/*
 * The editing control the grid hosts while a date-time cell is being edited. It is a date-time
 * text box set to a 12-hour short date-time format, plus the IDataGridViewEditingControl members
 * the grid calls. The grid gives it its DataGridView and row index and applies the cell style. The
 * grid reads the edited value through GetEditingControlFormattedValue, which returns the text
 * box's Value. Each text change sets the changed flag and marks the grid's current cell dirty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using pelleria.com.au.PELLERIADateTimeTextBox;

namespace pelleria.com.au.PELLERIADataGridViewDateTimeColumn
{
    class PELLERIADataGridViewDateTimeEditingControl : PELLERIADateTimeTextBox.PELLERIADateTimeTextBox,IDataGridViewEditingControl
    {

        private DataGridView dataGridViewcontrol;
        private int rowindexNum;
        private bool valueIsChanged = false;
        /// <summary>
        /// The 12-hour format matches the pattern the cell writes into Value.
        /// </summary>
        public PELLERIADataGridViewDateTimeEditingControl() : base(PELLERIADateTimeTextBox.PELLERIADateTimeTextBox.DateFormat.ShortDateTime12AM)
        {
            
        }
        #region IDataGridViewEditingControl members
        public object EditingControlFormattedValue
        {
            get
            {
               return valueIsChanged.ToString() ;
            }
            set
            {
                // Non-string values are ignored, and Text keeps its current contents.
                if (value is string)
                {
                    Text = value.ToString();
                }

            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts contexts)
        {
            return Value;

        }
       
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellstyle)
        {

            // Only the font and the colours are copied; other parts of the style, such as
            // alignment, are not applied.
            this.Font = dataGridViewCellstyle.Font;
            this.ForeColor = dataGridViewCellstyle.ForeColor;
            this.BackColor = dataGridViewCellstyle.BackColor;

        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowindexNum ;
            }
            set
            {
                rowindexNum = value ;
            }
        }
        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // Returning true for every key keeps arrow, Home and End keys inside the text instead
            // of letting the grid move the current cell.
            return true;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public  bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridViewcontrol;
            }
            set
            {
                dataGridViewcontrol = value;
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

        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursor;
            }
        }
        #endregion

        /// <summary>
        /// Text set in code also passes through here, such as when the cell fills the control as
        /// editing begins, so that also marks the cell dirty.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            valueIsChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(e);
        }
    }
}
