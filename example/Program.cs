/*
 * Builds a log-in window whose two boxes get their hint text from Functionality, and each box
 * reports gaining focus back to it. Clicking the button passes the check box and the
 * space-stripped name on. The name is saved to Options.txt only when the box is ticked, and then
 * exit is called.
 */
using System;
using System.Windows.Forms;
using GUI_Interface;

namespace LogInExample
{
    /// <summary>
    /// A log-in screen joined to Functionality: hints in the boxes, "Remember me" saved to
    /// Options.txt in the working folder, and the program closed on "Log in".
    /// </summary>
    public class LogInForm : Form
    {
        private readonly Functionality functionality = new Functionality();
        private readonly TextBox UserNameBox = new TextBox { Left = 20, Top = 20, Width = 240 };
        private readonly TextBox PasswordBox = new TextBox { Left = 20, Top = 50, Width = 240 };
        private readonly CheckBox RememberMeCheckBox = new CheckBox { Text = "Remember me", Left = 20, Top = 80, Width = 240 };
        private readonly Button LogInButton = new Button { Text = "Log in", Left = 20, Top = 110 };

        public LogInForm()
        {
            Text = "Log in";
            Controls.AddRange(new Control[] { UserNameBox, PasswordBox, RememberMeCheckBox, LogInButton });
            functionality.defaultLogIn(UserNameBox, PasswordBox);
            UserNameBox.Enter += (sender, e) => functionality.UserNameBoxFix(UserNameBox, PasswordBox);
            PasswordBox.Enter += (sender, e) => functionality.PasswordBoxFix(UserNameBox, PasswordBox);
            LogInButton.Click += (sender, e) =>
            {
                // FixFormate removes spaces only, so " al ice " is stored as "alice", while a tab
                // would remain.
                functionality.rememberMeConfirmed(RememberMeCheckBox, "Options.txt", functionality.FixFormate(UserNameBox.Text));
                functionality.exit();
            };
        }

        /// <summary>
        /// Windows Forms needs the single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new LogInForm());
        }
    }
}
