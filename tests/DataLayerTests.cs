/*
 * Checks DataProvider calls against a fresh test database, comparing what comes back with expected
 * rows column by column. Each test starts with TestDataBase.New(), so no rows carry over from one
 * test to the next; the register tests then call Seed_Registers for a shared set of employees and
 * salary sheets. Rows reduces a result table to the named columns, and Row shapes the expected
 * values the same way, so numbers compare as decimals whatever type the database returns. Some
 * calls read static fields of SoftHR_MDIParent rather than their DataObject.
 */
using System;
using System.Data;
using System.Linq;
using BeldaZa.DataLayer;
using Xunit;
using DataObject = BeldaZa.BusinessLayer.DataObject;

namespace BeldaZa.Tests
{
    /// <summary>
    /// The data layer's calls that no screen makes, on a fresh database, and the rules they rest
    /// on.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Runs each statement through MyQuery_ExecuteNonQuery in the given order; the first one
        /// that throws stops the rest.
        /// </summary>
        private static void Sql(params string[] statements)
        {
            foreach (string statement in statements) DataProvider.MyQuery_ExecuteNonQuery(statement);
        }

        private static object[][] Rows(DataTable table, params string[] columns)
        {
            // Keeps only the named columns of each row, in the order given. DBNull becomes null,
            // strings stay strings, and every other value goes through Convert.ToDecimal, so an
            // int, long or double 7 all give 7m. A column can only be asked for if it comes back
            // as text, a number or null; a DateTime value would make Convert.ToDecimal throw.
            return table.Rows.Cast<DataRow>().Select(row => columns.Select(c => row[c] is DBNull ? null : row[c] is string ? row[c] : (object)Convert.ToDecimal(row[c])).ToArray()).ToArray();
        }

        private static object[][] Rows(DataSet set, params string[] columns) { return Rows(set.Tables[0], columns); }

        /// <summary>
        /// Turns int and double expected values into decimal to match Rows, so 8.33 becomes 8.33m.
        /// Strings, null and other types pass unchanged, so a long or float written here would not
        /// equal the decimal that Rows produces.
        /// </summary>
        private static object[] Row(params object[] values) { return values.Select(v => v is int || v is double ? Convert.ToDecimal(v) : v).ToArray(); }

        /// <summary>
        /// A company in file FIRM01 whose PF date is given as day-month-year; the first test
        /// expects it back as "2020-04-01".
        /// </summary>
        private static DataObject Company(string name, string fileNo, string status)
        {
            return new DataObject { DO_Company_DBF = "FIRM01", DO_Company_Name = name, DO_Company_Place = "Kochi", DO_Company_FileNo = fileNo, DO_Company_Status = status, DO_Company_PF_Dt = "01-04-2020", DO_Company_Bonus_Rate = "8.33" };
        }

        /// <summary>
        /// Sets only the three fields that the master search filters on.
        /// </summary>
        private static DataObject Search(string fileNo, string status, string name)
        {
            return new DataObject { DO_Company_FileNo = fileNo, DO_Company_Status = status, DO_Company_Name = name };
        }

