/*
 * Reads attendance rows from the "AttendanceSheet" worksheet of an Excel workbook through COM
 * interop and looks up each employee in the database. Each active, non-resigned employee becomes
 * one row in dgView1, holding database details and the punch times from the sheet. The
 * CheckEmpDoubling list doubles as the record of employee codes already added, so each employee
 * appears at most once. xlApp, xlWorkBook and xlWorkSheet are form members, not locals; the
 * finally block closes and releases them before the summary of added and skipped rows is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Security.Cryptography;

using BeldaZa.BusinessLayer;
using BeldaZa.DataLayer;

using System.Runtime.InteropServices;
using System.Reflection;

namespace BeldaZa
{
    public partial class Attendance_Sheet : Form
    {
        /// <summary>
        /// Replaces the grid's contents with the rows of the workbook at sFile, showing a wait
        /// cursor until Excel has been shut down.
        /// </summary>
        private void Excel2Grid(string sFile)
        {
            
                Cursor = Cursors.WaitCursor;
                BeldaZa.BusinessLayer.DataObject DO_Obj = new BeldaZa.BusinessLayer.DataObject(); 

                xlApp = new Microsoft.Office.Interop.Excel.Application();
                // Reset to null so the finally block can tell whether the workbook and sheet were
                // actually opened before closing or releasing them.
                xlWorkBook = null;
                xlWorkSheet = null;
                // i_incr is both the serial number written into the first grid column and one more
                // than the number of rows added, which is why the summary shows i_incr - 1.
                int i_incr = 1;
                int i_missing = 0;
            try
            {
                xlWorkBook = xlApp.Workbooks.Open(sFile);
                xlWorkSheet = xlWorkBook.Worksheets["AttendanceSheet"];

                // Both are cleared together so the duplicate check starts empty for each imported
                // file.
                dgView1.Rows.Clear();
                CheckEmpDoubling.Items.Clear();
                int i = 0;
                int row = 0;
                System.Data.DataTable DT_Emp;

                // Row 1 holds headers; i is the 1-based Excel row, so data is read from row 2 on.
                i = 2;
                // row is never changed and stays 0, so this condition always holds and the loop
                // ends only at the break below.
                for (; row <= xlWorkSheet.Rows.Count; i++)
                {
                    // The first row with both column A and column B empty ends the import, even if
                    // later rows hold data.
                    if ((xlWorkSheet.Cells[i, 1].Value == null) && (xlWorkSheet.Cells[i, 2].Value == null))
                    {
                        break;

                    }

                    // An employee code in column B takes precedence; the biometrics ID in column A
                    // is used only when B is empty.
                    if (xlWorkSheet.Cells[i, 2].Value != null)
                    {
                        DO_Obj.DO_Emp_EmployeeCode = xlWorkSheet.Cells[i, 2].Value.ToString();
                        DT_Emp = BeldaZa.DataLayer.DataProvider.Get_EmployeeInfo_for_AttendancceSheet_ByEmpCode(DO_Obj);
                    }
                    else
                    {
                        DO_Obj.DO_Emp_Biometrics_ID = xlWorkSheet.Cells[i, 1].Value.ToString();
                        DT_Emp = BeldaZa.DataLayer.DataProvider.Get_EmployeeInfo_for_AttendancceSheet_ByBioMetricsID(DO_Obj);
                    }

                    string s_shift_in = null;
                    string s_lunch_out = null;
                    string s_lunch_in = null;
                    string s_shift_out = null;

                    // When the lookup returns no rows, the sheet row is neither added nor counted
                    // as missing.
                    if (DT_Emp.Rows.Count > 0)
                    {
                        // A row is added only if its code is not yet listed, status is 1 and
                        // resigned is 0; for example, a code appearing on rows 3 and 7 adds row 3
                        // and counts row 7 as missing.
                        if (!CheckEmpDoubling.Items.Contains(DT_Emp.Rows[0]["empinfo_empcode"].ToString())
                            && Convert.ToInt32(DT_Emp.Rows[0]["empinfo_status"].ToString()) == 1
                            && Convert.ToInt32(DT_Emp.Rows[0]["empinfo_resigned"].ToString()) == 0)
                        {
                            // Any failure while building the grid row, such as an empty cell in
                            // column 7 or 8 or an unparsable date, counts the row as missing
                            // instead of stopping the import.
                            try
                            {
                                try
                                {
                                    // Each punch cell is parsed as a number and written back as
                                    // text; an empty or non-numeric cell becomes "0", so 0.375
                                    // stays "0.375" but the text "late" gives "0".
                                    s_shift_in = Convert.ToDouble(xlWorkSheet.Cells[i, 3].Value.ToString()).ToString();
                                }
                                catch
                                {
                                    s_shift_in = "0";
                                }
                                try
                                {
                                    s_lunch_out = Convert.ToDouble(xlWorkSheet.Cells[i, 4].Value.ToString()).ToString();
                                }
                                catch
                                {
                                    s_lunch_out = "0";
                                }
                                try
                                {
                                    s_lunch_in = Convert.ToDouble(xlWorkSheet.Cells[i, 5].Value.ToString()).ToString();
                                }
                                catch
                                {
                                    s_lunch_in = "0";
                                }
                                try
                                {
                                    s_shift_out = Convert.ToDouble(xlWorkSheet.Cells[i, 6].Value.ToString()).ToString();
                                }
                                catch
                                {
                                    s_shift_out = "0";
                                }


                                // The argument order must match the grid's column order; columns 7
                                // and 8 are copied as text without parsing, and the two dates are
                                // reformatted with SA_Date_Format.
                                dgView1.Rows.Add(
                                                    i_incr.ToString(),
                                                    DT_Emp.Rows[0]["empinfo_attendance_id"].ToString(),
                                                    DT_Emp.Rows[0]["empinfo_id"].ToString(),
                                                    DT_Emp.Rows[0]["empinfo_empcode"].ToString(),
                                                    DT_Emp.Rows[0]["empinfo_rank"].ToString(),
                                                    (DT_Emp.Rows[0]["empinfo_empname"].ToString().Trim() + " " + DT_Emp.Rows[0]["empinfo_surname"].ToString()).Trim(),
                                                    (DT_Emp.Rows[0]["empinfo_sonof"].ToString().Trim() + " " + DT_Emp.Rows[0]["empinfo_fname"].ToString()).Trim(),
                                                    DT_Emp.Rows[0]["emptype_name"].ToString(),
                                                    DT_Emp.Rows[0]["department_name"].ToString(),
                                                    DT_Emp.Rows[0]["designation_name"].ToString(),
                                                    "",
                                                    s_shift_in,
                                                    s_lunch_out,
                                                    s_lunch_in,
                                                    s_shift_out,
                                                    xlWorkSheet.Cells[i, 7].Value.ToString(),
                                                    "",
                                                    SoftHR_MDIParent.SA_Employee_Attendance_01,
                                                    xlWorkSheet.Cells[i, 8].Value.ToString(),
                                                    Convert.ToDateTime(DT_Emp.Rows[0]["empinfo_dojoining"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format),
                                                    Convert.ToDateTime(DT_Emp.Rows[0]["empinfo_dob"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format),
                                                    DT_Emp.Rows[0]["empinfo_address"].ToString(),
                                                    DT_Emp.Rows[0]["empinfo_mobile1"].ToString(),
                                                    DT_Emp.Rows[0]["empinfo_homecontact"].ToString(),
                                                    "",
                                                    DT_Emp.Rows[0]["empinfo_empcode"].ToString()
                                                );
                                // The code is recorded only after the grid row was added, so a row
                                // that failed does not block a later row for the same employee.
                                CheckEmpDoubling.Items.Add(DT_Emp.Rows[0]["empinfo_empcode"].ToString());
                                i_incr++;                                                   
                            }
                            catch
                            {
                                i_missing++;
                            }
                        }
                        else
                        {
                            i_missing++;
                        }
                    }
                }
            }
            finally
            {
                // The workbook is closed and Excel quit before their COM references are released,
                // also when the import stops part way (a missing sheet, a failed lookup).
                if (xlWorkBook != null) xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                // Excel is quit even when the workbook never opened, so no Excel process started
                // here is left running.
                xlApp.Quit();

               // Each COM reference is released only if it was set and is a COM object.
               if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
               if (xlWorkBook != null && System.Runtime.InteropServices.Marshal.IsComObject(xlWorkBook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkBook);
               if (xlWorkSheet != null && System.Runtime.InteropServices.Marshal.IsComObject(xlWorkSheet)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlWorkSheet);

                // Restoring the cursor here keeps the wait cursor from sticking when an exception
                // escapes the import.
                Cursor = Cursors.Default;
            }

                // Shown only when no exception left the try block; with 10 rows added i_incr is
                // 11, so the count reads 10.
                MessageBox.Show("Summery of Attendance Sheet : \n\n\n Update Records : " + (i_incr-1).ToString() + "\n Missing Record : " + i_missing.ToString(),  SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dgView1.Focus();
            
        }
    }
}
