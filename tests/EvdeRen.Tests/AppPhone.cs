using System;
using System.IO;
using EvdeRen.Data;
using EvdeRen.Device;

namespace EvdeRen.Tests
{
    /// <summary>
    /// Starts the app on the device stand-in in a data folder of its own, with the database
    /// filled first by the given action.
    /// </summary>
    static class AppPhone
    {
        public static Phone Start(Action<AppDatabase> seed = null)
        {
            var phone = new Phone() { DataDir = Path.Combine(Path.GetTempPath(), "evderen-test-" + Guid.NewGuid().ToString("N")) };
            if (seed != null)
            {
                Directory.CreateDirectory(Path.Combine(phone.DataDir, "databases"));
                using (var db = new AppDatabase(Path.Combine(phone.DataDir, "databases", "evderen.db")))
                    seed(db);
            }
            phone.Start();
            return phone;
        }
    }
}