        /// <summary>
        /// Saving writes the company to both the master list and the working file. After renaming,
        /// the "Textile" search finds nothing, while file number "7" with "mill" finds "Belda
        /// Mills", so the name match ignores case. Update_Version_IN_Company_Info finds the row by
        /// file number alone and moves comp_db_version from 11 to 12 in both files. The saved
        /// option value comes from SA_Company_MinWages_01, not the DataObject. A row added by DBF
        /// name alone has null minimum wages.
        /// </summary>
        [Fact]
        public void Company_is_saved_in_both_files_found_in_the_master_list_and_updated_by_file_number()
        {
            TestDataBase.New();
            DataObject company = Company("Belda Textiles", "7", "1");
            DataProvider.Save_WorkingCompany_Info_inBothFile(company);

            Assert.Equal(new[] { Row("Belda Textiles", "Kochi", 7, 1000, 11, "2020-04-01", 8.33) },
                Rows(DataProvider.Get_SelectedCompanyName_inMasterInfo(Search("", "1", "Textile")), "comp_name", "comp_place", "comp_fileno", "comp_license", "comp_db_version", "comp_pfdate", "comp_bonus_rate"));
            Assert.Equal(new[] { Row("Belda Textiles", 1) }, Rows(DataProvider.Get_CompanyInfo_from_FileNo(company), "comp_name", "comp_status"));

            company.DO_Company_Name = "Belda Mills";
            company.DO_Company_PF_Dt = "2021-05-02";
            DataProvider.Update_WorkingCompany_Info_inBothFile(company);
            DataProvider.Update_Version_IN_Company_Info(new DataObject { DO_Company_FileNo = "7", DO_Company_Version = "12" });

            Assert.Empty(DataProvider.Get_SelectedCompanyName_inMasterInfo(Search("", "1", "Textile")).Tables[0].Rows);
            Assert.Equal(new[] { Row("Belda Mills", 7, 12, "2021-05-02") }, Rows(DataProvider.Get_SelectedCompanyName_inMasterInfo(Search("7", "1", "mill")), "comp_name", "comp_fileno", "comp_db_version", "comp_pfdate"));
            Assert.Equal(new[] { Row("Belda Mills", 12) }, Rows(DataProvider.Get_CompanyInfo_from_FileNo(company), "comp_name", "comp_db_version"));

            SoftHR_MDIParent.SA_Company_MinWages_01 = "350";
            DataProvider.Save_WorkingCompany_Options(company);
            DataProvider.Insert_Company_Option1_DBF_Name(new DataObject { DO_Company_DBF = "FIRM02" });
            Assert.Equal(new[] { Row("FIRM01", "350") }, Rows(DataProvider.Get_CompanyOption_from_dbName(company), "comp2_db", "comp2_min_wages_01"));
            Assert.Equal(new[] { Row("FIRM02", null) }, Rows(DataProvider.Get_CompanyOption_from_dbName(new DataObject { DO_Company_DBF = "FIRM02" }), "comp2_db", "comp2_min_wages_01"));
        }

        /// <summary>
        /// The last of four saves runs under SA_Company_ProfileID "2000", which puts it outside the
        /// current profile's list. Status "1" lists the two status-1 companies, while "" and "2"
        /// both list only the status-0 one. File number "12" matches part of 112 and 120, and the
        /// company whose number is exactly 12 stays out because of its profile.
        /// </summary>
        [Fact]
        public void Master_search_lists_status_1_or_else_status_0_of_the_open_licence_and_matches_part_of_the_file_number()
        {
            TestDataBase.New();
            DataProvider.Save_WorkingCompany_Info_inBothFile(Company("Alpha Works", "112", "1"));
            DataProvider.Save_WorkingCompany_Info_inBothFile(Company("Alpha Mills", "8", "0"));
            DataProvider.Save_WorkingCompany_Info_inBothFile(Company("Alpha Yarns", "120", "1"));
            SoftHR_MDIParent.SA_Company_ProfileID = "2000";
            DataProvider.Save_WorkingCompany_Info_inBothFile(Company("Alpha Other", "12", "1"));
            // Restored so that the searches below run under profile 1000 again.
            SoftHR_MDIParent.SA_Company_ProfileID = "1000";

            Func<DataObject, object[][]> names = search => Rows(DataProvider.Get_SelectedCompanyName_inMasterInfo(search), "comp_name");
            Assert.Equal(new[] { Row("Alpha Works"), Row("Alpha Yarns") }, names(Search("", "1", "")));
            Assert.Equal(new[] { Row("Alpha Mills") }, names(Search("", "", "alpha")));
            Assert.Equal(new[] { Row("Alpha Mills") }, names(Search("", "2", "")));
            Assert.Equal(new[] { Row("Alpha Works"), Row("Alpha Yarns") }, names(Search("12", "1", "")));
            Assert.Equal(new[] { Row("Alpha Yarns") }, names(Search("12", "1", "yarn")));
        }

