using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        /// <summary>
        /// The employee register: one row per employee with all of its employee_info columns, the
        /// names its codes stand for (type, department, designation, state as MState_Name and
        /// permanent state as PERM_STATE, gender, marital status, religion, cast, and login_name of
        /// the user who posted it) and the texts the register shows: EmpSTATUS, SALARYMODE,
        /// PFOPTION, ESIOPTION and, for each allowance, its _CB mark " (Full)" when the allowance
        /// is paid in full. An empty filter adds nothing; the name, father's name, address, state,
        /// department and designation match when they contain the text, gender, religion, cast and
        /// type when they equal it; DO_Emp_Status "1" lists the active, "0" the inactive.
        /// </summary>
        public static DataSet Get_EmployeeInfo_Register(DataObject OBJ)
        {
            List<object> values = new List<object> { SoftHR_MDIParent.SA_SalaryMode_01, SoftHR_MDIParent.SA_SalaryMode_02,
                SoftHR_MDIParent.SA_SalaryMode_03, SoftHR_MDIParent.SA_SalaryMode_04, SoftHR_MDIParent.SA_SalaryMode_00 };
            string CB_STR = "";
            foreach (string allow in new[] { "advance", "hrarate", "hrafixed", "convallow", "medicalallow", "teaallow", "washingallow",
                                             "specialallow", "nightallow", "phoneallow", "milkallow", "choiceallow", "otherallow" })
                CB_STR += ", IIf(Int(employee_info.empinfo_" + allow + "_cb) > 0, ' (Full)', '') AS " + allow.ToUpper() + "_CB ";

            string WHERE_STR = " WHERE 1 = 1 ";
            void Where(string text, string condition, bool containing)
            {
                if (string.IsNullOrEmpty(text)) return;
                WHERE_STR += " AND " + condition;
                foreach (char mark in condition.Where(c => c == '?'))
                    values.Add(containing ? "%" + text + "%" : text);
            }
            Where(OBJ.DO_Emp_EmpName, "(employee_info.empinfo_empname LIKE ? OR employee_info.empinfo_surname LIKE ?)", true);
            Where(OBJ.DO_Emp_FatherName, "employee_info.empinfo_fname LIKE ?", true);
            Where(OBJ.DO_Emp_CurrentAddress, "employee_info.empinfo_address LIKE ?", true);
            Where(OBJ.DO_Emp_CurrentState, "master_state.mstate_name LIKE ?", true);
            Where(OBJ.DO_Emp_DepttName, "department_info.department_name LIKE ?", true);
            Where(OBJ.DO_Emp_DesigName, "designation_info.designation_name LIKE ?", true);
            Where(OBJ.DO_Emp_GenderName, "gender_info.gender_name = ?", false);
            Where(OBJ.DO_Emp_ReligionName, "religion_info.religion_name = ?", false);
            Where(OBJ.DO_Emp_CastName, "cast_info.cast_name = ?", false);
            Where(OBJ.DO_Emp_EmpType, "emptype_info.emptype_name = ?", false);
            Where(OBJ.DO_Emp_Status, "employee_info.empinfo_status = ?", false);

            string SQL = "SELECT employee_info.*, emptype_info.emptype_name, department_info.department_name, designation_info.designation_name, " +
                         " master_state.mstate_name AS MState_Name, gender_info.gender_name, marital_status_info.maritalstatus_name, " +
                         " religion_info.religion_name, cast_info.cast_name, master_login_info.login_name, " +
                         " (SELECT PS.mstate_name FROM master_state AS PS WHERE PS.mstate_id = employee_info.empinfo_permastatecode) AS PERM_STATE, " +
                         " IIf(employee_info.empinfo_status = 1, 'Active', 'Inactive') AS EmpSTATUS, " +
                         " IIf(employee_info.empinfo_salarymode = 1, ?, IIf(employee_info.empinfo_salarymode = 2, ?, " +
                         " IIf(employee_info.empinfo_salarymode = 3, ?, IIf(employee_info.empinfo_salarymode = 4, ?, ?)))) AS SALARYMODE, " +
                         " IIf(employee_info.empinfo_pfoption = 1, 'Yes', 'No') AS PFOPTION, " +
                         " IIf(employee_info.empinfo_esioption = 1, 'Yes', 'No') AS ESIOPTION " + CB_STR +
                         " FROM ((((((((employee_info " +
                         " LEFT JOIN emptype_info ON employee_info.empinfo_emptype = emptype_info.emptype_code) " +
                         " LEFT JOIN department_info ON employee_info.empinfo_depttcode = department_info.department_code) " +
                         " LEFT JOIN designation_info ON employee_info.empinfo_designationcode = designation_info.designation_code) " +
                         " LEFT JOIN master_state ON employee_info.empinfo_statecode = master_state.mstate_id) " +
                         " LEFT JOIN gender_info ON employee_info.empinfo_gendercode = gender_info.gender_code) " +
                         " LEFT JOIN marital_status_info ON employee_info.empinfo_maritalstatuscode = marital_status_info.maritalstatus_code) " +
                         " LEFT JOIN religion_info ON employee_info.empinfo_religioncode = religion_info.religion_code) " +
                         " LEFT JOIN cast_info ON employee_info.empinfo_castcode = cast_info.cast_code) " +
                         " LEFT JOIN master_login_info ON employee_info.empinfo_uid = master_login_info.login_code " +
                         WHERE_STR + " ORDER BY employee_info.empinfo_empcode";
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(), SQL, values.ToArray());
        }

        /// <summary>
        /// The employee_info row of the employee whose code is DO_Emp_EmployeeCode (no row when
        /// there is none).
        /// </summary>
        public static DataTable Get_EmployeeInfo_Record(DataObject OBJ)
        {
            return Fill_DataSet(new Connection().SetMSAccessDataConnection(),
                "SELECT * FROM employee_info WHERE employee_info.empinfo_empcode = ?", OBJ.DO_Emp_EmployeeCode).Tables[0];
        }

        /// <summary>
        /// Writes the given employee_info columns (name, new text) of the employee whose code is
        /// DO_Emp_EmployeeCode.
        /// </summary>
        public static void Update_EmployeeInfo_Record(DataObject OBJ, Dictionary<string, string> fields)
        {
            MyQuery_ExecuteNonQuery("UPDATE employee_info SET " + string.Join(", ", fields.Keys.Select(f => f + " = ?")) +
                                    " WHERE employee_info.empinfo_empcode = ?", fields.Values.Concat(new[] { OBJ.DO_Emp_EmployeeCode }).ToArray());
        }
    }
}
