using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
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
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Waits (5 s at most) until the X server takes a connection: Mono's WinForms tries once,
        /// and a refusal then fails every later test of the run.
        /// </summary>
        static TestDataBase()
        {
            for (int tries = 0; tries < 50; tries++)
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                if (display != IntPtr.Zero) { XCloseDisplay(display); return; }
                Thread.Sleep(100);
            }
        }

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
