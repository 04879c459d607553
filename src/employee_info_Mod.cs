/*
 * Adds editing to the read-only record form. The constructor unlocks the Value column, and Save
 * compares each grid row with the record the base form loaded, sends only the changed fields to
 * Update_EmployeeInfo_Record, and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeldaZa
{
    /// <summary>
    /// employee_info_Show with the values editable: Save writes the fields changed to the
    /// employee's employee_info row and closes the form.
    /// </summary>
    public class employee_info_Mod : employee_info_Show
    {
        private Button btn_save = new Button();

        public employee_info_Mod()
        {
            this.Text = "Modify Employee's Record";
            this.dgView1.ReadOnly = false;
            // Column 0 holds the field names, which become column names in the UPDATE, so it stays
            // locked.
            this.dgView1.Columns[0].ReadOnly = true;
            this.btn_save.Text = "Save";
            this.btn_save.Dock = DockStyle.Bottom;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.Controls.Add(this.btn_save);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> Changed = new Dictionary<string, string>();
            foreach (DataGridViewRow dr in dgView1.Rows)
            {
                // Values are compared as text, and Null reads as "" on both sides, so clearing a
                // Null field counts as no change, while clearing any other field writes an empty
                // text.
                string Field = dr.Cells[0].Value.ToString();
                string Value = Convert.ToString(dr.Cells[1].Value);
                if (Value != Record.Rows[0][Field].ToString())
                    Changed.Add(Field, Value);
            }
            if (Changed.Count > 0)
            {
                BusinessLayer.DataObject Request = new BusinessLayer.DataObject();
                Request.DO_Emp_EmployeeCode = ntBox1.Text.Trim();
                DataLayer.DataProvider.Update_EmployeeInfo_Record(Request, Changed);
            }
            // The message shows even when nothing changed and no UPDATE ran.
            MessageBox.Show("Employee's record saved successfully.", SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }
    }
}
