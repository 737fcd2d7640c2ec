// The replaced server's state: applied web gifts, sent invites and the remote settings, kept in files of its folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Proto;

namespace SyncServer
{
    public class ServerState
    {
        public class Setting
        {
            public bool Enabled { get; set; }
            public JsonElement? Value { get; set; }
        }

        public class StampedSetting
        {
            public bool Enabled { get; set; }
            public string Value { get; set; }
            public long Changed { get; set; }
        }

        public class Data
        {
            public HashSet<string> GiftedEmails { get; set; } = new HashSet<string>();
            // sender -> the addresses it invited
            public Dictionary<string, List<string>> Invites { get; set; } = new Dictionary<string, List<string>>();
            // the remote settings as last read from the file, each stamped with the server time it changed
            public Dictionary<string, StampedSetting> Settings { get; set; } = new Dictionary<string, StampedSetting>();
        }

        private const string DefaultConfig = @"{
  ""WebGift"": { ""Enabled"": true, ""Value"": { ""Enabled"": true } },
  ""Sale"": { ""Enabled"": false, ""Value"": { ""SaleUserLicenseSegment"": 1, ""StartDateAndroid"": 0, ""EndDateAndroid"": 0, ""DefaultPitch"": false } },
  ""AutoRenewableABTestPercent"": { ""Enabled"": false, ""Value"": { ""Enabled"": true, ""Percent"": 50 } },
  ""LastSnippetTrialABTestPercent"": { ""Enabled"": false, ""Value"": { ""Enabled"": true, ""Percent"": 50 } }
}
";

        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        private readonly string stateFile;
        private readonly Data data;

        public ServerState(string folder)
        {
            stateFile = Path.Combine(folder, "state.json");
            ConfigFile = Path.Combine(folder, "remote-config.json");
            data = File.Exists(stateFile) ? JsonSerializer.Deserialize<Data>(File.ReadAllText(stateFile)) : new Data();
            if (!File.Exists(ConfigFile))
                File.WriteAllText(ConfigFile, DefaultConfig);
        }

        public string ConfigFile { get; }

        public Result ApplyWebGift(string email)
        {
            lock (data)
            {
                if (!EmailRegex.IsMatch(email))
                    return Result.Error;
                if (!data.GiftedEmails.Add(email.ToLowerInvariant()))
                    return Result.GiftAlreadyApplied;
                Save();
                return Result.GiftApplied;
            }
        }

        /// <summary>
        /// Each address sends invites once; the addresses must all be well formed.
        /// </summary>
        public Result SendInvites(string fromEmail, IList<string> toEmails)
        {
            lock (data)
            {
                string from = fromEmail.ToLowerInvariant();
                if (!EmailRegex.IsMatch(from) || toEmails.Count == 0 || !toEmails.All(EmailRegex.IsMatch) || data.Invites.ContainsKey(from))
                    return Result.Error;
                data.Invites[from] = toEmails.Select(e => e.ToLowerInvariant()).ToList();
                Save();
                return Result.OK;
            }
        }

        public bool InviteReceived(string email)
        {
            lock (data)
                return data.Invites.Values.Any(to => to.Contains(email.ToLowerInvariant()));
        }

        public bool CanSendInvite(string email)
        {
            lock (data)
                return !data.Invites.ContainsKey(email.ToLowerInvariant());
        }

        /// <summary>
        /// Reads the settings file, stamps what changed since the last read (a setting taken out
        /// of the file turns disabled) and gives the settings changed after the given time.
        /// </summary>
        public List<KeyValuePair<string, StampedSetting>> GetRemoteConfigUpdates(long since, out long now)
        {
            lock (data)
            {
                now = DateTime.UtcNow.Ticks;
                var file = JsonSerializer.Deserialize<Dictionary<string, Setting>>(File.ReadAllText(ConfigFile));
                foreach (var entry in file)
                {
                    string value = entry.Value.Value.HasValue ? JsonSerializer.Serialize(entry.Value.Value.Value) : "";
                    StampedSetting known;
                    if (!data.Settings.TryGetValue(entry.Key, out known) || known.Enabled != entry.Value.Enabled || known.Value != value)
                        data.Settings[entry.Key] = new StampedSetting { Enabled = entry.Value.Enabled, Value = value, Changed = now };
                }
                foreach (var entry in data.Settings.Where(s => s.Value.Enabled && !file.ContainsKey(s.Key)).ToList())
                    data.Settings[entry.Key] = new StampedSetting { Enabled = false, Value = entry.Value.Value, Changed = now };
                Save();
                return data.Settings.Where(s => s.Value.Changed > since).ToList();
            }
        }

        private void Save()
        {
            File.WriteAllText(stateFile, JsonSerializer.Serialize(data, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
