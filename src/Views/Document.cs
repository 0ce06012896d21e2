/*
 * Lists purchase or sales documents from the database in a grid, deletes selected documents while
 * adjusting item stock, and prints one document as an invoice. The host MainForm must be passed to
 * setParent before Navigation is called, because refreshing, deleting and printing all read its
 * selected button and toolbar items. Navigation dispatches a command string to these three
 * actions. Printing runs printDocument1 through a preview dialog, and its PrintPage handler draws
 * twelve item rows per page. RowsPrinted carries the position from page to page, and NumberToWords
 * spells out the rounded grand total.
 */
using RalriRel.Forms;
using RalriRel.Database;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace RalriRel.Views
{
    public partial class Document : UserControl
    {
        /// <summary>
        /// Null until setParent runs; refresh, the delete branch and the PrintPage handler all
        /// dereference it.
        /// </summary>
        private MainForm _Parent;
        /// <summary>
        /// One helper, created in the constructor, serves every query this control makes.
        /// </summary>
        private DBHelper _dbHelper;
        /// <summary>
        /// Set on each printed page from the document's number column; it keeps its previous value
        /// (initially a single space) when the selected button is neither the purchase nor the
        /// sales button.
        /// </summary>
        private string DocNum = " ";
        /// <summary>
        /// Number of item rows already handed to earlier pages of the current print run; PrintPage
        /// advances it by 12 per page.
        /// </summary>
        private int RowsPrinted = 0;
        public Document()
        {
            InitializeComponent();
            if (_dbHelper == null) { _dbHelper = new DBHelper(); }            
            // Resetting at each BeginPrint lets the preview and the later Print start at the first
            // item. For example, with 15 items the preview leaves RowsPrinted at 24, and without
            // the reset Print would skip every row.
            printDocument1.BeginPrint += (s, e) => RowsPrinted = 0;
        }
        public void setParent(MainForm _args)
        {
            _Parent = _args;
        }
        /// <summary>
        /// Commands are compared case-insensitively, so "Refresh" and "refresh" reach the same
        /// branch; an unrecognised command does nothing.
        /// </summary>
        public void Navigation(string args)
        {
            if (args.ToLower().Equals("delete"))
            {
                // Answering No leaves the grid and database untouched.
                DialogResult result = MessageBox.Show("Do you really want to delete selected record", "Delete?", MessageBoxButtons.YesNo); //Ask whether user really want to delete recrods
                if (result == DialogResult.Yes)
                {
                    if (dgvDocument.SelectedRows.Count != 0) //if row(s) selected
                    {
                        foreach (DataGridViewRow dr in dgvDocument.SelectedRows) //loop for each row(s) selected by user
                        {
                            // Cells[0] is taken as the document Id, the first column of A.* in
                            // refresh. The header row is deleted first, and a result of -1 skips
                            // that document's item lines. Those lines are still found afterwards
                            // by their DocumentDetailsId.
                            if (_dbHelper.execNonQuery("Delete from DocumentDetails where Id = " + dr.Cells[0].Value?.ToString()) != -1) //delete table according to id selected 
                            {
                                // Each item line of the deleted document returns its quantity to
                                // the item's stock before the line itself is removed.
                                foreach (DataRow dtr in _dbHelper.execDataQuery("select Id,ItemId, Qty from DocumentItemsDetail where DocumentDetailsId=" + dr.Cells[0].Value?.ToString()).Rows)
                                {
                                    decimal itemOpeningQty;
                                    DataTable dtQty = _dbHelper.execDataQuery("select OpeningQty from Items where Id=" + dtr["ItemId"].ToString());
                                    // An item with no row in Items starts from a quantity of 0.
                                    itemOpeningQty = dtQty.Rows.Count > 0 ? decimal.Parse(dtQty.Rows[0][0].ToString()) : 0;
                                    //Decreasing opening quantity from table Items where ItemId is  same as items Id
                                    if (_Parent.btnSelected.Text.Trim() == "Purchase")
                                    {
                                        // Deleting a purchase takes back stock it added, and
                                        // deleting anything else gives back stock it removed. For
                                        // example, OpeningQty 10 and line Qty 3 give 7 for a
                                        // purchase and 13 otherwise.
                                        itemOpeningQty = itemOpeningQty-  decimal.Parse(dtr["Qty"].ToString());
                                    }
                                    else
                                    {
                                        itemOpeningQty = itemOpeningQty + decimal.Parse(dtr["Qty"].ToString());
                                    }
                                    // The item line is deleted only when the stock update did not
                                    // return -1, so a failed update leaves the line in the table.
                                    if (_dbHelper.execNonQuery("update Items set OpeningQty='"+ itemOpeningQty.ToString()+ "' where Id="+dtr["ItemId"].ToString()) != -1)
                                    {
                                        //delete the qty and amount according to documentId and id given in foreign table 
                                        _dbHelper.execNonQuery("Delete from DocumentItemsDetail where Id=" + dtr["Id"].ToString());                                      
                                    }
                                }                                                            
                            }
                        }
                        // Re-enters Navigation, which lowercases the argument and reaches the
                        // refresh branch.
                        Navigation("Refresh"); //refresh the data grid with remaining records
                    }
                    else //if row(s) is not selected display this message box
                    {
                        MessageBox.Show("Please select atleast one record to be deleted");
                    }
                }
            }

            else if (args.ToLower().Equals("refresh")) //condition for refresh
            {
                refresh();
            }

            else if (args.ToLower().Equals("print"))
            {
                if (dgvDocument.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Please select a record to print");
                    return;
                }
                // Margins are in hundredths of an inch: left 67, right 100, top 65, bottom 100.
                Margins margins = new Margins(67, 100, 65, 100);

                printDocument1.DefaultPageSettings.Margins = margins;
                printPreviewDialog1.Document = printDocument1;
                // With OriginAtMargins set, PrintPage coordinates are measured from the margin
                // corner rather than from the paper edge, which is why the drawing uses negative
                // offsets.
                printPreviewDialog1.Document.OriginAtMargins = true;
                printDocument1.DefaultPageSettings.Margins = margins;
                // The preview has already run the PrintPage handler once; Print runs the whole job
                // again.
                if (printPreviewDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }

        }

        // Loads the documents of the selected type into the grid.
        private void refresh()
        {
            // Every toolbar action except Save is enabled while the list is shown.
            _Parent.tsRefresh.Enabled = true;
            _Parent.tstxtSearch.Enabled = true;
            _Parent.tsButtonSearch.Enabled = true; //for BTN SEARCH STATE
            //Button Selected
            _Parent.tsAdd.Enabled = true;//for BTN ADD STATE
            _Parent.tsDelete.Enabled = true;//for BTN DELETE STATE
            _Parent.tsEdit.Enabled = true;//for BTN EDIT STATE
            _Parent.tsPrint.Enabled = true;//for BTN PRINT STATE
            _Parent.tsSave.Enabled = false;//for BTN SAVE STATE
            // The document type is the selected button's trimmed text, for example "Purchase". The
            // left join keeps documents with no matching contact, whose FirstContactName is then
            // null.
            dgvDocument.DataSource = _dbHelper.execDataQuery(@"select A.*, B.FirstContactName from DocumentDetails as A Left Join Contacts as B On A.ContactId = B.Id where DocumentType='" + _Parent.btnSelected.Text.Trim() + "'");
            // The count equals the document count, because AllowUserToAddRows is off and no
            // placeholder new row is added.
            tssTotalRows.Text = "Total number of rows: " + dgvDocument.Rows.Count.ToString(); // Count total records
                       
            //DataGrid View
            dgvDocument.Columns["Id"].Visible = false;
            dgvDocument.ReadOnly = true; // Don't allow the user to edit in grids rows(records)
            // Columns are looked up by name, so each of these names must come back from the query,
            // or the indexer returns null and the Visible assignment throws.
            dgvDocument.Columns["ContactId"].Visible = false;
            // Exactly one of the two number columns is shown, matching the selected document type.
            if (_Parent.btnSelected.Text.Trim() == "Purchase")
            {   dgvDocument.Columns["SalesNumber"].Visible = false;
                dgvDocument.Columns["PurchaseNumber"].Visible = true;
            }
            else
            {
                dgvDocument.Columns["PurchaseNumber"].Visible = false;
                dgvDocument.Columns["SalesNumber"].Visible = true;
            }            

        }
        /// <summary>
        /// Peels off millions, thousands and hundreds, naming each count recursively, then spells
        /// the remainder. For example, 1234 gives "one thousand " and leaves 234, then "two hundred
        /// " leaves 34, then "and thirty-four". An exact multiple such as 2000 ends with a trailing
        /// space.
        /// </summary>
        public static string NumberToWords(int number)
        {
            if (number == 0)
            {
                return "zero";
            }

            if (number < 0)
            {
                // Math.Abs throws OverflowException for int.MinValue, since its positive value
                // does not fit in an int.
                return "minus " + NumberToWords(Math.Abs(number));
            }

            string words = "";

            if ((number / 1000000) > 0)
            {
                words += NumberToWords(number / 1000000) + " million ";
                number %= 1000000;
            }

            if ((number / 1000) > 0)
            {
                words += NumberToWords(number / 1000) + " thousand ";
                number %= 1000;
            }

            if ((number / 100) > 0)
            {
                words += NumberToWords(number / 100) + " hundred ";
                number %= 100;
            }

            if (number > 0)
            {
                // "and" is written only after a larger part. For example, 105 gives "one hundred
                // and five", while 5 gives "five".
                if (words != "")
                {
                    words += "and ";
                }

                var unitsMap = new[] { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
                var tensMap = new[] { "zero", "ten", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

                // Values 1 to 19 come straight from unitsMap. From 20 to 99 the tens word comes
                // first, with a hyphenated unit only when the unit is non-zero: 40 gives "forty"
                // and 47 gives "forty-seven".
                if (number < 20)
                {
                    words += unitsMap[number];
                }
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                    {
                        words += "-" + unitsMap[number % 10];
                    }
                }
            }
            return words;
        }

        /// <summary>
        /// Runs once per page. Each call repeats all the queries and redraws the full header and
        /// footer, then draws only the next twelve item rows after RowsPrinted.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

            // Navigation("print") opens the preview only when a row is selected, because this line
            // reads the first selected row and runs outside the try block below. Only that one
            // document is printed, even when several rows are selected.
            string Id = dgvDocument.SelectedRows[0].Cells["Id"].Value.ToString();


            try
            {
                DataTable documentData = _dbHelper.execDataQuery("Select A.*, (B.FirstContactName || B.LastContactName) as ContactName , B.GSTIN, B.Address, B.City, B.State, B.Country , B.PinCode, B.EmailID, B.Phone from DocumentDetails as A Left Join Contacts as B ON A.ContactId=B.Id where A.Id = " + Id).Copy();
                // Buttons are compared by instance here, whereas refresh compares the button's
                // text.
                if(_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    DocNum = documentData.Rows[0]["PurchaseNumber"]?.ToString()??"";
                }
                else if (_Parent.btnSelected.Equals(_Parent.btnSales))
                {
                    DocNum = documentData.Rows[0]["SalesNumber"].ToString();
                }
                // Shop details come from the row with Id 1. If that row is missing, Rows[0] throws
                // and the catch below ends the page with only what was drawn before.
                DataTable shopInfo = _dbHelper.execDataQuery("Select * from ShopInfo where Id = 1 ").Copy();
                DataTable itemsData = _dbHelper.execDataQuery("Select A.*,B.ItemName ,B.UOM from DocumentItemsDetail as A Left Join Items as B ON A.ItemId = B.Id where DocumentDetailsId = " + Id).Copy();
                
                // Each field goes on its own line with a leading space. The contact block below is
                // built the same way from the joined contact columns.
                string shopDetails = " "+ shopInfo.Rows[0]["ShopName"].ToString() + "\r\n " + shopInfo.Rows[0]["Address"].ToString() + "\r\n " + shopInfo.Rows[0]["City"].ToString() + "  " + shopInfo.Rows[0]["State"].ToString() + "\r\n " + shopInfo.Rows[0]["Country"].ToString() + "   " + shopInfo.Rows[0]["PinCode"].ToString() + "\r\n " + shopInfo.Rows[0]["GSTIN"].ToString()+ "\r\n " + shopInfo.Rows[0]["Email"].ToString()+ "\r\n " + shopInfo.Rows[0]["ContactNumber"].ToString();
                string contact = " "+ documentData.Rows[0]["ContactName"].ToString() + "\r\n " + documentData.Rows[0]["Address"].ToString() + "\r\n " + documentData.Rows[0]["City"].ToString() + " " +documentData.Rows[0]["State"].ToString() + "\r\n " + documentData.Rows[0]["Country"].ToString() + "   " + documentData.Rows[0]["PinCode"].ToString() + "\r\n " + documentData.Rows[0]["GSTIN"].ToString() + "\r\n " + documentData.Rows[0]["EmailID"].ToString() + "\r\n " + documentData.Rows[0]["Phone"].ToString();
                
                string Date = documentData.Rows[0]["Date"].ToString();

                printDocument1.OriginAtMargins = true;
                // From here on, every coordinate, size and pen width is in millimetres.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                e.PageSettings.Margins = new Margins(0, 0, 0, 0);

                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                if (_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    // The title and "(Original)" share one rectangle: the title is centred and
                    // "(Original)" is right-aligned, so both sit on the same line.
                    e.Graphics.DrawString("Purchase Invoice", new Font("Segoe UI", 14, FontStyle.Regular), Brushes.Black, new Rectangle(-60, -62, 202, 15), sf);
                }
                else if(_Parent.btnSelected.Equals(_Parent.btnSales))
                {
                    e.Graphics.DrawString("Sales Invoice", new Font("Segoe UI", 14, FontStyle.Regular), Brushes.Black, new Rectangle(-60, -62, 202, 15), sf);
                }
                sf.Alignment = StringAlignment.Far;
                e.Graphics.DrawString("(Original)", new Font("Segoe UI", 11, FontStyle.Italic), Brushes.Black, new Rectangle(-60, -62, 202, 15), sf);
                // The outer frame is 202 mm wide, from x = -60 to x = 142, and every later line
                // and column stops at that right edge.
                e.Graphics.DrawRectangle(new Pen(Color.Black, 0.5f), -60, -50, 202, 250);

                Image image = null;
                try
                {
                    // A null or non-binary Logo value fails this cast, and the catch below draws
                    // the bundled resource image instead.
                    byte[] picinByte = (byte[])shopInfo.Rows[0]["Logo"];
                    using (var ms = new MemoryStream(picinByte, 0, picinByte.Length))
                    {
                        ms.Write(picinByte, 0, picinByte.Length);
                        // Copied, because an image read from a stream needs that stream while drawn.
                        using (Image stored = Image.FromStream(ms, true))
                        {
                            image = new Bitmap(stored);
                        }
                    }
                }
                catch (Exception et)
                {
                    Console.WriteLine("Image not found: " + et.Message);
                    // Any failure while reading the logo, not only a missing one, falls back to
                    // the same resource image.
                    image = Properties.Resources.gold_treasure1; 
                }

                // The logo box starts 10 mm left of the frame and 10 mm above it, at (-70, -60)
                // against the frame's (-60, -50).
                Rectangle r = new Rectangle(-70,-60,80,60); // x, y, width, height
                 e.Graphics.DrawImage(image, r);
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString("Seller's Detail :\r\n", new Font("Segoe UI", 11, FontStyle.Bold), Brushes.Black, new Rectangle(-59, -13, 50, 10), sf);
                e.Graphics.DrawString(shopDetails, new Font("Segoe UI", 10.5f, FontStyle.Regular), Brushes.Black, new Rectangle(-59, -8, 100, 42), sf);
                e.Graphics.DrawString("Dated: "+Date, new Font("Segoe UI", 10, FontStyle.Regular), Brushes.Black, new Rectangle(85, -45, 60, 11), sf);
                e.Graphics.DrawString("Order No.: " + DocNum, new Font("Segoe UI", 10, FontStyle.Regular), Brushes.Black, new Rectangle(85, -37, 60, 11), sf);
                e.Graphics.DrawString("Buyer's Detail :\r\n", new Font("Segoe UI", 11, FontStyle.Bold), Brushes.Black, new Rectangle(50, -13, 50, 10), sf);
                e.Graphics.DrawString(contact, new Font("Segoe UI", 10.5f, FontStyle.Regular), Brushes.Black, new Rectangle(50, -8, 100, 42), sf);
                // The lines at y 28 and 36 frame the heading row. The vertical lines at x 36, 50,
                // 72, 92 and 104 split the table into six columns down to y 160.
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), -60, 28, 142, 28);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), -60, 36, 142, 36);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 36, 28, 36, 160);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 50, 28, 50, 160);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 72, 28, 72, 160);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 92, 28, 92, 160);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 104, 28, 104, 160);
                // Item rows start at 36 mm and each row is 9 mm high, so twelve rows fit above the
                // Total line drawn at 152 mm; further rows go on the next page.
                int rowTop = 36;
                // A thirteenth row would start at 36 + 12 × 9 = 144 mm and run to 153, past the
                // Total line.
                int rowHeight = 9;

                var total = documentData.Rows[0]["GrandTotal"].ToString();


                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                // Page n takes item rows 12(n-1) through 12n-1. For example, 27 items print as
                // rows 0–11, 12–23 and 24–26.
                foreach (DataRow dr in itemsData.Rows.Cast<DataRow>().Skip(RowsPrinted).Take(12))
                {
                    var itemname = dr["ItemName"].ToString();
                    var qty = dr["Qty"].ToString();
                    var amount = dr["Amount"].ToString();
                    var uom = dr["UOM"].ToString();
                    var taxableAmount = dr["TaxableAmount"].ToString();
                    decimal IGST;
                    decimal CGST;
                    decimal SGST;
                    IGST = 0;
                    CGST = 0;
                    SGST = 0;
                    // TryParse sets the value to 0 when parsing fails, so an empty tax column adds
                    // nothing. The three rates are summed and shown as "00.00": 9 + 9 prints
                    // "18.00" and 5 prints "05.00".
                    if (decimal.TryParse(dr["IGST"].ToString(), out IGST))
                    {
                        IGST = decimal.Parse(dr["IGST"].ToString());
                    }
                    if (decimal.TryParse(dr["CGST"].ToString(), out CGST))
                    {
                        CGST = decimal.Parse(dr["CGST"].ToString());
                    }
                    if (decimal.TryParse(dr["SGST"].ToString(), out SGST))
                    {
                        SGST = decimal.Parse(dr["SGST"].ToString());
                    }
                    // Alignment is set again for each cell, because the previous cell in the loop
                    // changed it.
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Near;
                    e.Graphics.DrawString("  " + itemname, new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(-60, rowTop, 96, rowHeight), sf);
                    sf.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(qty + "   ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(36, rowTop, 14, rowHeight), sf);
                    sf.Alignment = StringAlignment.Far;
                    // The Amount field sits under the "Rate" heading, and TaxableAmount sits under
                    // the "Amount" heading.
                    e.Graphics.DrawString(amount + "   ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(50, rowTop, 22, rowHeight), sf);
                    sf.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString((IGST + CGST + SGST).ToString("00.00") + "   ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(72, rowTop, 20, rowHeight), sf);
                    sf.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(uom + "   ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(92, rowTop, 12, rowHeight), sf);
                    sf.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(taxableAmount + "  ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(104, rowTop, 38, rowHeight), sf);
                    rowTop = rowTop + rowHeight;
                }
                // The count grows by a full 12 even on a short last page. With 27 items it becomes
                // 12, 24, then 36, so HasMorePages is true twice and then false. With no items,
                // one page prints with an empty table.
                RowsPrinted += 12;
                e.HasMorePages = RowsPrinted < itemsData.Rows.Count;
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                // The leading "0" lets an empty GrandTotal parse as 0. Math.Round rounds halves to
                // even, so 125.5 prints 126 and 124.5 prints 124. The same grand total is printed
                // on every page.
                e.Graphics.DrawString(" " +int.Parse(Math.Round(decimal.Parse("0" + total)).ToString()).ToString(), new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(104, 152, 38, 9), sf);
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString("Description of Goods ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(-60, 28, 96, 9), sf);
                e.Graphics.DrawString("Qty", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(36, 28, 14, 9), sf);
                e.Graphics.DrawString("Rate", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(50, 28, 25, 9), sf);
                e.Graphics.DrawString("GST(%)", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(72, 28, 20, 9), sf);
                e.Graphics.DrawString("per", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(92, 28, 12, 9), sf);
                e.Graphics.DrawString("Amount", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(104, 28, 38, 9), sf);
                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString("Total  ", new Font("Segoe UI", 11, FontStyle.Bold), Brushes.Black, new Rectangle(-60, 152, 96, 9), sf);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), -60, 152, 142, 152);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), -60, 160, 142, 160);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 42, 190, 142, 190);
                e.Graphics.DrawLine(new Pen(Color.Black, 0.5f), 42, 190, 42, 200);

                sf.Alignment = StringAlignment.Far;
                sf.LineAlignment = StringAlignment.Far;
                e.Graphics.DrawString("Authorised Signatory  ", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(42, 190, 100, 10), sf);

                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Near;
                // The words come from the same rounded integer as the printed total, so the two
                // always agree.
                e.Graphics.DrawString("Amount in words :  " + NumberToWords(int.Parse(Math.Round(decimal.Parse("0"+total)).ToString())), new Font("Segoe UI", 11, FontStyle.Regular), Brushes.Black, new Rectangle(-60, 160, 202, 12), sf);
                e.Graphics.DrawString("Our Bank :\r\n Account Number :\r\n IFSD Code :\r\n\r\n Description :\r\n We declare that this Invoice shows the actual price of the good\r\n described and that at particulars are true and correct.", new Font("Segoe UI", 9, FontStyle.Regular), Brushes.Black, new Rectangle(-60, 165, 202, 40), sf);
                sf.Alignment = StringAlignment.Center;
                e.Graphics.DrawString("This is computer generated Invoice", new Font("Segoe UI", 11, FontStyle.Regular), Brushes.Black, new Rectangle(-60, 200, 202, 5), sf);
            }
            catch (Exception ex)
            {
                // Any exception during drawing shows its message and ends this page. If it is
                // thrown before HasMorePages is set, the flag stays false and the job stops.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
