using RalriRel.Classes;
using RalriRel.Database;
using System;
using System.Data;
using System.Windows.Forms;

namespace RalriRel.Forms
{
    public partial class Login : Form
    {
        private DBHelper _dbHelper;

        public Login()
        {
            InitializeComponent();
            this.Text = GlobalVar.Instance.AppName;
            if (_dbHelper == null) { _dbHelper = new DBHelper(); }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The typed pair is compared with the stored rows, so no typed text goes into SQL.
            foreach (DataRow row in _dbHelper.execDataQuery("Select Username, Password from User").Rows)
            {
                if (row["Username"].ToString() == txtUsername.Text && row["Password"].ToString() == txtPassword.Text)
                {
                    this.Hide();
                    MainForm mainForm = new MainForm();
                    // Closing the main window closes this form, which ends the application.
                    mainForm.FormClosed += (s, args) => this.Close();
                    mainForm.Show();
                    return;
                }
            }
            MessageBox.Show("Wrong user name or password!!");
        }
    }
}
