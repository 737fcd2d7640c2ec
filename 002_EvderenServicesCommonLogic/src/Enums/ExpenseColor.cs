/*
 * Colours given to expense categories, as returned by ICategoryColorManager.
 */
namespace Evderen.Services.CommonLogic.Enums
{
    public enum ExpenseColor
    {
        Green = 0,
        Red = 1,
        Orange = 2,
        GreenFull = 3,
        RedFull = 4,
        Yellow = 5
    }
}
