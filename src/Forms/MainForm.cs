using RalriRel.Classes;
using System;
using System.Data;
using System.Windows.Forms;

namespace RalriRel.Forms
{
    public partial class MainForm : Form
    {
        // The document type button last clicked; the views read its text as 'Purchase' or 'Sales'.
        public Button btnSelected;

        public MainForm()
        {
            InitializeComponent();
            this.Text = GlobalVar.Instance.AppName;
            // Mono lays the tool strip's text box out one pixel wide; keep it as wide as designed.
            tstxtSearch.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
            document.setParent(this);
            manageDocument.setParent(this);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            btnPurchase.PerformClick();
        }

        // Shows one view at a time in the panel.
        private void ShowView(UserControl view)
        {
            pnlView.Controls.Clear();
            pnlView.Controls.Add(view);
        }

        private void btnDocumentType_Click(object sender, EventArgs e)
        {
            btnSelected = (Button)sender;
            ShowView(document);
            document.Navigation("refresh");
        }

        private void tsRefresh_Click(object sender, EventArgs e)
        {
            document.Navigation("refresh");
        }

        // Opens the document screen on the document with this Id, or on a blank one for "".
        private void OpenDocument(string id)
        {
            manageDocument.IdSelected = id;
            ShowView(manageDocument);
            manageDocument.GetData();
        }

        private void tsAdd_Click(object sender, EventArgs e)
        {
            OpenDocument("");
        }

        private void tsEdit_Click(object sender, EventArgs e)
        {
            if (document.dgvDocument.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select a record to edit");
                return;
            }
            OpenDocument(document.dgvDocument.SelectedRows[0].Cells["Id"].Value.ToString());
        }

        private void tsSave_Click(object sender, EventArgs e)
        {
            manageDocument.Navigation("save");
        }

        // Delete and Print act on whichever view is shown.
        private void NavigateShownView(string args)
        {
            if (pnlView.Controls.Contains(manageDocument)) manageDocument.Navigation(args);
            else document.Navigation(args);
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            NavigateShownView("delete");
        }

        private void tsPrint_Click(object sender, EventArgs e)
        {
            NavigateShownView("print");
        }

        private void tsButtonSearch_Click(object sender, EventArgs e)
        {
            DataTable table = (DataTable)document.dgvDocument.DataSource;
            table.DefaultView.RowFilter = tstxtSearch.Text == "" ? "" : "FirstContactName LIKE '%" + tstxtSearch.Text.Replace("'", "''") + "%'";
        }
    }
}
