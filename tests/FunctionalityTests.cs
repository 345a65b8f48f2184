/*
 * xUnit tests that drive Functionality against bare Windows Forms controls and temporary files.
 * Each test gets its own Functionality, since xUnit builds a new test class object per test. The
 * hint tests set default hints and then call each focus handler in turn. They check that the
 * focused box empties, a blank neighbour gets its hint back and typed text is kept. The
 * remember-me tests write, read and clear a fresh temp options file through rememberMe, then
 * delete it; the last tests check FixFormate and exit.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace GUI_Interface.Tests
{
    public class FunctionalityTests
    {
        private readonly Functionality functionality = new Functionality();

        private static string NewOptionsPath()
        {
            // GetRandomFileName only makes up a name and creates no file, so the file is absent
            // until the first save.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        }

        [Fact]
        public void SignUpHints()
        {
            TextBox name = new TextBox(), email = new TextBox(), password = new TextBox();
            functionality.defaultSignUp(name, email, password);
            Assert.Equal(new[] { "What should we call you?", "Email", "Create a password" },
                new[] { name.Text, email.Text, password.Text });

            functionality.SignUpUserNameTextBoxFix(name, email, password);
            Assert.Equal("", name.Text);

            name.Text = "bob";
            // Focusing email empties it, while the typed name "bob" is kept rather than replaced
            // by its hint.
            functionality.SignUpEmailTextBoxFix(name, email, password);
            Assert.Equal("", email.Text);
            Assert.Equal("bob", name.Text);

            // A single space counts as blank, so email gets its hint back once focus moves to
            // password.
            email.Text = " ";
            functionality.SignUpPasswordTextBoxFix(name, email, password);
            Assert.Equal("", password.Text);
            Assert.Equal("Email", email.Text);

            // The name is emptied and password is still blank from its focus, so focusing email
            // restores both of their hints.
            name.Text = "";
            functionality.SignUpEmailTextBoxFix(name, email, password);
            Assert.Equal(new[] { "What should we call you?", "", "Create a password" },
                new[] { name.Text, email.Text, password.Text });

            // A real address survives when focus leaves the email box.
            email.Text = "bob@example.org";
            functionality.SignUpUserNameTextBoxFix(name, email, password);
            Assert.Equal("bob@example.org", email.Text);
        }

        [Fact]
        public void LogInHints()
        {
            TextBox user = new TextBox(), password = new TextBox();
            functionality.defaultLogIn(user, password);
            Assert.Equal("Email or username", user.Text);
            Assert.Equal("Password", password.Text);

            functionality.UserNameBoxFix(user, password);
            Assert.Equal("", user.Text);
            Assert.Equal("Password", password.Text);

            // Besides clearing the box and restoring the blank user hint, focusing password turns
            // on masking.
            functionality.PasswordBoxFix(user, password);
            Assert.Equal("", password.Text);
            Assert.Equal("Email or username", user.Text);
            Assert.True(password.UseSystemPasswordChar);

            // A typed name is kept when its box is focused again, while the blank password box
            // gets its hint back.
            user.Text = "alice";
            password.Text = "";
            functionality.UserNameBoxFix(user, password);
            Assert.Equal("alice", user.Text);
            Assert.Equal("Password", password.Text);
        }

        [Fact]
        public void ForgotPasswordHints()
        {
            TextBox user = new TextBox(), email = new TextBox();
            functionality.defaltForgotPassword(user, email);
            Assert.Equal("Username", user.Text);
            Assert.Equal("Email", email.Text);

            functionality.ForgotPassUserNameFix(user, email);
            Assert.Equal("", user.Text);

            functionality.ForgotPassEmailFix(user, email);
            Assert.Equal("", email.Text);
            Assert.Equal("Username", user.Text);

            // The typed address stays while the user box is cleared again.
            email.Text = "carol@example.org";
            functionality.ForgotPassUserNameFix(user, email);
            Assert.Equal("", user.Text);
            Assert.Equal("carol@example.org", email.Text);
        }

        [Fact]
        public void RememberMeSavesOnlyWhenTicked()
        {
            string path = NewOptionsPath();
            CheckBox box = new CheckBox { Checked = true };
            functionality.rememberMeConfirmed(box, path, "alice");
            Assert.Equal("alice", File.ReadAllText(path));

            // Unticked, the call leaves the file alone, so "alice" remains; ticked again, it
            // replaces the whole content with "carol".
            box.Checked = false;
            functionality.rememberMeConfirmed(box, path, "bob");
            Assert.Equal("alice", File.ReadAllText(path));

            box.Checked = true;
            functionality.rememberMeConfirmed(box, path, "carol");
            Assert.Equal("carol", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void RememberMeReadsTheSavedName()
        {
            string path = NewOptionsPath();
            // Plugs in the file-based reader and reads before any save; the file does not exist
            // yet, so the answer is false.
            functionality.rememberMe.ReadFile = new Account_Managment.ReadForRememberMe();
            Assert.False(functionality.rememberMe.readRememberMe(path, "alice", "alice"));

            functionality.rememberMeConfirmed(new CheckBox { Checked = true }, path, "alice");
            Assert.True(functionality.rememberMe.readRememberMe(path, "alice", "alice"));
            // A line must start with the name, so "carol" finds nothing in a file holding only
            // "alice".
            Assert.False(functionality.rememberMe.readRememberMe(path, "carol", "carol"));
            File.Delete(path);
        }

        [Fact]
        public void RememberMeClearForgetsTheSavedName()
        {
            string path = NewOptionsPath();
            functionality.rememberMe.ReadFile = new Account_Managment.ReadForRememberMe();
            functionality.rememberMe.ClearFile = new Account_Managment.ClearForRememberMe();
            functionality.rememberMeConfirmed(new CheckBox { Checked = true }, path, "alice");

            // Clearing leaves the file empty, so no line is left for the reader to match.
            functionality.rememberMe.clear(path);
            Assert.False(functionality.rememberMe.readRememberMe(path, "alice", "alice"));
            File.Delete(path);
        }

        [Fact]
        public void FixFormateDropsSpacesOnly()
        {
            // Leading, trailing and inner spaces all go, but the tab stays.
            Assert.Equal("HelloWorld\tagain", functionality.FixFormate(" Hello     World\tagain "));
        }

        [Fact]
        public void ExitEndsTheMessageLoop()
        {
            Form form = new Form();
            // exit runs once the form is shown, inside the loop started below.
            form.Shown += (sender, e) => functionality.exit();
            bool timedOut = false;
            // The five-second timer is a fallback: if exit fails to end the loop, its tick closes
            // the form so Run returns and the flag fails the test.
            Timer fallback = new Timer { Interval = 5000 };
            fallback.Tick += (sender, e) => { timedOut = true; form.Close(); };
            fallback.Start();
            Application.Run(form);
            fallback.Stop();
            Assert.False(timedOut);
        }
    }
}
