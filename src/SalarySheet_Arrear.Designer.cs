namespace BeldaZa
{
    partial class SalarySheet_Arrear
    {
        /// <summary>
        /// The screen's controls: the arrear month and the month range ("MM-yyyy") with their
        /// hidden pickers, the load and save buttons, the grid, and below it the current row's
        /// figures and photo.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            this.ntBox1 = new SSTools.NTBox();
            this.ntBox2 = new SSTools.NTBox();
            this.ntBox3 = new SSTools.NTBox();
            this.dtPicker1 = new SSTools.DTPicker();
            this.dtPicker2 = new SSTools.DTPicker();
            this.dtPicker3 = new SSTools.DTPicker();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.dgView1 = new SSTools.DGView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Height = 40;
            Place_Control(panel1, "Arrear Month", this.ntBox1, 8);
            Place_Control(panel1, "From Month", this.ntBox2, 190);
            Place_Control(panel1, "To Month", this.ntBox3, 372);
            this.ntBox1.Width = this.ntBox2.Width = this.ntBox3.Width = 80;
            this.ntBox1.Leave += new System.EventHandler(this.ntBox1_Leave);
            this.ntBox2.Leave += new System.EventHandler(this.ntBox2_Leave);
            this.ntBox3.Leave += new System.EventHandler(this.ntBox3_Leave);
            this.dtPicker1.Location = this.dtPicker2.Location = this.dtPicker3.Location = new System.Drawing.Point(0, 0);
            this.dtPicker1.Visible = this.dtPicker2.Visible = this.dtPicker3.Visible = false;
            panel1.Controls.Add(this.dtPicker1);
            panel1.Controls.Add(this.dtPicker2);
            panel1.Controls.Add(this.dtPicker3);
            this.checkBox2.Text = "Tick the rows";
            this.checkBox2.Location = new System.Drawing.Point(560, 10);
            this.checkBox2.AutoSize = true;
            this.checkBox3.Text = "Active employees";
            this.checkBox3.Location = new System.Drawing.Point(670, 10);
            this.checkBox3.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(800, 10);
            this.checkBox1.AutoSize = true;
            panel1.Controls.Add(this.checkBox1);
            panel1.Controls.Add(this.checkBox2);
            panel1.Controls.Add(this.checkBox3);
            this.button1.Text = "Load";
            this.button1.Location = new System.Drawing.Point(840, 7);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btn_add.Text = "Save";
            this.btn_add.Location = new System.Drawing.Point(930, 7);
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            panel1.Controls.Add(this.button1);
            panel1.Controls.Add(this.btn_add);
            // 
            // panel2: the current row's figures and photo
            // 
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Height = 160;
            Place_Label(panel2, "Row", this.label17, 0, 0);
            Place_Label(panel2, "Emp.Code", this.label2, 1, 0);
            Place_Label(panel2, "Name", this.label68, 2, 0);
            Place_Label(panel2, "Father/Husband", this.label38, 3, 0);
            Place_Label(panel2, "D/o Joining", this.label4, 4, 0);
            Place_Label(panel2, "Department", this.label64, 5, 0);
            Place_Label(panel2, "Designation", this.label40, 6, 0);
            Place_Label(panel2, "For Month", this.label1, 7, 0);
            Place_Label(panel2, "For Year", this.label9, 8, 0);
            Place_Label(panel2, "Work Days", this.label44, 0, 1);
            Place_Label(panel2, "Holidays", this.label50, 1, 1);
            Place_Label(panel2, "E.Leave", this.label101, 2, 1);
            Place_Label(panel2, "C.Leave", this.label107, 3, 1);
            Place_Label(panel2, "S.Leave", this.label57, 4, 1);
            Place_Label(panel2, "Total Days", this.label108, 5, 1);
            Place_Label(panel2, "Basic", this.label103, 0, 2);
            Place_Label(panel2, "DA", this.label52, 1, 2);
            Place_Label(panel2, "HRA", this.label46, 2, 2);
            Place_Label(panel2, "Conv.All.", this.label36, 3, 2);
            Place_Label(panel2, "Med.All.", this.label30, 4, 2);
            Place_Label(panel2, "Night All.", this.label20, 5, 2);
            Place_Label(panel2, "Phone", this.label8, 6, 2);
            Place_Label(panel2, "Other All.", this.label23, 7, 2);
            Place_Label(panel2, "Total Salary", this.label25, 8, 2);
            Place_Label(panel2, "Arrear Basic", this.label105, 0, 3);
            Place_Label(panel2, "Arrear DA", this.label54, 1, 3);
            Place_Label(panel2, "Arrear HRA", this.label48, 2, 3);
            Place_Label(panel2, "Arrear Conv.", this.label42, 3, 3);
            Place_Label(panel2, "Arrear Med.", this.label32, 4, 3);
            Place_Label(panel2, "Arrear Night", this.label21, 5, 3);
            Place_Label(panel2, "Arrear Phone", this.label10, 6, 3);
            Place_Label(panel2, "Arrear Other", this.label24, 7, 3);
            Place_Label(panel2, "Arrear Total", this.label26, 8, 3);
            this.pictureBox1.Location = new System.Drawing.Point(1090, 4);
            this.pictureBox1.Size = new System.Drawing.Size(110, 150);
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(this.pictureBox1);
            // 
            // dgView1
            // 
            this.dgView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgView1_CellEnter);
            this.dgView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgView1_CellLeave);
            this.dgView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgView1_CellValidated);
            this.dgView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgView1_DataError);
            this.dgView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgView1_EditingControlShowing);
            // 
            // SalarySheet_Arrear
            // 
            this.ClientSize = new System.Drawing.Size(1210, 600);
            this.Controls.Add(this.dgView1);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.Name = "SalarySheet_Arrear";
            this.Load += new System.EventHandler(this.SalarySheet_Arrear_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts box at x in panel, after its caption.
        /// </summary>
        private static void Place_Control(System.Windows.Forms.Panel panel, string caption, System.Windows.Forms.Control box, int x)
        {
            panel.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true, Location = new System.Drawing.Point(x, 12) });
            box.Location = new System.Drawing.Point(x + 90, 9);
            panel.Controls.Add(box);
        }

        /// <summary>
        /// Puts label in column and row of panel's table of figures, under its caption.
        /// </summary>
        private static void Place_Label(System.Windows.Forms.Panel panel, string caption, System.Windows.Forms.Label label, int column, int row)
        {
            panel.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true, Location = new System.Drawing.Point(8 + column * 120, 4 + row * 38) });
            label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label.Location = new System.Drawing.Point(8 + column * 120, 19 + row * 38);
            label.Size = new System.Drawing.Size(114, 18);
            panel.Controls.Add(label);
        }

        private SSTools.NTBox ntBox1;
        private SSTools.NTBox ntBox2;
        private SSTools.NTBox ntBox3;
        private SSTools.DTPicker dtPicker1;
        private SSTools.DTPicker dtPicker2;
        private SSTools.DTPicker dtPicker3;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_add;
        private SSTools.DGView dgView1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
    }
}
