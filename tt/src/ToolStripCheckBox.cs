using System;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// A check box hosted on a tool strip, as the list forms use for "exact match" and filter
    /// switches.
    /// </summary>
    public class ToolStripCheckBox : ToolStripControlHost
    {
        public event EventHandler CheckedChanged;

        public ToolStripCheckBox()
            : base(new CheckBox())
        {
            CheckBoxControl.CheckedChanged += delegate(object sender, EventArgs e)
            {
                if (CheckedChanged != null)
                    CheckedChanged(this, e);
            };
        }

        private CheckBox CheckBoxControl
        {
            get { return (CheckBox)Control; }
        }

        public bool isChecked
        {
            get { return CheckBoxControl.Checked; }
            set { CheckBoxControl.Checked = value; }
        }
    }
}
