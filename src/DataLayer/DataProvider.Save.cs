/*
 * Writes one record per call into the company option, login, lookup master, attendance and
 * login-time tables, and updates the company version in two databases. Each insert builds its SQL
 * text by concatenation and runs it through MyQuery_ExecuteNonQuery. Text values pass through
 * SqlText and sit inside single quotes. Dates go through Soft_Setting.YMD between # marks, the
 * Access date literal form. The lookup and attendance inserts also stamp
 * SoftHR_MDIParent.SA_User_Code into their uid column. Only Update_Version_IN_Company_Info opens
 * its own connections and binds positional parameters.
 */
using System;
using System.Data.OleDb;
using System.Globalization;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        #region ====================== WHOLE Soft HR ==============================================

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal. Null becomes "", and every single
        /// quote is doubled, so it's becomes it''s and the quote stays inside the literal. The
        /// caller writes the surrounding quotes.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Adds one company_option row from the static option fields on SoftHR_MDIParent.
        /// </summary>
        public static void Save_WorkingCompany_Options(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // The column list and values list match only by position. A column added or removed in
            // one list must be added or removed at the same place in the other, or every later
            // value shifts into the wrong column. All values, including rates, limits, flags and
            // the fourteen minimum-wage slots, are sent as quoted text.
            MyQuery_ExecuteNonQuery("insert into company_option " +
            "(comp2_db, comp2_emp_sr," +
            "comp2_emp_empcode,comp2_emp_sonof,comp2_emp_dob, comp2_emp_doj," +
            "comp2_emp_deptt,comp2_emp_desig,comp2_emp_rank,comp2_emp_address," +
            "comp2_emp_statename,comp2_emp_permaaddress, comp2_emp_permastate," +
            "comp2_emp_nationality,comp2_emp_gender,comp2_emp_marital,comp2_emp_religion," +
            "comp2_emp_cast, comp2_emp_salarymode,comp2_emp_pfno,comp2_emp_esino," +
            "comp2_emp_basicsalary,comp2_emp_darate,comp2_emp_dalimit, comp2_emp_dafixed," +
            "comp2_emp_minwages,comp2_emp_eopflimit,comp2_emp_eopfrate,comp2_emp_eepflimit,comp2_emp_eepfrate, comp2_emp_eevpflimit,comp2_emp_eevpfrate,comp2_emp_eoepslimit,comp2_emp_eoepsrate,comp2_emp_eoedlilimit,comp2_emp_eoedlirate, comp2_emp_eoesilimit,comp2_emp_eoesirate,comp2_emp_eeesilimit,comp2_emp_eeesirate,comp2_emp_eoepfadmlimit,comp2_emp_eoepfadmrate, comp2_emp_eelw_rate,comp2_emp_eelw_limit,comp2_emp_eolw_rate,comp2_emp_eolw_limit, comp2_emp_tdsrate,comp2_emp_tdslimit, " +
            "comp2_emp_advance,comp2_emp_earnedleave,comp2_emp_sickleave,comp2_emp_casualleave,comp2_emp_hrarate,comp2_emp_hrafixed, comp2_emp_convallow,comp2_emp_medicalallow,comp2_emp_maintallow,comp2_emp_teaallow,comp2_emp_washingallow,comp2_emp_specialallow, comp2_emp_nightallow,comp2_emp_phoneallow,comp2_emp_milkallow,comp2_emp_choiceallow,comp2_emp_otherallow,comp2_emp_nomineename, comp2_emp_nomrelation,comp2_emp_nomineedob,comp2_emp_kyc_bankname,comp2_emp_kyc_bankempname,comp2_emp_kyc_bankaddress, comp2_emp_kyc_bankacno,comp2_emp_kyc_bankifsc,comp2_pay_wrkday,comp2_pay_wholday,comp2_pay_oholday,comp2_pay_eleave, comp2_pay_clave,comp2_pay_slave,comp2_pay_totday,comp2_pay_check,comp2_pay_basicsalary,comp2_pay_dearlessamt,comp2_pay_hraamt, comp2_pay_convamt,comp2_pay_medicalamt,comp2_pay_maintamt,comp2_pay_teaamt,comp2_pay_washingamt,comp2_pay_specialamt, comp2_pay_nightamt,comp2_pay_phoneamt,comp2_pay_milkamt,comp2_pay_choiceamt,comp2_pay_otheramt,comp2_pay_totalamt, comp2_ded_pfamt,comp2_ded_vpfamt,comp2_ded_epsamt,comp2_ded_epfamt,comp2_ded_edliamt,comp2_ded_esiemamt,comp2_ded_esieramt, comp2_ded_eelw,comp2_ded_eolw,comp2_ded_tdsamt,comp2_ded_advance,comp2_ded_fine,comp2_ded_total,comp2_net_payable, comp2_sal_remark,comp2_acal_ssheet_epfamt367,comp2_ssheet_edliamt_ro, comp2_autonew_empcode, comp2_show_salary_in_sheet,   comp2_show_arrear_in_sheet, comp2_show_ot_in_sheet, comp2_daysautofill, comp2_mobin_salshit, comp2_empcode_salshit,  comp2_min_wages_01, comp2_min_wages_02, comp2_min_wages_03, comp2_min_wages_04, comp2_min_wages_05, comp2_min_wages_06,  comp2_min_wages_07, comp2_min_wages_08, comp2_min_wages_09, comp2_min_wages_10, comp2_min_wages_11, comp2_min_wages_12,  comp2_min_wages_13, comp2_min_wages_14, comp2_edli_direct_cal, comp2_labwel_print_ssheet, comp2_dd_chng_ssheet ) values " +
            "('" + SqlText(SoftHR_MDIParent.SA_Company_DataBaseFile_Name) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_SR) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_empcode) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_sonof) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_dob) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_dojoining) + "'," +

            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_depttname) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_designationname) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_rank) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_address) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_statename) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_permaaddress) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_permastate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_nationality) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_gendername) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_maritalname) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_religionname) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_castname) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_salarymode) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_pfno) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_esino) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_basicsalary) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_darate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_dalimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_dafixed) + "', " +

            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_minwages) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eopflimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eopfrate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eepflimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eepfrate) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eevpflimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eevpfrate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoepslimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoepsrate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoedlilimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoedlirate) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoesilimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoesirate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eeesilimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eeesirate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoepfadmlimit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eoepfadmrate) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eelw_rate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eelw_limit) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eolw_rate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_eolw_limit) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_tdsrate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_tdslimit) + "' , " +

            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_advance) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_earnedleave) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_sickleave) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_casualleave) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_hrarate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_hrafixed) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_convallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_medicalallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_maintallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_teaallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_washingallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_specialallow) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_nightallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_phoneallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_milkallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_choiceallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_otherallow) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_nomineename) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_nomineerelation) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_nomineedob) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_kyc_bankname) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_kyc_bankempname) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_kyc_bankaddress) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_kyc_bankacno) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_empinfo_kyc_bankifsc) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_wrkday) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_wholday) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_oholday) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_eleave) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_payable_clave) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_slave) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_totday) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_check) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_basicsalary) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_Dearlessamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_hraamt) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_payable_convamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_medicalamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_maintamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_teaamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_washingamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_specialamt) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_payable_nightamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_phoneamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_milkamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_choiceamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_otheramt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_payable_totalamt) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_deduction_pfamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_vpfamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_epsamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_epfamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_edliamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_esiemamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_esieramt) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_deduction_eelw) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_eolw) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_tdsamt) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_advance) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_fine) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_deduction_total) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_net_payableamt) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_salary_remarks) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_ActualCalculation_SalerySheet_epfamt367) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_SalerySheet_edliamt_Roundoff) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_AutoGenerateEmpCode_in_AddNew_EmpInfo) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_Show_Actual_Salary_in_SalarySheet) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_Show_Arrear_in_SalarySheet) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_Show_OverTime_in_SalarySheet) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_AutoFill_by_Attendance_Sheet) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_Print_MobNo_in_SalarySheet) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_Print_EmpCode_in_SalarySheet) + "', " +

            "'" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_01) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_02) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_03) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_04) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_05) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_06) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_07) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_08) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_09) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_10) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_11) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_12) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_13) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_MinWages_14) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_EDLI_Direct_Calculate) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_LabWel_Print_IN_SalarySheet) + "', '" + SqlText(SoftHR_MDIParent.SA_Company_Change_DesiDept_inSalarySheet) + "' " +
            ") ");
        }


        /// <summary>
        /// Adds one master_login_info row.
        /// </summary>
        public static void Save_New_User_ID(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // login_date is the only unquoted value. It is written as a # date literal from
            // Soft_Setting.YMD, and the other nine values are quoted text through SqlText.
            MyQuery_ExecuteNonQuery("insert into master_login_info (login_id, login_pw, login_pwh, login_name, login_status, " +
            " login_mob, login_remarks, login_date, login_eMail_ID, " +
            " login_eMail_PW ) values(" +
            "'" + SqlText(OBJ.DO_Log_ID) + "', '" + SqlText(OBJ.DO_Log_PW) + "', " +
            "'" + SqlText(OBJ.DO_UID_PWHint) + "', '" + SqlText(OBJ.DO_User_Name) + "', " +
            "'" + SqlText(OBJ.DO_UID_Status) + "', " +
            "'" + SqlText(OBJ.DO_UID_Mobile) + "', '" + SqlText(OBJ.DO_UID_Remark) + "', " +
            "#" + Soft_Setting.YMD(OBJ.DO_UID_Date) + "#, '" + SqlText(OBJ.DO_UID_eMailID) + "', " +
            "'" + SqlText(OBJ.DO_UID_eMailPW) + "' )");
        }

        /// <summary>
        /// Adds one department_info row.
        /// </summary>
        public static void Save_Department_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // The last value is SA_User_Code, not a field of OBJ, so the uid records the static
            // value current at the time of the call. The designation, marital status, gender,
            // religion, cast and employee-type inserts below follow the same pattern.
            MyQuery_ExecuteNonQuery("insert into department_info (department_name, department_alias, department_rank, department_status, " +
            " department_remarks, department_uid) values(" +
            "'" + SqlText(OBJ.DO_Deptt_Name) + "', '" + SqlText(OBJ.DO_Deptt_AliasName) + "', " +
            "'" + SqlText(OBJ.DO_Deptt_Rank) + "', '" + SqlText(OBJ.DO_Deptt_Status) + "', '" + SqlText(OBJ.DO_Deptt_Remarks) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        public static void Save_Designation_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // designation_udeptt takes DO_Designation_UDCode. As with every value here, it is sent
            // as quoted text whatever it holds.
            MyQuery_ExecuteNonQuery("insert into designation_info (designation_name, designation_alias, designation_udeptt, designation_grade, " +
            " designation_rank, designation_status, designation_remarks, designation_uid) values(" +
            "'" + SqlText(OBJ.DO_Designation_Name) + "', '" + SqlText(OBJ.DO_Designation_AliasName) + "', " +
            "'" + SqlText(OBJ.DO_Designation_UDCode) + "', '" + SqlText(OBJ.DO_Designation_Grade) + "', " +
            "'" + SqlText(OBJ.DO_Designation_Rank) + "', '" + SqlText(OBJ.DO_Designation_Status) + "', '" + SqlText(OBJ.DO_Designation_Remarks) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        public static void Save_MaritalStatus_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // The values follow the column order of name, alias, remarks, status, uid. Remarks
            // comes before status here, unlike in the department insert.
            MyQuery_ExecuteNonQuery("insert into marital_status_info (maritalstatus_name, maritalstatus_alias, maritalstatus_remarks, " +
            " maritalstatus_status, maritalstatus_uid) values(" +
            "'" + SqlText(OBJ.DO_MaritalStatus_Name) + "', '" + SqlText(OBJ.DO_MaritalStatus_AliasName) + "', '" + SqlText(OBJ.DO_MaritalStatus_Remarks) + "', " +
            "'" + SqlText(OBJ.DO_MaritalStatus_Status) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        public static void Save_Gender_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // Same five-column order as marital status: name, alias, remarks, status, uid.
            MyQuery_ExecuteNonQuery("insert into gender_info (gender_name, gender_alias, gender_remarks, gender_status, gender_uid) values(" +
            "'" + SqlText(OBJ.DO_Gender_Name) + "', '" + SqlText(OBJ.DO_Gender_AliasName) + "', '" + SqlText(OBJ.DO_Gender_Remarks) + "', '" + SqlText(OBJ.DO_Gender_Status) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        public static void Save_Religion_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // Same five-column order as gender, written to religion_info.
            MyQuery_ExecuteNonQuery("insert into religion_info (religion_name, religion_alias, religion_remarks, religion_status, " +
            " religion_uid) values(" +
            "'" + SqlText(OBJ.DO_Religion_Name) + "', '" + SqlText(OBJ.DO_Religion_AliasName) + "', '" + SqlText(OBJ.DO_Religion_Remarks) + "', '" + SqlText(OBJ.DO_Religion_Status) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        public static void Save_Cast_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // Same five-column order, written to cast_info.
            MyQuery_ExecuteNonQuery("insert into cast_info (cast_name, cast_alias, cast_remarks, cast_status, cast_uid) values(" +
            "'" + SqlText(OBJ.DO_Cast_Name) + "', '" + SqlText(OBJ.DO_Cast_AliasName) + "', '" + SqlText(OBJ.DO_Cast_Remarks) + "', '" + SqlText(OBJ.DO_Cast_Status) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        public static void Save_EmpType_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // Employee types carry one extra value, DO_EmpType_Bonus, placed between remarks and
            // status.
            MyQuery_ExecuteNonQuery("insert into emptype_info (emptype_name, emptype_alias, emptype_remarks, emptype_bonus, emptype_status, emptype_uid) values(" +
            "'" + SqlText(OBJ.DO_EmpType_Name) + "', '" + SqlText(OBJ.DO_EmpType_AliasName) + "', '" + SqlText(OBJ.DO_EmpType_Remarks) + "', '" + SqlText(OBJ.DO_EmpType_Bonus) + "', '" + SqlText(OBJ.DO_EmpType_Status) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        /// <summary>
        /// Adds one attendance_info row. btn_add_Click calls it once per grid row after clearing
        /// the sheet.
        /// </summary>
        public static void Save_Attendance_Sheet_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // DO_Attendance_date is text, and Convert.ToDateTime parses it under the current
            // culture before YMD formats it. Text that does not parse throws before anything is
            // sent. The numbers arrive as text too: a work day of 1.0 reaches here as "1" and is
            // stored as '1'.
            MyQuery_ExecuteNonQuery("insert into attendance_info " +
            "(attnds_srno, attnds_emp_id, attnds_date, attnds_salary, attnds_shift, attnds_attendance, attnds_wrk_hours, attnds_workday, attnds_remarks, attnds_uid ) values " +
            "('" + SqlText(OBJ.DO_Attendance_srno) + "', '" + SqlText(OBJ.DO_Attendance_emp_id) + "', #" + Soft_Setting.YMD(Convert.ToDateTime(OBJ.DO_Attendance_date)) + "#,'" + SqlText(OBJ.DO_Attendance_salary) + "', " +
            "'" + SqlText(OBJ.DO_Attendance_shift) + "', '" + SqlText(OBJ.DO_Attendance_attendance) + "', '" + SqlText(OBJ.DO_Attendance_wrk_hours) + "', '" + SqlText(OBJ.DO_Attendance_workday) + "', '" + SqlText(OBJ.DO_Attendance_remarks) + "', " +
            "'" + SqlText(SoftHR_MDIParent.SA_User_Code) + "')");
        }

        /// <summary>
        /// Adds one login_datetime row.
        /// </summary>
        public static void Save_Loginout_DateTime(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // Date and time go into separate # literals. The time is formatted as 24-hour HH:mm:ss
            // with the invariant culture, so 2:05:09 PM becomes 14:05:09 whatever the machine's
            // culture.
            MyQuery_ExecuteNonQuery("insert into login_datetime " +
            "(mlp_uid,mlp_inout,mlp_date,mlp_time,mlp_used)" +
            "values ('" + SqlText(OBJ.DO_Log_IDCode) + "', '" + SqlText(OBJ.DO_UID_Check) + "', #" + Soft_Setting.YMD(Convert.ToDateTime(OBJ.DO_UID_EEDate)) + "#, #" +
            Convert.ToDateTime(OBJ.DO_UID_EETime).ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "#, '" + SqlText(OBJ.DO_UID_UsedTime) + "')");
        }

        /// <summary>
        /// Adds one company_option row holding only the database name.
        /// </summary>
        public static void Insert_Company_Option1_DBF_Name(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // Only comp2_db is given, so the row's other columns take whatever the table supplies.
            MyQuery_ExecuteNonQuery("insert into company_option " +
            "( comp2_db ) values " +
            "('" + SqlText(OBJ.DO_Company_DBF) + "' )");
        }

        /// <summary>
        /// Writes the company version into company_info of both the master database and the working
        /// database.
        /// </summary>
        public static void Update_Version_IN_Company_Info(BeldaZa.BusinessLayer.DataObject OBJ)
        {
            // OleDb binds ? markers by position, not by name. The names @version and @fileno are
            // only labels, so the AddWithValue calls must stay in marker order: version first,
            // then file number.
            string Query = "update company_info set comp_db_version=? " +
                            " where comp_fileno=?";

            Connection CN = new Connection();
            // The master database is updated first.
            OleDbConnection connectionMaster = CN.SetMSAccessMasterDataConnection();
            OleDbCommand AccessCommand = new OleDbCommand(Query, connectionMaster);
            // A null version is sent as an empty string, but a null file number is sent as DBNull.
            // comp_fileno = NULL is never true in SQL, so that case updates no row.
            AccessCommand.Parameters.AddWithValue("@version", (object)OBJ.DO_Company_Version ?? "");
            AccessCommand.Parameters.AddWithValue("@fileno", (object)OBJ.DO_Company_FileNo ?? DBNull.Value);
            // The connection opens only after its command and parameters are ready, and finally
            // closes it even when ExecuteNonQuery throws. The exception still propagates, so the
            // working database is then left without the update.
            connectionMaster.Open();
            try { AccessCommand.ExecuteNonQuery(); }
            finally { connectionMaster.Close(); }

            // The same query and values run again on the connection from
            // SetMSAccessDataConnection. Both databases end with the same comp_db_version only
            // when both updates succeed.
            Connection CN1 = new Connection();
            OleDbConnection connectionWork = CN1.SetMSAccessDataConnection();
            OleDbCommand AccessCommand1 = new OleDbCommand(Query, connectionWork);
            // Parameters are added again in the same version-then-file-number order, because this
            // command starts with none.
            AccessCommand1.Parameters.AddWithValue("@version", (object)OBJ.DO_Company_Version ?? "");
            AccessCommand1.Parameters.AddWithValue("@fileno", (object)OBJ.DO_Company_FileNo ?? DBNull.Value);
            connectionWork.Open();
            try { AccessCommand1.ExecuteNonQuery(); }
            finally { connectionWork.Close(); }
        }
        
        #endregion
    }
}
