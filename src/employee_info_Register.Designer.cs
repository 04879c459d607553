namespace BeldaZa
{
    partial class employee_info_Register
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(employee_info_Register));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button3 = new System.Windows.Forms.Button();
            this.cbBox6 = new SSTools.CBBox();
            this.cbBox5 = new SSTools.CBBox();
            this.cbBox4 = new SSTools.CBBox();
            this.cbBox3 = new SSTools.CBBox();
            this.cbBox2 = new SSTools.CBBox();
            this.cbBox1 = new SSTools.CBBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.brn_ref = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ctBox6 = new SSTools.CTBox();
            this.ctBox5 = new SSTools.CTBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ctBox3 = new SSTools.CTBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ctBox4 = new SSTools.CTBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ctBox2 = new SSTools.CTBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ctBox1 = new SSTools.CTBox();
            this.dgView1 = new SSTools.DGView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.cbBox6);
            this.panel1.Controls.Add(this.cbBox5);
            this.panel1.Controls.Add(this.cbBox4);
            this.panel1.Controls.Add(this.cbBox3);
            this.panel1.Controls.Add(this.cbBox2);
            this.panel1.Controls.Add(this.cbBox1);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.brn_ref);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.ctBox6);
            this.panel1.Controls.Add(this.ctBox5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ctBox3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ctBox4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ctBox2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.ctBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 416);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1207, 84);
            this.panel1.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(904, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 18);
            this.label18.TabIndex = 361;
            this.label18.Text = "Status :";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.ForeColor = System.Drawing.Color.White;
            this.radioButton1.Location = new System.Drawing.Point(968, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(64, 21);
            this.radioButton1.TabIndex = 360;
            this.radioButton1.Text = "Active";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.ForeColor = System.Drawing.Color.White;
            this.radioButton3.Location = new System.Drawing.Point(1145, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(55, 21);
            this.radioButton3.TabIndex = 359;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Both";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.ForeColor = System.Drawing.Color.White;
            this.radioButton2.Location = new System.Drawing.Point(1047, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(74, 21);
            this.radioButton2.TabIndex = 358;
            this.radioButton2.Text = "Inactive";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // button3
            // 
            this.button3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button3.Location = new System.Drawing.Point(1072, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 55);
            this.button3.TabIndex = 356;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // cbBox6
            // 
            this.cbBox6.BackColor = System.Drawing.Color.White;
            this.cbBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox6.DropDownWidth = 11;
            this.cbBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBox6.FormattingEnabled = true;
            this.cbBox6.Location = new System.Drawing.Point(746, 55);
            this.cbBox6.Name = "cbBox6";
            this.cbBox6.Size = new System.Drawing.Size(152, 26);
            this.cbBox6.TabIndex = 295;
            // 
            // cbBox5
            // 
            this.cbBox5.BackColor = System.Drawing.Color.White;
            this.cbBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox5.DropDownWidth = 11;
            this.cbBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBox5.FormattingEnabled = true;
            this.cbBox5.Location = new System.Drawing.Point(746, 28);
            this.cbBox5.Name = "cbBox5";
            this.cbBox5.Size = new System.Drawing.Size(152, 26);
            this.cbBox5.TabIndex = 294;
            // 
            // cbBox4
            // 
            this.cbBox4.BackColor = System.Drawing.Color.White;
            this.cbBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox4.DropDownWidth = 11;
            this.cbBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBox4.FormattingEnabled = true;
            this.cbBox4.Location = new System.Drawing.Point(746, 1);
            this.cbBox4.Name = "cbBox4";
            this.cbBox4.Size = new System.Drawing.Size(152, 26);
            this.cbBox4.TabIndex = 293;
            this.cbBox4.SelectedIndexChanged += new System.EventHandler(this.cbBox4_SelectedIndexChanged);
            // 
            // cbBox3
            // 
            this.cbBox3.BackColor = System.Drawing.Color.White;
            this.cbBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox3.DropDownWidth = 11;
            this.cbBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBox3.FormattingEnabled = true;
            this.cbBox3.Location = new System.Drawing.Point(535, 55);
            this.cbBox3.Name = "cbBox3";
            this.cbBox3.Size = new System.Drawing.Size(152, 26);
            this.cbBox3.TabIndex = 292;
            this.cbBox3.SelectedIndexChanged += new System.EventHandler(this.cbBox3_SelectedIndexChanged);
            // 
            // cbBox2
            // 
            this.cbBox2.BackColor = System.Drawing.Color.White;
            this.cbBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox2.DropDownWidth = 11;
            this.cbBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBox2.FormattingEnabled = true;
            this.cbBox2.Location = new System.Drawing.Point(535, 28);
            this.cbBox2.Name = "cbBox2";
            this.cbBox2.Size = new System.Drawing.Size(152, 26);
            this.cbBox2.TabIndex = 291;
            this.cbBox2.SelectedIndexChanged += new System.EventHandler(this.cbBox2_SelectedIndexChanged);
            // 
            // cbBox1
            // 
            this.cbBox1.BackColor = System.Drawing.Color.White;
            this.cbBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBox1.DropDownWidth = 11;
            this.cbBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBox1.FormattingEnabled = true;
            this.cbBox1.Location = new System.Drawing.Point(535, 1);
            this.cbBox1.Name = "cbBox1";
            this.cbBox1.Size = new System.Drawing.Size(152, 26);
            this.cbBox1.TabIndex = 290;
            this.cbBox1.SelectedIndexChanged += new System.EventHandler(this.cbBox1_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(700, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 18);
            this.label17.TabIndex = 289;
            this.label17.Text = "Type";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(284, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 18);
            this.label6.TabIndex = 286;
            this.label6.Text = "Desig.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(284, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 18);
            this.label9.TabIndex = 285;
            this.label9.Text = "Deptt.";
            // 
            // brn_ref
            // 
            this.brn_ref.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("brn_ref.BackgroundImage")));
            this.brn_ref.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.brn_ref.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brn_ref.Location = new System.Drawing.Point(1140, 25);
            this.brn_ref.Name = "brn_ref";
            this.brn_ref.Size = new System.Drawing.Size(60, 55);
            this.brn_ref.TabIndex = 281;
            this.brn_ref.UseVisualStyleBackColor = true;
            this.brn_ref.Click += new System.EventHandler(this.brn_ref_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(7, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 55);
            this.button2.TabIndex = 279;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // ctBox6
            // 
            this.ctBox6.BackColor = System.Drawing.Color.White;
            this.ctBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctBox6.Location = new System.Drawing.Point(337, 56);
            this.ctBox6.MaxLength = 60;
            this.ctBox6.Name = "ctBox6";
            this.ctBox6.Size = new System.Drawing.Size(119, 24);
            this.ctBox6.TabIndex = 277;
            this.ctBox6.TextChanged += new System.EventHandler(this.ctBox6_TextChanged);
            // 
            // ctBox5
            // 
            this.ctBox5.BackColor = System.Drawing.Color.White;
            this.ctBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctBox5.Location = new System.Drawing.Point(337, 29);
            this.ctBox5.MaxLength = 60;
            this.ctBox5.Name = "ctBox5";
            this.ctBox5.Size = new System.Drawing.Size(119, 24);
            this.ctBox5.TabIndex = 276;
            this.ctBox5.TextChanged += new System.EventHandler(this.ctBox5_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(284, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 18);
            this.label3.TabIndex = 275;
            this.label3.Text = "State";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(468, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 18);
            this.label7.TabIndex = 274;
            this.label7.Text = "Category";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(468, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 18);
            this.label8.TabIndex = 272;
            this.label8.Text = "Religion";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(468, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 18);
            this.label4.TabIndex = 270;
            this.label4.Text = "Gender";
            // 
            // ctBox3
            // 
            this.ctBox3.BackColor = System.Drawing.Color.White;
            this.ctBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctBox3.Location = new System.Drawing.Point(152, 56);
            this.ctBox3.MaxLength = 60;
            this.ctBox3.Name = "ctBox3";
            this.ctBox3.Size = new System.Drawing.Size(119, 24);
            this.ctBox3.TabIndex = 269;
            this.ctBox3.TextChanged += new System.EventHandler(this.ctBox3_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(69, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 18);
            this.label5.TabIndex = 268;
            this.label5.Text = "Address";
            // 
            // ctBox4
            // 
            this.ctBox4.BackColor = System.Drawing.Color.White;
            this.ctBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctBox4.Location = new System.Drawing.Point(337, 2);
            this.ctBox4.MaxLength = 60;
            this.ctBox4.Name = "ctBox4";
            this.ctBox4.Size = new System.Drawing.Size(119, 24);
            this.ctBox4.TabIndex = 267;
            this.ctBox4.TextChanged += new System.EventHandler(this.ctBox4_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(69, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 18);
            this.label1.TabIndex = 265;
            this.label1.Text = "Father\'s";
            // 
            // ctBox2
            // 
            this.ctBox2.BackColor = System.Drawing.Color.White;
            this.ctBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctBox2.Location = new System.Drawing.Point(152, 29);
            this.ctBox2.MaxLength = 60;
            this.ctBox2.Name = "ctBox2";
            this.ctBox2.Size = new System.Drawing.Size(119, 24);
            this.ctBox2.TabIndex = 264;
            this.ctBox2.TextChanged += new System.EventHandler(this.ctBox2_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(69, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 18);
            this.label2.TabIndex = 261;
            this.label2.Text = "Emp.Name";
            // 
            // ctBox1
            // 
            this.ctBox1.BackColor = System.Drawing.Color.White;
            this.ctBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctBox1.Location = new System.Drawing.Point(152, 2);
            this.ctBox1.MaxLength = 60;
            this.ctBox1.Name = "ctBox1";
            this.ctBox1.Size = new System.Drawing.Size(119, 24);
            this.ctBox1.TabIndex = 260;
            this.ctBox1.TextChanged += new System.EventHandler(this.ctBox1_TextChanged);
            // 
            // dgView1
            // 
            this.dgView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgView1.BackgroundColor = System.Drawing.Color.DeepSkyBlue;
            this.dgView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgView1.Location = new System.Drawing.Point(6, 6);
            this.dgView1.Name = "dgView1";
            this.dgView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgView1.RowHeadersVisible = false;
            this.dgView1.RowHeadersWidth = 30;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dgView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgView1.Size = new System.Drawing.Size(595, 361);
            this.dgView1.TabIndex = 1;
            this.dgView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgView1_CellEnter);
            this.dgView1.DoubleClick += new System.EventHandler(this.dgView1_DoubleClick);
            this.dgView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgView1_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.reportViewer1);
            this.panel2.Controls.Add(this.dgView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1207, 382);
            this.panel2.TabIndex = 2;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(607, 6);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(595, 361);
            this.reportViewer1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Location = new System.Drawing.Point(0, 381);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1207, 35);
            this.panel3.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.White;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(307, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(244, 24);
            this.label13.TabIndex = 293;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.MouseEnter += new System.EventHandler(this.label13_MouseEnter);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(553, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(244, 24);
            this.label14.TabIndex = 294;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.MouseEnter += new System.EventHandler(this.label14_MouseEnter);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(799, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(201, 24);
            this.label15.TabIndex = 295;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.MouseEnter += new System.EventHandler(this.label15_MouseEnter);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(1002, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(201, 24);
            this.label16.TabIndex = 296;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.MouseEnter += new System.EventHandler(this.label16_MouseEnter);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(261, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 24);
            this.label12.TabIndex = 292;
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.MouseEnter += new System.EventHandler(this.label12_MouseEnter);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(168, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 24);
            this.label11.TabIndex = 291;
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.MouseEnter += new System.EventHandler(this.label11_MouseEnter);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(162, 24);
            this.label10.TabIndex = 290;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.MouseEnter += new System.EventHandler(this.label10_MouseEnter);
            // 
            // employee_info_Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 500);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "employee_info_Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.employee_info_Register_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public SSTools.DGView dgView1;
        private System.Windows.Forms.Label label2;
        private SSTools.CTBox ctBox1;
        private System.Windows.Forms.Label label1;
        private SSTools.CTBox ctBox2;
        private System.Windows.Forms.Label label4;
        private SSTools.CTBox ctBox3;
        private System.Windows.Forms.Label label5;
        private SSTools.CTBox ctBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private SSTools.CTBox ctBox6;
        private SSTools.CTBox ctBox5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button brn_ref;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private SSTools.CBBox cbBox3;
        private SSTools.CBBox cbBox2;
        private SSTools.CBBox cbBox1;
        private SSTools.CBBox cbBox6;
        private SSTools.CBBox cbBox5;
        private SSTools.CBBox cbBox4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}
