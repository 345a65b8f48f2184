using System.IO;

namespace Account_Managment
{
    public class ClearForRememberMe : IClear
    {
        /// <summary>
        /// Empties the options file, so no saved name is found in it afterwards.
        /// </summary>
        public void clear(string OptionsPath)
        {
            File.WriteAllText(OptionsPath, string.Empty);
        }
    }
}
