using System;
using System.Drawing;
using System.Windows.Forms;

using pelleria.com.au.PELLERIADateTimeTextBox;

namespace pelleria.com.au.PELLERIADataGridViewShortDateColumn
{
    /// <summary>
    /// Editing control hosted by the grid in date cells; it tracks its row and grid and reports
    /// each text change as an edit.
    /// </summary>
    class PELLERIADataGridViewShortDateEditingControl : PELLERIADateTimeTextBox.PELLERIADateTimeTextBox, IDataGridViewEditingControl
    {

        #region Private Member

        private DataGridView dataGridViewcontrol;
        private int rowindexNum;
        private bool valueIsChanged = false;

        #endregion



        public PELLERIADataGridViewShortDateEditingControl()
        {
        }




        /// <summary>
        /// Get/Set
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                // The formatting context is ignored; the formatted value is always the base Value.
                return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting);
            }
            set
            {
                // Non-string values are ignored and leave the current text unchanged.
                if (value is string)
                {
                    String s = value.ToString();
                    this.Text = s;
                }
            }
        }



        /// <summary>
        /// Return's Value/Text of the control
        /// </summary>
        /// <param name="contexts"></param>
        /// <returns></returns>
        public object GetEditingControlFormattedValue(
               DataGridViewDataErrorContexts contexts)
        {
            return base.Value;
        }

        /// <summary>
        /// Copy datagridview cell style
        /// Set backcolor prefrence
        /// </summary>
        /// <param name="dataGridViewCellstyle"></param>
        public void ApplyCellStyleToEditingControl(
               DataGridViewCellStyle dataGridViewCellstyle)
        {
            this.Font = dataGridViewCellstyle.Font;
            this.ForeColor = dataGridViewCellstyle.ForeColor;
            this.BackColor = dataGridViewCellstyle.BackColor;
        }

        /// <summary>
        /// Get/Set
        /// </summary>
        public int EditingControlRowIndex
        {
            get
            {
                return rowindexNum;
            }
            set
            {
                rowindexNum = value;
            }
        }

        /// <summary>
        /// PELLERIADateTimeTextBox dont need any keystroke exceptions
        /// </summary>
        /// <param name="key"></param>
        /// <param name="dataGridViewWantsInputKey"></param>
        /// <returns></returns>
        public bool EditingControlWantsInputKey(Keys key,
               bool dataGridViewWantsInputKey)
        {
            // Returning true keeps every key in the control, so the grid does not act on arrows or
            // other navigation keys while editing.
            return true;
        }


        /// <summary>
        /// Any Preperition required before editting
        /// </summary>
        /// <param name="selectAll"></param>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // No preparation needs to be done.
        }

        /// <summary>
        /// You can implement this function to tell the DataGridView to automatically
        /// reposition the editing control every time the value changes
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // Text changes never alter the control's size, so the grid need not move it.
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

        /// <summary>
        /// whether the value of the editing control has changed or not
        /// </summary>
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


        /// <summary>
        /// cursor shown over the editing panel
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get
            {
                return base.Cursor;
            }
        }

        #region TextChange Event
        protected override void OnTextChanged(EventArgs e)
        {
            // Notify the DataGridView that the contents of the cell
            // have changed.
            valueIsChanged = true;
            // Grid commits only cells marked dirty, so every keystroke flags the cell. Relies on
            // the grid having set EditingControlDataGridView before any text change reaches this
            // control.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);

            base.OnTextChanged(e);
        }
        #endregion
    }

    /// <summary>
    /// Grid column whose cells edit short dates through the masked date text box.
    /// </summary>
    public class PELLERIADataGridViewShortDateColumn : DataGridViewColumn
    {
        #region private Member

        private PELLERIADateTimeTextBox.PELLERIADateTimeTextBox.DateFormat _dateformat;
        /// <summary>
        /// Defaults to DateTime when not set.
        /// </summary>
        private Type _pvalidatingtype = typeof(DateTime);

        #endregion


        public PELLERIADataGridViewShortDateColumn()
            : base()
        {
            // Cells of this column use the date editing cell, which in turn requests the date
            // editing control.
            this.CellTemplate = new PELLERIADataGridViewShortDateEditCell();
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Get/Set
        /// </summary>
        public PELLERIADateTimeTextBox.PELLERIADateTimeTextBox.DateFormat Dateformat
        {
            get
            {
                return _dateformat;
            }
            set
            {
                _dateformat = value;
            }
        }

        /// <summary>
        /// Get/Set
        /// </summary>
        public Type ValidatingType
        {
            get
            {
                return _pvalidatingtype;
            }
            set
            {
                _pvalidatingtype = value;
            }
        }
    }

    /// <summary>
    /// Text box cell that loads its value into the date editor when editing begins.
    /// </summary>
    class PELLERIADataGridViewShortDateEditCell : tt.EditTypeTextBoxCell
    {

        #region Private member
        private PELLERIADataGridViewShortDateColumn _pcolumn;
        #endregion


        public PELLERIADataGridViewShortDateEditCell()
            : base()
        {

        }



        /// <summary>
        /// This function is called by the dataGridview control to 
        /// to attach the editing control to the datagridview cell
        /// Here, we attach the PELLERIADateTimeTextBox control to the cell 
        /// and set its properties
        /// </summary>
        /// <param name="rowindex">The index of row containing the cell</param>
        /// <param name="initialFormattedValue">The inital value to be displayed by the editing control</param>
        /// <param name="dataGridViewCellStyle">The PELLERIADateTimeTextBox Style of the dataGridview </param>
        public override void InitializeEditingControl(int rowindex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Base call runs first so the grid's own setup of the editing control is done before
            // the value is overwritten below.
            base.InitializeEditingControl(rowindex, initialFormattedValue, dataGridViewCellStyle);



            // Throws if the cell is hosted in a column of any other type.
            _pcolumn = (PELLERIADataGridViewShortDateColumn)this.OwningColumn;
            // The grid creates the editing control from EditType, so this cast matches the type it
            // returns.
            PELLERIADataGridViewShortDateEditingControl dteditor = (PELLERIADataGridViewShortDateEditingControl)this.DataGridView.EditingControl;





            DateTime tempDate;
            if (this.Value != null)
            {
                // TryParse reads the stored value with the current culture, so which strings count
                // as valid dates depends on the machine's regional settings.
                if (DateTime.TryParse(this.Value.ToString(), out tempDate))
                {
                    tempDate = Convert.ToDateTime(this.Value);
                    // Shown as two-digit day, two-digit month and four-digit year separated by
                    // slashes, whatever format the stored value had.
                    dteditor.Value = tempDate.ToString("dd/MM/yyyy");
                }
                else
                {
                    // Any non-null value that does not parse as a date is replaced by this
                    // placeholder text.
                    dteditor.Value = "##/##/####";
                }
            }
            else
            {
                // Only a null cell value leaves the editor blank.
                dteditor.Text = "";
            }
        }
        /// <summary>
        /// the type of the editing control that the DataGridView uses
        /// </summary>
        public override Type EditType
        {
            get
            {
                return typeof(PELLERIADataGridViewShortDateEditingControl);
            }
        }

        /// <summary>
        /// default value of a new row's cell
        /// </summary>
        public override Object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty string rather than null, so editing one takes the
                // TryParse branch in InitializeEditingControl, fails to parse, and gets the masked
                // placeholder instead of empty text.
                return "";
            }
        }
    }
}