        /// <summary>
        /// A file number that does not parse, such as "1,200", raises FormatException before any
        /// write.
        /// </summary>
        [Fact]
        public void Update_refuses_a_non_numeric_file_number_before_either_file_is_touched()
        {
            TestDataBase.New();
            DataProvider.Save_WorkingCompany_Info_inBothFile(Company("Belda Textiles", "7", "1"));

            Assert.Throws<FormatException>(() => DataProvider.Update_WorkingCompany_Info_inBothFile(Company("Renamed", "1,200", "1")));
            // A working file that fails the second statement leaves both files as they were.
            Sql("ALTER TABLE company_info DROP COLUMN comp_minum_daily_wages");
            // Dropping comp_minum_daily_wages from the working file makes its update fail;
            // ThrowsAny accepts whatever error type the database raises.
            Assert.ThrowsAny<Exception>(() => DataProvider.Update_WorkingCompany_Info_inBothFile(Company("Renamed", "7", "1")));

            // Both files are read back directly; "Renamed" in either one would mean a partial
            // write was kept.
            Assert.Equal(new[] { Row("Belda Textiles") }, Rows(DataProvider.MyQuery_Execute_With_DataSet("select comp_name from company_info"), "comp_name"));
            Assert.Equal(new[] { Row("Belda Textiles") }, Rows(DataProvider.MyQuery_Execute_With_DataSet_From_MasterDBF("select comp_name from company_info"), "comp_name"));
        }

        /// <summary>
        /// With file number 7 saved, "007" parses as a number and finds the row. "7A" does not
        /// parse, so it is compared as text, matches nothing and raises no error.
        /// </summary>
        [Theory]
        [InlineData("007", 1)] [InlineData("7A", 0)]
        public void File_number_look_up_compares_a_number_as_a_number_and_anything_else_as_text(string fileNo, int found)
        {
            TestDataBase.New();
            DataProvider.Save_WorkingCompany_Info_inBothFile(Company("Belda Textiles", "7", "1"));

            Assert.Equal(found, DataProvider.Get_CompanyInfo_from_FileNo(new DataObject { DO_Company_FileNo = fileNo }).Tables[0].Rows.Count);
        }

