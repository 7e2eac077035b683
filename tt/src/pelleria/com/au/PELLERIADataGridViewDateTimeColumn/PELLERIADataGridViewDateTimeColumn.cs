/*
 * A grid column whose cells edit date and time values through a date-time text box. The
 * constructor installs a PELLERIADataGridViewDateTimeEditCell as the cell template. Dateformat and
 * ValidatingType only store values for callers to read back.
 */
using System;
using System.Windows.Forms;
using pelleria.com.au.PELLERIADateTimeTextBox;


namespace pelleria.com.au.PELLERIADataGridViewDateTimeColumn
{
    public class PELLERIADataGridViewDateTimeColumn : DataGridViewColumn
    {
        #region private vars
        /// <summary>
        /// Holds the zero value of DateFormat until a caller sets it.
        /// </summary>
        private PELLERIADateTimeTextBox.PELLERIADateTimeTextBox.DateFormat _dateformat;


        /// <summary>
        /// Starts as DateTime, so callers that read it before setting it get that type.
        /// </summary>
        private Type _pvalidatingtype = typeof(DateTime);


        #endregion

        public PELLERIADataGridViewDateTimeColumn()
        {
            // The grid clones CellTemplate for rows it adds, so cells created from it use the
            // date-time edit cell.
            CellTemplate = new PELLERIADataGridViewDateTimeEditCell();
        }
        
        #region public properties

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

        

        #endregion
    }
}
