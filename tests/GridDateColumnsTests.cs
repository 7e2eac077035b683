using System;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The grid date columns and the calendar editing control that no screen
    /// uses: a date typed into a cell is kept in the form the column gives.
    /// </summary>
    public class GridDateColumnsTests
    {
        // A cell that edits with CalendarEditingControl.CalendarEditingControl1 (no column or cell of its own exists).
        private class CalendarCell : DataGridViewCell
        {
            public override Type EditType
            {
                get { return typeof(MDIParent1).Assembly.GetType("CalendarEditingControl.CalendarEditingControl1", true); }
            }

            public override Type FormattedValueType
            {
                get { return typeof(string); }
            }

            public override Type ValueType
            {
                get { return typeof(string); }
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                IDataGridViewEditingControl control = (IDataGridViewEditingControl)DataGridView.EditingControl;
                control.EditingControlDataGridView = DataGridView;
                control.EditingControlRowIndex = rowIndex;
            }
        }

        /// <summary>Types text into the only cell of a one-column grid and returns what the cell keeps.</summary>
        private static object TypeDate(DataGridViewColumn column, string strText)
        {
            using (Form form = new Form())
            {
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                form.Controls.Add(dgv);
                column.Name = "Date";
                dgv.Columns.Add(column);
                dgv.Rows.Add();
                form.Show();
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = strText;
                dgv.EndEdit();
                return dgv.Rows[0].Cells[0].Value;
            }
        }

        [Fact]
        public void ShortDateColumnKeepsDayMonthYear()
        {
            Assert.Equal("05/03/2024", TypeDate(new pelleria.com.au.PELLERIADataGridViewShortDateColumn.PELLERIADataGridViewShortDateColumn(), "5/3/2024"));
        }

        [Fact]
        public void DateTimeColumnKeepsDayMonthYearAndTime()
        {
            Assert.Equal("05/03/2024 02:05 PM", TypeDate(new pelleria.com.au.PELLERIADataGridViewDateTimeColumn.PELLERIADataGridViewDateTimeColumn(), "5/3/2024 2:05 PM"));
        }

        [Fact]
        public void CalendarEditingControlKeepsDayMonthYearAndTime()
        {
            DataGridViewColumn column = new DataGridViewColumn(new CalendarCell());
            // Typed as the picker shows it (month name); kept with the month as a number.
            Assert.Equal("05/03/2024 02:05 PM", TypeDate(column, "05/March/2024 02:05 PM"));
        }
    }
}
