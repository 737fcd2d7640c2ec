/*
 * Declares an empty class with no members.
 */
namespace Logic
{
    #region using
    #endregion

    public class TagsMigrationService
    {
    }
}
