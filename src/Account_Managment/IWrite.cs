/*
 * Contract for saving a user name into the options file at a path.
 */
namespace Account_Managment
{
    public interface IWrite
    {
        void write(string OptionsPath, string UserName);
    }
}
