using System;
using System.Windows.Forms;

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : Form
    {
        // The start and end month boxes hold "MM-yyyy" as the arrear month box does: day 25 is
        // put before the text for the picker that button1_Click reads, and a text that does not
        // parse sends the focus back to its box.
        private void ntBox2_Leave(object sender, EventArgs e)
        {
            Set_MonthPicker(ntBox2, dtPicker2);
        }

        private void ntBox3_Leave(object sender, EventArgs e)
        {
            Set_MonthPicker(ntBox3, dtPicker3);
        }

        private static void Set_MonthPicker(TextBox monthBox, DateTimePicker monthPicker)
        {
            try
            {
                monthPicker.Value = Convert.ToDateTime("25-" + monthBox.Text);
            }
            catch (FormatException)
            {
                monthBox.Focus();
            }
        }
    }
}
