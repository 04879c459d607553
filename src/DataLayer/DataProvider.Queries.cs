/*
 * Builds SQL text for payroll reports, month pick-lists, company lookups and employee sub-records
 * by concatenating DataObject fields into Jet/Access-style statements, which use # date literals,
 * TOP 1 and DATEDIFF('M'). Each public method hands its finished string to
 * MyQuery_Execute_With_DataSet, MyQuery_Execute_With_DataTable or, for the company list,
 * MyQuery_Execute_With_DataSet_From_MasterDBF. Text values are embedded through SQL_Text,
 * numeric-looking values through SQL_Number, sort words through SQL_SortOrder, and dates through
 * Soft_Setting.YMD between # marks. The only outside state read is static company data on
 * SoftHR_MDIParent, so the calls need no particular order.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using BeldaZa.BusinessLayer;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {

        /// <summary>
        /// Returns one row per employee with twelve monthly columns and a yearly total of
        /// ssi_payable_lwsalary for the year in OBJ.CheckBoxValue1. IntegerValue1 picks the sort
        /// column, IntegerValue2 picks the identifier column, and DO_Emp_EmpType optionally filters
        /// by employee type.
        /// </summary>
        public static DataSet Get_LabWel_YearlyReturn_Details(DataObject OBJ)
        {
            string SORT_FLD = "";
            string WHERE_STR = "";
            string FLD_STR = "";
            // Sort keys are 0 to 4. Any other value, negative ones included, falls to the default,
            // which matches case 0. Each sort column also appears in the GROUP BY list below, and
            // a new sort option needs its column added there as well.
            switch (OBJ.IntegerValue1)
            {
                case (0): SORT_FLD = " ORDER BY employee_info.empinfo_labwel_worder_id"; break;
                case (1): SORT_FLD = " ORDER BY employee_info.empinfo_empcode"; break;
                case (2): SORT_FLD = " ORDER BY employee_info.empinfo_empname"; break;
                case (3): SORT_FLD = " ORDER BY employee_info.empinfo_dojoining"; break;
                case (4): SORT_FLD = " ORDER BY employee_info.empinfo_dob"; break;
                default: SORT_FLD = " ORDER BY employee_info.empinfo_labwel_worder_id"; break;
            }

            // With a null or empty type, no WHERE clause is added and every employee row is
            // returned.
            if (!string.IsNullOrEmpty(OBJ.DO_Emp_EmpType))
            {
                WHERE_STR = " WHERE employee_Info.empinfo_emptype = '" + SQL_Text(OBJ.DO_Emp_EmpType) + "' ";
            }

            // A value of 1 reports the labour-welfare worker id. Any other value reports the
            // Aadhaar number with 'A' prepended as text, so both choices share the alias
            // WORKADH_ID.
            if (OBJ.IntegerValue2 == 1) { FLD_STR = "( employee_Info.empinfo_labwel_worder_id ) AS WORKADH_ID, "; }
            else { FLD_STR = "('A' + employee_Info.empinfo_kyc_aadhaar_no ) AS WORKADH_ID, "; }

            // Each month column is a correlated subquery. It sums ssi_payable_lwsalary over the
            // employee's sheet rows for that month number in the given year, counting only rows
            // with ssi_deduction_eelw > 0. The year is compared as quoted text. If an employee has
            // no qualifying row for a month, SUM gives Null for that column rather than 0.
            // TOT_VALUE drops the eelw > 0 condition. For example, a January row paying 100 with
            // eelw 5 and a February row paying 200 with eelw 0 give JAN_VALUE 100, FEB_VALUE Null
            // and TOT_VALUE 300.
            string SQL = "SELECT employee_Info.empinfo_id, employee_Info.empinfo_empcode," +
               " employee_Info.empinfo_emptype, employee_Info.empinfo_empname, employee_Info.empinfo_surname," +
               " employee_Info.empinfo_sonof, employee_Info.empinfo_fname, employee_Info.empinfo_designationcode," +
               " employee_Info.empinfo_depttcode, employee_Info.empinfo_labwel_worder_id," +
               " employee_info.empinfo_dojoining, employee_info.empinfo_dob,employee_Info.empinfo_kyc_aadhaar_no," +
               " (SELECT designation_info.designation_name FROM designation_info WHERE designation_info.designation_code = employee_Info.empinfo_designationcode) AS DESI_NAME, " +
               " (SELECT department_info.department_name FROM department_info WHERE department_info.department_code = employee_Info.empinfo_depttcode) AS DEPTT_NAME, " +
               FLD_STR +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 1 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as JAN_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 2 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as FEB_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 3 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as MAR_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 4 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as APR_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 5 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as MAY_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 6 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as JUNE_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 7 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as JULY_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 8 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as AUG_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 9 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as SEP_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 10 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as OCT_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 11 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as NOV_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info WHERE (salary_sheet_info.ssi_deduction_eelw > 0) AND (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (month(salary_sheet_info.ssi_insheet_month) = " +
               " 12 ) and  (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as DEC_VALUE, " +

               " (select sum(salary_sheet_info.ssi_payable_lwsalary) from salary_sheet_info where (salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AND (year(salary_sheet_info.ssi_insheet_month) = '" + SQL_Text(OBJ.CheckBoxValue1) + "')) as TOT_VALUE " +

               " FROM employee_Info " + WHERE_STR +

               " GROUP BY employee_Info.empinfo_id, employee_Info.empinfo_empcode, employee_Info.empinfo_emptype, " +
               " employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, " +
               " employee_Info.empinfo_fname, employee_Info.empinfo_designationcode, employee_Info.empinfo_depttcode, " +
               " employee_Info.empinfo_labwel_worder_id, employee_info.empinfo_dojoining, employee_info.empinfo_dob, " +
               " employee_Info.empinfo_kyc_aadhaar_no " + SORT_FLD;

            // Only employee_Info appears in FROM and empinfo_id is grouped, so GROUP BY still
            // yields one row per employee. SORT_FLD is appended last so ORDER BY follows GROUP BY.
            return MyQuery_Execute_With_DataSet(SQL);
        }




        /// <summary>
        /// Joins each salary sheet row dated on or before DO_Date11 to its employee and
        /// designation, with no grouping, so an employee appears once per qualifying sheet row. The
        /// inner join on designation_info drops employees whose designation code has no match.
        /// BDA_SALARY and LASTBASICSALARY come from subqueries that ignore the date limit, so they
        /// cover all of the employee's sheet rows.
        /// </summary>
        public static DataSet XXXXX_Get_Gratuaty_Register_Details(DataObject OBJ)
        {
            string SQL = "SELECT employee_Info.empinfo_id, employee_Info.empinfo_emptype, employee_Info.empinfo_empcode, " +
                         " employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, employee_Info.empinfo_fname, " +
                         " employee_Info.empinfo_dob, employee_Info.empinfo_dojoining, designation_info.designation_name, " +
                         " (SELECT (SUM(salary_sheet_info.ssi_payable_basicsalary) + SUM(salary_sheet_info.ssi_payable_dearlessamt)) FROM salary_sheet_info WHERE salary_sheet_info.ssi_empinfo_id = employee_Info.empinfo_id) AS BDA_SALARY, " +
                         " (SELECT TOP 1 salary_sheet_Info.ssi_empinfo_basicsalary FROM salary_sheet_Info WHERE (((salary_sheet_Info.ssi_empinfo_id)=employee_Info.empinfo_id)) ORDER BY salary_sheet_Info.ssi_insheet_month DESC) AS LASTBASICSALARY " +
                         " FROM (salary_sheet_Info " +
                         " INNER JOIN employee_Info ON salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) " +
                         " INNER JOIN designation_info ON employee_Info.empinfo_designationcode = designation_info.designation_code " +
                         " WHERE salary_sheet_Info.ssi_insheet_month <= #" + Soft_Setting.YMD(OBJ.DO_Date11) + "# " +
                         " ORDER BY employee_Info.empinfo_dojoining ";
            return MyQuery_Execute_With_DataSet(SQL);
        }

        /// <summary>
        /// Returns one row per employee who has at least one salary sheet row on or before
        /// DO_Date11, ordered by joining date. These are the inputs for a gratuity register: basic
        /// plus DA paid, last basic salary, last sheet month and months of service.
        /// </summary>
        public static DataSet Get_Gratuaty_Register_Details(DataObject OBJ)
        {
            // BDA_SALARY is the grouped sum over the date-limited sheet rows. LAST_BASIC_SALARY,
            // LAST_WORKING_DATE and NoOfMonth use TOP 1 subqueries with no date limit, so they
            // reflect the employee's latest sheet month even when it falls after DO_Date11.
            // NoOfMonth counts month boundaries crossed plus one. Joining in January and a last
            // sheet in March of the same year gives 2 + 1 = 3. The designation name comes from a
            // subquery, so an employee with an unmatched designation code still appears, with a
            // Null name.
            string SQL = "SELECT employee_Info.empinfo_id, employee_Info.empinfo_emptype, employee_Info.empinfo_empcode, " +
                         " employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, employee_Info.empinfo_fname, " +
                         " employee_Info.empinfo_dob, employee_Info.empinfo_dojoining, employee_Info.empinfo_designationcode, " +
                         " (SELECT designation_info.designation_name FROM designation_info WHERE designation_info.designation_code = employee_Info.empinfo_designationcode) AS DESIGNATION_NAME, " +

                         " (SUM(salary_sheet_info.ssi_payable_basicsalary) + SUM(salary_sheet_info.ssi_payable_dearlessamt)) " +
                         " AS BDA_SALARY, " +
                         " (SELECT TOP 1 salary_sheet_Info.ssi_empinfo_basicsalary FROM salary_sheet_Info WHERE (salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) ORDER BY salary_sheet_Info.ssi_insheet_month DESC) AS LAST_BASIC_SALARY, " +
                         " (SELECT TOP 1 salary_sheet_Info.ssi_insheet_month FROM salary_sheet_Info WHERE (salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) ORDER BY salary_sheet_Info.ssi_insheet_month DESC) AS LAST_WORKING_DATE, " +

                         " ((DATEDIFF('M', employee_Info.empinfo_dojoining, " +
                               " (SELECT TOP 1 salary_sheet_Info.ssi_insheet_month FROM salary_sheet_Info " +
                                " WHERE (salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) ORDER BY salary_sheet_Info.ssi_insheet_month DESC))) +1 ) AS NoOfMonth " +

                         " FROM (salary_sheet_Info " +
                         " INNER JOIN employee_Info ON salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) " +

                         " WHERE (salary_sheet_Info.ssi_insheet_month <= #" + Soft_Setting.YMD(OBJ.DO_Date11) + "#) " +
                         " GROUP BY employee_Info.empinfo_id, employee_Info.empinfo_emptype, employee_Info.empinfo_empcode, " +
                         " employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, employee_Info.empinfo_fname, " +
                         " employee_Info.empinfo_dob, employee_Info.empinfo_dojoining, employee_Info.empinfo_designationcode " +

                         " ORDER BY employee_Info.empinfo_dojoining ";
            return MyQuery_Execute_With_DataSet(SQL);
        }





        /// <summary>
        /// Totals the PF wage and the PF, VPF, EPF, EPS and EDLI deduction columns across all
        /// employees, one row per sheet month. Between includes both DO_Date11 and DO_Date12, and
        /// the rows are ordered by month.
        /// </summary>
        public static DataSet Get_Form6A_Summery(DataObject OBJ)
        {
            string SQL = "SELECT salary_sheet_info.ssi_insheet_month, Sum(salary_sheet_info.ssi_payable_pfsalary) AS pfsalary, Sum(salary_sheet_info.ssi_deduction_pfamt) AS pfamt, Sum(salary_sheet_info.ssi_deduction_vpfamt) AS vpfamt, Sum(salary_sheet_info.ssi_deduction_epfamt) AS epfamt, Sum(salary_sheet_info.ssi_deduction_epsamt) AS epsamt, Sum(salary_sheet_info.ssi_deduction_edliamt) AS edliamt " +
                            " FROM salary_sheet_info WHERE (((salary_sheet_info.ssi_insheet_month) Between #" + Soft_Setting.YMD(OBJ.DO_Date11) + "# and #" + Soft_Setting.YMD(OBJ.DO_Date12) + "#)) " +
                            " GROUP BY salary_sheet_info.ssi_insheet_month ORDER BY salary_sheet_info.ssi_insheet_month";

            return MyQuery_Execute_With_DataSet(SQL);
        }

        /// <summary>
        /// Returns one row per salary sheet row in the DO_Date11 to DO_Date12 range, optionally
        /// limited to one department. Each row carries the employee's totals over the whole range,
        /// so those totals repeat on every sheet row of the same employee. The caller must supply a
        /// non-null DO_SSI_empinfo_depttcode, because its Length is read directly.
        /// </summary>
        public static DataSet Get_SalarySummery_Register(DataObject OBJ)
        {
            string CRT_STRING;
            string FLD_STRING;
            FLD_STRING = "";
            CRT_STRING = "";

            // The same department filter text goes into both the subquery tail and the outer
            // WHERE, so the rows listed and the amounts summed always cover the same department.
            if (OBJ.DO_SSI_empinfo_depttcode.Length > 0)
            {
                FLD_STRING = " AND salary_sheet_Info.ssi_empinfo_depttcode = " + SQL_Number(OBJ.DO_SSI_empinfo_depttcode);
            }
            // Shared tail for every correlated SUM. Inside each subquery, salary_sheet_Info names
            // the inner table, so the link to the outer row runs through employee_Info,
            // designation_info, department_info and emptype_info. A sheet row counts only if its
            // stored designation and department codes equal the employee's current designation and
            // that designation's department. Rows stored under an older code are left out of the
            // totals.
            CRT_STRING = " FROM salary_sheet_Info WHERE salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id " +
                         " AND salary_sheet_Info.ssi_empinfo_designationcode = designation_info.designation_code AND salary_sheet_Info.ssi_empinfo_depttcode = department_info.department_code AND employee_Info.empinfo_emptype = emptype_info.emptype_code AND salary_sheet_Info.ssi_insheet_month Between #" + Soft_Setting.YMD(OBJ.DO_Date11) + "# AND #" + Soft_Setting.YMD(OBJ.DO_Date12) + "# " + FLD_STRING;

            // othersalary adds thirteen allowance sums with +. If any single one of them is Null,
            // the whole othersalary is Null. The otday alias holds the sum of ssi_payable_totday.
            // The department shown comes from designation_udeptt through the nested join, not from
            // the sheet row.
            string SQL = "SELECT employee_Info.empinfo_id, salary_sheet_Info.ssi_insheet_month, emptype_info.emptype_name, employee_Info.empinfo_empcode, employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, employee_Info.empinfo_fname, designation_info.designation_name, department_info.department_name, employee_Info.empinfo_dob, employee_Info.empinfo_dojoining, employee_Info.empinfo_resigned, employee_Info.empinfo_doresign, " +

                         " (SELECT SUM (salary_sheet_Info.ssi_payable_wrkday) " + CRT_STRING + ")  AS wrkday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_wholday) " + CRT_STRING + ")  AS wholday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_oholday) " + CRT_STRING + ")  AS oholday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_eleave) " + CRT_STRING + ")  AS eleave, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_clave) " + CRT_STRING + ")  AS clave, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_slave) " + CRT_STRING + ")  AS slave, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_totday) " + CRT_STRING + ")  AS otday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_basicsalary) " + CRT_STRING + ")  AS basicsalary, " +

                         " ((SELECT SUM (salary_sheet_Info.ssi_payable_dearlessamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_hraamt) " + CRT_STRING + ")  + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_convamt) " + CRT_STRING + ") + " +

                         " (SELECT SUM (salary_sheet_Info.ssi_payable_medicalamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_maintamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_teaamt) " + CRT_STRING + ")+ " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_washingamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_specialamt) " + CRT_STRING + ")+ " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_nightamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_phoneamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_milkamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_choiceamt) " + CRT_STRING + ") + " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_otheramt) " + CRT_STRING + "))  AS othersalary, " +

                         " (SELECT SUM (salary_sheet_Info.ssi_payable_totalamt) " + CRT_STRING + ") AS totalamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_pfsalary) " + CRT_STRING + ") AS pfsalary, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_pfamt) " + CRT_STRING + ") AS pfamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_vpfamt) " + CRT_STRING + ") AS vpfamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_epsamt) " + CRT_STRING + ") AS epsamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_epfamt) " + CRT_STRING + ") AS epfamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_edliamt) " + CRT_STRING + ") AS edliamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_esiemamt) " + CRT_STRING + ") AS esiemamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_esieramt) " + CRT_STRING + ") AS esieramt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_eelw) " + CRT_STRING + ") AS eelw, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_eolw) " + CRT_STRING + ") AS eolw, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_tdsamt) " + CRT_STRING + ") AS tdsamt, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_advance) " + CRT_STRING + ") AS advance, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_fine) " + CRT_STRING + ") AS fine, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_deduction_total) " + CRT_STRING + ") AS total, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_net_payableamt) " + CRT_STRING + ") AS payableamt " +

                         " FROM ((salary_sheet_Info INNER JOIN employee_Info ON salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) INNER JOIN emptype_info ON employee_Info.empinfo_emptype = emptype_info.emptype_code) INNER JOIN (designation_info INNER JOIN department_info ON designation_info.designation_udeptt = department_info.department_code) ON employee_Info.empinfo_designationcode = designation_info.designation_code " +
                         " WHERE salary_sheet_Info.ssi_insheet_month Between #" + Soft_Setting.YMD(OBJ.DO_Date11) + "# AND #" + Soft_Setting.YMD(OBJ.DO_Date12) + "# " + FLD_STRING +
                         " ORDER BY employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_fname ";


            return MyQuery_Execute_With_DataSet(SQL);
        }



        /// <summary>
        /// Uses the same row selection, department filter and correlated-sum rules as
        /// Get_SalarySummery_Register, but returns only the working-day, holiday and leave totals.
        /// DO_SSI_empinfo_depttcode must not be null, because its Length is read directly.
        /// </summary>
        public static DataSet Get_Pending_ECSLeave_Register(DataObject OBJ)
        {
            string CRT_STRING = "";
            string FLD_STRING = "";
            if (OBJ.DO_SSI_empinfo_depttcode.Length > 0)
            {
                FLD_STRING = " AND salary_sheet_Info.ssi_empinfo_depttcode = " + SQL_Number(OBJ.DO_SSI_empinfo_depttcode);
            }
            // Each day or leave column here sums only sheet rows that match the outer row's
            // employee, designation, department and employee type within the date range and
            // department filter.
            CRT_STRING = " FROM salary_sheet_Info WHERE salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id " +
                         " AND salary_sheet_Info.ssi_empinfo_designationcode = designation_info.designation_code AND salary_sheet_Info.ssi_empinfo_depttcode = department_info.department_code AND employee_Info.empinfo_emptype = emptype_info.emptype_code AND salary_sheet_Info.ssi_insheet_month Between #" + Soft_Setting.YMD(OBJ.DO_Date11) + "# AND #" + Soft_Setting.YMD(OBJ.DO_Date12) + "# " + FLD_STRING;

            string SQL = "SELECT employee_Info.empinfo_id, salary_sheet_Info.ssi_insheet_month, emptype_info.emptype_name, employee_Info.empinfo_empcode, employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, employee_Info.empinfo_fname, designation_info.designation_name, department_info.department_name, employee_Info.empinfo_dob, employee_Info.empinfo_dojoining, employee_Info.empinfo_resigned, employee_Info.empinfo_doresign, " +

                         " (SELECT SUM (salary_sheet_Info.ssi_payable_wrkday) " + CRT_STRING + ")  AS wrkday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_wholday) " + CRT_STRING + ")  AS wholday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_oholday) " + CRT_STRING + ")  AS oholday, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_eleave) " + CRT_STRING + ")  AS eleave, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_clave) " + CRT_STRING + ")  AS clave, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_slave) " + CRT_STRING + ")  AS slave, " +
                         " (SELECT SUM (salary_sheet_Info.ssi_payable_totday) " + CRT_STRING + ")  AS otday " +

                         " FROM ((salary_sheet_Info INNER JOIN employee_Info ON salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id) INNER JOIN emptype_info ON employee_Info.empinfo_emptype = emptype_info.emptype_code) INNER JOIN (designation_info INNER JOIN department_info ON designation_info.designation_udeptt = department_info.department_code) ON employee_Info.empinfo_designationcode = designation_info.designation_code " +
                         " WHERE salary_sheet_Info.ssi_insheet_month Between #" + Soft_Setting.YMD(OBJ.DO_Date11) + "# AND #" + Soft_Setting.YMD(OBJ.DO_Date12) + "# " + FLD_STRING +
                         " ORDER BY employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_fname ";


            return MyQuery_Execute_With_DataSet(SQL);
        }





        /// <summary>
        /// Returns distinct combinations of sheet month, contribution rates and personal details
        /// for employees with the given PF number in the current company database file. If rates
        /// differ within a month, that month appears more than once. Employees whose state code has
        /// no match in master_state are dropped by the inner join. There is no ORDER BY, so row
        /// order is not fixed.
        /// </summary>
        public static DataTable Get_YearFor_PF3AR(DataObject OBJ)
        {
            // The PF number and the company database file name are both embedded as quoted text
            // with their quotes doubled.
            string SQL = "SELECT DISTINCT salary_sheet_info.ssi_insheet_month, salary_sheet_info.ssi_empinfo_eoepsrate, " +
                         " salary_sheet_info.ssi_empinfo_eepfrate, salary_sheet_info.ssi_empinfo_eevpfrate, salary_sheet_info.ssi_empinfo_eopfrate, " +
                         " employee_info.empinfo_empname, employee_info.empinfo_surname, employee_info.empinfo_sonof, employee_info.empinfo_fname, " +
                         " employee_info.empinfo_dojoining, employee_info.empinfo_resigned, employee_info.empinfo_doresign, employee_info.empinfo_address, " +
                         " employee_info.empinfo_dob, employee_info.empinfo_uan, master_state.mstate_name " +
                         " FROM (salary_sheet_info " +
                         " INNER JOIN employee_info ON salary_sheet_info.ssi_empinfo_id = employee_info.empinfo_id) " +
                         " INNER JOIN master_state ON employee_info.empinfo_statecode = master_state.mstate_id " +
                         " where employee_info.empinfo_pfno = '" + SQL_Text(OBJ.DO_SSI_empinfo_pfno) + "' " +
                         " and employee_info.empinfo_dbfile='" + SQL_Text(SoftHR_MDIParent.SA_Company_DataBaseFile_Name) + "' ";
            return MyQuery_Execute_With_DataTable(SQL);
        }

        /// <summary>
        /// Lists every distinct sheet month in ascending order, without reading any field of OBJ.
        /// </summary>
        public static DataTable Get_YearFor_PF6A(DataObject OBJ)
        {
            string SQL = "SELECT DISTINCT ssi_insheet_month FROM salary_sheet_info ORDER BY ssi_insheet_month";
            return MyQuery_Execute_With_DataTable(SQL);
        }



        /// <summary>
        /// SQL_SortOrder yields only ASC, DESC or an empty string. With the empty string the ORDER
        /// BY keeps its default ascending order.
        /// </summary>
        public static DataTable Get_MakedSalary_MonthYear(DataObject OBJ)
        {
              string SQL = "SELECT DISTINCT ssi_insheet_month FROM salary_sheet_info ORDER BY ssi_insheet_month " + SQL_SortOrder(OBJ.DO_Record_ASC_DESC);
              return MyQuery_Execute_With_DataTable(SQL);
        }

        /// <summary>
        /// Only months with at least one sheet row whose ssi_payable_totalamt is above zero are
        /// listed, so months where every row is zero or Null are left out.
        /// </summary>
        public static DataTable Get_MonthName_of_Monthly_ESI_Return(DataObject OBJ)
        {
            string SQL = "SELECT DISTINCT salary_sheet_info.ssi_insheet_month FROM salary_sheet_info where salary_sheet_info.ssi_payable_totalamt > 0 ORDER BY salary_sheet_info.ssi_insheet_month";
             return MyQuery_Execute_With_DataTable(SQL);
        }

        /// <summary>
        /// Lists each distinct attnds_date value in ascending order, one row per stored date value.
        /// </summary>
        public static DataTable Get_MonthName_of_AttendanceSheet(DataObject OBJ)
        {
            string SQL = "SELECT DISTINCT attendance_info.attnds_date FROM attendance_info ORDER BY attendance_info.attnds_date";
            return MyQuery_Execute_With_DataTable(SQL);
        }

        /// <summary>
        /// This matches Get_YearFor_PF6A's list of distinct sheet months in ascending order.
        /// </summary>
        public static DataTable Get_MonthName_of_SalarySheet(DataObject OBJ)
        {
            string SQL = "SELECT DISTINCT salary_sheet_Info.ssi_insheet_month FROM salary_sheet_Info ORDER BY salary_sheet_Info.ssi_insheet_month";
            return MyQuery_Execute_With_DataTable(SQL);
        }


        /// <summary>
        /// A numeric file number is embedded bare. Any other value becomes a quoted string, so the
        /// comparison runs as text.
        /// </summary>
        public static DataSet Get_CompanyInfo_from_FileNo(DataObject OBJ)
        {
            string SQL = "SELECT * from company_info where comp_fileno = " + SQL_Number(OBJ.DO_Company_FileNo);
            return MyQuery_Execute_With_DataSet(SQL);
        }

        /// <summary>
        /// The database name is matched exactly as quoted text after its single quotes are doubled.
        /// </summary>
        public static DataSet Get_CompanyOption_from_dbName(DataObject OBJ)
        {
            string SQL = "SELECT * from company_option where comp2_db = '" + SQL_Text(OBJ.DO_Company_DBF) + "' ";
            return MyQuery_Execute_With_DataSet(SQL);
        }



        /// <summary>
        /// Lists companies from the master database for the current license, matched on a substring
        /// of the file number and name and on status. The caller must supply non-null
        /// DO_Company_FileNo and DO_Company_Name, because their Length is read directly.
        /// </summary>
        public static DataSet Get_SelectedCompanyName_inMasterInfo(DataObject OBJ)
        {
            string WHERE_STR;
            // The license filter is always applied. It embeds the profile id's own ToString output
            // without quoting.
            WHERE_STR = " where company_info.comp_license = " + SoftHR_MDIParent.SA_Company_ProfileID.ToString();

            // An empty file number skips this filter. Otherwise, LIKE '%...%' matches the value
            // anywhere inside comp_fileno.
            if (OBJ.DO_Company_FileNo.Length > 0)
            {
                WHERE_STR = WHERE_STR + " and company_info.comp_fileno like '%" + SQL_Text(OBJ.DO_Company_FileNo) + "%' ";
            }
            // Only the exact string "1" selects active status 1. Any other value, including empty
            // or null, selects status 0, so the list never mixes both statuses.
            if (OBJ.DO_Company_Status == "1") { WHERE_STR += " and company_info.comp_status = 1"; }
            else { WHERE_STR += " and company_info.comp_status = 0"; }

            if (OBJ.DO_Company_Name.Length > 0)
            {
                WHERE_STR = WHERE_STR + " and company_info.comp_name like '%" + SQL_Text(OBJ.DO_Company_Name) + "%' ";
            }

            string SQL = "SELECT * from company_info " + WHERE_STR + " order by company_info.comp_name, company_info.comp_place";
            // The company list is read from the master database file, not the current company
            // database used by the other methods.
            return MyQuery_Execute_With_DataSet_From_MasterDBF(SQL);
        }






        /// <summary>
        /// Lists all designations by name with their department name and the login name of the user
        /// recorded on each. The inner joins drop any designation whose department code or login
        /// code has no match.
        /// </summary>
        public static DataSet Get_All_Designation_Info(DataObject OBJ)
        {
            string SQL = "SELECT designation_info.designation_code, designation_info.designation_name, " +
                        " designation_info.designation_alias, designation_info.designation_udeptt, department_info.department_name, " +
                        " designation_info.designation_grade, designation_info.designation_rank, designation_info.designation_status, " +
                        " designation_info.designation_remarks, master_login_info.login_name " +
                        " FROM (designation_info " +
                        " INNER JOIN master_login_info ON designation_info.designation_uid = master_login_info.login_code) " +
                        " INNER JOIN department_info ON designation_info.designation_udeptt = department_info.department_code " +
                        " ORDER BY designation_info.designation_name";

            return MyQuery_Execute_With_DataSet(SQL);


        }




        /// <summary>
        /// Returns one employee's qualification rows in serial-number order. The code passes
        /// through SQL_Number, and rows whose user code has no match in master_login_info are
        /// dropped by the inner join.
        /// </summary>
        public static DataSet Get_Qualification_info(DataObject OBJ)
        {
            string SQL = "SELECT employee_education.education_emp_code, employee_education.education_emp_srno, " +
                        " employee_education.education_emp_name, employee_education.education_emp_buname, employee_education.education_emp_year, " +
                        " employee_education.education_emp_result, employee_education.education_emp_remarks, master_login_info.login_name " +
                        " FROM employee_education INNER JOIN master_login_info ON employee_education.education_emp_uid = master_login_info.login_Code " +
                        " where employee_education.education_emp_code = " + SQL_Number(OBJ.DO_Emp_EmployeeCode) +
                        " order by employee_education.education_emp_srno";

            return MyQuery_Execute_With_DataSet(SQL);
        }



        /// <summary>
        /// Returns one employee's previous-employment rows in serial-number order. Like the other
        /// sub-record lookups, it depends on a matching login row for each record.
        /// </summary>
        public static DataSet Get_Experience_info(DataObject OBJ)
        {
            string SQL = "SELECT employee_experience.experience_emp_code, employee_experience.experience_emp_srno, " +
                        " employee_experience.experience_emp_name, employee_experience.experience_emp_address, " +
                        " employee_experience.experience_emp_sdate, employee_experience.experience_emp_edate, " +
                        " employee_experience.experience_emp_rresign, employee_experience.experience_emp_rresign, " +
                        " employee_experience.experience_emp_remarks, master_login_info.login_name " +
                        " FROM employee_experience INNER JOIN master_login_info ON employee_experience.experience_emp_uid = master_login_info.login_Code " +
                        " where employee_experience.experience_emp_code = " + SQL_Number(OBJ.DO_Emp_EmployeeCode) +
                        " order by employee_experience.experience_emp_srno";

            return MyQuery_Execute_With_DataSet(SQL);
        }



        /// <summary>
        /// Returns one employee's family-member rows in serial-number order. Rows whose user code
        /// has no match in master_login_info are dropped by the inner join.
        /// </summary>
        public static DataSet Get_FamilyMember_info(DataObject OBJ)
        {
            string SQL =  " SELECT employee_family.family_emp_code, employee_family.family_emp_srno, " +
                           " employee_family.family_emp_name, employee_family.family_emp_relation, employee_family.family_emp_dob, " +
                           " employee_family.family_emp_aadhaar, employee_family.family_emp_working, employee_family.family_emp_working, " +
                           " employee_family.family_emp_remarks, master_login_info.login_name " +
                           " FROM employee_family " +
                           " INNER JOIN master_login_info ON employee_family.family_emp_uid = master_login_info.login_Code " +
                           " where employee_family.family_emp_code = " + SQL_Number(OBJ.DO_Emp_EmployeeCode) +
                           " order by employee_family.family_emp_srno";

            return MyQuery_Execute_With_DataSet(SQL);
        }



        /// <summary>
        /// Returns one employee's KYC document rows in serial-number order. Rows whose user code
        /// has no match in master_login_info are dropped by the inner join.
        /// </summary>
        public static DataSet Get_KYC_Details_info(DataObject OBJ)
        {
            string SQL =  " SELECT employee_kyc.kyc_emp_code, employee_kyc.kyc_emp_srno, employee_kyc.kyc_emp_doctype, " +
                           " employee_kyc.kyc_emp_docno, employee_kyc.kyc_emp_indocname, employee_kyc.kyc_emp_remarks, master_login_info.login_name " +
                           " FROM employee_kyc " +
                           " INNER JOIN master_login_info ON employee_kyc.kyc_emp_uid = master_login_info.login_Code " +
                           " where employee_kyc.kyc_emp_code = " + SQL_Number(OBJ.DO_Emp_EmployeeCode) +
                           " order by employee_kyc.kyc_emp_srno";

            return MyQuery_Execute_With_DataSet(SQL);
        }


        /// <summary>
        /// Turns a value into text for placement inside single quotes in SQL. A null becomes an
        /// empty string, because Convert.ToString on a null object returns String.Empty.
        /// </summary>
        private static string SQL_Text(object VALUE)
        {
            string TEXT = Convert.ToString(VALUE);
            // Each single quote is doubled so the text stays one string literal. For example,
            // O'Neil becomes O''Neil.
            return TEXT.Replace("'", "''");
        }

        /// <summary>
        /// Turns a value into an unquoted numeric literal when it parses as a number. Otherwise it
        /// returns a quoted, quote-doubled string, so the SQL stays well formed either way.
        /// </summary>
        private static string SQL_Number(object VALUE)
        {
            string TEXT = Convert.ToString(VALUE);
            decimal NUMBER;
            // NumberStyles.Number with the invariant culture accepts surrounding spaces, a leading
            // or trailing sign, a '.' decimal point and ',' group separators. So " 1,234 " becomes
            // 1234, and "12.50" keeps its scale as 12.50.
            if (decimal.TryParse(TEXT, NumberStyles.Number, CultureInfo.InvariantCulture, out NUMBER))
            {
                return NUMBER.ToString(CultureInfo.InvariantCulture);
            }
            // Non-numeric input such as A12 comes back as 'A12'. Null or empty input comes back as
            // '', which compares as an empty string.
            return "'" + SQL_Text(TEXT) + "'";
        }

        /// <summary>
        /// Maps a sort word to an ORDER BY direction keyword, matching case-insensitively after
        /// trimming, so " desc" yields DESC.
        /// </summary>
        private static string SQL_SortOrder(object VALUE)
        {
            string TEXT = Convert.ToString(VALUE).Trim();
            if (string.Equals(TEXT, "DESC", StringComparison.OrdinalIgnoreCase)) { return "DESC"; }
            if (string.Equals(TEXT, "ASC", StringComparison.OrdinalIgnoreCase)) { return "ASC"; }
            // Any other value, null included, yields an empty string, which leaves the query's
            // default ascending order in place.
            return "";
        }

    }
}
