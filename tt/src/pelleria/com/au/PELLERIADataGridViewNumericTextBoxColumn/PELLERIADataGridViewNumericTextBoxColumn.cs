/*
 * The column passes DecimalLength to its cell template, and Clone copies the value to each row's
 * cell. When editing starts, the cell hooks a KeyPress filter to the grid's editing text box. The
 * filter tests the text as it would read after the key, and rejects the key if that text would
 * break the numeric rules.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace pelleria.com.au.PELLERIADataGridViewNumericTextBoxColumn
{
    /// <summary>
    /// A grid column whose cells accept only numbers, with at most DecimalLength digits after
    /// the decimal separator.
    /// </summary>
    public class PELLERIADataGridViewNumericTextBoxColumn : DataGridViewColumn
    {
        public PELLERIADataGridViewNumericTextBoxColumn()
            : base(new PELLERIADataGridViewNumericTextBoxCell())
        {
        }

        /// <summary>
        /// Reads and writes the template cell, so set it before rows are added; cells already
        /// cloned keep their old value.
        /// </summary>
        public int DecimalLength
        {
            get { return ((PELLERIADataGridViewNumericTextBoxCell)CellTemplate).DecimalLength; }
            set { ((PELLERIADataGridViewNumericTextBoxCell)CellTemplate).DecimalLength = value; }
        }
    }

    public class PELLERIADataGridViewNumericTextBoxCell : DataGridViewTextBoxCell
    {
        public int DecimalLength { get; set; }

        public override object Clone()
        {
            PELLERIADataGridViewNumericTextBoxCell cell = (PELLERIADataGridViewNumericTextBoxCell)base.Clone();
            // base.Clone does not copy this property, so without this line every cell would have
            // DecimalLength 0 and refuse the decimal separator.
            cell.DecimalLength = DecimalLength;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            TextBox txt = DataGridView.EditingControl as TextBox;
            if (txt != null)
            {
                // The grid reuses its editing control, so this cell's handler is removed before it
                // is added and is never attached twice. Handlers added by cells of other columns
                // can stay attached, which is why NumericKeyPress checks the current column.
                txt.KeyPress -= NumericKeyPress;
                txt.KeyPress += NumericKeyPress;
            }
        }

        private void NumericKeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Only the cell being edited filters its keys.
            if (DataGridView == null || DataGridView.CurrentCell == null || DataGridView.CurrentCell.OwningColumn != OwningColumn)
                return;
            e.Handled = !IsAccepted(txt, e.KeyChar);
        }

        private bool IsAccepted(TextBox txt, char key)
        {
            if (char.IsControl(key))
                return true;
            string strSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // The key replaces the selection, e.g. text "12.5" with the caret at the end gives
            // "12.53".
            string strNew = txt.Text.Substring(0, txt.SelectionStart) + key + txt.Text.Substring(txt.SelectionStart + txt.SelectionLength);
            if (key.ToString() == strSeparator)
                return DecimalLength > 0 && strNew.IndexOf(strSeparator) == strNew.LastIndexOf(strSeparator);
            if (key == '-')
                return strNew.IndexOf('-') == 0 && strNew.LastIndexOf('-') == 0;
            if (!char.IsDigit(key))
                return false;
            int intPos = strNew.IndexOf(strSeparator);
            // With "." as the separator and DecimalLength 2, "12.34" gives 5-2-1=2 and is
            // accepted, while "12.345" gives 3 and is rejected.
            return intPos < 0 || strNew.Length - intPos - strSeparator.Length <= DecimalLength;
        }
    }
}
