/*
 * Decides whether this copy may run on this machine for a numeric profile code, and builds the two
 * halves of an OLE DB connection string. CheckProfileID parses the code and builds a list of
 * accepted adapter hardware addresses. When asked, it also writes licensee contact details and
 * dates into static fields on SoftHR_MDIParent. It then reads the local adapters through WMI, and
 * only when one address matches does it set the user and firm limits and return 1. The two SET
 * methods write a provider prefix and a file suffix into further SoftHR_MDIParent static fields
 * and return them. All results are shared through those static fields, so later readers see
 * whatever the most recent call wrote.
 */
namespace BeldaZa
{
    using System;
    using System.Management;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// Holds only static methods and keeps no state of its own; every value it produces is written
    /// to SoftHR_MDIParent.
    /// </summary>
    internal class Soft_SecurityChecking
    {
        /// <summary>
        /// Returns 1 only when ProfileID is a recognised code from 1000 to 1008 and a local adapter
        /// address is in that profile's accepted list; it returns 0 in every other case. A null
        /// ProfileID converts to 0 and so returns 0, and a non-numeric one throws inside the try
        /// and also returns 0. With FullCheck above zero the licensee details are written as well;
        /// with zero those fields keep their earlier values.
        /// </summary>
        public static int CheckProfileID(string ProfileID, int FullCheck)
        {
            // Each recognised profile increments this once from zero, so the success value is
            // exactly 1.
            int result = 0;
            try
            {
                string macAddress = "";
                int matchCount = 0;
                // For example, "1000" parses to 0x3e8 and takes the first case, while "0" or "-5"
                // skips the hardware scan entirely, leaves matchCount at 0 and returns 0.
                if (Convert.ToInt32(ProfileID) > 0)
                {
                    matchCount = 0;
                    // The ListView serves only as a list of strings whose item Text is compared
                    // later. These three shared addresses are added before the per-profile ones,
                    // so a profile that adds none (0x3eb, 0x3ed, 0x3ef) can still pass on those
                    // machines.
                    ListView allowedMacs = new ListView();
                    allowedMacs.Items.Add("EC:F4:BB:16:8B:6D");
                    allowedMacs.Items.Add("20:47:47:AD:36:7A");
                    allowedMacs.Items.Add("C8:F7:50:7E:42:D5");
                    // The cases 0x3e8 to 0x3f0 are the decimal codes 1000 to 1008. Any other
                    // positive code has no case here, so only the three shared addresses are
                    // accepted; a match then reaches the default of the second switch, which
                    // zeroes the limits and returns 0.
                    switch (Convert.ToInt32(ProfileID))
                    {
                        case 0x3e8:
                            // The dates are parsed by Convert.ToDateTime with the current culture,
                            // so they read as day/month/year only where the culture orders dates
                            // that way. When a parse throws, control goes to the outer catch and
                            // the method returns 0, and the owner fields already assigned above
                            // that date stay written.
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Licensee Owner A";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Guardian A";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "1 Sample Street, Sample City";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100001";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "5550100002";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "owner.a@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("25/01/2000");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("25/01/2025");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("25/01/2025");
                            }
                            allowedMacs.Items.Add("F0:1F:AF:64:C3:5D");
                            break;

                        case 0x3e9:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Customer Firm B";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "2 Sample Road, Sample City";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100003";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "5550100004";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "firm.b@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("25/01/2000");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("25/01/2025");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("25/01/2025");
                            }
                            allowedMacs.Items.Add("00:E0:4C:1D:06:D6");
                            allowedMacs.Items.Add("74:40:BB:4C:90:A7");
                            allowedMacs.Items.Add("C8:D9:D2:D7:D7:B5");
                            allowedMacs.Items.Add("76:40:BB:4C:90:A7");
                            allowedMacs.Items.Add("74:40:BB:4C:90:A8");
                            allowedMacs.Items.Add("00:E0:4C:15:58:27");
                            allowedMacs.Items.Add("00:E0:4C:15:58:27");
                            allowedMacs.Items.Add("EA:A6:20:52:41:53");
                            allowedMacs.Items.Add("EA:A6:20:52:41:53");
                            allowedMacs.Items.Add("EA:A6:20:52:41:53");
                            allowedMacs.Items.Add("38:60:77:3C:41:9E");
                            allowedMacs.Items.Add("00:25:B3:7C:D9:BA");
                            allowedMacs.Items.Add("00:24:7E:98:DC:AE");
                            break;

                        case 0x3ea:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Licensee Owner C";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Guardian C";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "3 Sample Lane, Sample Village";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100005";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "5550100006";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "owner.c@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("25/01/2010");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("25/01/2025");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("25/01/2025");
                            }
                            if (Regex.IsMatch(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim(), SoftHR_MDIParent.SA_Company_IPv4_Pattern))
                            {
                            }
                            if (Regex.IsMatch(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim(), SoftHR_MDIParent.SA_Company_IPv4_Pattern))
                            {
                            }
                            // This address is accepted only when the trimmed database LAN IP text
                            // matches the regular expression held in SA_Company_IPv4_Pattern. If
                            // that IP field is null, Trim throws and the method returns 0.
                            if (Regex.IsMatch(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim(), SoftHR_MDIParent.SA_Company_IPv4_Pattern))
                            {
                                allowedMacs.Items.Add("18:C0:4D:B7:0D:D3");
                            }
                            break;

                        // Code 1003 adds no addresses and writes no licensee details even with
                        // FullCheck set, so it can pass only through the three shared addresses.
                        case 0x3eb:
                            break;

                        case 0x3ec:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Customer Firm D";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Contact Person D";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100007";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "firm.d@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("25/01/2010");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("25/01/2025");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("25/01/2025");
                            }
                            allowedMacs.Items.Add("00:22:68:86:E2:9C");
                            // These two extra addresses are accepted only when the database LAN IP
                            // field is not blank after trimming; no particular format is required.
                            if (!string.IsNullOrEmpty(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim()))
                            {
                                allowedMacs.Items.Add("00:E0:4C:97:18:81");
                            }
                            if (!string.IsNullOrEmpty(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim()))
                            {
                                allowedMacs.Items.Add("0A:E0:AF:A4:26:74");
                            }
                            break;

