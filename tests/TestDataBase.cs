using System;
using System.Collections.Specialized;
using System.IO;
using BeldaZa;
using Xunit;

// The program keeps its settings and connection in static fields: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BeldaZa.Tests
{
    /// <summary>
    /// A fresh database folder made by the start's settings-and-database step.
    /// </summary>
    static class TestDataBase
    {
        public static string New(string profileID = "1000")
        {
            string folder = Path.Combine(Path.GetTempPath(), "BeldaZa.Tests", Guid.NewGuid().ToString("N"));
            Program.Start_Settings_and_DataBase(new NameValueCollection
            {
                { "DataBaseFolder", folder },
                { "DataBaseFileName", "FIRM01" },
                { "CompanyFileNo", "7" },
                { "ProfileID", profileID },
                { "LAN_IP", "" },
                { "UserCode", "1" },
                { "DataBaseType", "M" }
            });
            return folder;
        }
    }
}
