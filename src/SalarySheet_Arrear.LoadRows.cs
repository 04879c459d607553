/*
 * Fills the arrear salary grid dgView1 from one of two sources. One source is the arrear rows
 * already saved for the month chosen in dtPicker1. The other is rows from regular salary sheets
 * between the months in dtPicker2 and dtPicker3. Both paths lock the same input controls, run one
 * DataProvider query, add one grid row per data row and record an employee-code-and-month key in
 * Check_EmpCode_Month_Doubling. The saved-sheet loader clears the grid first and carries stored
 * payable amounts and old rates; the button path appends, seeds amounts with "0.00" and copies
 * current rates into the old-rate cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BeldaZa.BusinessLayer;
using BeldaZa.DataLayer;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : Form
    {
        /// <summary>
        /// Replaces the grid's contents with stored arrear rows, taking the query date from
        /// dtPicker1.Value.
        /// </summary>
        private void Get_ArrearSalary_From_ArrearSalarySheet(String ArrearDate)
        {
            this.Cursor = Cursors.WaitCursor;

            // Locks the range inputs, the three check boxes and button1 while rows load; this
            // method does not turn them back on, so they are still disabled when it returns.
            ntBox1.Enabled = ntBox2.Enabled = ntBox3.Enabled = checkBox1.Enabled = checkBox2.Enabled = checkBox3.Enabled = button1.Enabled = false;

            // DataObject carries the query parameters to DataProvider; this loader sets only
            // DO_Date11.
            DataObject SSi = new DataObject();

            // Counter feeds the last cell of each row, a 1-based serial in load order; the third
            // data row gets 3.
            int Counter = 1;

            // checkBox2 decides the first cell of every row; bool.ToString gives "True" or
            // "False", so the grid receives text, not a bool.
            bool IsActive = false;

            if (checkBox2.Checked)
            {
                IsActive = true;
            }

            SSi.DO_Date11 = dtPicker1.Value;

            // Only Tables[0] is read; an empty table leaves the grid empty because of the Clear
            // below.
            DataSet DS = DataProvider.Get_ArrearSalary_DATA_From_ArrearSalarySheet_Info(SSi);
            
            // Clearing before the loop makes this path a full replace, unlike button1_Click, which
            // appends to existing rows.
            dgView1.Rows.Clear();

            foreach (DataRow DR in DS.Tables[0].Rows)
            {
                dgView1.Rows.Add(IsActive.ToString(), Convert.ToDateTime(DR["ssa_use_month"].ToString()).ToString("MMMM"), Convert.ToDateTime(DR["ssa_use_month"].ToString()).Year.ToString(), Convert.ToDateTime(DR["ssa_for_month"].ToString()).ToString("MMMM"), Convert.ToDateTime(DR["ssa_for_month"].ToString()).Year.ToString(), "", "", "", "", "", DR["empinfo_id"].ToString(), DR["empinfo_empcode"].ToString(), DR["empinfo_empname"].ToString().Trim() + " " + DR["empinfo_surname"].ToString(), DR["empinfo_sonof"].ToString().Trim() + " " + DR["empinfo_fname"].ToString(), Convert.ToDateTime(DR["empinfo_dojoining"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format), DR["DEPTT_NAME"].ToString(), DR["DESGN_NAME"].ToString(), "", "", "", "", "", Convert.ToDouble(DR["ssa_empinfo_basicsalary"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssa_empinfo_darate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssa_empinfo_dalimit"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssa_empinfo_dafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssa_empinfo_hrarate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_hrarate_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_hrafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_hrafixed_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_convallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_convallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_medicalallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_medicalallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_maintallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_maintallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_teaallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_teaallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_washingallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_washingallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_specialallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_specialallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_nightallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_nightallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_phoneallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_phoneallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_milkallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_milkallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_choiceallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_choiceallow_cb"].ToString(), Convert.ToDouble(DR["ssa_empinfo_otherallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssa_empinfo_otherallow_cb"].ToString(), "", "", "", "", "", Convert.ToDouble(DR["ssa_payable_wrkday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_wholday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_oholday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_eleave"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_clave"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_slave"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_totday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), "", "", "", "", "", "", Convert.ToDouble(DR["ssa_payable_basicsalary"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_dearlessamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_hraamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_convamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_medicalamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_maintamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_teaamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_washingamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_specialamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_nightamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_phoneamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_milkamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_choiceamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_otheramt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssa_payable_totalamt"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), "1", DR["empinfo_empcode"].ToString(), DR["ssa_old_basicsalary"].ToString(), DR["ssa_old_darate"].ToString(), DR["ssa_old_dalimit"].ToString(), DR["ssa_old_dafixed"].ToString(), DR["ssa_old_hrarate"].ToString(), DR["ssa_old_hrafixed"].ToString(), DR["ssa_old_convallow"].ToString(), DR["ssa_old_medicalallow"].ToString(), DR["ssa_old_maintallow"].ToString(), DR["ssa_old_teaallow"].ToString(), DR["ssa_old_washingallow"].ToString(), DR["ssa_old_specialallow"].ToString(), DR["ssa_old_nightallow"].ToString(), DR["ssa_old_phoneallow"].ToString(), DR["ssa_old_milkallow"].ToString(), DR["ssa_old_choiceallow"].ToString(), DR["ssa_old_otherallow"].ToString(), Counter++);

                // The key is the employee code, " =+= ", then the for-month in the company date
                // format; a March row for code E12 yields "E12 =+= " followed by that March date.
                // The Contains check keeps each pair once even when several rows share it, and the
                // list is not cleared here, so keys from earlier loads remain.
                if (Check_EmpCode_Month_Doubling.Items.Contains(DR["empinfo_empcode"].ToString() + " =+= " + Convert.ToDateTime(DR["ssa_for_month"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format)) == false)
                {
                    Check_EmpCode_Month_Doubling.Items.Add(DR["empinfo_empcode"].ToString() + " =+= " + Convert.ToDateTime(DR["ssa_for_month"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format));
                }
            }

            // The cursor returns to default only after every row is added; AutoResizeRows then
            // fits row heights to the new cell content.
            this.Cursor = Cursors.Default;
            dgView1.AutoResizeRows();
            dgView1.Focus();
        }
        /// <summary>
        /// Appends rows built from regular salary sheets for the months from dtPicker2 through
        /// dtPicker3, passing checkBox3's state as the employee-status parameter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The end month may not precede the start month; equal values are accepted.
            if (dtPicker3.Value >= dtPicker2.Value)
            {
                this.Cursor = Cursors.WaitCursor;

                // The lock happens only inside the valid-range branch, so a rejected range leaves
                // every control enabled.
                ntBox1.Enabled = ntBox2.Enabled = ntBox3.Enabled = checkBox1.Enabled = checkBox2.Enabled = checkBox3.Enabled = button1.Enabled = false;

                DataObject SSi = new DataObject();

                int Counter = 1;

                bool IsActive = false;

                if (checkBox2.Checked)
                {
                    IsActive = true;
                }

                // DO_Emp_Status travels as the string "1" or "0", not as a bool.
                if (checkBox3.Checked)
                {
                    SSi.DO_Emp_Status = "1";
                }
                else
                {
                    SSi.DO_Emp_Status = "0";
                }

                // DO_Date11 and DO_Date12 are the range bounds here; in the stored-sheet loader
                // DO_Date11 alone carries the single arrear month.
                SSi.DO_Date11 = dtPicker2.Value;
                SSi.DO_Date12 = dtPicker3.Value;

                // Reads from the salary-sheet source rather than the arrear sheet, so the ssi_
                // column names below differ from the ssa_ names used by the other loader.
                DataSet DS = DataProvider.Get_ArrearSalary_DATA_From_SalarySheet_Info(SSi);

                // The grid is not cleared, so each click adds after the rows already present, and
                // Counter restarts at 1, so serial numbers repeat across clicks.
                foreach (DataRow DR in DS.Tables[0].Rows)
                {
                    // Every row's use-month cells come from dtPicker1, not from the data, while
                    // the for-month cells come from ssi_insheet_month. The payable-amount cells
                    // are seeded with "0.00" instead of stored amounts, and the old-rate cells
                    // near the end receive the current ssi_empinfo_ rates, so at load time each
                    // old rate equals its current rate. Positions must line up with the grid
                    // columns exactly as in the stored-sheet loader.
                    dgView1.Rows.Add(IsActive.ToString(), dtPicker1.Value.ToString("MMMM"), dtPicker1.Value.Year.ToString(), Convert.ToDateTime(DR["ssi_insheet_month"].ToString()).ToString("MMMM"), Convert.ToDateTime(DR["ssi_insheet_month"].ToString()).Year.ToString(), "", "", "", "", "", DR["empinfo_id"].ToString(), DR["empinfo_empcode"].ToString(), DR["empinfo_empname"].ToString().Trim() + " " + DR["empinfo_surname"].ToString(), DR["empinfo_sonof"].ToString().Trim() + " " + DR["empinfo_fname"].ToString(), Convert.ToDateTime(DR["empinfo_dojoining"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format), DR["DEPTT_NAME"].ToString(), DR["DESGN_NAME"].ToString(), "", "", "", "", "", Convert.ToDouble(DR["ssi_empinfo_basicsalary"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssi_empinfo_darate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssi_empinfo_dalimit"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssi_empinfo_dafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), Convert.ToDouble(DR["ssi_empinfo_hrarate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_hrarate_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_hrafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_hrafixed_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_convallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_convallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_medicalallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_medicalallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_maintallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_maintallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_teaallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_teaallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_washingallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_washingallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_specialallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_specialallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_nightallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_nightallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_phoneallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_phoneallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_milkallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_milkallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_choiceallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_choiceallow_cb"].ToString(), Convert.ToDouble(DR["ssi_empinfo_otherallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit), DR["ssi_empinfo_otherallow_cb"].ToString(), "", "", "", "", "", Convert.ToDouble(DR["ssi_payable_wrkday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssi_payable_wholday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssi_payable_oholday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssi_payable_eleave"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssi_payable_clave"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssi_payable_slave"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), Convert.ToDouble(DR["ssi_payable_totday"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit), "", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00", "1", DR["empinfo_empcode"].ToString(), DR["ssi_empinfo_basicsalary"].ToString(), DR["ssi_empinfo_darate"].ToString(), DR["ssi_empinfo_dalimit"].ToString(), DR["ssi_empinfo_dafixed"].ToString(), DR["ssi_empinfo_hrarate"].ToString(), DR["ssi_empinfo_hrafixed"].ToString(), DR["ssi_empinfo_convallow"].ToString(), DR["ssi_empinfo_medicalallow"].ToString(), DR["ssi_empinfo_maintallow"].ToString(), DR["ssi_empinfo_teaallow"].ToString(), DR["ssi_empinfo_washingallow"].ToString(), DR["ssi_empinfo_specialallow"].ToString(), DR["ssi_empinfo_nightallow"].ToString(), DR["ssi_empinfo_phoneallow"].ToString(), DR["ssi_empinfo_milkallow"].ToString(), DR["ssi_empinfo_choiceallow"].ToString(), DR["ssi_empinfo_otherallow"].ToString(), Counter++);

                    // Uses the same key format as the stored-sheet loader, so a code-and-month
                    // pair loaded by either path appears in the list only once.
                    if (Check_EmpCode_Month_Doubling.Items.Contains(DR["empinfo_empcode"].ToString() + " =+= " + Convert.ToDateTime(DR["ssi_insheet_month"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format)) == false)
                    {
                        Check_EmpCode_Month_Doubling.Items.Add(DR["empinfo_empcode"].ToString() + " =+= " + Convert.ToDateTime(DR["ssi_insheet_month"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format));
                    }
                }

                this.Cursor = Cursors.Default;
                dgView1.AutoResizeRows();
                dgView1.Focus();
            }
            else
            {
                // No wait cursor was set on this path, so this is a plain reset before the
                // message; focus returns to the start-month picker for correction.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Please check Month and try again.", SoftHR_MDIParent.Heading_Message);
                dtPicker2.Focus();
            }
        }
    }
}
