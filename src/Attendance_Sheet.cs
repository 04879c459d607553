/*
 * Sets up an attendance entry screen: on load it applies shared form settings, gives three date
 * pickers the application's date format, fills the shift list, and then builds two grids from
 * scratch. The first grid takes one row per employee, and only its Emp.Code, Work Hours and
 * Remarks columns accept typing; Work Hours and Day are shown or hidden according to two check
 * boxes read at build time. The second grid is a read-only employee list with whole-row selection.
 * Rebuilding the grids also empties the duplicate-tracking list and sets the serial counter back
 * to zero, so calling the rebuild resets the whole sheet.
 */
using System;
using System.Windows.Forms;

using SSTools;
using BeldaZa.DataLayer;

using Microsoft.Win32;
using System.Data.SqlClient;



namespace BeldaZa
{
    public partial class Attendance_Sheet : Form
    {
        private string sFileName;
        private Microsoft.Office.Interop.Excel.Workbook xlWorkBook;
        private Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private SSTools.DTPicker dtPicker1;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Label label2;
        private SSTools.CBBox cbBox1;
        private System.Windows.Forms.Panel panel3;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Declared public rather than private, so code outside this form can reach the entry grid
        /// directly.
        /// </summary>
        public SSTools.DGView dgView1;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label35;
        private SSTools.DTPicker dtPicker2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private SSTools.CTBox ctBox3;
        private SSTools.CTBox ctBox2;
        private SSTools.CTBox ctBox1;
        /// <summary>
        /// Public like dgView1, so code outside the form can reach the employee list grid.
        /// </summary>
        public SSTools.DGView dgView2;
        private SSTools.DTPicker dtPicker3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        /// <summary>
        /// Created by a field initializer, so it runs before the constructor body and
        /// InitializeComponent. If the Excel COM object cannot be created, the form itself cannot
        /// be constructed.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();

        /// <summary>
        /// Serial counter for the sheet. Load_dgView_Settings sets it back to 0 each time the grids
        /// are rebuilt.
        /// </summary>
        int Sheet_SRNo = 0;

        /// <summary>
        /// Kept in memory as a ListBox instance. Load_dgView_Settings empties it together with the
        /// grid rows, so whatever it holds lasts only for the current sheet.
        /// </summary>
        System.Windows.Forms.ListBox CheckEmpDoubling = new System.Windows.Forms.ListBox();

        private System.ComponentModel.IContainer components = null;

        public Attendance_Sheet()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: shared settings first, then pickers and shift list, then the
        /// grids. The grids come last because their column visibility reads the two check boxes as
        /// they stand at that moment.
        /// </summary>
        private void Attendance_Sheet_Load(object sender, EventArgs e)
        {
            Soft_Setting SS = new Soft_Setting();
            SS.Form_Setting(this);
                       
            // Assigned after SS.Form_Setting(this), so this caption is the final value whatever
            // the shared settings set.
            this.Text = "Attendance Sheet";
            
            // Only the first picker starts visible. The other two are hidden but still get the
            // same format here, so they show dates the same way if made visible later.
            dtPicker1.Visible = true;
            dtPicker1.CustomFormat = SoftHR_MDIParent.SA_Date_Format;
            // CustomFormat takes effect only while Format is Custom, so both settings are needed
            // for the shared date format to appear.
            dtPicker1.Format = DateTimePickerFormat.Custom;

            dtPicker2.Visible = false;
            dtPicker2.CustomFormat = SoftHR_MDIParent.SA_Date_Format;
            dtPicker2.Format = DateTimePickerFormat.Custom;

            dtPicker3.Visible = false;
            dtPicker3.CustomFormat = SoftHR_MDIParent.SA_Date_Format;
            dtPicker3.Format = DateTimePickerFormat.Custom;

            
            // Both the grid and the report viewer fill their container. The grid starts visible
            // and the viewer hidden, so the entry grid is what the user sees first.
            dgView1.Visible = true;
            dgView1.Dock = DockStyle.Fill;
            reportViewer1.Dock = DockStyle.Fill;
            reportViewer1.Visible = false;
            
            // Four shift values are added in a fixed order. Selecting index 0 right after means a
            // shift is already chosen when the form opens, never an empty selection.
            cbBox1.Items.Add(SoftHR_MDIParent.SA_Attendance_Shift_01);
            cbBox1.Items.Add(SoftHR_MDIParent.SA_Attendance_Shift_02);
            cbBox1.Items.Add(SoftHR_MDIParent.SA_Attendance_Shift_03);
            cbBox1.Items.Add(SoftHR_MDIParent.SA_Attendance_Shift_04);
            cbBox1.SelectedIndex = 0; 
            
            panel7.Visible = false;            

            // Runs after the check boxes exist with their current states, because Work Hours and
            // Day visibility are copied from them inside this call. Focus then goes to the first
            // date picker so entry starts with the date.
            Load_dgView_Settings();            
            dtPicker1.Focus();
        }

