/*
 * Builds one SQL query for a yearly bonus register and returns what MyQuery_Execute_With_DataSet
 * gives back for it. The result has one row per employee_Info record that passes the filter,
 * carrying identity, bank and salary-mode details, department and designation names, working days,
 * monthly basic-plus-dearness sums from April to March, bonus deducted, and bonus advance data.
 * The method first fixes the ORDER BY clause, an optional employee-type filter and a bonus-mode
 * subquery, then splices them into a single SELECT string. The fiscal-year text in
 * OBJ.DO_SSI_sheetin_month drives every date window and is also matched as text against
 * bonus_advance.ba_fyear.
 */
using System;
using System.Data;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {

        /// <summary>
        /// Reads three inputs from OBJ: IntegerValue1 picks the sort, DO_Emp_EmpType optionally
        /// limits the employee type, and DO_SSI_sheetin_month names the fiscal year. The year
        /// string must begin and end with a four-digit year, for example "2023-2024". The first
        /// four characters give the April–December year (2023) and the last four give the
        /// January–March year (2024). A string shorter than four characters makes Substring throw
        /// ArgumentOutOfRangeException, and non-digit year text makes Convert.ToInt32 throw
        /// FormatException. A null DO_Emp_EmpType or DO_SSI_sheetin_month throws
        /// NullReferenceException before any query runs.
        /// </summary>
        public static DataSet Get_BonusDetailsRegister_ChBx1(BusinessLayer.DataObject OBJ)
        {
            string orderByClause = "";
            // empTypeCondition and whereClause start empty so that, with no employee type given,
            // splicing them in adds nothing. In that case each salary subquery goes straight to
            // its date test, and FROM employee_Info is followed directly by the ORDER BY clause.
            string empTypeCondition = "";
            // Holds the text of a scalar subquery rather than a value, because the same SQL is
            // repeated inside every IIf branch that builds BONUS_MODE.
            string bonusModeSubquery = "";
            string whereClause = "";

            // IntegerValue1 chooses the sort column for the outer query only; the subqueries are
            // unaffected by it.
            switch (OBJ.IntegerValue1)
            {
                case 0: // EMPLOYEE CODE
                    orderByClause = "ORDER BY employee_Info.empinfo_empcode";
                    break;
                case 1: // EMPLOYEE NAME
                    orderByClause = "ORDER BY employee_Info.empinfo_empname";
                    break;
                case 2: // JOINING RANK
                    orderByClause = "ORDER BY employee_Info.empinfo_rank";
                    break;
                case 3: // JOINING DATE
                    orderByClause = "ORDER BY employee_Info.empinfo_dojoining";
                    break;
                // Any IntegerValue1 outside 0 to 3, including negatives, lands here and repeats
                // case 0, so the query always ends with a defined ORDER BY.
                default:
                    orderByClause = "ORDER BY employee_Info.empinfo_empcode";
                    break;
            }


            // An empty DO_Emp_EmpType means every employee type is included. Any non-empty value
            // must parse as an integer, because Convert.ToInt32 is applied to it, and a value such
            // as "A" throws FormatException. The parsed integer is written into the SQL as a bare
            // number, not a quoted string.
            if ((OBJ.DO_Emp_EmpType.Length) > 0)
            {
                // This form ends in AND because it is placed in front of the date test inside each
                // salary_sheet_Info subquery. It refers to employee_info, the row of the outer
                // query, so within a subquery it keeps or drops all of that employee's salary rows
                // together. With type "2" each month subquery reads "... =
                // employee_info.empinfo_empcode) AND (employee_info.empinfo_emptype = 2 ) AND
                // (MONTH(...) = 4 ...".
                empTypeCondition = empTypeCondition + " (employee_info.empinfo_emptype = " + System.Convert.ToInt32(OBJ.DO_Emp_EmpType) + " ) AND ";
                // The outer filter uses the same integer with a leading WHERE and a trailing
                // space. It is appended straight before orderByClause, which has no leading space
                // of its own.
                whereClause = whereClause + " WHERE (employee_info.empinfo_emptype = " + System.Convert.ToInt32(OBJ.DO_Emp_EmpType) + " ) ";
            }

            // Selects the bonus-advance mode for this employee and fiscal year, and is spliced
            // five times into the IIf chain that yields BONUS_MODE. The fiscal-year text is
            // compared as a string with ba_fyear, so it must match the stored form exactly, and
            // single quotes are doubled to keep it inside one SQL literal. When the employee has
            // no advance row, the subquery gives Null, no Int(...)=n test holds, and BONUS_MODE
            // falls through to the SA_SalaryMode_00 label.
            bonusModeSubquery = " (SELECT DISTINCT bonus_advance.ba_mode FROM bonus_advance WHERE (bonus_advance.ba_empcode = employee_Info.empinfo_empcode) AND (bonus_advance.ba_fyear = '" + OBJ.DO_SSI_sheetin_month.Replace("'", "''") + "')) ";


            // Every aggregate column is a correlated subquery keyed on empinfo_empcode, so an
            // employee with no matching rows gets Null there, not zero. Each monthly column adds
            // SUM of basic salary to SUM of dearness amount for one calendar month. April to
            // December use the first year and January to March the last, so for "2023-2024" mAPRIL
            // covers April 2023 and mMARCH covers March 2024. mWORKDAY and BONUS_PAID span
            // #04/01/start# to #03/31/end# in month/day/year order. SALARY_MODE maps modes 0 to 4
            // to labels, and any other value or Null to SA_SalaryMode_00. The aliases become the
            // DataSet's column names.
            return MyQuery_Execute_With_DataSet(
             " SELECT employee_Info.empinfo_id, employee_Info.empinfo_bonus_rate, employee_Info.empinfo_empcode, " +
             " employee_Info.empinfo_dojoining, employee_Info.empinfo_empname, employee_Info.empinfo_surname, " +
               "employee_Info.empinfo_sonof, employee_Info.empinfo_fname, employee_Info.empinfo_salarymode, " +
               "employee_Info.empinfo_kyc_bankempname, employee_Info.empinfo_kyc_bankacno, employee_Info.empinfo_kyc_bankifsc, " +
               " (" +
               "IIf(Int([employee_Info.empinfo_salarymode])=0, '" + SoftHR_MDIParent.SA_SalaryMode_00 + "'," +
               "IIf(Int([employee_Info.empinfo_salarymode])=1, '" + SoftHR_MDIParent.SA_SalaryMode_01 + "'," +
               "IIf(Int([employee_Info.empinfo_salarymode])=2, '" + SoftHR_MDIParent.SA_SalaryMode_02 + "'," +
               "IIf(Int([employee_Info.empinfo_salarymode])=3, '" + SoftHR_MDIParent.SA_SalaryMode_03 + "'," +
               "IIf(Int([employee_Info.empinfo_salarymode])=4, '" + SoftHR_MDIParent.SA_SalaryMode_04 + "'," +
               "'" + SoftHR_MDIParent.SA_SalaryMode_00 + "'))))))" +
               " AS SALARY_MODE, " +
             " (SELECT TOP 1 department_info.department_name " +
             "        FROM department_info " +
             "        WHERE department_info.department_code = employee_Info.empinfo_depttcode) AS DEPTT_NAME, " +
             " (SELECT TOP 1 designation_info.designation_name " +
             "        FROM designation_info " +
             "       WHERE designation_info.designation_code = employee_Info.empinfo_designationcode) AS DESG_NAME, " +


              " (SELECT " +
                " SUM(salary_sheet_Info.ssi_payable_totday) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " salary_sheet_Info.ssi_insheet_month " +
                   " between #04/01/" + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "# AND #03/31/" + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(OBJ.DO_SSI_sheetin_month.Length - 4, 4)) + "#)" +
                   " AS mWORKDAY, " +

           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 4 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mAPRIL, " +

           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 5 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mMAY, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 6 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mJUNE, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 7 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mJULY, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 8 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mAUG, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 9 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mSEPT, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 10" +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mOCT, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 11" +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mNOV, " +

           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 12" +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "))" +
                   " AS mDEC, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 1 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(OBJ.DO_SSI_sheetin_month.Length - 4, 4)) + "))" +
                   " AS mJAN, " +

           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 2 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(OBJ.DO_SSI_sheetin_month.Length - 4, 4)) + "))" +
                   " AS mFEB, " +


           " (SELECT " +
                " (SUM(salary_sheet_Info.ssi_payable_basicsalary)+SUM(salary_sheet_Info.ssi_payable_dearlessamt)) " +
                " FROM " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                   "" + empTypeCondition + " (MONTH(salary_sheet_Info.ssi_insheet_month) = 3 " +
                   " AND Year(salary_sheet_Info.ssi_insheet_month) = " + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(OBJ.DO_SSI_sheetin_month.Length - 4, 4)) + "))" +
                   " AS mMARCH, " +



           " (" +
                " IIf(Int(" + bonusModeSubquery + ")=0, '" + SoftHR_MDIParent.SA_SalaryMode_00 + "'," +
                " IIf(Int(" + bonusModeSubquery + ")=1, '" + SoftHR_MDIParent.SA_SalaryMode_01 + "'," +
                " IIf(Int(" + bonusModeSubquery + ")=2, '" + SoftHR_MDIParent.SA_SalaryMode_02 + "'," +
                " IIf(Int(" + bonusModeSubquery + ")=3, '" + SoftHR_MDIParent.SA_SalaryMode_03 + "'," +
                " IIf(Int(" + bonusModeSubquery + ")=4, '" + SoftHR_MDIParent.SA_SalaryMode_04 + "'," +
                " '" + SoftHR_MDIParent.SA_SalaryMode_00 + "'))))))" +
                " AS BONUS_MODE, " +


            " (SELECT " +
                " SUM(salary_sheet_Info.ssi_deduct_bonus) " +
                " FROM  " +
                " salary_sheet_Info " +
                " WHERE (salary_sheet_Info.ssi_empinfo_empcode = employee_info.empinfo_empcode) AND " +
                "" + empTypeCondition + " (salary_sheet_Info.ssi_insheet_month Between #04/01/" + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(0, 4)) + "# AND #03/31/" + System.Convert.ToInt32(OBJ.DO_SSI_sheetin_month.Substring(OBJ.DO_SSI_sheetin_month.Length - 4, 4)) + "#) " +
                " ) " +
                " AS BONUS_PAID, " +


            // An employee may have several advance rows in the year: they give one mode (as in
            // BONUS_MODE), the sum of the advances and the latest payment date.
            " (SELECT DISTINCT " +
                " bonus_advance.ba_mode " +
                " FROM bonus_advance " +
                " WHERE (bonus_advance.ba_empcode = employee_Info.empinfo_empcode) " +
                " AND (bonus_advance.ba_fyear = '" + OBJ.DO_SSI_sheetin_month.Replace("'", "''") + "')) " +
                " AS BONUS_MODE_CODE, " +


            " (SELECT " +
                " SUM(bonus_advance.ba_advance) " +
                " FROM bonus_advance " +
                " WHERE (bonus_advance.ba_empcode = employee_Info.empinfo_empcode) " +
                " AND (bonus_advance.ba_fyear = '" + OBJ.DO_SSI_sheetin_month.Replace("'", "''") + "')) " +
                " AS BONUS_ADVANCE, " +


            " (SELECT " +
                " MAX(bonus_advance.ba_pydate) " +
                " FROM bonus_advance " +
                " WHERE (bonus_advance.ba_empcode = employee_Info.empinfo_empcode) " +
                " AND (bonus_advance.ba_fyear = '" + OBJ.DO_SSI_sheetin_month.Replace("'", "''") + "')) " +
                " AS BONUS_PAYABLE_DATE " +

                " FROM employee_Info " +
                "" + whereClause + orderByClause);

        }
    }
}
