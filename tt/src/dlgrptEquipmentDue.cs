using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// Asks for the date of the Equipment Due report; MDIParent1's dueToolStripMenuItem_Click
    /// reads dtp1's text (the short date of the current culture) and opens the report.
    /// </summary>
    public partial class dlgrptEquipmentDue : Form
    {
        public dlgrptEquipmentDue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mono's DateTimePicker has an empty Text once its window is gone, as it is when
        /// ShowDialog returns and the caller reads it; so the text is made from the value.
        /// </summary>
        private class DatePicker : DateTimePicker
        {
            public override string Text
            {
                get { return Value.ToShortDateString(); }
                set { base.Text = value; }
            }
        }
    }
}
