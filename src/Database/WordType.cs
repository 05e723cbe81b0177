/*
 * Classification stored on DbWord rows; the analyzer gives new words Normal.
 */
namespace WordsFinder.Classes.Database
{
    public enum WordType
    {
        Normal,
        Ignore,
        None
    }
}
