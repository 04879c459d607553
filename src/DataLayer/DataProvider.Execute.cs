using System;
using System.Data;
using System.Data.OleDb;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        /// <summary>
        /// Runs one statement on the company's database file, with values bound to its ? marks in order.
        /// </summary>
        public static void MyQuery_ExecuteNonQuery(string SQL, params object[] values)
        {
            using (OleDbConnection conn = new Connection().SetMSAccessDataConnection())
            {
                OleDbCommand cmd = Command(conn, SQL, values);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static DataSet MyQuery_Execute_With_DataSet(string SQL)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(), SQL);
        }

        public static DataTable MyQuery_Execute_With_DataTable(string SQL)
        {
            return MyQuery_Execute_With_DataSet(SQL).Tables[0];
        }

        /// <summary>
        /// Rows from the master file (TELNOLOR) that lists every company.
        /// </summary>
        public static DataSet MyQuery_Execute_With_DataSet_From_MasterDBF(string SQL)
        {
            return Fill_DataSet(new Connection().SetMSAccessMasterDataConnection(), SQL);
        }

        /// <summary>
        /// Rows of a query whose values are bound to its ? marks in order.
        /// </summary>
        private static DataSet Fill_DataSet(OleDbConnection conn, string SQL, params object[] values)
        {
            using (conn)
            {
                DataSet dataSet = new DataSet();
                new OleDbDataAdapter(Command(conn, SQL, values)).Fill(dataSet);
                return dataSet;
            }
        }

        /// <summary>
        /// A command of SQL on conn with values bound to its ? marks in order (null as Null).
        /// </summary>
        private static OleDbCommand Command(OleDbConnection conn, string SQL, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(SQL, conn);
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Runs StringQueries1 in order as one transaction on the company's file. Returns "" when
        /// all of them ran, else the error text after the transaction is rolled back.
        /// </summary>
        public static string Complete_Entry_Execute_with_StringReturn(DataObject OBJ)
        {
            using (OleDbConnection conn = new Connection().SetMSAccessDataConnection())
            {
                conn.Open();
                OleDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    foreach (string SQL in OBJ.StringQueries1)
                        new OleDbCommand(SQL, conn, transaction).ExecuteNonQuery();
                    transaction.Commit();
                    return "";
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    return ex.Message;
                }
            }
        }
    }
}