        /// <summary>
        /// Rebuilds both grids: it clears rows and columns, recreates every column and sets the
        /// serial counter to 0. Any rows already entered are discarded, so this method also serves
        /// to reset the sheet.
        /// </summary>
        private void Load_dgView_Settings()
        {
            panel1.Enabled = true;                                    
            
            // Cleared together with the grid rows so the duplicate list never refers to rows that
            // no longer exist.
            CheckEmpDoubling.Items.Clear();  
            
            // EditOnEnter starts editing as soon as a cell gets focus. AllowUserToAddRows keeps a
            // blank row at the bottom for the next entry.
            dgView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dgView1.AllowUserToAddRows = true;
            // The data source must be detached before Rows.Clear. WinForms throws an
            // InvalidOperationException when rows of a data-bound grid are cleared in code.
            dgView1.DataSource = null;
            dgView1.ReadOnly = false; 

            dgView1.Enabled = true;                        
            // Rows are cleared before columns, and the grid is left empty, ready for the columns
            // recreated below.
            dgView1.Rows.Clear();
            dgView1.Columns.Clear();

            // The variable numbers do not match grid positions; the Add order further down decides
            // the column indexes.
            DataGridViewTextBoxColumn newcolumn0 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn01 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn15 = new DataGridViewTextBoxColumn();
            DataGridViewComboBoxColumn newcolumn21 = new DataGridViewComboBoxColumn();
            DataGridViewTextBoxColumn newcolumn52 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn53 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn54 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn55 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn56 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn57 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn58 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn59 = new DataGridViewTextBoxColumn();

            // Serial column: read-only at column level, so the grid's ReadOnly = false does not
            // let the user type into it.
            newcolumn0.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn0.HeaderText = "SR.";
            newcolumn0.ReadOnly = true;
            newcolumn0.Visible = true;
            newcolumn0.Width = 50;
            newcolumn0.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Hidden columns such as Biometrics ID and Emp.ID still hold cell values, so code can
            // carry data in them without showing it.
            newcolumn01.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn01.HeaderText = "Biometrics ID";
            newcolumn01.ReadOnly = true;
            newcolumn01.Visible = false;
            newcolumn01.Width = 150;
            newcolumn01.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn1.HeaderText = "Emp.ID";
            newcolumn1.ReadOnly = true;
            newcolumn1.Visible = false;
            newcolumn1.Width = 100;
            newcolumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // First of the three columns the user can type into (Emp.Code, Work Hours, Remarks).
            // Every other column has ReadOnly = true, and column-level ReadOnly overrides the
            // grid-level setting.
            newcolumn2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn2.HeaderText = "Emp.Code";
            newcolumn2.ReadOnly = false;
            newcolumn2.Visible = true;
            newcolumn2.Width = 100;
            newcolumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn3.HeaderText = "Rank";
            newcolumn3.ReadOnly = true;
            newcolumn3.Visible = false;
            newcolumn3.Width = 100;
            newcolumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn4.HeaderText = "Employee Name";
            newcolumn4.ReadOnly = true;
            newcolumn4.Visible = true;
            newcolumn4.Width = 200;
            newcolumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn5.HeaderText = "Father's Name";
            newcolumn5.ReadOnly = true;
            newcolumn5.Visible = true;
            newcolumn5.Width = 200;
            newcolumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn6.HeaderText = "Job Type";
            newcolumn6.ReadOnly = true;
            newcolumn6.Visible = false;
            newcolumn6.Width = 150;
            newcolumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn7.HeaderText = "Department";
            newcolumn7.ReadOnly = true;
            newcolumn7.Visible = true;
            newcolumn7.Width = 125;
            newcolumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn8.HeaderText = "Designation";
            newcolumn8.ReadOnly = true;
            newcolumn8.Visible = true;
            newcolumn8.Width = 125;
            newcolumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn9.HeaderText = "Shift";
            newcolumn9.ReadOnly = true;
            newcolumn9.Visible = false;
            newcolumn9.Width = 100;
            newcolumn9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn10.HeaderText = "Shift IN";
            newcolumn10.ReadOnly = true;
            newcolumn10.Visible = false;
            newcolumn10.Width = 115;
            newcolumn10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn11.HeaderText = "Lunch OUT";
            newcolumn11.ReadOnly = true;
            newcolumn11.Visible = false;
            newcolumn11.Width = 115;
            newcolumn11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn12.HeaderText = "Lunch IN";
            newcolumn12.ReadOnly = true;
            newcolumn12.Visible = false;
            newcolumn12.Width = 115;
            newcolumn12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn13.HeaderText = "Start OUT";
            newcolumn13.ReadOnly = true;
            newcolumn13.Visible = false;
            newcolumn13.Width = 115;
            newcolumn13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Work Hours is editable, but its visibility follows checkBox1 as read once here.
            // Changing the box afterwards has no effect on this column until the grid is rebuilt.
            newcolumn14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn14.HeaderText = "Work Hours";
            newcolumn14.ReadOnly = false;

            if (checkBox1.Checked)
            {
                newcolumn14.Visible = true;
            }
            else
            {
                newcolumn14.Visible = false;
            }

            newcolumn14.Width = 115;
            newcolumn14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn15.HeaderText = "Status";
            newcolumn15.ReadOnly = true;
            newcolumn15.Visible = false;
            newcolumn15.Width = 100;
            newcolumn15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Attendance is a combo column marked read-only. Its values therefore come from code,
            // chosen from the list added after the columns are placed in the grid.
            newcolumn21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn21.HeaderText = "Attendance";
            newcolumn21.ReadOnly = true;
            newcolumn21.Visible = true;
            newcolumn21.Width = 150;
            newcolumn21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn52.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn52.HeaderText = "Day";
            newcolumn52.ReadOnly = true;

            // Day visibility follows checkBox2 in the same one-time way that Work Hours follows
            // checkBox1.
            if (checkBox2.Checked)
                newcolumn52.Visible = true;
            else
                newcolumn52.Visible = false;

            newcolumn52.Width = 100;
            newcolumn52.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn53.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn53.HeaderText = "D/o Join";
            newcolumn53.ReadOnly = true;
            newcolumn53.Visible = false;
            newcolumn53.Width = 115;
            newcolumn53.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            newcolumn54.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn54.HeaderText = "D/o Birth";
            newcolumn54.ReadOnly = true;
            newcolumn54.Visible = false;
            newcolumn54.Width = 115;
            newcolumn54.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            newcolumn55.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn55.HeaderText = "Current Address";
            newcolumn55.ReadOnly = true;
            newcolumn55.Visible = false;
            newcolumn55.Width = 100;
            newcolumn55.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn56.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn56.HeaderText = "Mob.No.";
            newcolumn56.ReadOnly = true;
            newcolumn56.Visible = false;
            newcolumn56.Width = 100;
            newcolumn56.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn57.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn57.HeaderText = "Resi.Ph.No.";
            newcolumn57.ReadOnly = true;
            newcolumn57.Visible = false;
            newcolumn57.Width = 150;
            newcolumn57.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Remarks is the third user-editable column and the widest one, at 275 pixels.
            newcolumn58.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn58.HeaderText = "Remarks";
            newcolumn58.ReadOnly = false;
            newcolumn58.Visible = true;
            newcolumn58.Width = 275;
            newcolumn58.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // Dup.EmpCode is hidden and read-only, so values in it are written only by code and
            // never shown.
            newcolumn59.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            newcolumn59.HeaderText = "Dup.EmpCode";
            newcolumn59.ReadOnly = true;
            newcolumn59.Visible = false;
            newcolumn59.Width = 150;
            newcolumn59.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Grid indexes follow this Add order, not the variable names. For example newcolumn2
            // (Emp.Code) lands at index 3, newcolumn14 (Work Hours) at 15, newcolumn21
            // (Attendance) at 17, newcolumn58 (Remarks) at 24 and newcolumn59 at 25, for 26
            // columns in all (0 to 25).
            dgView1.Columns.Add(newcolumn0);
            dgView1.Columns.Add(newcolumn01);
            dgView1.Columns.Add(newcolumn1);
            dgView1.Columns.Add(newcolumn2);
            dgView1.Columns.Add(newcolumn3);
            dgView1.Columns.Add(newcolumn4);
            dgView1.Columns.Add(newcolumn5);
            dgView1.Columns.Add(newcolumn6);
            dgView1.Columns.Add(newcolumn7);
            dgView1.Columns.Add(newcolumn8);
            dgView1.Columns.Add(newcolumn9);
            dgView1.Columns.Add(newcolumn10);
            dgView1.Columns.Add(newcolumn11);
            dgView1.Columns.Add(newcolumn12);
            dgView1.Columns.Add(newcolumn13);
            dgView1.Columns.Add(newcolumn14);
            dgView1.Columns.Add(newcolumn15);
            dgView1.Columns.Add(newcolumn21);
            dgView1.Columns.Add(newcolumn52);
            dgView1.Columns.Add(newcolumn53);
            dgView1.Columns.Add(newcolumn54);
            dgView1.Columns.Add(newcolumn55);
            dgView1.Columns.Add(newcolumn56);
            dgView1.Columns.Add(newcolumn57);
            dgView1.Columns.Add(newcolumn58);
            dgView1.Columns.Add(newcolumn59);            
            dgView1.Refresh();

            // Eleven attendance values fill the combo list. A combo cell whose value is not one of
            // these Items raises the grid's DataError event when drawn, so values set from code
            // should come from this same set.
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_01);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_02);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_03);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_04);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_05);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_06);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_07);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_08);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_09);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_10);
            newcolumn21.Items.Add(SoftHR_MDIParent.SA_Employee_Attendance_11);

            // The second grid is a display list: it can be edited only through code, a click
            // selects the whole row, and no blank new row is offered.
            dgView2.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dgView2.AllowUserToAddRows = false;
            dgView2.ReadOnly = true; 
            
            // Rows are cleared before columns here too, leaving the list empty until it is filled
            // again.
            dgView2.Rows.Clear();
            dgView2.Columns.Clear();



            DataGridViewTextBoxColumn newcolumn1101 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1102 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1103 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1104 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1105 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1106 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1107 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1108 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn newcolumn1109 = new DataGridViewTextBoxColumn();

            newcolumn1101.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn1101.HeaderText = "SR.";
            newcolumn1101.Visible = true;
            newcolumn1101.Width = 50;
            newcolumn1101.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The ID column is configured before EmpCode but is hidden; the Add order below
            // decides where each one sits.
            newcolumn1103.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn1103.HeaderText = "ID.";
            newcolumn1103.Visible = false;
            newcolumn1103.Width = 50;
            newcolumn1103.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            newcolumn1102.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn1102.HeaderText = "EmpCode";
            newcolumn1102.Visible = true;
            newcolumn1102.Width = 100;
            newcolumn1102.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            newcolumn1104.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn1104.HeaderText = "Empolyee Name";
            newcolumn1104.Visible = true;
            newcolumn1104.Width = 200;
            newcolumn1104.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn1105.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn1105.HeaderText = "Relative's Name";
            newcolumn1105.Visible = true;
            newcolumn1105.Width = 225;
            newcolumn1105.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            newcolumn1106.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn1106.HeaderText = "Mob.No.";
            newcolumn1106.Visible = true;
            newcolumn1106.Width = 110;
            newcolumn1106.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            newcolumn1107.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn1107.HeaderText = "Deptt.Name";
            newcolumn1107.Visible = true;
            newcolumn1107.Width = 200;
            newcolumn1107.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn1108.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            newcolumn1108.HeaderText = "Designation";
            newcolumn1108.Visible = true;
            newcolumn1108.Width = 200;
            newcolumn1108.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            newcolumn1109.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            newcolumn1109.HeaderText = "Aadhaar";
            newcolumn1109.Visible = true;
            newcolumn1109.Width = 175;
            newcolumn1109.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // Add order here differs from the variable numbers. Index 0 is SR., index 1 the hidden
            // ID (newcolumn1103), index 2 EmpCode (newcolumn1102), and Designation (newcolumn1108)
            // at index 6 comes before Deptt.Name (newcolumn1107) at index 7. That makes nine
            // columns, indexes 0 to 8.
            dgView2.Columns.Add(newcolumn1101);
            dgView2.Columns.Add(newcolumn1103);
            dgView2.Columns.Add(newcolumn1102);
            dgView2.Columns.Add(newcolumn1104);
            dgView2.Columns.Add(newcolumn1105);
            dgView2.Columns.Add(newcolumn1106);
            dgView2.Columns.Add(newcolumn1108);
            dgView2.Columns.Add(newcolumn1107);
            dgView2.Columns.Add(newcolumn1109);

            dgView2.Refresh();

            // Set back to 0 as the last step of the rebuild, so the serial count starts again
            // together with the empty grids and the cleared duplicate list.
            Sheet_SRNo = 0;            
        }
        

        private void cbBox1_Leave(object sender, EventArgs e)
        {
        }

    }
}
