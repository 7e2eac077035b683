/*
 * Drives the consumables screens through the main window's menus and toolbar, backed by a test
 * database. Each test seeds rows with TestDb, starts MDIParent1, opens a child form and edits its
 * grids through Type. It then checks both the saved rows and a freshly reopened form. Type and
 * Receive pass every window that opens during an action through Ui.Run, which answers message
 * boxes with OK and collects their texts; Receive also keeps the error that OK raises in the
 * receipt dialog. The tests cover item and requisition numbering, deletion stamps, receipt costing
 * and validation, and the category inventory list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// File > Open > Consumables, Consumable Requisitions and their Receipts, and View >
    /// Consumable Inventory, used as a user would.
    /// </summary>
    public class ConsumablesTests
    {
        /// <summary>
        /// The current Windows account name; the assertions expect it in CreatedBy and DeletedBy,
        /// and use it to pick out the rows the test created.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        /// <summary>
        /// Clicks the named item, which may be a menu item or a toolbar button. It pumps messages
        /// so the child the click opens is listed, then returns the last child of type T in
        /// MdiChildren.
        /// </summary>
        private static T Open<T>(MDIParent1 main, string strItem) where T : Form
        {
            TestDb.Item<ToolStripItem>(main, strItem).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Enters a cell, gives it a value as its editing control would, and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, object value)
        {
            // The edit runs inside Ui.Run. Each window that opens meanwhile, such as a validation
            // message, is answered with OK, and its text is returned so a test can assert on it.
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                // Lookup columns edit through a ComboBox and take the ID (an int in these tests)
                // as SelectedValue. Any other editing control gets the value as text, so the value
                // must then be a string or the cast throws.
                if (dgv.EditingControl is ComboBox)
                    ((ComboBox)dgv.EditingControl).SelectedValue = value;
                else
                    dgv.EditingControl.Text = (string)value;
                // EndEdit commits only a dirty cell, and setting the editing control from code
                // does not necessarily mark it dirty, so it is marked here as a keystroke would.
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        /// <summary>
        /// Uses formatted values, so a lookup column gives its displayed text (for example "M10 -
        /// Hex bolt") rather than the stored ID. A null formatted value becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        private static string[] Column(DataGridView dgv, string strColumn)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[strColumn].FormattedValue)).ToArray();
        }

        [Fact]
        public void ConsumableAddedWithCategoryAndSupplierIsSavedAndSeenAgain()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblConsumableCategories (ConsumableCategoryID, ConsumableCategory, Location) VALUES (1, 'Fixings', 1), (2, 'Tapes', 1)");
            db.Execute("INSERT INTO tblSuppliers (SupplierID, SupplierName, Location) VALUES (1, 'Bolt Co', 1), (2, 'Tape Co', 1)");
            // Item 3, supplied by Tape Co, is the only existing consumable, so the list opens with
            // one row and the added item becomes row 1.
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, BarcodeNo, BarcodeSuffix, ConsumableCategoryID, ConsumableSupplierID, Location) VALUES (3, 'G1', 'Glue', '3', 'U', 2, 2, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            // The toolbar button opens the list as File > Open > Consumables does.
            frmConsumableList form = Open<frmConsumableList>(main, "toolStripbtnConsumables1");
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal("Tape Co", dgv.Rows[0].Cells["ConsumableSupplierID"].FormattedValue);
            // Add leaves the new row's part-number cell already in edit mode, which is why the
            // next lines write to EditingControl directly instead of going through Type.
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            dgv.EditingControl.Text = "M10";
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
            // Leaving Description blank must raise a message that Type collects. CancelEdit then
            // drops the rejected edit so the cell can be filled in properly.
            Assert.Contains(Type(dgv, 1, "Description", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            Type(dgv, 1, "Description", "Hex bolt");
            // Category and supplier are combo columns, so ID 1 is given as an int and set through
            // SelectedValue.
            Type(dgv, 1, "ConsumableCategoryID", 1);
            Type(dgv, 1, "ConsumableSupplierID", 1);
            // Moving to row 0 makes the glue item (ID 3) the one Delete acts on. Delete must first
            // ask for confirmation, and OK confirms it.
            dgv.CurrentCell = dgv.Rows[0].Cells["PartNo"];
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            form.Close();

            // The new item numbers on from the highest; its barcode number is its ID.
            Assert.Equal("4:M10:Hex bolt:4:U:1:1", db.Scalar("SELECT CONCAT_WS(':', ItemID, PartNo, Description, BarcodeNo, BarcodeSuffix, ConsumableCategoryID, ConsumableSupplierID) FROM tblConsumables WHERE CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            // Deletion keeps the row and stamps DeletedBy and DeletedDate on it.
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblConsumables WHERE ItemID = 3 AND DeletedDate IS NOT NULL"));

            // Reopened from File > Open. The deleted glue item is gone, and the lookup columns
            // show names, not IDs.
            form = Open<frmConsumableList>(main, "consumablesToolStripMenuItem");
            dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Hex bolt" }, Column(dgv, "Description"));
            Assert.Equal("Fixings", dgv.Rows[0].Cells["ConsumableCategoryID"].FormattedValue);
            Assert.Equal("Bolt Co", dgv.Rows[0].Cells["ConsumableSupplierID"].FormattedValue);
            form.Close();
            main.Close();
        }

        [Fact]
        public void RequisitionsTakeTheNextOrderNumbersAndKeepTheirLines()
        {
            TestDb db = new TestDb();
            // The prefix comes from the ConsumablePOPrefix setting. With the counter at 41, the
            // first new requisition is numbered 42 and the second 43, which leaves the counter at
            // 43.
            db.WriteSettings("ConsumablePOPrefix", "CR");
            db.Execute("UPDATE tblCounter SET ConsumablePOID = 41 WHERE Location = 1");
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, Location) VALUES (1, 'M10', 'Hex bolt', 1), (2, 'T1', 'Tape', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmConsumablePurchasesList form = Open<frmConsumablePurchasesList>(main, "consumableRequisitionsToolStripMenuItem");
            // Receive is hidden when the list is opened from the Requisitions menu item.
            Assert.False(TestDb.Item<ToolStripButton>(form, "toolStripButtonReceive").Visible);
            DataGridView dgvLines = Ui.Named<DataGridView>(form, "dataGridView2");
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAddLine").PerformClick();
            // The item is chosen by ID through the combo, and quantity and price are typed as
            // text. The second line gets no price, which the query below reads back through IFNULL
            // as an empty field.
            Type(dgvLines, 0, "FirstOfItemID", 1);
            Type(dgvLines, 0, "FirstOfQtyOrdered", "20");
            Type(dgvLines, 0, "FirstOfPrice", "3.5");
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAddLine").PerformClick();
            Type(dgvLines, 1, "FirstOfItemID", 2);
            Type(dgvLines, 1, "FirstOfQtyOrdered", "4");
            Assert.Equal(new[] { "M10 - Hex bolt", "T1 - Tape" }, Column(dgvLines, "FirstOfItemID"));
            // A second requisition: the first one's lines are saved as it is left.
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            // A newly added requisition starts with an empty lines grid.
            Assert.Equal(0, dgvLines.Rows.Count);
            form.Close();

            // Fields read: order ID, prefix, order number, printed flag. Orders 1 and 2 are
            // numbered 42 and 43 and are both unprinted (0).
            Assert.Equal("1:CR:42:0,2:CR:43:0", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', OrderID, OrderPrefix, OrderNo, Printed) ORDER BY OrderID) FROM tblConsumableOrders WHERE CreatedBy = @p0 AND DATE(OrderDate) = CURDATE()", User));
            // Fields read: line ID, order, item, quantity, price. Both lines belong to order 1 (20
            // of item 1 at 3.5, and 4 of item 2 with no price); the second requisition has none.
            Assert.Equal("1:1:1:20:3.5,2:1:2:4:", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', OrderLineID, OrderID, ItemID, QtyOrdered, IFNULL(Price, '')) ORDER BY OrderLineID) FROM tblConsumableOrderLines WHERE CreatedBy = @p0", User));
            Assert.Equal(43, Convert.ToInt32(db.Scalar("SELECT ConsumablePOID FROM tblCounter WHERE Location = 1")));

            form = Open<frmConsumablePurchasesList>(main, "consumableRequisitionsToolStripMenuItem");
            // Reopened, the list shows both orders, and the lines grid shows the lines of the
            // first order, 20 and 4.
            Assert.Equal(new[] { "42", "43" }, Column(Ui.Named<DataGridView>(form, "dataGridView1"), "OrderNo"));
            Assert.Equal(new[] { "20", "4" }, Column(Ui.Named<DataGridView>(form, "dataGridView2"), "FirstOfQtyOrdered"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void ReceivingPartOfALineRaisesTheStockAndAverageCostAndAReceiptNeedsAQuantityAndAPrice()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, QtyInStock, AverageCost, LastCost, Location) VALUES (1, 'M10', 'Hex bolt', 10, 2, 2, 1)");
            db.Execute("INSERT INTO tblConsumableOrders (OrderID, OrderPrefix, OrderNo, OrderDate, Printed, Location) VALUES (1, 'CR', '7', NOW(), 1, 1)");
            db.Execute("INSERT INTO tblConsumableOrderLines (OrderLineID, OrderID, ItemID, QtyOrdered, Price, Location) VALUES (5, 1, 1, 20, 3.5, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            // A printed requisition is listed among the receipts only.
            frmConsumablePurchasesList form = Open<frmConsumablePurchasesList>(main, "consumableRequisitionsToolStripMenuItem");
            Assert.Equal(0, Ui.Named<DataGridView>(form, "dataGridView1").Rows.Count);
            form.Close();
            // In the Receipts view, the order's line is listed with its item shown as part number
            // and description.
            form = Open<frmConsumablePurchasesList>(main, "consumableRequisitionsReceiptsToolStripMenuItem");
            DataGridView dgvLines = Ui.Named<DataGridView>(form, "dataGridView2");
            Assert.Equal(new[] { "M10 - Hex bolt" }, Column(dgvLines, "FirstOfItemID"));

            // 5 of the 20 arrive at 3.50: (10 x 2.00 + 5 x 3.50) / 15 = 2.50.
            string strError = Receive(form, "5", "3.5");
            // Null means pressing OK in the receipt dialog threw nothing.
            Assert.Null(strError);
            // Stock rises from 10 to 15, and LastCost becomes the receipt price of 3.5.
            Assert.Equal("15:2.5:3.5", db.Scalar("SELECT CONCAT_WS(':', QtyInStock, AverageCost, LastCost) FROM tblConsumables WHERE ItemID = 1"));
            Assert.Equal("1:1:5:5:3.5", db.Scalar("SELECT CONCAT_WS(':', ReceiptID, OrderID, OrderLineID, QtyReceived, Price) FROM tblConsumableReceipts WHERE CreatedBy = @p0 AND DATE(DateReceived) = CURDATE()", User));
            // After the dialog closes, the line's received total in the grid reads 5.
            Assert.Equal("5", dgvLines.Rows[0].Cells["SumOfQtyReceived"].FormattedValue);

            // A receipt with a price and no quantity is refused; nothing is saved for it.
            strError = Receive(form, null, "4");
            // The error text must mention the quantity. The receipt count stays at 1, and the
            // item's stock and costs are unchanged.
            Assert.Contains("quantity", strError);
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblConsumableReceipts")));
            Assert.Equal("15:2.5:3.5", db.Scalar("SELECT CONCAT_WS(':', QtyInStock, AverageCost, LastCost) FROM tblConsumables WHERE ItemID = 1"));
            // So is one with a quantity and no price.
            Assert.Contains("price", Receive(form, "2", null));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblConsumableReceipts")));
            form.Close();
            main.Close();
        }

        /// <summary>
        /// Presses Receive on the first line and enters one receipt in the dialog it opens; the
        /// message of the error its OK raises is returned.
        /// </summary>
        private static string Receive(frmConsumablePurchasesList form, string strQty, string strPrice)
        {
            string strError = null;
            // Presses Receive and hands each window that opens to the lambda. The lambda returns
            // false for any window other than the receipt dialog, and true once it has filled in
            // and answered the dialog.
            Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonReceive").PerformClick(), f =>
            {
                if (!(f is dlgConsumableReceipt))
                    return false;
                DataGridView dgv = Ui.Named<DataGridView>(f, "dataGridView1");
                int intRow = dgv.Rows.Count - 1;
                // A null quantity or price leaves that cell untouched, which is how the refused
                // receipts are built.
                if (strQty != null)
                    Type(dgv, intRow, "QtyReceived", strQty);
                if (strPrice != null)
                    Type(dgv, intRow, "Price", strPrice);
                // A refused receipt surfaces as an exception thrown from pressing OK, and its
                // message is kept. A receipt that is accepted leaves strError null.
                try
                {
                    Ui.Press(f, "OK");
                }
                catch (Exception ex)
                {
                    strError = ex.Message;
                }
                return true;
            });
            return strError;
        }

        [Fact]
        public void InventoryOfACategoryListsItsStock()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblConsumableCategories (ConsumableCategoryID, ConsumableCategory, Location) VALUES (1, 'Fixings', 1), (2, 'Tapes', 1)");
            // Item 3 is in Fixings but deleted, so category 1 should list only the Hex bolt.
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, ConsumableCategoryID, QtyInStock, AverageCost, Location, DeletedDate) VALUES (1, 'M10', 'Hex bolt', 1, 15, 2.5, 1, NULL), (2, 'T1', 'Tape', 2, 3, 1, 1, NULL), (3, 'M8', 'Old bolt', 1, 9, 1, 1, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "consumableInventoryToolStripMenuItem").PerformClick(), f =>
            {
                if (!(f is dlgSelectConsumableCategory))
                    return false;
                ComboBox cbo = (ComboBox)f.Controls["cboConsumableCategories"];
                // The category combo starts with a blank entry ahead of the two categories.
                Assert.Equal(new[] { "", "Fixings", "Tapes" }, cbo.Items.Cast<System.Data.DataRowView>().Select(r => (string)r["ConsumableCategory"]));
                // Choosing Fixings (ID 1) and pressing OK opens the inventory list as an MDI
                // child.
                cbo.SelectedValue = 1;
                return Ui.Press(f, "OK");
            });
            Application.DoEvents();
            // Single makes the test fail unless exactly one inventory list is open.
            frmConsumableInventoryList form = main.MdiChildren.OfType<frmConsumableInventoryList>().Single();
            Assert.Contains("Fixings", form.Text);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Hex bolt" }, Column(dgv, "Description"));
            Assert.Equal("15", Column(dgv, "QtyInStock")[0]);
            // Stock value is quantity times average cost: 15 x 2.5 = 37.50, shown with two
            // decimals.
            Assert.Equal("37.50", Column(dgv, "StockValue")[0]);
            form.Close();
            main.Close();
        }
    }
}
