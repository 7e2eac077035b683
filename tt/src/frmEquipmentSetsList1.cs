/*
 * Shows equipment sets in a grid that the user can filter by category and sub-category, search by
 * column, add to, edit, delete from, and open issue movements for. On load the view from
 * BLLEquipmentSets is filtered to rows with no DeletedDate, sorted by ID and bound through
 * bsEquipmentSets to the grid. The grid's Category and SubCategory text columns are unbound; they
 * are filled by looking up each row's IDs in the BLLCombos tables. SetMenus enables or disables
 * the record commands from the filtered view's row count after filters and changes. Edits go
 * through a modal form, after which the data is reloaded and the changed row is selected again;
 * deletes and closing save through UpdateEquipmentSets with the current Windows account name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tt.BLL;

namespace tt
{
    public partial class frmEquipmentSetsList1 : Form
    {
        #region private declarations

        /// <summary>
        /// Passed by ref to the BLL constructors so they can write an error text into it; this
        /// class never reads it afterwards.
        /// </summary>
        private string strError = string.Empty;
        /// <summary>
        /// A fresh MDIParent1 instance whose UserSettings is used to read, write and persist this
        /// form's settings.
        /// </summary>
        private MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Grid column that Find searches, set whenever a cell is clicked or entered; it stays 0,
        /// the ID column, until the user picks a cell.
        /// </summary>
        private int intSearchColumnIndex = 0;

        /// <summary>
        /// The view the grid shows; its RowFilter always begins "DeletedDate is null", with
        /// category and sub-category terms appended by the combo handlers.
        /// </summary>
        private DataView dvEquipmentFiltered;
        private BLL.BLLEquipmentSets eq;
        /// <summary>
        /// Built in the constructor so the category and sub-category lookup tables exist before
        /// Load and before any combo event fires.
        /// </summary>
        private BLL.BLLCombos combos;
        private DataView dvCategories;
        private DataView dvSubCategories;

        #endregion

        #region public declarations

        public frmEquipmentSetsList1()
        {

            InitializeComponent();
            dlgSearch.ItemFound onItemfound = new dlgSearch.ItemFound();
             combos = new BLLCombos(ref strError, true);

        }

        #endregion

        #region Protected, public methods

        #endregion

        #region private methods

        private void frmEquipmentSetsList1_Load(object sender, EventArgs e)
        {
            // Stored form settings are applied before any data is bound.
            frm.UserSettings.ReadFormSettings(this);
            eq = new BLLEquipmentSets(ref strError);
            // BindingComplete commits each successful write to the data source straight away.
            bsEquipmentSets.BindingComplete += new BindingCompleteEventHandler(bsEquipmentSets_BindingComplete);

            dvEquipmentFiltered = eq.EquipmentSets;
            dvEquipmentFiltered.RowFilter = "DeletedDate is null";
            dvEquipmentFiltered.Sort = "EquipmentSetID";

            bsEquipmentSets.DataSource = dvEquipmentFiltered;
            // Mono's grid maps its columns to the data only when its DataSource is set, so it is
            // set again now that the binding source has its list.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = bsEquipmentSets;
            // Mono raises no RowsAdded for the rows a binding makes, so their Category and
            // SubCategory texts are filled in now and after each change of the list.
            bsEquipmentSets.ListChanged += delegate { dataGridView1_RowsAdded_1(dataGridView1, new DataGridViewRowsAddedEventArgs(0, dataGridView1.Rows.Count)); };
            // The rows already bound get their lookup texts here, because the ListChanged handler
            // above only runs on later changes.
            dataGridView1_RowsAdded_1(dataGridView1, new DataGridViewRowsAddedEventArgs(0, dataGridView1.Rows.Count));
            // Enables or disables the record commands depending on whether the filtered view has
            // any rows.
            SetMenus(dvEquipmentFiltered);

            // DisplayMember and ValueMember are set before DataSource, so the combo shows
            // descriptions and returns IDs from the start; setting DataSource can raise
            // SelectedIndexChanged, whose handler needs dvEquipmentFiltered and combos, which
            // already exist at this point.
            toolStripcboCategories.ComboBox.DisplayMember = "CategoryDesc";
            toolStripcboCategories.ComboBox.ValueMember = "CategoryID";
            dvCategories = new DataView(combos.CategoriesComboTable);
            dvCategories.RowFilter = "DeletedDate is null";
            toolStripcboCategories.ComboBox.DataSource = dvCategories;
            toolStripbtnFindAgain.Enabled = false;

            dataGridView1.Sort(dataGridView1.Columns["EquipmentSetID"], ListSortDirection.Ascending);
            // Users of type 1 get a read-only grid, while the toolbar commands keep the state
            // SetMenus gave them.
            if (pelleria.com.au.globals.Globals.gblintCurrentUserType == 1)
            {

                dataGridView1.ReadOnly = true;
            }
        }

        /// <summary>
        /// SelectedValue is cast to int, so the combo must hold integer IDs. Choosing category 5,
        /// for example, sets the filter to "DeletedDate is null and CategoryID = 5" and rebuilds
        /// the sub-category list; a value of 0 or less drops the category term instead.
        /// </summary>
        private void toolStripcboCategories_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if ((int)toolStripcboCategories.ComboBox.SelectedValue > 0)
            {
                dvEquipmentFiltered.RowFilter = "DeletedDate is null and CategoryID = " + toolStripcboCategories.ComboBox.SelectedValue.ToString();
                SetMenus(dvEquipmentFiltered);
                toolStripcboSubCategories.ComboBox.DisplayMember = "SubCategoryDesc";
                toolStripcboSubCategories.ComboBox.ValueMember = "SubCategoryID";
                // Fills SubCategoriesByCategoryTable for the chosen category, and only then is a
                // new view built over that table.
                combos.CopyFilteredSubCategories((int)toolStripcboCategories.ComboBox.SelectedValue);

                dvSubCategories = new DataView(combos.SubCategoriesByCategoryTable);
                dvSubCategories.RowFilter = "DeletedDate is null";
                toolStripcboSubCategories.ComboBox.DataSource = dvSubCategories;

            }
            else
            {
                combos.CopyFilteredSubCategories((int)toolStripcboCategories.ComboBox.SelectedValue);
                // Resets the sub-category combo so that its old choice no longer describes the
                // list shown.
                toolStripcboSubCategories.ComboBox.SelectedValue = 0;
                dvEquipmentFiltered.RowFilter = "DeletedDate is null";
                SetMenus(dvEquipmentFiltered);
            }
        }

        private void toolStripCBOSubCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An entry at index 0 leaves the filter unchanged. Otherwise, with category 5 and
            // sub-category 12 the filter becomes "DeletedDate is null and CategoryID = 5 and
            // SubCategoryID = 12".
            if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
            {

                dvEquipmentFiltered.RowFilter = "DeletedDate is null and CategoryID = "
                    + toolStripcboCategories.ComboBox.SelectedValue.ToString() + " and SubCategoryID = "
                    + toolStripcboSubCategories.ComboBox.SelectedValue.ToString();
                SetMenus(dvEquipmentFiltered);
            }
        }

        /// <summary>
        /// Window settings are saved first, then pending equipment-set changes are written under
        /// the current Windows account name; rows receives a count from the BLL and is not used
        /// here.
        /// </summary>
        private void frmEquipmentSetsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            int rows = 0;
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();

            // Unsaved grid edits are written at this point, because closing is the only save point
            // for in-place edits.
            eq.UpdateEquipmentSets(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref rows);
            e.Cancel = false;
        }

        /// <summary>
        /// Fills the unbound Category and SubCategory cells for rows e.RowIndex through e.RowIndex
        /// + e.RowCount - 1. The lookup views are sorted on their ID columns because DataView.Find
        /// searches the sort key and returns the matching row's index, or -1 when nothing matches.
        /// </summary>
        private void dataGridView1_RowsAdded_1(object sender, DataGridViewRowsAddedEventArgs e)
        {
            int intFound;
            int intSubCatFound;
            DataView dvCats = new DataView(combos.CategoriesComboTable);
            dvCats.Sort = "CategoryID";
            DataView dvSubCats = new DataView(combos.SubCategoriesComboTable);
            dvSubCats.Sort = "SubCategoryID";
            for (int intI = 0; intI < e.RowCount; intI++)
            {
                // For e.RowIndex 0 and RowCount 3 this visits grid rows 0, 1 and 2.
                DataGridViewRow dgvCurrentRow = dataGridView1.Rows[e.RowIndex + intI];
                intFound = dvCats.Find(dgvCurrentRow.Cells["CategoryID"].Value);
                intSubCatFound = dvSubCats.Find(dgvCurrentRow.Cells["SubCategoryID"].Value);
                if (intFound > 0)
                {
                    dgvCurrentRow.Cells["Category"].Value = dvCats[intFound]["CategoryDesc"];
                }
                if (intSubCatFound > 0)
                {
                    dgvCurrentRow.Cells["SubCategory"].Value = dvSubCats[intSubCatFound]["subCategoryDesc"];
                }
            }

   
        }

        /// <summary>
        /// Opens the modal form with ID 0, which asks it for a new record, then rechecks the menus
        /// because the row count may have changed.
        /// </summary>
        private void toolStripBtnAdd_Click(object sender, EventArgs e)
        {
            ShowModalEquipmentSetsForm(0);
            SetMenus(dvEquipmentFiltered);
        }

        /// <summary>
        /// An empty formatted ID marks a row that has no ID yet, so it cannot be opened; otherwise
        /// the ID's Value must be a boxed int for the cast to succeed.
        /// </summary>
        private void toolStripbtnEdit_Click_1(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow.Cells["EquipmentSetID"].FormattedValue.ToString() !=  String.Empty)
            {
                ShowModalEquipmentSetsForm((int) dataGridView1.CurrentRow.Cells["EquipmentSetID"].Value);
            }
            else
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("this is a new record and can't be edited now. Please close this form and reopen. You will then be able to edit this item", "New Record", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An intID of 0 opens the modal form for a new record; any other value opens that record.
        /// On OK the BLL data is reloaded and rebound, the current row's lookup texts are refilled,
        /// the earlier sort column is applied again in ascending order, and the row whose ID the
        /// dialog reports is selected and scrolled into view. Cancel leaves the grid untouched.
        /// </summary>
        private void ShowModalEquipmentSetsForm(int intID)
        {
            
            int intFound;
            int intChanged;
            int intSubCatFound;

            // Taken before the rebind, because the new view carries no sort that the grid set.
            DataGridViewColumn colSorted = dataGridView1.SortedColumn ;
            frmEquipmentSetsModal FESM = new frmEquipmentSetsModal(eq, intID);
            if ( FESM.ShowDialog() == DialogResult.OK )
            {
                // The modal form reports the ID of the record it saved, which is used below to
                // find the row again.
                intChanged = FESM.intNewID;
                eq.RefreshEquipmentSets();
                // eq.EquipmentSets is bound directly here, with no RowFilter set in this method.
                dvEquipmentFiltered = eq.EquipmentSets;
                bsEquipmentSets.DataSource = dvEquipmentFiltered;
                DataView dvCats = new DataView(combos.CategoriesComboTable);
                dvCats.Sort = "CategoryID";
                DataView dvSubCats = new DataView(combos.SubCategoriesComboTable);
                dvSubCats.Sort = "SubCategoryID";
                // Only the current row is refilled here; other rows get their texts through the
                // ListChanged handler set up in Load.
                DataGridViewRow dgvCurrentRow = dataGridView1.CurrentRow ;
                    intFound = dvCats.Find(dgvCurrentRow.Cells["CategoryID"].Value);
                    intSubCatFound = dvSubCats.Find(dgvCurrentRow.Cells["SubCategoryID"].Value);
                    if (intFound > 0)
                    {
                        dgvCurrentRow.Cells["Category"].Value = dvCats[intFound]["CategoryDesc"];
                    }
                    if (intSubCatFound > 0)
                    {
                        dgvCurrentRow.Cells["SubCategory"].Value = dvSubCats[intSubCatFound]["subCategoryDesc"];
                    }

                if (colSorted != null)
                {
                    dataGridView1.Sort(colSorted, ListSortDirection.Ascending);                                                          
                }

                // This will make the current position (if updated successfully) to display the chnages of the sorting etc 
                if (intChanged > 1)
                {
                    foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
                    {
                        if (Convert.ToInt32(dgvRow.Cells["EquipmentSetID"].Value) == intChanged)
                        {
                            bsEquipmentSets.Position = dgvRow.Index;
                            dataGridView1.FirstDisplayedScrollingRowIndex = bsEquipmentSets.Position;
                            break;

                        }
 
                    }
                
                }


            }
      
        }

        /// <summary>
        /// After confirmation the current row is removed from the bound view and saved at once
        /// under the Windows account name; menus are rechecked because the last row may be gone.
        /// </summary>
        private void toolStripbtnDelete_Click(object sender, EventArgs e)
        {
            int rows = 0;
            pelleria.com.au.utilities.PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                
                bsEquipmentSets.RemoveCurrent();
                eq.UpdateEquipmentSets(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref rows);
                SetMenus(dvEquipmentFiltered);
            }
        }

        /// <summary>
        /// After a successful push from a binding into the data source, the edit is ended so the
        /// row leaves its edit state.
        /// </summary>
        private void bsEquipmentSets_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate
                && e.Exception == null)
                e.Binding.BindingManagerBase.EndCurrentEdit();

        }

        /// <summary>
        /// An empty search text and a column index of -1 are both refused, and only columns 0 to 3
        /// (ID, Brand Name, Model No. and Sap No.) can be searched. The search itself runs in
        /// DataGridViewFind, using the exact-match box. A false return moves to the first row and
        /// reports that nothing was found; blnFound then decides whether Find next is enabled.
        /// </summary>
        private void toolStripbtnFind_Click(object sender, EventArgs e)
        {
            bool blnFound = false;
            if (toolStriptxtFind.Text.Length == 0)
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("You must enter a value to search for...", "Search Term Required", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else if (intSearchColumnIndex > 3)
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("You cannot search this column", "Non Searchable Column", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (intSearchColumnIndex == -1)
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("You must select a single column to search", "Non Searchable Column", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {

                if (!pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewFind(bsEquipmentSets, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnFound))
                {
                    bsEquipmentSets.Position = 0;
                    MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (blnFound)
                {
                    toolStripbtnFindAgain.Enabled = false;
                }
                else
                {
                    toolStripbtnFindAgain.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Repeats the search through DataGridViewFindAgain with the same column, text and exact
        /// setting as the last Find, and applies the same rules for not-found handling and the Find
        /// next button.
        /// </summary>
        private void toolStripbtnFindAgain_Click(object sender, EventArgs e)
        {
            bool blnFound = false;

            if (!pelleria.com.au.utilities.PELLERIAUtilities.DataGridViewFindAgain(bsEquipmentSets, dataGridView1, intSearchColumnIndex, toolStriptxtFind.Text, toolStripchkExact.isChecked, ref blnFound))
            {
                bsEquipmentSets.Position = 0;
                MessageBox.Show("Sorry but this value was not found", "Not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (blnFound)
            {
                toolStripbtnFindAgain.Enabled = false;
            }
            else
            {
                toolStripbtnFindAgain.Enabled = true;
            }
        }

        /// <summary>
        /// Picking a column makes it the search column, and Find next is disabled so a fresh Find
        /// is needed first.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }

        /// <summary>
        /// Opens the movements dialog for the current row, passing its ID and a caption in the form
        /// "Brand - Model"; it needs a current row with a boxed int ID and non-null brand and model
        /// values.
        /// </summary>
        private void ViewDetailtoolStripButton1_Click(object sender, EventArgs e)
        {
            dlgShowEquipmentsetIssuesAndReturns dlgShowEquipmentset = new dlgShowEquipmentsetIssuesAndReturns((Int32)dataGridView1.CurrentRow.Cells["EquipmentSetID"].Value, dataGridView1.CurrentRow.Cells["BrandName"].Value.ToString() + " - " + dataGridView1.CurrentRow.Cells["ModelNo"].Value.ToString());
            dlgShowEquipmentset.ShowDialog();
        }

        private void issueDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewDetailtoolStripButton1_Click(sender, e);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Opens the same modal form as the Create button, but leaves the menus as they are
        /// afterwards.
        /// </summary>
        private void addNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowModalEquipmentSetsForm(0);
        }

        /// <summary>
        /// Applies the same category filter and sub-category rebuild as the handler wired to the
        /// combo, but does not call SetMenus.
        /// </summary>
        private void toolStripcboCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)toolStripcboCategories.ComboBox.SelectedValue > 0)
            {
                dvEquipmentFiltered.RowFilter = "DeletedDate is null and CategoryID = " + toolStripcboCategories.ComboBox.SelectedValue.ToString();
                toolStripcboSubCategories.ComboBox.DisplayMember = "SubCategoryDesc";
                toolStripcboSubCategories.ComboBox.ValueMember = "SubCategoryID";
                combos.CopyFilteredSubCategories((int)toolStripcboCategories.ComboBox.SelectedValue);

                dvSubCategories = new DataView(combos.SubCategoriesByCategoryTable);
                dvSubCategories.RowFilter = "DeletedDate is null";
                toolStripcboSubCategories.ComboBox.DataSource = dvSubCategories;

            }
            else
            {
                combos.CopyFilteredSubCategories((int)toolStripcboCategories.ComboBox.SelectedValue);
                toolStripcboSubCategories.ComboBox.SelectedValue = 0;
                dvEquipmentFiltered.RowFilter = "DeletedDate is null";
            }
        }

        /// <summary>
        /// Applies the same sub-category filter as the handler wired to the combo, but does not
        /// call SetMenus.
        /// </summary>
        private void toolStripcboSubCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripcboSubCategories.ComboBox.SelectedIndex > 0)
            {

                dvEquipmentFiltered.RowFilter = "DeletedDate is null and CategoryID = "
                    + toolStripcboCategories.ComboBox.SelectedValue.ToString() + " and SubCategoryID = "
                    + toolStripcboSubCategories.ComboBox.SelectedValue.ToString();
            }
        }

        private void toolStripbtnCreate_Click(object sender, EventArgs e)
        {
            ShowModalEquipmentSetsForm(0);
            SetMenus(dvEquipmentFiltered);
        }

        private void deleteCurrentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rows = 0;
            pelleria.com.au.utilities.PELLERIAUtilities.beep();
            if (MessageBox.Show("Are You sure you want to delete this item?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {

                bsEquipmentSets.RemoveCurrent();
                eq.UpdateEquipmentSets(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref rows);
                SetMenus(dvEquipmentFiltered);
            }

        }

        /// <summary>
        /// Anchors the grid to the client area: a 1106 x 477 client area gives a grid of 1056 x 397
        /// placed at y 52.
        /// </summary>
        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            dataGridView1.Location = new System.Drawing.Point(0, 52);
            dataGridView1.Height = this.ClientSize.Height - 80;
            dataGridView1.Width = this.ClientSize.Width - 50;
        }

        /// <summary>
        /// Editing the search text disables Find next, so the new text has to go through Find
        /// first.
        /// </summary>
        private void toolStriptxtFind_TextChanged(object sender, EventArgs e)
        {
            toolStripbtnFindAgain.Enabled = false;
        }

        #endregion

        /// <summary>
        /// Uses the view's Count after its RowFilter: zero rows disables delete, edit, find and
        /// view-detail, while add remains enabled because it needs no current row.
        /// </summary>
        private void SetMenus(DataView dv)
        {
            if (dv.Count == 0)
            {
                toolStripbtnDelete.Enabled = false;
                toolStripbtnEdit.Enabled = false;
                deleteCurrentToolStripMenuItem.Enabled = false;
                editCurrentToolStripMenuItem.Enabled = false;
                toolStripbtnFind.Enabled = false;
                ViewDetailtoolStripButton1.Enabled = false;

            }
            else
            {
                toolStripbtnDelete.Enabled = true;
                toolStripbtnEdit.Enabled = true;
                deleteCurrentToolStripMenuItem.Enabled = true;
                editCurrentToolStripMenuItem.Enabled = true;
                toolStripbtnFind.Enabled = true;
                ViewDetailtoolStripButton1.Enabled = true;
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click follows the same edit path, including the check for rows without an
            // ID.
            toolStripbtnEdit_Click_1(sender, e);
        }

        /// <summary>
        /// Also fires when the user moves between cells with the keyboard, so the search column
        /// follows keyboard navigation too.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            intSearchColumnIndex = e.ColumnIndex;
            toolStripbtnFindAgain.Enabled = false;
        }

        /// <summary>
        /// Fits the grid to the client area: a 1106 x 477 client area gives a grid of 1086 x 422
        /// placed at y 30.
        /// </summary>
        private void frmEquipmentSetsList1_Resize(object sender, EventArgs e)
        {
            dataGridView1.Location = new System.Drawing.Point(0, 30);
            dataGridView1.Height = this.ClientSize.Height - 55;
            dataGridView1.Width = this.ClientSize.Width - 20;
        }

    }
}
