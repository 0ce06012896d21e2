/*
 * Drives the main window through whole document workflows and checks what they leave on screen, in
 * the stored rows and in stock. Each test calls NewShop with its own name, may seed rows directly
 * with SQL, signs in, and then works through the tool strip and the document screen's controls.
 * Fill enters one document line by line, and Save checks the single message a save gives. Stock
 * reads an item's OpeningQty, which the assertions show rising on purchases and falling on sales.
 * Printing is rendered through ShiftedPreview so the page can be checked as pixels.
 */
using RalriRel.Database;
using RalriRel.Forms;
using RalriRel.Views;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalriRel.Tests
{
    public class DocumentTests : IDisposable
    {
        /// <summary>
        /// Mono's preview keeps the origin at the paper's corner rather than at the margins, which
        /// puts the invoice's logo above and left of the page; this preview moves the page to show it.
        /// </summary>
        private class ShiftedPreview : PreviewPrintController
        {
            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // The base call creates the page's Graphics, so the transform below applies to
                // everything the page handler then draws on it.
                Graphics graphics = base.OnStartPage(document, e);
                graphics.TranslateTransform(100, 100);
                return graphics;
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so windows are
        /// closed after every test.
        /// </summary>
        public void Dispose() => Ui.CloseAll();

        private static ManageDocument Fill(MainForm main, long contactId, string number, params (long item, string qty)[] lines)
        {
            // Add opens the document screen on a blank document, because MainForm passes an empty
            // Id.
            main.tsAdd.PerformClick();
            var manage = Ui.Find<ManageDocument>(main, "manageDocument");
            Ui.Find<ComboBox>(manage, "cmbContacts").SelectedValue = contactId;
            Ui.Find<TextBox>(manage, "txtDocumentNumber").Text = number;
            foreach (var line in lines)
            {
                // Picked from the list: the item's rate and tax fill in as it is selected.
                Ui.Find<ComboBox>(manage, "cmbItem").SelectedIndex = -1;
                Ui.Find<ComboBox>(manage, "cmbItem").SelectedValue = line.item;
                Ui.Find<TextBox>(manage, "txtQty").Text = line.qty;
                Ui.Find<TextBox>(manage, "txtDiscount").Text = "0";
                // The discount is always 0 here, so every total in these tests comes from rate,
                // quantity and tax alone.
                Ui.Find<Button>(manage, "button1").PerformClick();
            }
            return manage;
        }

        private static void Save(MainForm main, string message)
        {
            // The expected list holds exactly one message, so a save that shows a second message
            // or none fails here.
            Assert.Equal(new[] { message }, Ui.Answering(main.tsSave.PerformClick));
        }

        private static string Label(Control view, string name) => Ui.Find<Label>(view, name).Text;

        private static DataGridView Grid(MainForm main) => Ui.Find<Document>(main, "document").dgvDocument;

        /// <summary>
        /// The asserted figures imply opening quantities of 10 for item 1 and 20 for item 2 in a
        /// new shop.
        /// </summary>
        private static decimal Stock(DBHelper db, int item) => Ui.Number(db, "select OpeningQty from Items where Id=" + item);

        [Fact]
        public void EachTypeListsItsOwnDocuments()
        {
            DBHelper db = Ui.NewShop(nameof(EachTypeListsItsOwnDocuments));
            // One document of each type, numbered 7 and 8, so each list should show exactly one
            // row.
            db.execNonQuery("insert into DocumentDetails(PurchaseNumber, SalesNumber, Date, DocumentType, ContactId) values " +
                            "(7, 7, '2026-12-01', 'Purchase', 1), (8, 8, '2026-12-02', 'Sales', 3)");
            // The main window opens on Purchase, because its Load event clicks that button.
            MainForm main = Ui.SignIn();
            DataGridView grid = Grid(main);
            var status = Ui.Find<StatusStrip>(main, "statusStrip1").Items["tssTotalRows"];

            Assert.Equal("Purchase", grid.Rows.Cast<DataGridViewRow>().Single().Cells["DocumentType"].Value);
            Assert.True(grid.Columns["PurchaseNumber"].Visible);
            Assert.False(grid.Columns["SalesNumber"].Visible);
            Assert.Equal("Total number of rows: 1", status.Text);

            // Switching type re-queries the list and swaps which number column is visible.
            main.btnSales.PerformClick();
            Assert.Same(main.btnSales, main.btnSelected);
            Assert.Equal("Sales", grid.Rows.Cast<DataGridViewRow>().Single().Cells["DocumentType"].Value);
            Assert.False(grid.Columns["PurchaseNumber"].Visible);
            Assert.True(grid.Columns["SalesNumber"].Visible);
            Assert.Equal("Total number of rows: 1", status.Text);
        }

        [Fact]
        public void SearchKeepsTheMatchingContacts()
        {
            DBHelper db = Ui.NewShop(nameof(SearchKeepsTheMatchingContacts));
            db.execNonQuery("insert into DocumentDetails(PurchaseNumber, DocumentType, ContactId) values (1, 'Purchase', 1), (2, 'Purchase', 2)");
            MainForm main = Ui.SignIn();
            DataGridView grid = Grid(main);

            // MainForm sets a minimum size so the search box keeps its designed width of 150.
            Assert.Equal(150, main.tstxtSearch.Width);
            // The lower-case text still finds Mohan, so the LIKE filter does not match case.
            main.tstxtSearch.Text = "moh";
            main.tsButtonSearch.PerformClick();
            Assert.Equal("Mohan", grid.Rows.Cast<DataGridViewRow>().Single().Cells["FirstContactName"].Value);

            // The quote is doubled before it goes into the filter, so the filter parses and simply
            // matches nothing.
            main.tstxtSearch.Text = "O'Neil";
            main.tsButtonSearch.PerformClick();
            Assert.Equal(0, grid.Rows.Count);

            // Empty text clears the filter, bringing back both rows.
            main.tstxtSearch.Text = "";
            main.tsButtonSearch.PerformClick();
            Assert.Equal(2, grid.Rows.Count);
        }

        [Fact]
        public void AddSplitsTaxByStateAndMovesStock()
        {
            DBHelper db = Ui.NewShop(nameof(AddSplitsTaxByStateAndMovesStock));
            MainForm main = Ui.SignIn();

            ManageDocument manage = Fill(main, 1, "101", (1, "1"), (2, "2"));
            // An empty Qty is refused with a message, and the totals below still show the two
            // lines already added.
            Ui.Find<TextBox>(manage, "txtQty").Text = "";
            Assert.Equal(new[] { "Please enter valid amount, Qty, discount and tax!!" }, Ui.Answering(Ui.Find<Button>(manage, "button1").PerformClick));
            // Contact 1 shares the shop's state, so the tax is split evenly: 130.00 taxable, 6.40
            // CGST and 6.40 SGST, and 130.00 + 12.80 = 142.80.
            Assert.Equal(new[] { "130.00", "0.00", "6.40", "6.40", "142.80" },
                new[] { "lblTaxableAmt", "lblTaxIGST", "lblTaxCGST", "lblTaxSGST", "lblGrandTotal" }.Select(l => Label(manage, l)));
            Save(main, "Successfully Added!!!");
            Assert.Equal(1, Grid(main).Rows.Count);
            Assert.Equal(130m, Ui.Number(db, "select TaxableAmount from DocumentDetails where PurchaseNumber=101"));
            Assert.Equal(2m, Ui.Number(db, "select count(*) from DocumentItemsDetail"));
            // Buying 1 of item 1 and 2 of item 2 takes the stock from 10 and 20 to 11 and 22.
            Assert.Equal(11m, Stock(db, 1));
            Assert.Equal(22m, Stock(db, 2));

            // The same ManageDocument instance is reused, so the earlier reference reads the new
            // totals; contact 2 gets the whole 12.80 as IGST.
            Fill(main, 2, "102", (1, "1"), (2, "2"));
            Assert.Equal(new[] { "12.80", "0.00", "0.00", "142.80" },
                new[] { "lblTaxIGST", "lblTaxCGST", "lblTaxSGST", "lblGrandTotal" }.Select(l => Label(manage, l)));
            Save(main, "Successfully Added!!!");
            Assert.Equal(12.8m, Ui.Number(db, "select TaxIGST from DocumentDetails where PurchaseNumber=102"));

            main.btnSales.PerformClick();
            Fill(main, 3, "1", (1, "3"));
            Save(main, "Successfully Added!!!");
            Assert.Equal("Sales", db.execDataQuery("select DocumentType from DocumentDetails where ContactId=3").Rows[0][0]);
            // Two purchases of 1 and a sale of 3 take item 1 from 10 to 12 and then to 9.
            Assert.Equal(9m, Stock(db, 1));
        }

        [Fact]
        public void EditLoadsTheDocumentAndKeepsContactAndStock()
        {
            DBHelper db = Ui.NewShop(nameof(EditLoadsTheDocumentAndKeepsContactAndStock));
            MainForm main = Ui.SignIn();
            Fill(main, 2, "55", (1, "1"), (2, "2"));
            Save(main, "Successfully Added!!!");
            // The date is set in the table, so the edit screen can be checked to load it back.
            db.execNonQuery("update DocumentDetails set Date='2026-11-05'");

            Grid(main).ClearSelection();
            Assert.Equal(new[] { "Please select a record to edit" }, Ui.Answering(main.tsEdit.PerformClick));

            // Refresh reloads the list so that it shows the changed date before a row is picked.
            main.tsRefresh.PerformClick();
            Grid(main).Rows[0].Selected = true;
            main.tsEdit.PerformClick();
            var manage = Ui.Find<ManageDocument>(main, "manageDocument");
            // The value is compared as a long, so the expected value has to be 2L rather than 2.
            Assert.Equal(2L, Ui.Find<ComboBox>(manage, "cmbContacts").SelectedValue);
            Assert.Equal(new DateTime(2026, 11, 5), Ui.Find<DateTimePicker>(manage, "dtpDocumentDate").Value.Date);
            Assert.Equal("55", Ui.Find<TextBox>(manage, "txtDocumentNumber").Text);
            Assert.Equal(2, Ui.Find<DataGridView>(manage, "dgvItemsDetail").Rows.Count);
            Assert.Equal("130.00", Label(manage, "lblTaxableAmt"));
            Assert.Equal("142.80", Label(manage, "lblGrandTotal"));

            // The screen was opened with the row's Id, so saving modifies the document instead of
            // adding one.
            Save(main, "Successfully Modified!!!");
            Assert.Equal(2m, Ui.Number(db, "select ContactId from DocumentDetails"));
            Assert.Equal(142.8m, Ui.Number(db, "select GrandTotal from DocumentDetails"));
            // Stock is unchanged by the re-save: 11 and 22, as after the first save.
            Assert.Equal(11m, Stock(db, 1));
            Assert.Equal(22m, Stock(db, 2));
        }

        [Fact]
        public void DeleteRemovesTheDocumentAndRestoresStock()
        {
            DBHelper db = Ui.NewShop(nameof(DeleteRemovesTheDocumentAndRestoresStock));
            MainForm main = Ui.SignIn();
            Fill(main, 1, "1", (1, "4"));
            Save(main, "Successfully Added!!!");
            Fill(main, 1, "2", (2, "5"));
            Save(main, "Successfully Added!!!");
            DataGridView grid = Grid(main);

            grid.ClearSelection();
            // With nothing selected, the confirmation is asked first and only then the
            // no-selection message comes.
            Assert.Equal(new[] { "Do you really want to delete selected record", "Please select atleast one record to be deleted" },
                Ui.Answering(main.tsDelete.PerformClick, DialogResult.Yes));
            Assert.Equal(2, grid.Rows.Count);

            grid.Rows[0].Selected = true;
            Ui.Answering(main.tsDelete.PerformClick, DialogResult.Yes);
            Assert.Equal("2", grid.Rows.Cast<DataGridViewRow>().Single().Cells["PurchaseNumber"].Value.ToString());
            Assert.Equal(1m, Ui.Number(db, "select count(*) from DocumentItemsDetail"));
            // Deleting the purchase of 4 takes item 1 from 14 back to 10.
            Assert.Equal(10m, Stock(db, 1));

            grid.Rows[0].Selected = true;
            main.tsEdit.PerformClick();
            // The document screen is shown now, so Delete goes to it rather than to the list.
            Ui.Answering(main.tsDelete.PerformClick, DialogResult.Yes);
            // Back on the list of that type, which the deleted document has left.
            Assert.Empty(main.Controls.Find("manageDocument", true));
            // Save is expected to be disabled once the list is shown again.
            Assert.False(main.tsSave.Enabled);
            Assert.Equal(0, Grid(main).Rows.Count);
            Assert.Equal(0m, Ui.Number(db, "select count(*) from DocumentDetails"));
            Assert.Equal(0m, Ui.Number(db, "select count(*) from DocumentItemsDetail"));
            // Deleting the purchase of 5 takes item 2 from 25 back to 20.
            Assert.Equal(20m, Stock(db, 2));
        }

        [Fact]
        public void PrintDrawsTheInvoiceWithTheStoredLogo()
        {
            DBHelper db = Ui.NewShop(nameof(PrintDrawsTheInvoiceWithTheStoredLogo));
            // A solid red 40 by 30 image serves as the logo, so finding any red pixel on the page
            // shows that the logo was drawn.
            string logo = Path.Combine(Path.GetTempPath(), "ralrirel-logo.png");
            using (var square = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(square)) g.Clear(Color.Red);
                square.Save(logo, ImageFormat.Png);
            }
            db.SaveImageToTable("ShopInfo", "Logo", logo);
            MainForm main = Ui.SignIn();
            // Thirteen lines: one more than fits above the Total line.
            Fill(main, 1, "9", Enumerable.Repeat((1L, "1"), 13).ToArray());
            Save(main, "Successfully Added!!!");
            Grid(main).ClearSelection();
            // Print on the list with no selection shows a message and opens nothing.
            Assert.Equal(new[] { "Please select a record to print" }, Ui.Answering(main.tsPrint.PerformClick));
            Grid(main).Rows[0].Selected = true;

            Bitmap page = null;
            int pages = 0;
            Action<PrintPreviewDialog> render = preview =>
            {
                // The controller is swapped only for one print and then restored, so the preview
                // dialog keeps its own.
                PrintController printer = preview.Document.PrintController;
                var controller = new ShiftedPreview();
                preview.Document.PrintController = controller;
                preview.Document.Print();
                preview.Document.PrintController = printer;
                // Only the first page is copied for the pixel scan; the number of pages is kept
                // separately.
                page = new Bitmap(controller.GetPreviewPageInfo()[0].Image);
                pages = controller.GetPreviewPageInfo().Length;
            };
            Assert.Empty(Ui.Answering(main.tsPrint.PerformClick, render, DialogResult.OK));
            Assert.Equal(2, pages);
            bool red = false;
            // Every second pixel in each direction is checked, which is enough to hit a 40 by 30
            // block.
            for (int x = 0; x < page.Width && !red; x += 2)
                for (int y = 0; y < page.Height && !red; y += 2)
                    red = page.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
            Assert.True(red);

            // Print from the document screen also prints the whole document on two pages, whatever
            // answer the dialog gives.
            main.tsEdit.PerformClick();
            pages = 0;
            Assert.Empty(Ui.Answering(main.tsPrint.PerformClick, render, DialogResult.Cancel));
            Assert.Equal(2, pages);
        }
    }
}
