using System.IO;

namespace Account_Managment
{
    public class ReadForRememberMe : IRead
    {
        /// <summary>
        /// True when a line of the options file starts with proffUserName and contains lookFor;
        /// false when none does or the file does not exist.
        /// </summary>
        public bool read(string OptionsPath, string proffUserName, string lookFor)
        {
            if (!File.Exists(OptionsPath))
                return false;

            foreach (string line in File.ReadAllLines(OptionsPath))
            {
                if (line.StartsWith(proffUserName) && line.Contains(lookFor))
                    return true;
            }

            return false;
        }
    }
}
