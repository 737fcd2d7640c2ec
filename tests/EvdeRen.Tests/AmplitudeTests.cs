using System.Collections.Generic;
using Com.Amplitude.Api;
using Org.Json;
using Vendors;
using Xunit;

namespace EvdeRen.Tests
{
    public class AmplitudeTests
    {
        [Fact]
        public void IdentifyAndEventReachTheSdkThroughTheBinding()
        {
            AmplitudeClient client = Uniforms.Amplitude.Amplitude.Instance;

            client.Identify(new Identify().Set("premium", true).Set("rates", new[] { 1.5, 2.0 }).Add("launches", 2).Append("beta", true));
            client.LogEvent("AddTransaction", new JSONObject(new Dictionary<string, string> { { "category", "Food" } }));

            // The double 2.0 is journaled as 2, and each Identify operation lands under its own $
            // key in call order.
            Assert.Contains("[Amplitude] identify {\"$set\":{\"premium\":true,\"rates\":[1.5,2]},\"$add\":{\"launches\":2},\"$append\":{\"beta\":true}}", Journal.Lines);
            Assert.Contains("[Amplitude] logEvent AddTransaction {\"category\":\"Food\"}", Journal.Lines);
        }
    }
}
