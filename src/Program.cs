/*
 * Starts the program. It copies the app settings into SoftHR_MDIParent's static fields, makes sure
 * the data folder and both database files exist, then runs the profile check. Only when that check
 * passes does it open SoftHR_MDIParent as the main window.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace BeldaZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // SA_Company_ProfileID, which the check below reads, is set here, so this call has to
            // come first.
            Start_Settings_and_DataBase(ConfigurationManager.AppSettings);
            // A result of 0 stops the program with a message before the main window is created;
            // any other value goes on.
            if (Soft_SecurityChecking.CheckProfileID(SoftHR_MDIParent.SA_Company_ProfileID, 1) == 0)
            {
                MessageBox.Show("This copy is not licensed for this computer.", SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Application.EnableVisualStyles();
            Application.Run(new SoftHR_MDIParent());
        }

        /// <summary>
        /// Puts the settings into SoftHR_MDIParent's fields, builds the connection-string parts and
        /// creates the master file (TELNOLOR) and the company's file from schema.sql when missing.
        /// </summary>
        internal static void Start_Settings_and_DataBase(NameValueCollection settings)
        {
            // A relative DataBaseFolder is taken from the program's own folder and made absolute;
            // an absolute one stays as given, and a missing key makes Path.Combine throw.
            SoftHR_MDIParent.Supporting_Docs_Address = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["DataBaseFolder"]));
            SoftHR_MDIParent.SA_Company_DataBaseFile_Name = settings["DataBaseFileName"];
            SoftHR_MDIParent.SA_Company_FileNo = settings["CompanyFileNo"];
            SoftHR_MDIParent.SA_Company_ProfileID = settings["ProfileID"];
            SoftHR_MDIParent.Supporting_0002_DataBaseLAN_IP = settings["LAN_IP"];
            // A missing UserCode gives 0, while text that is not a whole number throws
            // FormatException.
            SoftHR_MDIParent.SA_User_Code = Convert.ToInt32(settings["UserCode"]);
            Soft_SecurityChecking.SET_Company_DataBaseFile_1(settings["DataBaseType"]);
            Soft_SecurityChecking.SET_Company_DataBaseFile_2(settings["DataBaseType"]);

            // The folder has to exist before either file is looked for or created; CreateDirectory
            // does nothing when it is already there.
            Directory.CreateDirectory(SoftHR_MDIParent.Supporting_Docs_Address);
            // The master file comes first, then the company's file, and each call looks for its
            // own file in the same folder.
            Create_DataBaseFile(new Connection().SetMSAccessMasterDataConnection(), "TELNOLOR");
            Create_DataBaseFile(new Connection().SetMSAccessDataConnection(), SoftHR_MDIParent.SA_Company_DataBaseFile_Name);
        }

        private static void Create_DataBaseFile(OleDbConnection conn, string name)
        {
            using (conn)
            {
                // Only the file's existence is tested, so an existing file is left as it is,
                // whatever tables it holds, and schema.sql is not run.
                if (File.Exists(Path.Combine(SoftHR_MDIParent.Supporting_Docs_Address, name + SoftHR_MDIParent.SA_Company_DataBaseFile_Extns)))
                    return;
                conn.Open();
                // The whole schema.sql text runs as one command; the using block disposes the
                // connection both here and on the early return above.
                new OleDbCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), conn).ExecuteNonQuery();
            }
        }
    }
}
