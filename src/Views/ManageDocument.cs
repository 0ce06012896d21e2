/*
 * Provides the screen that creates, edits, deletes and prints one purchase or sales document with
 * its item lines, kept in SQLite tables. The parent form's selected button decides the side:
 * purchase or sales, vendor or customer contacts, which rate fills a line, and which way stock
 * moves. GetData fills the lookups and, when IdSelected holds an Id, loads that document's header
 * and lines into the grid. btnAdd_Click turns the entry fields into a grid line with its GST
 * split, and calculations re-sums every line into the total labels. Navigation then saves those
 * labels and grid rows, adjusting each item's OpeningQty, or deletes the document, or prints it
 * twelve lines per page. setParent and IdSelected must be set before GetData runs.
 */
using RalriRel.Database;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalriRel.Views
{
    public partial class ManageDocument : UserControl
    {
        /// <summary>
        /// Host form that owns the toolbar buttons this control enables and disables. It also
        /// exposes btnSelected, whose value decides purchase versus sales throughout. It is null
        /// until setParent is called, and GetData, Navigation and the print handler all dereference
        /// it.
        /// </summary>
        private Forms.MainForm _Parent;
        /// <summary>
        /// Database access used for every query and statement here. Results come back as DataTable
        /// objects, and writes return an int where -1 is treated as failure.
        /// </summary>
        private DBHelper _dbHelper;
        /// <summary>
        /// These five running totals are rebuilt from zero by every call to calculations and then
        /// copied into the total labels. Save stores those label texts, so these fields feed what
        /// goes into the database.
        /// </summary>
        private decimal _taxableAmtT;
        private decimal _igstAmtT;
        private decimal _cgstAmtT;
        private decimal _sgstAmtT;
        private decimal _totalAmtT;

        /// <summary>
        /// Must be called before GetData, because GetData reads _Parent.btnSelected and the toolbar
        /// items without a null check.
        /// </summary>
        public void setParent(Forms.MainForm _args)
        {
            _Parent = _args;
        }

        /// <summary>
        /// Id of the DocumentDetails row being edited, kept as text and spliced directly into SQL.
        /// An empty string means a new document: GetData clears the form and Save inserts rather
        /// than updates.
        /// </summary>
        public string IdSelected = "";
        /// <summary>
        /// Contact type used to filter the contact list. GetData sets it to Vendor on the purchase
        /// side and Customer otherwise.
        /// </summary>
        string ContactType = "Customer";
        /// <summary>
        /// Set to Purchase or Sales at the start of a save. It picks the direction of stock
        /// movement, so it must be assigned before any line is written.
        /// </summary>
        string DType="";
        /// <summary>
        /// Row id of the header just inserted, read back so the new line rows can point to it.
        /// </summary>
        string documentDetailsId = "";
        /// <summary>
        /// Document number drawn on the printed invoice. It is refreshed from the database on each
        /// printed page.
        /// </summary>
        string DocNum = " ";
        /// <summary>
        /// Count of item lines already drawn in the current print job. Each page skips this many
        /// lines, and the BeginPrint handler resets it to zero.
        /// </summary>
        int RowsPrinted = 0;

        /// <summary>
        /// Builds the designer controls first, so every control exists before the handlers below
        /// are attached to it.
        /// </summary>
        public ManageDocument()
        {
            InitializeComponent();
            if (_dbHelper == null) { _dbHelper = new DBHelper(); }
            // Resetting at BeginPrint makes the preview pass and the later real print each start
            // from the first line. Without it, the second pass would begin where the first one
            // stopped.
            printDocument1.BeginPrint += (s, e) => RowsPrinted = 0;

            // All four boxes share one key filter, so the amount, discount, quantity and document
            // number fields accept only digits, backspace and space.
            txtAmt.KeyPress += number_Validation;
            txtDocumentNumber.KeyPress += number_Validation;
            txtDiscount.KeyPress += number_Validation;
            txtQty.KeyPress += number_Validation;
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal: "O'Neil"
        /// becomes "O''Neil". A null input returns null, which concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Prepares the control for either a new or an existing document. It rebuilds the grid
        /// columns and reloads the contact, item and UOM lists, then clears the form or loads the
        /// stored document depending on IdSelected. It also sets which toolbar buttons on the
        /// parent are usable while this screen is showing.
        /// </summary>
        public void GetData()
        {

            // Rows are cleared before columns, so calling this again on a reused control starts
            // from an empty, freshly named grid.
            dgvItemsDetail.Rows.Clear();
            dgvItemsDetail.Columns.Clear();
            // The column order here is the contract for every positional Rows.Add in this file.
            // Save and calculations read cells by these names, so a renamed or reordered column
            // breaks both.
            dgvItemsDetail.ColumnCount = 14;
            dgvItemsDetail.Columns[0].Name = "ItemId";
            dgvItemsDetail.Columns[1].Name = "ItemName";
            dgvItemsDetail.Columns[2].Name = "UOM";
            dgvItemsDetail.Columns[3].Name = "Amount";
            dgvItemsDetail.Columns[4].Name = "Qty";
            dgvItemsDetail.Columns[5].Name = "Discount";
            dgvItemsDetail.Columns[6].Name = "TaxableAmt";
            dgvItemsDetail.Columns[7].Name = "IGST";
            dgvItemsDetail.Columns[8].Name = "CGST";
            dgvItemsDetail.Columns[9].Name = "SGST";
            dgvItemsDetail.Columns[10].Name = "IGSTAmt";
            dgvItemsDetail.Columns[11].Name = "CGSTAmt";
            dgvItemsDetail.Columns[12].Name = "SGSTAmt";
            dgvItemsDetail.Columns[13].Name = "TotalAmt";
            // ItemId and the three tax rate columns stay hidden but still carry values. Save
            // writes them to DocumentItemsDetail.
            dgvItemsDetail.Columns[0].Visible = false;
            dgvItemsDetail.Columns[7].Visible = false;
            dgvItemsDetail.Columns[8].Visible = false;
            dgvItemsDetail.Columns[9].Visible = false;

            // Compares the button's text here, whereas other places compare the button object
            // itself. Both must agree on which side is active.
            if (_Parent.btnSelected.Text.Trim() == "Purchase")
            {
                ContactType = "Vendor";
            }
            else
            {
                ContactType = "Customer";
            }
            // In SQLite, || joins first and last name with no separator between them. Id is the
            // combo value, so SelectedValue later gives the contact Id that gets saved.
            DataTable dataTable = _dbHelper.execDataQuery("Select Id, (FirstContactName || LastContactName) as ContactName from Contacts where ContactType='" + ContactType + "'");
            cmbContacts.DataSource = dataTable;
            cmbContacts.DisplayMember = "ContactName";
            cmbContacts.ValueMember = "Id";


            // A failing item query is only logged, leaving cmbItem unbound. The UOM query after it
            // runs either way.
            DataTable uomData, itemData;
            try
            {
                itemData = _dbHelper.execDataQuery("Select ItemName, Id from Items");


                cmbItem.DataSource = itemData;
                cmbItem.DisplayMember = "ItemName";
                cmbItem.ValueMember = "Id";
            }
            catch (Exception ex)
            {
                Console.WriteLine("************************" + ex.Message + "****************************");
            }

            // Offers each distinct UOM that appears on any item. No ValueMember is set, so only
            // the displayed text is used.
            uomData = _dbHelper.execDataQuery("Select distinct UOM from Items");
            cmbUOM.DataSource = uomData;
            cmbUOM.DisplayMember = "UOM";
           

            // New document: the form is cleared and only Save stays enabled on the parent toolbar.
            if (String.IsNullOrEmpty(IdSelected))
            {
                ResetComponents();
                if (_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    lblFormTitle.Text = "Add-Purchase Detail";
                    lblFormDescription.Text = "Please fill in the purchase details.";
                }
                else if (_Parent.btnSelected.Equals(_Parent.btnSales))
                {
                    lblFormTitle.Text = "Add-Sales Detail";
                    lblFormDescription.Text = "Please fill in the sales details.";
                }
                

                _Parent.tsRefresh.Enabled = false;
                _Parent.tstxtSearch.Enabled = false;
                _Parent.tsButtonSearch.Enabled = false;
                _Parent.tsAdd.Enabled = false;
                _Parent.tsDelete.Enabled = false;
                _Parent.tsEdit.Enabled = false;
                _Parent.tsPrint.Enabled = false;
                _Parent.tsSave.Enabled = true;
               

            }
            else
            {
                

                // Edit mode: Delete and Print are enabled in addition to Save, since both need an
                // existing IdSelected.
                _Parent.tsRefresh.Enabled = false;
                _Parent.tstxtSearch.Enabled = false;
                _Parent.tsButtonSearch.Enabled = false;
                _Parent.tsAdd.Enabled = false;
                _Parent.tsDelete.Enabled = true;
                _Parent.tsEdit.Enabled = false;
                _Parent.tsPrint.Enabled = true;
                _Parent.tsSave.Enabled = true;

                if (_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    lblFormTitle.Text = "Modify - Purchase Detail";
                }
                else if (_Parent.btnSelected.Equals(_Parent.btnSales))
                {
                    lblFormTitle.Text = "Modify - Sales Detail";
                    
                }


                // Reads the header by Id. Rows[0] assumes the row exists, and nothing in GetData
                // catches a missing one.
                DataTable dataTable_DocDetails = _dbHelper.execDataQuery("Select * from DocumentDetails where Id = " + IdSelected);

                // The same number is stored in both columns on save, but each side reads back only
                // its own column.
                if (_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    txtDocumentNumber.Text = dataTable_DocDetails.Rows[0]["PurchaseNumber"].ToString();
                }
                else if (_Parent.btnSelected.Equals(_Parent.btnSales))
                {
                    txtDocumentNumber.Text = dataTable_DocDetails.Rows[0]["SalesNumber"].ToString();
                }
                
                // Setting SelectedValue fires cmbContacts_SelectedIndexChanged. That handler
                // overwrites cmbState from the contact's record, so the State line just after it
                // then restores the value stored on the document.
                dtpDocumentDate.Value = Convert.ToDateTime(dataTable_DocDetails.Rows[0]["Date"]);
                cmbContacts.SelectedValue = dataTable_DocDetails.Rows[0]["ContactId"];
                cmbState.Text = dataTable_DocDetails.Rows[0]["State"].ToString();
                // The totals show the stored header values until calculations below replaces them
                // with sums taken from the loaded lines.
                lblTaxableAmt.Text = dataTable_DocDetails.Rows[0]["TaxableAmount"].ToString();
                lblTaxIGST.Text = dataTable_DocDetails.Rows[0]["TaxIGST"].ToString();
                lblTaxCGST.Text = dataTable_DocDetails.Rows[0]["TaxCGST"].ToString();
                lblTaxSGST.Text = dataTable_DocDetails.Rows[0]["TaxSGST"].ToString();
                lblGrandTotal.Text = dataTable_DocDetails.Rows[0]["GrandTotal"].ToString();
                rtxtNote.Text = dataTable_DocDetails.Rows[0]["Note"].ToString();
                rtxtPrivateNote.Text = dataTable_DocDetails.Rows[0]["PrivateNote"].ToString();


                // The left join brings in item name and UOM, so a line whose item no longer exists
                // still loads, with those two cells empty.
                DataTable dataTable_Items = _dbHelper.execDataQuery("Select A.*,B.ItemName ,B.UOM from DocumentItemsDetail as A Left Join Items as B ON A.ItemId = B.Id where DocumentDetailsId = " + IdSelected);
                foreach (DataRow row in dataTable_Items.Rows)
                {
                    // Values go in by position, in the column order set above, and each stored
                    // field maps to its grid column.
                    dgvItemsDetail.Rows.Add(new object[] {
                        row["ItemId"],
                        row["ItemName"],
                        row["UOM"],
                        row["Amount"],
                        row["Qty"],
                        row["Discount"],
                        row["TaxableAmount"],
                        row["IGST"],
                        row["CGST"],
                        row["SGST"],
                        row["IGSTAmount"],
                        row["CGSTAmount"],
                        row["SGSTAmount"],
                        row["TotalAmount"]
                    });
                }
                // Mono raises RowsAdded before the row holds its values, so the totals are summed
                // again once every line is in.
                calculations();

                // The grid is read-only in both modes. Lines change only through the Add and
                // Remove buttons.
                dgvItemsDetail.ReadOnly = true;
            }
        }

        /// <summary>
        /// Returns the form to a blank new document. Clearing IdSelected also makes the next Save
        /// insert instead of update.
        /// </summary>
        private void ResetComponents()
        {
            IdSelected = "";
            txtDocumentNumber.Text = string.Empty;
            dtpDocumentDate.Checked = false;
            cmbContacts.SelectedIndex = -1;
            cmbState.SelectedIndex = -1;
            dgvItemsDetail.DataSource= null;
            lblTaxableAmt.Text = string.Empty;
            lblTaxIGST.Text = string.Empty;
            lblTaxCGST.Text = string.Empty;
            lblTaxSGST.Text = string.Empty;
            lblGrandTotal.Text = string.Empty;
            rtxtNote.Text = string.Empty;
            rtxtPrivateNote.Text = string.Empty;

        }

        /// <summary>
        /// Runs a toolbar action named by args, compared case-insensitively. "save" inserts or
        /// updates and moves stock, "delete" removes the document and reverses its stock, and
        /// "print" opens a preview. Any other value does nothing.
        /// </summary>
        public void Navigation(string args)
        {
            if (args.ToLower().Equals("save"))
            {
                
                // The side is fixed once here, and every stock adjustment in this save uses it.
                if (_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    DType = "Purchase";
                }
                else
                {
                    DType = "Sales";
                }
                

                // An empty IdSelected means the document has not been stored yet, so it is
                // inserted. Otherwise the existing row is rewritten.
                if (IdSelected.Equals(""))
                {
                    // Header values come from the form. The date is formatted as yyyy-MM-dd and
                    // the totals are copied as label text, so whatever calculations last showed is
                    // stored. The same document number fills both number columns.
                    if (_dbHelper.execNonQuery("insert into DocumentDetails( PurchaseNumber, SalesNumber,Date, DocumentType,ContactId,State,TaxableAmount,TaxIGST        ,TaxCGST ,TaxSGST,GrandTotal  ,Note ,PrivateNote) values('"
                                               + SqlText(txtDocumentNumber.Text) + "','" + SqlText(txtDocumentNumber.Text)
                                               + "', '" + dtpDocumentDate.Value.ToString("yyyy-MM-dd")
                                               + "','" + DType
                                               + "', '" + cmbContacts.SelectedValue?.ToString()
                                               + "','" + SqlText(cmbState.Text) + "','" + lblTaxableAmt.Text + "','" + lblTaxIGST.Text
                                               + "','" + lblTaxCGST.Text + "','" + lblTaxSGST.Text + "','" + lblGrandTotal.Text
                                               + "','" + SqlText(rtxtNote.Text) + "','" + SqlText(rtxtPrivateNote.Text)+"')") != -1)
                    {
                        // SQLite's last_insert_rowid returns the row id of the most recent insert
                        // on this connection. The header insert just above has to stay the last
                        // insert before this read.
                        documentDetailsId = _dbHelper.execDataQuery("select last_insert_rowid()").Rows[0][0].ToString();
                        foreach (DataGridViewRow row in dgvItemsDetail.Rows)
                        {
                            // One line row per grid row, taking cells by column name. A missing
                            // cell value becomes an empty string inside the quotes.
                            if ((_dbHelper.execNonQuery("insert into DocumentItemsDetail (DocumentDetailsId  ,ItemId ,Amount ,Qty ,Discount , TaxableAmount,IGST,CGST      ,SGST ,IGSTAmount     ,CGSTAmount ,SGSTAmount,TotalAmount ) values('" + documentDetailsId + "','" + row.Cells["ItemId"].Value?.ToString() + "','" + row.Cells["Amount"].Value?.ToString() + "' ,'" + row.Cells["Qty"].Value?.ToString()
                                + "' ,'" + row.Cells["Discount"].Value?.ToString() + "' ,'" + row.Cells["TaxableAmt"].Value?.ToString() + "','" + row.Cells["IGST"].Value?.ToString() + "','" + row.Cells["CGST"].Value?.ToString() + "','" + row.Cells["SGST"].Value?.ToString() + "','" + row.Cells["IGSTAmt"].Value?.ToString() + "' ,'" + row.Cells["CGSTAmt"].Value?.ToString() + "' ,'" + row.Cells["SGSTAmt"].Value?.ToString() + "','" + row.Cells["TotalAmt"].Value?.ToString() + "')") != -1))
                            {
                                // Stock moves only when the line insert succeeds. A purchase adds
                                // the quantity and a sale subtracts it: with OpeningQty 20 and Qty
                                // 5, a purchase stores 25 and a sale stores 15.
                                decimal itemOpeningQty = 0;
                                itemOpeningQty = decimal.Parse(_dbHelper.execDataQuery("select OpeningQty from Items where Id=" + row.Cells["ItemId"].Value?.ToString()).Rows[0][0].ToString());
                                if (DType == "Purchase")
                                {
                                    itemOpeningQty += decimal.Parse(row.Cells["Qty"].Value.ToString());
                                }
                                else 
                                {
                                    itemOpeningQty -= decimal.Parse(row.Cells["Qty"].Value.ToString());
                                }
                                _dbHelper.execNonQuery("update Items set OpeningQty='" + itemOpeningQty.ToString() + "' where Id=" + row.Cells["ItemId"].Value?.ToString());
                            }
                             
                        }
                        // Success clicks the parent's Purchase or Sales button to leave this
                        // screen through that button's own handler.
                        MessageBox.Show("Successfully Added!!!");
                        if (DType.ToLower() == "purchase")
                        {
                            _Parent.btnPurchase.PerformClick();
                        }
                        else if (DType.ToLower() == "sales")
                        {
                            _Parent.btnSales.PerformClick();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unable to add DocumentDetails");
                    }
                }
                else
                {
                    // Rewrites every header field in place, with text fields quote-escaped by
                    // SqlText. IdSelected goes in unquoted as the row key.
                    string query = "update DocumentDetails set PurchaseNumber='" + SqlText(txtDocumentNumber.Text) + "',SalesNumber = '"+ SqlText(txtDocumentNumber.Text) + "', Date='" + dtpDocumentDate.Value.ToString("yyyy-MM-dd")
                                               + "', DocumentType='" +DType
                                               + "',ContactId='" + cmbContacts.SelectedValue?.ToString()
                                               + "',State='" + SqlText(cmbState.Text) + "',TaxableAmount='" + lblTaxableAmt.Text + "',TaxIGST ='" + lblTaxIGST.Text
                                               + "',TaxCGST='" + lblTaxCGST.Text + "' ,TaxSGST='" + lblTaxSGST.Text + "',GrandTotal ='" + lblGrandTotal.Text
                                               + "' ,Note ='" + SqlText(rtxtNote.Text) + "',PrivateNote='" + SqlText(rtxtPrivateNote.Text) + "' where Id = " + IdSelected;
                    if (_dbHelper.execNonQuery(query) != -1)
                    {
                        // First undoes each stored line's effect on stock, the opposite of the
                        // save direction: a purchase line of 5 takes 5 back off. A line row is
                        // deleted only after its item update succeeds.
                        foreach (DataRow row in _dbHelper.execDataQuery("select Id,ItemId, Qty from DocumentItemsDetail where DocumentDetailsId="+IdSelected).Rows) {
                            decimal itemOpeningQty = 0;
                            itemOpeningQty = decimal.Parse(_dbHelper.execDataQuery("select OpeningQty from Items where Id=" + row["ItemId"]?.ToString()).Rows[0][0].ToString());
                            if (DType == "Purchase")
                            {
                                itemOpeningQty -= decimal.Parse(row["Qty"].ToString());
                            }
                            else
                            {
                                itemOpeningQty += decimal.Parse(row["Qty"].ToString());
                            }
                            if (_dbHelper.execNonQuery("update Items set OpeningQty='" + itemOpeningQty.ToString() + "' where Id=" + row["ItemId"]?.ToString()) != -1)
                            {
                                _dbHelper.execNonQuery("Delete from DocumentItemsDetail where Id="+row["Id"]?.ToString());
                            }
                        }
                        // Then each grid row is inserted again against the same header Id and
                        // applied to stock. For example, stock 20 with an old purchase qty of 5
                        // becomes 15 after the reversal, and 22 after a new qty of 7.
                        foreach (DataGridViewRow row in dgvItemsDetail.Rows)
                            {
                            if ((_dbHelper.execNonQuery("insert into DocumentItemsDetail (DocumentDetailsId  ,ItemId ,Amount ,Qty ,Discount , TaxableAmount,IGST,CGST      ,SGST ,IGSTAmount     ,CGSTAmount ,SGSTAmount,TotalAmount ) values('" + IdSelected + "','" + row.Cells["ItemId"].Value?.ToString() + "','" + row.Cells["Amount"].Value?.ToString() + "' ,'" + row.Cells["Qty"].Value?.ToString()
                                + "' ,'" + row.Cells["Discount"].Value?.ToString() + "' ,'" + row.Cells["TaxableAmt"].Value?.ToString() + "','" + row.Cells["IGST"].Value?.ToString() + "','" + row.Cells["CGST"].Value?.ToString() + "','" + row.Cells["SGST"].Value?.ToString() + "','" + row.Cells["IGSTAmt"].Value?.ToString() + "' ,'" + row.Cells["CGSTAmt"].Value?.ToString() + "' ,'" + row.Cells["SGSTAmt"].Value?.ToString() + "','" + row.Cells["TotalAmt"].Value?.ToString() + "')") != -1))
                            {
                                decimal itemOpeningQty = 0;
                                itemOpeningQty = decimal.Parse(_dbHelper.execDataQuery("select OpeningQty from Items where Id=" + row.Cells["ItemId"].Value?.ToString()).Rows[0][0].ToString());
                                if (DType == "Purchase")
                                {
                                    itemOpeningQty += decimal.Parse(row.Cells["Qty"].Value.ToString());
                                }
                                else
                                {
                                    itemOpeningQty -= decimal.Parse(row.Cells["Qty"].Value.ToString());
                                }
                                _dbHelper.execNonQuery("update Items set OpeningQty='" + itemOpeningQty.ToString() + "' where Id=" + row.Cells["ItemId"].Value?.ToString());
                            }

                        }
                        // As with an insert, the matching parent button is clicked after the
                        // message.
                        MessageBox.Show("Successfully Modified!!!");
                        if (DType.ToLower() == "purchase")
                        {
                            _Parent.btnPurchase.PerformClick();
                        }
                        else
                        {
                            _Parent.btnSales.PerformClick();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Unable to Modify DocumentDetails!!!");
                    }
                }
            }
            else if (args.ToLower().Equals("delete"))
            {
                // Nothing is removed unless the user answers Yes.
                DialogResult dialogResult = MessageBox.Show("Do you really want to delete selected record", "Delete?", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    // The header row is deleted first. The line rows are then read by
                    // DocumentDetailsId and reversed one by one.
                    if (_dbHelper.execNonQuery("Delete from DocumentDetails where Id = " + IdSelected) != -1)
                    {
                        foreach (DataRow row in _dbHelper.execDataQuery("select Id,ItemId, Qty from DocumentItemsDetail where DocumentDetailsId=" + IdSelected).Rows)
                        {
                            decimal itemOpeningQty = 0;
                            itemOpeningQty = decimal.Parse(_dbHelper.execDataQuery("select OpeningQty from Items where Id=" + row["ItemId"]?.ToString()).Rows[0][0].ToString());
                            // The side is read from the button text here rather than DType. A
                            // purchase line's quantity is subtracted from stock, and a sales
                            // line's quantity is added back.
                            if (_Parent.btnSelected.Text.Trim() == "Purchase")
                            {
                                itemOpeningQty -= decimal.Parse(row["Qty"].ToString());
                            }
                            else
                            {
                                itemOpeningQty += decimal.Parse(row["Qty"].ToString());
                            }
                            if (_dbHelper.execNonQuery("update Items set OpeningQty='" + itemOpeningQty.ToString() + "' where Id=" + row["ItemId"]?.ToString()) != -1)
                            {
                                _dbHelper.execNonQuery("Delete from DocumentItemsDetail where Id=" + row["Id"]?.ToString());
                            }
                        }
                        // Clicking the currently selected parent button again is how the screen is
                        // left after a delete.
                        _Parent.btnSelected.PerformClick();
                    }
                    else
                        MessageBox.Show("Please select atleast one record to be deleted");
                }

            }
            else if (args.ToLower().Equals("print"))
            {
                // Margins are given left, right, top and bottom in hundredths of an inch, as
                // System.Drawing.Printing uses.
                Margins margins = new Margins(67, 100, 65, 100);
                printDocument1.DefaultPageSettings.Margins = margins;
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Document.OriginAtMargins = true;
                printDocument1.DefaultPageSettings.Margins = margins;
                // The preview runs the PrintPage handler once. Print then runs it again for the
                // printer, and the BeginPrint reset makes that pass start from line one.
                DialogResult result = printPreviewDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
        }

        /// <summary>
        /// When a contact is picked, copies its State into cmbState and shows its address. Any
        /// error is logged to the console and the screen carries on.
        /// </summary>
        private void cmbContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbContacts.SelectedIndex != -1)
                {
                    var contactId = cmbContacts.SelectedValue.ToString();
                    // While the binding is being set up, SelectedValue can still be the row view
                    // object rather than the Id, and its ToString gives this type name. The
                    // address is cleared and no query runs in that case.
                    if (contactId.Equals("System.Data.DataRowView"))
                    {
                        lblAddress.Text = "";
                    }
                    else
                    {
                        // cmbState takes the contact's state, which btnAdd_Click compares with the
                        // shop's state to choose the GST split.
                        DataRow row = _dbHelper.execDataQuery("Select * from Contacts where Id=" + contactId).Rows[0];
                        cmbState.Text = row["State"].ToString();
                        lblAddress.Text = row["Address"].ToString() + "," + row["City"].ToString() + "," + row["State"].ToString() + "," + row["Country"].ToString() + "-" + row["PinCode"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("********************************************" + ex.Message + "******************************************************");
                
            }
            
        }

        /// <summary>
        /// Fills the UOM, rate and tax fields from the chosen item. A null SelectedValue throws at
        /// the first line, and that exception is caught and logged.
        /// </summary>
        private void cmbItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var itemId = cmbItem.SelectedValue.ToString();
                if (cmbItem.SelectedIndex != -1)
                {
                    DataRow row = _dbHelper.execDataQuery("Select * from Items where Id=" + itemId).Rows[0];
                    cmbUOM.Text = row["UOM"].ToString();
                    // A purchase line takes the item's purchase rate and tax, a sales line its sales ones.
                    string side = _Parent.btnSelected.Equals(_Parent.btnPurchase) ? "Purchase" : "Sales";
                    txtAmt.Text = row[side + "Amount"].ToString();
                    cmbTax.Text = row[side + "Tax"].ToString();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("********************************************" + ex.Message + "******************************************************");

            }
        }

        /// <summary>
        /// Turns the entry fields into one grid line and re-totals. It does nothing when no item is
        /// selected.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if(cmbItem.SelectedIndex!=-1){
                decimal Amount = 0, Qty = 0, Discount = 0, TaxableAmt = 0, IGST = 0,CGST=0,SGST=0,CGSTAmt=0,SGSTAmt=0,IGSTAmt=0,TotalAmt=0;
                // All four inputs must parse as decimals, with the tax parsed after its % sign is
                // removed, for example "18%" becomes 18. An empty discount or quantity fails here
                // and shows the message.
                if (!decimal.TryParse(txtAmt.Text, out Amount) || !decimal.TryParse(txtQty.Text, out Qty) || !decimal.TryParse(txtDiscount.Text, out Discount) || !decimal.TryParse(cmbTax.Text.Replace("%", ""), out _))
                {
                    MessageBox.Show("Please enter valid amount, Qty, discount and tax!!");
                    return;
                }
                // Example: Amount 100, Qty 3 and Discount 20 give a taxable amount of 280.
                TaxableAmt = ((Amount * Qty) - Discount);
                // The shop state is read from ShopInfo row 1 and compared exactly with
                // cmbState.Text. When they match, the rate is split half CGST and half SGST, so
                // 18% becomes 9 and 9. Otherwise the whole rate is IGST.
                if (_dbHelper.execDataQuery("select State from ShopInfo where Id=1").Rows[0]["State"].Equals(cmbState.Text))
                {
                    IGST = 0;
                    CGST = decimal.Parse(cmbTax.Text.Replace("%", "")) / 2;
                    SGST = decimal.Parse(cmbTax.Text.Replace("%", "")) / 2;
                }
                else
                {
                    IGST = decimal.Parse(cmbTax.Text.Replace("%", ""));
                    CGST = 0;
                    SGST = 0;
                }
                // Continuing the example at 18%: the same state gives CGSTAmt 25.2 and SGSTAmt
                // 25.2, and another state gives IGSTAmt 50.4. Either way TotalAmt is 330.4.
                IGSTAmt = ((TaxableAmt * IGST) / 100);
                CGSTAmt = ((TaxableAmt * CGST) / 100);
                SGSTAmt = ((TaxableAmt * SGST) / 100);
                TotalAmt = TaxableAmt + IGSTAmt + CGSTAmt + SGSTAmt;

                // Values are in grid column order. The item's Id goes into the hidden ItemId
                // column for Save to use.
                dgvItemsDetail.Rows.Add(new object[] { cmbItem.SelectedValue, cmbItem.Text,cmbUOM.Text, Amount, Qty, Discount, TaxableAmt, IGST , CGST , SGST, IGSTAmt, CGSTAmt, SGSTAmt, TotalAmt });
                calculations();
            }
        }

        /// <summary>
        /// Removes the row holding the current cell. With no current cell the index is -1 and
        /// nothing happens, and the RowsRemoved handler then re-totals.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            int ind =  dgvItemsDetail.CurrentCell?.RowIndex ?? -1;
            if(ind!=-1)
            dgvItemsDetail.Rows.RemoveAt(dgvItemsDetail.CurrentCell.RowIndex);
        }

        private void dgvItemsDetail_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            calculations();
        }

        private void dgvItemsDetail_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            calculations();
        }
        /// <summary>
        /// Re-sums every grid row into the five total fields and writes them to the labels with two
        /// decimals. An empty grid leaves all labels at 0.00.
        /// </summary>
        private void calculations() {
            try
            {
                decimal taxableAmt = 0, igstAmt = 0, cgstAmt = 0, sgstAmt = 0, totalAmt = 0;
                _taxableAmtT=0; _igstAmtT=0; _cgstAmtT=0; _sgstAmtT=0; _totalAmtT=0;
                foreach (DataGridViewRow row in dgvItemsDetail.Rows)
                {
                    // A row whose cells are empty or non-numeric throws here and is skipped, so it
                    // adds nothing to any total.
                    try
                    {
                        taxableAmt = decimal.Parse(row.Cells["TaxableAmt"].Value.ToString());
                        igstAmt = decimal.Parse(row.Cells["IGSTAmt"].Value.ToString());
                        cgstAmt = decimal.Parse(row.Cells["CGSTAmt"].Value.ToString());
                        sgstAmt = decimal.Parse(row.Cells["SGSTAmt"].Value.ToString());
                        totalAmt = decimal.Parse(row.Cells["TotalAmt"].Value.ToString());
                        _taxableAmtT += taxableAmt;
                        _igstAmtT += igstAmt;
                        _cgstAmtT += cgstAmt;
                        _sgstAmtT += sgstAmt;
                        _totalAmtT += totalAmt;
                    }
                    catch (Exception) { }
                }
                // Formatting with "0.00" turns 330.4 into "330.40". These strings are what Save
                // writes as the header totals.
                lblTaxableAmt.Text = _taxableAmtT.ToString("0.00");
                lblTaxIGST.Text = _igstAmtT.ToString("0.00");
                lblTaxCGST.Text = _cgstAmtT.ToString("0.00");
                lblTaxSGST.Text = _sgstAmtT.ToString("0.00");
                lblGrandTotal.Text = _totalAmtT.ToString("0.00");
            }
            catch (Exception e)
            {
                Console.WriteLine("calculation error" + e.Message);
            }
        }
        /// <summary>
        /// Spells an int in English words using millions, thousands and hundreds, each group named
        /// by a recursive call. For 1234: "one thousand " leaves 234, "two hundred " leaves 34,
        /// then "and " and "thirty-four", giving "one thousand two hundred and thirty-four".
        /// </summary>
        public static String NumberToWords(int number)
        {
            if (number == 0)
            {
                return "zero";
            }

            // A negative number gets a "minus " prefix on its absolute value. For int.MinValue,
            // Math.Abs throws an OverflowException.
            if (number < 0)
            {
                return "minus " + NumberToWords(Math.Abs(number));
            }

            String words = "";


            // Each group quotient is at least 1, so the recursive call never reaches the "zero"
            // case. The remainder carries on to the smaller groups.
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

            // The "and " is added only when a larger group was already written, so 34 alone gives
            // "thirty-four" while 134 gives "one hundred and thirty-four".
            if (number > 0)
            {
                if (words != "")
                {
                    words += "and ";
                }
                string[] unitsMap = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
                string[] tensMap = { "zero", "ten", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

                // Values below 20 come straight from unitsMap. Larger values join a tens word and
                // a units word with a hyphen, so 40 gives "forty" and 47 gives "forty-seven".
                if (number < 20)
                    words += unitsMap[number];
                else
                {
                    words += tensMap[number / 10];
                    if ((number % 10) > 0)
                        words += "-" + unitsMap[number % 10];
                }
            }
            return words;
        }   
        /// <summary>
        /// Draws one invoice page for IdSelected in millimetres. It shows seller and buyer blocks,
        /// a table of up to twelve lines, the grand total in figures and in words, and fixed footer
        /// text. Any exception is shown in a message box.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The header, contact, shop and line data are queried again on every page. The
                // printout therefore shows what is stored in the database, not unsaved edits on
                // the form.
                DataTable DocumentData = _dbHelper.execDataQuery("Select A.*, (B.FirstContactName || B.LastContactName) as ContactName , B.GSTIN, B.Address, B.City, B.State, B.Country , B.PinCode, B.EmailID, B.Phone from DocumentDetails as A Left Join Contacts as B ON A.ContactId=B.Id where A.Id = " + IdSelected).Copy();
                if (_Parent.btnSelected.Equals(_Parent.btnPurchase))
                {
                    // The document number comes from the column that matches the selected side.
                    DocNum = DocumentData.Rows[0]["PurchaseNumber"]?.ToString()??"";
                }
                else
                {
                    DocNum = DocumentData.Rows[0]["SalesNumber"].ToString();
                }

                DataTable ShopInfo = _dbHelper.execDataQuery("Select * from ShopInfo where Id = 1 ").Copy();
                DataTable ItemsData = _dbHelper.execDataQuery("Select A.*,B.ItemName ,B.UOM from DocumentItemsDetail as A Left Join Items as B ON A.ItemId = B.Id where DocumentDetailsId = " + IdSelected).Copy();

                // The shop block is built from ShopInfo row 1, one field per line, joined with
                // \r\n.
                string shopDetails = " " + ShopInfo.Rows[0]["ShopName"]?.ToString() + "\r\n "+ ShopInfo.Rows[0]["Address"]?.ToString() + "\r\n " + ShopInfo.Rows[0]["City"]?.ToString() + "  " + ShopInfo.Rows[0]["State"]?.ToString() + "\r\n " + ShopInfo.Rows[0]["Country"]?.ToString() + "   " + ShopInfo.Rows[0]["PinCode"]?.ToString() + "\r\n " + ShopInfo.Rows[0]["GSTIN"]?.ToString() + "\r\n " + ShopInfo.Rows[0]["Email"]?.ToString() + "\r\n " + ShopInfo.Rows[0]["ContactNumber"]?.ToString();
                string buyerDetails = " " + DocumentData.Rows[0]["ContactName"].ToString() + "\r\n "+ DocumentData.Rows[0]["Address"].ToString() + "\r\n " + DocumentData.Rows[0]["City"].ToString() + " "+ DocumentData.Rows[0]["State"]?.ToString() + "\r\n " + DocumentData.Rows[0]["Country"]?.ToString() + "   " + DocumentData.Rows[0]["PinCode"]?.ToString() + "\r\n " + DocumentData.Rows[0]["GSTIN"]?.ToString() + "\r\n " + DocumentData.Rows[0]["EmailID"]?.ToString() + "\r\n " + DocumentData.Rows[0]["Phone"]?.ToString();
                string date = DocumentData.Rows[0]["Date"].ToString();

                printDocument1.OriginAtMargins = true;
                // From here on every coordinate and size is in millimetres.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                e.PageSettings.Margins = new Margins(0, 0, 0, 0);
                StringFormat stringFormat = new StringFormat();
                stringFormat.LineAlignment = StringAlignment.Center;
                stringFormat.Alignment = StringAlignment.Center;
                // The title and the "(Original)" tag share one rectangle, centred and
                // right-aligned, so the title is centred and the tag sits at the right edge.
                e.Graphics.DrawString("Tax Invoice", new Font("Segoe UI", 14, FontStyle.Regular), Brushes.Black, new Rectangle(-60, -62, 202, 15), stringFormat);
                stringFormat.Alignment = StringAlignment.Far;
                e.Graphics.DrawString("(Original)", new Font("Segoe UI", 11, FontStyle.Italic), Brushes.Black, new Rectangle(-60, -62, 202, 15), stringFormat);
                e.Graphics.DrawRectangle(new Pen(Color.Black, 0.5f), new Rectangle(-60, -50, 202, 250));


                Image MyImage;

                try
                {
                    // When the Logo cell is DBNull or holds bytes that are not an image, the cast
                    // or the decode throws. The catch then falls back to a bundled resource image.
                    Byte[] Imgs = (Byte[])ShopInfo.Rows[0]["Logo"];

                    //stream object to get image from bytes array
                    using (MemoryStream ms = new MemoryStream(Imgs, 0, Imgs.Length))
                    {
                        ms.Write(Imgs, 0, Imgs.Length);
                        // Copied, because an image read from a stream needs that stream while drawn.
                        using (Image stored = Image.FromStream(ms, true))
                        {
                            MyImage = new Bitmap(stored);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Image not found: " + ex.Message);
                    MyImage = RalriRel.Properties.Resources.gold_treasure1;
                }

                // The logo is stretched to fit 80 by 60 mm at the top-left.
                Rectangle logoBounds = new Rectangle(-70, -60, 80, 60);//Set Width and Height of image and position
                e.Graphics.DrawImage(MyImage, logoBounds);



                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Near;
                // Seller details go on the left and buyer details start at x = 50. Both blocks use
                // boxes 42 mm high, and text beyond that is clipped.
                e.Graphics.DrawString("Seller's Detail :\r\n",
                    new Font("Segoe UI", 11, FontStyle.Bold), Brushes.Black, new Rectangle(-59, -13, 50, 10), stringFormat);
                e.Graphics.DrawString(shopDetails,
                    new Font("Segoe UI", 10.5f, FontStyle.Regular), Brushes.Black,
                    new Rectangle(-59, -8, 100, 42), stringFormat);

                e.Graphics.DrawString("Dated: " + date, new Font("Segoe UI", 10f), Brushes.Black, new Rectangle(85, -45, 60, 11), stringFormat);

                e.Graphics.DrawString("Order No.: " + DocNum, new Font("Segoe UI", 10f), Brushes.Black, new Rectangle(85, -37, 60, 11), stringFormat);

                e.Graphics.DrawString("Buyer's Detail :\r\n",
                    new Font("Segoe UI", 11, FontStyle.Bold), Brushes.Black, new Rectangle(50, -13, 50, 10), stringFormat);
                e.Graphics.DrawString(buyerDetails,
                    new Font("Segoe UI", 10.5f, FontStyle.Regular), Brushes.Black,
                    new Rectangle(50, -8, 100, 42), stringFormat);
                // Horizontal rules at 28 and 36 mm frame the column headings.
                var drawL = new Pen(Color.Black, 0.5f);
                e.Graphics.DrawLine(drawL, -60, 28, 142, 28);
                e.Graphics.DrawLine(drawL, -60, 36, 142, 36);

                // Vertical rules at x = 36, 50, 72, 92 and 104 split the table into Description,
                // Qty, Rate, GST(%), per and Amount. The cell rectangles below use the same edges.
                e.Graphics.DrawLine(drawL, 36, 28, 36, 160);
                e.Graphics.DrawLine(drawL, 50, 28, 50, 160);
                e.Graphics.DrawLine(drawL, 72, 28, 72, 160);
                e.Graphics.DrawLine(drawL, 92, 28, 92, 160);
                e.Graphics.DrawLine(drawL, 104, 28, 104, 160);

                // The first line starts under the heading band at 36 mm, and each line moves down
                // 9 mm.
                int rowTop = 36, rowHeight = 9;
                string GrandTotal = DocumentData.Rows[0]["GrandTotal"].ToString();


                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Center;
                // Twelve rows of 9 mm fit between 36 mm and the Total line at 152 mm; further
                // rows go on the next page.
                foreach (DataRow row in ItemsData.Rows.Cast<DataRow>().Skip(RowsPrinted).Take(12))
                {
                    string _itemName = row["ItemName"].ToString();
                    string _qty = row["Qty"].ToString();
                    string _rate = row["Amount"].ToString();
                    string _per = row["UOM"].ToString();
                    string _amount = row["TaxableAmount"].ToString();
                    decimal _igstAmt=0, _cgstAmt=0, _sgstAmt=0;
                    // A rate that does not parse, such as an empty value, counts as 0 in the GST
                    // column.
                    if (decimal.TryParse(row["IGST"].ToString(), out _))
                    {
                        _igstAmt = decimal.Parse(row["IGST"].ToString());
                    }
                    if (decimal.TryParse(row["CGST"].ToString(), out _))
                    {
                        _cgstAmt = decimal.Parse(row["CGST"].ToString());
                    }
                    if (decimal.TryParse(row["SGST"].ToString(), out _))
                    {
                        _sgstAmt = decimal.Parse(row["SGST"].ToString());
                    }
                    stringFormat.Alignment = StringAlignment.Near;
                    stringFormat.LineAlignment = StringAlignment.Near;
                    e.Graphics.DrawString("  " + _itemName, new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(-60, rowTop, 96, rowHeight), stringFormat);
                    stringFormat.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(_qty + "   ", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(36, rowTop, 14, rowHeight), stringFormat);
                    stringFormat.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(_rate + "   ", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(50, rowTop, 22, rowHeight), stringFormat);
                    stringFormat.Alignment = StringAlignment.Center;
                    // The GST column shows the sum of the three rates, formatted "00.00": 9 + 9
                    // prints "18.00" and 5 prints "05.00".
                    e.Graphics.DrawString((_igstAmt + _cgstAmt + _sgstAmt).ToString("00.00") + "   ",
                        new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(72, rowTop, 20, rowHeight), stringFormat);
                    stringFormat.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(_per + "   ", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(92, rowTop, 12, rowHeight), stringFormat);
                    stringFormat.Alignment = StringAlignment.Far;
                    e.Graphics.DrawString(_amount + "  ", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(104, rowTop, 38, rowHeight), stringFormat);
                    rowTop += rowHeight;
                }
                // Moves forward by a full twelve even on a short last page. The loop only takes
                // the lines that remain, so this does no harm.
                RowsPrinted += 12;
                e.HasMorePages = RowsPrinted < ItemsData.Rows.Count;

                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Center;
                // The grand total and all later text are drawn on every page, not only the last
                // one.
                e.Graphics.DrawString(" " + GrandTotal, new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(104, 152, 38, 9), stringFormat);
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString("Description of Goods ", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(-60, 28, 96, 9), stringFormat);
                e.Graphics.DrawString("Qty", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(36, 28, 14, 9), stringFormat);
                e.Graphics.DrawString("Rate", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(50, 28, 25, 9), stringFormat);
                e.Graphics.DrawString("GST(%)", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(72, 28, 20, 9), stringFormat);
                e.Graphics.DrawString("per", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(92, 28, 12, 9), stringFormat);
                e.Graphics.DrawString("Amount", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(104, 28, 38, 9), stringFormat);
                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString("Total  ", new Font("Segoe UI", 11, FontStyle.Bold), Brushes.Black, new Rectangle(-60, 152, 96, 9), stringFormat);
                e.Graphics.DrawLine(drawL, -60, 152, 142, 152);
                e.Graphics.DrawLine(drawL, -60, 160, 142, 160);

                e.Graphics.DrawLine(drawL, 42, 190, 142, 190);
                e.Graphics.DrawLine(drawL, 42, 190, 42, 200);
                stringFormat.Alignment = StringAlignment.Far;
                stringFormat.LineAlignment = StringAlignment.Far;
                e.Graphics.DrawString("Authorised Signatory  ", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(42, 190, 100, 10), stringFormat);

                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Near;
                // The "0" prefix lets an empty total parse as zero. The decimal is then rounded
                // with Math.Round's default to-even rule, so "330.40" prints "three hundred and
                // thirty" and 2.5 rounds to 2.
                e.Graphics.DrawString("Amount in words :  " + NumberToWords(Int32.Parse(Math.Round(decimal.Parse("0" + GrandTotal)).ToString())), new Font("Segoe UI", 11, FontStyle.Regular), Brushes.Black, new Rectangle(-60, 160, 202, 12),
                stringFormat);
                // These bank and declaration lines are fixed text and are not read from ShopInfo.
                e.Graphics.DrawString("Our Bank :" +
                    "\r\n Account Number :" +
                    "\r\n IFSD Code :" +
                    "\r\n\r\n Description :" +
                    "\r\n We declare that this Invoice shows the actual price of the good" +
                    "\r\n described and that at particulars are true and correct.", new Font("Segoe UI", 9f), Brushes.Black, new Rectangle(-60, 165, 202, 40), stringFormat);

                stringFormat.Alignment = StringAlignment.Center;
                e.Graphics.DrawString("This is computer generated Invoice", new Font("Segoe UI", 11, FontStyle.Regular), Brushes.Black, new Rectangle(-60, 200, 202, 5), stringFormat);

            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.ToString());
            }
        }

        private void dtpDocumentDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets through only digits, backspace (8) and space (32), and marks every other key as
        /// handled so it is dropped. A decimal point or minus sign cannot be typed into the boxes
        /// that use this filter.
        /// </summary>
        private void number_Validation(object sender, KeyPressEventArgs e)
        {
            char k_Char = e.KeyChar;
            if (Char.IsDigit(k_Char))
            {
                e.Handled = false;
            }

            else if (k_Char == 8 || k_Char == 32)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #region TextboxAndComboerrorCheck
        /// <summary>
        /// Checks the control that just lost focus, each with its own ErrorProvider. An empty
        /// selection or blank text sends focus back to that control and shows the error icon. A
        /// filled value clears the error.
        /// </summary>
        private void LeaveComp(object sender, EventArgs e)
        {
            if (sender == this.cmbContacts)
            {
                if (cmbContacts.SelectedIndex.Equals(-1))
                {
                    // Focus is set back before the error is raised, so the user stays in the empty
                    // field until it is filled.
                    this.cmbContacts.Focus();
                    errSelectContact.SetError(this.cmbContacts, "Please select the contact!!");
                }
                else
                {

                    // The error text is set to empty and then Clear is called, so the icon is
                    // removed for that provider.
                    errSelectContact.SetError(this.cmbContacts, "");
                    errSelectContact.Clear();
                }
            }
            else if (sender == this.cmbState)
            {
                if (cmbState.SelectedIndex.Equals(-1))
                {
                    this.cmbState.Focus();
                    errSelectedState.SetError(this.cmbState, "Please select State!!");
                }
                else
                {
                    errSelectedState.SetError(this.cmbState, "");
                    errSelectedState.Clear();
                }

            }

            else if (sender == this.txtDocumentNumber)
            {
                // Text fields are checked only for blank or whitespace. A number that does not
                // parse is caught later by btnAdd_Click.
                if (txtDocumentNumber.Text.Trim().Equals(""))
                {
                    this.txtDocumentNumber.Focus();
                    errDocumentNumber.SetError(this.txtDocumentNumber, "Please enter valid document number!!");
                }
                else
                {
                    errDocumentNumber.SetError(this.txtDocumentNumber, "");
                    errDocumentNumber.Clear();
                }

            }

            else if (sender == this.cmbItem)
            {
                if (cmbItem.SelectedIndex.Equals(-1))
                {
                    this.cmbItem.Focus();
                    errSelectedItem.SetError(this.cmbItem, "Please select the Item!!");
                }
                else
                {

                    errSelectedItem.SetError(this.cmbItem, "");
                    errSelectedItem.Clear();
                }
            }

            else if (sender == this.cmbUOM)
            {
                // UOM, like contact, item, state and tax, must be a list entry. Typed text that
                // selects no entry keeps SelectedIndex at -1 and counts as missing.
                if (cmbUOM.SelectedIndex.Equals(-1))
                {
                    this.cmbUOM.Focus();
                    errUOM.SetError(this.cmbUOM, "Please select UOM!!");
                }
                else
                {
                    errUOM.SetError(this.cmbUOM, "");
                    errUOM.Clear();
                }

            }

            else if (sender == this.txtAmt)
            {
                if (txtAmt.Text.Trim().Equals(""))
                {
                    this.txtAmt.Focus();
                    errAmount.SetError(this.txtAmt, "Please enter valid amount!!");
                }
                else
                {
                    errAmount.SetError(this.txtAmt, "");
                    errAmount.Clear();
                }

            }
            else if (sender == this.txtQty)
            {
                if (txtQty.Text.Trim().Equals(""))
                {
                    this.txtQty.Focus();
                    errQty.SetError(this.txtQty, "Please enter valid Qty!!");
                }
                else
                {
                    errQty.SetError(this.txtQty, "");
                    errQty.Clear();
                }

            }
            else if (sender == this.txtDiscount)
            {
                if (txtDiscount.Text.Trim().Equals(""))
                {
                    this.txtDiscount.Focus();
                    errDiscount.SetError(this.txtDiscount, "Please enter valid discount!!");
                }
                else
                {
                    errDiscount.SetError(this.txtDiscount, "");
                    errDiscount.Clear();
                }

            }
            else if (sender == this.cmbTax)
            {
                // The tax must be one of the listed rates. A typed rate that matches no entry is
                // flagged here, although btnAdd_Click would still parse it.
                if (cmbTax.SelectedIndex.Equals(-1))
                {
                    this.cmbTax.Focus();
                    errSelectedTax.SetError(this.cmbTax, "Please select Tax!!");
                }
                else
                {
                    errSelectedTax.SetError(this.cmbTax, "");
                    errSelectedTax.Clear();
                }

            }
        }


        #endregion

    }
}
