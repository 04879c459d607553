/*
 * Keeps the form's detail panel in step with the dgView1 row the user moves into. Each time a cell
 * is entered, the handler sets which columns of the row are editable, copies the row's figures
 * into labels and totals them, gives some columns a follow-up of their own, and loads the
 * employee's photo. The work runs in three guarded stages, so a failure in one, such as an empty
 * or non-numeric cell, blanks or skips only that stage and the next still runs. Column 0 holding
 * "True" gates all editing, and a "1" in column 85 narrows what such a row may change. State from
 * earlier entries is read through LastColumnInd, LastEmpId and LastAmount, and the shown photo
 * stays in pictureBox1 between calls.
 */
using SSTools;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : Form
    {
        /// <summary>
        /// Runs on every cell entry, including moves within the same row, so lock states and labels
        /// are worked out again from the current row each time rather than carried over.
        /// </summary>
        private void dgView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in this block, such as a null CurrentRow or a null value in column 0,
            // jumps to the catch at its end, which blanks every detail label; read-only states
            // already set stay as they are.
            try
            {
                // true.ToString() is "True", so only a value that prints exactly as "True" (a
                // checked bool or that text) counts as ticked; "true" in lower case or "1" does
                // not.
                if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                {
                    // Payable Columns ***********

                    this.dgView1.CurrentRow.Cells[64].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[63].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[62].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[61].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[60].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[59].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[58].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[57].ReadOnly = false;
                    // Below column 57 the columns opened are 22 to 25 and the even ones from 26 to
                    // 50; the odd ones from 27 to 49 keep whatever read-only state they already
                    // had.
                    this.dgView1.CurrentRow.Cells[50].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[48].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[46].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[44].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[42].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[40].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[38].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[36].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[34].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[32].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[30].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[28].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[26].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[25].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[24].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[23].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[22].ReadOnly = false;

                    // Doc No and Date

                    this.dgView1.CurrentRow.Cells[11].ReadOnly = false;
                    // Columns 1, 3, 4 and 11 are opened here, and all but column 1 may be closed
                    // again just below.
                    this.dgView1.CurrentRow.Cells[4].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[3].ReadOnly = false;
                    this.dgView1.CurrentRow.Cells[1].ReadOnly = false;

                    // A "1" in column 85 closes the document number and date columns (11, 4, 3)
                    // and column 63, while 57 to 62 stay editable. A null in column 85 throws here
                    // and sends control to the outer catch.
                    if (this.dgView1.CurrentRow.Cells[85].Value.ToString() == "1")
                    {
                        this.dgView1.CurrentRow.Cells[11].ReadOnly = true;
                        this.dgView1.CurrentRow.Cells[4].ReadOnly = true;
                        this.dgView1.CurrentRow.Cells[3].ReadOnly = true;
                        this.dgView1.CurrentRow.Cells[63].ReadOnly = true;

                        this.dgView1.CurrentRow.Cells[62].ReadOnly = false;
                        this.dgView1.CurrentRow.Cells[61].ReadOnly = false;
                        this.dgView1.CurrentRow.Cells[60].ReadOnly = false;
                        this.dgView1.CurrentRow.Cells[59].ReadOnly = false;
                        this.dgView1.CurrentRow.Cells[58].ReadOnly = false;
                        this.dgView1.CurrentRow.Cells[57].ReadOnly = false;
                    }
                }
                else
                    for (int i = 1; i < this.dgView1.Columns.Count; i++)
                    {
                        // An unticked row has every column from 1 onward locked; the loop starts
                        // at 1, so column 0 is left as it is.
                        this.dgView1.CurrentRow.Cells[i].ReadOnly = true;
                    }

                // Shows the row's 1-based position, e.g. row index 4 gives "#5".
                label17.Text = "#" + (this.dgView1.CurrentRow.Index + 1).ToString().Trim();

                // Appending string.Empty turns a null cell into an empty label instead of
                // throwing.
                label2.Text = this.dgView1.CurrentRow.Cells[11].Value + string.Empty;

                label68.Text = this.dgView1.CurrentRow.Cells[12].Value + string.Empty;
                label38.Text = this.dgView1.CurrentRow.Cells[13].Value + string.Empty;

                label40.Text = this.dgView1.CurrentRow.Cells[16].Value + string.Empty;

                label4.Text = this.dgView1.CurrentRow.Cells[14].Value + string.Empty;
                label64.Text = this.dgView1.CurrentRow.Cells[15].Value + string.Empty;

                //  Total Days 

                double HolidayDays = 0, FixedDaHra = 0; ;
                // Column 57 is shown as it is and is not part of HolidayDays.
                label44.Text = this.dgView1.CurrentRow.Cells[57].Value + string.Empty;
                // Columns 58 and 59 are added for the holiday count, each in its own try, so a
                // value that does not convert adds nothing while the other still counts; e.g. 2
                // and 1.5 give 3.5.
                try
                {
                    HolidayDays = HolidayDays + Convert.ToDouble(this.dgView1.CurrentRow.Cells[58].Value);
                }
                catch
                { }
                try
                {
                    HolidayDays = HolidayDays + Convert.ToDouble(this.dgView1.CurrentRow.Cells[59].Value);
                }
                catch
                { }
                // Shown with one decimal, e.g. 3 shows "3.0".
                label50.Text = HolidayDays.ToString("0.0");
                label101.Text = this.dgView1.CurrentRow.Cells[60].Value + string.Empty;
                label107.Text = this.dgView1.CurrentRow.Cells[61].Value + string.Empty;
                label57.Text = this.dgView1.CurrentRow.Cells[62].Value + string.Empty;
                label108.Text = this.dgView1.CurrentRow.Cells[63].Value + string.Empty;

                // Columns 4 and 3 fill these labels and also decide, in the switch below, whether
                // column 11 may be edited.
                label9.Text = this.dgView1.CurrentRow.Cells[4].Value + string.Empty;
                label1.Text = this.dgView1.CurrentRow.Cells[3].Value + string.Empty;

                label103.Text = this.dgView1.CurrentRow.Cells[22].Value + string.Empty;
                // Unlike the guarded sums above, a column 23 value that does not convert throws
                // here and blanks the whole panel through the outer catch. A positive value is a
                // rate and is shown with " %", e.g. 12 shows "12 %"; zero or less shows column 25
                // as a fixed amount instead.
                if (Convert.ToDouble(this.dgView1.CurrentRow.Cells[23].Value) > 0)
                {
                    label52.Text = this.dgView1.CurrentRow.Cells[23].Value + string.Empty + " %";
                }
                else
                {
                    label52.Text = this.dgView1.CurrentRow.Cells[25].Value + string.Empty;
                    // Parses the label text just written, so an empty column 25 gives an empty
                    // string here, which throws into the outer catch.
                    FixedDaHra = FixedDaHra + Convert.ToDouble(label52.Text);
                }
                // This follows the same rule as above: a positive column 26 is shown as a
                // percentage, otherwise column 28 is shown as an amount and added to FixedDaHra.
                if (Convert.ToDouble(this.dgView1.CurrentRow.Cells[26].Value) > 0)
                {
                    label46.Text = this.dgView1.CurrentRow.Cells[26].Value + string.Empty + " %";
                }
                else
                {
                    label46.Text = this.dgView1.CurrentRow.Cells[28].Value + string.Empty;
                    FixedDaHra = FixedDaHra + Convert.ToDouble(label46.Text);
                }

                label36.Text = this.dgView1.CurrentRow.Cells[30].Value + string.Empty;
                label30.Text = this.dgView1.CurrentRow.Cells[32].Value + string.Empty;
                label8.Text = this.dgView1.CurrentRow.Cells[44].Value + string.Empty;

                label20.Text = this.dgView1.CurrentRow.Cells[42].Value + string.Empty;

                double TotalEarned = 0;
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[34].Value + string.Empty);
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[36].Value + string.Empty);
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[38].Value + string.Empty);
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[40].Value + string.Empty);
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[46].Value + string.Empty);
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[48].Value + string.Empty);
                TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[50].Value + string.Empty);
                // Formatted with the parent form's shared two-digit format string, the same one
                // the grand total below uses.
                label23.Text = TotalEarned.ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);


                // This total is rebuilt from the label texts rather than from the cells, so those
                // labels must already hold numeric text. For example, 5000 + 300 + 200 + 100 + 50
                // + 0 + 1000 gives "6650.00" if the format string is two-decimal. Percent labels
                // never feed into this sum, because only the amounts added to FixedDaHra are used.
                label25.Text = (Convert.ToDouble(label103.Text) + FixedDaHra + Convert.ToDouble(label36.Text) + Convert.ToDouble(label30.Text) + Convert.ToDouble(label8.Text) + Convert.ToDouble(label20.Text) + Convert.ToDouble(label23.Text)).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);

                // The payable figures have their own try, so a failure here blanks only their nine
                // labels and keeps the figures already shown above.
                try
                {

                    // Column 70 above zero means the row has payable figures; a null converts to 0
                    // and, like zero or a negative value, leaves the nine labels empty, while a
                    // value that does not convert lands in the catch with the same result.
                    if (Convert.ToDouble(this.dgView1.CurrentRow.Cells[70].Value) > 0)
                    {

                        label105.Text = this.dgView1.CurrentRow.Cells[70].Value + string.Empty;
                        label54.Text = this.dgView1.CurrentRow.Cells[71].Value + string.Empty;
                        label48.Text = this.dgView1.CurrentRow.Cells[72].Value + string.Empty;
                        label42.Text = this.dgView1.CurrentRow.Cells[73].Value + string.Empty;
                        label32.Text = this.dgView1.CurrentRow.Cells[74].Value + string.Empty;
                        // Columns 80 and 79 are shown directly and are left out of the sum below,
                        // which adds columns 75 to 78 and 81 to 83; column 84 is shown as it is
                        // and is not checked against that sum.
                        label10.Text = this.dgView1.CurrentRow.Cells[80].Value + string.Empty;
                        label21.Text = this.dgView1.CurrentRow.Cells[79].Value + string.Empty;

                        // TotalEarned is reused; its earlier value already sits in label23, so it
                        // is reset before the payable columns are added.
                        TotalEarned = 0;
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[75].Value + string.Empty);
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[76].Value + string.Empty);
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[77].Value + string.Empty);
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[78].Value + string.Empty);
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[81].Value + string.Empty);
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[82].Value + string.Empty);
                        TotalEarned = TotalEarned + Convert.ToDouble(this.dgView1.CurrentRow.Cells[83].Value + string.Empty);
                        label24.Text = TotalEarned.ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);

                        label26.Text = this.dgView1.CurrentRow.Cells[84].Value + string.Empty;
                    }
                    else
                    {
                        // Setting a label's Text to null shows it empty.
                        label105.Text = label54.Text = label48.Text = label42.Text = label32.Text = label10.Text = label21.Text = label24.Text = label26.Text = null;
                    }
                }
                catch
                {
                    label105.Text = label54.Text = label48.Text = label42.Text = label32.Text = label10.Text = label21.Text = label24.Text = label26.Text = null;
                }
            }
            catch
            {
                // A row whose cells do not convert (an empty new row) shows no figures, rather
                // than the previous row's.
                label17.Text = label2.Text = label68.Text = label38.Text = label40.Text = label4.Text = label64.Text = label44.Text = label50.Text = label101.Text = label107.Text = null;
                label57.Text = label108.Text = label9.Text = label1.Text = label103.Text = label52.Text = label46.Text = label36.Text = label30.Text = label8.Text = label20.Text = label23.Text = label25.Text = null;
                label105.Text = label54.Text = label48.Text = label42.Text = label32.Text = label10.Text = label21.Text = label24.Text = label26.Text = null;
            }
             // This stage runs even when the label stage failed, so the row-number fallback and
             // the per-column handling still happen for a row whose figures do not convert.
             try
            {
                // An empty column 0 gets the row's 1-based number, e.g. row index 2 gets "3";
                // since that text is not "True", none of the ticked-only cases below act on such a
                // row.
                if ((this.dgView1.CurrentRow.Cells[0].Value + string.Empty).Length == 0)
                {
                    this.dgView1.CurrentRow.Cells[0].Value = (this.dgView1.CurrentRow.Index + 1).ToString();
                }
                // Dispatches on the column just entered; columns without a case, and column 85,
                // get no further handling.
                switch (this.dgView1.CurrentCell.ColumnIndex)
                {
                    case 11: //Doc No


                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            try
                            {
                                // For a ticked row the document number is editable only when
                                // column 85 is not "1" and both columns 3 and 4 hold text; e.g. a
                                // date in 4 with 3 empty locks it, undoing the unlock made in the
                                // first stage.
                                if ((this.dgView1.CurrentRow.Cells[85].Value + string.Empty) == "1")
                                {
                                    this.dgView1.CurrentRow.Cells[11].ReadOnly = true;
                                }
                                else
                                {
                                    if (this.dgView1.CurrentRow.Cells[3].Value + string.Empty != string.Empty && this.dgView1.CurrentRow.Cells[4].Value + string.Empty != string.Empty)
                                    {
                                        this.dgView1.CurrentRow.Cells[11].ReadOnly = false;
                                    }
                                    else
                                    {
                                        this.dgView1.CurrentRow.Cells[11].ReadOnly = true;
                                    }
                                }
                            }
                            catch
                            {
                                // Any exception in this check leaves column 11 editable.
                                this.dgView1.CurrentRow.Cells[11].ReadOnly = false;
                            }
                        }
                        break;

                    case 22:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            // When the same column is re-entered on the same employee (matched by
                            // the id in column 10), the last stored amount is written back into
                            // the cell. A different employee or a different column leaves the cell
                            // as it is.
                            if (LastColumnInd == 22 && Convert.ToInt32(this.dgView1.CurrentRow.Cells[10].Value) == LastEmpId)
                            {
                                // LastColumnInd has just been checked equal to 22, so this writes
                                // into the entered cell itself.
                                this.dgView1.CurrentRow.Cells[LastColumnInd].Value = LastAmount;

                            }
                        }
                        break;


                    case 23:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            // The same restore as for column 22, keyed to column 23.
                            // Convert.ToInt32 turns a null id into 0, which is then compared as 0,
                            // while an id that is not an integer throws and the switch's catch
                            // ends the handling silently.
                            if (LastColumnInd == 23 && Convert.ToInt32(this.dgView1.CurrentRow.Cells[10].Value) == LastEmpId)
                            {
                                this.dgView1.CurrentRow.Cells[LastColumnInd].Value = LastAmount;

                            }
                        }
                        break;


                    case 24:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            if (LastColumnInd == 24 && Convert.ToInt32(this.dgView1.CurrentRow.Cells[10].Value) == LastEmpId)
                            {
                                this.dgView1.CurrentRow.Cells[LastColumnInd].Value = LastAmount;

                            }
                        }
                        break;


                    case 26:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            if (LastColumnInd == 26 && Convert.ToInt32(this.dgView1.CurrentRow.Cells[10].Value) == LastEmpId)
                            {
                                this.dgView1.CurrentRow.Cells[LastColumnInd].Value = LastAmount;

                            }
                        }
                        break;


                    case 30:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            if (LastColumnInd == 30 && Convert.ToInt32(this.dgView1.CurrentRow.Cells[10].Value) == LastEmpId)
                            {
                                this.dgView1.CurrentRow.Cells[LastColumnInd].Value = LastAmount;

                            }
                        }
                        break;


                    case 32:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            if (LastColumnInd == 32 && Convert.ToInt32(this.dgView1.CurrentRow.Cells[10].Value) == LastEmpId)
                            {
                                this.dgView1.CurrentRow.Cells[LastColumnInd].Value = LastAmount;

                            }
                        }
                        break;


                    // Columns 70 to 84 each pass a ticked row to a method of its own, named after
                    // the column; an unticked row gets no call.
                    case 70:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_70_payable_basicsalary();
                        }
                        break;


                    case 71:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_71_payable_Dearlessamt();
                        }
                        break;


                    case 72:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_72_payable_hraamt();
                        }
                        break;


                    case 73:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_73_payable_convamt();
                        }
                        break;


                    case 74:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_74_payable_medicalamt();
                        }
                        break;


                    case 75:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_75_payable_maintamt();
                        }
                        break;


                    case 76:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_76_payable_teaamt();
                        }
                        break;


                    case 77:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_77_payable_washingamt();
                        }
                        break;


                    case 78:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_78_payable_specialamt();
                        }
                        break;


                    case 79:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_79_payable_nightamt();
                        }
                        break;


                    case 80:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_80_payable_phoneamt();
                        }
                        break;


                    case 81:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_81_payable_milkamt();
                        }
                        break;


                    case 82:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_82_payable_choiceamt();
                        }
                        break;


                    case 83:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_83_payable_otheramt();
                        }
                        break;


                    case 84:

                        if (this.dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                        {
                            dgView1_CellEnter_84_payable_totalamt();
                        }
                        break;

                    case 85:

                        // Column 85 has a case but no action.
                        break;

                }
            }
            catch
            {

            }


            #region Display Employee Photo

            // The photo shown before is let go, with its file, before the next one loads.
            if (this.pictureBox1.Image != null) this.pictureBox1.Image.Dispose();
            try
            {
                // The file name joins the documents folder, the company database file name, "_",
                // the company file number, "_EMP_", the column 11 value and ".jpg"; e.g. a column
                // 11 value of E102 gives a name ending "_EMP_E102.jpg". A null column 11 throws,
                // and the catch clears the picture.
                if (File.Exists(SoftHR_MDIParent.Supporting_Docs_Address + SoftHR_MDIParent.SA_Company_DataBaseFile_Name.ToString() + "_" + SoftHR_MDIParent.SA_Company_FileNo.ToString() + "_EMP_" + this.dgView1.CurrentRow.Cells[11].Value.ToString() + ".jpg"))
                {
                    this.pictureBox1.Image = Image.FromFile(SoftHR_MDIParent.Supporting_Docs_Address + SoftHR_MDIParent.SA_Company_DataBaseFile_Name.ToString() + "_" + SoftHR_MDIParent.SA_Company_FileNo.ToString() + "_EMP_" + this.dgView1.CurrentRow.Cells[11].Value.ToString() + ".jpg");
                    // StretchImage fills pictureBox1 with the photo without keeping its aspect
                    // ratio.
                    this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                    this.pictureBox1.Image = null;
            }
            catch
            {
                // Any failure while checking or loading leaves pictureBox1 with no image, so the
                // image disposed above is not left on display.
                this.pictureBox1.Image = null;
            }
            #endregion
        }

    }
}
