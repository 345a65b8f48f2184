    /*
     * Passes remember-me writes, reads and clears straight to the IWrite, IRead and IClear objects
     * held in its properties, so each property must be set before its call;
     * Functionality.rememberMeConfirmed sets only WriteToFile before writing.
     */
    namespace GUI_Interface
    {
        public class readWriteForRememberMe
        {

            public Account_Managment.IRead ReadFile { get; set; }
            public Account_Managment.IWrite WriteToFile { get; set; }
            public Account_Managment.IClear ClearFile { get; set; }

            public void writeRememberMe(string OptionsPath, string UserName)
            {
                WriteToFile.write(OptionsPath, UserName);
            }


            /// <summary>
            /// The result is whatever ReadFile.read returns for these arguments.
            /// </summary>
            public bool readRememberMe(string OptionsPath, string proffUserName, string lookFor)
            {
                return ReadFile.read(OptionsPath, proffUserName, lookFor);
            }

            public void clear(string OptionsPath)
            {
                ClearFile.clear(OptionsPath);
            }

        }
    }
