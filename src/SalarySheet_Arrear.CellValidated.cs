/*
 * Reacts to the end of editing in the arrear salary grid by normalising what was typed and
 * re-running the matching recalculation for the current row. Amount input columns are reformatted
 * to two decimals, record their new text in LastAmount, and call one payable routine each. Day
 * columns are reformatted to one decimal and call DayCalculate. Column 64 reruns every payable
 * routine and then the total. Column 11 compares its entry with column 86 and then loads details
 * through Load_NewEmployeeDetails, or clears the row and drops its marker from
 * Check_EmpCode_Month_Doubling.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Security.Permissions;

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : Form 
    {
       
        /// <summary>
        /// Runs after the user leaves a grid cell. It switches on the column of CurrentCell, not on
        /// e.ColumnIndex, so it acts on whichever cell is current when the event fires. Every
        /// branch that does work first checks that column 0 of the current row holds true. An
        /// unticked row is never reformatted or recalculated.
        /// </summary>
        private void dgView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // The outer empty catch swallows every exception from the whole handler. A null cell
            // value, a missing column or a failing recalculation ends validation silently, and the
            // user gets no message.
            try
            {
                int NewEmpCode, OldEmpCode, I;
                // There is no default branch, so columns without a case, such as 86 and above, do
                // nothing. Many listed cases are empty and only break, so leaving those columns
                // changes nothing either.
                switch (dgView1.CurrentCell.ColumnIndex )
                {
                    // Leaving the tick column itself does nothing. The tick only gates the other
                    // branches.
                    case 0:
                        {
                            break;
                        }
                    // Columns 1 to 3 take no action when left. Column 3 is still read by the
                    // column 4 and column 11 branches.
                    case 1:
                        {

                            break;
                        }
                    case 2:
                        {

                            break;
                        }
                    case 3:
                        {

                            break;
                        }
                    // Leaving column 4 decides whether column 11 of the same row may be edited,
                    // based on what column 3 holds.
                    case 4:
                        {
                            // Column 0 is compared as text with true.ToString(), which is "True".
                            // A null value in column 0 throws here. The outer catch then ends the
                            // handler.
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                // This inner try keeps a failure from reaching the outer catch.
                                // The break after it still runs, though nothing follows it in this
                                // case.
                                try
                                {

                                    // Column 11 starts read-only and only opens for editing when
                                    // column 3 holds text. If column 3 is null, ToString throws,
                                    // the inner catch runs, and column 11 stays read-only because
                                    // it was set to true first.
                                    dgView1.CurrentRow.Cells[11].ReadOnly = true;
                                    // An empty string has length 0, so an empty column 3 keeps
                                    // column 11 read-only. Any text, even a single space of length
                                    // 1, unlocks it.
                                    if (dgView1.CurrentRow.Cells[3].Value.ToString().Length > 0)
                                    {
                                        dgView1.CurrentRow.Cells[11].ReadOnly = false;
                                    }
                                    else
                                    {
                                        // This sets the same value as the line before the test, so
                                        // read-only stays in force on this path.
                                        dgView1.CurrentRow.Cells[11].ReadOnly = true;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            break;
                        }
                    // Columns 5 to 10 take no action when left.
                    case 5:
                        {

                            break;
                        }
                    case 6:
                        {

                            break;
                        }
                    case 7:
                        {

                            break;
                        }
                    case 8:
                        {

                            break;
                        }
                    case 9:
                        {

                            break;
                        }
                    case 10:
                        {

                            break;
                        }
                    // Leaving column 11 on a ticked row either reloads the row for the typed entry
                    // or resets the row. A zero or unreadable entry always resets it.
                    case 11:
                        {

                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                // This try wraps the whole column 11 branch. An exception from
                                // Null_DGV_Rows or Load_NewEmployeeDetails stops the branch here,
                                // with the same silent result as the outer catch.
                                try
                                {

                                    // NewEmpCode and OldEmpCode are reset before parsing, so a
                                    // failed Convert leaves 0. 0 is the value the checks below treat
                                    // as "not set".
                                    NewEmpCode = 0; OldEmpCode = 0;

                                    try
                                    {
                                        // NewEmpCode is the entry typed in column 11. Text that is
                                        // empty or not a number parses to 0 through the catch.
                                        NewEmpCode = Convert.ToInt32(dgView1.Rows[dgView1.CurrentRow.Index].Cells[11].Value.ToString());
                                    }
                                    catch
                                    {
                                        NewEmpCode = 0;
                                    }

                                    try
                                    {
                                        // OldEmpCode comes from column 86. The branch below compares
                                        // it against NewEmpCode, so column 86 holds the value column
                                        // 11 is checked against.
                                        OldEmpCode = Convert.ToInt32(dgView1.Rows[dgView1.CurrentRow.Index].Cells[86].Value.ToString());
                                    }
                                    catch
                                    {
                                        OldEmpCode = 0;
                                    }

                                    // Work is done only when the new entry differs from column 86
                                    // or column 86 is 0. If column 11 equals a non-zero column 86,
                                    // nothing is reloaded. For example, NewEmpCode = 3 and
                                    // OldEmpCode = 3 skips the branch, while NewEmpCode = 3 and
                                    // OldEmpCode = 0 enters it.
                                    if (NewEmpCode != OldEmpCode || OldEmpCode == 0)
                                    {
                                        // An unparsable or zero entry warns the user, removes that
                                        // row's marker from the duplicate list, and then clears the
                                        // row with Null_DGV_Rows.
                                        if (NewEmpCode == 0)
                                        {
                                            // The message box is modal, so the list and the row
                                            // are only touched after the user dismisses it.
                                            MessageBox.Show("Please check Month & Year.", SoftHR_MDIParent.Heading_Message);

                                            // The loop reads columns 86, 3 and 4 on every pass. A
                                            // null in any of them throws on ToString, and this
                                            // catch then skips the rest of the loop, including
                                            // EndUpdate.
                                            try
                                            {
                                                // The loop walks the list from the last index down
                                                // to 0. Because of this, RemoveAt(I) never shifts an
                                                // item that has not been visited yet. Walking upward
                                                // would skip the item after each one removed.
                                                for (I = Check_EmpCode_Month_Doubling.Items.Count - 1; I > -1; I--)
                                                {
                                                    // A marker is the column 86 text (the row's earlier
                                                    // employee), then " =+= ", then
                                                    // a date built as day 25 of the month in column 3
                                                    // and the year in column 4, formatted with
                                                    // SA_Company_Date_Format. For example, column 3 = 4
                                                    // and column 4 = 2012 give the date text for
                                                    // "25/4/2012". The match uses equality. Convert.ToDateTime
                                                    // parses "25/m/y" under
                                                    // the current culture, so a month-first culture
                                                    // throws here. The empty catch then leaves the list
                                                    // unchanged.
                                                    if (Check_EmpCode_Month_Doubling.Items[I].ToString() == (dgView1.Rows[dgView1.CurrentRow.Index].Cells[86].Value.ToString() + " =+= " + Convert.ToDateTime("25/" + dgView1.Rows[dgView1.CurrentRow.Index].Cells[3].Value.ToString() + "/" + dgView1.Rows[dgView1.CurrentRow.Index].Cells[4].Value.ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format )))
                                                    {
                                                        // Every matching marker is removed, so repeated
                                                        // copies of the same marker all go in one pass.
                                                        Check_EmpCode_Month_Doubling.Items.RemoveAt(I);
                                                    }
                                                }
                                                // EndUpdate is called with no matching BeginUpdate
                                                // in this method.
                                                Check_EmpCode_Month_Doubling.EndUpdate();
                                            }
                                            catch
                                            {
                                            }

                                            // Null_DGV_Rows sits outside the list's try, so the
                                            // row is cleared even when marker removal failed.
                                            Null_DGV_Rows();
                                        }
                                        else
                                        {
                                            // Employee details load only when column 4 has text.
                                            // Appending string.Empty turns a null value into "" so
                                            // the length test does not throw.
                                            if ((dgView1.CurrentRow.Cells[4].Value + string.Empty).Length > 0)
                                            {
                                                // Loads the row's details for the entry in column
                                                // 11. This runs on every accepted change, because
                                                // the NewEmpCode != OldEmpCode test above decides whether
                                                // the entry is new.
                                                Load_NewEmployeeDetails(dgView1.CurrentRow.Cells[11].Value.ToString());                                            
                                            }
                                        }
                                    }

                                }
                                catch
                                {
                                }

                            }
                            // Whichever path was taken, control leaves the switch here. Both paths
                            // were already wrapped by the try above.
                            break;
                        }
                    
                    // Columns 12 to 21 take no action when left.
                    case 12:
                        {
                            break;
                        }
                    case 13:
                        {
                            break;
                        }
                    case 14:
                        {
                            break;
                        }
                    case 15:
                        {
                            break;
                        }
                    case 16:
                        {
                            break;
                        }
                    case 17:
                        {

                            break;
                        }
                    case 18:
                        {
                            break;
                        }
                    case 19:
                        {
                            break;
                        }
                    case 20:
                        {
                            break;
                        }
                    case 21:
                        {
                            break;
                        }
                    // Amount input columns from 22 to 50 share one shape. On a ticked row the cell
                    // is rewritten with SA_StringRoundof_2Digit, LastAmount takes that text, and
                    // then one payable routine runs.
                    case 22:
                        {

                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[22].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[22].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch 
                                {
                                    // After this fallback, LastAmount becomes "0.00" and the
                                    // recalculation still runs with that value.
                                    dgView1.CurrentRow.Cells[22].Value = "0.00";
                                }
                                // LastAmount keeps the formatted text of the amount just
                                // validated. It is set before the recalculation call that follows,
                                // so that call sees the new value.
                                LastAmount = dgView1.CurrentRow.Cells[22].Value.ToString();
                                // Each amount column triggers its own payable recalculation.
                                // Columns 23, 24 and 25 all call the Dearlessamt routine. Columns
                                // 26 and 28 both call the hraamt routine.
                                dgView1_CellEnter_70_payable_basicsalary();
                            }

                            break;
                        }
                    // Column 23 is the first of the three inputs that lead to
                    // dgView1_CellEnter_71_payable_Dearlessamt.
                    case 23:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    // The cell is rewritten before LastAmount is read, so
                                    // LastAmount and the routine see the formatted text, not the
                                    // raw input.
                                    dgView1.CurrentRow.Cells[23].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[23].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[23].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[23].Value.ToString();
                                // Columns 23 to 25 share this recalculation. Changing any one of
                                // them recomputes the same payable amount.
                                dgView1_CellEnter_71_payable_Dearlessamt();

                            }

                            break;
                        }
                    // Column 24 repeats column 23's steps. Only the cell index differs, and the
                    // routine is the same.
                    case 24:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[24].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[24].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[24].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[24].Value.ToString();
                                dgView1_CellEnter_71_payable_Dearlessamt();

                            }
                            break;
                        }
                    // Column 25 is the last of the three inputs for the same routine. Whichever of
                    // 23, 24 or 25 changes, LastAmount holds that column's new text when the
                    // routine runs.
                    case 25:
                        {

                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[25].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[25].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[25].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[25].Value.ToString();
                                dgView1_CellEnter_71_payable_Dearlessamt();
                            }

                            break;
                        }
                    // Column 26 is the first of the two inputs for
                    // dgView1_CellEnter_72_payable_hraamt.
                    case 26:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[26].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[26].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[26].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[26].Value.ToString();
                                // Columns 26 and 28 both feed this routine. Column 27 between them
                                // is left untouched.
                                dgView1_CellEnter_72_payable_hraamt();

                            }

                            break;
                        }
                    // Column 27 takes no action, so a value typed there triggers no recalculation.
                    case 27:
                        {

                            break;
                        }
                    // Column 28 repeats column 26's steps. Its new text becomes LastAmount before
                    // the same hraamt routine runs.
                    case 28:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {

                                try
                                {
                                    dgView1.CurrentRow.Cells[28].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[28].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[28].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[28].Value.ToString();
                                dgView1_CellEnter_72_payable_hraamt();

                            }
                            break;
                        }
                    // Odd columns from 29 to 49 have no case body. The amount inputs from 30 to 50
                    // sit on even columns.
                    case 29:
                        {
                            break;
                        }
                    // From column 30 on, each even input column calls routine 73 plus half its
                    // distance from 30. Column 30 gives 73, convamt, and column 50 gives 73 + 10 =
                    // 83, otheramt.
                    case 30:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[30].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[30].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[30].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[30].Value.ToString();
                                dgView1_CellEnter_73_payable_convamt();

                            }
                            break;
                        }
                    // Column 31 takes no action when left.
                    case 31:
                        {

                            break;
                        }
                    // Column 32 gives 73 + (32 - 30) / 2 = 74, medicalamt. If "abc" is typed on a
                    // ticked row, the cell and LastAmount both hold "0.00" before that routine
                    // runs.
                    case 32:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[32].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[32].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[32].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[32].Value.ToString();
                                dgView1_CellEnter_74_payable_medicalamt(); 

                            }
                            break;
                        }
                    case 33:
                        {
                            break;
                        }
                    // Column 34 gives 73 + 2 = 75, maintamt. LastAmount is written only on ticked
                    // rows, so leaving an unticked row keeps whatever it held before.
                    case 34:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[34].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[34].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[34].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[34].Value.ToString();
                                dgView1_CellEnter_75_payable_maintamt(); 

                            }
                            break;
                        }
                    case 35:
                        {
                            break;
                        }
                    // Column 36 gives 73 + 3 = 76, teaamt. The routine runs after the cell is
                    // rewritten, so it reads the formatted text rather than the keystrokes.
                    case 36:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[36].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[36].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[36].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[36].Value.ToString();
                                dgView1_CellEnter_76_payable_teaamt(); 

                            }
                            break;
                        }
                    case 37:
                        {
                            break;
                        }
                    // Column 38 gives 73 + 4 = 77, washingamt. A null cell converts to 0 without
                    // an exception, so an emptied amount becomes zero rather than taking the catch
                    // path.
                    case 38:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[38].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[38].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[38].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[38].Value.ToString();
                                dgView1_CellEnter_77_payable_washingamt();
                            }
                            break;
                        }
                    case 39:
                        {
                            break;
                        }
                    // Column 40 gives 73 + 5 = 78, specialamt. As in the other amount cases, a
                    // failure inside the routine is absorbed by the outer catch after the cell and
                    // LastAmount are already updated.
                    case 40:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[40].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[40].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[40].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[40].Value.ToString();
                                dgView1_CellEnter_78_payable_specialamt();

                            }
                            break;
                        }
                    case 41:
                        {

                            break;
                        }
                    // Column 42 gives 73 + 6 = 79, nightamt.
                    case 42:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[42].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[42].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[42].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[42].Value.ToString();
                                dgView1_CellEnter_79_payable_nightamt();

                            }
                            break;
                        }
                    case 43:
                        {
                            break;
                        }
                    // Column 44 gives 73 + 7 = 80, phoneamt.
                    case 44:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[44].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[44].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[44].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[44].Value.ToString();
                                dgView1_CellEnter_80_payable_phoneamt(); 

                            }
                            break;
                        }
                    case 45:
                        {
                            break;
                        }
                    // Column 46 gives 73 + 8 = 81, milkamt.
                    case 46:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[46].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[46].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[46].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[46].Value.ToString();
                                dgView1_CellEnter_81_payable_milkamt(); 

                            }
                            break;
                        }
                    case 47:
                        {
                            break;
                        }
                    // Column 48 gives 73 + 9 = 82, choiceamt.
                    case 48:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[48].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[48].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[48].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[48].Value.ToString();
                                dgView1_CellEnter_82_payable_choiceamt();
                            }
                            break;
                        }
                    case 49:
                        {
                            break;
                        }
                    // Column 50 gives 73 + 10 = 83, otheramt. It is the last input amount, and its
                    // routine is the last of the fourteen that column 64 reruns before the total.
                    case 50:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[50].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[50].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[50].Value = "0.00";
                                }
                                LastAmount = dgView1.CurrentRow.Cells[50].Value.ToString();
                                dgView1_CellEnter_83_payable_otheramt(); 

                            }
                            break;
                        }
                    // Columns 51 to 56 take no action when left.
                    case 51:
                        {
                            break;
                        }
                    case 52:
                        {
                            break;
                        }
                    case 53:
                        {
                            break;
                        }
                    case 54:
                        {
                            break;
                        }
                    case 55:
                        {
                            break;
                        }
                    case 56:
                        {
                            break;
                        }
                    case 57:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    // Day columns 57 to 63 are formatted to one decimal with
                                    // SA_StringRoundof_1Digit, then DayCalculate runs. On bad input
                                    // the cell becomes "0.0" and the days are recalculated with it.
                                    dgView1.CurrentRow.Cells[57].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[57].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    // DayCalculate appears in both the try and the catch. If the
                                    // first call itself throws, the cell is set to "0.0" and
                                    // DayCalculate runs again, and a second failure escapes to the
                                    // outer catch.
                                    dgView1.CurrentRow.Cells[57].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Column 58 repeats column 57's one-decimal steps. Only the cell index
                    // differs.
                    case 58:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[58].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[58].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    // Here too a null value converts to 0 without reaching the
                                    // catch, so an emptied day cell shows the
                                    // SA_StringRoundof_1Digit form of zero.
                                    dgView1.CurrentRow.Cells[58].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Column 59 uses the same one-decimal steps. DayCalculate runs whether or not
                    // the typed value was usable.
                    case 59:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[59].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[59].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[59].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Column 60 uses the same one-decimal steps. Text that is not a number in the
                    // current culture becomes "0.0".
                    case 60:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[60].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[60].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[60].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Column 61 uses the same steps as the other day columns.
                    case 61:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[61].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[61].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[61].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Column 62 uses the same steps as the other day columns.
                    case 62:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[62].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[62].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[62].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Column 63 is the last day column that calls DayCalculate. Column 64 after it
                    // runs the payable routines instead.
                    case 63:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[63].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[63].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_1Digit);
                                    DayCalculate();
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[63].Value = "0.0"; 
                                    DayCalculate();
                                }
                            }
                            break;
                        }
                    // Leaving column 64 on a ticked row refreshes every payable amount whatever
                    // the cell holds. Only the Y handling depends on its text.
                    case 64:
                        {

                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {

                                // Column 64 recalculates every payable amount in order, and the
                                // total comes last. The total routine runs after all fourteen
                                // components so that it uses their fresh values. Moving it earlier
                                // would total stale amounts.
                                dgView1_CellEnter_70_payable_basicsalary();

                                dgView1_CellEnter_71_payable_Dearlessamt();

                                dgView1_CellEnter_72_payable_hraamt();

                                dgView1_CellEnter_73_payable_convamt();

                                dgView1_CellEnter_74_payable_medicalamt();

                                dgView1_CellEnter_75_payable_maintamt();

                                dgView1_CellEnter_76_payable_teaamt();

                                dgView1_CellEnter_77_payable_washingamt();

                                dgView1_CellEnter_78_payable_specialamt();

                                dgView1_CellEnter_79_payable_nightamt();

                                dgView1_CellEnter_80_payable_phoneamt();

                                dgView1_CellEnter_81_payable_milkamt();

                                dgView1_CellEnter_82_payable_choiceamt();

                                dgView1_CellEnter_83_payable_otheramt();

                                // If column 64 is null, the ToString in the next test throws. The
                                // recalculations above have already taken effect, so only the Y
                                // handling is lost to the outer catch.
                                dgView1_CellEnter_84_payable_totalamt();

                                // The check is case-insensitive, so "y" is stored back as
                                // upper-case "Y". Any other text is left as typed.
                                if (dgView1.CurrentRow.Cells[64].Value.ToString().ToUpper() == "Y")
                                {
                                    dgView1.CurrentRow.Cells[64].Value = "Y";  

                                    // SendKeys posts END then TAB to the focused control. The
                                    // focus moves to the last cell of the row and then on, which
                                    // takes the user past the remaining columns once the row is
                                    // confirmed with "Y".
                                    SendKeys.Send("{END}");
                                    // The keys are queued in this order, END then TAB. Swapping
                                    // them would tab first and then jump to the end of the row.
                                    SendKeys.Send("{TAB}");
                                }

                            }


                            break;
                        }
                    // Columns 65 to 69 take no action when left.
                    case 65:
                        {
                            break;
                        }
                    case 66:
                        {
                            break;
                        }
                    case 67:
                        {
                            break;
                        }
                    case 68:
                        {
                            break;
                        }
                    case 69:
                        {
                            break;
                        }
                    case 70:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    // Payable columns 70 to 83 are only reformatted to two
                                    // decimals here. Unlike the input amount columns, they do not
                                    // trigger any recalculation. Their values are produced by the
                                    // CellEnter routines called from the input columns.
                                    dgView1.CurrentRow.Cells[70].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[70].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    // No payable routine runs in this case, so the total in column
                                    // 84 is not recalculated when column 70 changes here.
                                    dgView1.CurrentRow.Cells[70].Value = "0.00"; 
                                }
                            }

                            break;
                        }
                    // Column 71 repeats column 70's formatting-only step, and no recalculation
                    // follows.
                    case 71:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {

                                try
                                {
                                    dgView1.CurrentRow.Cells[71].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[71].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[71].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 72:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[72].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[72].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[72].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    // Column 73 is only reformatted. On an unticked row the typed value stays
                    // exactly as typed.
                    case 73:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[73].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[73].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[73].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 74:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[74].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[74].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[74].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 75:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[75].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[75].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[75].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 76:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[76].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[76].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[76].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    // Column 77 is formatting-only, like the other columns from 70 to 83.
                    case 77:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[77].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[77].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[77].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 78:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[78].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[78].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[78].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 79:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[79].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[79].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[79].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 80:
                        {
                            // The tick test comes first, so on an unticked row column 80 keeps its
                            // raw text.
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[80].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[80].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[80].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 81:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[81].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[81].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[81].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 82:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[82].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[82].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[82].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    // Column 83 is the last formatting-only payable column. Column 84 after it is
                    // the only one of this range that recalculates.
                    case 83:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    dgView1.CurrentRow.Cells[83].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[83].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[83].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    case 84:
                        {
                            if (dgView1.CurrentRow.Cells[0].Value.ToString() == true.ToString())
                            {
                                try
                                {
                                    // The total is recomputed before it is formatted. Any value
                                    // typed into column 84 is replaced by the calculated one and
                                    // then shown with two decimals. If the total routine throws,
                                    // the cell becomes "0.00".
                                    dgView1_CellEnter_84_payable_totalamt();
                                    dgView1.CurrentRow.Cells[84].Value = Convert.ToDouble(dgView1.CurrentRow.Cells[84].Value).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit);
                                }
                                catch
                                {
                                    dgView1.CurrentRow.Cells[84].Value = "0.00"; 
                                }
                            }
                            break;
                        }
                    // Column 85 is the last listed case. Column 86, which case 11 reads as
                    // OldEmpCode, has no case of its own.
                    case 85:
                        {
                            break;
                        }

                }
            }
            catch { }
        }
     

    }

}
