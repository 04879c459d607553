/*
 * Builds OLE DB connections to Access database files by joining a connection-string prefix, the
 * supporting-documents folder, a file name and a suffix, all read from static fields of
 * SoftHR_MDIParent. Each call creates a new connection that is not opened, so the caller opens and
 * disposes it.
 */
using System.Data.SqlClient;

namespace BeldaZa
{
    class Connection
    {
        /// <summary>
        /// Points at the fixed file "TELNOLOR" inside the supporting-documents folder, whatever
        /// company file is selected.
        /// </summary>
        public System.Data.OleDb.OleDbConnection SetMSAccessMasterDataConnection()
        {
            // The parts are joined as they are, so a brace in the folder path or file name is
            // kept as text.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(BeldaZa.SoftHR_MDIParent.SA_Company_DataBaseFile_First 
                                                         + SoftHR_MDIParent.Supporting_Docs_Address + "\\TELNOLOR" + BeldaZa.SoftHR_MDIParent.SA_Company_DataBaseFile_Scond);
            return conn;
        }
        public System.Data.OleDb.OleDbConnection SetMSAccessDataConnection()
        {
            // Unlike the fixed-name method, the file name comes from SA_Company_DataBaseFile_Name,
            // so changing that field switches the target database.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(
                                                         BeldaZa.SoftHR_MDIParent.SA_Company_DataBaseFile_First + SoftHR_MDIParent.Supporting_Docs_Address + "\\"
                                                         + BeldaZa.SoftHR_MDIParent.SA_Company_DataBaseFile_Name + BeldaZa.SoftHR_MDIParent.SA_Company_DataBaseFile_Scond
                                                      );
            return conn;
        }
    }
}
