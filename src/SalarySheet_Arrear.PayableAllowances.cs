/*
 * Recomputes the payable amount of eight allowance columns in the current row of dgView1 and then
 * refreshes that row's payable total. Each allowance method reads a source amount and the cell
 * just after it. It then does one of three things: copies the amount, pro-rates it by cell 63 over
 * the days in the month named by cells 3 and 4, or writes "0.00". The result is stored as
 * formatted text in one of cells 76 to 83. Every allowance method ends by calling
 * dgView1_CellEnter_84_payable_totalamt, which sums cells 70 to 83 into cell 84. All methods act
 * only on dgView1.CurrentRow, so a row must be current when they run.
 */
using System;

namespace BeldaZa
{
    partial class SalarySheet_Arrear
    {
        /// <summary>
        /// Sets cell 76 from cells 36 and 37. A positive value in cell 37 pays cell 36 in full,
        /// whatever cell 63 holds. Otherwise cell 36 is pro-rated by cell 63 over the month's
        /// length, and cell 63 at or below zero yields the literal "0.00". The seven methods below
        /// repeat these steps with other cells, so a change to the rule has to be made in all
        /// eight.
        /// </summary>
        void dgView1_CellEnter_76_payable_teaamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            // Any conversion failure on the amount, such as empty text, turns it into 0 rather
            // than stopping the recalculation.
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[36].Value);
            }
            catch
            {
                _amt = 0;
            }
            // Same fallback for cell 37: unreadable text counts as 0 and so sends control to the
            // pro-rated branch.
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[37].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            // Only a strictly positive cell 37 selects full payment; 0 or a negative number falls
            // through to pro-rating.
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[76].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                // The zero case writes the fixed text "0.00" instead of going through
                // SA_StringRoundof_2Digit, and the total method later parses it like any other
                // value.
                if (_payabledays > 0)
                {
                    // Divides by DateTime.DaysInMonth for the year in cell 4 and the month number
                    // Get_MonthNumber returns for cell 3, then multiplies by the payable days.
                    // Example: 600 in cell 36, 20 payable days and a 31-day month give 600 / 31 *
                    // 20 = 387.0967…, which rounds to 387.10 if SA_Company_SalaryRoundoff is 2
                    // (halves go away from zero). Cell 3 must hold a value, since its ToString is
                    // called directly. DaysInMonth throws if the month number is outside 1 to 12.
                    dgView1.CurrentRow.Cells[76].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[76].Value = "0.00";
            }
            // Must come after the cell 76 write so the total includes the new value; it runs on
            // every call, even when the value did not change.
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule as the tea amount, reading cells 38 and 39 and writing cell 77.
        /// </summary>
        void dgView1_CellEnter_77_payable_washingamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[38].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[39].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[77].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[77].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[77].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule, reading cells 40 and 41 and writing cell 78.
        /// </summary>
        void dgView1_CellEnter_78_payable_specialamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[40].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[41].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[78].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[78].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[78].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule, reading cells 42 and 43 and writing cell 79.
        /// </summary>
        void dgView1_CellEnter_79_payable_nightamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[42].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[43].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[79].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[79].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[79].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule, reading cells 44 and 45 and writing cell 80.
        /// </summary>
        void dgView1_CellEnter_80_payable_phoneamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[44].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[45].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[80].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[80].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[80].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule, reading cells 46 and 47 and writing cell 81.
        /// </summary>
        void dgView1_CellEnter_81_payable_milkamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[46].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[47].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[81].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[81].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[81].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule, reading cells 48 and 49 and writing cell 82.
        /// </summary>
        void dgView1_CellEnter_82_payable_choiceamt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[48].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[49].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[82].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[82].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[82].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        /// <summary>
        /// Same rule, reading cells 50 and 51 and writing cell 83.
        /// </summary>
        void dgView1_CellEnter_83_payable_otheramt()
        {
            double _payabledays = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double _amt = 0;
            double _amt_cutby = 0;
            try
            {
                _amt = Convert.ToDouble(dgView1.CurrentRow.Cells[50].Value);
            }
            catch
            {
                _amt = 0;
            }
            try
            {
                _amt_cutby = Convert.ToDouble(dgView1.CurrentRow.Cells[51].Value);
            }
            catch
            {
                _amt_cutby = 0;
            }
            if (_amt_cutby > 0)
            {
                dgView1.CurrentRow.Cells[83].Value = Math.Round(_amt, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (_payabledays > 0)
                {
                    dgView1.CurrentRow.Cells[83].Value = Math.Round(_amt / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * _payabledays, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[83].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_84_payable_totalamt()
        {
            // Unlike the allowance readers, there is no try/catch here: one unparsable cell
            // throws, and cell 84 keeps its old value. A null cell adds 0. The sum is formatted by
            // SA_StringRoundof_2Digit without a Math.Round step, so its rounding is whatever that
            // format applies, not SA_Company_SalaryRoundoff.
            dgView1.CurrentRow.Cells[84].Value = (
            Convert.ToDouble(dgView1.CurrentRow.Cells[70].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[71].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[72].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[73].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[74].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[75].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[76].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[77].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[78].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[79].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[80].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[81].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[82].Value) +
            Convert.ToDouble(dgView1.CurrentRow.Cells[83].Value)
            ).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
        }

    }
}
