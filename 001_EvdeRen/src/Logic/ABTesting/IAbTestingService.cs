using EvdeRen.Data.ABTesting;

namespace EvdeRen.Logic.ABTesting
{
    /// <summary>
    /// The user's A/B test groups, drawn once and kept.
    /// </summary>
    public interface IAbTestingService
    {
        bool IsLastSnippetTrial();

        ABCTest2017MarchGroup GetTestGroupForUserMarch2017();

        void SetTestGroupForUserMarch2017(bool none = false);

        ABTest2017AprilGroup GetTestGroup2017April();

        void SetTestGroup2017April();
    }
}
