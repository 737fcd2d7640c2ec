using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using EvdeRen.Data.Sms;
using Evderen.Services.CommonLogic.Sms.Parser;

namespace EvdeRen.Data.Repositories
{
    /// <summary>
    /// The banks and their SMS patterns, read once from the JSON file the app ships
    /// ({"Banks": [...], "Patterns": [...]}).
    /// </summary>
    public class SmsBankRepository : ISmsBankSource
    {
        private readonly List<Bank> banks;
        private readonly List<Pattern> patterns;

        public SmsBankRepository(string path)
        {
            // Lets enum values, such as a pattern's Type, be written by name in the file.
            var options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };
            // The file is read and parsed once, here. A missing file, or a missing "Banks" or
            // "Patterns" property, throws from the constructor.
            using (var document = JsonDocument.Parse(File.ReadAllText(path)))
            {
                banks = document.RootElement.GetProperty("Banks").Deserialize<List<Bank>>(options);
                patterns = document.RootElement.GetProperty("Patterns").Deserialize<List<Pattern>>(options);
            }
        }

        /// <summary>
        /// Hands out the same list on every call.
        /// </summary>
        public IEnumerable<ISmsBank> GetBanks()
        {
            return banks;
        }

        public IEnumerable<ISmsPattern> GetPatterns()
        {
            return patterns;
        }
    }
}
