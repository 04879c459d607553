/*
 * Inserts one company_info row, built from a DataObject, into two databases in turn: first through
 * SetMSAccessDataConnection, then through SetMSAccessMasterDataConnection. One SQL text and one
 * ordered array of values serve both inserts. Most columns are bound through positional ?
 * parameters, while the license, the version number, the creation time and four dates are written
 * straight into the text. Static values on SoftHR_MDIParent supply the license column and the user
 * code, so they must be set before the call. Each connection is open only around its own insert,
 * and the second insert starts only after the first has returned.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using BeldaZa.DataLayer;
using BeldaZa.BusinessLayer;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.DataLayer
{
    partial class DataProvider
    {
        /// <summary>
        /// OBJ must not be null. The first member read is DO_Company_PF_Dt, while the SQL text is
        /// being built, so a null argument throws there, before any connection exists. Nothing is
        /// returned. Success means both ExecuteNonQuery calls returned without throwing, and any
        /// exception goes on to the caller. Each call issues a fresh insert and reads nothing back,
        /// so it does not look for a row that already exists.
        /// </summary>
        public static void Save_WorkingCompany_Info_inBothFile(DataObject OBJ)
        {
            // Built once and sent unchanged to both databases, so both rows get the same creation
            // time and the same inline dates.
            string sSQLCmd;
            // Holds the parameter values in the same order as their ? marks in sSQLCmd, since
            // OleDb binds by position and not by name.
            object[] values;

            // The column list and the values list must line up one to one. Seven values are not ?
            // marks. comp_license takes SA_Company_ProfileID unquoted, so its ToString text must
            // be a valid literal for that column. comp_db_version is the fixed 11.
            // comp_creationdtime, comp_pfdate, comp_esidate, comp_bip_dt and
            // comp_factorylicense_expdt are Soft_Setting.YMD text wrapped in #, the Access date
            // delimiter. comp_factorylicense_dt stays a ? parameter. Convert.ToDateTime gives
            // DateTime.MinValue for null and throws on unparsable text, before any connection
            // opens.
            sSQLCmd = "insert into company_info " +
                 "(comp_db, comp_license, comp_db_version, " +
                 "comp_creationdtime, comp_status, " +
                 "comp_name, comp_place, comp_distt, comp_statecode, " +
                 "comp_address1, comp_address2, comp_pincode, comp_fileno, " +
                 "comp_typeofunit, comp_mobile1, comp_mobile2, comp_mobile3, " +
                 "comp_contact1, comp_contact2, comp_contact3, " +
                 "comp_phone1, comp_phone2, comp_phone3, comp_stdcode, " +
                 "comp_fax1, comp_fax2, comp_fax3, comp_email1, comp_email2, " +
                 "comp_email3, comp_website1, comp_website2, comp_website3, " +
                 "comp_pfcode, comp_pfdate, comp_pf_lin, comp_pf_uid, " +
                 "comp_pf_pw, comp_esicode, comp_esidate, comp_esi_lin, comp_esi_uid, " +
                 "comp_esi_pw, comp_bip_no, comp_bip_dt, " +
                 "comp_bip_hepc, comp_bip_uid, comp_bip_pw, comp_factorylicense_no, comp_factorylicense_dt, " +
                 "comp_factorylicense_expdt, comp_factorylicense_uid, comp_factorylicense_pw, comp_occupier_name, " +
                 "comp_occupier_designation, comp_occupier_dobirth, comp_occupier_address, comp_occupier_mobile1, " +
                 "comp_occupier_mobile2, comp_occupier_mobile3, comp_occupier_email1, comp_occupier_email2, comp_occupier_aadhaar, " +
                 "comp_occupier_pan, comp_occupier_passport, comp_occupier_drivinglicense, comp_epf_employer_rate, " +
                 "comp_epf_employer_limit, comp_epf_employee_rate, comp_epf_employee_limit, comp_eps_rate, comp_eps_limit, " +
                 "comp_edli_rate, comp_edli_limit, comp_esi_employer_rate, comp_esi_employer_limit, comp_esi_employee_rate, " +
                 "comp_esi_employee_limit, comp_epf_adm_rate, comp_epf_adm_limit, comp_eldi_adm_rate, comp_eldi_adm_limit, " +
                 "comp_bonus_rate, comp_bonus_limit, comp_employer_lw_rate, comp_employer_lw_limit, comp_employee_lw_rate, " +
                 "comp_employee_lw_limit, comp_earned_leave, comp_earned_leave_pd, comp_sick_leave, comp_casual_leave, " +
                 "comp_minimum_wages, comp_gen_shift_cday, comp_gen_shift_f1, comp_gen_shift_f2, comp_gen_shift_l1, " +
                 "comp_gen_shift_l2, comp_gen_shift_s1, comp_gen_shift_s2, comp_fst_shift_f1, comp_fst_shift_f2, comp_fst_shift_l1, " +
                 "comp_fst_shift_l2, comp_fst_shift_s1, comp_fst_shift_s2, comp_snd_shift_f1, comp_snd_shift_f2, comp_snd_shift_l1, " +
                 "comp_snd_shift_l2, comp_snd_shift_s1, comp_snd_shift_s2, comp_trd_shift_f1, comp_trd_shift_f2, comp_trd_shift_l1, " +
                 "comp_trd_shift_l2, comp_trd_shift_s1, comp_trd_shift_s2, comp_bank_name, comp_bank_add, comp_bank_accountno, " +
                 "comp_bank_ifscno, comp_bank_phoneno, comp_bank_person, comp_pan, comp_tan, comp_cin, comp_gstin, comp_fssai, " +
                 "comp_druglin, comp_sms_status, comp_sms_url, comp_sms_userid, comp_sms_password, comp_sms_senderid, " +
                 "comp_sms_serviceid, comp_sms_apikey, comp_sms_campaignid, comp_sms_routeid, comp_sms_comp_code, comp_sms_message, " +
                 "comp_sms_mobname1, comp_sms_mobileno1, comp_sms_mobname2, comp_sms_mobileno2, comp_sms_mobname3, " +
                 "comp_sms_mobileno3, comp_sms_mobname4, comp_sms_mobileno4, comp_sms_mobname5, comp_sms_mobileno5, comp_remarks, " +
                 "comp_minimum_limit_pf2, comp_minimum_limit_pf22, comp_emp_pf_agelimit, comp_gratuaty_wday, comp_minum_daily_wages, " +
                 "comp_uid) values(" +
                 "?, " +   //comp_db
                 SoftHR_MDIParent.SA_Company_ProfileID.ToString() + ", " +   //comp_license
                 "11, " +   //comp_db_version
                 "#" + Soft_Setting.YMD(System.DateTime.Now) + "#, " +   //comp_creationdtime
                 "?, " +   //comp_status
                 "?, " +  //comp_name
                 "?, " +  //comp_place
                 "?, " +  //comp_distt
                 "?, " +  //comp_statecode

                 "?, " +  //comp_address1
                 "?, " +  //comp_address2
                 "?, " +  //comp_pincode
                 "?, " +  //comp_fileno

                 "?, " +  //comp_typeofunit
                 "?, " +  //comp_mobile1
                 "?, " +  //comp_mobile2
                 "?, " +  //comp_mobile3

                 "?, " +  //comp_contact1
                 "?, " +  //comp_contact2
                 "?, " +  //comp_contact3
                 "?, " +  //comp_phone1
                 "?, " +  //comp_phone2
                 "?, " +  //comp_phone3
                 "?, " +  //comp_stdcode

                 "?, " +  //comp_fax1
                 "?, " +  //comp_fax2
                 "?, " +  //comp_fax3
                 "?, " +  //comp_email1
                 "?, " +  //comp_email2
                 "?, " +  //comp_email3
                 "?, " +  //comp_website1
                 "?, " +  //comp_website2
                 "?, " +  //comp_website3
                 "?, " +  //comp_pfcode
                 "#" + Soft_Setting.YMD(Convert.ToDateTime(OBJ.DO_Company_PF_Dt)) + "#, " +  //comp_pfdate
                 "?, " +  //comp_pf_lin
                 "?, " +  //comp_pf_uid
                 "?, " +  //comp_pf_pw
                 "?, " +  //comp_esicode
                 "#" + Soft_Setting.YMD(Convert.ToDateTime(OBJ.DO_Company_ESI_Dt)) + "#, " +  //comp_esidate
                 "?, " +  //comp_esi_lin
                 "?, " +  //comp_esi_uid
                 "?, " +  //comp_esi_pw

                 "?, " +  //comp_bip_no
                 "#" + Soft_Setting.YMD(Convert.ToDateTime(OBJ.DO_Company_BIP_Dt)) + "#, " +  //comp_bip_dt
                 "?, " +  //comp_bip_hepc
                 "?, " +  //comp_bip_uid
                 "?, " +  //comp_bip_pw

                 "?, " +  //comp_factorylicense_no
                 "?, " +  //comp_factorylicense_dt
                 "#" + Soft_Setting.YMD(Convert.ToDateTime(OBJ.DO_Company_FactoryLicense_ExpDt)) + "#, " +  //comp_factorylicense_expdt
                 "?, " +  //comp_factorylicense_uid
                 "?, " +  //comp_factorylicense_pw

                 "?, " +  //comp_occupier_name
                 "?, " +  //comp_occupier_designation
                 "?, " +  //comp_occupier_dobirth
                 "?, " +  //comp_occupier_address
                 "?, " +  //comp_occupier_mobile1
                 "?, " +  //comp_occupier_mobile2
                 "?, " +  //comp_occupier_mobile3
                 "?, " +  //comp_occupier_email1
                 "?, " +  //comp_occupier_email2
                 "?, " +  //comp_occupier_aadhaar
                 "?, " +  //comp_occupier_pan
                 "?, " +  //comp_occupier_passport
                 "?, " +  //comp_occupier_drivinglicense

                 "?, " +  //comp_epf_employer_rate
                 "?, " +  //comp_epf_employer_limit
                 "?, " +  //comp_epf_employee_rate
                 "?, " +  //comp_epf_employee_limit
                 "?, " +  //comp_eps_rate
                 "?, " +  //comp_eps_limit
                 "?, " +  //comp_edli_rate
                 "?, " +  //comp_edli_limit
                 "?, " +  //comp_esi_employer_rate
                 "?, " +  //comp_esi_employer_limit
                 "?, " +  //comp_esi_employee_rate
                 "?, " +  //comp_esi_employee_limit
                 "?, " +  //comp_epf_adm_rate
                 "?, " +  //comp_epf_adm_limit
                 "?, " +  //comp_eldi_adm_rate
                 "?, " +  //comp_eldi_adm_limit
                 "?, " +  //comp_bonus_rate
                 "?, " +  //comp_bonus_limit
                 "?, " +  //comp_employer_lw_rate
                 "?, " +  //comp_employer_lw_limit
                 "?, " +  //comp_employee_lw_rate
                 "?, " +  //comp_employee_lw_limit
                 "?, " +  //comp_earned_leave
                 "?, " +  //comp_earned_leave_pd
                 "?, " +  //comp_sick_leave
                 "?, " +  //comp_casual_leave
                 "?, " +  //comp_minimum_wages
                 "?, " +  //comp_gen_shift_cday
                 "?, " +  //comp_gen_shift_f1
                 "?, " +  //comp_gen_shift_f2
                 "?, " +  //comp_gen_shift_l1
                 "?, " +  //comp_gen_shift_l2
                 "?, " +  //comp_gen_shift_s1
                 "?, " +  //comp_gen_shift_s2

                 "?, " +  //comp_fst_shift_f1
                 "?, " +  //comp_fst_shift_f2
                 "?, " +  //comp_fst_shift_l1
                 "?, " +  //comp_fst_shift_l2
                 "?, " +  //comp_fst_shift_s1
                 "?, " +  //comp_fst_shift_s2

                 "?, " +  //comp_snd_shift_f1
                 "?, " +  //comp_snd_shift_f2
                 "?, " +  //comp_snd_shift_l1
                 "?, " +  //comp_snd_shift_l2
                 "?, " +  //comp_snd_shift_s1
                 "?, " +  //comp_snd_shift_s2

                 "?, " +  //comp_trd_shift_f1
                 "?, " +  //comp_trd_shift_f2
                 "?, " +  //comp_trd_shift_l1
                 "?, " +  //comp_trd_shift_l2
                 "?, " +  //comp_trd_shift_s1
                 "?, " +  //comp_trd_shift_s2
                 "?, " +  //comp_bank_name
                 "?, " +  //comp_bank_add
                 "?, " +  //comp_bank_accountno
                 "?, " +  //comp_bank_ifscno
                 "?, " +  //comp_bank_phoneno
                 "?, " +  //comp_bank_person
                 "?, " +  //comp_pan
                 "?, " +  //comp_tan
                 "?, " +  //comp_cin
                 "?, " +  //comp_gstin
                 "?, " +  //comp_fssai
                 "?, " +  //comp_druglin
                 "?, " +  //comp_sms_status
                 "?, " +  //comp_sms_url
                 "?, " +  //comp_sms_userid
                 "?, " +  //comp_sms_password
                 "?, " +  //comp_sms_senderid
                 "?, " +  //comp_sms_serviceid
                 "?, " +  //comp_sms_apikey
                 "?, " +  //comp_sms_campaignid
                 "?, " +  //comp_sms_routeid
                 "?, " +  //comp_sms_comp_code
                 "?, " +  //comp_sms_message
                 "?, " +  //comp_sms_mobname1
                 "?, " +  //comp_sms_mobileno1
                 "?, " +  //comp_sms_mobname2
                 "?, " +  //comp_sms_mobileno2
                 "?, " +  //comp_sms_mobname3
                 "?, " +  //comp_sms_mobileno3
                 "?, " +  //comp_sms_mobname4
                 "?, " +  //comp_sms_mobileno4
                 "?, " +  //comp_sms_mobname5
                 "?, " +  //comp_sms_mobileno5
                 "?, " +  //comp_remarks
                 "?, " +  //comp_minimum_limit_pf2
                 "?, " +  //comp_minimum_limit_pf22
                 "?, " +  //comp_emp_pf_agelimit
                 "?, " +  //comp_gratuaty_wday
                 "?, " +  //comp_minum_daily_wages
                 "?)";    //comp_uid

            // An example of the positional binding: values[0], DO_Company_DBF, fills comp_db.
            // values[1], DO_Company_Status, fills comp_status, because comp_license,
            // comp_db_version and comp_creationdtime sit inline between them. Likewise
            // DO_Company_PF_No fills comp_pfcode, and the next entry, DO_Company_PF_LIN, fills
            // comp_pf_lin, skipping the inline comp_pfdate. Adding, removing or reordering a
            // column means changing both the SQL text and this array at the same spot, or every
            // later value lands in the wrong column. The last entry, SA_User_Code, fills comp_uid.
            values = new object[]
            {
                 OBJ.DO_Company_DBF,
                 OBJ.DO_Company_Status,
                 OBJ.DO_Company_Name,
                 OBJ.DO_Company_Place,
                 OBJ.DO_Company_Distt,
                 OBJ.DO_Company_StateCode,

                 OBJ.DO_Company_Address1,
                 OBJ.DO_Company_Address2,
                 OBJ.DO_Company_PIN_Code,
                 OBJ.DO_Company_FileNo,

                 OBJ.DO_Company_TypeOfUnit,
                 OBJ.DO_Company_Mobile1,
                 OBJ.DO_Company_Mobile2,
                 OBJ.DO_Company_Mobile3,

                 OBJ.DO_Company_ContactNo1,
                 OBJ.DO_Company_ContactNo2,
                 OBJ.DO_Company_ContactNo3,
                 OBJ.DO_Company_PhoneNo1,
                 OBJ.DO_Company_PhoneNo2,
                 OBJ.DO_Company_PhoneNo3,
                 OBJ.DO_Company_STDCode,

                 OBJ.DO_Company_FaxNo1,
                 OBJ.DO_Company_FaxNo2,
                 OBJ.DO_Company_FaxNo3,
                 OBJ.DO_Company_Email1,
                 OBJ.DO_Company_Email2,
                 OBJ.DO_Company_Email3,
                 OBJ.DO_Company_Website1,
                 OBJ.DO_Company_Website2,
                 OBJ.DO_Company_Website3,
                 OBJ.DO_Company_PF_No,
                 OBJ.DO_Company_PF_LIN,
                 OBJ.DO_Company_PF_UID,
                 OBJ.DO_Company_PF_PW,
                 OBJ.DO_Company_ESI_No,
                 OBJ.DO_Company_ESI_LIN,
                 OBJ.DO_Company_ESI_UID,
                 OBJ.DO_Company_ESI_PW,

                 OBJ.DO_Company_BIP_No,
                 OBJ.DO_Company_BIP_HEPC,
                 OBJ.DO_Company_BIP_UID,
                 OBJ.DO_Company_BIP_PW,

                 OBJ.DO_Company_FactoryLicense_No,
                 OBJ.DO_Company_FactoryLicense_Dt,
                 OBJ.DO_Company_FactoryLicense_UID,
                 OBJ.DO_Company_FactoryLicense_PW,

                 OBJ.DO_Company_Occupier_Name,
                 OBJ.DO_Company_Occupier_Designation,
                 OBJ.DO_Company_Occupier_DoBirth,
                 OBJ.DO_Company_Occupier_Address,
                 OBJ.DO_Company_Occupier_Mobile1,
                 OBJ.DO_Company_Occupier_Mobile2,
                 OBJ.DO_Company_Occupier_Mobile3,
                 OBJ.DO_Company_Occupier_Email1,
                 OBJ.DO_Company_Occupier_Email2,
                 OBJ.DO_Company_Occupier_AadhaarNo,
                 OBJ.DO_Company_Occupier_PAN,
                 OBJ.DO_Company_Occupier_PassPort,
                 OBJ.DO_Company_Occupier_DrivingLicenseNo,

                 OBJ.DO_Company_EPF_Employer_Rate,
                 OBJ.DO_Company_EPF_Employer_Limit,
                 OBJ.DO_Company_EPF_Employee_Rate,
                 OBJ.DO_Company_EPF_Employee_Limit,
                 OBJ.DO_Company_EPS_Rate,
                 OBJ.DO_Company_EPS_Limit,
                 OBJ.DO_Company_EDLI_Rate,
                 OBJ.DO_Company_EDLI_Limit,
                 OBJ.DO_Company_ESI_Employer_Rate,
                 OBJ.DO_Company_ESI_Employer_Limit,
                 OBJ.DO_Company_ESI_Employee_Rate,
                 OBJ.DO_Company_ESI_Employee_Limit,
                 OBJ.DO_Company_EPF_Adm_Rate,
                 OBJ.DO_Company_EPF_Adm_Limit,
                 OBJ.DO_Company_ELDI_Adm_Rate,
                 OBJ.DO_Company_ELDI_Adm_Limit,
                 OBJ.DO_Company_Bonus_Rate,
                 OBJ.DO_Company_Bonus_Limit,
                 OBJ.DO_Company_Employer_LabWelf_Rate,
                 OBJ.DO_Company_Employer_LabWelf_Limit,
                 OBJ.DO_Company_Employee_LabWelf_Rate,
                 OBJ.DO_Company_Employee_LabWelf_Limit,
                 OBJ.DO_Company_Earned_Leave,
                 OBJ.DO_Company_Earned_LeavePerDay,
                 OBJ.DO_Company_Sick_Leave,
                 OBJ.DO_Company_Casual_Leave,
                 OBJ.DO_Company_Minimum_Wages,
                 OBJ.DO_Company_Gen_Shift_ClosingDay,
                 OBJ.DO_Company_Gen_Shift_F1,
                 OBJ.DO_Company_Gen_Shift_F2,
                 OBJ.DO_Company_Gen_Shift_L1,
                 OBJ.DO_Company_Gen_Shift_L2,
                 OBJ.DO_Company_Gen_Shift_S1,
                 OBJ.DO_Company_Gen_Shift_S2,

                 OBJ.DO_Company_Fst_Shift_F1,
                 OBJ.DO_Company_Fst_Shift_F2,
                 OBJ.DO_Company_Fst_Shift_L1,
                 OBJ.DO_Company_Fst_Shift_L2,
                 OBJ.DO_Company_Fst_Shift_S1,
                 OBJ.DO_Company_Fst_Shift_S2,

                 OBJ.DO_Company_Snd_Shift_F1,
                 OBJ.DO_Company_Snd_Shift_F2,
                 OBJ.DO_Company_Snd_Shift_L1,
                 OBJ.DO_Company_Snd_Shift_L2,
                 OBJ.DO_Company_Snd_Shift_S1,
                 OBJ.DO_Company_Snd_Shift_S2,

                 OBJ.DO_Company_Trd_Shift_F1,
                 OBJ.DO_Company_Trd_Shift_F2,
                 OBJ.DO_Company_Trd_Shift_L1,
                 OBJ.DO_Company_Trd_Shift_L2,
                 OBJ.DO_Company_Trd_Shift_S1,
                 OBJ.DO_Company_Trd_Shift_S2,
                 OBJ.DO_Company_BankName,
                 OBJ.DO_Company_BankAdd,
                 OBJ.DO_Company_BankAcNo,
                 OBJ.DO_Company_BankIFSC,
                 OBJ.DO_Company_BankPhNo,
                 OBJ.DO_Company_BankPerson,
                 OBJ.DO_Company_PAN,
                 OBJ.DO_Company_TAN,
                 OBJ.DO_Company_CIN,
                 OBJ.DO_Company_GSTIN,
                 OBJ.DO_Company_FSSAI,
                 OBJ.DO_Company_DrugLNo,
                 OBJ.DO_Company_SMS_Status,
                 OBJ.DO_Company_SMS_URL_Link,
                 OBJ.DO_Company_SMS_UserID,
                 OBJ.DO_Company_SMS_Password,
                 OBJ.DO_Company_SMS_SenderID,
                 OBJ.DO_Company_SMS_ServiceID,
                 OBJ.DO_Company_SMS_APIkey,
                 OBJ.DO_Company_SMS_CampaignID,
                 OBJ.DO_Company_SMS_RouteID,
                 OBJ.DO_Company_SMS_Comp_Code,
                 OBJ.DO_Company_SMS_Message,
                 OBJ.DO_Company_SMS_Name1,
                 OBJ.DO_Company_SMS_Mobile1,
                 OBJ.DO_Company_SMS_Name2,
                 OBJ.DO_Company_SMS_Mobile2,
                 OBJ.DO_Company_SMS_Name3,
                 OBJ.DO_Company_SMS_Mobile3,
                 OBJ.DO_Company_SMS_Name4,
                 OBJ.DO_Company_SMS_Mobile4,
                 OBJ.DO_Company_SMS_Name5,
                 OBJ.DO_Company_SMS_Mobile5,
                 OBJ.DO_Company_Remarks,
                 OBJ.DO_Company_Mini_Limit_PF2,
                 OBJ.DO_Company_Mini_Limit_PF22,
                 OBJ.DO_Company_Emp_PF_Age_Limit,
                 OBJ.DO_Company_Gratuaty_WDay,
                 OBJ.DO_Company_Minimum_DailyWages,
                 SoftHR_MDIParent.SA_User_Code
            };

            // The first insert goes to the database reached through SetMSAccessDataConnection. The
            // Connection object is used here only to obtain that OleDbConnection.
            Connection con1 = new Connection();
            // This method opens the connection itself, so it stays closed while the command and
            // parameter list are built. The try/finally below covers the whole time it is open.
            OleDbConnection con = con1.SetMSAccessDataConnection();
            // The command is tied to con and starts with an empty parameter collection, which the
            // loop below fills.
            OleDbCommand cmd = new OleDbCommand(sSQLCmd, con);
            // Every value goes in as a string through Convert.ToString, so a null property becomes
            // an empty string rather than DBNull. The provider is then left to turn that text into
            // each column's type, such as rates, limits or times. The "?" name plays no part in
            // binding; only the order of the Add calls counts.
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", Convert.ToString(value));

            // An exception from ExecuteNonQuery still closes the connection. The exception then
            // goes to the caller without the master insert being tried.
            con.Open();
            // The row count that ExecuteNonQuery returns is discarded. Only the absence of an
            // exception marks this insert as done before the master insert starts.
            try { cmd.ExecuteNonQuery(); }
            finally { con.Close(); }

            /// For common DBF file
            Connection con2 = new Connection();
            // The second insert uses the same SQL text and values against the database from
            // SetMSAccessMasterDataConnection. No transaction spans the two inserts. If this one
            // fails, the row written by the first stays in place and the exception still reaches
            // the caller.
            OleDbConnection con_2 = con2.SetMSAccessMasterDataConnection();
            // A separate command is needed because cmd is bound to con. Reusing the same sSQLCmd
            // string keeps both inserts identical column for column, inline values included.
            OleDbCommand cmd_2 = new OleDbCommand(sSQLCmd, con_2);
            // Parameters are built again rather than taken from cmd, since an OleDbParameter can
            // belong to only one command's collection. Running the same loop over the same array
            // keeps the order and the string conversion identical.
            foreach (object value in values)
                cmd_2.Parameters.AddWithValue("?", Convert.ToString(value));
            // Opened only now, so the two connections are never open at the same time.
            con_2.Open();
            // As with the first insert, the finally closes this connection whether or not
            // ExecuteNonQuery throws, and any exception then leaves the method.
            try { cmd_2.ExecuteNonQuery(); }
            finally { con_2.Close(); }
        }
    }
}
