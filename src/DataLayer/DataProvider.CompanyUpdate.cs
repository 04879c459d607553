/*
 * Writes one company record, picked by its numeric file number, to two Access data files so that
 * both hold the same values. Update_WorkingCompany_Info_inBothFile builds two UPDATE statements by
 * joining the data object's properties into SQL text. Each value passes through Escape_SqlText,
 * and the file number passes through Numeric_SqlText. Both statements run first on the connection
 * from SetMSAccessMasterDataConnection and then on the one from SetMSAccessDataConnection, each
 * file inside its own transaction. The working file's transaction is committed before the
 * master's, and any exception goes to the caller after the finally blocks close each opened
 * connection.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Data.OleDb;
using System.Globalization;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        /// <summary>
        /// Turns any value into text for a single-quoted Access literal. Null becomes an empty
        /// string, and each apostrophe is doubled so it is read as part of the value rather than as
        /// the end of the literal. For example, it's becomes it''s, and the statement receives
        /// 'it''s'.
        /// </summary>
        private static string Escape_SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Checks that the file number reads as a plain decimal before it is placed unquoted after
        /// "where comp_fileno =". It returns the trimmed text itself, not the parsed number. Only a
        /// leading sign and a decimal point are allowed, in the invariant culture: " 42 " gives
        /// "42" and "-3.5" passes, while "1,200", "1e3", an empty string and null all throw
        /// FormatException.
        /// </summary>
        private static string Numeric_SqlText(object value)
        {
            // Trimming comes first because the number styles passed below do not allow leading or
            // trailing white space, so " 42" would otherwise fail.
            string text = value == null ? string.Empty : value.ToString().Trim();
            decimal number;
            // The parsed number is thrown away; only whether parsing succeeds matters here.
            if (!decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Company file number must be numeric.");
            // Returning the text keeps the digits as they were given, such as 007 or 12.50, in the
            // statement instead of a reformatted number.
            return text;
        }

        /// <summary>
        /// Applies the same company data to both files and returns nothing. The row counts from
        /// ExecuteNonQuery are ignored, so a file number that matches no row completes without
        /// error and changes nothing in either file. Exceptions are not caught here and reach the
        /// caller.
        /// </summary>
        public static void Update_WorkingCompany_Info_inBothFile(BusinessLayer.DataObject OBJ)
        {
            // CommandText carries identity, registration, contact and statutory rate and limit
            // columns, and CommandText2 carries leave, shift, bank, tax, SMS and stamp columns.
            // The two statements set different columns, and both select the row by the same file
            // number.
            string CommandText, CommandText2;
            // The master connection is created here, but it is not opened until both statements
            // have been built.
            Connection MyConnection2 = new Connection();
            OleDbConnection conn2 = MyConnection2.SetMSAccessMasterDataConnection();
            // Every value is written inside single quotes, including rates, limits and dates.
            // Numeric_SqlText runs while this string is built, so a non-numeric file number throws
            // FormatException before conn2 is opened or any statement runs.
            CommandText = "update company_info set comp_status = '" + Escape_SqlText(OBJ.DO_Company_Status) + "', comp_name = '" + Escape_SqlText(OBJ.DO_Company_Name) +
                                                "', comp_place = '" + Escape_SqlText(OBJ.DO_Company_Place) + "', comp_distt = '" + Escape_SqlText(OBJ.DO_Company_Distt) +
                                                "', comp_statecode = '" + Escape_SqlText(OBJ.DO_Company_StateCode) + "', comp_address1 = '" + Escape_SqlText(OBJ.DO_Company_Address1) +
                                                "', comp_address2 = '" + Escape_SqlText(OBJ.DO_Company_Address2) + "', comp_pincode = '" + Escape_SqlText(OBJ.DO_Company_PIN_Code) +
                                                "', comp_fileno = '" + Escape_SqlText(OBJ.DO_Company_FileNo) + "', comp_typeofunit = '" + Escape_SqlText(OBJ.DO_Company_TypeOfUnit) +
                                                "', comp_mobile1 = '" + Escape_SqlText(OBJ.DO_Company_Mobile1) + "', comp_mobile2 = '" + Escape_SqlText(OBJ.DO_Company_Mobile2) +
                                                "', comp_mobile3 = '" + Escape_SqlText(OBJ.DO_Company_Mobile3) + "', comp_contact1 = '" + Escape_SqlText(OBJ.DO_Company_ContactNo1) +
                                                "', comp_contact2 = '" + Escape_SqlText(OBJ.DO_Company_ContactNo2) + "', comp_contact3 = '" + Escape_SqlText(OBJ.DO_Company_ContactNo3) +
                                                "', comp_phone1 = '" + Escape_SqlText(OBJ.DO_Company_PhoneNo1) + "', comp_phone2 = '" + Escape_SqlText(OBJ.DO_Company_PhoneNo2) +
                                                "', comp_phone3 = '" + Escape_SqlText(OBJ.DO_Company_PhoneNo3) + "', comp_stdcode = '" + Escape_SqlText(OBJ.DO_Company_STDCode) +
                                                "', comp_fax1 = '" + Escape_SqlText(OBJ.DO_Company_FaxNo1) + "', comp_fax2 = '" + Escape_SqlText(OBJ.DO_Company_FaxNo2) +
                                                "', comp_fax3 = '" + Escape_SqlText(OBJ.DO_Company_FaxNo3) + "', comp_email1 = '" + Escape_SqlText(OBJ.DO_Company_Email1) +
                                                "', comp_email2 = '" + Escape_SqlText(OBJ.DO_Company_Email2) + "', comp_email3 = '" + Escape_SqlText(OBJ.DO_Company_Email3) +
                                                "', comp_website1 = '" + Escape_SqlText(OBJ.DO_Company_Website1) + "', comp_website2 = '" + Escape_SqlText(OBJ.DO_Company_Website2) +
                                                "', comp_website3 = '" + Escape_SqlText(OBJ.DO_Company_Website3) +
                                                "', comp_pfcode = '" + Escape_SqlText(OBJ.DO_Company_PF_No) + "', comp_pfdate = '" + Escape_SqlText(OBJ.DO_Company_PF_Dt) +
                                                "', comp_pf_lin = '" + Escape_SqlText(OBJ.DO_Company_PF_LIN) + "', comp_pf_uid = '" + Escape_SqlText(OBJ.DO_Company_PF_UID) +
                                                "', comp_pf_pw = '" + Escape_SqlText(OBJ.DO_Company_PF_PW) + "', comp_esicode = '" + Escape_SqlText(OBJ.DO_Company_ESI_No) +
                                                "', comp_esidate = '" + Escape_SqlText(OBJ.DO_Company_ESI_Dt) + "', comp_esi_lin = '" + Escape_SqlText(OBJ.DO_Company_ESI_LIN) +
                                                "', comp_esi_uid = '" + Escape_SqlText(OBJ.DO_Company_ESI_UID) + "', comp_esi_pw = '" + Escape_SqlText(OBJ.DO_Company_ESI_PW) +
                                                "', comp_bip_no = '" + Escape_SqlText(OBJ.DO_Company_BIP_No) + "', comp_bip_dt = '" + Escape_SqlText(OBJ.DO_Company_BIP_Dt) +
                                                "', comp_bip_hepc = '" + Escape_SqlText(OBJ.DO_Company_BIP_HEPC) + "', comp_bip_uid = '" + Escape_SqlText(OBJ.DO_Company_BIP_UID) +
                                                "', comp_bip_pw = '" + Escape_SqlText(OBJ.DO_Company_BIP_PW) + "', comp_factorylicense_no = '" + Escape_SqlText(OBJ.DO_Company_FactoryLicense_No) +
                                                "', comp_factorylicense_dt = '" + Escape_SqlText(OBJ.DO_Company_FactoryLicense_Dt) + "', comp_factorylicense_expdt = '" + Escape_SqlText(OBJ.DO_Company_FactoryLicense_ExpDt) +
                                                "', comp_factorylicense_uid = '" + Escape_SqlText(OBJ.DO_Company_FactoryLicense_UID) + "', comp_factorylicense_pw = '" + Escape_SqlText(OBJ.DO_Company_FactoryLicense_PW) +
                                                "', comp_occupier_name = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Name) + "', comp_occupier_designation = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Designation) +
                                                "', comp_occupier_dobirth = '" + Escape_SqlText(OBJ.DO_Company_Occupier_DoBirth) + "', comp_occupier_address = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Address) +
                                                "', comp_occupier_mobile1 = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Mobile1) + "', comp_occupier_mobile2 = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Mobile2) +
                                                "', comp_occupier_mobile3 = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Mobile3) + "', comp_occupier_email1 = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Email1) +
                                                "', comp_occupier_email2 = '" + Escape_SqlText(OBJ.DO_Company_Occupier_Email2) + "', comp_occupier_aadhaar = '" + Escape_SqlText(OBJ.DO_Company_Occupier_AadhaarNo) +
                                                "', comp_occupier_pan = '" + Escape_SqlText(OBJ.DO_Company_Occupier_PAN) + "', comp_occupier_passport = '" + Escape_SqlText(OBJ.DO_Company_Occupier_PassPort) +
                                                "', comp_occupier_drivinglicense = '" + Escape_SqlText(OBJ.DO_Company_Occupier_DrivingLicenseNo) + "', comp_epf_employer_rate = '" + Escape_SqlText(OBJ.DO_Company_EPF_Employer_Rate) +
                                                "', comp_epf_employer_limit = '" + Escape_SqlText(OBJ.DO_Company_EPF_Employer_Limit) + "', comp_epf_employee_rate = '" + Escape_SqlText(OBJ.DO_Company_EPF_Employee_Rate) +
                                                "', comp_epf_employee_limit = '" + Escape_SqlText(OBJ.DO_Company_EPF_Employee_Limit) + "', comp_eps_rate = '" + Escape_SqlText(OBJ.DO_Company_EPS_Rate) +
                                                "', comp_eps_limit = '" + Escape_SqlText(OBJ.DO_Company_EPS_Limit) + "', comp_edli_rate = '" + Escape_SqlText(OBJ.DO_Company_EDLI_Rate) +
                                                "', comp_edli_limit = '" + Escape_SqlText(OBJ.DO_Company_EDLI_Limit) + "', comp_esi_employer_rate = '" + Escape_SqlText(OBJ.DO_Company_ESI_Employer_Rate) +
                                                "', comp_esi_employer_limit = '" + Escape_SqlText(OBJ.DO_Company_ESI_Employer_Limit) + "', comp_esi_employee_rate = '" + Escape_SqlText(OBJ.DO_Company_ESI_Employee_Rate) +
                                                "', comp_esi_employee_limit = '" + Escape_SqlText(OBJ.DO_Company_ESI_Employee_Limit) + "', comp_epf_adm_rate = '" + Escape_SqlText(OBJ.DO_Company_EPF_Adm_Rate) +
                                                "', comp_epf_adm_limit = '" + Escape_SqlText(OBJ.DO_Company_EPF_Adm_Limit) + "', comp_eldi_adm_rate = '" + Escape_SqlText(OBJ.DO_Company_ELDI_Adm_Rate) +
                                                "', comp_eldi_adm_limit = '" + Escape_SqlText(OBJ.DO_Company_ELDI_Adm_Limit) + "', comp_bonus_rate = '" + Escape_SqlText(OBJ.DO_Company_Bonus_Rate) +
                                                "', comp_bonus_limit = '" + Escape_SqlText(OBJ.DO_Company_Bonus_Limit) + "'  where comp_fileno = " + Numeric_SqlText(OBJ.DO_Company_FileNo);

            // Besides its columns, this statement sets comp_creationdtime from DateTime.Now,
            // formatted by Soft_Setting.YMD and wrapped in # as Access date literals are, and sets
            // comp_uid from SoftHR_MDIParent.SA_User_Code. The time is read once here, so both
            // files get the same stamp.
            CommandText2 = "update company_info set comp_gratuaty_wday = '" + Escape_SqlText(OBJ.DO_Company_Gratuaty_WDay) + "', comp_sms_comp_code = '" + Escape_SqlText(OBJ.DO_Company_SMS_Comp_Code) +
                                                 "', comp_sms_apikey  = '" + Escape_SqlText(OBJ.DO_Company_SMS_APIkey) + "', comp_sms_campaignid = '" + Escape_SqlText(OBJ.DO_Company_SMS_CampaignID) +
                                                 "', comp_sms_routeid = '" + Escape_SqlText(OBJ.DO_Company_SMS_RouteID) + "', comp_emp_pf_agelimit = '" + Escape_SqlText(OBJ.DO_Company_Emp_PF_Age_Limit) +
                                                 "', comp_minimum_limit_pf2 = '" + Escape_SqlText(OBJ.DO_Company_Mini_Limit_PF2) + "', comp_minimum_limit_pf22 = '" + Escape_SqlText(OBJ.DO_Company_Mini_Limit_PF22) +
                                                 "', comp_employer_lw_rate = '" + Escape_SqlText(OBJ.DO_Company_Employer_LabWelf_Rate) + "', comp_employer_lw_limit = '" + Escape_SqlText(OBJ.DO_Company_Employer_LabWelf_Limit) +
                                                 "', comp_employee_lw_rate = '" + Escape_SqlText(OBJ.DO_Company_Employee_LabWelf_Rate) + "', comp_employee_lw_limit = '" + Escape_SqlText(OBJ.DO_Company_Employee_LabWelf_Limit) +
                                                 "', comp_earned_leave = '" + Escape_SqlText(OBJ.DO_Company_Earned_Leave) + "', comp_earned_leave_pd = '" + Escape_SqlText(OBJ.DO_Company_Earned_LeavePerDay) +
                                                 "', comp_sick_leave = '" + Escape_SqlText(OBJ.DO_Company_Sick_Leave) + "', comp_casual_leave = '" + Escape_SqlText(OBJ.DO_Company_Casual_Leave) +
                                                 "', comp_minimum_wages = '" + Escape_SqlText(OBJ.DO_Company_Minimum_Wages) + "', comp_gen_shift_cday = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_ClosingDay) +
                                                 "', comp_gen_shift_f1 = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_F1) + "', comp_gen_shift_f2 = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_F2) +
                                                 "', comp_gen_shift_l1 = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_L1) + "', comp_gen_shift_l2 = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_L2) +
                                                 "', comp_gen_shift_s1 = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_S1) + "', comp_gen_shift_s2 = '" + Escape_SqlText(OBJ.DO_Company_Gen_Shift_S2) +
                                                 "', comp_fst_shift_f1 = '" + Escape_SqlText(OBJ.DO_Company_Fst_Shift_F1) + "', comp_fst_shift_f2 = '" + Escape_SqlText(OBJ.DO_Company_Fst_Shift_F2) +
                                                 "', comp_fst_shift_l1 = '" + Escape_SqlText(OBJ.DO_Company_Fst_Shift_L1) + "', comp_fst_shift_l2 = '" + Escape_SqlText(OBJ.DO_Company_Fst_Shift_L2) +
                                                 "', comp_fst_shift_s1 = '" + Escape_SqlText(OBJ.DO_Company_Fst_Shift_S1) + "', comp_fst_shift_s2 = '" + Escape_SqlText(OBJ.DO_Company_Fst_Shift_S2) +
                                                 "', comp_snd_shift_f1 = '" + Escape_SqlText(OBJ.DO_Company_Snd_Shift_F1) + "', comp_snd_shift_f2 = '" + Escape_SqlText(OBJ.DO_Company_Snd_Shift_F2) +
                                                 "', comp_snd_shift_l1 = '" + Escape_SqlText(OBJ.DO_Company_Snd_Shift_L1) + "', comp_snd_shift_l2 = '" + Escape_SqlText(OBJ.DO_Company_Snd_Shift_L2) +
                                                 "', comp_snd_shift_s1 = '" + Escape_SqlText(OBJ.DO_Company_Snd_Shift_S1) + "', comp_snd_shift_s2 = '" + Escape_SqlText(OBJ.DO_Company_Snd_Shift_S2) +
                                                 "', comp_trd_shift_f1 = '" + Escape_SqlText(OBJ.DO_Company_Trd_Shift_F1) + "', comp_trd_shift_f2 = '" + Escape_SqlText(OBJ.DO_Company_Trd_Shift_F2) +
                                                 "', comp_trd_shift_l1 = '" + Escape_SqlText(OBJ.DO_Company_Trd_Shift_L1) + "', comp_trd_shift_l2 = '" + Escape_SqlText(OBJ.DO_Company_Trd_Shift_L2) +
                                                 "', comp_trd_shift_s1 = '" + Escape_SqlText(OBJ.DO_Company_Trd_Shift_S1) + "', comp_trd_shift_s2 = '" + Escape_SqlText(OBJ.DO_Company_Trd_Shift_S2) +
                                                 "', comp_bank_name = '" + Escape_SqlText(OBJ.DO_Company_BankName) + "', comp_bank_add = '" + Escape_SqlText(OBJ.DO_Company_BankAdd) +
                                                 "', comp_bank_accountno = '" + Escape_SqlText(OBJ.DO_Company_BankAcNo) + "', comp_bank_ifscno = '" + Escape_SqlText(OBJ.DO_Company_BankIFSC) +
                                                 "', comp_bank_phoneno = '" + Escape_SqlText(OBJ.DO_Company_BankPhNo) + "', comp_bank_person = '" + Escape_SqlText(OBJ.DO_Company_BankPerson) +
                                                 "', comp_pan = '" + Escape_SqlText(OBJ.DO_Company_PAN) + "', comp_tan = '" + Escape_SqlText(OBJ.DO_Company_TAN) +
                                                 "', comp_cin = '" + Escape_SqlText(OBJ.DO_Company_CIN) + "', comp_gstin = '" + Escape_SqlText(OBJ.DO_Company_GSTIN) +
                                                 "', comp_fssai = '" + Escape_SqlText(OBJ.DO_Company_FSSAI) + "', comp_druglin = '" + Escape_SqlText(OBJ.DO_Company_DrugLNo) +
                                                 "', comp_sms_status = '" + Escape_SqlText(OBJ.DO_Company_SMS_Status) + "', comp_sms_url = '" + Escape_SqlText(OBJ.DO_Company_SMS_URL_Link) +
                                                 "', comp_sms_userid = '" + Escape_SqlText(OBJ.DO_Company_SMS_UserID) + "', comp_sms_password = '" + Escape_SqlText(OBJ.DO_Company_SMS_Password) +
                                                 "', comp_sms_senderid = '" + Escape_SqlText(OBJ.DO_Company_SMS_SenderID) + "', comp_sms_serviceid = '" + Escape_SqlText(OBJ.DO_Company_SMS_ServiceID) +
                                                 "', comp_sms_message = '" + Escape_SqlText(OBJ.DO_Company_SMS_Message) +
                                                 "', comp_sms_mobname1 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Name1) + "', comp_sms_mobileno1 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Mobile1) +
                                                 "', comp_sms_mobname2 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Name2) + "', comp_sms_mobileno2 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Mobile2) +
                                                 "', comp_sms_mobname3 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Name3) + "', comp_sms_mobileno3 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Mobile3) +
                                                 "', comp_sms_mobname4 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Name4) + "', comp_sms_mobileno4 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Mobile4) +
                                                 "', comp_sms_mobname5 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Name5) + "', comp_sms_mobileno5 = '" + Escape_SqlText(OBJ.DO_Company_SMS_Mobile5) +
                                                 "', comp_remarks = '" + Escape_SqlText(OBJ.DO_Company_Remarks) + "', comp_minum_daily_wages = '" + Escape_SqlText(OBJ.DO_Company_Minimum_DailyWages) +
                                                 "', comp_creationdtime = #" + Soft_Setting.YMD(DateTime.Now) + "#, comp_uid = '" + Escape_SqlText(SoftHR_MDIParent.SA_User_Code) +
                                                 "' where comp_fileno = " + Numeric_SqlText(OBJ.DO_Company_FileNo);

            // A command is tied to one connection, so these two wrap the strings for the master
            // file, and the same strings are wrapped again later for the working file.
            OleDbCommand MyCommnad = new OleDbCommand(CommandText, conn2);
            OleDbCommand MyCommnad2 = new OleDbCommand(CommandText2, conn2);
            conn2.Open();
            // Each file takes both statements in one transaction, and the master's is committed
            // only after the working file's, so a failure anywhere leaves both files as they were.
            // A connection closed with its transaction uncommitted rolls it back.
            OleDbTransaction Trans2 = conn2.BeginTransaction();
            // Both commands must carry the connection's transaction, because OleDb refuses to run
            // a command that lacks it while a local transaction is pending on that connection.
            MyCommnad.Transaction = MyCommnad2.Transaction = Trans2;
            try
            {
                // The master file runs first, so a statement that fails here stops the method
                // before the working file is even opened.
                MyCommnad.ExecuteNonQuery();
                MyCommnad2.ExecuteNonQuery();


                // The working file's connection is opened while the master's transaction is still
                // pending, so both files are held open and changed at once until the commits.
                Connection MyConnection = new Connection();
                OleDbConnection conn = MyConnection.SetMSAccessDataConnection();

                // Reusing CommandText and CommandText2 gives the working file exactly the same
                // values and creation time as the master.
                OleDbCommand MyCommnad3 = new OleDbCommand(CommandText, conn);
                OleDbCommand MyCommnad4 = new OleDbCommand(CommandText2, conn);
                conn.Open();
                try
                {
                    // BeginTransaction sits inside the try, so conn is closed even when starting
                    // the transaction throws.
                    OleDbTransaction Trans = conn.BeginTransaction();
                    MyCommnad3.Transaction = MyCommnad4.Transaction = Trans;
                    MyCommnad3.ExecuteNonQuery();
                    MyCommnad4.ExecuteNonQuery();
                    // Once this returns, the working file's changes are committed, and committing
                    // the master below is the last step.
                    Trans.Commit();
                }
                finally
                {
                    // Closing runs whether or not the working file's statements succeeded. An
                    // exception then carries on to the outer finally, which closes conn2 without
                    // committing Trans2.
                    conn.Close();
                }
                // Reached only after the working file's transaction has committed and its
                // connection has been closed.
                Trans2.Commit();
            }
            finally
            {
                // Runs on both success and failure. On success, Trans2 is already committed, so
                // this only releases the master file's connection.
                conn2.Close();
            }
        }
    }
}
