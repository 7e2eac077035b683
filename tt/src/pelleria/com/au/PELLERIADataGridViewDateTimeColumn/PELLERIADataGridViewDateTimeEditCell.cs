/*
 * A cell type that loads the grid's shared editing control when editing starts in the date-time
 * column. InitializeEditingControl turns the cell's Value into a DateTime and writes it back into
 * the control as text in one fixed 12-hour pattern. Empty values clear the control instead.
 * EditType tells the grid which control to create.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace pelleria.com.au.PELLERIADataGridViewDateTimeColumn
{
    class PELLERIADataGridViewDateTimeEditCell : tt.EditTypeTextBoxCell
    {
        #region private vars
        private PELLERIADataGridViewDateTimeColumn _pcolumn;
        #endregion

        public PELLERIADataGridViewDateTimeEditCell()
        {
            ;
        }

        public override void InitializeEditingControl(int rowindex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowindex, initialFormattedValue, dataGridViewCellStyle);

            _pcolumn = (PELLERIADataGridViewDateTimeColumn)this.OwningColumn;

            // The grid builds its editing control from EditType, so this cast matches the type
            // returned below.
            var ps_control = (PELLERIADataGridViewDateTimeEditingControl)DataGridView.EditingControl;

            // Null, DBNull and empty-text values all go to the else branch and leave the control
            // blank.
            if (Value != null && Value != DBNull.Value && Value.ToString() != "")
            {
                DateTime  pd_date;
                // A string in the exact day/month/year 12-hour pattern is parsed directly. A
                // DateTime, or a string in another form, goes through Convert.ToDateTime, which
                // throws if it cannot convert the value.
                if (!(Value is string) || !DateTime.TryParseExact((string)Value, "dd/MM/yyyy hh:mm tt", CultureInfo.CurrentCulture, DateTimeStyles.None, out pd_date))
                    pd_date = Convert.ToDateTime(Value);

                // With hh and tt, an afternoon time of 14:30 is shown as 02:30 PM.
                ps_control.Value = pd_date.ToString("dd/MM/yyyy hh:mm tt");
            }
            else
            {
                ps_control.Text = "";
            }
            
        }
        public override Type EditType 
        {
            get
            {
                return typeof(PELLERIADataGridViewDateTimeEditingControl);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty string, which InitializeEditingControl treats as no
                // date.
                return "";
            }
        } 

    }
}