        /// <summary>
        /// One save per master, then a direct look at the stored rows. Codes start at 1, and the
        /// apostrophe in "O'Neil" is stored intact. A DateTime login date and the day-month-year
        /// text "25-07-2024" both come back as "2024-07-25". Cast status 0 is kept, and the bonus
        /// rate text "8.33" is stored as a number.
        /// </summary>
        [Fact]
        public void Masters_users_and_log_times_are_saved_and_designations_listed_with_department_and_user()
        {
            TestDataBase.New();
            DataProvider.Save_New_User_ID(new DataObject { DO_Log_ID = "admin", DO_Log_PW = "pw", DO_User_Name = "Admin O'Neil", DO_UID_Status = "1", DO_UID_Date = new DateTime(2024, 7, 25) });
            DataProvider.Save_Department_Info(new DataObject { DO_Deptt_Name = "Weaving", DO_Deptt_AliasName = "WV", DO_Deptt_Status = "1" });
            DataProvider.Save_Designation_Info(new DataObject { DO_Designation_Name = "Weaver", DO_Designation_UDCode = "1", DO_Designation_Grade = "B", DO_Designation_Status = "1" });
            DataProvider.Save_Designation_Info(new DataObject { DO_Designation_Name = "Clerk", DO_Designation_UDCode = "9", DO_Designation_Status = "1" });
            DataProvider.Save_MaritalStatus_Info(new DataObject { DO_MaritalStatus_Name = "Married", DO_MaritalStatus_Status = "1" });
            DataProvider.Save_Gender_Info(new DataObject { DO_Gender_Name = "Female", DO_Gender_Status = "1" });
            DataProvider.Save_Religion_Info(new DataObject { DO_Religion_Name = "Hindu", DO_Religion_Status = "1" });
            DataProvider.Save_Cast_Info(new DataObject { DO_Cast_Name = "General", DO_Cast_Status = "0" });
            DataProvider.Save_EmpType_Info(new DataObject { DO_EmpType_Name = "Permanent", DO_EmpType_Bonus = "8.33", DO_EmpType_Status = "1" });
            DataProvider.Save_Loginout_DateTime(new DataObject { DO_Log_IDCode = "1", DO_UID_Check = "IN", DO_UID_EEDate = "25-07-2024", DO_UID_EETime = "10:30:15", DO_UID_UsedTime = "5" });

            Assert.Equal(new[] { Row(1, "admin", "Admin O'Neil", 1, "2024-07-25") },
                Rows(DataProvider.MyQuery_Execute_With_DataTable("select * from master_login_info"), "login_code", "login_id", "login_name", "login_status", "login_date"));
            Assert.Equal(new[] { Row(1, "IN", "2024-07-25", "10:30:15", "5") },
                Rows(DataProvider.MyQuery_Execute_With_DataTable("select * from login_datetime"), "mlp_uid", "mlp_inout", "mlp_date", "mlp_time", "mlp_used"));
            Assert.Equal(new[] { Row(1, "Weaving", "WV", 1, 1) }, Rows(DataProvider.MyQuery_Execute_With_DataTable("select * from department_info"), "department_code", "department_name", "department_alias", "department_status", "department_uid"));
            foreach (string[] master in new[] { new[] { "marital_status_info", "maritalstatus", "Married" }, new[] { "gender_info", "gender", "Female" }, new[] { "religion_info", "religion", "Hindu" }, new[] { "emptype_info", "emptype", "Permanent" } })
                Assert.Equal(new[] { Row(1, master[2], 1, 1) }, Rows(DataProvider.MyQuery_Execute_With_DataTable("select * from " + master[0]), master[1] + "_code", master[1] + "_name", master[1] + "_status", master[1] + "_uid"));
            Assert.Equal(new[] { Row("General", 0) }, Rows(DataProvider.MyQuery_Execute_With_DataTable("select * from cast_info"), "cast_name", "cast_status"));
            Assert.Equal(new[] { Row(8.33) }, Rows(DataProvider.MyQuery_Execute_With_DataTable("select * from emptype_info"), "emptype_bonus"));

            // The designation list joins in the department and the user. Weaver, whose department
            // code 1 names Weaving, is listed; Clerk, whose code 9 names no department, is not.
            Assert.Equal(new[] { Row(1, "Weaver", 1, "Weaving", "B", "Admin O'Neil") },
                Rows(DataProvider.Get_All_Designation_Info(new DataObject()), "designation_code", "designation_name", "designation_udeptt", "department_name", "designation_grade", "login_name"));
        }

        /// <summary>
        /// For each of four employee lists, rows are inserted out of serial order, one for another
        /// employee, and one with user code 5, which matches no login. Only employee 101's rows
        /// with a known user come back, ordered by serial number with login_name attached. A
        /// non-numeric code such as "10A" returns an empty table rather than throwing.
        /// </summary>
        [Fact]
        public void An_employees_qualification_experience_family_and_KYC_lists_come_in_serial_order_with_the_user()
        {
            TestDataBase.New();
            DataProvider.Save_New_User_ID(new DataObject { DO_User_Name = "Admin", DO_UID_Date = new DateTime(2024, 7, 25) });
            var lists = new[]
            {
                Tuple.Create("employee_education", "education", "education_emp_name", (Func<DataObject, DataSet>)DataProvider.Get_Qualification_info),
                Tuple.Create("employee_experience", "experience", "experience_emp_name", (Func<DataObject, DataSet>)DataProvider.Get_Experience_info),
                Tuple.Create("employee_family", "family", "family_emp_name", (Func<DataObject, DataSet>)DataProvider.Get_FamilyMember_info),
                Tuple.Create("employee_kyc", "kyc", "kyc_emp_doctype", (Func<DataObject, DataSet>)DataProvider.Get_KYC_Details_info)
            };
            foreach (var list in lists)
            {
                // Builds the column list from the table's prefix, e.g. education_emp_code,
                // education_emp_srno, education_emp_name, education_emp_uid for the first list.
                string insert = "insert into " + list.Item1 + " (" + list.Item2 + "_emp_code, " + list.Item2 + "_emp_srno, " + list.Item3 + ", " + list.Item2 + "_emp_uid) values ";
                Sql(insert + "(101, 2, 'Second', 1)", insert + "(101, 1, 'First', 1)", insert + "(102, 1, 'Other employee', 1)", insert + "(101, 3, 'No user', 5)");

                Assert.Equal(new[] { Row(101, 1, "First", "Admin"), Row(101, 2, "Second", "Admin") },
                    Rows(list.Item4(new DataObject { DO_Emp_EmployeeCode = "101" }), list.Item2 + "_emp_code", list.Item2 + "_emp_srno", list.Item3, "login_name"));
                Assert.Empty(list.Item4(new DataObject { DO_Emp_EmployeeCode = "10A" }).Tables[0].Rows);
            }
        }

