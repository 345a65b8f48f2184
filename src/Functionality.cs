using System.Windows.Forms;

namespace GUI_Interface
{
    public class  Functionality
    {
        /// <summary>
        /// Asks every open form to close and ends the message loop.
        /// </summary>
        public void exit() // Used to close the application
        {
            Application.Exit();
        }

        // Used to check if the text within the text boxes meet a certain requirement!

        public  readWriteForRememberMe rememberMe = new readWriteForRememberMe();
        public Account_Managment.IWrite write = new Account_Managment.WriteForRememberMe();

        public void SignUpUserNameTextBoxFix(TextBox  SignInUserNameTextBox, TextBox  SignInEmailTextBox, TextBox  SignInPasswordTextBox)
        {
            // Only the exact hint text is cleared, so a name the user typed is never wiped. Empty
            // or single-space neighbours get their hint back, but "  " (two spaces) is kept as is.
            if (SignInUserNameTextBox.Text == "What should we call you?")
                SignInUserNameTextBox.Clear();
            if (string.IsNullOrEmpty(SignInEmailTextBox.Text) || SignInEmailTextBox.Text == " ")
                SignInEmailTextBox.Text = "Email";
            if (string.IsNullOrEmpty(SignInPasswordTextBox.Text) || SignInPasswordTextBox.Text == " ")
                SignInPasswordTextBox.Text = "Create a password";

        }

        public void SignUpEmailTextBoxFix(TextBox SignInUserNameTextBox, TextBox SignInEmailTextBox, TextBox SignInPasswordTextBox)
        {
            // The hint strings here must match defaultSignUp exactly, or the hint would stay in
            // the box and be treated as real input.
            if (SignInEmailTextBox.Text == "Email")
                SignInEmailTextBox.Clear();
            if (string.IsNullOrEmpty(SignInPasswordTextBox.Text) || SignInPasswordTextBox.Text == " ")
                SignInPasswordTextBox.Text = "Create a password";
            if (string.IsNullOrEmpty(SignInUserNameTextBox.Text) || SignInUserNameTextBox.Text == " ")
                SignInUserNameTextBox.Text = "What should we call you?";
        }

        public void SignUpPasswordTextBoxFix(TextBox SignInUserNameTextBox, TextBox SignInEmailTextBox, TextBox SignInPasswordTextBox)
        {
            // Each focus handler clears its own hint and restores the hints of the other two
            // boxes, so only the focused box is ever blank.
            if (SignInPasswordTextBox.Text == "Create a password")
                SignInPasswordTextBox.Clear();
            if (string.IsNullOrEmpty(SignInUserNameTextBox.Text) || SignInUserNameTextBox.Text == " ")
                SignInUserNameTextBox.Text = "What should we call you?";
            if (string.IsNullOrEmpty(SignInEmailTextBox.Text) || SignInEmailTextBox.Text == " ")
                SignInEmailTextBox.Text = "Email";
        }
        // These functions are to make sure the text within the text box stays the same and doesn't change!
        //  EXAMPLE: the text inside the username textbox does not change to the password text box

        public void UserNameBoxFix(TextBox UserNameBox, TextBox PasswordBox)
        {
            // The hints "Email or username" and "Password" must stay in step with defaultLogIn.
            if (UserNameBox.Text == "Email or username")
                UserNameBox.Clear();
            if (string.IsNullOrEmpty(PasswordBox.Text) || PasswordBox.Text == " ")
                PasswordBox.Text = "Password";


        }

        public void PasswordBoxFix(TextBox UserNameBox, TextBox PasswordBox)
        {
            if (PasswordBox.Text == "Password")
                PasswordBox.Clear();
            if (string.IsNullOrEmpty(UserNameBox.Text) || UserNameBox.Text == " ")
                UserNameBox.Text = "Email or username";
            // The user is about to type the password, so what is typed is masked.
            PasswordBox.UseSystemPasswordChar = true;
        }

        // These functions are here to set the default text inside the text boxes if the person doesn't inpurt data!

        public void defaultSignUp(TextBox SignInUserNameTextBox, TextBox SignInEmailTextBox, TextBox SignInPasswordTextBox)
        {
            SignInEmailTextBox.Text = "Email";
            SignInPasswordTextBox.Text = "Create a password";
            SignInUserNameTextBox.Text = "What should we call you?";
        }


        public void defaultLogIn(TextBox UserNameBox, TextBox PasswordBox)
        {
            UserNameBox.Text = "Email or username";
            PasswordBox.Text = "Password";
        }

        public void defaltForgotPassword(TextBox ForgotPassUsername, TextBox ForgotPassEmail)
        {
            ForgotPassUsername.Text = "Username";
            ForgotPassEmail.Text = "Email";
        }
        // These functions are here to make sure the text within the text box stays the same and doesn't change!
        //  EXAMPLE: the text inside the username textbox does not change to the password text box

        public void ForgotPassEmailFix(TextBox ForgotPassUsername, TextBox ForgotPassEmail)
        {
            // The hint texts must match defaltForgotPassword, or the hint would stay in the box.
            if (ForgotPassEmail.Text == "Email")
                ForgotPassEmail.Clear();
            if (string.IsNullOrEmpty(ForgotPassUsername.Text) || ForgotPassUsername.Text == " ")
                ForgotPassUsername.Text = "Username";
        }

        public void ForgotPassUserNameFix(TextBox ForgotPassUsername, TextBox ForgotPassEmail)
        {
            if (ForgotPassUsername.Text == "Username")
                ForgotPassUsername.Clear();
            if (string.IsNullOrEmpty(ForgotPassEmail.Text) || ForgotPassEmail.Text == " ")
                ForgotPassEmail.Text = "Email";
        }

        public void rememberMeConfirmed(CheckBox RememberMeCheckBox, string OptionPath,string username)
        {
            // The writer is attached on every call before writing, since rememberMe starts with
            // WriteToFile unset and writeRememberMe needs it.
            rememberMe.WriteToFile = write;
            // Nothing is written when the box is unticked, and an existing saved name is left in
            // place.
            if (RememberMeCheckBox.Checked)
            {
                rememberMe.writeRememberMe(OptionPath, username);
            }
        }
        // Used to format the data within a file!
        // EXAMPLE: "Hello            World"
        //After the function: "HelloWorld"
        //                       ^No Spaces
        public string FixFormate(string UserData)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Only the plain space character is dropped; tabs and newlines are kept. An empty
            // string gives an empty string, and null input throws.
            for (int i = 0; i < UserData.Length; i++)
            {
                char item = UserData[i];

                if (item == ' ')
                {
                    continue;
                }

                sb.Append(item);
            }

            return sb.ToString();
        }

    }
}
