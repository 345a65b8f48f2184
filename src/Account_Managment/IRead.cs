/*
 * Contract for checking the options file for a matching saved line.
 */
namespace Account_Managment
{
    public interface IRead
    {
        bool read(string OptionsPath, string proffUserName, string lookFor);
    }
}
