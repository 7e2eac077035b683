// Stand-in for VisualHint Smart FieldPackEditor (VisualHint.SmartFieldPackEditor.DateTimePack):
// DateTimePicker and DateTimePickerColumn, built on the plain WinForms controls.
// The extra designer properties are only stored. ISupportInitialize is implemented because the
// designer code casts the picker to it (BeginInit/EndInit do nothing).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VisualHint.SmartFieldPackEditor.DateTimePack
{
    public class DateTimePicker : System.Windows.Forms.DateTimePicker, ISupportInitialize
    {
        public bool FixedWidth { get; set; }
        public Size Offset { get; set; }
        public Color ReadonlyForeColor { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A date column whose cells are plain text-box cells (edited as text, shown with the
    /// column's DefaultCellStyle format).</summary>
    public class DateTimePickerColumn : DataGridViewColumn
    {
        public DateTimePickerColumn() : base(new DataGridViewTextBoxCell())
        {
        }
    }
}
