/*
 * Drives the employee register screen against a seeded test database through reflection. Seed
 * builds a fresh database holding three employees. The helpers read non-public fields and call
 * private event handlers with a null sender. Each test then checks the grid rows, the dialog texts
 * collected by Dialogs.Answering and the stored rows. Every test starts with Seed and closes the
 * forms it opened, because the program keeps its connection in static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BeldaZa.DataLayer;
using Xunit;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.Tests
{
    public class EmployeeRegisterTests
    {
        /// <summary>
        /// Three employees over two of each master (codes 1 and 2), with every date the register
        /// converts. Codes: state, department, designation, gender, religion, cast, type.
        /// </summary>
        static void Seed()
        {
            // Each call makes a new database folder, so rows from an earlier test never carry
            // over.
            TestDataBase.New();
            // Each master gets two rows saved in this order, so the first array becomes code 1 and
            // the second code 2, which the code lists passed to Employee refer to.
            foreach (string[] pair in new[] { new[] { "Accounts", "Clerk", "Male", "Hindu", "General", "Permanent" },
                                              new[] { "Stores", "Helper", "Female", "Sikh", "OBC", "Contract" } })
            {
                DataProvider.Save_Department_Info(new DataObject { DO_Deptt_Name = pair[0], DO_Deptt_Status = "1" });
                DataProvider.Save_Designation_Info(new DataObject { DO_Designation_Name = pair[1], DO_Designation_Status = "1" });
                DataProvider.Save_Gender_Info(new DataObject { DO_Gender_Name = pair[2], DO_Gender_Status = "1" });
                DataProvider.Save_Religion_Info(new DataObject { DO_Religion_Name = pair[3], DO_Religion_Status = "1" });
                DataProvider.Save_Cast_Info(new DataObject { DO_Cast_Name = pair[4], DO_Cast_Status = "1" });
                DataProvider.Save_EmpType_Info(new DataObject { DO_EmpType_Name = pair[5], DO_EmpType_Status = "1" });
            }
            // Only one marital status and one user exist, and every employee row uses code 1 for
            // both.
            DataProvider.Save_MaritalStatus_Info(new DataObject { DO_MaritalStatus_Name = "Married", DO_MaritalStatus_Status = "1" });
            DataProvider.Save_New_User_ID(new DataObject { DO_User_Name = "Admin", DO_UID_Date = DateTime.Today });
            // States go in by plain SQL, and employees use codes 1 and 2 for them, with every
            // permanent state set to code 2.
            DataProvider.MyQuery_ExecuteNonQuery("insert into master_state (mstate_name) values ('Punjab'), ('Haryana')");
            // Each names argument holds a quote, comma and quote, so it fills two columns, name
            // and surname: the register shows them joined, and only the first part lands in
            // empinfo_empname.
            Employee(101, "Ravi', 'Kumar", "Mohan Lal", "12 Mall Road, Ludhiana", "1, 1, 1, 1, 1, 1, 1", 1);
            // The seven codes follow the column order state, department, designation, gender,
            // religion, cast, type: 102 is in Stores on Contract, and 103 is an Accounts Helper on
            // Contract with status 0.
            Employee(102, "Sita', 'Devi", "Ram Prasad", "4 Sector 15, Karnal", "2, 2, 2, 2, 1, 2, 2", 1);
            Employee(103, "Gurpreet', 'Singh", "Harbhajan Singh", "9 GT Road, Amritsar", "1, 1, 2, 1, 2, 1, 2", 0);
        }

        static void Employee(int code, string names, string father, string address, string codes, int status)
        {
            // Values for these columns come at the end of the insert in this order: 15000 for
            // basicsalary, nine zeros, 1200 for hrafixed, then ten more zeros.
            string[] amounts = { "basicsalary", "darate", "dalimit", "dafixed", "vpflimit", "vpfrate", "tdsrate", "tdslimit", "advance", "hrarate",
                                 "hrafixed", "convallow", "medicalallow", "teaallow", "washingallow", "specialallow", "nightallow", "phoneallow",
                                 "milkallow", "choiceallow", "otherallow" };
            // After the codes and status come permanent state 2, marital status, user, salary mode
            // and PF option codes, and a PF number built from the employee code. Six dates follow
            // (birth, joining, nominee birth, three expiry dates), then the HRA-fixed flag '1'.
            DataProvider.MyQuery_ExecuteNonQuery("insert into employee_info (empinfo_empcode, empinfo_empname, empinfo_surname, empinfo_sonof, " +
                "empinfo_fname, empinfo_address, empinfo_statecode, empinfo_depttcode, empinfo_designationcode, empinfo_gendercode, empinfo_religioncode, " +
                "empinfo_castcode, empinfo_emptype, empinfo_status, empinfo_permastatecode, empinfo_maritalstatuscode, empinfo_uid, empinfo_salarymode, " +
                "empinfo_pfoption, empinfo_pfno, empinfo_dob, empinfo_dojoining, empinfo_nomineedob, empinfo_kyc_ration_expdt, empinfo_kyc_dl_expdt, " +
                "empinfo_kyc_passport_expdt, empinfo_hrafixed_cb, empinfo_" + string.Join(", empinfo_", amounts) + ") values (" + code + ", '" + names +
                "', 'S/o', '" + father + "', '" + address + "', " + codes + ", " + status + ", 2, 1, 1, 2, 1, 'PB/LDH/" + code + "', '1990-03-15', " +
                "'2015-06-01', '2018-01-20', '2030-12-31', '2029-05-31', '2031-08-10', '1', 15000, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1200" +
                string.Concat(Enumerable.Repeat(", 0", 10)) + ")");
        }

        /// <summary>
        /// Looks a field up on the form's own type at any access level; a wrong name leaves a null
        /// FieldInfo and throws NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static void Call(object form, string handler)
        {
            // The handler runs as if its event fired, with a null sender and empty arguments;
            // anything it throws comes out wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string[] Listed(employee_info_Register register)
        {
            // Column 3 holds the employee code, so this gives the codes in row order; a null code
            // cell would throw.
            return register.dgView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToArray();
        }

        static employee_info_Register Shown_Register()
        {
            employee_info_Register register = new employee_info_Register();
            // Showing the form raises its Load event, and the tests read the grid straight after
            // this, so the rows must already be there.
            register.Show();
            return register;
        }

        [Fact]
        public void Register_lists_the_employees_each_filter_narrows_them_and_refresh_clears_the_filters()
        {
            Seed();
            employee_info_Register register = Shown_Register();

            Assert.Equal(new[] { "101", "102", "103" }, Listed(register));
            // Every cell of the first row; the indexes below are positions in it, with the serial
            // at 0 and the code at 3.
            object[] first = register.dgView1.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
            Assert.Equal(new object[] { "Permanent", "101", "Ravi Kumar", "S/o Mohan Lal", "15-03-1990", "01-06-2015", "Accounts", "Clerk", "Active" },
                         first.Skip(2).Take(9));
            Assert.Equal(new object[] { "Punjab", "Haryana", "Male", "Married", "Hindu", "General", "Bank Transfer", "Yes" },
                         new[] { first[13], first[15], first[17], first[18], first[19], first[20], first[21], first[23] });
            Assert.Equal(new object[] { "15000.00", "1200.00 (Full)", "0.00", "20-01-2018", "31-12-2030", "31-05-2029", "10-08-2031", "Admin" },
                         new[] { first[43], first[53], first[54], first[65], first[82], first[86], first[90], first[105] });

            // Only the addresses of 101 and 103 contain Road, so 102 drops out.
            Field<TextBox>(register, "ctBox3").Text = "Road";
            Assert.Equal(new[] { "101", "103" }, Listed(register));
            // The combo filter narrows the text filter's result: 102 is Contract too but is
            // already out, leaving 103.
            Field<ComboBox>(register, "cbBox4").SelectedItem = "Contract";
            Assert.Equal(new[] { "103" }, Listed(register));

            // Refresh must empty both filter controls and list all three again, including 103 with
            // status 0.
            Call(register, "brn_ref_Click");
            Assert.Equal(new[] { "101", "102", "103" }, Listed(register));
            Assert.Equal("", Field<TextBox>(register, "ctBox3").Text);
            Assert.Equal("", Field<ComboBox>(register, "cbBox4").Text);

            // The second radio button keeps only status 0 and the first only status 1, matching
            // the seeded status column.
            Field<RadioButton>(register, "radioButton2").Checked = true;
            Assert.Equal(new[] { "103" }, Listed(register));
            Field<RadioButton>(register, "radioButton1").Checked = true;
            Assert.Equal(new[] { "101", "102" }, Listed(register));

            // An employee with a date that does not convert is left out, the user is told which, and the serials run on.
            DataProvider.MyQuery_ExecuteNonQuery("update employee_info set empinfo_nomineedob = null where empinfo_empcode = 101");
            // Refiring the radio handler refills the grid, and Single requires exactly one dialog,
            // whose text names the code left out.
            Assert.StartsWith("Employee Code 101 is not listed.", Dialogs.Answering(() => Call(register, "radioButton1_CheckedChanged")).Single());
            Assert.Equal(new[] { "102" }, Listed(register));
            // Column 0 is the serial, so 102 now shows 1 instead of 2.
            Assert.Equal("1", register.dgView1[0, 0].Value.ToString());
            register.Close();
        }

        [Fact]
        public void Export_writes_the_listed_rows_into_the_workbook()
        {
            Seed();
            employee_info_Register register = Shown_Register();
            // Only 102 and 103 are Helpers, and the export below must hold exactly those two rows.
            Field<TextBox>(register, "ctBox6").Text = "Help";

            // The export's single dialog is closed by Answering, and the sheet opens in a separate
            // ExcelWindow form.
            List<string> said = Dialogs.Answering(() => Call(register, "button3_Click"));

            Assert.Equal(new[] { "Excel file Generated successfully, Please Save it." }, said);
            Form window = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "ExcelWindow");
            DataGridView sheet = window.Controls.OfType<DataGridView>().Single();
            // Turns a 1-based worksheet row and column into the grid's zero-based column-then-row
            // indexer: cell(4, 23) reads column 22 of row 3.
            Func<int, int, string> cell = (row, column) => Convert.ToString(sheet[column - 1, row - 1].Value);
            Assert.Equal(new[] { "SR.", "Emp.Code", "PF Number", "Passport Exp.Date", "Last Qualification" },
                         new[] { cell(1, 1), cell(1, 3), cell(1, 23), cell(1, 81), cell(1, 93) });
            // Row 1 holds the headings and rows 4 and 5 the two employees.
            Assert.Equal(5, sheet.RowCount);
            // Dates come out day-month-year, as in the register, and column 23 holds the PF number
            // built from the code.
            Assert.Equal(new[] { "1", "Contract", "102", "Sita Devi", "15-03-1990", "Stores", "Helper", "PB/LDH/102", "10-08-2031" },
                         new[] { cell(4, 1), cell(4, 2), cell(4, 3), cell(4, 4), cell(4, 6), cell(4, 8), cell(4, 9), cell(4, 23), cell(4, 81) });
            Assert.Equal(new[] { "2", "103", "Gurpreet Singh" }, new[] { cell(5, 1), cell(5, 3), cell(5, 4) });
            window.Close();
            register.Close();
        }

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")] static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);
        [DllImport("libXtst.so.6")] static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool press, IntPtr delay);

        /// <summary>
        /// Runs action with the Alt key held down on the X server (XTest), as a user's hand holds
        /// it: the program reads Control.ModifierKeys, which Mono keeps from the key events.
        /// </summary>
        static void Holding_Alt(Form window, Action action)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // XTest key events take a keycode, so the Alt keysym is mapped to this server's
            // keycode first.
            uint alt = XKeysymToKeycode(display, (IntPtr)0xffe9);
            // Focus goes to the window first, so the key events reach it and Mono updates its
            // modifier state.
            XSetInputFocus(display, window.Handle, 2, IntPtr.Zero);
            XTestFakeKeyEvent(display, alt, true, IntPtr.Zero);
            XFlush(display);
            // Polls up to 200 times at 10 ms, about 2 s, pumping messages so Mono handles the
            // press; if Alt never registers, the action still runs and the asserts fail.
            for (int i = 0; i < 200 && Control.ModifierKeys != Keys.Alt; i++) { Application.DoEvents(); Thread.Sleep(10); }
            try { action(); }
            finally
            {
                // Release sits in finally so Alt is never left held for the tests that follow.
                XTestFakeKeyEvent(display, alt, false, IntPtr.Zero);
                XFlush(display);
                // Waits the same way until no modifier is reported, then closes the display.
                for (int i = 0; i < 200 && Control.ModifierKeys != Keys.None; i++) { Application.DoEvents(); Thread.Sleep(10); }
                XCloseDisplay(display);
            }
        }

        static Dictionary<string, string> Record(employee_info_Show form)
        {
            // The show form's grid lists fields in two columns, name and value; Convert.ToString
            // turns a null value into an empty string, and a repeated name throws.
            return Field<DataGridView>(form, "dgView1").Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells[0].Value.ToString(), r => Convert.ToString(r.Cells[1].Value));
        }

        [Fact]
        public void Double_click_shows_the_record_and_Alt_double_click_edits_and_saves_it()
        {
            Seed();
            // The full main window is built so screens open as its MDI children, where the
            // double-click handler puts them.
            SoftHR_MDIParent parent = new SoftHR_MDIParent();
            parent.Show();
            ((ToolStripMenuItem)parent.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick();
            employee_info_Register register = parent.MdiChildren.OfType<employee_info_Register>().Single();
            // Row 1 is employee 102, and column 3 is the code column.
            register.dgView1.CurrentCell = register.dgView1[3, 1];

            // Without Alt held, the double-click opens the show form.
            Call(register, "dgView1_DoubleClick");
            employee_info_Show show = parent.MdiChildren.OfType<employee_info_Show>().Single();
            Assert.Equal(typeof(employee_info_Show), show.GetType());
            Assert.Equal("102", show.ntBox1.Text);
            Assert.Equal("Ram Prasad", Record(show)["empinfo_fname"]);
            // Dates here keep the database's year-month-day form, unlike the register's
            // day-month-year.
            Assert.Equal("2031-08-10", Record(show)["empinfo_kyc_passport_expdt"]);

            // With Alt held, the same handler opens the edit form instead.
            Holding_Alt(parent, () => Call(register, "dgView1_DoubleClick"));
            employee_info_Mod mod = parent.MdiChildren.OfType<employee_info_Mod>().Single();
            Assert.Equal("102", mod.ntBox1.Text);
            // Only the father's name cell changes, and the check below confirms the name column is
            // untouched.
            Field<DataGridView>(mod, "dgView1").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals("empinfo_fname")).Cells[1].Value = "Ram Prakash";
            List<string> said = Dialogs.Answering(() => Call(mod, "btn_save_Click"));

            Assert.Equal(new[] { "Employee's record saved successfully." }, said);
            Assert.Equal(new object[] { "Ram Prakash", "Sita" }, DataProvider.MyQuery_Execute_With_DataTable(
                "select empinfo_fname, empinfo_empname from employee_info where empinfo_empcode = 102").Rows[0].ItemArray);

            // With no row listed, a double-click opens nothing.
            Field<TextBox>(register, "ctBox1").Text = "Nobody";
            // The children are counted rather than looked up by type, because the show and edit
            // forms from earlier steps are still open.
            int children = parent.MdiChildren.Length;
            Call(register, "dgView1_DoubleClick");
            Assert.Equal(children, parent.MdiChildren.Length);
            parent.Close();
        }
    }
}
