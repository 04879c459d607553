/*
 * A Windows form for the arrear salary sheet. On load it applies the shared form settings,
 * prefills the month boxes with the current month as two-digit month, dash and year, and hides the
 * date pickers. When the user leaves ntBox1, that month is parsed into dtPicker1 and decides the
 * form's state: a month already saved as an arrear sheet is reloaded and locked, a month whose
 * salary was already issued is refused, and any other month enables button1.
 */
using System;
using System.Windows.Forms;
using BeldaZa.DataLayer;

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cleared each time a month is entered in ntBox1.
        /// </summary>
        System.Windows.Forms.ListBox Check_EmpCode_Month_Doubling = new System.Windows.Forms.ListBox();
        int LastEmpId = 0;
        String LastAmount = "";
        int LastColumnInd = 0;

        public SalarySheet_Arrear()
        {
            InitializeComponent();
        }
        private void SalarySheet_Arrear_Load(object sender, EventArgs e)
        {
            BeldaZa.DataLayer.Soft_Setting SoftSetting = new Soft_Setting();
            SoftSetting.Form_Setting(this);
            this.Text = "Arrear Salary Sheet";

            dtPicker1.Value = dtPicker2.Value = dtPicker3.Value = System.DateTime.Now;
            dtPicker1.Visible = dtPicker2.Visible = dtPicker3.Visible = false;

            ntBox1.Text = ntBox2.Text= ntBox3.Text=System.DateTime.Now.Month.ToString("00") + "-" + System.DateTime.Now.Year;
            dtPicker1.Value = dtPicker2.Value = dtPicker3.Value = System.DateTime.Now;

            checkBox1.Enabled = false;

            Load_dgView_Settings();
            ntBox1.Focus();
        }
        private void ntBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Prepending day 25 turns the month-year text into a full date string; text that
                // cannot be parsed throws and is handled by the catch below.
                dtPicker1.Value = Convert.ToDateTime("25-" + ntBox1.Text);
                Check_EmpCode_Month_Doubling.Items.Clear();

                // An existing arrear sheet is checked first, so a saved arrear month is reloaded
                // read-only even if that month's salary was also issued.
                if (DataProvider.Get_ArrearDate_in_ArrearSalarySheet_Date(Convert.ToDateTime(dtPicker1.Value.ToString(SoftHR_MDIParent.SA_Company_Date_Format)).ToString(SoftHR_MDIParent.SA_Company_Date_Format)).Length > 0)
                {
                    Get_ArrearSalary_From_ArrearSalarySheet(dtPicker1.Text);
                    dtPicker1.Enabled=false;
                    button1.Enabled = false;
                }
                else if (DataProvider.Get_ArrearDate_in_SalarySheet_Date(Convert.ToDateTime(dtPicker1.Value.ToString(SoftHR_MDIParent.SA_Company_Date_Format))).Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show("SORRY, You have already issue salary, So you can't use this.", SoftHR_MDIParent.Heading_Message);
                    button1.Enabled = false;
                    ntBox1.Focus();
                }
                else
                {
                    button1.Enabled = true;
                }

            }
            catch (Exception E)
            {
                // Focus returns to ntBox1 so the user can re-enter the month.
                System.Windows.Forms.MessageBox.Show(E.ToString());
                ntBox1.Focus();
            }
        }


    }
}
