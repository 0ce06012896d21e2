namespace RalriRel.Views
{
    partial class ManageDocument
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageDocument));
            this.lblFormTitle = new System.Windows.Forms.Label();
            this.lblFormDescription = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbContacts = new System.Windows.Forms.ComboBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDocumentNumber = new System.Windows.Forms.TextBox();
            this.dtpDocumentDate = new System.Windows.Forms.DateTimePicker();
            this.dgvItemsDetail = new System.Windows.Forms.DataGridView();
            this.rtxtNote = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.rtxtPrivateNote = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTax = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbUOM = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAmt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblTaxableAmt = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblTaxIGST = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTaxCGST = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblTaxSGST = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblGrandTotal = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.errSelectContact = new System.Windows.Forms.ErrorProvider(this.components);
            this.errSelectedState = new System.Windows.Forms.ErrorProvider(this.components);
            this.errDocumentNumber = new System.Windows.Forms.ErrorProvider(this.components);
            this.errSelectedItem = new System.Windows.Forms.ErrorProvider(this.components);
            this.errUOM = new System.Windows.Forms.ErrorProvider(this.components);
            this.errAmount = new System.Windows.Forms.ErrorProvider(this.components);
            this.errQty = new System.Windows.Forms.ErrorProvider(this.components);
            this.errDiscount = new System.Windows.Forms.ErrorProvider(this.components);
            this.errSelectedTax = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsDetail)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectedState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectedTax)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.AutoSize = true;
            this.lblFormTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormTitle.Location = new System.Drawing.Point(34, 12);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(193, 25);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "Add-Purchase Detail";
            // 
            // lblFormDescription
            // 
            this.lblFormDescription.AutoSize = true;
            this.lblFormDescription.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormDescription.Location = new System.Drawing.Point(36, 37);
            this.lblFormDescription.Name = "lblFormDescription";
            this.lblFormDescription.Size = new System.Drawing.Size(216, 17);
            this.lblFormDescription.TabIndex = 0;
            this.lblFormDescription.Text = "Please fill in the purchase details.";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel2.Controls.Add(this.lblFormDescription);
            this.panel2.Controls.Add(this.lblFormTitle);
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(771, 70);
            this.panel2.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Select Contact";
            // 
            // cmbContacts
            // 
            this.cmbContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbContacts.FormattingEnabled = true;
            this.cmbContacts.Location = new System.Drawing.Point(119, 97);
            this.cmbContacts.Name = "cmbContacts";
            this.cmbContacts.Size = new System.Drawing.Size(200, 21);
            this.cmbContacts.TabIndex = 9;
            this.cmbContacts.SelectedIndexChanged += new System.EventHandler(this.cmbContacts_SelectedIndexChanged);
            this.cmbContacts.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ForeColor = System.Drawing.Color.DimGray;
            this.lblAddress.Location = new System.Drawing.Point(116, 121);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 13);
            this.lblAddress.TabIndex = 10;
            this.lblAddress.Text = "@Address";
            // 
            // cmbState
            // 
            this.cmbState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Items.AddRange(new object[] {
            "Andaman and Nicobar Islands",
            "Andhra Pradesh",
            "Arunachal Pradesh",
            "Assam",
            "Bihar",
            "Chandigarh",
            "Chhattisgarh",
            "Dadra and Nagar Haveli and Daman and Diu",
            "Delhi",
            "Goa",
            "Gujarat",
            "Haryana",
            "Himachal Pradesh",
            "Jammu and Kashmir",
            "Jharkhand",
            "Karnataka",
            "Kerala",
            "Ladakh",
            "Lakshadweep",
            "Madhya Pradesh",
            "Maharashtra",
            "Manipur",
            "Meghalaya",
            "Mizoram",
            "Nagaland",
            "Odisha",
            "Puducherry",
            "Punjab",
            "Rajasthan",
            "Sikkim",
            "Tamil Nadu",
            "Telangana",
            "Tripura",
            "Uttar Pradesh",
            "Uttarakhand",
            "West Bengal"});
            this.cmbState.Location = new System.Drawing.Point(325, 97);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(121, 21);
            this.cmbState.TabIndex = 9;
            this.cmbState.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(486, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Document No.";
            // 
            // txtDocumentNumber
            // 
            this.txtDocumentNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentNumber.Location = new System.Drawing.Point(572, 95);
            this.txtDocumentNumber.Name = "txtDocumentNumber";
            this.txtDocumentNumber.Size = new System.Drawing.Size(161, 22);
            this.txtDocumentNumber.TabIndex = 12;
            this.txtDocumentNumber.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // dtpDocumentDate
            // 
            this.dtpDocumentDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDocumentDate.Location = new System.Drawing.Point(572, 121);
            this.dtpDocumentDate.Name = "dtpDocumentDate";
            this.dtpDocumentDate.Size = new System.Drawing.Size(161, 22);
            this.dtpDocumentDate.TabIndex = 13;
            this.dtpDocumentDate.ValueChanged += new System.EventHandler(this.dtpDocumentDate_ValueChanged);
            // 
            // dgvItemsDetail
            // 
            this.dgvItemsDetail.AllowUserToAddRows = false;
            this.dgvItemsDetail.AllowUserToDeleteRows = false;
            this.dgvItemsDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemsDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemsDetail.Location = new System.Drawing.Point(39, 229);
            this.dgvItemsDetail.MultiSelect = false;
            this.dgvItemsDetail.Name = "dgvItemsDetail";
            this.dgvItemsDetail.ReadOnly = true;
            this.dgvItemsDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemsDetail.Size = new System.Drawing.Size(694, 205);
            this.dgvItemsDetail.TabIndex = 15;
            this.dgvItemsDetail.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItemsDetail_RowsAdded);
            this.dgvItemsDetail.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvItemsDetail_RowsRemoved);
            // 
            // rtxtNote
            // 
            this.rtxtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtNote.Location = new System.Drawing.Point(39, 68);
            this.rtxtNote.Name = "rtxtNote";
            this.rtxtNote.Size = new System.Drawing.Size(199, 70);
            this.rtxtNote.TabIndex = 16;
            this.rtxtNote.Text = "";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(619, 200);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(532, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = " Date";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(673, 200);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 23);
            this.button2.TabIndex = 18;
            this.button2.Text = "Remove";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Note :";
            // 
            // rtxtPrivateNote
            // 
            this.rtxtPrivateNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxtPrivateNote.Location = new System.Drawing.Point(247, 68);
            this.rtxtPrivateNote.Name = "rtxtPrivateNote";
            this.rtxtPrivateNote.Size = new System.Drawing.Size(199, 70);
            this.rtxtPrivateNote.TabIndex = 20;
            this.rtxtPrivateNote.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(244, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Private Note :";
            // 
            // cmbItem
            // 
            this.cmbItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(39, 202);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(161, 21);
            this.cmbItem.TabIndex = 23;
            this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItems_SelectedIndexChanged);
            this.cmbItem.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 186);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Select Item :";
            // 
            // cmbTax
            // 
            this.cmbTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.Items.AddRange(new object[] {
            "0%",
            "0.25%",
            "2.5%",
            "5%",
            "8%",
            "12%",
            "18%",
            "28%"});
            this.cmbTax.Location = new System.Drawing.Point(505, 202);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new System.Drawing.Size(108, 21);
            this.cmbTax.TabIndex = 25;
            this.cmbTax.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(502, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Select Tax :";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.Location = new System.Drawing.Point(417, 202);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(82, 22);
            this.txtDiscount.TabIndex = 27;
            this.txtDiscount.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(414, 185);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Discount :";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(365, 185);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Qty. :";
            // 
            // txtQty
            // 
            this.txtQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQty.Location = new System.Drawing.Point(368, 202);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(43, 22);
            this.txtQty.TabIndex = 27;
            this.txtQty.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(203, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "UOM :";
            // 
            // cmbUOM
            // 
            this.cmbUOM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUOM.FormattingEnabled = true;
            this.cmbUOM.Location = new System.Drawing.Point(206, 202);
            this.cmbUOM.Name = "cmbUOM";
            this.cmbUOM.Size = new System.Drawing.Size(68, 21);
            this.cmbUOM.TabIndex = 25;
            this.cmbUOM.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(277, 186);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Amount :";
            // 
            // txtAmt
            // 
            this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmt.Location = new System.Drawing.Point(280, 202);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(82, 22);
            this.txtAmt.TabIndex = 27;
            this.txtAmt.Leave += new System.EventHandler(this.LeaveComp);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(3, 0);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(103, 15);
            this.label14.TabIndex = 11;
            this.label14.Text = "Taxable Amount  :";
            // 
            // lblTaxableAmt
            // 
            this.lblTaxableAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxableAmt.AutoSize = true;
            this.lblTaxableAmt.ForeColor = System.Drawing.Color.DimGray;
            this.lblTaxableAmt.Location = new System.Drawing.Point(167, 0);
            this.lblTaxableAmt.Name = "lblTaxableAmt";
            this.lblTaxableAmt.Size = new System.Drawing.Size(100, 13);
            this.lblTaxableAmt.TabIndex = 11;
            this.lblTaxableAmt.Text = "@Taxable Amount";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(5, 25);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label16.Size = new System.Drawing.Size(101, 15);
            this.label16.TabIndex = 11;
            this.label16.Text = "Tax (IGST)            :";
            // 
            // lblTaxIGST
            // 
            this.lblTaxIGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxIGST.AutoSize = true;
            this.lblTaxIGST.ForeColor = System.Drawing.Color.DimGray;
            this.lblTaxIGST.Location = new System.Drawing.Point(198, 25);
            this.lblTaxIGST.Name = "lblTaxIGST";
            this.lblTaxIGST.Size = new System.Drawing.Size(69, 13);
            this.lblTaxIGST.TabIndex = 11;
            this.lblTaxIGST.Text = "@Tax (IGST)";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(5, 50);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label18.Size = new System.Drawing.Size(101, 15);
            this.label18.TabIndex = 11;
            this.label18.Text = "Tax (CGST)           :";
            // 
            // lblTaxCGST
            // 
            this.lblTaxCGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxCGST.AutoSize = true;
            this.lblTaxCGST.ForeColor = System.Drawing.Color.DimGray;
            this.lblTaxCGST.Location = new System.Drawing.Point(194, 50);
            this.lblTaxCGST.Name = "lblTaxCGST";
            this.lblTaxCGST.Size = new System.Drawing.Size(73, 13);
            this.lblTaxCGST.TabIndex = 11;
            this.lblTaxCGST.Text = "@Tax (CGST)";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(5, 75);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label20.Size = new System.Drawing.Size(101, 15);
            this.label20.TabIndex = 11;
            this.label20.Text = "Tax (SGST)           :";
            // 
            // lblTaxSGST
            // 
            this.lblTaxSGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTaxSGST.AutoSize = true;
            this.lblTaxSGST.ForeColor = System.Drawing.Color.DimGray;
            this.lblTaxSGST.Location = new System.Drawing.Point(195, 75);
            this.lblTaxSGST.Name = "lblTaxSGST";
            this.lblTaxSGST.Size = new System.Drawing.Size(72, 13);
            this.lblTaxSGST.TabIndex = 11;
            this.lblTaxSGST.Text = "@Tax (SGST)";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(5, 100);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label22.Size = new System.Drawing.Size(101, 15);
            this.label22.TabIndex = 11;
            this.label22.Text = "Grand Total          :";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.ForeColor = System.Drawing.Color.DimGray;
            this.lblGrandTotal.Location = new System.Drawing.Point(190, 100);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(77, 13);
            this.lblGrandTotal.TabIndex = 11;
            this.lblGrandTotal.Text = "@Grand Total";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTaxableAmt, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTaxIGST, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTaxCGST, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTaxSGST, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblGrandTotal, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(463, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(270, 126);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rtxtPrivateNote);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.rtxtNote);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 156);
            this.panel1.TabIndex = 29;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // errSelectContact
            // 
            this.errSelectContact.ContainerControl = this;
            // 
            // errSelectedState
            // 
            this.errSelectedState.ContainerControl = this;
            // 
            // errDocumentNumber
            // 
            this.errDocumentNumber.ContainerControl = this;
            // 
            // errSelectedItem
            // 
            this.errSelectedItem.ContainerControl = this;
            // 
            // errUOM
            // 
            this.errUOM.ContainerControl = this;
            // 
            // errAmount
            // 
            this.errAmount.ContainerControl = this;
            // 
            // errQty
            // 
            this.errQty.ContainerControl = this;
            // 
            // errDiscount
            // 
            this.errDiscount.ContainerControl = this;
            // 
            // errSelectedTax
            // 
            this.errSelectedTax.ContainerControl = this;
            // 
            // ManageDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtAmt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbUOM);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbTax);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvItemsDetail);
            this.Controls.Add(this.dtpDocumentDate);
            this.Controls.Add(this.txtDocumentNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.cmbContacts);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ManageDocument";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(771, 596);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsDetail)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectedState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errSelectedTax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFormTitle;
        private System.Windows.Forms.Label lblFormDescription;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbContacts;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDocumentNumber;
        private System.Windows.Forms.DateTimePicker dtpDocumentDate;
        private System.Windows.Forms.DataGridView dgvItemsDetail;
        private System.Windows.Forms.RichTextBox rtxtNote;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox rtxtPrivateNote;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTax;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbUOM;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAmt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblTaxableAmt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblTaxIGST;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblTaxCGST;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblTaxSGST;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblGrandTotal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ErrorProvider errSelectContact;
        private System.Windows.Forms.ErrorProvider errSelectedState;
        private System.Windows.Forms.ErrorProvider errDocumentNumber;
        private System.Windows.Forms.ErrorProvider errSelectedItem;
        private System.Windows.Forms.ErrorProvider errUOM;
        private System.Windows.Forms.ErrorProvider errAmount;
        private System.Windows.Forms.ErrorProvider errQty;
        private System.Windows.Forms.ErrorProvider errDiscount;
        private System.Windows.Forms.ErrorProvider errSelectedTax;
    }
}