        // Two employees, their masters and salary sheets.
        private static void Seed_Registers()
        {
            // Asha (101, Permanent, with an Aadhaar number and a bonus rate) and Bala (102,
            // Casual, no Aadhaar) share designation 1 and department 1. The sheets and attendance
            // rows below refer to them by ids 1 and 2.
            TestDataBase.New();
            Sql("insert into master_state (mstate_name) values ('Kerala')",
                "insert into department_info (department_name) values ('Weaving')",
                "insert into designation_info (designation_name, designation_udeptt) values ('Weaver', 1)",
                "insert into emptype_info (emptype_name) values ('Permanent')",
                "insert into emptype_info (emptype_name) values ('Casual')",
                "insert into employee_info (empinfo_empcode, empinfo_empname, empinfo_emptype, empinfo_designationcode, empinfo_depttcode, empinfo_labwel_worder_id, empinfo_dojoining, empinfo_kyc_aadhaar_no, empinfo_salarymode, empinfo_pfno, empinfo_dbfile, empinfo_statecode, empinfo_bonus_rate) " +
                "values (101, 'Asha', 1, 1, 1, 11, '2018-06-15', '123412341234', 2, 'KR/101', 'FIRM01', 1, 8.33)",
                "insert into employee_info (empinfo_empcode, empinfo_empname, empinfo_emptype, empinfo_designationcode, empinfo_depttcode, empinfo_labwel_worder_id, empinfo_dojoining, empinfo_kyc_aadhaar_no, empinfo_salarymode, empinfo_pfno, empinfo_dbfile, empinfo_statecode) " +
                "values (102, 'Bala', 2, 1, 1, 12, '2019-01-10', null, 7, 'KR/102', 'FIRM02', 1)");
            string insert = "insert into salary_sheet_info (ssi_empinfo_id, ssi_empinfo_empcode, ssi_empinfo_designationcode, ssi_empinfo_depttcode, ssi_insheet_month, " +
                "ssi_payable_lwsalary, ssi_deduction_eelw, ssi_empinfo_basicsalary, ssi_payable_basicsalary, ssi_payable_dearlessamt, ssi_payable_totday, ssi_payable_eleave, " +
                "ssi_payable_pfsalary, ssi_deduction_pfamt, ssi_payable_hraamt, ssi_payable_totalamt, ssi_net_payableamt, ssi_deduct_bonus, ssi_empinfo_eepfrate) values ";
            // Asha has six sheets from 2022-03 to 2023-04, the last with total and net pay of 0.
            // Bala has one sheet, for 2023-01, with fractional amounts, so every sum below can be
            // checked by hand.
            Sql(insert + "(1, 101, 1, 1, '2022-03-01', 900, 10, 9000, 9000, 100, 25, 1, 9000, 1080, 0, 9100, 8000, 0, 12)",
                insert + "(1, 101, 1, 1, '2022-04-01', 1000, 10, 10000, 10000, 500, 26, 1, 10000, 1200, 400, 10900, 9700, 50, 12)",
                insert + "(1, 101, 1, 1, '2023-01-01', 1000, 10, 10000, 10000, 500, 24, 0, 10000, 1200, 400, 10900, 9700, 0, 12)",
                insert + "(1, 101, 1, 1, '2023-02-01', 1200, 0, 10000, 10000, 500, 20, 2, 10000, 1200, 400, 10900, 9700, 0, 12)",
                insert + "(1, 101, 1, 1, '2023-03-01', 1000, 10, 10000, 10000, 500, 22, 0, 10000, 1200, 400, 10900, 9700, 25, 12)",
                insert + "(1, 101, 1, 1, '2023-04-01', 1000, 10, 12000.5, 12000, 600, 23, 0, 12000, 1440, 400, 0, 0, 0, 12)",
                insert + "(2, 102, 1, 1, '2023-01-01', 1250.5, 12.5, 8000.75, 8000.75, 0, 26, 0, 8000.75, 960.09, 0, 8000.75, 7040.66, 0, 10)");
        }

