/*
 * Contract for emptying the options file at the given path.
 */
namespace Account_Managment
{
    public interface IClear
    {
        void clear(string OptionsPath);
    }
}
