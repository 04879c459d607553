/*
 * Loads the attendance register for the picked date and shift into the dgView1 grid and then lets
 * the user edit it row by row. button2_Click fills the grid from DataProvider, numbering rows with
 * Sheet_SRNo and recording each employee code in the CheckEmpDoubling list box. The grid events
 * share that state: CellEnter copies the current row's details into labels and locks or unlocks
 * the editable cells, CellLeave and CellValidated react to the column just left, looking up a
 * typed employee code, filling or clearing the row, and turning an attendance choice into a
 * work-day value. Every handler reads cells by fixed column index, so the grid's column layout
 * binds them together.
 */
using System;
using BeldaZa.DataLayer;
using SSTools;
using System.Data;
using System.Windows.Forms;
using BeldaZa.BusinessLayer;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa
{
    public partial class Attendance_Sheet : Form
    {
        /// <summary>
        /// Rebuilds the whole grid for the date in dtPicker1 and the shift chosen in cbBox1.
        /// Sheet_SRNo is reset here and post-incremented per row, so rows are numbered 1, 2, 3 and
        /// so on. CellValidated keeps counting from where this loop stops when new rows are typed
        /// in.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The duplicate list is emptied together with the grid so that it holds only codes of
            // rows shown. It sits outside the try, so it is emptied even when loading fails.
            CheckEmpDoubling.Items.Clear();
            try
            {
                // The cursor is put back after the catch, so it returns to normal whether or not
                // loading fails.
                this.Cursor = Cursors.WaitCursor;
                
                // checkBox1 shows or hides column 15 and checkBox2 shows or hides column 18.
                // Hiding changes only the display: the values are still loaded, and CellValidated
                // still writes column 18.
                if (this.checkBox1.Checked == true)
                {
                    this.dgView1.Columns[15].Visible = true;
                }
                else
                {
                    this.dgView1.Columns[15].Visible = false;
                }
                if (this.checkBox2.Checked == true)
                {
                    this.dgView1.Columns[18].Visible = true;
                }
                else
                {
                    this.dgView1.Columns[18].Visible = false;
                }
                DataObject DO_Obj = new DataObject();
                // Restarting at 1 makes the first loaded row number 1; after 40 rows the counter
                // stands at 41 for the next new row.
                this.Sheet_SRNo = 1;
                string attendanceText = "";
                // The salary flag is always sent as "1" from this screen.
                DO_Obj.DO_Attendance_salary = "1";
                DO_Obj.DO_Date11 = this.dtPicker1.Value;
                // The shift is sent as the combo's index in text form, so the first item gives "0"
                // and no selection gives "-1".
                DO_Obj.DO_Attendance_shift = cbBox1.SelectedIndex.ToString();

                // Rows are cleared before the query, so a query that throws leaves an empty grid
                // and only the error message.
                this.dgView1.Rows.Clear();

                // Only the first table of the returned set is read, and rows are added in the
                // order the provider returns them.
                DataSet dataSet = DataProvider.Get_Register_of_AttendanceSheet_Info(DO_Obj);
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    // A null stored value becomes an empty string, and Convert.ToInt32 throws on
                    // it, which ends the load through the catch.
                    switch (Convert.ToInt32(dataRow["attnds_attendance"].ToString()))
                    {
                        // Codes 0 and 1 both show SA_Employee_Attendance_01, so a row saved as 0
                        // looks the same as one saved as 1.
                        case 0: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_01; break;
                        case 1: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_01; break;
                        case 2: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_02; break;
                        case 3: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_03; break;
                        case 4: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_04; break;
                        case 5: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_05; break;
                        case 6: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_06; break;
                        case 7: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_07; break;
                        case 8: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_08; break;
                        case 9: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_09; break;
                        case 10: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_10; break;
                        case 11: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_11; break;
                        // Any number outside 0 to 11 also shows the first status text; for example
                        // 12 shows SA_Employee_Attendance_01 and 11 shows
                        // SA_Employee_Attendance_11.
                        default: attendanceText = SoftHR_MDIParent.SA_Employee_Attendance_01; break;
                    }
                    
                    // The array order must match the grid's column order: index 0 is the serial
                    // number, 24 the remarks and 25 the code. The handlers below read cells by
                    // these indexes. A null or non-numeric hours, work-day or date value throws
                    // here, and the catch ends the loop and shows the error: earlier rows stay and
                    // later rows are not shown.
                    this.dgView1.Rows.Add(new object[]{
                        this.Sheet_SRNo++,
                        /*1*/ dataRow["empinfo_attendance_id"].ToString(),
                        /*2*/ dataRow["attnds_emp_id"].ToString(),
                        /*3*/ dataRow["empinfo_empcode"].ToString(),//Code
                        /*4*/ dataRow["empinfo_rank"].ToString(),//Rank,
                        /*5*/ dataRow["empinfo_empname"].ToString().Trim() + " " + dataRow["empinfo_surname"].ToString(),//Name
                        /*6*/ dataRow["empinfo_sonof"].ToString().Trim() + " " + dataRow["empinfo_fname"].ToString(),//FName
                        /*7*/ dataRow["emptype_name"].ToString(),
                        /*8*/ dataRow["department_name"].ToString(),
                        /*9*/ dataRow["designation_name"].ToString(),
                        /*10*/ dataRow["attnds_shift"].ToString(),
                        /*11*/ dataRow["attnds_shift_in"].ToString(),
                        /*12*/ dataRow["attnds_lunch_out"].ToString(),
                        /*13*/ dataRow["attnds_lunch_in"].ToString(),
                        /*14*/ dataRow["attnds_shift_out"].ToString(),
                        /*15*/ Convert.ToDouble(dataRow["attnds_wrk_hours"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),//wrk_hours
                        /*16*/ "",//ot_hours
                        /*17*/ attendanceText,//att
                        /*18*/ Convert.ToDouble(dataRow["attnds_workday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit),//workday
                                                                                                                /*19*/ Convert.ToDateTime(dataRow["empinfo_dojoining"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format),
                        /*20*/ Convert.ToDateTime(dataRow["empinfo_dob"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format),
                        /*21*/ dataRow["empinfo_address"].ToString(),
                        /*22*/ dataRow["empinfo_mobile1"].ToString(),
                        /*23*/ dataRow["empinfo_homecontact"].ToString(),
                        /*24*/ dataRow["attnds_remarks"].ToString(),
                        /*25*/ dataRow["empinfo_empcode"].ToString()});

                    // The list holds each code once even when the register returns the same code
                    // twice. CellValidated checks this list to refuse the same employee on a
                    // second row.
                    if (CheckEmpDoubling.Items.Contains(dataRow["empinfo_empcode"].ToString()) == false)
                        CheckEmpDoubling.Items.Add(dataRow["empinfo_empcode"].ToString());

                    }
                // panel1 is disabled only after a full load, which locks the date and shift
                // controls while the grid is in use. When loading fails this step is skipped and
                // the panel keeps its state.
                dgView1.Focus();
                panel1.Enabled = false;
            }
            catch (Exception ex)
            {
                // The exception text is appended to the fixed message, with
                // SoftHR_MDIParent.Heading_Message as the caption.
                MessageBox.Show("SORRY, the Attendance Sheet could not be shown completely.\n\n" + ex.Message, SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.Cursor = Cursors.Default;
            // Focus goes back to the grid after both success and failure.
            dgView1.Focus();
        }

        /// <summary>
        /// Runs each time a cell gains focus and mirrors the current row into the detail labels.
        /// Adding string.Empty turns a null cell into an empty label instead of throwing.
        /// </summary>
        private void dgView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // When there is no current row this throws, and the empty catch leaves every label
                // as it was.
                this.label7.Text = this.dgView1.CurrentRow.Cells[3].Value + string.Empty;
                this.label145.Text = this.dgView1.CurrentRow.Cells[5].Value + string.Empty;
                this.label147.Text = this.dgView1.CurrentRow.Cells[6].Value + string.Empty;
                // Columns 19 and 20 hold the dates formatted at load or lookup; columns 21 to 23
                // hold the address and phone values.
                this.label140.Text = this.dgView1.CurrentRow.Cells[19].Value + string.Empty;
                this.label148.Text = this.dgView1.CurrentRow.Cells[20].Value + string.Empty;
                this.label143.Text = this.dgView1.CurrentRow.Cells[7].Value + string.Empty;
                this.label141.Text = this.dgView1.CurrentRow.Cells[8].Value + string.Empty;
                this.label142.Text = this.dgView1.CurrentRow.Cells[9].Value + string.Empty;
                this.label131.Text = this.dgView1.CurrentRow.Cells[21].Value + string.Empty;
                this.label121.Text = this.dgView1.CurrentRow.Cells[22].Value + string.Empty;
                this.label122.Text = this.dgView1.CurrentRow.Cells[23].Value + string.Empty;
                // Cells 15, 17 and 18 are editable only when column 3 holds a positive whole
                // number. A null code converts to 0 and locks them; text such as "12a" throws, so
                // the labels are set but the read-only flags stay as they were. Example: "125"
                // unlocks, "0" locks.
                if (Convert.ToInt32(this.dgView1.CurrentRow.Cells[3].Value) > 0)
                {
                    this.dgView1.CurrentRow.Cells[15].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[17].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[18].ReadOnly = false;
                }
                else
                {
                    this.dgView1.CurrentRow.Cells[15].ReadOnly = true;
                    this.dgView1.CurrentRow.Cells[17].ReadOnly = true;
                    this.dgView1.CurrentRow.Cells[18].ReadOnly = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only leaving column 3 has an effect; every other column falls through to a break.
        /// </summary>
        private void dgView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A null current cell throws here and is swallowed by the outer catch.
                switch (this.dgView1.CurrentCell.ColumnIndex)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        try
                        {
                            // An empty code makes the name cell editable and any code locks it. A
                            // null code throws on ToString and the inner catch also makes it
                            // editable. In WinForms CellLeave fires before CellValidated, and
                            // CellValidated locks column 5 again at the end of its lookup branch.
                            if (this.dgView1.CurrentRow.Cells[3].Value.ToString().Length == 0)
                            {
                                this.dgView1.CurrentRow.Cells[5].ReadOnly = false;
                            }
                            else
                            {
                                this.dgView1.CurrentRow.Cells[5].ReadOnly = true;
                            }
                        }
                        catch
                        {
                            this.dgView1.CurrentRow.Cells[5].ReadOnly = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every cell of the current row to null, including the serial in column 0 and the
        /// accepted code in column 25. A row emptied this way gets a fresh serial from Sheet_SRNo
        /// when a valid code is entered again, and its next code always triggers a lookup.
        /// </summary>
        private void Null_DGV_Rows()
        {
            for (int i = 0; i < this.dgView1.Columns.Count; i++)
            {
                this.dgView1.CurrentRow.Cells[i].Value = null;
            }
        }

        /// <summary>
        /// Fires each time a cell loses focus after validation, even when nothing was typed. Only
        /// columns 3, 17 and 18 have logic; each other case is a plain break.
        /// </summary>
        private void dgView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DataObject dataObject = new DataObject();

            // Both codes stay 0 when their cell is null, empty or not a whole number, and 0 is
            // treated below as no code.
            int DGV_EmpCode = 0;
            int DGV_OldEmpCode = 0;

            switch (this.dgView1.CurrentCell.ColumnIndex)
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    break;
                case 3:
                    {
                        try
                        {
                            // Example: "0125" parses to 125, while "12a" or a null cell falls into
                            // the catch and gives 0.
                            DGV_EmpCode = Convert.ToInt32(this.dgView1.Rows[this.dgView1.CurrentRow.Index].Cells[3].Value.ToString());
                        }
                        catch
                        {
                            DGV_EmpCode = 0;
                        }
                        try
                        {
                            // Column 25 holds the code last accepted for this row: set from the
                            // register at load, or at the end of a successful lookup below.
                            DGV_OldEmpCode = Convert.ToInt32(this.dgView1.Rows[this.dgView1.CurrentRow.Index].Cells[25].Value.ToString());
                        }
                        catch
                        {
                            DGV_OldEmpCode = 0;
                        }

                        // The lookup runs when the parsed code differs from the number in column
                        // 25, or when that number is 0 or does not parse. A code equal to a
                        // non-zero column 25 value is left alone, with no lookup and no prompts.
                        if (DGV_EmpCode != DGV_OldEmpCode || DGV_OldEmpCode == 0)
                        {
                            int counter;

                            // A zero code means the code cell was cleared or holds unreadable
                            // text, so the whole row is emptied. DGV_OldEmpCode was read before
                            // the row was cleared, so the loop below can still find and free the
                            // old code.
                            if (DGV_EmpCode == 0)
                            {
                                this.Null_DGV_Rows();

                                //remove emp code which is removed from top from the list  box
                                try
                                {
                                    // The loop walks backwards so that RemoveAt does not shift
                                    // entries it has yet to check, and every matching entry is
                                    // removed.
                                    for (counter = CheckEmpDoubling.Items.Count - 1; counter > -1; counter--)
                                    {
                                        if (CheckEmpDoubling.Items[counter].ToString() == DGV_OldEmpCode.ToString())
                                        {
                                            CheckEmpDoubling.Items.RemoveAt(counter);
                                        }
                                    }
                                    CheckEmpDoubling.EndUpdate();
                                }
                                catch { }
                            }
                            else
                            {
                                string reason = "";

                                // The lookup uses the parsed number as text, so a typed "0125" is
                                // searched as "125".
                                dataObject.DO_Emp_EmployeeCode = DGV_EmpCode.ToString();

                                DataTable Emp_EmployeeCode_Data = DataProvider.Get_EmployeeInfo_for_AttendancceSheet_ByEmpCode(dataObject);
                                // Only the first returned row is used. The employee is accepted
                                // only when empinfo_status is 1 and empinfo_resigned is 0.
                                if (Emp_EmployeeCode_Data.Rows.Count > 0)
                                {
                                    if (Convert.ToInt32(Emp_EmployeeCode_Data.Rows[0]["empinfo_status"].ToString()) == 1)
                                    {
                                        if (Convert.ToInt32(Emp_EmployeeCode_Data.Rows[0]["empinfo_resigned"].ToString()) == 0)
                                        {
                                            // When the code is already listed, this row, not the
                                            // other one, is emptied, and the code from its column
                                            // 25 is taken out of the list.
                                            if (CheckEmpDoubling.Items.Contains(DGV_EmpCode.ToString()) == true)
                                            {
                                                MessageBox.Show(SoftHR_MDIParent.Message_EmpCodeDoubling, "Emp.Code Doubling", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                                this.Null_DGV_Rows();

                                                //remove emp code which is removed from top from the list  box
                                                try
                                                {
                                                    for (counter = CheckEmpDoubling.Items.Count - 1; counter > -1; counter--)
                                                    {
                                                        if (CheckEmpDoubling.Items[counter].ToString() == DGV_OldEmpCode.ToString())
                                                        {
                                                            CheckEmpDoubling.Items.RemoveAt(counter);
                                                        }
                                                    }
                                                    CheckEmpDoubling.EndUpdate();
                                                }
                                                catch { }
                                            }
                                            else
                                            {
                                                // The code is listed before the row is filled, so a
                                                // second row entering the same code is refused by
                                                // the check above. The row's earlier code leaves
                                                // the list, so that employee can be entered again.
                                                CheckEmpDoubling.Items.Remove(DGV_OldEmpCode.ToString());
                                                CheckEmpDoubling.Items.Add(DGV_EmpCode.ToString());

                                                // Only a row with an empty serial cell takes the
                                                // next Sheet_SRNo, so an edited loaded row keeps its
                                                // number. Example: after 40 loaded rows the first
                                                // new row gets "41".
                                                if (this.dgView1.CurrentRow.Cells[0].Value + string.Empty == string.Empty)
                                                {
                                                    this.dgView1.CurrentRow.Cells[0].Value = (this.Sheet_SRNo++).ToString();
                                                }
                                                this.dgView1.CurrentRow.Cells[1].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_attendance_id"].ToString();
                                                this.dgView1.CurrentRow.Cells[2].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_id"].ToString();
                                                // Column 3 is rewritten with the code as the
                                                // employee record stores it, replacing what was
                                                // typed.
                                                this.dgView1.CurrentRow.Cells[3].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_empcode"].ToString();
                                                this.dgView1.CurrentRow.Cells[4].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_rank"].ToString();
                                                // Unlike the load, the joined name is trimmed as a
                                                // whole, so a missing surname leaves no trailing
                                                // space.
                                                this.dgView1.CurrentRow.Cells[5].Value = (Emp_EmployeeCode_Data.Rows[0]["empinfo_empname"].ToString().Trim() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_surname"].ToString()).Trim();
                                                this.dgView1.CurrentRow.Cells[6].Value = (Emp_EmployeeCode_Data.Rows[0]["empinfo_sonof"].ToString().Trim() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_fname"].ToString()).Trim();
                                                this.dgView1.CurrentRow.Cells[7].Value = Emp_EmployeeCode_Data.Rows[0]["emptype_name"].ToString();
                                                this.dgView1.CurrentRow.Cells[8].Value = Emp_EmployeeCode_Data.Rows[0]["department_name"].ToString();
                                                this.dgView1.CurrentRow.Cells[9].Value = Emp_EmployeeCode_Data.Rows[0]["designation_name"].ToString();
                                                // Shift and time cells 10 to 16 start empty for a
                                                // newly entered employee.
                                                this.dgView1.CurrentRow.Cells[10].Value = "";
                                                this.dgView1.CurrentRow.Cells[11].Value = "";
                                                this.dgView1.CurrentRow.Cells[12].Value = "";
                                                this.dgView1.CurrentRow.Cells[13].Value = "";
                                                this.dgView1.CurrentRow.Cells[14].Value = "";
                                                this.dgView1.CurrentRow.Cells[15].Value = "";
                                                this.dgView1.CurrentRow.Cells[16].Value = "";
                                                // The default attendance text and work day "1.0"
                                                // match the pair that the column 17 case below
                                                // assigns for that status.
                                                this.dgView1.CurrentRow.Cells[17].Value = SoftHR_MDIParent.SA_Employee_Attendance_01;
                                                this.dgView1.CurrentRow.Cells[18].Value = "1.0";
                                                // Dates use SA_Date_Format, the same format as the
                                                // load, so CellEnter shows them alike for loaded and
                                                // typed rows.
                                                this.dgView1.CurrentRow.Cells[19].Value = Convert.ToDateTime(Emp_EmployeeCode_Data.Rows[0]["empinfo_dojoining"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format);
                                                this.dgView1.CurrentRow.Cells[20].Value = Convert.ToDateTime(Emp_EmployeeCode_Data.Rows[0]["empinfo_dob"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format);
                                                this.dgView1.CurrentRow.Cells[21].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_address"].ToString();
                                                this.dgView1.CurrentRow.Cells[22].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_mobile1"].ToString();
                                                this.dgView1.CurrentRow.Cells[23].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_homecontact"].ToString();
                                                // Writing the code to column 25 last lets later
                                                // visits to the code cell skip the lookup through
                                                // the guard above.
                                                this.dgView1.CurrentRow.Cells[25].Value = Emp_EmployeeCode_Data.Rows[0]["empinfo_empcode"].ToString();

                                                // The prompt appears only when the employee record
                                                // has no number. Any exception from the prompt or
                                                // the update is swallowed, so the row stays filled
                                                // whether or not the save worked.
                                                try
                                                {
                                                    if (Emp_EmployeeCode_Data.Rows[0]["empinfo_kyc_aadhaar_no"].ToString().Length == 0)
                                                    {
                                                        // reason is reused as the input buffer and cleared
                                                        // before it is passed by ref.
                                                        reason = null;

                                                        // The prompt text is the trimmed name followed by
                                                        // the empinfo_sonof and empinfo_fname values.
                                                        if (Soft_Setting.InputBoxSV("AADHAAR Info ?", (Emp_EmployeeCode_Data.Rows[0]["empinfo_empname"].ToString().Trim() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_surname"].ToString()).Trim() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_sonof"].ToString() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_fname"].ToString(), ref reason) == DialogResult.OK)
                                                        {
                                                            // Confirming with empty text saves nothing and shows
                                                            // no message.
                                                            if (reason.Length > 0)
                                                            {
                                                                dataObject.DO_Emp_EmployeeCode = DGV_EmpCode.ToString();
                                                                dataObject.DO_EmpKYC_Aadhar_No = reason;
                                                                dataObject.DO_EmpKYC_Aadhar_Name = (Emp_EmployeeCode_Data.Rows[0]["empinfo_empname"].ToString().Trim() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_surname"].ToString()).Trim();
                                                                // The same dataObject used for the lookup carries
                                                                // the code, number, name and this fixed remark to
                                                                // the update.
                                                                dataObject.DO_EmpKYC_Aadhar_Remarks = "Aadhaar Number Update through Salary Sheet.";

                                                                DataProvider.Update_Employee_AADHAAR_Info(dataObject);
                                                                MessageBox.Show("AADHAAR Number Information update successfully.");
                                                            }
                                                        }
                                                    }
                                                }
                                                catch { }

                                                // The same prompt-and-save pattern runs for the UAN
                                                // after the first prompt, so an employee missing
                                                // both values is asked twice in turn.
                                                try
                                                {
                                                    if (Emp_EmployeeCode_Data.Rows[0]["empinfo_uan"].ToString().Length == 0)
                                                    {
                                                        reason = null;

                                                        if (Soft_Setting.InputBoxSV("UAN ?", Emp_EmployeeCode_Data.Rows[0]["empinfo_empname"].ToString() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_surname"].ToString() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_sonof"].ToString() + " " + Emp_EmployeeCode_Data.Rows[0]["empinfo_fname"].ToString(), ref reason) == DialogResult.OK)
                                                        {
                                                            if (reason.Length > 0)
                                                            {
                                                                dataObject.DO_Emp_EmployeeCode = DGV_EmpCode.ToString();
                                                                dataObject.DO_Emp_UAN = reason;

                                                                // dataObject still carries the fields set by the
                                                                // first save, if one ran, when this update is sent.
                                                                DataProvider.Update_Employee_UAN_Info(dataObject);
                                                                MessageBox.Show("UAN Information update successfully.");
                                                            }
                                                        }
                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                        else
                                        {
                                            // Builds the resignation message: codes 1 to 6 pick
                                            // the matching reason text and any other value shows
                                            // Reason1. Example: 4 gives "Reason : " followed by
                                            // SA_Employee_PFResignExit_Reason4.
                                            reason = "Details asper under :- \n\n";
                                            switch (Convert.ToInt32(Emp_EmployeeCode_Data.Rows[0]["empinfo_resigned"].ToString()))
                                            {
                                                case 1: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason1; break;
                                                case 2: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason2; break;
                                                case 3: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason3; break;
                                                case 4: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason4; break;
                                                case 5: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason5; break;
                                                case 6: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason6; break;
                                                default: reason = reason + "Reason : " + SoftHR_MDIParent.SA_Employee_PFResignExit_Reason1; break;
                                            }
                                            // The resignation date is appended in SA_Date_Format
                                            // on its own line.
                                            reason = reason + "\nDate      : " + Convert.ToDateTime(Emp_EmployeeCode_Data.Rows[0]["empinfo_doresign"].ToString()).ToString(SoftHR_MDIParent.SA_Date_Format);

                                            MessageBox.Show("This employee Resigned, So Please try any other employee.\n\n\n" + reason);

                                            // When column 25 holds a positive number, column 3 is
                                            // set back to it and the rest of the row is kept.
                                            // Otherwise the whole row is emptied.
                                            if (DGV_OldEmpCode > 0)
                                            {
                                                // Only the code cell is put back; the list is left
                                                // alone because the old code still belongs to this
                                                // row.
                                                this.dgView1.CurrentRow.Cells[3].Value = DGV_OldEmpCode.ToString();
                                            }
                                            else
                                            {
                                                this.Null_DGV_Rows();

                                                //remove emp code which is removed from top from the list  box
                                                try
                                                {
                                                    for (counter = CheckEmpDoubling.Items.Count - 1; counter > -1; counter--)
                                                    {
                                                        if (CheckEmpDoubling.Items[counter].ToString() == DGV_OldEmpCode.ToString())
                                                        {
                                                            CheckEmpDoubling.Items.RemoveAt(counter);
                                                        }
                                                    }
                                                    CheckEmpDoubling.EndUpdate();
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An employee whose status is not 1 gets the same
                                        // put-back-or-clear handling as a resigned one.
                                        MessageBox.Show("This is " + SoftHR_MDIParent.SA_UnActive + ", so Please try any other employee.");

                                        // A positive column 25 value puts the earlier code back
                                        // into column 3; otherwise the row is emptied and its
                                        // entry freed.
                                        if (DGV_OldEmpCode > 0)
                                        {
                                            this.dgView1.CurrentRow.Cells[3].Value = DGV_OldEmpCode.ToString();
                                        }
                                        else
                                        {
                                            this.Null_DGV_Rows();

                                            //remove emp code which is removed from top from the list  box
                                            try
                                            {
                                                for (counter = CheckEmpDoubling.Items.Count - 1; counter > -1; counter--)
                                                {
                                                    if (CheckEmpDoubling.Items[counter].ToString() == DGV_OldEmpCode.ToString())
                                                    {
                                                        CheckEmpDoubling.Items.RemoveAt(counter);
                                                    }
                                                }
                                                CheckEmpDoubling.EndUpdate();
                                            }
                                            catch { }
                                        }
                                    }

                                    // Four Tab keystrokes are sent for any found employee, whether
                                    // accepted, duplicate, resigned or inactive, to move focus
                                    // along the row. SendKeys only queues them, so they are
                                    // handled after this handler returns.
                                    SendKeys.Send("{TAB}");
                                    SendKeys.Send("{TAB}");
                                    SendKeys.Send("{TAB}");
                                    SendKeys.Send("{TAB}");

                                    // Column 17 is reset to the first status text on every path
                                    // for a found employee, including rows that were emptied or
                                    // had their old code put back.
                                    this.dgView1.CurrentRow.Cells[17].Value = SoftHR_MDIParent.SA_Employee_Attendance_01;
                                }
                                else
                                {
                                    // The message appears only for a positive code, so a negative
                                    // code such as "-5" parses, is not found and is handled
                                    // silently.
                                    if (DGV_EmpCode > 0)
                                    {
                                        MessageBox.Show("Employee Code not found.");
                                    }

                                    // As in the other refusals, a positive column 25 value
                                    // restores the old code; otherwise the row is emptied and its
                                    // entry removed from the list.
                                    if (DGV_OldEmpCode > 0)
                                    {
                                        this.dgView1.CurrentRow.Cells[3].Value = DGV_OldEmpCode.ToString();
                                    }
                                    else
                                    {
                                        this.Null_DGV_Rows();

                                        //remove emp code which is removed from top from the list  box
                                        try
                                        {
                                            for (counter = CheckEmpDoubling.Items.Count - 1; counter > -1; counter--)
                                            {
                                                if (CheckEmpDoubling.Items[counter].ToString() == DGV_OldEmpCode.ToString())
                                                {
                                                    CheckEmpDoubling.Items.RemoveAt(counter);
                                                }
                                            }
                                            CheckEmpDoubling.EndUpdate();
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // The name cell is locked after every lookup outcome, which undoes the
                            // unlock CellLeave makes when the code cell is left empty.
                            this.dgView1.CurrentRow.Cells[5].ReadOnly = true;
                        }
                        break;
                    }
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
                case 10:
                    break;
                case 11:
                    break;
                case 12:
                    break;
                case 13:
                    break;
                case 14:
                    break;
                case 15:
                    break;
                case 16:
                    break;
                // Turns the chosen attendance text into the work day in column 18. Texts are
                // compared in order and the first match returns: 01, 07, 08 and 09 give "1.0"; 02,
                // 06 and 10 give "0.0"; 11 gives "0.5".
                case 17:
                    {
                        try
                        {
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_01)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "1.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_02)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "0.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_03)
                            {
                                // For statuses 03, 04 and 05 column 18 is not set here;
                                // Days_Status_Checking receives the employee id from column 2, the
                                // status number as text, the name and father-name text, and a
                                // short label.
                                this.Days_Status_Checking(this.dgView1.CurrentRow.Cells[2].Value.ToString(), "3", this.dgView1.CurrentRow.Cells[5].Value.ToString() + " " + this.dgView1.CurrentRow.Cells[6].Value.ToString(), "EL");
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_04)
                            {
                                this.Days_Status_Checking(this.dgView1.CurrentRow.Cells[2].Value.ToString(), "4", this.dgView1.CurrentRow.Cells[5].Value.ToString() + " " + this.dgView1.CurrentRow.Cells[6].Value.ToString(), "SL");
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_05)
                            {
                                this.Days_Status_Checking(this.dgView1.CurrentRow.Cells[2].Value.ToString(), "5", this.dgView1.CurrentRow.Cells[5].Value.ToString() + " " + this.dgView1.CurrentRow.Cells[6].Value.ToString(), "CL");
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_06)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "0.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_07)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "1.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_08)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "1.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_09)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "1.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_10)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "0.0";
                                return;
                            }
                            if (this.dgView1.CurrentRow.Cells[17].Value.ToString() == SoftHR_MDIParent.SA_Employee_Attendance_11)
                            {
                                this.dgView1.CurrentRow.Cells[18].Value = "0.5";
                                return;
                            }
                            // Text that matches no status gives "0.0".
                            this.dgView1.CurrentRow.Cells[18].Value = "0.0";
                            return;
                        }
                        catch
                        {
                            // A null attendance cell, or a null id or name cell passed to
                            // Days_Status_Checking, throws and ends here with "0.0".
                            this.dgView1.CurrentRow.Cells[18].Value = "0.0";
                            return;
                        }
                    }
                case 18:
                    try
                    {
                        // No range is checked, so negative or very large numbers are kept once
                        // formatted.
                        this.dgView1.CurrentRow.Cells[18].Value = Convert.ToDouble(this.dgView1.CurrentRow.Cells[18].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                        return;
                    }
                    catch
                    {
                        this.dgView1.CurrentRow.Cells[18].Value = "0.00";
                        return;
                    }
                // Columns 19 to 25, including the remarks in column 24, have no validation and
                // keep whatever is in them.
                case 19:
                    break;
                case 20:
                    break;
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    break;
                case 24:
                    break;
                case 25:
                    break;
                default:
                    break;
            }
        }
    }
}