        /// <summary>
        /// The distinct sheet months of Seed_Registers in ascending order.
        /// </summary>
        private static readonly string[] Months = { "2022-03-01", "2022-04-01", "2023-01-01", "2023-02-01", "2023-03-01", "2023-04-01" };

        /// <summary>
        /// The first column of each row, kept in row order.
        /// </summary>
        private static object[] First(DataTable table) { return table.Rows.Cast<DataRow>().Select(row => row[0]).ToArray(); }

        [Fact]
        public void Registers_sum_the_rows_of_their_period_and_filters()
        {
            Seed_Registers();

            DataObject labWel = new DataObject { CheckBoxValue1 = "2023", DO_Emp_EmpType = "" };
            // For 2023 with no employee type filter, WORKADH_ID is the Aadhaar number prefixed
            // with "A", and null where there is none. Bala's January value keeps its fraction, and
            // his March value is null because he has no sheet for it.
            Assert.Equal(new[] { Row(11, "A123412341234", 1000, null, 1000, 4200, "Weaver", "Weaving"), Row(12, null, 1250.5, null, null, 1250.5, "Weaver", "Weaving") },
                Rows(DataProvider.Get_LabWel_YearlyReturn_Details(labWel), "empinfo_labwel_worder_id", "WORKADH_ID", "JAN_VALUE", "FEB_VALUE", "MAR_VALUE", "TOT_VALUE", "DESI_NAME", "DEPTT_NAME"));
            labWel.DO_Emp_EmpType = "1"; labWel.IntegerValue2 = 1; labWel.CheckBoxValue1 = "2022";
            // Employee type "1" leaves only Asha; for 2022 her March and April sheets give 900 +
            // 1000 = 1900.
            Assert.Equal(new[] { Row(11, 900, 1000, 1900) }, Rows(DataProvider.Get_LabWel_YearlyReturn_Details(labWel), "WORKADH_ID", "MAR_VALUE", "APR_VALUE", "TOT_VALUE"));

            DataObject period = new DataObject { DO_Date11 = new DateTime(2022, 4, 1), DO_Date12 = new DateTime(2023, 1, 31), DO_SSI_empinfo_depttcode = "" };
            // April 2022 to January 2023 takes in three sheets. Form 6A groups them by month, so
            // January adds Asha's 10000 and Bala's 8000.75 into 18000.75, and 1200 + 960.09 into
            // 2160.09.
            Assert.Equal(new[] { Row("2022-04-01", 10000, 1200), Row("2023-01-01", 18000.75, 2160.09) },
                Rows(DataProvider.Get_Form6A_Summery(period), "ssi_insheet_month", "pfsalary", "pfamt"));
            // One row per employee and month, but otday, eleave and the amounts are totals over
            // the whole period, repeated on each row. Asha's 50 is 26 + 24 days, 21800 is 2 ×
            // 10900 and 19400 is 2 × 9700.
            Assert.Equal(new[] { Row("Asha", "2022-04-01", "Permanent", 50, 1, 21800, 19400), Row("Asha", "2023-01-01", "Permanent", 50, 1, 21800, 19400), Row("Bala", "2023-01-01", "Casual", 26, 0, 8000.75, 7040.66) },
                Rows(DataProvider.Get_SalarySummery_Register(period), "empinfo_empname", "ssi_insheet_month", "emptype_name", "otday", "eleave", "totalamt", "payableamt"));
            period.DO_SSI_empinfo_depttcode = "1";
            // Department "1" holds both employees, so the ECS leave register matches the summary;
            // department "2" holds no one.
            Assert.Equal(new[] { Row("Asha", 50, 1), Row("Asha", 50, 1), Row("Bala", 26, 0) },
                Rows(DataProvider.Get_Pending_ECSLeave_Register(period), "empinfo_empname", "otday", "eleave"));
            period.DO_SSI_empinfo_depttcode = "2";
            Assert.Empty(DataProvider.Get_Pending_ECSLeave_Register(period).Tables[0].Rows);

            DataObject cutoff = new DataObject { DO_Date11 = new DateTime(2023, 1, 31) };
            // BDA_SALARY adds ssi_payable_basicsalary and ssi_payable_dearlessamt of the sheets up
            // to the cut-off: 9100 + 10500 + 10500 = 30100 for Asha. LAST_BASIC_SALARY (the
            // employee basic, 12000.5) and LAST_WORKING_DATE come from her latest sheet, April
            // 2023, which falls after the cut-off. NoOfMonth counts calendar months from joining
            // to the last sheet, both ends included: June 2018 to April 2023 is 59, January 2019
            // to January 2023 is 49.
            Assert.Equal(new[] { Row("Asha", 30100, 12000.5, "2023-04-01", 59, "Weaver"), Row("Bala", 8000.75, 8000.75, "2023-01-01", 49, "Weaver") },
                Rows(DataProvider.Get_Gratuaty_Register_Details(cutoff), "empinfo_empname", "BDA_SALARY", "LAST_BASIC_SALARY", "LAST_WORKING_DATE", "NoOfMonth", "DESIGNATION_NAME"));
            // This variant gives one row per Asha sheet up to the cut-off, three in all. Each
            // carries 63700, the payable basic plus dearness of all six of her sheets: 9100 + 4 ×
            // 10500 + 12600.
            Assert.Equal(new[] { Row("Asha", 63700, 12000.5, "Weaver"), Row("Asha", 63700, 12000.5, "Weaver"), Row("Asha", 63700, 12000.5, "Weaver"), Row("Bala", 8000.75, 8000.75, "Weaver") },
                Rows(DataProvider.XXXXX_Get_Gratuaty_Register_Details(cutoff), "empinfo_empname", "BDA_SALARY", "LASTBASICSALARY", "designation_name"));
        }

