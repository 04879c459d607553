using System;
using System.Data;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        /// <summary>
        /// The employee columns the arrear sheet shows, with the names of the employee's department
        /// and designation as DEPTT_NAME and DESGN_NAME.
        /// </summary>
        private const string ArrearSheet_Employee_Columns = " employee_Info.empinfo_id, employee_Info.empinfo_empcode, employee_Info.empinfo_empname, employee_Info.empinfo_surname, employee_Info.empinfo_sonof, employee_Info.empinfo_fname, employee_Info.empinfo_dojoining, " +
            " (SELECT department_info.department_name FROM department_info WHERE department_info.department_code = employee_Info.empinfo_depttcode) AS DEPTT_NAME, " +
            " (SELECT designation_info.designation_name FROM designation_info WHERE designation_info.designation_code = employee_Info.empinfo_designationcode) AS DESGN_NAME ";

        /// <summary>
        /// The saved arrear date of the month of ArrearDate (a date text), or "" when that month
        /// has no arrear sheet.
        /// </summary>
        public static string Get_ArrearDate_in_ArrearSalarySheet_Date(string ArrearDate)
        {
            DateTime month = Convert.ToDateTime(ArrearDate);
            return First_Value(Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT ssa_use_month FROM salary_sheet_arrear WHERE ssa_use_month Between ? AND ?", Month_First_Day(month), Month_Last_Day(month)));
        }

        /// <summary>
        /// The salary sheet date of the month of SalaryDate, or "" when no salary is made for that
        /// month.
        /// </summary>
        public static string Get_ArrearDate_in_SalarySheet_Date(DateTime SalaryDate)
        {
            return First_Value(Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT ssi_insheet_month FROM salary_sheet_info WHERE ssi_insheet_month Between ? AND ?", Month_First_Day(SalaryDate), Month_Last_Day(SalaryDate)));
        }

        /// <summary>
        /// The salary sheet rows of the months DO_Date11 to DO_Date12 of the employees whose status
        /// is DO_Emp_Status, with their employee columns.
        /// </summary>
        public static DataSet Get_ArrearSalary_DATA_From_SalarySheet_Info(DataObject OBJ)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT salary_sheet_Info.*, " + ArrearSheet_Employee_Columns +
                " FROM salary_sheet_Info INNER JOIN employee_Info ON salary_sheet_Info.ssi_empinfo_id = employee_Info.empinfo_id " +
                " WHERE salary_sheet_Info.ssi_insheet_month Between ? AND ? AND employee_Info.empinfo_status = ? " +
                " ORDER BY salary_sheet_Info.ssi_insheet_month, employee_Info.empinfo_empcode",
                Month_First_Day(OBJ.DO_Date11), Month_Last_Day(OBJ.DO_Date12), OBJ.DO_Emp_Status);
        }

        /// <summary>
        /// The saved arrear rows of the month of DO_Date11, with their employee columns.
        /// </summary>
        public static DataSet Get_ArrearSalary_DATA_From_ArrearSalarySheet_Info(DataObject OBJ)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT salary_sheet_arrear.*, " + ArrearSheet_Employee_Columns +
                " FROM salary_sheet_arrear INNER JOIN employee_Info ON salary_sheet_arrear.ssa_empinfo_id = employee_Info.empinfo_id " +
                " WHERE salary_sheet_arrear.ssa_use_month Between ? AND ? " +
                " ORDER BY salary_sheet_arrear.ssa_serial_no",
                Month_First_Day(OBJ.DO_Date11), Month_Last_Day(OBJ.DO_Date11));
        }

        /// <summary>
        /// The employee of the code DO_Emp_EmployeeCode with the salary rates, department_name and
        /// designation_name; no row when there is none.
        /// </summary>
        public static DataTable Get_EmployeeInfo_for_SalarySheet_by_EmpCode(DataObject OBJ)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT employee_Info.*, " +
                " (SELECT department_info.department_name FROM department_info WHERE department_info.department_code = employee_Info.empinfo_depttcode) AS department_name, " +
                " (SELECT designation_info.designation_name FROM designation_info WHERE designation_info.designation_code = employee_Info.empinfo_designationcode) AS designation_name " +
                " FROM employee_Info WHERE employee_Info.empinfo_empcode = ?", OBJ.DO_Emp_EmployeeCode).Tables[0];
        }

        private static DateTime Month_First_Day(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        private static DateTime Month_Last_Day(DateTime date)
        {
            return Month_First_Day(date).AddMonths(1).AddDays(-1);
        }

        private static string First_Value(DataSet dataSet)
        {
            return dataSet.Tables[0].Rows.Count > 0 ? dataSet.Tables[0].Rows[0][0].ToString() : "";
        }
    }
}
