/*
 * Handles two steps of the attendance sheet. The first checks whether the current row's EL, SL or
 * CL status still has leave left. The second saves the whole grid for the picked date and shift.
 * Both build a DataObject from dtPicker1 and the index of cbBox1 and pass it to DataProvider, so
 * the date and shift pickers must be set before either runs. The two remaining handlers pass a
 * file from openFileDialog1 to Excel2Grid, or call Load_dgView_Settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BeldaZa.DataLayer;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa
{
    public partial class Attendance_Sheet : Form
    {
        /// <summary>
        /// Work day (column 18) of an EL, SL or CL status (statusCode "3", "4" or "5"): "1.0" while
        /// the employee's leave of that kind for the year is more than the days of that status
        /// already saved in the year, else a message and "0.0".
        /// </summary>
        private void Days_Status_Checking(string empId, string statusCode, string name, string leaveLabel)
        {
            // A new DataObject carries employee, status, date and shift to
            // Get_Leave_Days_for_AttendanceSheet. The shift is the combo's index as text, so "-1"
            // is sent when nothing is selected.
            DataObject DO_Obj = new DataObject();
            DO_Obj.DO_Attendance_emp_id = empId;
            DO_Obj.DO_Attendance_attendance = statusCode;
            DO_Obj.DO_Date11 = this.dtPicker1.Value;
            DO_Obj.DO_Attendance_shift = cbBox1.SelectedIndex.ToString();

            // Both counts start at 0. They stay 0 when no row comes back or a value fails to
            // parse, which gives a balance of 0 and takes the no-leave branch.
            double leave_days = 0;
            double used_days = 0;
            DataTable Leave_Data = DataProvider.Get_Leave_Days_for_AttendanceSheet(DO_Obj);
            if (Leave_Data.Rows.Count > 0)
            {
                string[] leave_columns = { "empinfo_earnedleave", "empinfo_sickleave", "empinfo_casualleave" };
                // statusCode minus 3 picks the column: "3" reads index 0 (earned), "4" index 1
                // (sick), "5" index 2 (casual). Any other code falls outside the array and throws.
                // Appending string.Empty turns DBNull into "", which TryParse reads as 0.
                double.TryParse(Leave_Data.Rows[0][leave_columns[Convert.ToInt32(statusCode) - 3]] + string.Empty, out leave_days);
                double.TryParse(Leave_Data.Rows[0]["used_days"] + string.Empty, out used_days);
            }

            // Example: 12 days granted and 11.5 used leaves 0.5, so the row gets "1.0". 12 granted
            // and 12 used leaves 0, so the user is warned. Only CurrentRow is written, so the row
            // being checked must be the current one.
            if (leave_days - used_days > 0)
            {
                this.dgView1.CurrentRow.Cells[18].Value = "1.0";
            }
            else
            {
                MessageBox.Show(name + " has no " + leaveLabel + " left this year.", SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dgView1.CurrentRow.Cells[18].Value = "0.0";
            }
        }

        /// <summary>
        /// Saves the sheet of the date and shift in place of what was saved for them: every row with
        /// an employee id, its status as its number 1 to 11.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            DataObject DO_Obj = new DataObject();
            DO_Obj.DO_Date11 = this.dtPicker1.Value;
            DO_Obj.DO_Attendance_shift = cbBox1.SelectedIndex.ToString();
            // The stored sheet for this date and shift is deleted before any insert. If an insert
            // then throws, the rows after it are not saved and the deleted rows are not restored.
            DataProvider.Delete_Attendance_Sheet_Info(DO_Obj);

            int saved = 0;
            DataGridViewComboBoxColumn status_column = (DataGridViewComboBoxColumn)this.dgView1.Columns[17];
            foreach (DataGridViewRow row in this.dgView1.Rows)
            {
                // Rows with no employee id are skipped and not counted. This includes the grid's
                // empty new row, whose null value becomes "".
                if (row.Cells[2].Value + string.Empty == string.Empty)
                    continue;

                double wrk_hours, workday;
                double.TryParse(row.Cells[15].Value + string.Empty, out wrk_hours);
                double.TryParse(row.Cells[18].Value + string.Empty, out workday);

                // DO_Obj is reused for every row. Each pass overwrites the row fields, while the
                // date and shift set before the loop carry into every insert.
                DO_Obj.DO_Attendance_srno = row.Cells[0].Value + string.Empty;
                DO_Obj.DO_Attendance_emp_id = row.Cells[2].Value.ToString();
                DO_Obj.DO_Attendance_date = this.dtPicker1.Value.ToString();
                DO_Obj.DO_Attendance_salary = "1";
                // Status is the item's position plus one: the first item saves "1", the third
                // saves "3". Text not among Items gives -1 and saves "0".
                DO_Obj.DO_Attendance_attendance = (status_column.Items.IndexOf(row.Cells[17].Value + string.Empty) + 1).ToString();
                DO_Obj.DO_Attendance_wrk_hours = wrk_hours.ToString();
                DO_Obj.DO_Attendance_workday = workday.ToString();
                DO_Obj.DO_Attendance_remarks = row.Cells[24].Value + string.Empty;
                DataProvider.Save_Attendance_Sheet_Info(DO_Obj);
                saved++;
            }
            MessageBox.Show("Attendance Sheet saved : " + saved.ToString() + " Records.", SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // sFileName keeps the chosen path on the form. Cancelling leaves it unchanged and
                // loads nothing.
                sFileName = openFileDialog1.FileName;
                Excel2Grid(sFileName);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Load_dgView_Settings();
        }
    }
}