        [Fact]
        public void PF_rows_and_month_lists_come_from_the_saved_sheets()
        {
            Seed_Registers();
            // Three attendance rows over two employees and two months, inserted out of date order.
            Sql("insert into attendance_info (attnds_date, attnds_emp_id) values ('2023-02-01', 1)", "insert into attendance_info (attnds_date, attnds_emp_id) values ('2023-01-01', 1)", "insert into attendance_info (attnds_date, attnds_emp_id) values ('2023-02-01', 2)");

            DataTable pf3A = DataProvider.Get_YearFor_PF3AR(new DataObject { DO_SSI_empinfo_pfno = "KR/101" });
            // Sorted before comparing, since this test does not check the call's row order; Asha's
            // PF number lists all six of her sheet months.
            Assert.Equal(Months, First(pf3A).OrderBy(m => m));
            Assert.Equal(Row("Asha", 12, "2018-06-15", "Kerala"), Rows(pf3A, "empinfo_empname", "ssi_empinfo_eepfrate", "empinfo_dojoining", "mstate_name")[0]);
            Assert.Empty(DataProvider.Get_YearFor_PF3AR(new DataObject { DO_SSI_empinfo_pfno = "KR/102" }).Rows);
            Assert.Equal(Months, First(DataProvider.Get_YearFor_PF6A(new DataObject())));
            Assert.Equal(Months, First(DataProvider.Get_MonthName_of_SalarySheet(new DataObject())));
            // The ESI return list leaves out 2023-04, the sheet whose total and net are 0.
            Assert.Equal(Months.Take(5).ToArray(), First(DataProvider.Get_MonthName_of_Monthly_ESI_Return(new DataObject())));
            // Attendance months come back distinct and ascending, although February was inserted
            // first.
            Assert.Equal(new[] { "2023-01-01", "2023-02-01" }, First(DataProvider.Get_MonthName_of_AttendanceSheet(new DataObject())));
        }

