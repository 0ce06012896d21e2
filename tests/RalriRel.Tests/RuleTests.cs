/*
 * Checks rules that lie below the workflows: database setup, number words, field errors on leaving
 * and typing in the amount box. Each test calls NewDatabase or NewShop with its own name, so tests
 * do not share data, and Dispose closes the windows after each one.
 */
using RalriRel.Database;
using RalriRel.Forms;
using RalriRel.Views;
using System;
using System.Windows.Forms;
using Xunit;

namespace RalriRel.Tests
{
    public class RuleTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        [Fact]
        public void DatabaseIsCreatedOnceWithShopAndRoot()
        {
            DBHelper db = Ui.NewDatabase(nameof(DatabaseIsCreatedOnceWithShopAndRoot));
            // A second DBHelper on the same database must leave a single ShopInfo row and a single
            // root user.
            new DBHelper();

            Assert.Equal(6m, Ui.Number(db, "select count(*) from sqlite_master where type='table' and name in " +
                                          "('User', 'Contacts', 'ShopInfo', 'Items', 'DocumentDetails', 'DocumentItemsDetail')"));
            Assert.Equal("Uttar Pradesh", db.execDataQuery("select State from ShopInfo where Id=1").Rows[0][0]);
            Assert.Equal(1m, Ui.Number(db, "select count(*) from ShopInfo"));
            Assert.Equal(1m, Ui.Number(db, "select count(*) from User where Username='root' and Password='root'"));
            Assert.Equal(1m, Ui.Number(db, "select count(*) from User"));
        }

        /// <summary>
        /// Both views must give the same words for every case. After hundreds the words have "and"
        /// before the tens, and a million with thousands ends in a trailing space.
        /// </summary>
        [Theory]
        [InlineData(0, "zero")]
        [InlineData(-7, "minus seven")]
        [InlineData(105, "one hundred and five")]
        [InlineData(47, "forty-seven")]
        [InlineData(1234, "one thousand two hundred and thirty-four")]
        [InlineData(2005000, "two million five thousand ")]
        public void NumberToWordsOnBothInvoices(int number, string words)
        {
            Assert.Equal(words, Document.NumberToWords(number));
            Assert.Equal(words, ManageDocument.NumberToWords(number));
        }

        [Fact]
        public void LeavingAFieldMarksItUntilFilled()
        {
            Ui.NewShop(nameof(LeavingAFieldMarksItUntilFilled));
            MainForm main = Ui.SignIn();
            main.tsAdd.PerformClick();
            var manage = Ui.Find<ManageDocument>(main, "manageDocument");
            var qty = Ui.Find<TextBox>(manage, "txtQty");
            var state = Ui.Find<ComboBox>(manage, "cmbState");
            var contacts = Ui.Find<ComboBox>(manage, "cmbContacts");
            var number = Ui.Find<TextBox>(manage, "txtDocumentNumber");
            Func<string, Control, string> error = (provider, control) => Ui.Field<ErrorProvider>(manage, provider).GetError(control);

            Ui.Raise(qty, "OnLeave", EventArgs.Empty);
            Assert.Equal("Please enter valid Qty!!", error("errQty", qty));
            Assert.Equal("", error("errDocumentNumber", number));
            qty.Text = "2";
            Ui.Raise(qty, "OnLeave", EventArgs.Empty);
            Assert.Equal("", error("errQty", qty));

            Ui.Raise(state, "OnLeave", EventArgs.Empty);
            Assert.Equal("Please select State!!", error("errSelectedState", state));
            state.Text = "Maharashtra";
            Ui.Raise(state, "OnLeave", EventArgs.Empty);
            Assert.Equal("", error("errSelectedState", state));
            Assert.Equal("", error("errSelectContact", contacts));

            // Choosing contact 1 fills in that contact's state.
            contacts.SelectedValue = 1L;
            Assert.Equal("Uttar Pradesh", state.SelectedItem);
        }

        [Fact]
        public void AmountBoxRefusesLetters()
        {
            Ui.NewShop(nameof(AmountBoxRefusesLetters));
            MainForm main = Ui.SignIn();
            main.tsAdd.PerformClick();
            var amount = Ui.Find<TextBox>(Ui.Find<ManageDocument>(main, "manageDocument"), "txtAmt");

            foreach (char key in "a.-")
            {
                var press = new KeyPressEventArgs(key);
                Ui.Raise(amount, "OnKeyPress", press);
                Assert.True(press.Handled);
            }
            foreach (char key in "7\b ")
            {
                var press = new KeyPressEventArgs(key);
                Ui.Raise(amount, "OnKeyPress", press);
                Assert.False(press.Handled);
            }
        }
    }
}
