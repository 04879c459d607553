/*
 * Drives the SalarySheet_Arrear form through its private fields and handlers, reached by
 * reflection, against data the constructor sets up anew before each test. Each test seeds salary
 * or arrear rows with Insert and Salary_Row, and opens the form on an arrear month with Open. It
 * then loads a month range with Load_Range or types into grid cells with Enter, and reads the
 * grid, labels and buttons back. Dialogs.Answering collects the dialog texts shown meanwhile, and
 * Yes answers them where a save asks. Grid columns are addressed by index throughout, so a change
 * to the form's column order moves every assertion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeldaZa.DataLayer;
using Xunit;

namespace BeldaZa.Tests
{
    public class ArrearSalarySheetTests
    {
        /// <summary>
        /// Two employees (101 active, 102 not) of department Accounts, designation Clerk, basic
        /// 25000.
        /// </summary>
        public ArrearSalarySheetTests()
        {
            // xUnit builds a new instance for each Fact, so this runs before every test, and these
            // rows are all each test starts from besides its own inserts.
            TestDataBase.New();
            // Each lookup row is the first of its table, which is why both employees below point
            // at department and designation 1.
            Insert("department_info", "department_name", "'Accounts'");
            Insert("designation_info", "designation_name", "'Clerk'");
            // Employee 101 is inserted first and 102 second. The tests take their ids as 1 and 2,
            // so Salary_Row("1", ...) belongs to the active 101 and Salary_Row("2", ...) to the
            // inactive 102.
            foreach (string code in new[] { "101", "102" })
                Insert("employee_info", "empinfo_empcode", code, "empinfo_empname", "'Asha'", "empinfo_surname", "'Rao'", "empinfo_sonof", "'D/o'", "empinfo_fname", "'Mohan'",
                    "empinfo_dojoining", "'2020-04-01'", "empinfo_status", code == "101" ? "1" : "0", "empinfo_depttcode", "1", "empinfo_designationcode", "1", "empinfo_basicsalary", "25000");
        }

        [Fact]
        public void A_month_with_a_saved_arrear_sheet_loads_it_and_locks_it_even_with_salary_made()
        {
            // Salary is made for the arrear month itself, September; the saved arrear row below
            // must still load, with no dialog.
            Salary_Row("1", "2024-09-25");
            // Months are stored as the 25th, as the salary rows are. This saved row is for July,
            // used in September, with a total of 1200 and the two allowance flags as text.
            Insert("salary_sheet_arrear", "ssa_use_month", "'2024-09-25'", "ssa_for_month", "'2024-07-25'", "ssa_empinfo_id", "1", "ssa_payable_totalamt", "1200",
                "ssa_empinfo_medicalallow_cb", "'1'", "ssa_empinfo_maintallow_cb", "'0'");
            SalarySheet_Arrear form = null;

            // Loading the saved sheet must raise no dialog at all.
            Assert.Empty(Dialogs.Answering(() => form = Open("09-2024", true)));

            DataGridViewRow row = Grid(form).Rows[0];
            // The saved figures come back on the row: the total 1200 reads "1200.0" in column 84,
            // and the flags "1" and "0" sit in columns 33 and 35.
            Assert.Equal(new object[] { true, "July", "2024", "101", "Asha Rao", "Accounts", "Clerk", "1", "0", "1200.0", "1" }, new[] { 0, 3, 4, 11, 12, 15, 16, 33, 35, 84, 85 }.Select(i => row.Cells[i].Value));
            // Locked means both the range load button and the arrear month box are disabled once a
            // saved sheet is shown.
            Assert.False(Get<Button>(form, "button1").Enabled);
            Assert.False(Get<TextBox>(form, "ntBox1").Enabled);
            form.Close();
        }

        [Fact]
        public void A_month_whose_salary_is_made_is_refused()
        {
            // July's salary is made but September's is not, so opening on September passes and the
            // range button starts enabled.
            Salary_Row("1", "2024-07-25");
            SalarySheet_Arrear form = Open("09-2024");
            Assert.True(Get<Button>(form, "button1").Enabled);
            Get<TextBox>(form, "ntBox1").Text = "07-2024";

            // The month is checked in the Leave handler, so setting Text alone does nothing until
            // it is called.
            List<string> said = Dialogs.Answering(() => Call(form, "ntBox1_Leave", EventArgs.Empty));

            Assert.Equal(new[] { "SORRY, You have already issue salary, So you can't use this." }, said);
            // Only the grid's new row remains: nothing was loaded for the refused month.
            Assert.Equal(1, Grid(form).Rows.Count);
            Assert.False(Get<Button>(form, "button1").Enabled);
            form.Close();
        }

        [Fact]
        public void Button1_loads_the_salary_rows_of_the_month_range_of_active_employees()
        {
            // June lies outside the July to August range and employee 102 is inactive, so only
            // July and August of 101 load. Those two rows plus the grid's new row give the count
            // of 3 below.
            foreach (string month in new[] { "2024-06-25", "2024-07-25", "2024-08-25" })
                Salary_Row("1", month);
            Salary_Row("2", "2024-07-25");
            // A small image is saved as employee 101's photo in the supporting documents folder,
            // so the picture box has something to show.
            using (Bitmap photo = new Bitmap(4, 4))
                photo.Save(SoftHR_MDIParent.Supporting_Docs_Address + "FIRM01_7_EMP_101.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            SalarySheet_Arrear form = Open("09-2024", true);

            Load_Range(form);

            DataGridView grid = Grid(form);
            Assert.Equal(3, grid.Rows.Count);
            // The first loaded row is July of 101, ticked, with basic 25000 in column 22 and
            // Salary_Row's 20 working days in column 63. Its total in column 84 is 0.00 before any
            // rate is raised.
            Assert.Equal(new object[] { true, "September", "July", "2024", "101", "25000.00", "20.0", "0.00", "1", "25000" }, new[] { 0, 1, 3, 4, 11, 22, 63, 84, 85, 87 }.Select(i => grid.Rows[0].Cells[i].Value));
            Assert.Equal("August", grid.Rows[1].Cells[3].Value);

            // The employee's photo shows, and the one shown before is let go on each move.
            PictureBox picture = Get<PictureBox>(form, "pictureBox1");
            // Moving the current cell from one row to another is what changes the photo.
            grid.CurrentCell = grid.Rows[0].Cells[12];
            Image shown = picture.Image;
            grid.CurrentCell = grid.Rows[1].Cells[12];
            Assert.NotNull(picture.Image);
            // A disposed System.Drawing image throws ArgumentException when Width is read, so this
            // shows the earlier image was disposed when the next one was shown.
            Assert.Throws<ArgumentException>(() => shown.Width);
            form.Close();
        }

        [Fact]
        public void Raising_a_rate_recalculates_the_rows_arrear_amounts_and_total()
        {
            Salary_Row("1", "2024-07-25");
            SalarySheet_Arrear form = Open("09-2024", true);
            Load_Range(form);
            DataGridViewRow row = Grid(form).Rows[0];

            // Raising the basic in column 22 from 25000 to 30000 sets both column 70 and the total
            // in column 84 to 19354.84.
            Enter(form, row, 22, "30000");
            Assert.Equal(new object[] { "30000.00", "19354.84", "19354.84" }, new[] { 22, 70, 84 }.Select(i => row.Cells[i].Value));

            // A raise in column 25 puts 2000.00 in column 71, and the total becomes the sum of
            // both arrears: 19354.84 + 2000.00 = 21354.84.
            Enter(form, row, 25, "3100");
            Assert.Equal(new object[] { "2000.00", "21354.84" }, new[] { 71, 84 }.Select(i => row.Cells[i].Value));

            // The row's figures go with it: an empty new row shows none.
            Assert.Equal("101", Get<Label>(form, "label2").Text);
            // Moving to the new row must blank the labels that showed the previous row's code and
            // figures.
            Grid(form).CurrentCell = Grid(form).Rows[Grid(form).NewRowIndex].Cells[12];
            Assert.Equal(new[] { "", "", "" }, new[] { "label2", "label68", "label103" }.Select(l => Get<Label>(form, l).Text));
            form.Close();
        }

        [Fact]
        public void An_employee_code_typed_on_an_empty_row_fills_it()
        {
            // The sheet is opened unticked on a month with no saved sheet, so the grid starts with
            // only its new row.
            SalarySheet_Arrear form = Open("09-2024");
            DataGridViewRow row = New_Row(form);

            // The code alone fills the employee's id, name, father line, department, designation
            // and basic from employee_info.
            Enter(form, row, 11, "101");

            Assert.Equal(new object[] { "1", "101", "Asha Rao", "D/o Mohan", "Accounts", "Clerk", "25000.00", "0", "101", "25000" }, new[] { 10, 11, 12, 13, 15, 16, 22, 85, 86, 87 }.Select(i => row.Cells[i].Value));

            // Given another code, the row frees its earlier one for the month.
            Enter(form, row, 11, "102");
            // Row 1 took 102 even though 102 is inactive, and that released 101, so a second row
            // can take 101 with no dialog.
            DataGridViewRow other = New_Row(form);
            Assert.Empty(Dialogs.Answering(() => Enter(form, other, 11, "101")));
            Assert.Equal(new object[] { "102", "101" }, new[] { row.Cells[11].Value, other.Cells[11].Value });
            form.Close();
        }

        [Fact]
        public void A_code_already_in_that_month_or_unknown_is_refused_and_its_row_blanked()
        {
            SalarySheet_Arrear form = Open("09-2024");
            // The first row holds 101 for July 2024, the month that New_Row gives every row.
            Enter(form, New_Row(form), 11, "101");
            DataGridViewRow again = New_Row(form), unknown = New_Row(form);

            // Both refusals run inside one Answering call, so the list holds their two messages in
            // order.
            List<string> said = Dialogs.Answering(() => { Enter(form, again, 11, "101"); Enter(form, unknown, 11, "999"); });

            Assert.Equal(new[] { "This employee code is already in the sheet.", "SORRY, Record not found, Please try any more." }, said);
            // A refused row is blanked whole, including the tick and the month that New_Row put in
            // it.
            Assert.All(again.Cells.Cast<DataGridViewCell>().Concat(unknown.Cells.Cast<DataGridViewCell>()), cell => Assert.Null(cell.Value));
            form.Close();
        }

        [Fact]
        public void Saving_replaces_the_months_rows_with_the_ticked_rows_of_a_positive_total()
        {
            // Two salary rows load as two rows, but only July's rate is raised, so August is left
            // with no arrear.
            Salary_Row("1", "2024-07-25");
            Salary_Row("1", "2024-08-25");
            SalarySheet_Arrear form = Open("09-2024", true);
            Load_Range(form);
            Enter(form, Grid(form).Rows[0], 22, "30000");

            // Yes answers the confirmation and the closing message alike. The last text counts 1
            // record: the ticked row with a positive total.
            List<string> said = Dialogs.Answering(() => Get<Button>(form, "btn_add").PerformClick(), Yes);

            Assert.Equal("Your's 1 record SAVED successfully.....!", said.Last());
            // A successful save closes and disposes the form, so it is opened again to read what
            // was stored.
            Assert.True(form.IsDisposed);
            form = Open("09-2024", true);
            DataGridViewRow row = Grid(form).Rows[0];
            // The reopened sheet shows the stored total with one decimal, "19354.8", where the
            // edit showed two.
            Assert.Equal(new object[] { "July", "101", "30000.00", "19354.8", "25000" }, new[] { 3, 11, 22, 84, 87 }.Select(i => row.Cells[i].Value));
            // Raising the rate again and saving must replace the month's stored rows, not add to
            // them.
            Enter(form, row, 22, "31000");
            Dialogs.Answering(() => Get<Button>(form, "btn_add").PerformClick(), Yes);

            DataTable saved = DataProvider.MyQuery_Execute_With_DataTable("select ssa_use_month, ssa_for_month, ssa_empinfo_id, ssa_payable_totalamt from salary_sheet_arrear");
            // A single row is left for the September sheet, so the first save's row is gone.
            Assert.Equal(new object[] { "2024-09-25", "2024-07-25", "1", "20000" }, saved.Rows.Cast<DataRow>().Single().ItemArray.Select(v => v.ToString()));
        }

        /// <summary>The arrear sheet opened on arrearMonth ("MM-yyyy"), its rows ticked when tickRows.</summary>
        private static SalarySheet_Arrear Open(string arrearMonth, bool tickRows = false)
        {
            // Show raises the form's Load before any field is set here.
            SalarySheet_Arrear form = new SalarySheet_Arrear();
            form.Show();
            // The tick box is set before ntBox1's Leave runs, so any saved rows that load come in
            // ticked or not, as asked.
            Get<CheckBox>(form, "checkBox2").Checked = tickRows;
            Get<TextBox>(form, "ntBox1").Text = arrearMonth;
            // Leave is called directly, with a null sender, since the test moves no focus.
            Call(form, "ntBox1_Leave", EventArgs.Empty);
            return form;
        }

        /// <summary>button1 with the range July to August 2024 and the active employees only.</summary>
        private static void Load_Range(SalarySheet_Arrear form)
        {
            // Each month box gets its own Leave call, as a user leaving it would raise, before
            // button1 reads the range.
            Get<TextBox>(form, "ntBox2").Text = "07-2024";
            Call(form, "ntBox2_Leave", EventArgs.Empty);
            Get<TextBox>(form, "ntBox3").Text = "08-2024";
            Call(form, "ntBox3_Leave", EventArgs.Empty);
            // checkBox3 limits the load to active employees, which keeps 102 out.
            Get<CheckBox>(form, "checkBox3").Checked = true;
            Get<Button>(form, "button1").PerformClick();
        }

        /// <summary>The grid's new row ticked and given July 2024, as a user starts a row.</summary>
        private static DataGridViewRow New_Row(SalarySheet_Arrear form)
        {
            // The index is read before ticking. With DGView, beginning an edit on the new row
            // makes it a grid row and adds a new row below, so this index keeps pointing at the
            // started row.
            int index = Grid(form).NewRowIndex;
            Enter(form, Grid(form).Rows[index], 0, true);
            // The row is read again at the same index, where the ticked row now stands.
            DataGridViewRow row = Grid(form).Rows[index];
            Enter(form, row, 3, "July");
            Enter(form, row, 4, "2024");
            return row;
        }

        /// <summary>Moves to the cell, types value in it (or ticks it) and ends the edit.</summary>
        private static void Enter(SalarySheet_Arrear form, DataGridViewRow row, int column, object value)
        {
            DataGridView grid = Grid(form);
            grid.CurrentCell = row.Cells[column];
            // Edit mode may already be on after the move, so BeginEdit is asked for only when it
            // is not, and it must succeed.
            if (!grid.IsCurrentCellInEditMode) Assert.True(grid.BeginEdit(true));
            // A check box cell has no editing control, so its value goes through
            // IDataGridViewEditingCell. Every other value must be a string, for the Text cast.
            if (grid.EditingControl == null) ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
            else grid.EditingControl.Text = (string)value;
            // EndEdit stores the value and runs the form's validation handlers, including any
            // dialogs they open.
            grid.EndEdit();
        }

        private static void Yes(Form dialog)
        {
            // Clicks the first button captioned Yes or OK, so one answer serves both confirmations
            // and plain messages.
            dialog.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
        }

        private static DataGridView Grid(SalarySheet_Arrear form)
        {
            return Get<DataGridView>(form, "dgView1");
        }

        private static T Get<T>(SalarySheet_Arrear form, string field)
        {
            // Reads a private instance field of the form by name. A name not found gives null from
            // GetField, and GetValue then throws NullReferenceException.
            return (T)typeof(SalarySheet_Arrear).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(SalarySheet_Arrear form, string handler, EventArgs e)
        {
            // Handlers get a null sender and the given arguments.
            typeof(SalarySheet_Arrear).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
        }

        private static void Salary_Row(string empinfoId, string month)
        {
            // Each salary row has basic 25000 and 20 of 20 days worked; Insert sets the other
            // NUMERIC columns to 0.
            Insert("salary_sheet_info", "ssi_empinfo_id", empinfoId, "ssi_insheet_month", "'" + month + "'", "ssi_empinfo_basicsalary", "25000", "ssi_payable_wrkday", "20", "ssi_payable_totday", "20");
        }

        /// <summary>A row of table with the named columns' values (SQL text) and 0 in its other NUMERIC columns.</summary>
        private static void Insert(string table, params string[] columnsAndValues)
        {
            Dictionary<string, string> row = DataProvider.MyQuery_Execute_With_DataTable("PRAGMA table_info(" + table + ")").Rows.Cast<DataRow>()
                .Where(column => column["type"].ToString() == "NUMERIC").ToDictionary(column => column["name"].ToString(), column => "0");
            // Pairs are name, then value. A named column overrides its zero, and any other name is
            // added. For example, Insert("department_info", "department_name", "'Accounts'") gives
            // every NUMERIC column 0 and department_name 'Accounts'.
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[columnsAndValues[i]] = columnsAndValues[i + 1];
            // A Dictionary's Keys and Values enumerate in the same order, so names and values line
            // up. Values are pasted in as SQL text, which is why strings arrive already quoted.
            DataProvider.MyQuery_ExecuteNonQuery("INSERT INTO " + table + " (" + string.Join(", ", row.Keys) + ") VALUES (" + string.Join(", ", row.Values) + ")");
        }
    }
}
