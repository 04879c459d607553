using System;
using System.Data;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        /// <summary>
        /// The employee columns the attendance sheet reads, with the type, department and
        /// designation names.
        /// </summary>
        private const string AttendanceSheet_Employee_Columns =
            " employee_info.empinfo_id, employee_info.empinfo_attendance_id, employee_info.empinfo_empcode, employee_info.empinfo_rank, " +
            " employee_info.empinfo_empname, employee_info.empinfo_surname, employee_info.empinfo_sonof, employee_info.empinfo_fname, " +
            " employee_info.empinfo_dojoining, employee_info.empinfo_dob, employee_info.empinfo_address, employee_info.empinfo_mobile1, employee_info.empinfo_homecontact, " +
            " employee_info.empinfo_status, employee_info.empinfo_resigned, employee_info.empinfo_doresign, employee_info.empinfo_kyc_aadhaar_no, employee_info.empinfo_uan, " +
            " emptype_info.emptype_name, department_info.department_name, designation_info.designation_name ";

        /// <summary>
        /// The joins that follow employee_info, each closing one parenthesis that the FROM opens; an
        /// employee without a type, department or designation still comes back.
        /// </summary>
        private const string AttendanceSheet_Employee_Joins =
            " LEFT JOIN emptype_info ON employee_info.empinfo_emptype = emptype_info.emptype_code) " +
            " LEFT JOIN department_info ON employee_info.empinfo_depttcode = department_info.department_code) " +
            " LEFT JOIN designation_info ON employee_info.empinfo_designationcode = designation_info.designation_code ";

        /// <summary>
        /// The saved rows of DO_Date11's date and the shift DO_Attendance_shift, in serial order.
        /// </summary>
        public static DataSet Get_Register_of_AttendanceSheet_Info(DataObject OBJ)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT attendance_info.*, " + AttendanceSheet_Employee_Columns +
                " FROM (((attendance_info INNER JOIN employee_info ON attendance_info.attnds_emp_id = employee_info.empinfo_id) " + AttendanceSheet_Employee_Joins +
                " WHERE attendance_info.attnds_date = ? AND attendance_info.attnds_shift = ? " +
                " ORDER BY attendance_info.attnds_srno",
                OBJ.DO_Date11.Date, OBJ.DO_Attendance_shift);
        }

        public static DataTable Get_EmployeeInfo_for_AttendancceSheet_ByEmpCode(DataObject OBJ)
        {
            return Get_AttendanceSheet_Employee("empinfo_empcode", OBJ.DO_Emp_EmployeeCode);
        }

        public static DataTable Get_EmployeeInfo_for_AttendancceSheet_ByBioMetricsID(DataObject OBJ)
        {
            return Get_AttendanceSheet_Employee("empinfo_attendance_id", OBJ.DO_Emp_Biometrics_ID);
        }

        private static DataTable Get_AttendanceSheet_Employee(string column, string value)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT " + AttendanceSheet_Employee_Columns + " FROM ((employee_info " + AttendanceSheet_Employee_Joins +
                " WHERE employee_info." + column + " = ?", value).Tables[0];
        }

        /// <summary>
        /// The employee's yearly earned, sick and casual leave, and in used_days the work days of
        /// status DO_Attendance_attendance saved in DO_Date11's year, leaving out the sheet of
        /// DO_Date11 and DO_Attendance_shift that is being replaced.
        /// </summary>
        public static DataTable Get_Leave_Days_for_AttendanceSheet(DataObject OBJ)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT employee_info.empinfo_earnedleave, employee_info.empinfo_sickleave, employee_info.empinfo_casualleave, " +
                " (SELECT Sum(attendance_info.attnds_workday) FROM attendance_info WHERE attendance_info.attnds_emp_id = employee_info.empinfo_id " +
                " AND attendance_info.attnds_attendance = ? AND attendance_info.attnds_date Between ? AND ? " +
                " AND NOT (attendance_info.attnds_date = ? AND attendance_info.attnds_shift = ?)) AS used_days " +
                " FROM employee_info WHERE employee_info.empinfo_id = ?",
                OBJ.DO_Attendance_attendance, new DateTime(OBJ.DO_Date11.Year, 1, 1), new DateTime(OBJ.DO_Date11.Year, 12, 31),
                OBJ.DO_Date11.Date, OBJ.DO_Attendance_shift, OBJ.DO_Attendance_emp_id).Tables[0];
        }

        public static void Update_Employee_AADHAAR_Info(DataObject OBJ)
        {
            MyQuery_ExecuteNonQuery("update employee_info set empinfo_kyc_aadhaar_no = ?, empinfo_kyc_aadhaar_name = ?, empinfo_kyc_aadhaar_remarks = ? where empinfo_empcode = ?",
                OBJ.DO_EmpKYC_Aadhar_No, OBJ.DO_EmpKYC_Aadhar_Name, OBJ.DO_EmpKYC_Aadhar_Remarks, OBJ.DO_Emp_EmployeeCode);
        }

        public static void Update_Employee_UAN_Info(DataObject OBJ)
        {
            MyQuery_ExecuteNonQuery("update employee_info set empinfo_uan = ? where empinfo_empcode = ?", OBJ.DO_Emp_UAN, OBJ.DO_Emp_EmployeeCode);
        }

        /// <summary>
        /// Deletes the saved rows of DO_Date11's date and the shift DO_Attendance_shift.
        /// </summary>
        public static void Delete_Attendance_Sheet_Info(DataObject OBJ)
        {
            MyQuery_ExecuteNonQuery("delete from attendance_info where attnds_date = ? and attnds_shift = ?", OBJ.DO_Date11.Date, OBJ.DO_Attendance_shift);
        }
    }
}
