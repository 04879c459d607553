using System;

namespace BeldaZa
{
    partial class SalarySheet_Arrear
    {
        void dgView1_CellEnter_76_payable_teaamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[36].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[37].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[76].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[76].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[76].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_77_payable_washingamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[38].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[39].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[77].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[77].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[77].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_78_payable_specialamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[40].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[41].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[78].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[78].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[78].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_79_payable_nightamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[42].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[43].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[79].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[79].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[79].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_80_payable_phoneamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[44].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[45].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[80].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[80].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[80].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_81_payable_milkamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[46].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[47].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[81].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[81].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[81].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_82_payable_choiceamt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[48].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[49].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[82].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[82].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[82].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_83_payable_otheramt()
        {
            double ebasic = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value);
            double payyes = 0;
            double payamt = 0;
            try
            {
                payyes = Convert.ToDouble(dgView1.CurrentRow.Cells[50].Value);
            }
            catch
            {
                payyes = 0;
            }
            try
            {
                payamt = Convert.ToDouble(dgView1.CurrentRow.Cells[51].Value);
            }
            catch
            {
                payamt = 0;
            }
            if (payamt > 0)
            {
                dgView1.CurrentRow.Cells[83].Value = Math.Round(payyes, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
            }
            else
            {
                if (ebasic > 0)
                {
                    dgView1.CurrentRow.Cells[83].Value = Math.Round(payyes / DateTime.DaysInMonth(Convert.ToInt32(dgView1.CurrentRow.Cells[4].Value), Get_MonthNumber(dgView1.CurrentRow.Cells[3].Value.ToString())) * ebasic, SoftHR_MDIParent.SA_Company_SalaryRoundoff, MidpointRounding.AwayFromZero).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                }
                else
                    dgView1.CurrentRow.Cells[83].Value = "0.00";
            }
            dgView1_CellEnter_84_payable_totalamt();
        }

        void dgView1_CellEnter_84_payable_totalamt()
        {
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
