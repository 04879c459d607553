/*
 * Manages the rows of an arrear salary grid: it looks up an employee by code and fills the row
 * with identity and salary master values, stops the same employee being entered twice for one
 * month and year, and works out payable days and prorated pay parts. Cell positions are the shared
 * contract. Cells 3 and 4 hold the month name and year, 22 to 51 the master amounts and their _cb
 * flags, 57 to 62 the day entries summed into 63, and 70 to 75 the payable amounts. Cells 86 to
 * 103 keep a raw copy of the master values, and cell 86 also keys the duplicate list
 * Check_EmpCode_Month_Doubling. The payable methods read cell 63, so DayCalculate must run first;
 * HRA also reads cell 70, and each one then calls the method that computes cell 84.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;
using BeldaZa.BusinessLayer;
using BeldaZa.DataLayer;

using SSTools;

using Microsoft.Reporting.WinForms;


namespace BeldaZa
{
    public partial class SalarySheet_Arrear : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only data errors on a cell that holds DBNull are cancelled here; errors on any other
        /// value are left to the grid's normal handling.
        /// </summary>
        private void dgView1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            if (dgView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Records the column, value and employee id of the cell being left in the form fields
        /// LastColumnInd, LastAmount and LastEmpId.
        /// </summary>
        private void dgView1_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                LastColumnInd = dgView1.CurrentCell.ColumnIndex;
                // This keeps the value and column of the cell being left, for comparison after an
                // edit. A null cell value throws, and the catch then clears only LastEmpId.
                LastAmount = dgView1.CurrentRow.Cells[LastColumnInd].Value.ToString();
                // Cell 10 holds the empinfo_id that Load_NewEmployeeDetails writes. An empty or
                // non-numeric value lands in the catch, so LastEmpId is 0 whenever no employee is
                // loaded on the row.
                LastEmpId = Convert.ToInt32(dgView1.CurrentRow.Cells[10].Value.ToString());
            }
            catch
            {
                LastEmpId = 0;
            }
        }

        /// <summary>
        /// Adjusts the editing control as it appears. Column 0 gets no change, and any exception
        /// here is swallowed so that editing can go on.
        /// </summary>
        private void dgView1_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                switch (dgView1.CurrentCell.ColumnIndex)
                {
                    case 0: //EmpCode
                        break;

                    // The month combo lets the user type, completing the text against its list
                    // items. Get_MonthNumber only recognises exact, capitalised English month
                    // names, so the value left in this cell must match one of them for the day
                    // counts to work.
                    case 3: //Month
                        if (e.Control is System.Windows.Forms.DataGridViewComboBoxEditingControl)
                        {
                            ((ComboBox)e.Control).DropDownStyle = ComboBoxStyle.DropDown;
                            ((ComboBox)e.Control).AutoCompleteSource = AutoCompleteSource.ListItems;
                            ((ComboBox)e.Control).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                        }
                        break;
                }
            }
            catch
            {
            }
        }



        /// <summary>
        /// Fills the current row for an employee code, or clears the row when the code is unknown
        /// or already used for the row's month and year. The method writes identity cells 10 to 16,
        /// formatted master amounts 22 to 51, and a raw copy in 86 to 103.
        /// </summary>
        void Load_NewEmployeeDetails(string NewEmpCode)
        {
            BeldaZa.BusinessLayer.DataObject _dataObject = new BeldaZa.BusinessLayer.DataObject();
            _dataObject.DO_Emp_EmployeeCode = NewEmpCode.ToString();
            // Only the first returned row is used if the lookup gives more than one.
            DataTable _dt = BeldaZa.DataLayer.DataProvider.Get_EmployeeInfo_for_SalarySheet_by_EmpCode(_dataObject);

            if (_dt.Rows.Count > 0)
            {
                // The key joins the code, the text " =+= " and the 25th of the row's month and
                // year. Text such as "25/March/2024" is parsed by Convert.ToDateTime under the
                // current culture, then reformatted with the company date format. Day 25 exists in
                // every month, so any valid month and year parse, and keys match only as exact
                // strings.
                if (Check_EmpCode_Month_Doubling.Items.Contains(NewEmpCode + " =+= " + (Convert.ToDateTime("25/" + dgView1.CurrentRow.Cells[3].Value.ToString() + "/" + dgView1.CurrentRow.Cells[4].Value.ToString())).ToString(SoftHR_MDIParent.SA_Company_Date_Format)))
                {
                    MessageBox.Show(SoftHR_MDIParent.Message_EmpCodeDoubling, "Emp.Code Doubling", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The loop below reads cells 3, 4 and 86 (the row's earlier employee) before
                    // the row is blanked. On a row with no earlier employee it throws, and the
                    // empty catch swallows that.
                    try
                    {
                        for (int i = Check_EmpCode_Month_Doubling.Items.Count - 1; i > -1; i--)
                        {
                            // Matching uses equality on each stored key, and the loop runs
                            // backwards so RemoveAt does not shift the indexes still to be visited.
                            if (Check_EmpCode_Month_Doubling.Items[i].ToString() == (dgView1.CurrentRow.Cells[86].Value.ToString() + " =+= " + (Convert.ToDateTime("25/" + dgView1.CurrentRow.Cells[3].Value.ToString() + "/" + dgView1.CurrentRow.Cells[4].Value.ToString())).ToString(SoftHR_MDIParent.SA_Company_Date_Format)))
                            {
                                Check_EmpCode_Month_Doubling.Items.RemoveAt(i);
                            }
                        }
                        Check_EmpCode_Month_Doubling.EndUpdate();
                    }
                    catch
                    { }
                    // Runs even when the loop above threw. It blanks every cell of the row, the
                    // month, year and cell 86 included, so the whole row must be entered again.
                    Null_DGV_Rows();
                }
                else
                {
                    // The key is recorded before the row is filled, so a later entry of the same
                    // code for the same month and year is caught by the check above. The key of
                    // the row's earlier employee (cell 86) goes, so that one can be entered again.
                    Check_EmpCode_Month_Doubling.Items.Remove(dgView1.CurrentRow.Cells[86].Value + " =+= " + (Convert.ToDateTime("25/" + dgView1.CurrentRow.Cells[3].Value.ToString() + "/" + dgView1.CurrentRow.Cells[4].Value.ToString())).ToString(SoftHR_MDIParent.SA_Company_Date_Format));
                    Check_EmpCode_Month_Doubling.Items.Add(dgView1.CurrentRow.Cells[11].Value.ToString() + " =+= " + (Convert.ToDateTime("25/" + dgView1.CurrentRow.Cells[3].Value.ToString() + "/" + dgView1.CurrentRow.Cells[4].Value.ToString())).ToString(SoftHR_MDIParent.SA_Company_Date_Format));


                    // Name and parentage are each joined from two columns with one space.
                    dgView1.CurrentRow.Cells[10].Value = _dt.Rows[0]["empinfo_id"].ToString();
                    dgView1.CurrentRow.Cells[11].Value = _dt.Rows[0]["empinfo_empcode"].ToString();
                    dgView1.CurrentRow.Cells[12].Value = _dt.Rows[0]["empinfo_empname"].ToString() + " " + _dt.Rows[0]["empinfo_surname"].ToString();
                    dgView1.CurrentRow.Cells[13].Value = _dt.Rows[0]["empinfo_sonof"].ToString() + " " + _dt.Rows[0]["empinfo_fname"].ToString();
                    // The joining date is read back from text and shown in the current culture's
                    // short date format.
                    dgView1.CurrentRow.Cells[14].Value = Convert.ToDateTime(_dt.Rows[0]["empinfo_dojoining"].ToString()).ToShortDateString();
                    dgView1.CurrentRow.Cells[15].Value = _dt.Rows[0]["department_name"].ToString();
                    dgView1.CurrentRow.Cells[16].Value = _dt.Rows[0]["designation_name"].ToString();


                    dgView1.CurrentRow.Cells[22].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_basicsalary"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[23].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_darate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[24].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_dalimit"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[25].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_dafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);

                    dgView1.CurrentRow.Cells[26].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_hrarate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    // The _cb columns are copied as raw text. The payable methods parse them as
                    // numbers: a value above 0 pays that allowance in full, and anything else
                    // prorates it by payable days.
                    dgView1.CurrentRow.Cells[27].Value = _dt.Rows[0]["empinfo_hrarate_cb"].ToString();
                    dgView1.CurrentRow.Cells[28].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_hrafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[29].Value = _dt.Rows[0]["empinfo_hrafixed_cb"].ToString();

                    dgView1.CurrentRow.Cells[30].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_convallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[31].Value = _dt.Rows[0]["empinfo_convallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[32].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_medicalallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[33].Value = _dt.Rows[0]["empinfo_medicalallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[34].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_maintallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[35].Value = _dt.Rows[0]["empinfo_maintallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[36].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_teaallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[37].Value = _dt.Rows[0]["empinfo_teaallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[38].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_washingallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[39].Value = _dt.Rows[0]["empinfo_washingallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[40].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_specialallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[41].Value = _dt.Rows[0]["empinfo_specialallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[42].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_nightallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[43].Value = _dt.Rows[0]["empinfo_nightallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[44].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_phoneallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[45].Value = _dt.Rows[0]["empinfo_phoneallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[46].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_milkallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[47].Value = _dt.Rows[0]["empinfo_milkallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[48].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_choiceallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[49].Value = _dt.Rows[0]["empinfo_choiceallow_cb"].ToString();
                    dgView1.CurrentRow.Cells[50].Value = Convert.ToDouble(_dt.Rows[0]["empinfo_otherallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    dgView1.CurrentRow.Cells[51].Value = _dt.Rows[0]["empinfo_otherallow_cb"].ToString();


                    // Cell 85 is reset to "0" each time a new employee is loaded onto the row.
                    dgView1.CurrentRow.Cells[85].Value = "0";
                    // === Old Salary ===
                    dgView1.CurrentRow.Cells[86].Value = _dt.Rows[0]["empinfo_empcode"].ToString();
                    // Cells 87 to 103 hold the same master values as 22 to 51, but unformatted,
                    // and without the _cb flags.
                    dgView1.CurrentRow.Cells[87].Value = _dt.Rows[0]["empinfo_basicsalary"].ToString();
                    dgView1.CurrentRow.Cells[88].Value = _dt.Rows[0]["empinfo_darate"].ToString();
                    dgView1.CurrentRow.Cells[89].Value = _dt.Rows[0]["empinfo_dalimit"].ToString();
                    dgView1.CurrentRow.Cells[90].Value = _dt.Rows[0]["empinfo_dafixed"].ToString();
                    dgView1.CurrentRow.Cells[91].Value = _dt.Rows[0]["empinfo_hrarate"].ToString();
                    dgView1.CurrentRow.Cells[92].Value = _dt.Rows[0]["empinfo_hrafixed"].ToString();
                    dgView1.CurrentRow.Cells[93].Value = _dt.Rows[0]["empinfo_convallow"].ToString();
                    dgView1.CurrentRow.Cells[94].Value = _dt.Rows[0]["empinfo_medicalallow"].ToString();
                    dgView1.CurrentRow.Cells[95].Value = _dt.Rows[0]["empinfo_maintallow"].ToString();
                    dgView1.CurrentRow.Cells[96].Value = _dt.Rows[0]["empinfo_teaallow"].ToString();
                    dgView1.CurrentRow.Cells[97].Value = _dt.Rows[0]["empinfo_washingallow"].ToString();
                    dgView1.CurrentRow.Cells[98].Value = _dt.Rows[0]["empinfo_specialallow"].ToString();
                    dgView1.CurrentRow.Cells[99].Value = _dt.Rows[0]["empinfo_nightallow"].ToString();
                    dgView1.CurrentRow.Cells[100].Value = _dt.Rows[0]["empinfo_phoneallow"].ToString();
                    dgView1.CurrentRow.Cells[101].Value = _dt.Rows[0]["empinfo_milkallow"].ToString();
                    dgView1.CurrentRow.Cells[102].Value = _dt.Rows[0]["empinfo_choiceallow"].ToString();
                    dgView1.CurrentRow.Cells[103].Value = _dt.Rows[0]["empinfo_otherallow"].ToString();

                }
            }
            else
            {
                // An unknown code clears the row in the same way as a duplicate does.
                MessageBox.Show("SORRY, Record not found, Please try any more.", SoftHR_MDIParent.Heading_Message);
                Null_DGV_Rows();
            }
        }


        /// <summary>
        /// Sets every cell of the current row to null, one per grid column. The duplicate list is
        /// not touched here.
        /// </summary>
        void Null_DGV_Rows()
        {
            for (int i = 0; i < dgView1.Columns.Count; i++)
            {
                dgView1.CurrentRow.Cells[i].Value = null;
            }
        }

        /// <summary>
        /// Sums the day entries in cells 57 to 62 into cell 63, the payable days read by every
        /// payable method, and refuses a total above the month's length.
        /// </summary>
        void DayCalculate()
        {
            double _payabledays = 0;
            // Each cell is parsed in its own try, so a cell that cannot be parsed adds nothing. A
            // null cell converts to 0 without throwing. The first cell assigns and does not add,
            // but the start value is 0 either way.
            try { _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[57].Value); }
            catch { }

            try { _payabledays = _payabledays + Convert.ToDouble(dgView1.CurrentRow.Cells[58].Value); }
            catch { }

            try { _payabledays = _payabledays + Convert.ToDouble(dgView1.CurrentRow.Cells[59].Value); }
            catch { }

            try { _payabledays = _payabledays + Convert.ToDouble(dgView1.CurrentRow.Cells[60].Value); }
            catch { }

            try { _payabledays = _payabledays + Convert.ToDouble(dgView1.CurrentRow.Cells[61].Value); }
            catch { }

            try { _payabledays = _payabledays + Convert.ToDouble(dgView1.CurrentRow.Cells[62].Value); }
            catch { }

            // This step sits outside any try. A month name that Get_MonthNumber does not know
            // gives 0, and DaysInMonth then throws out of this method.
            int _daysinmonth = System.DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString()));
            // A total equal to the month's length is accepted. For example, February 2024 has 29
            // days, so entries of 20, 5 and 6 (31 in all) are rejected.
            if (_payabledays > _daysinmonth)
            {

                MessageBox.Show("Please check your Day (" + _payabledays.ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit) + ", this is more than Month's Day (" + _daysinmonth.ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit) + "). \nSo Please Re-Enter Days.");
                // On rejection the six entry cells and the total in cell 63 are all reset to
                // "0.0", so the payable methods see zero days.
                dgView1.CurrentRow.Cells[57].Value = "0.0";
                dgView1.CurrentRow.Cells[58].Value = "0.0";
                dgView1.CurrentRow.Cells[59].Value = "0.0";
                dgView1.CurrentRow.Cells[60].Value = "0.0";
                dgView1.CurrentRow.Cells[61].Value = "0.0";
                dgView1.CurrentRow.Cells[62].Value = "0.0";
                dgView1.CurrentRow.Cells[63].Value = "0.0";

            }
            else
            {
                // The accepted total is stored with the one-digit format string.
                dgView1.CurrentRow.Cells[63].Value = _payabledays.ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
            }
        }

        /// <summary>
        /// Maps an exact, case-sensitive English month name to 1 to 12. Abbreviations, other cases
        /// and null give 0, which DateTime.DaysInMonth rejects wherever the result is used.
        /// </summary>
        static int Get_MonthNumber(string MonthName)
        {
            int _monthnumber = 0;
            switch (MonthName)
            {
                case "January":
                    _monthnumber = 1;
                    break;
                case "February":
                    _monthnumber = 2;
                    break;
                case "March":
                    _monthnumber = 3;
                    break;
                case "April":
                    _monthnumber = 4;
                    break;
                case "May":
                    _monthnumber = 5;
                    break;
                case "June":
                    _monthnumber = 6;
                    break;
                case "July":
                    _monthnumber = 7;
                    break;
                case "August":
                    _monthnumber = 8;
                    break;
                case "September":
                    _monthnumber = 9;
                    break;
                case "October":
                    _monthnumber = 10;
                    break;
                case "November":
                    _monthnumber = 11;
                    break;
                case "December":
                    _monthnumber = 12;
                    break;
                default:
                    _monthnumber = 0;
                    break;
            }
            return _monthnumber;
        }


        // === 70 payable_basicsalary ===
        private void dgView1_CellEnter_70_payable_basicsalary()
        {
            try
            {
                // A null cell 63 converts to 0 and takes the else branch. Non-numeric text throws
                // into the catch below.
                if (Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value) > 0)
                {
                    // Payable basic is the basic salary divided by the month's length, times the
                    // payable days. For example, 30000 / 31 × 20 = 19354.838..., which rounds away
                    // from zero to 19354.84 at two places. Payable days of zero or less give 0.00.
                    dgView1.CurrentRow.Cells[70].Value = Math.Round(((Convert.ToDouble(dgView1.CurrentRow.Cells[22].Value)
                        / System.DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString()))
                        ) * Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value))
                        , SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[70].Value = "0.00";
            }
            catch
            {
                // Any failure in parsing or in the month lookup leaves 0.00 here instead of
                // throwing. An unknown month name makes Get_MonthNumber return 0, and DaysInMonth
                // throws for that.
                dgView1.CurrentRow.Cells[70].Value = "0.00";
            }
            // Every payable method ends with this call, so the total in cell 84 is rebuilt after
            // any single part changes. The call runs even after the catch above.
            dgView1_CellEnter_84_payable_totalamt();
        }

        // === 71 payable_Dearlessamt ===
        private void dgView1_CellEnter_71_payable_Dearlessamt()
        {
            // Dearness amount: a percentage of the full basic when a rate is set, or else a fixed
            // amount prorated by payable days. Either one is capped by a positive limit.
            try
            {
                double _dearate = Convert.ToDouble(dgView1.CurrentRow.Cells[23].Value);
                double _dafixed = Convert.ToDouble(dgView1.CurrentRow.Cells[25].Value);
                double _dalimit = Convert.ToDouble(dgView1.CurrentRow.Cells[24].Value);
                double _basicsalary = Convert.ToDouble(dgView1.CurrentRow.Cells[22].Value);
                double _payabledays= Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
                double _daamt = 0;
                // A basic of zero or less leaves the amount at 0, even when a fixed amount is set.
                if (_basicsalary > 0)
                {

                    if (_dearate > 0)
                    {
                        // The rate path uses the full basic from cell 22, not the prorated cell
                        // 70. For example, a basic of 20000 at rate 10 gives 2000, and a limit of
                        // 1500 cuts that to 1500.
                        _daamt = (_basicsalary * _dearate) / 100;
                        if (_dalimit > 0)
                        {
                            if (_daamt > _dalimit)
                                _daamt = _dalimit;
                        }
                    }
                    else if (_dafixed > 0)
                    {
                        // The fixed path runs only when the rate is 0 or less. For example, 3100
                        // fixed in a 31-day month with 20 payable days gives 100 × 20 = 2000.
                        _daamt = _dafixed / System.DateTime.DaysInMonth((Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value)), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString()))
                            * _payabledays;
                        if (_dalimit > 0)
                        {
                            if (_daamt > _dalimit)
                                _daamt = _dalimit;
                        }
                    }
                }
                dgView1.CurrentRow.Cells[71].Value = Math.Round(_daamt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            catch
            { }
            // When anything above throws, the empty catch leaves cell 71 with its earlier value,
            // unlike the basic method, which writes 0.00. The total is still rebuilt.
            dgView1_CellEnter_84_payable_totalamt();
        }

        // === 72 payable_hraamt ===
        private void dgView1_CellEnter_72_payable_hraamt()
        {
            // This method has no try, so a parse failure here or below is passed to the caller.
            // Cell 70 must already hold the current payable basic.
            double _salary = Convert.ToDouble(dgView1.CurrentRow.Cells[70].Value);
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _hrarate = 0;
            double _hraratecutting = 0;            double _basicsalary;
            _hrarate = Convert.ToDouble(dgView1.CurrentRow.Cells[26].Value);
            // A positive rate in cell 26 selects the percentage path. Otherwise cell 28 is read as
            // a fixed monthly amount into the same variable.
            if (_hrarate > 0)
            {
                _hraratecutting = Convert.ToDouble(dgView1.CurrentRow.Cells[27].Value);
                _basicsalary = Convert.ToDouble(dgView1.CurrentRow.Cells[22].Value);
                if (_hraratecutting > 0)
                {
                    // With the cut flag set, HRA is a percentage of the full basic. For example,
                    // 30000 at 10 gives 3000.00.
                    dgView1.CurrentRow.Cells[72].Value = Math.Round((_basicsalary * _hrarate) / 100, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                {
                    // Without the flag it is a percentage of the prorated basic. For example,
                    // 19354.84 at 10 gives 1935.484, which rounds to 1935.48. A payable basic of
                    // zero gives 0.00.
                    if (_salary > 0)
                        dgView1.CurrentRow.Cells[72].Value = Math.Round((_salary * _hrarate) / 100, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    else
                        dgView1.CurrentRow.Cells[72].Value = "0.00";
                }
            }
            else
            {
                _hrarate = Convert.ToDouble(dgView1.CurrentRow.Cells[28].Value);
                _hraratecutting = Convert.ToDouble(dgView1.CurrentRow.Cells[29].Value);
                // A positive flag in cell 29 pays the fixed HRA in full. Otherwise it is prorated
                // by payable days, and zero days give 0.00.
                if (_hraratecutting > 0)
                    dgView1.CurrentRow.Cells[72].Value = Math.Round(_hrarate, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                else
                {
                    if (_payabledays > 0)
                        dgView1.CurrentRow.Cells[72].Value = Math.Round(_hrarate / System.DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                    else
                        dgView1.CurrentRow.Cells[72].Value = "0.00";
                }
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        // === 73 payable_convamt ===
        private void dgView1_CellEnter_73_payable_convamt()
        {
            // Conveyance: payable days are parsed outside any try, so bad text throws to the
            // caller, while null gives 0.
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;            double _amt_cutby = 0;
            // The amount and its cut flag each fall back to 0 when they cannot be parsed.
            try { _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[30].Value); } catch { _amt = 0; }
            try { _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[31].Value); } catch { _amt_cutby = 0; }
            // A flag above 0 pays the full amount. Otherwise the amount is divided by the month's
            // length and multiplied by payable days. For example, 1600 in 30-day June with 15 days
            // gives 800.00.
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[73].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                    dgView1.CurrentRow.Cells[73].Value = Math.Round(_amt / System.DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                else
                    dgView1.CurrentRow.Cells[73].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        // === 74 payable_medicalamt ===
        private void dgView1_CellEnter_74_payable_medicalamt()
        {
            // Medical allowance follows the same rule as conveyance, with the amount in cell 32
            // and its flag in cell 33.
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0; double _amt_cutby = 0;
            try { _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[32].Value); } catch { _amt = 0; }
            try { _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[33].Value); } catch { _amt_cutby = 0; }
            // Only a positive flag skips proration. A flag that is empty, 0 or cannot be parsed
            // falls to the payable-days branch.
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[74].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                    dgView1.CurrentRow.Cells[74].Value = Math.Round(_amt / System.DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                else
                    dgView1.CurrentRow.Cells[74].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        // === 75 payable_maintamt ===
        private void dgView1_CellEnter_75_payable_maintamt()
        {
            // Maintenance allowance follows the same rule, with the amount in cell 34 and its flag
            // in cell 35. A month name that is not recognised throws from DaysInMonth in the
            // prorated branch only.
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0; double _amt_cutby = 0;
            try { _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[34].Value); } catch { _amt = 0; }
            try { _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[35].Value); } catch { _amt_cutby = 0; }
            // With zero payable days and no flag the result is 0.00 and the month lookup is
            // skipped, so an unknown month name causes no error in that case.
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[75].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                    dgView1.CurrentRow.Cells[75].Value = Math.Round(_amt / System.DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                else
                    dgView1.CurrentRow.Cells[75].Value = "0.00";
            }
            // As in every payable method, the total is rebuilt last, so it reflects the value just
            // written.
            dgView1_CellEnter_84_payable_totalamt();
        }
    }
}
