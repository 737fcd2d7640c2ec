namespace EvdeRen.Droid
{
    /// <summary>
    /// The keys of CalculatorView; a digit key's number is its digit.
    /// </summary>
    public enum CalcAction
    {
        NumpadZero,
        NumpadOne,
        NumpadTwo,
        NumpadThree,
        NumpadFour,
        NumpadFive,
        NumpadSix,
        NumpadSeven,
        NumpadEight,
        NumpadNine,
        Comma,
        Backspace,
        Addition,
        Substraction,
        Division,
        Multiplication,
        Percent,
        Note,
        Recurring,
        Result
    }
}