                        case 0x3ed:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Customer Firm E";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Contact Person E";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "5 Sample Industrial Area, Sample City";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100008";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "5550100009";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "firm.e@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("25/01/2010");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("25/01/2025");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("25/01/2025");
                            }
                            break;

                        case 0x3ee:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Customer Hospital F";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Contact Person F";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "6 Sample Chowk, Sample City";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "hospital.f@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("01/04/2022");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("31/03/2025");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("31/03/2025");
                            }
                            allowedMacs.Items.Add("F4:4D:30:EB:20:76");
                            if (Regex.IsMatch(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim(), SoftHR_MDIParent.SA_Company_IPv4_Pattern))
                            {
                                allowedMacs.Items.Add("F4:4D:30:EB:20:76");
                            }
                            break;

                        case 0x3ef:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Customer School G";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Contact Person G";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "7 Sample Road, Sample Town";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100010";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "school.g@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("01/04/2020");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("31/03/2026");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("31/03/2026");
                            }
                            break;

                        case 0x3f0:
                            if (FullCheck > 0)
                            {
                                SoftHR_MDIParent.SA_Company_Owner_Name = "Licensee Owner H";
                                SoftHR_MDIParent.SA_Company_Owner_Gurd = "Licensee Owner H";
                                SoftHR_MDIParent.SA_Company_Owner_Address = "8 Sample Nagar, Sample City";
                                SoftHR_MDIParent.SA_Company_Owner_Mobile = "5550100011";
                                SoftHR_MDIParent.SA_Company_Owner_AltMob = "5550100012";
                                SoftHR_MDIParent.SA_Company_Owner_Email = "owner.h@mail.example";
                                SoftHR_MDIParent.SA_Company_Start_DT = Convert.ToDateTime("01/04/2020");
                                SoftHR_MDIParent.SA_Company_End_DT = Convert.ToDateTime("31/03/2026");
                                SoftHR_MDIParent.SA_Company_Lock_DT = Convert.ToDateTime("31/03/2026");
                            }
                            allowedMacs.Items.Add("00:FF:B2:B2:20:98");
                            allowedMacs.Items.Add("60:18:95:3A:C0:3A");
                            if (Regex.IsMatch(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim(), SoftHR_MDIParent.SA_Company_IPv4_Pattern))
                            {
                            }
                            if (Regex.IsMatch(SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP.Trim(), SoftHR_MDIParent.SA_Company_IPv4_Pattern))
                            {
                            }
                            break;
                    }
                    try
                    {
                        // The WMI query returns one row per network adapter configuration. Rows
                        // without a hardware address give a null MacAddress and are skipped below.
                        // If WMI fails as a whole, the catch swallows it, matchCount stays 0 and
                        // the method returns 0.
                        ManagementObjectCollection instances = new ManagementObjectSearcher("Select * FROM Win32_NetworkAdapterConfiguration").Get();
                        macAddress = string.Empty;
                        foreach (ManagementObject adapter in instances)
                        {
                            try
                            {
                                // WMI gives this value as colon-separated upper-case hex pairs,
                                // the same form as the list entries. Because the comparison below
                                // is exact and case-sensitive, an entry written in lower case or
                                // with dashes would never match.
                                object macValue = adapter["MacAddress"];
                                if (macValue != null)
                                {
                                    macAddress = macValue.ToString();
                                    foreach (ListViewItem item in allowedMacs.Items)
                                    {
                                        try
                                        {
                                            // The inner break ends the list scan at the first
                                            // equal entry, so each adapter adds at most one to
                                            // matchCount.
                                            if (macAddress == item.Text)
                                            {
                                                matchCount++;
                                                break;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                // Stopping at the first matching adapter keeps matchCount at
                                // either 0 or 1.
                                if (matchCount > 0)
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // On no match the method returns before the limits are assigned, so UserLimit and
                // FirmLimit keep whatever an earlier call left in them.
                if (matchCount <= 0)
                {
                    return result;
                }
                // This sets the per-profile limits only after the hardware check has passed. For
                // example, code 1001 (0x3e9) on a matching machine sets UserLimit 5 and FirmLimit
                // 40 and returns 1, while code 1008 sets both limits to 25.
                switch (Convert.ToInt32(ProfileID))
                {
                    case 0x3e8:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 5;
                        result++;
                        break;

                    case 0x3e9:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 40;
                        result++;
                        break;

                    case 0x3ea:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 3;
                        result++;
                        break;

                    case 0x3eb:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 2;
                        result++;
                        break;

                    case 0x3ec:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 15;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 2;
                        result++;
                        break;

                    case 0x3ed:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 2;
                        result++;
                        break;

                    case 0x3ee:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 1;
                        result++;
                        break;

                    case 0x3ef:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 5;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 1;
                        result++;
                        break;

                    case 0x3f0:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 25;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 25;
                        result++;
                        break;

                    // This is reached only by a positive code outside 1000 to 1008 on a machine
                    // holding one of the three shared addresses; the limits are zeroed and the
                    // method reports failure.
                    default:
                        SoftHR_MDIParent.SA_Company_Owner_UserLimit = 0;
                        SoftHR_MDIParent.SA_Company_Owner_FirmLimit = 0;
                        result = 0;
                        break;
                }
                return result;
            }
            catch
            {
                // Any exception in parsing, in the date conversions or in reading the IP field
                // ends here with a result of 0. Fields already written before the failure are not
                // rolled back.
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// DBF_Type must be exactly "M", compared case-sensitively, to select the Jet 4.0 provider;
        /// any other value, including null or "m", selects ACE 12.0. The text ends at "Data
        /// Source=", so the caller appends the database file path directly after it and then the
        /// suffix from SET_Company_DataBaseFile_2.
        /// </summary>
        public static string SET_Company_DataBaseFile_1(string DBF_Type)
        {
            SoftHR_MDIParent.SA_Company_DataBaseFile_First = "";
            if (DBF_Type == "M")
            {
                SoftHR_MDIParent.SA_Company_DataBaseFile_First = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=";
                return SoftHR_MDIParent.SA_Company_DataBaseFile_First;
            }
            SoftHR_MDIParent.SA_Company_DataBaseFile_First = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source=";
            return SoftHR_MDIParent.SA_Company_DataBaseFile_First;
        }

        /// <summary>
        /// Writes the suffix that follows the file path: the ".db" extension, then a Jet OLEDB
        /// database password property, with ".db" also stored alone in
        /// SA_Company_DataBaseFile_Extns. The values written are the same for every DBF_Type. For
        /// example, SET_Company_DataBaseFile_1("M"), then a path of C:\Data\Firm, then this suffix
        /// gives a Jet 4.0 string whose Data Source is C:\Data\Firm.db, so the path is passed
        /// without an extension.
        /// </summary>
        public static string SET_Company_DataBaseFile_2(string DBF_Type)
        {
            SoftHR_MDIParent.SA_Company_DataBaseFile_Scond = "";
            if (DBF_Type == "M")
            {
                SoftHR_MDIParent.SA_Company_DataBaseFile_Scond = ".db; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                SoftHR_MDIParent.SA_Company_DataBaseFile_Extns = ".db";
                return SoftHR_MDIParent.SA_Company_DataBaseFile_Scond;
            }
            SoftHR_MDIParent.SA_Company_DataBaseFile_Scond = ".db; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            SoftHR_MDIParent.SA_Company_DataBaseFile_Extns = ".db";
            return SoftHR_MDIParent.SA_Company_DataBaseFile_Scond;
        }
    }
}
