/*
 * Drives the clothing forms and the personal-issues list through the main window and checks the
 * rows they write to the test database. Handler calls a non-public click handler of MDIParent1 by
 * reflection, and Type, Column and Row edit and read grid cells as a user would. Open presses Open
 * Requisition and answers the requisitions dialog. Each test seeds its tables, starts the main
 * window, works the form, closes it so pending edits are saved, and then queries the database.
 * User matches the CreatedBy and DeletedBy stamps the forms write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The clothing screens (opened by their handlers, which no visible menu item calls) and View >
    /// All Personal Issues, used as a user would, and the database they leave behind.
    /// </summary>
    public class ClothingTests
    {
        /// <summary>
        /// The current Windows account name, which the queries below expect in CreatedBy and
        /// DeletedBy.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        /// <summary>Calls a handler of the main window as its menu item would.</summary>
        private static void Handler(MDIParent1 main, string strHandler)
        {
            // The handler must be an instance method with (sender, EventArgs); it is called with a
            // null sender, and DoEvents lets the child form it opens finish loading.
            typeof(MDIParent1).GetMethod(strHandler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Types a value into a cell (or picks it in a combo cell) and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, object value)
        {
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                // Combo cells take the key through SelectedValue, for example ItemID 2, not the
                // shown text; other cells get the value's text.
                if (dgv.EditingControl is ComboBox)
                    ((ComboBox)dgv.EditingControl).SelectedValue = value;
                else
                    dgv.EditingControl.Text = Convert.ToString(value);
                // Marking the cell dirty before EndEdit makes the grid commit the value, which
                // runs the form's validation; any message it raises is answered OK.
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        private static List<string> Column(DataGridView dgv, string strColumn)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[strColumn].FormattedValue)).ToList();
        }

        private static int Row(DataGridView dgv, string strColumn, string strValue)
        {
            // Compares the raw cell Value, not the formatted text; First throws if no row matches.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[strColumn].Value) == strValue).Index;
        }

        /// <summary>Presses Open Requisition and answers the requisitions dialog with strButton; the dialog's order numbers are returned.</summary>
        private static List<string> Open(frmClothingOrdersList form, string strButton)
        {
            List<string> listed = new List<string>();
            Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonOpen").PerformClick(), f =>
            {
                // Message boxes raised before the list appears are answered OK.
                if (!(f is dlgClothingOrdersList))
                    return Ui.Press(f, "OK");
                // The order numbers are collected before the button is pressed, while the list is
                // still loaded.
                listed.AddRange(Column(Ui.Named<DataGridView>(f, "dataGridView1"), "FullOrderNo"));
                return Ui.Press(f, strButton);
            });
            return listed;
        }

        [Fact]
        public void ClothingItemsAreAddedEditedAndDeletedWithBarcodesFromTheirIds()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblClothing (ItemID, BarcodeNo, Description, ClothingSize, QtyInStock, Location, DeletedDate) VALUES " +
                "(3, '3', 'Shirt', 'M', 5, 1, NULL), (4, '4', 'Hat', NULL, 1, 1, NULL), (7, '7', 'Gone', NULL, 0, 1, NOW()), (9, '9', 'Elsewhere', NULL, 0, 2, NULL)");
            MDIParent1 main = TestDb.Start(new List<string>());

            Handler(main, "clothingToolStripMenuItem_Click");
            frmClothingList form = main.MdiChildren.OfType<frmClothingList>().Single();
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // Item 7 is deleted and item 9 belongs to location 2, so only the two live items of
            // location 1 are listed.
            Assert.Equal(new[] { "Hat", "Shirt" }, Column(dgv, "Description"));
            // Blanking a description is refused; CancelEdit puts the old text back so the next
            // edit starts clean.
            Assert.Contains(Type(dgv, Row(dgv, "Description", "Shirt"), "Description", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            Type(dgv, Row(dgv, "Description", "Shirt"), "QtyReOrder", "4");
            foreach (string strName in new[] { "Boots", "Vest" })
            {
                // Add leaves the new row's first cell in edit mode, so its editing control can be
                // typed into straight away.
                TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
                dgv.EditingControl.Text = strName;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }
            Type(dgv, Row(dgv, "Description", "Boots"), "ClothingSize", "10");
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Description", "Hat")].Cells["Description"];
            // Delete asks for confirmation, and pressing OK marks Hat as deleted.
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            form.Close();

            Assert.Equal("4", Convert.ToString(db.Scalar("SELECT QtyReOrder FROM tblClothing WHERE ItemID = 3")));
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblClothing WHERE ItemID = 4 AND DeletedDate IS NOT NULL"));
            // New items are numbered after the highest ID, the deleted one included, and take it as their barcode.
            Assert.Equal("8:Boots:10:8:L:0,9:Vest::9:L:0", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', ItemID, Description, IFNULL(ClothingSize, ''), BarcodeNo, BarcodeSuffix, QtyInStock) ORDER BY ItemID) FROM tblClothing WHERE ItemID > 7 AND CreatedBy = @p0 AND CreatedDate IS NOT NULL AND Location = 1", User));
            // The second handler reopens the same list and shows the deletion and the two
            // additions.
            Handler(main, "clothingToolStripMenuItem1_Click");
            form = main.MdiChildren.OfType<frmClothingList>().Single();
            Assert.Equal(new[] { "Boots", "Shirt", "Vest" }, Column(Ui.Named<DataGridView>(form, "dataGridView1"), "Description"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void AllPersonalIssuesListsTheClothingIssuedToCurrentEmployees()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblEmployees (EmployeeID, EmployeeNo, FirstName, LastName, Location, DeletedDate) VALUES (1, 'E1', 'Ann', 'Lee', 1, NULL), (2, 'E2', 'Bob', 'Gone', 1, NOW())");
            db.Execute("INSERT INTO tblClothing (ItemID, Description, ClothingSize, Location) VALUES (1, 'Shirt', 'M', 1), (2, 'Boots', '10', 1)");
            // Issue 3 belongs to a deleted employee, issue 4 is deleted and issue 5 belongs to
            // location 2, so only issues 1 and 2 are listed.
            db.Execute("INSERT INTO tblEmployeeClothing (EmployeeClothingID, EmployeeID, ItemID, CreatedDate, Location, DeletedDate) VALUES " +
                "(1, 1, 2, '2024-03-01', 1, NULL), (2, 1, 1, '2024-02-01', 1, NULL), (3, 2, 1, '2024-02-01', 1, NULL), (4, 1, 1, '2024-01-01', 1, NOW()), (5, 1, 1, '2024-01-01', 2, NULL)");
            MDIParent1 main = TestDb.Start(new List<string>());

            TestDb.Item<ToolStripMenuItem>(main, "allPersonalIssuesToolStripMenuItem").PerformClick();
            Application.DoEvents();
            frmEmployeePersonalIssuesList form = main.MdiChildren.OfType<frmEmployeePersonalIssuesList>().Single();
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // Shirt, the earlier issue, is listed before Boots.
            Assert.Equal(new[] { "E1 Ann Lee Shirt M 1/02/2024", "E1 Ann Lee Boots 10 1/03/2024" },
                dgv.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", new[] { "EmployeeNo", "EmployeeName", "Description", "ClothingSize" }.Select(c => r.Cells[c].Value))
                    + " " + ((DateTime)r.Cells["DateIssued"].Value).ToString("d/MM/yyyy")));
            Assert.True(dgv.ReadOnly);
            form.Close();
            main.Close();
        }

        [Fact]
        public void ARequisitionGetsTheNextOrderNumberAndIsSavedWithItsLines()
        {
            TestDb db = new TestDb();
            db.WriteSettings("ClothingPOPrefix", "CL");
            // The counter holds the last number used, so the next requisition is 42.
            db.Execute("UPDATE tblCounter SET ClothingPOID = 41 WHERE Location = 1");
            db.Execute("INSERT INTO tblClothing (ItemID, Description, ClothingSize, Location) VALUES (1, 'Shirt', 'M', 1), (2, 'Boots', '10', 1)");
            db.Execute("INSERT INTO tblClothingPurchases (PurchaseID, OrderPrefix, OrderNo, OrderDate, Printed, Location) VALUES (3, 'CL', '7', '2024-01-05', 1, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            Handler(main, "clothingRequisitionsToolStripMenuItem_Click_1");
            frmClothingOrdersList form = main.MdiChildren.OfType<frmClothingOrdersList>().Single();
            Assert.Equal("Clothing Requisitions", form.Text);
            // Add is disabled until a requisition is open.
            Assert.False(TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").Enabled);
            // The printed requisition is not offered for raising.
            Assert.Empty(Open(form, "New Requisition"));
            Assert.Equal("CL42", TestDb.Item<TextBox>(form, "txtOrderNo").Text);
            // Starting the requisition moves the counter to 42 at once, before anything is saved.
            Assert.Equal(42, db.Scalar("SELECT ClothingPOID FROM tblCounter WHERE Location = 1"));

            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            Type(dgv, 0, "FirstOfItemID", 2);
            Type(dgv, 0, "FirstOfQty", "3");
            Type(dgv, 0, "FirstOfCost", "12.5");
            TestDb.Item<TextBox>(form, "txtNotes").Text = "Winter stock";
            TestDb.Item<ToolStripButton>(form, "toolStripButtonSave").PerformClick();
            // The requisition takes PurchaseID 4, after the existing 3, and is saved unprinted.
            Assert.Equal("4:CL:42:Winter stock:0", db.Scalar("SELECT CONCAT_WS(':', PurchaseID, OrderPrefix, OrderNo, Notes, Printed) FROM tblClothingPurchases WHERE CreatedBy = @p0 AND DATE(OrderDate) = CURDATE()", User));
            Assert.Equal("1:4:2:3:12.5", db.Scalar("SELECT CONCAT_WS(':', OrderLineID, OrderID, ItemID, Qty, Cost) FROM tblClothingPurchaseOrderLines WHERE CreatedBy = @p0", User));
            Assert.Equal("1", Convert.ToString(dgv.Rows[0].Cells["OrderLineID"].Value));
            // The item combo shows description and size joined by " - ".
            Assert.Equal("Boots - 10", dgv.Rows[0].Cells["FirstOfItemID"].FormattedValue);

            // A second line, saved as the form closes, then the requisition opened again from the list.
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            // The second line is never saved by the button; closing the form saves it.
            Type(dgv, 1, "FirstOfItemID", 1);
            Type(dgv, 1, "FirstOfQty", "6");
            form.Close();
            Handler(main, "clothingRequisitionsToolStripMenuItem_Click_1");
            form = main.MdiChildren.OfType<frmClothingOrdersList>().Single();
            // Only the unprinted CL42 is listed, and it reopens with its notes and both lines.
            Assert.Equal(new[] { "CL42" }, Open(form, "OK"));
            Assert.Equal("Winter stock", TestDb.Item<TextBox>(form, "txtNotes").Text);
            Assert.Equal(new[] { "Boots - 10", "Shirt - M" }, Column(Ui.Named<DataGridView>(form, "dataGridView1"), "FirstOfItemID"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void AReceiptOfTheQuantityStillToComeRaisesTheStockAndAverageCost()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblClothing (ItemID, Description, ClothingSize, QtyInStock, AvCost, LastCost, Location) VALUES (1, 'Shirt', 'M', 10, 4, 4, 1)");
            db.Execute("INSERT INTO tblClothingPurchases (PurchaseID, OrderPrefix, OrderNo, OrderDate, Printed, Location) VALUES (1, 'CL', '7', '2024-01-05', 1, 1)");
            db.Execute("INSERT INTO tblClothingPurchaseOrderLines (OrderLineID, OrderID, ItemID, Qty, Cost, Location) VALUES (5, 1, 1, 8, 7, 1)");
            // The line ordered 8 and 3 have already been received, so 5 are still to come.
            db.Execute("INSERT INTO tblClothingPurchaseReceipts (ReceiptID, OrderID, OrderLineID, DateReceived, QtyReceived, Price, Location) VALUES (3, 1, 5, '2024-01-09', 3, 7, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            Handler(main, "clothingRequisitionsReceiptsToolStripMenuItem_Click");
            frmClothingOrdersList form = main.MdiChildren.OfType<frmClothingOrdersList>().Single();
            Assert.Equal("Clothing Requisition Receipts", form.Text);
            // Printed requisitions are offered for receiving.
            Assert.Equal(new[] { "CL7" }, Open(form, "OK"));
            Assert.Equal("3", Column(Ui.Named<DataGridView>(form, "dataGridView1"), "SumOfQtyReceived").Single());
            DataGridView receipts = Ui.Named<DataGridView>(form, "dataGridView2");
            Assert.Equal(new[] { "3" }, Column(receipts, "QtyReceived"));

            TestDb.Item<ToolStripButton>(form, "toolStripButtonAddReceipt").PerformClick();
            // A new receipt starts with the quantity still to come, 8 - 3 = 5.
            Assert.Equal(new[] { "3", "5" }, Column(receipts, "QtyReceived"));
            // Changing the new receipt's quantity to 0 is refused; CancelEdit restores the 5,
            // which is saved as the form closes.
            Assert.Contains(Type(receipts, 1, "QtyReceived", "0"), s => s.Contains("The quantity received must be more than 0."));
            receipts.CancelEdit();
            form.Close();

            // 10 in stock at 4.00 and 5 received at 7.00 make 15 at 5.00.
            Assert.Equal("15:5.00:7", db.Scalar("SELECT CONCAT_WS(':', QtyInStock, ROUND(AvCost, 2), LastCost) FROM tblClothing WHERE ItemID = 1"));
            // The receipt takes ReceiptID 4, after the existing 3, and stores the line's price.
            Assert.Equal("4:1:5:5:7", db.Scalar("SELECT CONCAT_WS(':', ReceiptID, OrderID, OrderLineID, QtyReceived, Price) FROM tblClothingPurchaseReceipts WHERE CreatedBy = @p0 AND DATE(DateReceived) = CURDATE()", User));
            main.Close();
        }

        [Fact]
        public void TheReorderReportListsItemsAtOrBelowTheirReorderLevel()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // Items whose stock is at or below QtyReOrder: Shirt 2 of 5 and Boots 5 of 5. Vest at
            // 9 is above its level. Hat has no reorder level and Gloves is deleted. Socks, with no
            // stock, is still listed against a level of 1.
            db.Execute("INSERT INTO tblClothing (ItemID, Description, QtyInStock, QtyReOrder, Location, DeletedDate) VALUES " +
                "(1, 'Shirt', 2, 5, 1, NULL), (2, 'Boots', 5, 5, 1, NULL), (3, 'Vest', 9, 5, 1, NULL), (4, 'Hat', 0, NULL, 1, NULL), (5, 'Gloves', 0, 5, 1, NOW()), (6, 'Socks', NULL, 1, 1, NULL)");
            MDIParent1 main = TestDb.Start(new List<string>());

            List<string> listed = new List<string>();
            Ui.Run(() => Handler(main, "reorderReportToolStripMenuItem_Click"), f =>
            {
                // Windows before the report are answered OK; the report's rows are read and the
                // report closed.
                if (!(f is frmrptClothingReorder))
                    return Ui.Press(f, "OK");
                listed.AddRange(Column(Ui.Named<DataGridView>(f, "grid"), "Description"));
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "Boots", "Shirt", "Socks" }, listed);
            main.Close();
        }
    }
}
