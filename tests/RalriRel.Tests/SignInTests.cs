/*
 * Signs in through the sign-in form twice: a wrong password shows one message and keeps the form
 * visible, then root/root opens the main window with the purchase button selected and hides the
 * form, whose disposal follows closing the main window.
 */
using RalriRel.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalriRel.Tests
{
    public class SignInTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, so leftover windows never reach the next test.
        /// </summary>
        public void Dispose() => Ui.CloseAll();

        [Fact]
        public void WrongPasswordShowsMessageAndRootOpensMainWindow()
        {
            Ui.NewDatabase(nameof(SignInTests));
            var login = new Login();

            Assert.Null(Ui.SignIn(login, "root", "wrong", out List<string> messages));
            Assert.Equal(new[] { "Wrong user name or password!!" }, messages);
            Assert.True(login.Visible);

            MainForm main = Ui.SignIn(login, "root", "root", out messages);
            Assert.Empty(messages);
            Assert.NotNull(main);
            Assert.False(login.Visible);
            Assert.Same(main.btnPurchase, main.btnSelected);

            main.Close();
            Assert.True(login.IsDisposed);
        }
    }
}
