using RalriRel.Classes;
using RalriRel.Database;
using RalriRel.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program's windows share one message loop and one AppName, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalriRel.Tests
{
    /// <summary>Drives the program as a person would: through its forms, buttons and modal windows.</summary>
    internal static class Ui
    {
        /// <summary>Points the program at a database of its own, removed first, and returns its helper.</summary>
        public static DBHelper NewDatabase(string name)
        {
            GlobalVar.Instance.AppName = "RalriRelTest" + name;
            File.Delete(Path.Combine(GlobalFuc.Instance.GetAppPath(), "database", GlobalFuc.Instance.GetDBName()));
            return new DBHelper();
        }

        /// <summary>Two vendors (Id 1 in the shop's state, Id 2 in another), a customer (Id 3) and two items.</summary>
        public static DBHelper NewShop(string name)
        {
            DBHelper db = NewDatabase(name);
            db.execNonQuery("insert into Contacts(ContactType, FirstContactName, LastContactName, State, Address, City, Country, PinCode) values " +
                            "('Vendor', 'Ravi', ' Traders', 'Uttar Pradesh', '12 Mall Road', 'Agra', 'India', '282001'), " +
                            "('Vendor', 'Mohan', ' Mills', 'Maharashtra', '8 Link Road', 'Pune', 'India', '411001'), " +
                            "('Customer', 'Asha', ' Stores', 'Uttar Pradesh', '5 Civil Lines', 'Agra', 'India', '282002')");
            db.execNonQuery("insert into Items(ItemType, ItemName, OpeningQty, UOM, SalesAmount, SalesTax, PurchaseAmount, PurchaseTax) values " +
                            "('Goods', 'Rice', '10', 'Kg', 50, '5%', 40, '5%'), ('Goods', 'Oil', '20', 'Ltr', 60, '12%', 45, '12%')");
            return db;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Raises a control's event as Windows Forms does, through its protected On method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs args)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        public static decimal Number(DBHelper db, string query)
        {
            return Convert.ToDecimal(db.execDataQuery(query).Rows[0][0]);
        }

        /// <summary>
        /// Runs act while a timer answers each modal window it opens with the next of answers (OK
        /// once they run out), handing a print preview to onPreview first; returns the texts of the
        /// message boxes shown.
        /// </summary>
        public static List<string> Answering(Action act, Action<PrintPreviewDialog> onPreview, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var queue = new Queue<DialogResult>(answers);
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (modal == null) return;
                    timer.Stop();
                    if (modal is PrintPreviewDialog preview) onPreview?.Invoke(preview);
                    else texts.Add(Field<string>(modal, "msgbox_text"));
                    modal.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                    timer.Start();
                };
                timer.Start();
                act();
            }
            return texts;
        }

        public static List<string> Answering(Action act, params DialogResult[] answers)
        {
            return Answering(act, null, answers);
        }

        /// <summary>Signs in through the sign-in form and returns the main window it opened, if any.</summary>
        public static MainForm SignIn(Login login, string user, string password, out List<string> messages)
        {
            login.Show();
            Find<TextBox>(login, "txtUsername").Text = user;
            Find<TextBox>(login, "txtPassword").Text = password;
            messages = Answering(Find<Button>(login, "btnLogin").PerformClick);
            return Application.OpenForms.OfType<MainForm>().SingleOrDefault();
        }

        public static MainForm SignIn()
        {
            MainForm main = SignIn(new Login(), "root", "root", out List<string> messages);
            Assert.Empty(messages);
            return main;
        }

        /// <summary>Closes every window the test left open.</summary>
        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close();
        }
    }
}
