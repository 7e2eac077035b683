using System;
using System.Data;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// A combo cell over a DataView that shows the DisplayMember of its value and saves the
    /// ValueMember chosen. Mono's own combo cell does neither: it shows the raw ID, parses the
    /// chosen text as the ID, and opens its list without the current value selected. Set as a
    /// DataGridViewComboBoxColumn's CellTemplate, with the column's DataSource a DataView.
    /// </summary>
    internal class LookupComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// Makes the column's cells lookups over dv, showing strDisplay and saving strValue.
        /// </summary>
        public static void Attach(DataGridViewComboBoxColumn col, DataView dv, string strDisplay, string strValue)
        {
            col.CellTemplate = new LookupComboBoxCell();
            col.DataSource = dv;
            col.DisplayMember = strDisplay;
            col.ValueMember = strValue;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (DataSource is DataView)
            {
                foreach (DataRowView drv in (DataView)DataSource)
                {
                    if (drv[ValueMember].Equals(value))
                    {
                        return Convert.ToString(drv[DisplayMember]);
                    }
                }
            }
            return string.Empty;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            ComboBox cbo = DataGridView.EditingControl as ComboBox;
            return cbo != null && cbo.SelectedValue != null ? cbo.SelectedValue : DBNull.Value;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            object value = GetValue(rowIndex);
            // An empty value selects the blank entry (ID 0) that BLLCombos' lists have.
            ((ComboBox)DataGridView.EditingControl).SelectedValue = value == null || value == DBNull.Value ? (object)0 : value;
        }
    }
}
