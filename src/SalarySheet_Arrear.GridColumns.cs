using System.Windows.Forms;

namespace BeldaZa
{
    public partial class SalarySheet_Arrear : System.Windows.Forms.Form
    {
        private void Load_dgView_Settings()
        {
            dgView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dgView1.Visible = true;
            dgView1.ReadOnly = false;
            dgView1.Rows.Clear();
            dgView1.Columns.Clear();




            DataGridViewCheckBoxColumn _cob1_Active = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn _txt1_Month = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt2_Year = new DataGridViewTextBoxColumn();
            DataGridViewComboBoxColumn _txt3_Month = new DataGridViewComboBoxColumn();

            DataGridViewTextBoxColumn  _txt4_Year = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt5_payid = new DataGridViewTextBoxColumn();            
            DataGridViewTextBoxColumn _txt6_payempid = new DataGridViewTextBoxColumn();



            DataGridViewTextBoxColumn _txt10_ttsystem = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt11_smname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt12_datetime = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt13_computer = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt14_mainidno = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt15_IdNo = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt16_EmpCode = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt17_empname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt18_sonof = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt19_dojoining = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt20_departmentname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt21_designationname = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt22_section = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt23_gradename = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt24_sex = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt25_basicsalary = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt26_darate = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt27_daperodyesno = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt28_daperodybasic = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt30_dalimit = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt31_dafixed = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt32_hrarate = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt33_hrarate_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt34_hrafixed = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt35_hrafixed_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt36_convallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt37_convallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt38_medicalallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt39_medicalallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt40_maintallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt41_maintallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt42_teaallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt43_teaallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt44_washingallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt45_washingallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt46_specialallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt47_specialallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt48_nightallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt49_nightallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt50_phoneallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt51_phoneallow_cb = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt52_milkallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt53_milkallow_cb = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt54_choiceallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt55_choiceallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt56_otherallow = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt57_otherallow_cb = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt58_burnging = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt59_burnging = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt60_burnging = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt61_basic = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt62_pfno = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt63_wrkday = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt64_wholday = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt65_oholday = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt66_eleave = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt67_clave = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt68_slave = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt69_totstamps = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt70_stamps = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt71_arrear1_desc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt72_arrear2_desc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt73_arrear3_desc = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt74_basicsalary = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt75_Dearlessamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt76_hraamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt77_convamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt78_medicalamt = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt79_maintamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt80_teaamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt81_washingamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt82_specialamt = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt83_nightamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt84_phoneamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt85_milkamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt86_choiceamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt87_otheramt = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt88_totalamt = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt89_pfamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt90_itamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt91_prftaxamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt92_lwfamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt93_loanamt = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt94_gpfamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt95_advamt = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt96_otherded = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt97_totalded = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt98_netamt = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt99_arrear1_desc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt100_arrear2_desc = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt101_arrear3_desc = new DataGridViewTextBoxColumn();


            DataGridViewTextBoxColumn _txt102_basic = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt103_da = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt104_hra = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt105_conv = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt106_medical = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn _txt107_maint = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn _txt108_tea = new DataGridViewTextBoxColumn();


            //Configure the details of the DataGridView columns.
            _cob1_Active.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            _cob1_Active.HeaderText = "Active";
            _cob1_Active.ReadOnly = false;
            _cob1_Active.Width = 50;
            _cob1_Active.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//-----

            _txt1_Month.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _txt1_Month.HeaderText = "Month";
            _txt1_Month.ReadOnly = false;
            _txt1_Month.Visible = false;
            _txt1_Month.Width = 110;
            _txt1_Month.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----

            _txt2_Year.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _txt2_Year.HeaderText = "Year";
            _txt2_Year.ReadOnly = true;
            _txt2_Year.Visible = false;
            _txt2_Year.Width = 100;
            _txt2_Year.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----


            _txt3_Month.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _txt3_Month.HeaderText = "For Month";
            _txt3_Month.ReadOnly = false;
            _txt3_Month.Width = 150;
            _txt3_Month.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----


            _txt4_Year.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            _txt4_Year.HeaderText = "For Year";
            _txt4_Year.ReadOnly = false;
            _txt4_Year.Width = 100;
            _txt4_Year.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----




            _txt5_payid.Visible = false; 
            _txt6_payempid.Visible = false;
            _txt10_ttsystem.Visible = false;
            _txt11_smname.Visible = false;
            _txt12_datetime.Visible = false;
            _txt13_computer.Visible = false;
            _txt14_mainidno.Visible = false;


            //_txt15_IdNo      
            _txt15_IdNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _txt15_IdNo.HeaderText = "Emp.ID";
            _txt15_IdNo.Width = 100;
            _txt15_IdNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

            //_txt16_EmpCode     
            if (SoftHR_MDIParent.SA_Company_empinfo_empcode > 0)
            {
                _txt16_EmpCode.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt16_EmpCode.HeaderText = "Emp.Code";
                _txt16_EmpCode.ReadOnly = false;
                _txt16_EmpCode.Width = 100;
                _txt16_EmpCode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt16_EmpCode.Visible = false;
            }


            //_txt17_empname      
            if (SoftHR_MDIParent.SA_Company_empinfo_empname > 0)
            {
                _txt17_empname.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _txt17_empname.HeaderText = "Name of Employees";
                _txt17_empname.ReadOnly = true;
                _txt17_empname.Width = 200;
                _txt17_empname.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----
            }
            else
            {
                _txt17_empname.Visible = false;
            }

            //_txt18_sonof         
            if (SoftHR_MDIParent.SA_Company_empinfo_sonof > 0)
            {
                _txt18_sonof.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _txt18_sonof.HeaderText = "Father/Husband Name";
                _txt18_sonof.ReadOnly = true;
                _txt18_sonof.Width = 200;
                _txt18_sonof.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----
            }
            else
            {
                _txt18_sonof.Visible = false;
            }

            // _txt19_dojoining      
            if (SoftHR_MDIParent.SA_Company_empinfo_dojoining > 0)
            {
                _txt19_dojoining.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _txt19_dojoining.HeaderText = "D/o Joing";
                _txt19_dojoining.ReadOnly = true;
                _txt19_dojoining.Width = 125;
                _txt19_dojoining.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//-----
            }
            else
            {
                _txt19_dojoining.Visible = false;
            }

            // _txt20_departmentname      
            if (SoftHR_MDIParent.SA_Company_empinfo_depttname > 0)
            {
                _txt20_departmentname.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _txt20_departmentname.HeaderText = "Departments";
                _txt20_departmentname.ReadOnly = true;
                _txt20_departmentname.Width = 150;
                _txt20_departmentname.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----
            }
            else
            {
                _txt20_departmentname.Visible = false;
            }

            //_txt21_designationname         
            if (SoftHR_MDIParent.SA_Company_empinfo_designationname > 0)
            {
                _txt21_designationname.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                _txt21_designationname.HeaderText = "Designation";
                _txt21_designationname.ReadOnly = true;
                _txt21_designationname.Width = 150;
                _txt21_designationname.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//-----
            }
            else
            {
                _txt21_designationname.Visible = false;
            }

            _txt22_section.Visible = false; 
            _txt23_gradename.Visible = false; 
            _txt24_sex.Visible = false;

            //_txt25_basicsalary     
            if (SoftHR_MDIParent.SA_Company_empinfo_basicsalary > 0)
            {
                _txt25_basicsalary.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt25_basicsalary.HeaderText = "Basic Salary";
                _txt25_basicsalary.ReadOnly = false;
                _txt25_basicsalary.Width = 115;
                _txt25_basicsalary.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt25_basicsalary.Visible = false;
            }

            //_txt26_darate      
            if (SoftHR_MDIParent.SA_Company_empinfo_darate > 0)
            {
                _txt26_darate.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt26_darate.HeaderText = "Dearless Allow.";
                _txt26_darate.ReadOnly = false;
                _txt26_darate.Width = 115;
                _txt26_darate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt26_darate.Visible = false;
            }

            _txt27_daperodyesno.Visible = false;
            _txt28_daperodybasic.Visible = false;

            //_txt30_dalimit      
            if (SoftHR_MDIParent.SA_Company_empinfo_dalimit > 0)
            {
                _txt30_dalimit.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt30_dalimit.HeaderText = "DA Limit";
                _txt30_dalimit.ReadOnly = false;
                _txt30_dalimit.Width = 115;
                _txt30_dalimit.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt30_dalimit.Visible = false;
            }

            //_txt31_dafixed      
            if (SoftHR_MDIParent.SA_Company_empinfo_dafixed > 0)
            {
                _txt31_dafixed.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt31_dafixed.HeaderText = "DA Fixed";
                _txt31_dafixed.ReadOnly = false;
                _txt31_dafixed.Width = 115;
                _txt31_dafixed.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt31_dafixed.Visible = false;
            }

            //_txt32_hrarate      
            if (SoftHR_MDIParent.SA_Company_empinfo_hrarate > 0)
            {
                _txt32_hrarate.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt32_hrarate.HeaderText = "HRA Rate";
                _txt32_hrarate.ReadOnly = false;
                _txt32_hrarate.Width = 100;
                _txt32_hrarate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt33_hrarate_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt33_hrarate_cb.HeaderText = "empinfo_hrarate_cb";
                _txt33_hrarate_cb.Visible = false;
                _txt33_hrarate_cb.Width = 100;
                _txt33_hrarate_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt32_hrarate.Visible = false;
                _txt33_hrarate_cb.Visible = false;
            }

            //_txt34_hrafixed      
            if (SoftHR_MDIParent.SA_Company_empinfo_hrafixed > 0)
            {
                _txt34_hrafixed.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt34_hrafixed.HeaderText = "HRA Fixed";
                _txt34_hrafixed.ReadOnly = false;
                _txt34_hrafixed.Width = 100;
                _txt34_hrafixed.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt35_hrafixed_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt35_hrafixed_cb.HeaderText = "empinfo_hrafixed_cb";
                _txt35_hrafixed_cb.Visible = false;
                _txt35_hrafixed_cb.Width = 100;
                _txt35_hrafixed_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

            }
            else
            {
                _txt34_hrafixed.Visible = false;
                _txt35_hrafixed_cb.Visible = false;
            }

            //_txt36_convallow      
            if (SoftHR_MDIParent.SA_Company_empinfo_convallow > 0)
            {
                _txt36_convallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt36_convallow.HeaderText = "Conv.Allow.";
                _txt36_convallow.ReadOnly = false;
                _txt36_convallow.Width = 100;
                _txt36_convallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt37_convallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt37_convallow_cb.HeaderText = "empinfo_convallow_cb";
                _txt37_convallow_cb.Visible = false;
                _txt37_convallow_cb.Width = 100;
                _txt37_convallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt36_convallow.Visible = false;
                _txt37_convallow_cb.Visible = false;
            }

            //_txt38_medicalallow            
            if (SoftHR_MDIParent.SA_Company_empinfo_medicalallow > 0)
            {
                _txt38_medicalallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt38_medicalallow.HeaderText = "Med.Allow.";
                _txt38_medicalallow.ReadOnly = false;
                _txt38_medicalallow.Width = 100;
                _txt38_medicalallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt39_medicalallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt39_medicalallow_cb.HeaderText = "empinfo_medicalallow_cb";
                _txt39_medicalallow_cb.Visible = false;
                _txt39_medicalallow_cb.Width = 100;
                _txt39_medicalallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

            }
            else
            {
                _txt38_medicalallow.Visible = false;
                _txt39_medicalallow_cb.Visible = false;
            }

            //_txt40_maintallow             
            if (SoftHR_MDIParent.SA_Company_empinfo_maintallow > 0)
            {
                _txt40_maintallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt40_maintallow.HeaderText = "Maint.Allow";
                _txt40_maintallow.ReadOnly = false;
                _txt40_maintallow.Width = 100;
                _txt40_maintallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt41_maintallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt41_maintallow_cb.HeaderText = "empinfo_maintallow_cb";
                _txt41_maintallow_cb.Visible = false;
                _txt41_maintallow_cb.Width = 100;
                _txt41_maintallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt40_maintallow.Visible = false;
                _txt41_maintallow_cb.Visible = false;
            }

            //_txt42_teaallow           
            if (SoftHR_MDIParent.SA_Company_empinfo_teaallow > 0)
            {
                _txt42_teaallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt42_teaallow.HeaderText = "Tea Allow.";
                _txt42_teaallow.ReadOnly = false;
                _txt42_teaallow.Width = 100;
                _txt42_teaallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt43_teaallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt43_teaallow_cb.HeaderText = "empinfo_teaallow_cb";
                _txt43_teaallow_cb.Visible = false;
                _txt43_teaallow_cb.Width = 100;
                _txt43_teaallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt42_teaallow.Visible = false;
                _txt43_teaallow_cb.Visible = false;
            }

            //_txt44_washingallow        
            if (SoftHR_MDIParent.SA_Company_empinfo_washingallow > 0)
            {
                _txt44_washingallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt44_washingallow.HeaderText = "Washing Allow.";
                _txt44_washingallow.ReadOnly = false;
                _txt44_washingallow.Width = 100;
                _txt44_washingallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt45_washingallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt45_washingallow_cb.HeaderText = "empinfo_washingallow_cb";
                _txt45_washingallow_cb.Visible = false;
                _txt45_washingallow_cb.Width = 100;
                _txt45_washingallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt44_washingallow.Visible = false;
                _txt45_washingallow_cb.Visible = false;
            }

            //_txt46_specialallow           
            if (SoftHR_MDIParent.SA_Company_empinfo_specialallow > 0)
            {
                _txt46_specialallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt46_specialallow.HeaderText = "Special Allow.";
                _txt46_specialallow.ReadOnly = false;
                _txt46_specialallow.Width = 100;
                _txt46_specialallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt47_specialallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt47_specialallow_cb.HeaderText = "empinfo_specialallow_cb";
                _txt47_specialallow_cb.Visible = false;
                _txt47_specialallow_cb.Width = 100;
                _txt47_specialallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt46_specialallow.Visible = false;
                _txt47_specialallow_cb.Visible = false;
            }

            //_txt48_nightallow           
            if (SoftHR_MDIParent.SA_Company_empinfo_nightallow > 0)
            {
                _txt48_nightallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt48_nightallow.HeaderText = "Night Allow.";
                _txt48_nightallow.ReadOnly = false;
                _txt48_nightallow.Width = 100;
                _txt48_nightallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt49_nightallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt49_nightallow_cb.HeaderText = "empinfo_nightallow_cb";
                _txt49_nightallow_cb.Visible = false;
                _txt49_nightallow_cb.Width = 100;
                _txt49_nightallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt48_nightallow.Visible = false;
                _txt49_nightallow_cb.Visible = false;
            }

            //_txt50_phoneallow          
            if (SoftHR_MDIParent.SA_Company_empinfo_phoneallow > 0)
            {
                _txt50_phoneallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt50_phoneallow.HeaderText = "Phone Allow.";
                _txt50_phoneallow.ReadOnly = false;
                _txt50_phoneallow.Width = 100;
                _txt50_phoneallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt51_phoneallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt51_phoneallow_cb.HeaderText = "empinfo_phoneallow_cb";
                _txt51_phoneallow_cb.Visible = false;
                _txt51_phoneallow_cb.Width = 100;
                _txt51_phoneallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt50_phoneallow.Visible = false;
                _txt51_phoneallow_cb.Visible = false;
            }

            //_txt52_milkallow            
            if (SoftHR_MDIParent.SA_Company_empinfo_milkallow > 0)
            {
                _txt52_milkallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt52_milkallow.HeaderText = "Milk ALlow.";
                _txt52_milkallow.ReadOnly = false;
                _txt52_milkallow.Width = 100;
                _txt52_milkallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt53_milkallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt53_milkallow_cb.HeaderText = "empinfo_milkallow_cb";
                _txt53_milkallow_cb.Visible = false;
                _txt53_milkallow_cb.Width = 100;
                _txt53_milkallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt52_milkallow.Visible = false;
                _txt53_milkallow_cb.Visible = false;
            }

            //_txt54_choiceallow              
            if (SoftHR_MDIParent.SA_Company_empinfo_choiceallow > 0)
            {
                _txt54_choiceallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt54_choiceallow.HeaderText = "Retirals Allow.";
                _txt54_choiceallow.ReadOnly = false;
                _txt54_choiceallow.Width = 100;
                _txt54_choiceallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

                _txt55_choiceallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt55_choiceallow_cb.HeaderText = "empinfo_choiceallow_cb";
                _txt55_choiceallow_cb.Visible = false;
                _txt55_choiceallow_cb.Width = 100;
                _txt55_choiceallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt54_choiceallow.Visible = false;
                _txt55_choiceallow_cb.Visible = false;
            }

            //_txt56_otherallow        
            if (SoftHR_MDIParent.SA_Company_empinfo_otherallow > 0)
            {
                _txt56_otherallow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt56_otherallow.HeaderText = "Other Allow.";
                _txt56_otherallow.ReadOnly = false;
                _txt56_otherallow.Width = 100;
                _txt56_otherallow.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----   

                _txt57_otherallow_cb.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt57_otherallow_cb.HeaderText = "empinfo_otherallow_cb";
                _txt57_otherallow_cb.Visible = false;
                _txt57_otherallow_cb.Width = 100;
                _txt57_otherallow_cb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt56_otherallow.Visible = false;
                _txt57_otherallow_cb.Visible = false;
            }

            //_txt58_burnging   
            _txt58_burnging.Visible = false;
            _txt59_burnging.Visible = false;
            _txt60_burnging.Visible = false;

            //_txt61_basic  
            _txt61_basic.Visible = false;

            //_txt62_pfno 
            _txt62_pfno.Visible = false;

            //_txt63_wrkday        
            if (SoftHR_MDIParent.SA_Company_payable_wrkday > 0)
            {
                _txt63_wrkday.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt63_wrkday.HeaderText = "Wrk-Day";
                _txt63_wrkday.ReadOnly = false;
                _txt63_wrkday.Width = 75;
                _txt63_wrkday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt63_wrkday.Visible = false;
            }

            //_txt64_wholday        
            if (SoftHR_MDIParent.SA_Company_payable_wholday > 0)
            {
                _txt64_wholday.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt64_wholday.HeaderText = "Hol-Day";
                _txt64_wholday.ReadOnly = false;
                _txt64_wholday.Width = 100;
                _txt64_wholday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt64_wholday.Visible = false;
            }

            //_txt65_oholday         
            if (SoftHR_MDIParent.SA_Company_payable_oholday > 0)
            {
                _txt65_oholday.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt65_oholday.HeaderText = "O/H Day";
                _txt65_oholday.ReadOnly = false;
                _txt65_oholday.Width = 100;
                _txt65_oholday.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt65_oholday.Visible = false;
            }

            //_txt66_eleave         
            if (SoftHR_MDIParent.SA_Company_payable_eleave > 0)
            {
                _txt66_eleave.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt66_eleave.HeaderText = "E/L";
                _txt66_eleave.ReadOnly = false;
                _txt66_eleave.Width = 100;
                _txt66_eleave.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt66_eleave.Visible = false;
            }

            //_txt67_clave            
            if (SoftHR_MDIParent.SA_Company_payable_clave > 0)
            {
                _txt67_clave.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt67_clave.HeaderText = "C/L";
                _txt67_clave.ReadOnly = false;
                _txt67_clave.Width = 100;
                _txt67_clave.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt67_clave.Visible = false;
            }

            //_txt68_slave           
            if (SoftHR_MDIParent.SA_Company_payable_slave > 0)
            {
                _txt68_slave.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt68_slave.HeaderText = "S/L";
                _txt68_slave.ReadOnly = false;
                _txt68_slave.Width = 100;
                _txt68_slave.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt68_slave.Visible = false;
            }

            //_txt69_totstamps          
            if (SoftHR_MDIParent.SA_Company_payable_totday > 0)
            {
                _txt69_totstamps.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt69_totstamps.HeaderText = "T-Day";
                _txt69_totstamps.ReadOnly = false;
                _txt69_totstamps.Width = 100;
                _txt69_totstamps.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt69_totstamps.Visible = false;
            }

            //_txt70_stamps          
            _txt70_stamps.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            _txt70_stamps.HeaderText = "Auto";
            _txt70_stamps.ReadOnly = false;
            _txt70_stamps.Width = 75;
            _txt70_stamps.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----

            //_txt71_arrear1_desc  
            _txt71_arrear1_desc.Visible = false; 
            _txt72_arrear2_desc.Visible = false; 
            _txt73_arrear3_desc.Visible = false;




            //_txt74_basicsalary            
            if (SoftHR_MDIParent.SA_Company_payable_basicsalary > 0)
            {
                _txt74_basicsalary.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt74_basicsalary.HeaderText = "Basic Salary";
                _txt74_basicsalary.ReadOnly = true;
                _txt74_basicsalary.Width = 100;
                _txt74_basicsalary.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt74_basicsalary.Visible = false;
            }

            //_txt75_Dearlessamt          
            if (SoftHR_MDIParent.SA_Company_payable_Dearlessamt > 0)
            {
                _txt75_Dearlessamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt75_Dearlessamt.HeaderText = "D/A Value";
                _txt75_Dearlessamt.ReadOnly = true;
                _txt75_Dearlessamt.Width = 100;
                _txt75_Dearlessamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt75_Dearlessamt.Visible = false;
            }

            //_txt76_hraamt         
            if (SoftHR_MDIParent.SA_Company_payable_hraamt > 0)
            {
                _txt76_hraamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt76_hraamt.HeaderText = "HRA Value";
                _txt76_hraamt.ReadOnly = true;
                _txt76_hraamt.Width = 100;
                _txt76_hraamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt76_hraamt.Visible = false;
            }

            //_txt77_convamt         
            if (SoftHR_MDIParent.SA_Company_payable_convamt > 0)
            {
                _txt77_convamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt77_convamt.HeaderText = "Conv.All.";
                _txt77_convamt.ReadOnly = true;
                _txt77_convamt.Width = 100;
                _txt77_convamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt77_convamt.Visible = false;
            }

            //_txt78_medicalamt          
            if (SoftHR_MDIParent.SA_Company_payable_medicalamt > 0)
            {
                _txt78_medicalamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt78_medicalamt.HeaderText = "Med.All.";
                _txt78_medicalamt.ReadOnly = true;
                _txt78_medicalamt.Width = 100;
                _txt78_medicalamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt78_medicalamt.Visible = false;
            }

            //_txt79_maintamt         
            if (SoftHR_MDIParent.SA_Company_payable_maintamt > 0)
            {
                _txt79_maintamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt79_maintamt.HeaderText = "Maint.All.";
                _txt79_maintamt.ReadOnly = true;
                _txt79_maintamt.Width = 100;
                _txt79_maintamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt79_maintamt.Visible = false;
            }

            //_txt80_teaamt             
            if (SoftHR_MDIParent.SA_Company_payable_teaamt > 0)
            {
                _txt80_teaamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt80_teaamt.HeaderText = "Tea All.";
                _txt80_teaamt.ReadOnly = true;
                _txt80_teaamt.Width = 100;
                _txt80_teaamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt80_teaamt.Visible = false;
            }

            //_txt81_washingamt
            if (SoftHR_MDIParent.SA_Company_payable_washingamt > 0)
            {
                _txt81_washingamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt81_washingamt.HeaderText = "Washing";
                _txt81_washingamt.ReadOnly = true;
                _txt81_washingamt.Width = 100;
                _txt81_washingamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt81_washingamt.Visible = false;
            }

            //_txt82_specialamt              
            if (SoftHR_MDIParent.SA_Company_payable_specialamt > 0)
            {
                _txt82_specialamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt82_specialamt.HeaderText = "Special";
                _txt82_specialamt.ReadOnly = true;
                _txt82_specialamt.Width = 100;
                _txt82_specialamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt82_specialamt.Visible = false;
            }

            //_txt83_nightamt     
            if (SoftHR_MDIParent.SA_Company_payable_nightamt > 0)
            {
                _txt83_nightamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt83_nightamt.HeaderText = "Night All.";
                _txt83_nightamt.ReadOnly = true;
                _txt83_nightamt.Width = 100;
                _txt83_nightamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt83_nightamt.Visible = false;
            }

            //_txt84_phoneamt           
            if (SoftHR_MDIParent.SA_Company_payable_phoneamt > 0)
            {
                _txt84_phoneamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt84_phoneamt.HeaderText = "Phone";
                _txt84_phoneamt.ReadOnly = true;
                _txt84_phoneamt.Width = 100;
                _txt84_phoneamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt84_phoneamt.Visible = false;
            }

            //_txt85_milkamt           
            if (SoftHR_MDIParent.SA_Company_payable_milkamt > 0)
            {
                _txt85_milkamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt85_milkamt.HeaderText = "Milk";
                _txt85_milkamt.ReadOnly = true;
                _txt85_milkamt.Width = 100;
                _txt85_milkamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt85_milkamt.Visible = false;
            }

            //_txt86_choiceamt            
            if (SoftHR_MDIParent.SA_Company_payable_choiceamt > 0)
            {
                _txt86_choiceamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt86_choiceamt.HeaderText = "Retirals All.";
                _txt86_choiceamt.ReadOnly = true;
                _txt86_choiceamt.Width = 100;
                _txt86_choiceamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt86_choiceamt.Visible = false;
            }

            //_txt87_otheramt      
            if (SoftHR_MDIParent.SA_Company_payable_otheramt > 0)
            {
                _txt87_otheramt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt87_otheramt.HeaderText = "Other Value";
                _txt87_otheramt.ReadOnly = true;
                _txt87_otheramt.Width = 100;
                _txt87_otheramt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----   
            }
            else
            {
                _txt87_otheramt.Visible = false;
            }

            //_txt88_totalamt         
            if (SoftHR_MDIParent.SA_Company_payable_totalamt > 0)
            {
                _txt88_totalamt.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                _txt88_totalamt.HeaderText = "Total Payable";
                _txt88_totalamt.ReadOnly = true;
                _txt88_totalamt.Width = 100;
                _txt88_totalamt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//-----
            }
            else
            {
                _txt88_totalamt.Visible = false;
            }


            //_txt89_pfamt   
            _txt89_pfamt.Visible = false; 
            _txt90_itamt.Visible = false;
            _txt91_prftaxamt.Visible = false;
            _txt92_lwfamt.Visible = false;
            _txt93_loanamt.Visible = false;
            _txt94_gpfamt.Visible = false;
            _txt95_advamt.Visible = false; 
            _txt96_otherded.Visible = false; 
            _txt97_totalded.Visible = false;
            _txt98_netamt.Visible = false;


            //_txt99_arrear1_desc 
            _txt99_arrear1_desc.Visible = false; 
            _txt100_arrear2_desc.Visible = false; 
            _txt101_arrear3_desc.Visible = false;


            //_txt102_basic 
            _txt102_basic.Visible = false; 
            _txt103_da.Visible = false; 
            _txt104_hra.Visible = false; 
            _txt105_conv.Visible = false; 
            _txt106_medical.Visible = false;
            _txt107_maint.Visible = false; 
            _txt108_tea.Visible = false; 



            _txt3_Month.Items.Clear();
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_01);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_02);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_03);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_04);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_05);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_06);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_07);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_08);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_09);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_10);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_11);
            _txt3_Month.Items.Add(SoftHR_MDIParent.SA_Month_12);


            dgView1.Columns.Add(_cob1_Active);
            dgView1.Columns.Add(_txt1_Month);
            dgView1.Columns.Add(_txt2_Year);
            dgView1.Columns.Add(_txt3_Month);
            dgView1.Columns.Add(_txt4_Year);
            dgView1.Columns.Add(_txt5_payid);
            dgView1.Columns.Add(_txt6_payempid);

            dgView1.Columns.Add(_txt10_ttsystem);
            dgView1.Columns.Add(_txt11_smname);
            dgView1.Columns.Add(_txt12_datetime);
            dgView1.Columns.Add(_txt15_IdNo);
            dgView1.Columns.Add(_txt16_EmpCode);
            dgView1.Columns.Add(_txt17_empname);
            dgView1.Columns.Add(_txt18_sonof);
            dgView1.Columns.Add(_txt19_dojoining);
            dgView1.Columns.Add(_txt20_departmentname);
            dgView1.Columns.Add(_txt21_designationname);

            dgView1.Columns.Add(_txt22_section);
            dgView1.Columns.Add(_txt23_gradename);
            dgView1.Columns.Add(_txt24_sex);
            dgView1.Columns.Add(_txt27_daperodyesno);
            dgView1.Columns.Add(_txt28_daperodybasic);
            dgView1.Columns.Add(_txt25_basicsalary);
            dgView1.Columns.Add(_txt26_darate);
            dgView1.Columns.Add(_txt30_dalimit);
            dgView1.Columns.Add(_txt31_dafixed);
            dgView1.Columns.Add(_txt32_hrarate);
            dgView1.Columns.Add(_txt33_hrarate_cb);
            dgView1.Columns.Add(_txt34_hrafixed);
            dgView1.Columns.Add(_txt35_hrafixed_cb);
            dgView1.Columns.Add(_txt36_convallow);
            dgView1.Columns.Add(_txt37_convallow_cb);
            dgView1.Columns.Add(_txt38_medicalallow);
            dgView1.Columns.Add(_txt39_medicalallow_cb);
            dgView1.Columns.Add(_txt40_maintallow);
            dgView1.Columns.Add(_txt41_maintallow_cb);
            dgView1.Columns.Add(_txt42_teaallow);
            dgView1.Columns.Add(_txt43_teaallow_cb);
            dgView1.Columns.Add(_txt44_washingallow);
            dgView1.Columns.Add(_txt45_washingallow_cb);
            dgView1.Columns.Add(_txt46_specialallow);
            dgView1.Columns.Add(_txt47_specialallow_cb);
            dgView1.Columns.Add(_txt48_nightallow);
            dgView1.Columns.Add(_txt49_nightallow_cb);
            dgView1.Columns.Add(_txt50_phoneallow);
            dgView1.Columns.Add(_txt51_phoneallow_cb);
            dgView1.Columns.Add(_txt52_milkallow);
            dgView1.Columns.Add(_txt53_milkallow_cb);
            dgView1.Columns.Add(_txt54_choiceallow);
            dgView1.Columns.Add(_txt55_choiceallow_cb);
            dgView1.Columns.Add(_txt56_otherallow);
            dgView1.Columns.Add(_txt57_otherallow_cb);
            dgView1.Columns.Add(_txt58_burnging);
            dgView1.Columns.Add(_txt59_burnging);
            dgView1.Columns.Add(_txt60_burnging);
            dgView1.Columns.Add(_txt61_basic);
            dgView1.Columns.Add(_txt62_pfno);
            dgView1.Columns.Add(_txt63_wrkday);
            dgView1.Columns.Add(_txt64_wholday);
            dgView1.Columns.Add(_txt65_oholday);
            dgView1.Columns.Add(_txt66_eleave);
            dgView1.Columns.Add(_txt67_clave);
            dgView1.Columns.Add(_txt68_slave);
            dgView1.Columns.Add(_txt69_totstamps);
            dgView1.Columns.Add(_txt70_stamps);
            dgView1.Columns.Add(_txt71_arrear1_desc);
            dgView1.Columns.Add(_txt72_arrear2_desc);
            dgView1.Columns.Add(_txt73_arrear3_desc);
            dgView1.Columns.Add(_txt13_computer);
            dgView1.Columns.Add(_txt14_mainidno);
            dgView1.Columns.Add(_txt74_basicsalary);
            dgView1.Columns.Add(_txt75_Dearlessamt);
            dgView1.Columns.Add(_txt76_hraamt);
            dgView1.Columns.Add(_txt77_convamt);
            dgView1.Columns.Add(_txt78_medicalamt);
            dgView1.Columns.Add(_txt79_maintamt);
            dgView1.Columns.Add(_txt80_teaamt);
            dgView1.Columns.Add(_txt81_washingamt);
            dgView1.Columns.Add(_txt82_specialamt);
            dgView1.Columns.Add(_txt83_nightamt);
            dgView1.Columns.Add(_txt84_phoneamt);
            dgView1.Columns.Add(_txt85_milkamt);
            dgView1.Columns.Add(_txt86_choiceamt);
            dgView1.Columns.Add(_txt87_otheramt);
            dgView1.Columns.Add(_txt88_totalamt);
            dgView1.Columns.Add(_txt89_pfamt);
            dgView1.Columns.Add(_txt90_itamt);
            dgView1.Columns.Add(_txt91_prftaxamt);
            dgView1.Columns.Add(_txt92_lwfamt);
            dgView1.Columns.Add(_txt93_loanamt);
            dgView1.Columns.Add(_txt94_gpfamt);
            dgView1.Columns.Add(_txt95_advamt);
            dgView1.Columns.Add(_txt96_otherded);
            dgView1.Columns.Add(_txt97_totalded);
            dgView1.Columns.Add(_txt98_netamt);
            dgView1.Columns.Add(_txt99_arrear1_desc);
            dgView1.Columns.Add(_txt100_arrear2_desc);
            dgView1.Columns.Add(_txt101_arrear3_desc);
            dgView1.Columns.Add(_txt102_basic);
            dgView1.Columns.Add(_txt103_da);
            dgView1.Columns.Add(_txt104_hra);
            dgView1.Columns.Add(_txt105_conv);
            dgView1.Columns.Add(_txt106_medical);
            dgView1.Columns.Add(_txt107_maint);
            dgView1.Columns.Add(_txt108_tea);
            this.dgView1.Refresh();
        }
    }
}
