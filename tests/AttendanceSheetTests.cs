/*
 * Tests the Attendance_Sheet form against a database that Seed fills with employees 101 to 105,
 * reaching the form's private fields and handlers by reflection. Rows are saved either straight
 * through DataProvider.Save_Attendance_Sheet_Info or by typing into the grid with Type. Type ends
 * each edit inside Dialogs.Answering, so the messages it raises can be compared. Show_Sheet loads
 * a saved sheet by date and shift, Click runs a handler such as save, clear or import, and Row
 * reads cells by column index as text. The import test builds workbooks with ClosedXML and answers
 * Mono's open file dialog through its private controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataObject = BeldaZa.BusinessLayer.DataObject;
using BeldaZa.DataLayer;
using ClosedXML.Excel;
using Xunit;

namespace BeldaZa.Tests
{
    public class AttendanceSheetTests
    {
        /// <summary>
        /// The date that most tests save, type and show on.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 7, 25);

        /// <summary>A department, designation and type (code 1 each) and employees 101 to 105: 103 inactive, 104 resigned, 105 without Aadhaar and UAN.</summary>
        static void Seed()
        {
            // Each test calls Seed itself. Each lookup insert below is the first of its table, so
            // every employee points at type, department and designation 1.
            TestDataBase.New();
            DataProvider.MyQuery_ExecuteNonQuery("insert into emptype_info (emptype_name) values ('Permanent')");
            DataProvider.MyQuery_ExecuteNonQuery("insert into department_info (department_name) values ('Stores')");
            DataProvider.MyQuery_ExecuteNonQuery("insert into designation_info (designation_name) values ('Clerk')");
            // Employees get ids 1 to 5 in this order, and the biometrics id is code + 8900: 101
            // has 9001 and 102 has 9002, as the import sheet uses. 103 is inactive, 104 is
            // resigned with a resign date of 31-03-2024, which its refusal quotes, and 105 has an
            // empty Aadhaar and UAN. Each has one EL day.
            foreach (int code in new[] { 101, 102, 103, 104, 105 })
                DataProvider.MyQuery_ExecuteNonQuery("insert into employee_info (empinfo_empcode, empinfo_attendance_id, empinfo_empname, empinfo_surname, empinfo_sonof, empinfo_fname, " +
                    "empinfo_emptype, empinfo_depttcode, empinfo_designationcode, empinfo_status, empinfo_resigned, empinfo_doresign, empinfo_dob, empinfo_dojoining, " +
                    "empinfo_kyc_aadhaar_no, empinfo_uan, empinfo_earnedleave, empinfo_sickleave, empinfo_casualleave) values (" + code + ", " + (code + 8900) + ", 'Name" + code + "', 'Sur', 'S/o', 'Father" + code + "', " +
                    "1, 1, 1, " + (code == 103 ? 0 : 1) + ", " + (code == 104 ? 2 : 0) + ", '2024-03-31', '1990-05-17', '2015-06-01', '" + (code == 105 ? "" : "X" + code) + "', '" + (code == 105 ? "" : "U" + code) + "', 1, 5, 5)");
        }

        static void Save(int empId, DateTime date, int shift, int status, string remarks)
        {
            // empId is the employee's id, not its code, so Save(1, ...) shows as 101. Shift and
            // status are stored as given, with 7.5 hours and one work day.
            DataProvider.Save_Attendance_Sheet_Info(new DataObject { DO_Attendance_srno = "1", DO_Attendance_emp_id = empId.ToString(), DO_Attendance_date = date.ToString(), DO_Attendance_salary = "1",
                DO_Attendance_shift = shift.ToString(), DO_Attendance_attendance = status.ToString(), DO_Attendance_wrk_hours = "7.5", DO_Attendance_workday = "1", DO_Attendance_remarks = remarks });
        }

        static Attendance_Sheet Open()
        {
            // The form is opened alone, without the MDI parent; only the first test goes through
            // the menu.
            Attendance_Sheet f = new Attendance_Sheet();
            f.Show();
            return f;
        }

        static T Field<T>(object owner, string name)
        {
            // GetField with NonPublic does not return a base class's private fields, so the loop
            // walks up the types until one declares the name. If none does, type becomes null and
            // the loop throws NullReferenceException.
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        static List<string> Click(Form f, string handler, Action<Form> answer = null)
        {
            // The handler runs with the form as sender. An exception inside it surfaces as
            // TargetInvocationException, which the import test expects.
            return Dialogs.Answering(() => f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }), answer);
        }

        /// <summary>Shows the saved sheet of a date and shift (button2).</summary>
        static List<string> Show_Sheet(Attendance_Sheet f, DateTime date, int shift)
        {
            // The shift combo's index is the shift number the rows were saved with, 0 or 1.
            Field<DateTimePicker>(f, "dtPicker1").Value = date;
            Field<ComboBox>(f, "cbBox1").SelectedIndex = shift;
            return Click(f, "button2_Click");
        }

        /// <summary>
        /// Types text into a cell (or picks it in a drop-down) and ends the edit, answering the dialogs
        /// it opens.
        /// </summary>
        static List<string> Type(Attendance_Sheet f, int row, int column, string text, Action<Form> answer = null)
        {
            DataGridView g = f.dgView1;
            g.CurrentCell = g[column, row];
            if (!g.IsCurrentCellInEditMode) Assert.True(g.BeginEdit(true));
            // A drop-down cell is given the item itself; any other cell is given the text.
            if (g.EditingControl is ComboBox) ((ComboBox)g.EditingControl).SelectedItem = text;
            else g.EditingControl.Text = text;
            // Marks the cell dirty so that EndEdit commits the value set on the control.
            g.NotifyCurrentCellDirty(true);
            // EndEdit runs the form's validation. The dialogs it opens are answered by answer, and
            // their texts are returned.
            return Dialogs.Answering(() => g.EndEdit(), answer);
        }

        static string[] Row(Attendance_Sheet f, int row, params int[] columns)
        {
            // Appending "" turns a null value into "", so blank cells compare as empty strings.
            return columns.Select(c => f.dgView1[c, row].Value + "").ToArray();
        }

        static int Sheet_Rows(Attendance_Sheet f)
        {
            // The new row at the bottom is left out of the count.
            return f.dgView1.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }

        [Fact]
        public void A_saved_sheet_shows_again_for_its_date_and_shift_only()
        {
            Seed();
            // The three saved rows differ in date or shift; only the first is for Day and shift 0.
            Save(1, Day, 0, 4, "late");
            Save(2, Day, 1, 1, "");
            Save(3, Day.AddDays(1), 0, 1, "");
            using (SoftHR_MDIParent main = new SoftHR_MDIParent())
            {
                main.Show();
                ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Attendance Sheet").PerformClick();
                Attendance_Sheet f = (Attendance_Sheet)main.MdiChildren.Single();

                Show_Sheet(f, Day, 0);

                // Only that date and shift's row shows, with its saved status read as Sick Leave
                // and its remark "late".
                Assert.Equal(1, Sheet_Rows(f));
                Assert.Equal(new[] { "1", "9001", "1", "101", "Name101 Sur", "Permanent", "Stores", "Clerk", "7.50", "Sick Leave", "1.0", "01-06-2015", "late" },
                    Row(f, 0, 0, 1, 2, 3, 5, 7, 8, 9, 15, 17, 18, 19, 24));
                // Showing a saved sheet disables panel1; in the save test, button3 enables it
                // again.
                Assert.False(Field<Panel>(f, "panel1").Enabled);

                // A saved row whose hours do not convert stops the load, and the user is told.
                DataProvider.MyQuery_ExecuteNonQuery("update attendance_info set attnds_wrk_hours = null where attnds_shift = 1");
                // With the hours of the shift 1 row set to null, showing that shift ends in a
                // single message that begins as shown.
                Assert.StartsWith("SORRY, the Attendance Sheet could not be shown completely.", Show_Sheet(f, Day, 1).Single());
            }
        }

        [Fact]
        public void Typing_a_known_active_code_fills_the_row_and_a_second_entry_of_it_is_refused_until_its_row_is_cleared()
        {
            Seed();
            using (Attendance_Sheet f = Open())
            {
                // Code 101 fills the row from employee_info with no dialog.
                Assert.Empty(Type(f, 0, 3, "101"));
                Assert.Equal(new[] { "9001", "1", "101", "Name101 Sur", "S/o Father101", "Permanent", "Stores", "Clerk", "Present", "1.0", "17-05-1990", "101" },
                    Row(f, 0, 1, 2, 3, 5, 6, 7, 8, 9, 17, 18, 20, 25));

                // Passing through the filled code cell again leaves the row as it is.
                Assert.Empty(Dialogs.Answering(() => { f.dgView1.CurrentCell = f.dgView1[6, 0]; f.dgView1.CurrentCell = f.dgView1[3, 0]; f.dgView1.CurrentCell = f.dgView1[5, 0]; }));
                Assert.Equal("Name101 Sur", f.dgView1[5, 0].Value);

                // Row 1 asks for 101, which row 0 holds, so it is refused and blanked.
                Assert.Equal(new[] { SoftHR_MDIParent.Message_EmpCodeDoubling }, Type(f, 1, 3, "101"));
                Assert.Equal(new[] { "", "", "" }, Row(f, 1, 2, 3, 5));
                // A second try is refused the same way: blanking the refused row did not free 101.
                Assert.Equal(new[] { SoftHR_MDIParent.Message_EmpCodeDoubling }, Type(f, 1, 3, "101"));

                // Clearing a row's code frees that code alone: 102, held by another row, is still refused.
                Type(f, 1, 3, "102");
                Assert.Empty(Type(f, 0, 3, ""));
                Assert.Equal(new[] { SoftHR_MDIParent.Message_EmpCodeDoubling }, Type(f, 2, 3, "102"));
                Assert.Empty(Type(f, 2, 3, "101"));
                Assert.Equal(new[] { "", "102", "101" }, new[] { Row(f, 0, 3)[0], Row(f, 1, 3)[0], Row(f, 2, 3)[0] });

                // A row given another valid code frees its earlier one.
                Type(f, 2, 3, "");
                Assert.Empty(Type(f, 1, 3, "101"));
                Assert.Empty(Type(f, 0, 3, "102"));
            }
        }

        [Theory]
        [InlineData("103", "This is Inactive employee, so Please try any other employee.")]
        [InlineData("104", "Reason : Superannuation\nDate      : 31-03-2024")]
        [InlineData("999", "Employee Code not found.")]
        public void Inactive_resigned_and_unknown_codes_are_refused(string code, string message)
        {
            Seed();
            using (Attendance_Sheet f = Open())
            {
                // Each code gives exactly one dialog containing its message, and the row's id,
                // code and name stay blank.
                Assert.Contains(message, Type(f, 0, 3, code).Single());
                Assert.Equal(new[] { "", "", "" }, Row(f, 0, 2, 3, 5));
            }
        }

        [Fact]
        public void An_empty_Aadhaar_number_and_UAN_answered_in_the_boxes_are_saved()
        {
            Seed();
            using (Attendance_Sheet f = Open())
            {
                // Dialogs without a text box are closed. An input box titled "AADHAAR Info ?" gets
                // the Aadhaar number, and any other gets the UAN.
                List<string> said = Type(f, 0, 3, "105", d =>
                {
                    TextBox box = d.Controls.OfType<TextBox>().FirstOrDefault();
                    if (box == null) { d.Close(); return; }
                    box.Text = d.Text == "AADHAAR Info ?" ? "123456789012" : "100200300400";
                    d.AcceptButton.PerformClick();
                });

                // Each box comes after a dialog with the employee's full name and before a success
                // message.
                Assert.Equal(new[] { "Name105 Sur S/o Father105", "AADHAAR Number Information update successfully.", "Name105 Sur S/o Father105", "UAN Information update successfully." }, said);
                // The Aadhaar number, the name on it, a remark and the UAN are written back to
                // employee_info.
                DataRow saved = DataProvider.MyQuery_Execute_With_DataTable("select * from employee_info where empinfo_empcode = 105").Rows[0];
                Assert.Equal(new object[] { "123456789012", "Name105 Sur", "Aadhaar Number Update through Salary Sheet.", "100200300400" },
                    new[] { saved["empinfo_kyc_aadhaar_no"], saved["empinfo_kyc_aadhaar_name"], saved["empinfo_kyc_aadhaar_remarks"], saved["empinfo_uan"] });
            }
        }

        [Fact]
        public void Each_status_gives_its_work_day_and_EL_with_no_balance_left_gives_0_0()
        {
            Seed();
            Save(1, new DateTime(2024, 1, 10), 0, 3, "");    // the one EL day of the year, used
            using (Attendance_Sheet f = Open())
            {
                // The date is set before the code is typed, in the same year as the January row,
                // so that row counts against this year's EL.
                Field<DateTimePicker>(f, "dtPicker1").Value = Day;
                Type(f, 0, 3, "101");
                string[] days = { "1.0", "0.0", "0.0", "1.0", "1.0", "0.0", "1.0", "1.0", "1.0", "0.0", "0.5" };
                // The statuses are the values of every SA_Employee_Attendance_ field, sorted by
                // field name as strings, and days holds the expected work day for each in that
                // order.
                string[] statuses = typeof(SoftHR_MDIParent).GetFields().Where(s => s.Name.StartsWith("SA_Employee_Attendance_")).OrderBy(s => s.Name).Select(s => (string)s.GetValue(null)).ToArray();
                for (int i = 0; i < statuses.Length; i++)
                {
                    List<string> said = Type(f, 0, 17, statuses[i]);
                    Assert.Equal(days[i], f.dgView1[18, 0].Value);
                    // Only the third status in that order, with no EL left, gives the no-EL
                    // message; its work day is 0.0.
                    Assert.Equal(i == 2 ? new[] { "Name101 Sur S/o Father101 has no EL left this year." } : new string[0], said);
                }
            }
        }

        [Fact]
        public void Import_loads_the_rows_by_code_and_by_biometrics_id_once_each_and_counts_the_missing_ones()
        {
            Seed();
            // Workbooks are written in the supporting documents folder, where the file dialog is
            // pointed below.
            string file = System.IO.Path.Combine(SoftHR_MDIParent.Supporting_Docs_Address, "sheet.xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("AttendanceSheet");
                // Row 1 holds only this header. Data starts at row 2, with the biometrics id in
                // column A, the code in column B and six numbers in C to H; the grid shows C, F
                // and G in its columns 11, 14 and 15.
                sheet.Cell(1, 1).Value = "Biometrics ID";
                // Five rows: 101 by code, 9002 (employee 102) by biometrics id, inactive 103,
                // unknown 999, and 9001, which is 101 again.
                object[][] rows = { new object[] { "", 101, 9, 13, 14, 18, 8, 1 }, new object[] { 9002, "", 9, 13, 14, 17.5, 7.5, 1 },
                                    new object[] { "", 103, 9, 13, 14, 18, 8, 1 }, new object[] { "", 999, 9, 13, 14, 18, 8, 1 }, new object[] { 9001, "", 9, 13, 14, 18, 8, 1 } };
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < 8; c++)
                        if (rows[r][c] + "" != "") sheet.Cell(r + 2, c + 1).Value = rows[r][c];
                book.SaveAs(file);
            }
            using (Attendance_Sheet f = Open())
            {
                OpenFileDialog open = Field<OpenFileDialog>(f, "openFileDialog1");
                open.InitialDirectory = SoftHR_MDIParent.Supporting_Docs_Address;   // the user's folder, not the last one Mono kept
                Action<Form> pick = d =>
                {
                    // A dialog that is not the file dialog, such as a message box, is closed; the
                    // file dialog gets the file name and a click on its open button.
                    ComboBox fileName = Field<ComboBox>(open, "fileNameComboBox");     // in Mono's file dialog
                    if (fileName.FindForm() != d) { d.Close(); return; }
                    fileName.Text = file;
                    Field<Button>(open, "openSaveButton").PerformClick();
                };
                for (int time = 0; time < 2; time++)   // the second import goes onto the same sheet
                {
                    List<string> said = Click(f, "button1_Click", pick);

                    // Five rows give 2 updated and 2 missing, so the repeated 101 counts as
                    // neither. The second import gives the same summary and still two rows, not
                    // four.
                    Assert.Equal("Summery of Attendance Sheet : \n\n\n Update Records : 2\n Missing Record : 2", said.Last());
                    Assert.Equal(2, Sheet_Rows(f));
                    Assert.Equal(new[] { "101", "Name101 Sur", "9", "18", "8", "Present", "1" }, Row(f, 0, 3, 5, 11, 14, 15, 17, 18));
                    Assert.Equal(new[] { "102", "Name102 Sur", "9", "17.5", "7.5", "Present", "1" }, Row(f, 1, 3, 5, 11, 14, 15, 17, 18));
                }

                // A workbook without the sheet stops the import, and the wait cursor goes.
                file = System.IO.Path.Combine(SoftHR_MDIParent.Supporting_Docs_Address, "other.xlsx");
                using (XLWorkbook book = new XLWorkbook()) { book.Worksheets.Add("Sheet1"); book.SaveAs(file); }
                // The handler's exception for a workbook without the AttendanceSheet sheet comes
                // out through reflection.
                Assert.Throws<TargetInvocationException>(() => Click(f, "button1_Click", pick));
                // The cursor is back to default even though the import stopped.
                Assert.Equal(Cursors.Default, f.Cursor);
            }
        }

        [Fact]
        public void Save_replaces_the_sheet_of_its_date_and_shift_and_showing_it_again_gives_the_same_rows()
        {
            Seed();
            // Employee id 4 already has a row in each shift of Day.
            Save(4, Day, 0, 1, "");
            Save(4, Day, 1, 1, "");
            using (Attendance_Sheet f = Open())
            {
                Field<DateTimePicker>(f, "dtPicker1").Value = Day;
                Type(f, 0, 3, "101");
                // A status and a remark on row 0, then a second row's code; typed keeps the values
                // to compare after reloading.
                Type(f, 0, 17, SoftHR_MDIParent.SA_Employee_Attendance_11);
                Type(f, 0, 24, "went home at noon");
                Type(f, 1, 3, "102");
                string[][] typed = { Row(f, 0, 2, 3, 17, 18, 24), Row(f, 1, 2, 3, 17, 18, 24) };

                // Saving reports exactly the two typed rows.
                Assert.Equal(new[] { "Attendance Sheet saved : 2 Records." }, Click(f, "btn_add_Click"));
                // button3 empties the grid and enables panel1 again.
                Click(f, "button3_Click");
                Assert.Equal(0, Sheet_Rows(f));
                Assert.True(Field<Panel>(f, "panel1").Enabled);

                Show_Sheet(f, Day, 0);
                // Shift 0 of Day now holds only the two typed rows, without id 4's earlier one,
                // and they reload with the same values.
                Assert.Equal(typed, new[] { Row(f, 0, 2, 3, 17, 18, 24), Row(f, 1, 2, 3, 17, 18, 24) });
                Assert.Equal(2, Sheet_Rows(f));
                // The shift 1 row of the same date is left as it was.
                Assert.Single(DataProvider.MyQuery_Execute_With_DataTable("select * from attendance_info where attnds_shift = 1").Rows);
            }
        }
    }
}
