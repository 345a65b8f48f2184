using System.IO;

namespace Account_Managment
{
    public class WriteForRememberMe : IWrite
    {
        /// <summary>
        /// Saves the user name as the whole content of the options file, creating it when missing.
        /// </summary>
        public void write(string OptionsPath, string UserName)
        {
            File.WriteAllText(OptionsPath, UserName);
        }
    }
}
