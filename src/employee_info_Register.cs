/*
 * Shows employee records in a read-only grid that the user narrows with six text filters, four
 * drop-down filters and an Active/Inactive/Both choice, and can copy into a new Excel workbook. On
 * Load, PerLoad_Info builds the grid's 106 columns. Load_EmployeeInfo then copies the filter
 * values into a BusinessLayer.DataObject, gets a DataSet from
 * DataLayer.DataProvider.Get_EmployeeInfo_Register and adds one grid row per returned record.
 * Every filter control's change event calls Load_EmployeeInfo again, so each keystroke or
 * selection reruns the query and rebuilds every row. The string field LoadSetting_First_Time
 * decides whether a load also rebuilds the drop-down lists. Column positions are shared state: the
 * info strip, the double-click handler and the Excel export all read cells by fixed index.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using BeldaZa.DataLayer;

namespace BeldaZa
{
    public partial class employee_info_Register : Form
    {
        /// <summary>
        /// One ToolTip instance serves all seven info labels in the strip under the grid. Each
        /// label's MouseEnter handler calls SetToolTip for that label only, which attaches or
        /// replaces that label's text without touching the others. Its balloon and colour settings
        /// are applied in the Load handler, before any label can be hovered.
        /// </summary>
        ToolTip ToolTip = new ToolTip();
        /// <summary>
        /// Flag read by Load_EmployeeInfo. While it holds "Y", a load clears the four drop-down
        /// filter lists and refills them with the distinct values of the rows it returns. Every
        /// load ends by setting it to "N", so later loads leave the lists and their selections
        /// alone. It starts as "Y" so the first load from the Load handler fills the lists, and
        /// brn_ref_Click sets it back to "Y" to rebuild them. Any value other than "Y" behaves like
        /// "N".
        /// </summary>
        string LoadSetting_First_Time = "Y";
        /// <summary>
        /// Builds the controls and attaches their event handlers through InitializeComponent; no
        /// data is read until the Load event. Inside InitializeComponent, radioButton3's Checked is
        /// set to true before its CheckedChanged handler is attached, so constructing the form
        /// triggers no reload.
        /// </summary>
        public employee_info_Register()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form is first shown, and the order of its steps matters. Soft_Setting
        /// is applied first. The columns must exist before Load_EmployeeInfo adds rows, because a
        /// DataGridView with no columns cannot take rows. Focus goes to the grid last, so keyboard
        /// input reaches the grid straight away.
        /// </summary>
        private void employee_info_Register_Load(object sender, EventArgs e)
        {
            // Form_Setting receives the whole form. The settings below are applied after it, so
            // where both touch the same property, the values set here are the ones that remain.
            Soft_Setting clsSetting = new Soft_Setting();
            clsSetting.Form_Setting(this);
            this.Text = "Employee's Register";
            this.dgView1.Visible = true;
            // The grid and the report viewer both sit in panel2. Docking both to Fill and hiding
            // the viewer leaves the grid covering the whole panel, above the filter panel that the
            // designer docks to the bottom.
            this.dgView1.Dock = DockStyle.Fill;
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Visible = false;
            // With ShowAlways set, the label tips appear even when this form is not the active
            // window. The same four settings are applied again after the data load below, with the
            // same values.
            ToolTip.IsBalloon = true;
            ToolTip.ShowAlways = true;
            ToolTip.BackColor = Color.Navy; ;
            ToolTip.ForeColor = Color.Red;
            cbBox5.Enabled = false;
            cbBox6.Enabled = false;

            // Columns first, then data. The Rows.Add call in Load_EmployeeInfo supplies 106 values
            // in column order, so the columns must already exist when the first load runs.
            PerLoad_Info();
            // LoadSetting_First_Time still holds "Y" here, so this first load also fills the
            // gender, religion, cast and employee-type lists from the rows it returns. The text
            // boxes are empty and radioButton3 (Both) is checked from the designer, so the request
            // carries empty strings for every filter and for the status.
            Load_EmployeeInfo();
            ToolTip.IsBalloon = true;
            ToolTip.ShowAlways = true;
            ToolTip.BackColor = Color.Navy; ;
            ToolTip.ForeColor = Color.Red;
            // Giving the grid focus lets the Escape handler in dgView1_KeyDown close the form
            // without first clicking into the grid.
            dgView1.Focus();
        }
        /// <summary>
        /// Defines the grid's 106 text columns with their headers, widths, alignment and
        /// visibility. It clears rows and columns first, so calling it again rebuilds the grid
        /// instead of doubling it. Column position is the contract with the rest of the form: the
        /// n-th Columns.Add call gives index n-1. The Rows.Add argument order, dgView1_CellEnter,
        /// dgView1_DoubleClick and button3_Click all rely on those indexes.
        /// </summary>
        private void PerLoad_Info()
        {
            // Programmatic edit mode together with ReadOnly stops users typing into cells. Turning
            // off AllowUserToAddRows removes the blank new-row at the bottom, so every entry in
            // Rows is an employee row; the export loop and the double-click handler depend on
            // that.
            this.dgView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgView1.AllowUserToAddRows = false;
            this.dgView1.ReadOnly = true;
            this.dgView1.Enabled = true;
            this.dgView1.Visible = true;
            // Clearing both collections is what makes the method repeatable; any rows left from an
            // earlier load are dropped along with the columns.
            this.dgView1.Rows.Clear();
            this.dgView1.Columns.Clear();


            // One column object per grid position, dgvCol1 to dgvCol106. The number in each name
            // is the column index plus one: dgvCol4 ends up at index 3, the employee-code column
            // that the double-click and export code read.
            DataGridViewTextBoxColumn dgvCol1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol15 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol16 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol17 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol18 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol19 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol20 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol21 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol22 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol23 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol24 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol25 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol26 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol27 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol28 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol29 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol30 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol31 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol32 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol33 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol34 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol35 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol36 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol37 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol38 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol39 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol40 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol41 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol42 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol43 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol44 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol45 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol46 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol47 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol48 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol49 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol50 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol51 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol52 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol53 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol54 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol55 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol56 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol57 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol58 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol59 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol60 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol61 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol62 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol63 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol64 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol65 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol66 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol67 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol68 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol69 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol70 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol71 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol72 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol73 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol74 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol75 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol76 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol77 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol78 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol79 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol80 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol81 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol82 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol83 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol84 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol85 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol86 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol87 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol88 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol89 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol90 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol91 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol92 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol93 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol94 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol95 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol96 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol97 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol98 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol99 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol100 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol101 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol102 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol103 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol104 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol105 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn dgvCol106 = new DataGridViewTextBoxColumn();


            // Column 0 holds the running serial number produced by Load_EmployeeInfo, not a
            // database value. The export writes its own serial instead of reading this cell.
            dgvCol1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol1.HeaderText = "SR.";
            dgvCol1.Width = 60;
            dgvCol1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol2.HeaderText = "Emp ID";
            // The Emp ID column (index 1) is shown only when SoftHR_MDIParent.SA_User_Code equals
            // 2. Hidden or not, it stays at index 1 and every load fills it, so later indexes
            // never shift. The Excel export skips it in both cases.
            if (SoftHR_MDIParent.SA_User_Code == 2)
            {
                dgvCol2.Visible = true;
            }
            else
            {
                dgvCol2.Visible = false;
            }
            dgvCol2.Width = 75;
            dgvCol2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol3.HeaderText = "Type of Emp.";
            dgvCol3.Width = 200;
            dgvCol3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // Index 3, Emp.Code, is the value dgView1_DoubleClick hands to the opened form and the
            // value dgView1_CellEnter shows in label11.
            dgvCol4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol4.HeaderText = "Emp.Code";
            dgvCol4.Width = 100;
            dgvCol4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol5.HeaderText = "Employee Name";
            dgvCol5.Width = 200;
            dgvCol5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol6.HeaderText = "Father's Name";
            dgvCol6.Width = 200;
            dgvCol6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol7.HeaderText = "D/o Birth";
            dgvCol7.Width = 100;
            dgvCol7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol8.HeaderText = "D/o Join";
            dgvCol8.Width = 100;
            dgvCol8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol9.HeaderText = "Department";
            dgvCol9.Width = 150;
            dgvCol9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol10.HeaderText = "Designation";
            dgvCol10.Width = 150;
            dgvCol10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol11.HeaderText = "Status";
            dgvCol11.Width = 100;
            dgvCol11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol12.HeaderText = "Rank";
            dgvCol12.Width = 100;
            dgvCol12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol13.HeaderText = "Employee Address";
            dgvCol13.Width = 300;
            dgvCol13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol14.HeaderText = "State";
            dgvCol14.Width = 150;
            dgvCol14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol15.HeaderText = "Permanent Address";
            dgvCol15.Width = 300;
            dgvCol15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol16.HeaderText = "Domicile State";
            dgvCol16.Width = 150;
            dgvCol16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol17.HeaderText = "Nationality";
            dgvCol17.Width = 150;
            dgvCol17.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol18.HeaderText = "Gender Name";
            dgvCol18.Width = 150;
            dgvCol18.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol19.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol19.HeaderText = "Marital Status";
            dgvCol19.Width = 150;
            dgvCol19.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol20.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol20.HeaderText = "Religion Nname";
            dgvCol20.Width = 150;
            dgvCol20.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol21.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol21.HeaderText = "Category Name";
            dgvCol21.Width = 150;
            dgvCol21.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol22.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol22.HeaderText = "Salary Mode";
            dgvCol22.Width = 200;
            dgvCol22.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol23.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol23.HeaderText = "UAN Number";
            dgvCol23.Width = 150;
            dgvCol23.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol24.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol24.HeaderText = "PF Option";
            dgvCol24.Width = 150;
            dgvCol24.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol25.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol25.HeaderText = "PF Number";
            dgvCol25.Width = 150;
            dgvCol25.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol26.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol26.HeaderText = "Lab.Wel. ID";
            dgvCol26.Width = 150;
            dgvCol26.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol27.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol27.HeaderText = "Lab.Wel. P/w";
            dgvCol27.Width = 150;
            dgvCol27.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol28.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol28.HeaderText = "ESI Option";
            dgvCol28.Width = 150;
            dgvCol28.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol29.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol29.HeaderText = "ESI Number";
            dgvCol29.Width = 150;
            dgvCol29.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol30.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol30.HeaderText = "Dispensary";
            dgvCol30.Width = 150;
            dgvCol30.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol31.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol31.HeaderText = "Mobile No.1";
            dgvCol31.Width = 150;
            dgvCol31.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol32.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol32.HeaderText = "Mobile No.2";
            dgvCol32.Width = 150;
            dgvCol32.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol33.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol33.HeaderText = "Mobile No.3";
            // Mobile No.3 to No.5 (indexes 32 to 34) are hidden, but every load still fills them
            // and the export still writes them as sheet columns 29 to 31. Hiding them changes only
            // what the grid shows.
            dgvCol33.Visible = false;
            dgvCol33.Width = 150;
            dgvCol33.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol34.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol34.HeaderText = "Mobile No.4";
            dgvCol34.Visible = false;
            dgvCol34.Width = 150;
            dgvCol34.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol35.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol35.HeaderText = "Mobile No.5";
            dgvCol35.Visible = false;
            dgvCol35.Width = 150;
            dgvCol35.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol36.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol36.HeaderText = "STD";
            dgvCol36.Width = 100;
            dgvCol36.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol37.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol37.HeaderText = "Phone No.";
            dgvCol37.Width = 150;
            dgvCol37.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol38.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol38.HeaderText = "Contact No.";
            dgvCol38.Width = 150;
            dgvCol38.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol39.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol39.HeaderText = "Email ID 1";
            dgvCol39.Width = 150;
            dgvCol39.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol40.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol40.HeaderText = "Email ID 2";
            dgvCol40.Width = 150;
            dgvCol40.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol41.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol41.HeaderText = "International Emp.";
            dgvCol41.Width = 200;
            dgvCol41.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol42.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol42.HeaderText = "Differentlyabled";
            dgvCol42.Width = 200;
            dgvCol42.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol43.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol43.HeaderText = "Disability type";
            dgvCol43.Width = 150;
            dgvCol43.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // From BasicSalary (index 43) to Other Allow (index 63) the cells hold amounts, so
            // header and cells are right-aligned. The values are strings built by
            // Load_EmployeeInfo, some with a suffix appended, so a header-click sort compares them
            // as text rather than as amounts.
            dgvCol44.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol44.HeaderText = "BasicSalary";
            dgvCol44.Width = 100;
            dgvCol44.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol45.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol45.HeaderText = "DA Rate";
            dgvCol45.Width = 100;
            dgvCol45.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol46.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol46.HeaderText = "DA Limit";
            dgvCol46.Width = 150;
            dgvCol46.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol47.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol47.HeaderText = "DA Fixed";
            dgvCol47.Width = 150;
            dgvCol47.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol48.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol48.HeaderText = "VPF Limit";
            dgvCol48.Width = 150;
            dgvCol48.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol49.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol49.HeaderText = "VPF Rate";
            dgvCol49.Width = 150;
            dgvCol49.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol50.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol50.HeaderText = "TDS Rate";
            dgvCol50.Width = 150;
            dgvCol50.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol51.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol51.HeaderText = "TDS Limit";
            dgvCol51.Width = 150;
            dgvCol51.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol52.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol52.HeaderText = "Advance";
            dgvCol52.Width = 150;
            dgvCol52.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol53.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol53.HeaderText = "HRA Rate";
            dgvCol53.Width = 150;
            dgvCol53.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol54.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol54.HeaderText = "HRA Fixed";
            dgvCol54.Width = 150;
            dgvCol54.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol55.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol55.HeaderText = "Con.Allow";
            dgvCol55.Width = 150;
            dgvCol55.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol56.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol56.HeaderText = "Medical Allow";
            dgvCol56.Width = 150;
            dgvCol56.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol57.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol57.HeaderText = "Tea Allow";
            dgvCol57.Width = 150;
            dgvCol57.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol58.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol58.HeaderText = "Washing Allow";
            dgvCol58.Width = 150;
            dgvCol58.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol59.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol59.HeaderText = "Special Allow";
            dgvCol59.Width = 150;
            dgvCol59.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol60.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol60.HeaderText = "Night Allow";
            dgvCol60.Width = 150;
            dgvCol60.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol61.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol61.HeaderText = "Phone Allow";
            dgvCol61.Width = 150;
            dgvCol61.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol62.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol62.HeaderText = "Milk Allow";
            dgvCol62.Width = 150;
            dgvCol62.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol63.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol63.HeaderText = "Retirals Allow";
            dgvCol63.Width = 150;
            dgvCol63.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol64.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol64.HeaderText = "Other Allow";
            dgvCol64.Width = 150;
            dgvCol64.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            dgvCol65.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol65.HeaderText = "Nominee Name";
            dgvCol65.Width = 150;
            dgvCol65.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol66.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol66.HeaderText = "Nominee DoB";
            dgvCol66.Width = 150;
            dgvCol66.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol67.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol67.HeaderText = "Bank Name";
            dgvCol67.Width = 250;
            dgvCol67.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol68.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol68.HeaderText = "Bank Holder Name";
            dgvCol68.Width = 250;
            dgvCol68.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol69.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol69.HeaderText = "Bank Name";
            dgvCol69.Width = 150;
            dgvCol69.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol70.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol70.HeaderText = "Bank A/c No.";
            dgvCol70.Width = 150;
            dgvCol70.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol71.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol71.HeaderText = "IFSC No.";
            dgvCol71.Width = 150;
            dgvCol71.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol72.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol72.HeaderText = "Aadhaar No";
            dgvCol72.Width = 150;
            dgvCol72.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol73.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol73.HeaderText = "Aadhaar Name";
            dgvCol73.Width = 150;
            dgvCol73.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol74.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol74.HeaderText = "Aadhaar Remarks";
            dgvCol74.Width = 200;
            dgvCol74.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol75.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol75.HeaderText = "PAN ";
            dgvCol75.Width = 150;
            dgvCol75.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol76.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol76.HeaderText = "Pan Holder";
            dgvCol76.Width = 150;
            dgvCol76.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol77.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol77.HeaderText = "PAN Remarks";
            dgvCol77.Width = 150;
            dgvCol77.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol78.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol78.HeaderText = "Election No";
            dgvCol78.Width = 150;
            dgvCol78.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol79.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol79.HeaderText = "Election Name";
            dgvCol79.Width = 150;
            dgvCol79.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol80.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol80.HeaderText = "Election Remarks";
            dgvCol80.Width = 200;
            dgvCol80.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol81.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol81.HeaderText = "Ration No.";
            dgvCol81.Width = 150;
            dgvCol81.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol82.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol82.HeaderText = "Ration Name";
            dgvCol82.Width = 150;
            dgvCol82.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol83.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol83.HeaderText = "Ration";
            dgvCol83.Width = 150;
            dgvCol83.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol84.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol84.HeaderText = "Ration Remarks";
            dgvCol84.Width = 150;
            dgvCol84.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol85.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol85.HeaderText = "DL No.";
            dgvCol85.Width = 150;
            dgvCol85.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol86.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol86.HeaderText = "DL Holder Name";
            dgvCol86.Width = 150;
            dgvCol86.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol87.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol87.HeaderText = "DL Exp.Date";
            dgvCol87.Width = 150;
            dgvCol87.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol88.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol88.HeaderText = "KYC Remarks";
            dgvCol88.Width = 150;
            dgvCol88.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol89.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol89.HeaderText = "Passport No.";
            dgvCol89.Width = 150;
            dgvCol89.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol90.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol90.HeaderText = "Passport Holder";
            dgvCol90.Width = 150;
            dgvCol90.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol91.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol91.HeaderText = "P/p Exp.Dt.";
            dgvCol91.Width = 150;
            dgvCol91.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol92.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol92.HeaderText = "Passport Remarks";
            dgvCol92.Width = 200;
            dgvCol92.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol93.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol93.HeaderText = "NPR No.";
            dgvCol93.Width = 150;
            dgvCol93.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol94.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol94.HeaderText = "NPR Remarks";
            dgvCol94.Width = 150;
            dgvCol94.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol95.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol95.HeaderText = "Facebook ID";
            dgvCol95.Width = 150;
            dgvCol95.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol96.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol96.HeaderText = "Twitter ID";
            dgvCol96.Width = 150;
            dgvCol96.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol97.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol97.HeaderText = "Instagram ID";
            dgvCol97.Width = 150;
            dgvCol97.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol98.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol98.HeaderText = "Website Address";
            dgvCol98.Width = 150;
            dgvCol98.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol99.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol99.HeaderText = "Youtube";
            dgvCol99.Width = 150;
            dgvCol99.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol100.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol100.HeaderText = "Snapdeal ID";
            dgvCol100.Width = 150;
            dgvCol100.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol101.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol101.HeaderText = "Digilocker ID";
            dgvCol101.Width = 150;
            dgvCol101.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol102.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol102.HeaderText = "PHI No.";
            dgvCol102.Width = 150;
            dgvCol102.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol103.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol103.HeaderText = "UIDAI No.";
            dgvCol103.Width = 150;
            dgvCol103.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol104.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol104.HeaderText = "Entry Date";
            // Entry Date (index 103) is hidden, and Load_EmployeeInfo always fills it with an
            // empty string. It still takes a position, so the columns after it keep indexes 104
            // and 105.
            dgvCol104.Visible = false;
            dgvCol104.Width = 100;
            dgvCol104.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            dgvCol105.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol105.HeaderText = "Last Edu.";
            dgvCol105.Width = 150;
            dgvCol105.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            dgvCol106.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol106.HeaderText = "Post By";
            dgvCol106.Width = 150;
            dgvCol106.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;


            // The order of these Add calls, not the variable names, fixes each column's index.
            // Moving one call changes the meaning of every later cell index used in CellEnter,
            // DoubleClick and the export.
            dgView1.Columns.Add(dgvCol1);
            dgView1.Columns.Add(dgvCol2);
            dgView1.Columns.Add(dgvCol3);
            dgView1.Columns.Add(dgvCol4);
            dgView1.Columns.Add(dgvCol5);
            dgView1.Columns.Add(dgvCol6);
            dgView1.Columns.Add(dgvCol7);
            dgView1.Columns.Add(dgvCol8);
            dgView1.Columns.Add(dgvCol9);
            dgView1.Columns.Add(dgvCol10);
            dgView1.Columns.Add(dgvCol11);
            dgView1.Columns.Add(dgvCol12);
            dgView1.Columns.Add(dgvCol13);
            dgView1.Columns.Add(dgvCol14);
            dgView1.Columns.Add(dgvCol15);
            dgView1.Columns.Add(dgvCol16);
            dgView1.Columns.Add(dgvCol17);
            dgView1.Columns.Add(dgvCol18);
            dgView1.Columns.Add(dgvCol19);
            dgView1.Columns.Add(dgvCol20);
            dgView1.Columns.Add(dgvCol21);
            dgView1.Columns.Add(dgvCol22);
            dgView1.Columns.Add(dgvCol23);
            dgView1.Columns.Add(dgvCol24);
            dgView1.Columns.Add(dgvCol25);
            dgView1.Columns.Add(dgvCol26);
            dgView1.Columns.Add(dgvCol27);
            dgView1.Columns.Add(dgvCol28);
            dgView1.Columns.Add(dgvCol29);
            dgView1.Columns.Add(dgvCol30);
            dgView1.Columns.Add(dgvCol31);
            dgView1.Columns.Add(dgvCol32);
            dgView1.Columns.Add(dgvCol33);
            dgView1.Columns.Add(dgvCol34);
            dgView1.Columns.Add(dgvCol35);
            dgView1.Columns.Add(dgvCol36);
            dgView1.Columns.Add(dgvCol37);
            dgView1.Columns.Add(dgvCol38);
            dgView1.Columns.Add(dgvCol39);
            dgView1.Columns.Add(dgvCol40);
            dgView1.Columns.Add(dgvCol41);
            dgView1.Columns.Add(dgvCol42);
            dgView1.Columns.Add(dgvCol43);
            dgView1.Columns.Add(dgvCol44);
            dgView1.Columns.Add(dgvCol45);
            dgView1.Columns.Add(dgvCol46);
            dgView1.Columns.Add(dgvCol47);
            dgView1.Columns.Add(dgvCol48);
            dgView1.Columns.Add(dgvCol49);
            dgView1.Columns.Add(dgvCol50);
            dgView1.Columns.Add(dgvCol51);
            dgView1.Columns.Add(dgvCol52);
            dgView1.Columns.Add(dgvCol53);
            dgView1.Columns.Add(dgvCol54);
            dgView1.Columns.Add(dgvCol55);
            dgView1.Columns.Add(dgvCol56);
            dgView1.Columns.Add(dgvCol57);
            dgView1.Columns.Add(dgvCol58);
            dgView1.Columns.Add(dgvCol59);
            dgView1.Columns.Add(dgvCol60);
            dgView1.Columns.Add(dgvCol61);
            dgView1.Columns.Add(dgvCol62);
            dgView1.Columns.Add(dgvCol63);
            dgView1.Columns.Add(dgvCol64);
            dgView1.Columns.Add(dgvCol65);
            dgView1.Columns.Add(dgvCol66);
            dgView1.Columns.Add(dgvCol67);
            dgView1.Columns.Add(dgvCol68);
            dgView1.Columns.Add(dgvCol69);
            dgView1.Columns.Add(dgvCol70);
            dgView1.Columns.Add(dgvCol71);
            dgView1.Columns.Add(dgvCol72);
            dgView1.Columns.Add(dgvCol73);
            dgView1.Columns.Add(dgvCol74);
            dgView1.Columns.Add(dgvCol75);
            dgView1.Columns.Add(dgvCol76);
            dgView1.Columns.Add(dgvCol77);
            dgView1.Columns.Add(dgvCol78);
            dgView1.Columns.Add(dgvCol79);
            dgView1.Columns.Add(dgvCol80);
            dgView1.Columns.Add(dgvCol81);
            dgView1.Columns.Add(dgvCol82);
            dgView1.Columns.Add(dgvCol83);
            dgView1.Columns.Add(dgvCol84);
            dgView1.Columns.Add(dgvCol85);
            dgView1.Columns.Add(dgvCol86);
            dgView1.Columns.Add(dgvCol87);
            dgView1.Columns.Add(dgvCol88);
            dgView1.Columns.Add(dgvCol89);
            dgView1.Columns.Add(dgvCol90);
            dgView1.Columns.Add(dgvCol91);
            dgView1.Columns.Add(dgvCol92);
            dgView1.Columns.Add(dgvCol93);
            dgView1.Columns.Add(dgvCol94);
            dgView1.Columns.Add(dgvCol95);
            dgView1.Columns.Add(dgvCol96);
            dgView1.Columns.Add(dgvCol97);
            dgView1.Columns.Add(dgvCol98);
            dgView1.Columns.Add(dgvCol99);
            dgView1.Columns.Add(dgvCol100);
            dgView1.Columns.Add(dgvCol101);
            dgView1.Columns.Add(dgvCol102);
            dgView1.Columns.Add(dgvCol103);
            dgView1.Columns.Add(dgvCol104);
            dgView1.Columns.Add(dgvCol105);
            dgView1.Columns.Add(dgvCol106);
            // Refresh repaints the grid with its new, still empty, column set before any data is
            // added.
            dgView1.Refresh();

        }

        /// <summary>
        /// Rebuilds the grid from the current filter values. It clears all rows, copies the ten
        /// filter texts and the status choice into a DataObject, fetches a DataSet through
        /// Get_EmployeeInfo_Register and adds one row per record of its first table. It is called
        /// from Load, from the refresh button and from every filter control's change event, so it
        /// must tolerate many runs in a row. Each run starts from an empty grid and numbers rows
        /// from 1.
        /// </summary>
        private void Load_EmployeeInfo()
        {
            // The wait cursor covers the query and the row building, and the last line of the
            // method sets it back.
            this.Cursor = Cursors.WaitCursor;
            int serialNo = 1;
            // Clearing first keeps rows from an earlier filter out of the new result; a query that
            // returns no records leaves the grid empty. The info-strip labels are not cleared
            // here, so they keep the last row's values until a cell is entered again.
            this.dgView1.Rows.Clear();
            // On a "Y" load the lists are emptied here, before the drop-down texts are read into
            // the request further down. The gender, religion, cast and type values sent with this
            // request are therefore read after the clear.
            if (LoadSetting_First_Time == "Y")
            {
                cbBox1.Items.Clear();
                cbBox2.Items.Clear();
                cbBox3.Items.Clear();
                cbBox4.Items.Clear();
                cbBox5.Items.Clear();
                cbBox6.Items.Clear();
            }

            // A new request object is created for each load. Nothing carries over from one query
            // to the next except what the controls still hold.
            BusinessLayer.DataObject Request = new BusinessLayer.DataObject();         //Create Object

            // Each text filter is trimmed before it is sent, so leading or trailing spaces do not
            // change the query. Mapping: ctBox1 employee name, ctBox2 father's name, ctBox3
            // current address, ctBox4 current state, ctBox5 department name, ctBox6 designation
            // name. The data layer decides how an empty value is matched.
            Request.DO_Emp_EmpName = ctBox1.Text.Trim();
            Request.DO_Emp_FatherName = ctBox2.Text.Trim();
            Request.DO_Emp_CurrentAddress = ctBox3.Text.Trim();
            Request.DO_Emp_CurrentState = ctBox4.Text.Trim();
            Request.DO_Emp_DepttName = ctBox5.Text.Trim();
            Request.DO_Emp_DesigName = ctBox6.Text.Trim();
            // The four drop-downs send gender, religion, cast and employee type by their displayed
            // text. Their lists hold only values that appeared in the rows of the load that last
            // rebuilt them.
            Request.DO_Emp_GenderName = cbBox1.Text.Trim();
            Request.DO_Emp_ReligionName = cbBox2.Text.Trim();
            Request.DO_Emp_CastName = cbBox3.Text.Trim();
            Request.DO_Emp_EmpType = cbBox4.Text.Trim();
            // The three radio buttons set the status: radioButton1 (Active) sends "1",
            // radioButton2 (Inactive) sends "0", and the last branch, reached when radioButton3
            // (Both) is checked, sends an empty string.
            if (radioButton1.Checked)
            {
                Request.DO_Emp_Status = "1";
            }
            else if (radioButton2.Checked)
            {
                Request.DO_Emp_Status = "0";
            }
            else
            {
                Request.DO_Emp_Status = "";
            }
            // The call runs on the UI thread, so the form does not respond until it returns. With
            // a change event on every filter, that happens once per keystroke or selection. Only
            // Tables[0] of the result is read.
            DataSet MyDataSet = DataLayer.DataProvider.Get_EmployeeInfo_Register(Request);   //Create DataSet
            // Each record becomes one grid row, added in the order the DataSet returns them, and
            // the serial column follows that order.
            foreach (DataRow dr in MyDataSet.Tables[0].Rows)
            {
                try
                {
                    // The lists are filled inside the try and before the conversions in Rows.Add.
                    // A record later skipped for a bad date or amount still adds its gender,
                    // religion, cast and type values to the lists.
                    if (LoadSetting_First_Time == "Y")
                    {
                        // Items.Contains compares the exact strings, so values that differ only in
                        // case or spacing become separate entries. An empty field (DBNull turns
                        // into an empty string) adds one empty entry, once.
                        if (!cbBox1.Items.Contains(dr["gender_name"].ToString()))
                        {
                            cbBox1.Items.Add(dr["gender_name"].ToString());
                        }
                        if (!cbBox2.Items.Contains(dr["religion_name"].ToString()))
                        {
                            cbBox2.Items.Add(dr["religion_name"].ToString());
                        }
                        if (!cbBox3.Items.Contains(dr["cast_name"].ToString()))
                        {
                            cbBox3.Items.Add(dr["cast_name"].ToString());
                        }
                        // cbBox4 is filled from emptype_name, the same field shown in column 2 and
                        // in label10.
                        if (!cbBox4.Items.Contains(dr["emptype_name"].ToString()))
                        {
                            cbBox4.Items.Add(dr["emptype_name"].ToString());
                        }
                    }
                    // Arguments must stay in the same order as the columns added in PerLoad_Info:
                    // 106 values, one per column. Other methods read cells by index, so inserting
                    // or removing a value shifts every later column. serialNo is the first argument,
                    // and the serial advances only after the row is added.
                    this.dgView1.Rows.Add(serialNo,
                                          dr["empinfo_id"].ToString(),
                                          dr["emptype_name"].ToString(),
                                          dr["empinfo_empcode"].ToString(),
                                          dr["empinfo_empname"].ToString() + " " + dr["empinfo_surname"].ToString(),
                                          dr["empinfo_sonof"].ToString() + " " + dr["empinfo_fname"].ToString(),
                                          Convert.ToDateTime(dr["empinfo_dob"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format),
                                          Convert.ToDateTime(dr["empinfo_dojoining"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format),
                                          dr["department_name"].ToString(),
                                          dr["designation_name"].ToString(),
                                          dr["EmpSTATUS"].ToString(),
                                          dr["empinfo_rank"].ToString(),
                                          dr["empinfo_address"].ToString(),
                                          dr["MState_Name"].ToString(),
                                          dr["empinfo_permaaddress"].ToString(),
                                          dr["PERM_STATE"].ToString(),
                                          dr["empinfo_nationality"].ToString(),
                                          dr["gender_name"].ToString(),
                                          dr["maritalstatus_name"].ToString(),
                                          dr["religion_name"].ToString(),
                                          dr["cast_name"].ToString(),
                                          dr["SALARYMODE"].ToString(),
                                          dr["empinfo_uan"].ToString(),
                                          dr["PFOPTION"].ToString(),
                                          dr["empinfo_pfno"].ToString(),
                                          dr["empinfo_lwid"].ToString(),
                                          dr["empinfo_lwpw"].ToString(),
                                          dr["ESIOPTION"].ToString(),
                                          dr["empinfo_esino"].ToString(),
                                          dr["empinfo_dispensary"].ToString(),
                                          dr["empinfo_mobile1"].ToString(),
                                          dr["empinfo_mobile2"].ToString(),
                                          dr["empinfo_mobile3"].ToString(),
                                          dr["empinfo_mobile4"].ToString(),
                                          dr["empinfo_mobile5"].ToString(),
                                          dr["empinfo_stdcode"].ToString(),
                                          dr["empinfo_phoneno"].ToString(),
                                          dr["empinfo_homecontact"].ToString(),
                                          dr["empinfo_email1"].ToString(),
                                          dr["empinfo_email2"].ToString(),
                                          dr["empinfo_internationalemp"].ToString(),
                                          dr["empinfo_differentlyabled"].ToString(),
                                          dr["empinfo_disabilitytype"].ToString(),
                                          Convert.ToDouble(dr["empinfo_basicsalary"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_darate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_dalimit"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_dafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_vpflimit"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_vpfrate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_tdsrate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_tdslimit"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit),
                                          Convert.ToDouble(dr["empinfo_advance"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["ADVANCE_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_hrarate"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["HRARATE_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_hrafixed"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["HRAFIXED_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_convallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["CONVALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_medicalallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["MEDICALALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_teaallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["TEAALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_washingallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["WASHINGALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_specialallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["SPECIALALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_nightallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["NIGHTALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_phoneallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["PHONEALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_milkallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["MILKALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_choiceallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["CHOICEALLOW_CB"].ToString(),
                                          Convert.ToDouble(dr["empinfo_otherallow"].ToString()).ToString(SoftHR_MDIParent.SA_StringRoundof_2Digit) + dr["OTHERALLOW_CB"].ToString(),
                                          dr["empinfo_nomineename"].ToString(),
                                          Convert.ToDateTime(dr["empinfo_nomineedob"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format),
                                          dr["empinfo_kyc_bankname"].ToString(),
                                          dr["empinfo_kyc_bankempname"].ToString(),
                                          dr["empinfo_kyc_bankaddress"].ToString(),
                                          dr["empinfo_kyc_bankacno"].ToString(),
                                          dr["empinfo_kyc_bankifsc"].ToString(),
                                          dr["empinfo_kyc_aadhaar_no"].ToString(),
                                          dr["empinfo_kyc_aadhaar_name"].ToString(),
                                          dr["empinfo_kyc_aadhaar_remarks"].ToString(),
                                          dr["empinfo_kyc_pan_no"].ToString(),
                                          dr["empinfo_kyc_pan_name"].ToString(),
                                          dr["empinfo_kyc_pan_remarks"].ToString(),
                                          dr["empinfo_kyc_election_no"].ToString(),
                                          dr["empinfo_kyc_election_name"].ToString(),
                                          dr["empinfo_kyc_election_remarks"].ToString(),
                                          dr["empinfo_kyc_ration_no"].ToString(),
                                          dr["empinfo_kyc_ration_name"].ToString(),
                                          Convert.ToDateTime(dr["empinfo_kyc_ration_expdt"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format),
                                          dr["empinfo_kyc_ration_remarks"].ToString(),
                                          dr["empinfo_kyc_dl_no"].ToString(),
                                          dr["empinfo_kyc_dl_name"].ToString(),
                                          Convert.ToDateTime(dr["empinfo_kyc_dl_expdt"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format),
                                          dr["empinfo_kyc_dl_remarks"].ToString(),
                                          dr["empinfo_kyc_passport_no"].ToString(),
                                          dr["empinfo_kyc_passport_name"].ToString(),
                                          Convert.ToDateTime(dr["empinfo_kyc_passport_expdt"].ToString()).ToString(SoftHR_MDIParent.SA_Company_Date_Format),
                                          dr["empinfo_kyc_passport_remarks"].ToString(),
                                          dr["empinfo_kyc_npr_no"].ToString(),
                                          dr["empinfo_kyc_npr_remarks"].ToString(),
                                          dr["empinfo_facebook"].ToString(),
                                          dr["empinfo_twitter"].ToString(),
                                          dr["empinfo_instagram"].ToString(),
                                          dr["empinfo_website"].ToString(),
                                          dr["empinfo_youtube"].ToString(),
                                          dr["empinfo_snapdeal"].ToString(),
                                          dr["empinfo_digilocker"].ToString(),
                                          dr["empinfo_phi_no"].ToString(),
                                          dr["empinfo_uidai_no"].ToString(),
                                          "",
                                          dr["empinfo_last_qualification"].ToString(),
                                          dr["login_name"].ToString()
                                          );
                    // Example: of four records, if the third has an empty date it is skipped, and
                    // the fourth is shown with serial 3. The grid reads 1, 2, 3 without a gap.
                    serialNo++;
                }
                catch (Exception ex)
                {
                    // A value that does not convert (an empty date, a non-numeric amount) keeps
                    // the employee out of the list, and the user is told which one and why.
                    MessageBox.Show("Employee Code " + dr["empinfo_empcode"].ToString() + " is not listed.\n\n" + ex.Message, SoftHR_MDIParent.Heading_Message);
                }
            }
            // The flag is set only after the loop, so every record of this load can add list
            // values. The next load, whatever triggers it, leaves the lists as they are.
            LoadSetting_First_Time = "N";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the six text filters and reloads with the lists rebuilt. Each assignment that
        /// actually changes a box's text raises TextChanged, which runs Load_EmployeeInfo while the
        /// flag is still "N". With three filled boxes, for example, there are three reloads before
        /// the final one here. The status radio buttons are left as they are.
        /// </summary>
        private void brn_ref_Click(object sender, EventArgs e)
        {
            ctBox1.Text = null;
            ctBox2.Text = null;
            ctBox3.Text = null;
            ctBox4.Text = null;
            ctBox5.Text = null;
            ctBox6.Text = null;
            // The flag is set only after the six text assignments, so the reloads they trigger
            // leave the lists alone; only the explicit call below clears and refills them.
            LoadSetting_First_Time = "Y";
            Load_EmployeeInfo();
            // AutoResizeRows fits the row heights to the loaded content. It runs only here, not
            // after the reloads raised by the filter events.
            dgView1.AutoResizeRows();
            dgView1.Focus();

        }

        /// <summary>
        /// Copies the current row into the info strip under the grid: label10 type (cell 2),
        /// label11 code (cell 3), label12 rank (cell 11), label13 name (cell 4), label14 father's
        /// name (cell 5), label15 department (cell 8), label16 designation (cell 9). It reads
        /// CurrentRow, not e.RowIndex. Rows.Add gave every one of these cells a non-null string, so
        /// ToString always has a value.
        /// </summary>
        private void dgView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            label10.Text = dgView1.CurrentRow.Cells[2].Value.ToString();
            label11.Text = dgView1.CurrentRow.Cells[3].Value.ToString();
            label12.Text = dgView1.CurrentRow.Cells[11].Value.ToString();
            label13.Text = dgView1.CurrentRow.Cells[4].Value.ToString();
            label14.Text = dgView1.CurrentRow.Cells[5].Value.ToString();
            label15.Text = dgView1.CurrentRow.Cells[8].Value.ToString();
            label16.Text = dgView1.CurrentRow.Cells[9].Value.ToString();
        }

        /// <summary>
        /// Every text filter reloads on each change, so typing a five-letter name runs the query
        /// five times. Each run queries again with all the current filters; it does not narrow the
        /// rows already shown.
        /// </summary>
        private void ctBox1_TextChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void ctBox2_TextChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void ctBox3_TextChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void ctBox4_TextChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        /// <summary>
        /// Department and designation are typed as free text, not chosen from a list, and trigger
        /// the same full reload as the other boxes.
        /// </summary>
        private void ctBox5_TextChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void ctBox6_TextChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        /// <summary>
        /// A drop-down change reloads with the flag at "N", so the lists and this selection survive
        /// the reload. The request also carries every other filter's current value.
        /// </summary>
        private void cbBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void cbBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void cbBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        private void cbBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }

        /// <summary>
        /// Switching status raises CheckedChanged twice, once for the button being cleared and once
        /// for the button being set, so each switch runs the query twice. The last run follows both
        /// changes, so the grid ends up showing the new status.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }
        /// <summary>
        /// Checking radioButton3 (Both) reloads as well; with it checked, Load_EmployeeInfo sends
        /// an empty status.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.Load_EmployeeInfo();
        }
        /// <summary>
        /// Opens the current employee in another MDI child form: employee_info_Mod when Alt is held
        /// down, employee_info_Show otherwise. Both receive the employee code from cell 3 in their
        /// ntBox1.
        /// </summary>
        private void dgView1_DoubleClick(object sender, EventArgs e)
        {
            // If this form is not an MDI child, the cast yields null. The new form's MdiParent is
            // then set to null, and it opens as a separate top-level window.
            SoftHR_MDIParent parent = this.MdiParent as SoftHR_MDIParent;
            {
                int rowindex;
                // With no row listed there is no current row, and nothing opens.
                if (dgView1.CurrentRow == null) return;
                // The index is read once, so both branches read the same row.
                rowindex = dgView1.CurrentRow.Index;
                // Rows built by Load_EmployeeInfo always hold a string in the code cell, even an
                // empty one. An empty code therefore passes this check and still opens a form.
                if (dgView1.Rows[dgView1.CurrentRow.Index].Cells[3].Value != null)
                {
                    // ModifierKeys is read when the handler runs, so Alt must still be held when
                    // the double-click completes.
                    if ((ModifierKeys & Keys.Alt) == Keys.Alt)
                    {
                        employee_info_Mod FI = new employee_info_Mod();
                        FI.MdiParent = parent;
                        // ntBox1.Text is set before Show, so the code is already there when the
                        // new form loads.
                        FI.ntBox1.Text = dgView1.Rows[rowindex].Cells[3].Value.ToString();
                        FI.Show();
                    }
                    else
                    {
                        employee_info_Show FI = new employee_info_Show();
                        FI.MdiParent = parent;
                        FI.ntBox1.Text = dgView1.Rows[rowindex].Cells[3].Value.ToString();
                        FI.Show();
                    }
                }
            }
        }
        /// <summary>
        /// Each info label sets its tip when the mouse enters it; entering again sets the same
        /// text, which replaces rather than adds. Each tip gives the English caption and a Hindi
        /// caption in brackets.
        /// </summary>
        private void label10_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label10, "Type of Employee.  ( कर्मचारी का प्रकार )");
        }
        private void label11_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label11, "Employee Code.  ( कर्मचारी कोड )");
        }

        private void label12_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label12, "Employee's Rank.  ( कर्मचारी का दर्जा )");
        }

        private void label13_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label13, "Name of Employee.  ( कर्मचारी का नाम )");
        }

        private void label14_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label14, "Name of Employee's Fathers.  ( कर्मचारी के पिता का नाम )");
        }
        
        private void label15_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label15, "Name of Department.  ( विभाग का नाम )");
        }

        private void label16_MouseEnter(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(this.label16, "Name of Designation.  ( पद का नाम )");
        }

        /// <summary>
        /// Escape closes the whole form while the grid has focus. Other keys keep their normal grid
        /// behaviour, because this handler does not mark the event handled.
        /// </summary>
        private void dgView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Copies every grid row into a new, visible Excel workbook through Office interop: a
        /// header line in row 1, then one sheet row per grid row from row 4. The sheet has 93
        /// columns taken from selected grid cells. The serials are recomputed, and some grid
        /// columns are left out: Emp ID, PF option, the welfare password, ESI option, disability
        /// type, the remarks fields and Post By. On any failure the exception text is shown, and
        /// Excel may already be open with part of the data.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Starting Excel through COM requires Excel to be installed on the machine. If it
                // is not, this line throws and the catch below reports the error.
                Microsoft.Office.Interop.Excel._Application ExcelApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook WorkBook = ExcelApp.Workbooks.Add(System.Type.Missing);

                Microsoft.Office.Interop.Excel._Worksheet WorkSheet = null;
                // Excel becomes visible before filling, so the user watches the rows appear. Each
                // cell assignment is a separate interop call: 500 grid rows times 93 columns is
                // 46,500 calls, plus 93 for the header.
                ExcelApp.Visible = true;


                WorkSheet = WorkBook.Sheets["Sheet1"];
                WorkSheet = WorkBook.ActiveSheet;
                // The active sheet of the new workbook is the one renamed and filled.
                WorkSheet.Name = "Employee Register";

                // Excel rows and columns start at 1, while grid cell indexes start at 0, so sheet
                // column n is not grid cell n. The lines below spell out the mapping one by one.
                int iRow = 1;   //Rows Has Start With No 1
                // The header texts are written here independently of the grid's column headers.
                // Renaming a grid header does not change the sheet.
                WorkSheet.Cells[iRow, 1] = "SR.";
                WorkSheet.Cells[iRow, 2] = "Emp.Type";
                WorkSheet.Cells[iRow, 3] = "Emp.Code";
                WorkSheet.Cells[iRow, 4] = "Employee Name";
                WorkSheet.Cells[iRow, 5] = "Father's Name";
                WorkSheet.Cells[iRow, 6] = "D/o Birth";
                WorkSheet.Cells[iRow, 7] = "D/o Joing";
                WorkSheet.Cells[iRow, 8] = "Department";
                WorkSheet.Cells[iRow, 9] = "Designation";
                WorkSheet.Cells[iRow, 10] = "Status";
                WorkSheet.Cells[iRow, 11] = "Rank";
                WorkSheet.Cells[iRow, 12] = "Address";
                WorkSheet.Cells[iRow, 13] = "State.";
                WorkSheet.Cells[iRow, 14] = "Permanent Address";
                WorkSheet.Cells[iRow, 15] = "Domicile State";
                WorkSheet.Cells[iRow, 16] = "Nationality.";
                WorkSheet.Cells[iRow, 17] = "Gender.";
                WorkSheet.Cells[iRow, 18] = "Marital Status.";
                WorkSheet.Cells[iRow, 19] = "Religion";
                WorkSheet.Cells[iRow, 20] = "Cast";
                WorkSheet.Cells[iRow, 21] = "Salary Mode";
                WorkSheet.Cells[iRow, 22] = "UAN";
                WorkSheet.Cells[iRow, 23] = "PF Number";
                WorkSheet.Cells[iRow, 24] = "Lab.Wel. ID";
                WorkSheet.Cells[iRow, 25] = "ESI Number";
                WorkSheet.Cells[iRow, 26] = "Dispensary";
                WorkSheet.Cells[iRow, 27] = "Mobile 1";
                WorkSheet.Cells[iRow, 28] = "Mobile 2";
                WorkSheet.Cells[iRow, 29] = "Mobile 3";
                WorkSheet.Cells[iRow, 30] = "Mobile 4";
                WorkSheet.Cells[iRow, 31] = "Mobile 5";
                WorkSheet.Cells[iRow, 32] = "STD Code";
                WorkSheet.Cells[iRow, 33] = "Phone No.";
                WorkSheet.Cells[iRow, 34] = "House Ph.No.";
                WorkSheet.Cells[iRow, 35] = "Email ID 1";
                WorkSheet.Cells[iRow, 36] = "Email ID 2";
                WorkSheet.Cells[iRow, 37] = "International Emp.";
                WorkSheet.Cells[iRow, 38] = "Differentlyabled";
                // From sheet column 39 come the amounts: Basic Salary to Other Allow fill sheet
                // columns 39 to 59 from grid cells 43 to 63.
                WorkSheet.Cells[iRow, 39] = "Basic Salary";
                WorkSheet.Cells[iRow, 40] = "DR Rate";
                WorkSheet.Cells[iRow, 41] = "DR Limit";
                WorkSheet.Cells[iRow, 42] = "DR Fixed";
                WorkSheet.Cells[iRow, 43] = "VPF Limit";
                WorkSheet.Cells[iRow, 44] = "VPF Rate";
                WorkSheet.Cells[iRow, 45] = "TDS Rate";
                WorkSheet.Cells[iRow, 46] = "TDS Limit";
                WorkSheet.Cells[iRow, 47] = "Advance";
                WorkSheet.Cells[iRow, 48] = "HRA Rate";
                WorkSheet.Cells[iRow, 49] = "HRA Fixed";
                WorkSheet.Cells[iRow, 50] = "Conv-Allow";
                WorkSheet.Cells[iRow, 51] = "Medical Allow";
                WorkSheet.Cells[iRow, 52] = "Tea Allow";
                WorkSheet.Cells[iRow, 53] = "Washing Allow";
                WorkSheet.Cells[iRow, 54] = "Special Allow";
                WorkSheet.Cells[iRow, 55] = "Night Allow";
                WorkSheet.Cells[iRow, 56] = "Phone Allow";
                WorkSheet.Cells[iRow, 57] = "Milk Allow";
                WorkSheet.Cells[iRow, 58] = "Choice Allow";
                WorkSheet.Cells[iRow, 59] = "Other Allow";
                WorkSheet.Cells[iRow, 60] = "Nominee Name";
                WorkSheet.Cells[iRow, 61] = "Nominee DoB";
                WorkSheet.Cells[iRow, 62] = "Bank Name";
                WorkSheet.Cells[iRow, 63] = "Name as per Bank";
                WorkSheet.Cells[iRow, 64] = "Bank Address";
                WorkSheet.Cells[iRow, 65] = "Bank A/c No.";
                WorkSheet.Cells[iRow, 66] = "Bank IFSC No.";
                WorkSheet.Cells[iRow, 67] = "Aadhaar No.";
                WorkSheet.Cells[iRow, 68] = "Name as pe Aadhaar";
                WorkSheet.Cells[iRow, 69] = "PAN Card";
                WorkSheet.Cells[iRow, 70] = "Name as per PAN";
                WorkSheet.Cells[iRow, 71] = "Voter Card No.";
                WorkSheet.Cells[iRow, 72] = "Name as per Voder Card";
                WorkSheet.Cells[iRow, 73] = "Ration Card No.";
                WorkSheet.Cells[iRow, 74] = "Name as per Ration Card";
                WorkSheet.Cells[iRow, 75] = "Ration Exp.Date";
                WorkSheet.Cells[iRow, 76] = "DL No.";
                WorkSheet.Cells[iRow, 77] = "Name as per DL";
                WorkSheet.Cells[iRow, 78] = "DL Exp.Date";
                WorkSheet.Cells[iRow, 79] = "Passport No.";
                WorkSheet.Cells[iRow, 80] = "Name as per Passport";
                WorkSheet.Cells[iRow, 81] = "Passport Exp.Date";
                WorkSheet.Cells[iRow, 82] = "NPR No.";
                WorkSheet.Cells[iRow, 83] = "Fassbook ID";
                WorkSheet.Cells[iRow, 84] = "Twitter ID";
                WorkSheet.Cells[iRow, 85] = "Instgram ID";
                WorkSheet.Cells[iRow, 86] = "Website Address";
                WorkSheet.Cells[iRow, 87] = "YouTubes ID";
                WorkSheet.Cells[iRow, 88] = "Snapdeal ID";
                WorkSheet.Cells[iRow, 89] = "Digilocker ID";
                WorkSheet.Cells[iRow, 90] = "PHI No.";
                WorkSheet.Cells[iRow, 91] = "UIDAI No.";
                // Entry Date and Last Qualification end the header row at column 93. The row loop
                // fills them from grid cells 103 and 104.
                WorkSheet.Cells[iRow, 92] = "Entry Date";
                WorkSheet.Cells[iRow, 93] = "Last Qualification";

                // Three increments move iRow from 1 to 4, so sheet rows 2 and 3 stay empty and the
                // first employee lands on row 4.
                iRow++;
                iRow++;
                iRow++;
                int No_Of_Serial = 1;
                // Rows are taken in the grid's current display order, including any sort made by
                // clicking a header. Hidden columns are exported the same as visible ones. Because
                // AllowUserToAddRows is false, there is no blank new-row at the end to export.
                foreach (DataGridViewRow dr in this.dgView1.Rows)
                {
                    // The sheet serial restarts at 1 and counts exported rows. It matches the
                    // grid's own serial column only while the grid is still in load order.
                    WorkSheet.Cells[iRow, 1] = (No_Of_Serial++).ToString();
                    // Grid cells 0 and 1 (the grid serial and Emp ID) are not read; the first data
                    // column comes from cell 2, the employee type.
                    WorkSheet.Cells[iRow, 2] = dr.Cells[2].Value; 
                    WorkSheet.Cells[iRow, 3] = dr.Cells[3].Value;
                    WorkSheet.Cells[iRow, 4] = dr.Cells[4].Value;
                    WorkSheet.Cells[iRow, 5] = dr.Cells[5].Value;
                    // A leading apostrophe makes Excel store the value as text. The dates of birth
                    // and joining then keep exactly the string the grid shows instead of being
                    // reparsed by Excel.
                    WorkSheet.Cells[iRow, 6] = "'" + dr.Cells[6].Value;
                    WorkSheet.Cells[iRow, 7] = "'" + dr.Cells[7].Value;
                    WorkSheet.Cells[iRow, 8] = dr.Cells[8].Value;
                    WorkSheet.Cells[iRow, 9] = dr.Cells[9].Value;
                    WorkSheet.Cells[iRow, 10] = dr.Cells[10].Value;
                    WorkSheet.Cells[iRow, 11] = dr.Cells[11].Value;
                    WorkSheet.Cells[iRow, 12] = dr.Cells[12].Value;
                    WorkSheet.Cells[iRow, 13] = dr.Cells[13].Value;
                    WorkSheet.Cells[iRow, 14] = dr.Cells[14].Value;
                    WorkSheet.Cells[iRow, 15] = dr.Cells[15].Value;
                    WorkSheet.Cells[iRow, 16] = dr.Cells[16].Value;
                    WorkSheet.Cells[iRow, 17] = dr.Cells[17].Value;
                    WorkSheet.Cells[iRow, 18] = dr.Cells[18].Value;
                    WorkSheet.Cells[iRow, 19] = dr.Cells[19].Value;
                    WorkSheet.Cells[iRow, 20] = dr.Cells[20].Value;
                    WorkSheet.Cells[iRow, 21] = dr.Cells[21].Value;
                    WorkSheet.Cells[iRow, 22] = dr.Cells[22].Value;
                    // Gaps in the cell indexes are grid columns left out. Cell 23 (PF option) is
                    // skipped here, and cells 26 and 27 (the welfare password and ESI option)
                    // before sheet column 25.
                    WorkSheet.Cells[iRow, 23] = dr.Cells[24].Value;
                    WorkSheet.Cells[iRow, 24] = dr.Cells[25].Value;
                    WorkSheet.Cells[iRow, 25] = dr.Cells[28].Value;
                    WorkSheet.Cells[iRow, 26] = dr.Cells[29].Value;
                    WorkSheet.Cells[iRow, 27] = dr.Cells[30].Value;
                    WorkSheet.Cells[iRow, 28] = dr.Cells[31].Value;
                    WorkSheet.Cells[iRow, 29] = dr.Cells[32].Value;
                    WorkSheet.Cells[iRow, 30] = dr.Cells[33].Value;
                    WorkSheet.Cells[iRow, 31] = dr.Cells[34].Value;
                    WorkSheet.Cells[iRow, 32] = dr.Cells[35].Value;
                    WorkSheet.Cells[iRow, 33] = dr.Cells[36].Value;
                    WorkSheet.Cells[iRow, 34] = dr.Cells[37].Value;
                    WorkSheet.Cells[iRow, 35] = dr.Cells[38].Value;
                    WorkSheet.Cells[iRow, 36] = dr.Cells[39].Value;
                    WorkSheet.Cells[iRow, 37] = dr.Cells[40].Value;
                    WorkSheet.Cells[iRow, 38] = dr.Cells[41].Value;
                    // Cell 42, the disability type, is skipped, so the amounts start at cell 43.
                    // They are the text built by Load_EmployeeInfo, some with a _CB suffix, and
                    // are written without an apostrophe, so Excel decides cell by cell whether a
                    // value reads as a number.
                    WorkSheet.Cells[iRow, 39] = dr.Cells[43].Value;
                    WorkSheet.Cells[iRow, 40] = dr.Cells[44].Value;
                    WorkSheet.Cells[iRow, 41] = dr.Cells[45].Value;
                    WorkSheet.Cells[iRow, 42] = dr.Cells[46].Value;
                    WorkSheet.Cells[iRow, 43] = dr.Cells[47].Value;
                    WorkSheet.Cells[iRow, 44] = dr.Cells[48].Value;
                    WorkSheet.Cells[iRow, 45] = dr.Cells[49].Value;
                    WorkSheet.Cells[iRow, 46] = dr.Cells[50].Value;
                    WorkSheet.Cells[iRow, 47] = dr.Cells[51].Value;
                    WorkSheet.Cells[iRow, 48] = dr.Cells[52].Value;
                    WorkSheet.Cells[iRow, 49] = dr.Cells[53].Value;
                    WorkSheet.Cells[iRow, 50] = dr.Cells[54].Value;
                    WorkSheet.Cells[iRow, 51] = dr.Cells[55].Value;
                    WorkSheet.Cells[iRow, 52] = dr.Cells[56].Value;
                    WorkSheet.Cells[iRow, 53] = dr.Cells[57].Value;
                    WorkSheet.Cells[iRow, 54] = dr.Cells[58].Value;
                    WorkSheet.Cells[iRow, 55] = dr.Cells[59].Value;
                    WorkSheet.Cells[iRow, 56] = dr.Cells[60].Value;
                    WorkSheet.Cells[iRow, 57] = dr.Cells[61].Value;
                    WorkSheet.Cells[iRow, 58] = dr.Cells[62].Value;
                    WorkSheet.Cells[iRow, 59] = dr.Cells[63].Value;
                    WorkSheet.Cells[iRow, 60] = dr.Cells[64].Value;
                    WorkSheet.Cells[iRow, 61] = dr.Cells[65].Value;
                    WorkSheet.Cells[iRow, 62] = dr.Cells[66].Value;
                    WorkSheet.Cells[iRow, 63] = dr.Cells[67].Value;
                    WorkSheet.Cells[iRow, 64] = dr.Cells[68].Value;
                    WorkSheet.Cells[iRow, 65] = dr.Cells[69].Value;
                    WorkSheet.Cells[iRow, 66] = dr.Cells[70].Value;
                    WorkSheet.Cells[iRow, 67] = dr.Cells[71].Value;
                    WorkSheet.Cells[iRow, 68] = dr.Cells[72].Value;
                    // Cell 73 (Aadhaar remarks) is skipped, and the PAN number and name follow
                    // from cells 74 and 75. Further on, cells 76, 79 and 83 (the other remarks)
                    // are skipped the same way.
                    WorkSheet.Cells[iRow, 69] = dr.Cells[74].Value;
                    WorkSheet.Cells[iRow, 70] = dr.Cells[75].Value;
                    WorkSheet.Cells[iRow, 71] = dr.Cells[77].Value;
                    WorkSheet.Cells[iRow, 72] = dr.Cells[78].Value;
                    WorkSheet.Cells[iRow, 73] = dr.Cells[80].Value;
                    WorkSheet.Cells[iRow, 74] = dr.Cells[81].Value;
                    WorkSheet.Cells[iRow, 75] = dr.Cells[82].Value;
                    WorkSheet.Cells[iRow, 76] = dr.Cells[84].Value;
                    WorkSheet.Cells[iRow, 77] = dr.Cells[85].Value;
                    WorkSheet.Cells[iRow, 78] = dr.Cells[86].Value;
                    WorkSheet.Cells[iRow, 79] = dr.Cells[88].Value;
                    WorkSheet.Cells[iRow, 80] = dr.Cells[89].Value;
                    // The passport expiry date (cell 90) is written with the text prefix, like the
                    // birth and joining dates above.
                    WorkSheet.Cells[iRow, 81] = "'" + dr.Cells[90].Value;
                    WorkSheet.Cells[iRow, 82] = dr.Cells[92].Value;
                    WorkSheet.Cells[iRow, 83] = dr.Cells[94].Value;
                    WorkSheet.Cells[iRow, 84] = dr.Cells[95].Value;
                    WorkSheet.Cells[iRow, 85] = dr.Cells[96].Value;
                    WorkSheet.Cells[iRow, 86] = dr.Cells[97].Value;
                    WorkSheet.Cells[iRow, 87] = dr.Cells[98].Value;
                    WorkSheet.Cells[iRow, 88] = dr.Cells[99].Value;
                    WorkSheet.Cells[iRow, 89] = dr.Cells[100].Value;
                    WorkSheet.Cells[iRow, 90] = dr.Cells[101].Value;
                    WorkSheet.Cells[iRow, 91] = dr.Cells[102].Value;
                    // Load_EmployeeInfo always fills cell 103 with an empty string, so this sheet
                    // cell receives only the apostrophe.
                    WorkSheet.Cells[iRow, 92] = "'" + dr.Cells[103].Value;
                    // Last Qualification comes from cell 104; cell 105 (Post By) is not exported.
                    WorkSheet.Cells[iRow, 93] = dr.Cells[104].Value;

                    // One sheet row per grid row: with 10 grid rows, the data fills sheet rows 4
                    // to 13.
                    iRow++;
                }
                // The success message appears only after every row has been written. Excel stays
                // open with an unsaved workbook for the user to save.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Excel file Generated successfully, Please Save it.", SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Information);  //Master Form Heading Const 
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box opens, so the box does not appear
                // under a wait cursor. ex.ToString() includes the stack trace. If Excel had
                // already started, the partly filled workbook stays open.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Catch Error....\n\n" + ex.ToString(), SoftHR_MDIParent.Heading_Message, MessageBoxButtons.OK, MessageBoxIcon.Error);  //Master Form Heading Const 
            }
        }
    }
}