        /// <summary>
        /// Surrounding spaces and letter case do not matter: " desc " gives descending. "Asc" and
        /// text carrying a further statement both give ascending months.
        /// </summary>
        [Theory]
        [InlineData(" desc ", true)] [InlineData("Asc", false)] [InlineData("DESC; drop table salary_sheet_info", false)]
        public void Salary_months_are_listed_in_the_asked_order_and_any_other_text_gives_ascending(string order, bool descending)
        {
            Seed_Registers();

            Assert.Equal(descending ? Months.Reverse() : Months, First(DataProvider.Get_MakedSalary_MonthYear(new DataObject { DO_Record_ASC_DESC = order })));
        }

        [Fact]
        public void Bonus_register_takes_April_to_March_of_the_financial_year_and_names_the_salary_and_bonus_modes()
        {
            Seed_Registers();
            // Two of Asha's advances fall in 2022-2023; Bala's only advance is for 2021-2022,
            // outside the year asked for.
            Sql("insert into bonus_advance (ba_empcode, ba_fyear, ba_mode, ba_advance, ba_pydate) values (101, '2022-2023', 4, 500, '2023-10-15')",
                "insert into bonus_advance (ba_empcode, ba_fyear, ba_mode, ba_advance, ba_pydate) values (101, '2022-2023', 4, 250, '2024-01-10')",
                "insert into bonus_advance (ba_empcode, ba_fyear, ba_mode, ba_advance, ba_pydate) values (102, '2021-2022', 1, 300, '2022-10-15')");
            DataObject year = new DataObject { DO_SSI_sheetin_month = "2022-2023", DO_Emp_EmpType = "", IntegerValue1 = 1 };

            // The financial year runs from April 2022 to March 2023, so Asha's mWORKDAY sums four
            // sheets (26 + 24 + 20 + 22 = 92), leaving out March 2022 and April 2023. Each month
            // column is basic plus dearness (10000 + 500), and null where no sheet exists, as in
            // December. BONUS_PAID 75 is her 50 and 25 bonus deductions, and BONUS_ADVANCE 750 is
            // 500 + 250. The payable date is that of the later advance. Bala, with no advance that
            // year, still appears with 0 paid and null advance fields.
            Assert.Equal(new[]
                {
                    Row("Asha", "Bank Transfer", "Weaving", "Weaver", 26 + 24 + 20 + 22, 10500, 10500, null, 10500, 10500, "Online", 75, 4, 750, "2024-01-10"),
                    Row("Bala", "Cash", "Weaving", "Weaver", 26, null, 8000.75, null, null, null, "Cash", 0, null, null, null)
                },
                Rows(DataProvider.Get_BonusDetailsRegister_ChBx1(year), "empinfo_empname", "SALARY_MODE", "DEPTT_NAME", "DESG_NAME", "mWORKDAY", "mAPRIL", "mJAN", "mDEC", "mFEB", "mMARCH", "BONUS_MODE", "BONUS_PAID", "BONUS_MODE_CODE", "BONUS_ADVANCE", "BONUS_PAYABLE_DATE"));

            year.DO_Emp_EmpType = "2";
            // Employee type "2" keeps only Bala, with his single January sheet.
            Assert.Equal(new[] { Row("Bala", 8000.75) }, Rows(DataProvider.Get_BonusDetailsRegister_ChBx1(year), "empinfo_empname", "mJAN"));
        }
    }
}
