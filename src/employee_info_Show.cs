/*
 * Lists one employee's employee_info row as field and value pairs. The load handler reads the code
 * from ntBox1, fetches the row through Get_EmployeeInfo_Record and adds one grid row per column.
 * Record is kept so that employee_info_Mod can compare edits with it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BeldaZa
{
    /// <summary>
    /// One employee's employee_info record, a field to a row, read-only. The register puts the
    /// employee code in ntBox1 before Show(); the record is listed when the form loads.
    /// </summary>
    public class employee_info_Show : Form
    {
        public SSTools.NTBox ntBox1 = new SSTools.NTBox();
        protected SSTools.DGView dgView1 = new SSTools.DGView();
        /// <summary>
        /// Record stays null until Load runs; when no employee has the code it has no rows and the
        /// grid stays empty.
        /// </summary>
        protected DataTable Record;

        public employee_info_Show()
        {
            this.Text = "Employee's Record";
            this.Size = new Size(600, 600);
            this.ntBox1.ReadOnly = true;
            this.ntBox1.Dock = DockStyle.Top;
            this.dgView1.Dock = DockStyle.Fill;
            this.dgView1.ReadOnly = true;
            this.dgView1.AllowUserToAddRows = false;
            this.dgView1.RowHeadersVisible = false;
            this.dgView1.Columns.Add("Field", "Field");
            this.dgView1.Columns.Add("Value", "Value");
            this.dgView1.Columns[0].Width = 220;
            this.dgView1.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Controls.Add(this.dgView1);
            // The box is added after the grid so that it is docked first and takes the top, and
            // the grid fills the rest.
            this.Controls.Add(this.ntBox1);
            this.Load += new EventHandler(this.employee_info_Show_Load);
        }

        private void employee_info_Show_Load(object sender, EventArgs e)
        {
            BusinessLayer.DataObject Request = new BusinessLayer.DataObject();
            // The code is read at load time, so it must be set before Show(); it is trimmed before
            // the lookup.
            Request.DO_Emp_EmployeeCode = ntBox1.Text.Trim();
            Record = DataLayer.DataProvider.Get_EmployeeInfo_Record(Request);
            foreach (DataRow dr in Record.Rows)
                foreach (DataColumn dc in Record.Columns)
                    dgView1.Rows.Add(dc.ColumnName, dr[dc].ToString());
        }
    }
}
