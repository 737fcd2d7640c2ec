/*
 * Contract that counts the months between a start and an end date.
 */
using System;

namespace Evderen.Services.CommonLogic.Common
{
    public interface IDateSpanCalculator
    {
        int TotalMonth(DateTime start, DateTime end);
    }
}
