#region Using Directives

using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using SSTools;
using BeldaZa.BusinessLayer;
#endregion

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : Form
    {

        /// <summary>
        /// Saves the arrear sheet for the month in dtPicker1. The first pass rounds and totals each
        /// selected row, and the second pass queues one DELETE for the month and then one INSERT
        /// per qualifying row. Nothing reaches the database until the user confirms and
        /// Complete_Entry_Execute_with_StringReturn runs the whole batch.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on through both passes over the grid and is set back to
            // Default before the first prompt. Every path through the prompts therefore ends with
            // a normal pointer.
            this.Cursor = Cursors.WaitCursor;

            // Each click creates a new DataObject, so a retry after a failure or a No answer
            // builds its batch again from the current grid. The same object is also overwritten
            // with each row's values, and every INSERT is turned into text before the next row
            // starts.
            BusinessLayer.DataObject DO_NewSave_SSA = new BusinessLayer.DataObject();

            int I = 0;
            int J = 0;

            foreach (DataGridViewRow RowSSA in dgView1.Rows)
            {
                try
                {
                    // The grid's empty new-row placeholder is not rounded or totalled here. In the
                    // second pass it fails the same test and is counted in J.
                    if (! RowSSA.IsNewRow)
                    {
                        // A row is worked on only when cell 11 holds some text and cell 0's value
                        // prints as "True", which is the text of true.ToString(). If either cell's
                        // Value is null, ToString throws NullReferenceException. The empty catch
                        // at the end of the loop swallows it, so that row is neither rounded nor
                        // counted, and the loop goes on.
                        if (RowSSA.Cells[11].Value.ToString().Length > 0 && RowSSA.Cells[0].Value.ToString() == true.ToString())
                        {
                            try
                            {
                                RowSSA.Cells[70].Value = System.Convert.ToDouble(RowSSA.Cells[70].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                // A blank or non-numeric amount becomes "0.00". This lets the sum
                                // into cell 84 parse every cell instead of throwing and dropping
                                // the whole row.
                                RowSSA.Cells[70].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[71].Value = System.Convert.ToDouble(RowSSA.Cells[71].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[71].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[72].Value = System.Convert.ToDouble(RowSSA.Cells[72].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[72].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[73].Value = System.Convert.ToDouble(RowSSA.Cells[73].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[73].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[74].Value = System.Convert.ToDouble(RowSSA.Cells[74].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[74].Value = "0.00";
                            }
                            // Cells 70 to 83 are fourteen amounts, and each one is handled the
                            // same way in its own try. A bad value in one cell sets only that cell
                            // to "0.00" and does not stop the rest of the row from being rounded.
                            try
                            {
                                RowSSA.Cells[75].Value = System.Convert.ToDouble(RowSSA.Cells[75].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[75].Value = "0.00";
                            }

                            try
                            {
                                RowSSA.Cells[76].Value = System.Convert.ToDouble(RowSSA.Cells[76].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[76].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[77].Value = System.Convert.ToDouble(RowSSA.Cells[77].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[77].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[78].Value = System.Convert.ToDouble(RowSSA.Cells[78].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[78].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[79].Value = System.Convert.ToDouble(RowSSA.Cells[79].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[79].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[80].Value = System.Convert.ToDouble(RowSSA.Cells[80].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[80].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[81].Value = System.Convert.ToDouble(RowSSA.Cells[81].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[81].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[82].Value = System.Convert.ToDouble(RowSSA.Cells[82].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[82].Value = "0.00";
                            }
                            try
                            {
                                RowSSA.Cells[83].Value = System.Convert.ToDouble(RowSSA.Cells[83].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                            }
                            catch
                            {
                                RowSSA.Cells[83].Value = "0.00";
                            }

                            // The total adds the values just rewritten in cells 70 to 83, so it is
                            // the sum of the formatted amounts and not of the raw input. For
                            // example, "100.00" in cell 70, "50.50" in cell 71 and "0.00" in the
                            // other twelve give 150.5. That sum is formatted with the same format
                            // as the amounts and stored in cell 84.
                            RowSSA.Cells[84].Value = (System.Convert.ToDouble(RowSSA.Cells[70].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[71].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[72].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[73].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[74].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[75].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[76].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[77].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[78].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[79].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[80].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[81].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[82].Value) +
                                   System.Convert.ToDouble(RowSSA.Cells[83].Value)).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);

                            // Cell 84 is parsed back from the text just written. A row whose
                            // amounts are all zero, or that sum to less than zero, is not counted.
                            // The second pass uses the same "greater than zero" test on cell 84.
                            if (System.Convert.ToDouble(RowSSA.Cells[84].Value.ToString()) > 0)
                            {
                                I++;
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // The DELETE is queued before any INSERT so that the batch replaces the month's stored
            // rows instead of adding to them. Both this key and DO_SSA_Use_Month above pin
            // the day to 25 and take month and year from dtPicker1, so the DELETE matches exactly
            // the value the inserts store.
            DO_NewSave_SSA.StringQueries1.Add("DELETE FROM salary_sheet_arrear " +
            "WHERE ssa_use_month = #25/" + dtPicker1.Value.ToString("MM") + "/" + dtPicker1.Value.ToString("yyyy") + "# ");

            I = 0;
            // K is the next generated serial number. It starts at 1 and moves forward once for
            // every row that reaches the serial step, whether or not that row has its own serial.
            int K = 1;

            // Second pass: build one INSERT for each row that passes the first pass's check, and
            // count every other row in J.
            foreach (DataGridViewRow RowSSA in dgView1.Rows)
            {
                try
                {
                    // The && tests run left to right and stop at the first false one. So the
                    // placeholder row never has its cells read, and a row ticked in cell 0 but
                    // with a zero total still goes to J. A row that the first pass skipped can
                    // still have a null cell 10 or cell 84 here. That throws, and the catch counts
                    // the row in J.
                    if (! RowSSA.IsNewRow &&
                        RowSSA.Cells[10].Value.ToString().Length > 0 &&
                        System.Convert.ToDouble(RowSSA.Cells[84].Value.ToString()) > 0 &&
                        RowSSA.Cells[0].Value.ToString() == true.ToString())
                    {
                        // Every INSERT in the batch gets the same use month, the value the DELETE
                        // above removes. If no row qualifies, this field is never set, and the
                        // batch holds only the DELETE.
                        DO_NewSave_SSA.DO_SSA_Use_Month = "25/" + dtPicker1.Value.ToString("MM") + "/" +
                            dtPicker1.Value.ToString("yyyy");
                        // The for month comes from cell 3 (the month's name, as its number padded
                        // to two digits) and cell 4 (year). For example, July in cell 3 gives
                        // "25/07/" followed by the year. A non-integer year throws, and the row is
                        // counted in J.
                        DO_NewSave_SSA.DO_SSA_For_Month = "25/" + Get_MonthNumber(RowSSA.Cells[3].Value.ToString()).ToString("00") +
                            "/" + System.Convert.ToInt32(RowSSA.Cells[4].Value.ToString()).ToString();

                        // Every inserted row starts with used status "0".
                        DO_NewSave_SSA.DO_SSA_Used_Status = "0";

                        // Concatenating with string.Empty turns a null Value into "", so a missing
                        // serial takes the generated branch instead of throwing. For example,
                        // three qualifying rows where only the second has "7" in cell 104 get
                        // serials "1", "7" and "3". K is also advanced for the row that keeps "7",
                        // so the generated numbers follow each row's position.
                        if (! string.IsNullOrEmpty((RowSSA.Cells[104].Value) + string.Empty))
                        {
                            // K is moved forward here too, so the next generated serial skips the
                            // position this row takes.
                            K++;
                            DO_NewSave_SSA.DO_SSA_Serial_No = RowSSA.Cells[104].Value.ToString();
                        }
                        else
                        {
                            DO_NewSave_SSA.DO_SSA_Serial_No = (K++).ToString();
                        }

                        // Cells 10 and 22 to 51 are read without a guard. A null cell throws here,
                        // before the INSERT is added below, so the row is counted in J and
                        // leaves nothing behind in the batch.
                        DO_NewSave_SSA.DO_SSA_Empinfo_ID = RowSSA.Cells[10].Value.ToString();

                        // Cells 22 to 51 are copied as their raw text, with no parsing or
                        // rounding. The INSERT passes each of them through SqlText. Each allowance
                        // value is followed by its _cb partner from the next cell.
                        DO_NewSave_SSA.DO_SSA_Empinfo_BasicSalary = RowSSA.Cells[22].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_DARate = RowSSA.Cells[23].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_DALimit = RowSSA.Cells[24].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_FAFixed = RowSSA.Cells[25].Value.ToString();

                        DO_NewSave_SSA.DO_SSA_Empinfo_HRARate = RowSSA.Cells[26].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_HRARate_cb = RowSSA.Cells[27].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_HRAFixed = RowSSA.Cells[28].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_HRAFixed_cb = RowSSA.Cells[29].Value.ToString();

                        DO_NewSave_SSA.DO_SSA_Empinfo_Convallow = RowSSA.Cells[30].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Convallow_cb = RowSSA.Cells[31].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Medicalallow = RowSSA.Cells[32].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Medicalallow_cb = RowSSA.Cells[33].Value.ToString();

                        DO_NewSave_SSA.DO_SSA_Empinfo_Maintallow = RowSSA.Cells[34].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Maintallow_cb = RowSSA.Cells[35].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Teaallow = RowSSA.Cells[36].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Teaallow_cb = RowSSA.Cells[37].Value.ToString();

                        DO_NewSave_SSA.DO_SSA_Empinfo_Washingallow = RowSSA.Cells[38].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Washingallow_cb = RowSSA.Cells[39].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Specialallow = RowSSA.Cells[40].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Specialallow_cb = RowSSA.Cells[41].Value.ToString();

                        DO_NewSave_SSA.DO_SSA_Empinfo_Nightallow = RowSSA.Cells[42].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Nightallow_cb = RowSSA.Cells[43].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Phoneallow = RowSSA.Cells[44].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Phoneallow_cb = RowSSA.Cells[45].Value.ToString();

                        DO_NewSave_SSA.DO_SSA_Empinfo_Milkallow = RowSSA.Cells[46].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Milkallow_cb = RowSSA.Cells[47].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Choiceallow = RowSSA.Cells[48].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Choiceallow_cb = RowSSA.Cells[49].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Otherallow = RowSSA.Cells[50].Value.ToString();
                        DO_NewSave_SSA.DO_SSA_Empinfo_Otherallow_cb = RowSSA.Cells[51].Value.ToString();

                        try
                        {
                            // Payable day counts are parsed and printed again with
                            // double.ToString() under the current culture, so "26.50" becomes
                            // "26.5". A null cell throws NullReferenceException on ToString, and
                            // text that does not parse throws FormatException. Both are caught
                            // here and become "0", so a bad day count never drops the row.
                            DO_NewSave_SSA.DO_SSA_Payable_WrkDay =
                                System.Convert.ToDouble(RowSSA.Cells[57].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_WrkDay = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_WholDay =
                                System.Convert.ToDouble(RowSSA.Cells[58].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_WholDay = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_OholDay =
                                System.Convert.ToDouble(RowSSA.Cells[59].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_OholDay = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_Eleave =
                                System.Convert.ToDouble(RowSSA.Cells[60].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_Eleave = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_Clave =
                                System.Convert.ToDouble(RowSSA.Cells[61].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_Clave = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_Slave =
                                System.Convert.ToDouble(RowSSA.Cells[62].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_Slave = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_TotDay =
                                System.Convert.ToDouble(RowSSA.Cells[63].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_TotDay = "0";
                        }

                        // The payable amounts re-read cells 70 to 84. These cells were already
                        // rounded and filled with "0.00" in the first pass, so for rows that
                        // passed there, these catches are reached only by rows the first pass
                        // skipped.
                        try
                        {
                            // Parsing the cell and calling ToString() with no format drops the
                            // trailing zeros that the first pass added. For example, "1500.00" is
                            // stored as "1500" and "150.50" as "150.5".
                            DO_NewSave_SSA.DO_SSA_Payable_BasicSalary =
                                System.Convert.ToDouble(RowSSA.Cells[70].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_BasicSalary = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_DearlessAmt =
                                System.Convert.ToDouble(RowSSA.Cells[71].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_DearlessAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_HraAmt =
                                System.Convert.ToDouble(RowSSA.Cells[72].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_HraAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_ConvAmt =
                                System.Convert.ToDouble(RowSSA.Cells[73].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_ConvAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_MedicalAmt =
                                System.Convert.ToDouble(RowSSA.Cells[74].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_MedicalAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_MaintAmt =
                                System.Convert.ToDouble(RowSSA.Cells[75].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_MaintAmt = "0";
                        }

                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_TeaAmt =
                                System.Convert.ToDouble(RowSSA.Cells[76].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_TeaAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_WashingAmt =
                                System.Convert.ToDouble(RowSSA.Cells[77].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_WashingAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_SpecialAmt =
                                System.Convert.ToDouble(RowSSA.Cells[78].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_SpecialAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_NightAmt =
                                System.Convert.ToDouble(RowSSA.Cells[79].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_NightAmt = "0";
                        }

                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_PhoneAmt =
                                System.Convert.ToDouble(RowSSA.Cells[80].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_PhoneAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_MilkAmt =
                                System.Convert.ToDouble(RowSSA.Cells[81].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_MilkAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_ChoiceAmt =
                                System.Convert.ToDouble(RowSSA.Cells[82].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_ChoiceAmt = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_OtherAmt =
                                System.Convert.ToDouble(RowSSA.Cells[83].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_OtherAmt = "0";
                        }

                        // The stored total is cell 84, the sum formed in the first pass, and not a
                        // new sum of the fields above.
                        try
                        {
                            // For a row worked on in the first pass, this is the cell 84 text
                            // parsed and printed again. For example, "150.50" becomes "150.5".
                            // This row reached here only because that value was above zero.
                            DO_NewSave_SSA.DO_SSA_Payable_TotalAmt =
                                System.Convert.ToDouble(RowSSA.Cells[84].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_Payable_TotalAmt = "0";
                        }


                        // The OLD_ values come from cells 87 to 103 and fill the ssa_old_ columns
                        // in the same order as the INSERT's column list below.
                        try
                        {
                            // Cells 87 to 103 were not touched in the first pass. A null, blank or
                            // non-numeric value here reaches the catch and is stored as "0", just
                            // like the payable fields.
                            DO_NewSave_SSA.DO_SSA_OLD_BasicSalary =
                                System.Convert.ToDouble(RowSSA.Cells[87].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_BasicSalary = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_DARate =
                                System.Convert.ToDouble(RowSSA.Cells[88].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_DARate = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_DALimit =
                                System.Convert.ToDouble(RowSSA.Cells[89].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_DALimit = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_FAFixed =
                                System.Convert.ToDouble(RowSSA.Cells[90].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_FAFixed = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_HRARate =
                                System.Convert.ToDouble(RowSSA.Cells[91].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_HRARate = "0";
                        }
                        try
                        {
                            // The old values have no _cb partners. That gives 17 old values
                            // against the 30 empinfo values taken from cells 22 to 51.
                            DO_NewSave_SSA.DO_SSA_OLD_HRAFixed =
                                System.Convert.ToDouble(RowSSA.Cells[92].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_HRAFixed = "0";
                        }

                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_ConvAllow =
                                System.Convert.ToDouble(RowSSA.Cells[93].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_ConvAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_MedicAlallow =
                                System.Convert.ToDouble(RowSSA.Cells[94].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_MedicAlallow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_MaintAllow =
                                System.Convert.ToDouble(RowSSA.Cells[95].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_MaintAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_TeaAllow =
                                System.Convert.ToDouble(RowSSA.Cells[96].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_TeaAllow = "0";
                        }

                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_WashingAllow =
                                System.Convert.ToDouble(RowSSA.Cells[97].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_WashingAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_SpeciAlAllow =
                                System.Convert.ToDouble(RowSSA.Cells[98].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_SpeciAlAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_NightAllow =
                                System.Convert.ToDouble(RowSSA.Cells[99].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_NightAllow = "0";
                        }

                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_PhoneAllow =
                                System.Convert.ToDouble(RowSSA.Cells[100].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_PhoneAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_MilkAllow =
                                System.Convert.ToDouble(RowSSA.Cells[101].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_MilkAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_ChoiceAllow =
                                System.Convert.ToDouble(RowSSA.Cells[102].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_ChoiceAllow = "0";
                        }
                        try
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_OtherAllow =
                                System.Convert.ToDouble(RowSSA.Cells[103].Value.ToString()).ToString();
                        }
                        catch
                        {
                            DO_NewSave_SSA.DO_SSA_OLD_OtherAllow = "0";
                        }

                        // The column list and the VALUES list line up by position, 75 entries
                        // each. Adding or moving a column means changing both lists in the same
                        // place. The two dafixed columns take the FAFixed values. Both months go
                        // into # delimited date literals, and every other value is written inside
                        // single quotes, numbers included. Text values pass through SqlText. The
                        // numeric fields and the old values go in as the strings produced by
                        // double.ToString() above. ssa_uid takes SA_User_Code.
                        DO_NewSave_SSA.StringQueries1.Add("INSERT INTO salary_sheet_arrear " +
                            " ( ssa_use_month, ssa_for_month, ssa_used_status, ssa_serial_no, ssa_empinfo_id, " +

                            " ssa_empinfo_basicsalary, ssa_empinfo_darate, ssa_empinfo_dalimit, ssa_empinfo_dafixed, ssa_empinfo_hrarate, ssa_empinfo_hrarate_cb, ssa_empinfo_hrafixed, " +
                            " ssa_empinfo_hrafixed_cb, ssa_empinfo_convallow, ssa_empinfo_convallow_cb, ssa_empinfo_medicalallow, ssa_empinfo_medicalallow_cb, ssa_empinfo_maintallow, " +
                            " ssa_empinfo_maintallow_cb, ssa_empinfo_teaallow, ssa_empinfo_teaallow_cb, ssa_empinfo_washingallow, ssa_empinfo_washingallow_cb, ssa_empinfo_specialallow, " +
                            " ssa_empinfo_specialallow_cb, ssa_empinfo_nightallow, ssa_empinfo_nightallow_cb, ssa_empinfo_phoneallow, ssa_empinfo_phoneallow_cb, ssa_empinfo_milkallow, " +
                            " ssa_empinfo_milkallow_cb, ssa_empinfo_choiceallow, ssa_empinfo_choiceallow_cb, ssa_empinfo_otherallow, ssa_empinfo_otherallow_cb, ssa_payable_wrkday, " +

                            " ssa_payable_wholday, ssa_payable_oholday, ssa_payable_eleave, ssa_payable_clave, ssa_payable_slave, ssa_payable_totday, ssa_payable_basicsalary, " +
                            " ssa_payable_dearlessamt, ssa_payable_hraamt, ssa_payable_convamt, ssa_payable_medicalamt, ssa_payable_maintamt, ssa_payable_teaamt, ssa_payable_washingamt, " +
                            " ssa_payable_specialamt, ssa_payable_nightamt, ssa_payable_phoneamt, ssa_payable_milkamt, ssa_payable_choiceamt, ssa_payable_otheramt, ssa_payable_totalamt, ssa_uid, " +

                            " ssa_old_basicsalary, ssa_old_darate, ssa_old_dalimit, ssa_old_dafixed, ssa_old_hrarate, ssa_old_hrafixed, ssa_old_convallow, ssa_old_medicalallow, ssa_old_maintallow, " +
                            " ssa_old_teaallow, ssa_old_washingallow, ssa_old_specialallow, ssa_old_nightallow, ssa_old_phoneallow, ssa_old_milkallow, ssa_old_choiceallow, ssa_old_otherallow " +

                            " ) VALUES (#" + DO_NewSave_SSA.DO_SSA_Use_Month + "#, #" + DO_NewSave_SSA.DO_SSA_For_Month + "#, '" + SqlText(DO_NewSave_SSA.DO_SSA_Used_Status) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Serial_No) + "', '" +

                            SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_ID) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_BasicSalary) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_DARate) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_DALimit) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_FAFixed) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_HRARate) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_HRARate_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_HRAFixed) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_HRAFixed_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Convallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Convallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Medicalallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Medicalallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Maintallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Maintallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Teaallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Teaallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Washingallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Washingallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Specialallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Specialallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Nightallow) +

                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Nightallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Phoneallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Phoneallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Milkallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Milkallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Choiceallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Choiceallow_cb) + "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Otherallow) +
                            "', '" + SqlText(DO_NewSave_SSA.DO_SSA_Empinfo_Otherallow_cb) + "', '" + DO_NewSave_SSA.DO_SSA_Payable_WrkDay +

                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_WholDay + "', '" + DO_NewSave_SSA.DO_SSA_Payable_OholDay +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_Eleave + "', '" + DO_NewSave_SSA.DO_SSA_Payable_Clave +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_Slave + "', '" + DO_NewSave_SSA.DO_SSA_Payable_TotDay +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_BasicSalary + "', '" + DO_NewSave_SSA.DO_SSA_Payable_DearlessAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_HraAmt + "', '" + DO_NewSave_SSA.DO_SSA_Payable_ConvAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_MedicalAmt + "', '" + DO_NewSave_SSA.DO_SSA_Payable_MaintAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_TeaAmt + "', '" + DO_NewSave_SSA.DO_SSA_Payable_WashingAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_SpecialAmt + "', '" + DO_NewSave_SSA.DO_SSA_Payable_NightAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_PhoneAmt + "', '" + DO_NewSave_SSA.DO_SSA_Payable_MilkAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_ChoiceAmt + "', '" + DO_NewSave_SSA.DO_SSA_Payable_OtherAmt +
                            "', '" + DO_NewSave_SSA.DO_SSA_Payable_TotalAmt + "', '" + SqlText(SoftHR_MDIParent.SA_User_Code + string.Empty) + "', '" +

                            DO_NewSave_SSA.DO_SSA_OLD_BasicSalary + "', '" + DO_NewSave_SSA.DO_SSA_OLD_DARate + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_DALimit + "', '" + DO_NewSave_SSA.DO_SSA_OLD_FAFixed + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_HRARate + "', '" + DO_NewSave_SSA.DO_SSA_OLD_HRAFixed + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_ConvAllow + "', '" + DO_NewSave_SSA.DO_SSA_OLD_MedicAlallow + "', '" +

                            DO_NewSave_SSA.DO_SSA_OLD_MaintAllow + "', '" + DO_NewSave_SSA.DO_SSA_OLD_TeaAllow + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_WashingAllow + "', '" + DO_NewSave_SSA.DO_SSA_OLD_SpeciAlAllow + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_NightAllow + "', '" + DO_NewSave_SSA.DO_SSA_OLD_PhoneAllow + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_MilkAllow + "', '" + DO_NewSave_SSA.DO_SSA_OLD_ChoiceAllow + "', '" +
                            DO_NewSave_SSA.DO_SSA_OLD_OtherAllow +
                            "') ");
                        I++;
                    }
                    else
                    {
                        // This counts rows that failed the test above, including the placeholder
                        // row, unticked rows and rows with a zero total.
                        J++;
                    }
                }
                catch
                {
                    // This counts rows that threw part-way through, for example on a null cell
                    // among 10 and 22 to 51, or on a year in cell 4 that does not parse.
                    J++;
                }
            }

            // MessageResult starts as Yes, so when at least one INSERT is queued the two warnings
            // are skipped and the flow goes straight to the summary prompt.
            DialogResult MessageResult = System.Windows.Forms.DialogResult.Yes;

            // The wait cursor is cleared before the modal prompts so the user sees a normal
            // pointer while answering, and it stays cleared when a warning is declined.
            this.Cursor = Cursors.Default;

            if (I == 0)
            {
                // Button2, which is No, is the default. Pressing Enter on this prompt or on the
                // next one therefore cancels.
                MessageResult = MessageBox.Show("We could not find a single record in this sheet, do you want to continue ? \n\n\n\n" +
                    "हमें इस शीट में एक भी रिकॉर्ड नहीं मिला, क्या आप जारी रखना चाहते हैं ?", SoftHR_MDIParent.Heading_Message,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                // The second warning appears only after a Yes to the first. Its answer decides
                // whether the summary prompt is shown.
                if (MessageResult == System.Windows.Forms.DialogResult.Yes)
                {
                    MessageResult = MessageBox.Show("Last Warning.....! \n" +
                        "If you proceed this, all your records of this month will be deleted.. Do you want to continue ? \n\n\nअंतिम चेतावनी.....!\n" +
                        "यदि आप इसे आगे बढ़ाते हैं, तो आपके इस महीने के सभी रिकॉर्ड हटा दिए जाएंगे । क्या आप जारी रखना चाहते हैं ?",
                        SoftHR_MDIParent.Heading_Message, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    // A No to the first warning ends the click here. The batch is dropped along
                    // with the local DataObject, and the grid keeps the values the first pass
                    // wrote into it.
                    MessageResult = DialogResult.No;
                }
            }

            // MessageResult is Yes in two cases: at least one INSERT was queued, or the user
            // accepted both warnings.
            if (MessageResult == System.Windows.Forms.DialogResult.Yes)
            {
                // The summary shows J, the rows left out, and I, the rows about to be inserted. No
                // is again the default.
                DialogResult MBoxResult =  MessageBox.Show(("We have found " + J + " Records missing and \n" +
                    " Ready for Saving " + I + " Records. \n\n\n" + " Do you want to Proceed for Update ?"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                if (MBoxResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // The whole batch, the DELETE followed by every INSERT in grid order, is
                    // handed over in one call. Its reply string is the only sign of how it went.
                    string Feedback =  BeldaZa.DataLayer.DataProvider.Complete_Entry_Execute_with_StringReturn(DO_NewSave_SSA);

                    this.Cursor = Cursors.Default;

                    // An empty or null Feedback is treated as success. Any other text is treated
                    // as failure and shown in the error box.
                    if (string.IsNullOrEmpty(Feedback))
                    {
                        // The count shown is I, the number of INSERTs queued. It is not a count
                        // returned by the database.
                        MessageBox.Show(("Your's " + I.ToString().Trim() + " record SAVED successfully.....!"), "Arrear Salary Sheet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // The form closes only after a successful save.
                        this.Close();
                    }
                    else
                    {
                        // The reply text is added to the message so the user can see what went
                        // wrong. The grid values stay as they are, so the next click builds the
                        // batch again.
                        MessageBox.Show("SORRY, Record not UPDATE, Please check & try again. \n\n" + Feedback, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Focus goes back to the grid so the user can correct cells and press the
                        // button again.
                        this.dgView1.Focus();
                    }
                }
                else
                {
                    // A No on the summary prompt leaves the database untouched and returns the
                    // user to the grid.
                    this.dgView1.Focus();
                }
            }
        }

        /// <summary>
        /// Prepares a value to sit between single quotes in the SQL text built above. It turns null
        /// into "" and doubles every single quote, so a'b becomes a''b and the quote stays inside
        /// the literal instead of closing it.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
