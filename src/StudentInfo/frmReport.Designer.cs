namespace StudentInfo
{
    partial class frmReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbx_selection_archive = new System.Windows.Forms.CheckBox();
            this.rbt_selection_all = new System.Windows.Forms.RadioButton();
            this.cbx_class_selection = new System.Windows.Forms.ComboBox();
            this.cbx_selection_class = new System.Windows.Forms.CheckBox();
            this.nud_grade = new System.Windows.Forms.NumericUpDown();
            this.rbt_selection_grade = new System.Windows.Forms.RadioButton();
            this.rbt_selection_student = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.cbx_time_month_selection = new System.Windows.Forms.ComboBox();
            this.nud_time_year = new System.Windows.Forms.NumericUpDown();
            this.cbx_time_month = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rbt_time_year = new System.Windows.Forms.RadioButton();
            this.tbx_time_end = new System.Windows.Forms.TextBox();
            this.tbx_time_start = new System.Windows.Forms.TextBox();
            this.rbt_time_between = new System.Windows.Forms.RadioButton();
            this.tbx_time_after = new System.Windows.Forms.TextBox();
            this.tbx_time_before = new System.Windows.Forms.TextBox();
            this.rbt_time_after = new System.Windows.Forms.RadioButton();
            this.rbt_time_before = new System.Windows.Forms.RadioButton();
            this.rbt_time_all = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_error = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_back = new System.Windows.Forms.Button();
            this.btn_next = new System.Windows.Forms.Button();
            this.cbx_archive_only = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_grade)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_time_year)).BeginInit();
            this.panel_error.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbx_archive_only);
            this.panel1.Controls.Add(this.cbx_selection_archive);
            this.panel1.Controls.Add(this.rbt_selection_all);
            this.panel1.Controls.Add(this.cbx_class_selection);
            this.panel1.Controls.Add(this.cbx_selection_class);
            this.panel1.Controls.Add(this.nud_grade);
            this.panel1.Controls.Add(this.rbt_selection_grade);
            this.panel1.Controls.Add(this.rbt_selection_student);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(218, 240);
            this.panel1.TabIndex = 0;
            // 
            // cbx_selection_archive
            // 
            this.cbx_selection_archive.AutoSize = true;
            this.cbx_selection_archive.Location = new System.Drawing.Point(15, 194);
            this.cbx_selection_archive.Name = "cbx_selection_archive";
            this.cbx_selection_archive.Size = new System.Drawing.Size(135, 17);
            this.cbx_selection_archive.TabIndex = 22;
            this.cbx_selection_archive.Text = "Include Archived notes";
            this.cbx_selection_archive.UseVisualStyleBackColor = true;
            // 
            // rbt_selection_all
            // 
            this.rbt_selection_all.AutoSize = true;
            this.rbt_selection_all.Checked = true;
            this.rbt_selection_all.Location = new System.Drawing.Point(15, 19);
            this.rbt_selection_all.Name = "rbt_selection_all";
            this.rbt_selection_all.Size = new System.Drawing.Size(81, 17);
            this.rbt_selection_all.TabIndex = 6;
            this.rbt_selection_all.TabStop = true;
            this.rbt_selection_all.Text = "All Students";
            this.rbt_selection_all.UseVisualStyleBackColor = true;
            this.rbt_selection_all.CheckedChanged += new System.EventHandler(this.page1_CheckedChanged);
            // 
            // cbx_class_selection
            // 
            this.cbx_class_selection.Enabled = false;
            this.cbx_class_selection.FormattingEnabled = true;
            this.cbx_class_selection.Location = new System.Drawing.Point(133, 70);
            this.cbx_class_selection.Name = "cbx_class_selection";
            this.cbx_class_selection.Size = new System.Drawing.Size(75, 21);
            this.cbx_class_selection.TabIndex = 5;
            // 
            // cbx_selection_class
            // 
            this.cbx_selection_class.AutoSize = true;
            this.cbx_selection_class.Enabled = false;
            this.cbx_selection_class.Location = new System.Drawing.Point(35, 72);
            this.cbx_selection_class.Name = "cbx_selection_class";
            this.cbx_selection_class.Size = new System.Drawing.Size(92, 17);
            this.cbx_selection_class.TabIndex = 4;
            this.cbx_selection_class.Text = "Specific Class";
            this.cbx_selection_class.UseVisualStyleBackColor = true;
            this.cbx_selection_class.CheckedChanged += new System.EventHandler(this.page1_CheckedChanged);
            // 
            // nud_grade
            // 
            this.nud_grade.Enabled = false;
            this.nud_grade.Location = new System.Drawing.Point(133, 45);
            this.nud_grade.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nud_grade.Name = "nud_grade";
            this.nud_grade.Size = new System.Drawing.Size(75, 20);
            this.nud_grade.TabIndex = 3;
            this.nud_grade.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.nud_grade.ValueChanged += new System.EventHandler(this.nud_grade_ValueChanged);
            // 
            // rbt_selection_grade
            // 
            this.rbt_selection_grade.AutoSize = true;
            this.rbt_selection_grade.Location = new System.Drawing.Point(15, 45);
            this.rbt_selection_grade.Name = "rbt_selection_grade";
            this.rbt_selection_grade.Size = new System.Drawing.Size(95, 17);
            this.rbt_selection_grade.TabIndex = 2;
            this.rbt_selection_grade.Text = "Specific Grade";
            this.rbt_selection_grade.UseVisualStyleBackColor = true;
            this.rbt_selection_grade.CheckedChanged += new System.EventHandler(this.page1_CheckedChanged);
            // 
            // rbt_selection_student
            // 
            this.rbt_selection_student.AutoSize = true;
            this.rbt_selection_student.Location = new System.Drawing.Point(15, 97);
            this.rbt_selection_student.Name = "rbt_selection_student";
            this.rbt_selection_student.Size = new System.Drawing.Size(107, 17);
            this.rbt_selection_student.TabIndex = 1;
            this.rbt_selection_student.Text = "Selected Student";
            this.rbt_selection_student.UseVisualStyleBackColor = true;
            this.rbt_selection_student.CheckedChanged += new System.EventHandler(this.page1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Generate report for:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cbx_time_month_selection);
            this.panel2.Controls.Add(this.nud_time_year);
            this.panel2.Controls.Add(this.cbx_time_month);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.rbt_time_year);
            this.panel2.Controls.Add(this.tbx_time_end);
            this.panel2.Controls.Add(this.tbx_time_start);
            this.panel2.Controls.Add(this.rbt_time_between);
            this.panel2.Controls.Add(this.tbx_time_after);
            this.panel2.Controls.Add(this.tbx_time_before);
            this.panel2.Controls.Add(this.rbt_time_after);
            this.panel2.Controls.Add(this.rbt_time_before);
            this.panel2.Controls.Add(this.rbt_time_all);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 240);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label6.Location = new System.Drawing.Point(43, 227);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(115, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "* all dates are inclusive";
            // 
            // cbx_time_month_selection
            // 
            this.cbx_time_month_selection.Enabled = false;
            this.cbx_time_month_selection.FormattingEnabled = true;
            this.cbx_time_month_selection.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cbx_time_month_selection.Location = new System.Drawing.Point(130, 201);
            this.cbx_time_month_selection.Name = "cbx_time_month_selection";
            this.cbx_time_month_selection.Size = new System.Drawing.Size(75, 21);
            this.cbx_time_month_selection.TabIndex = 19;
            // 
            // nud_time_year
            // 
            this.nud_time_year.Enabled = false;
            this.nud_time_year.Location = new System.Drawing.Point(130, 174);
            this.nud_time_year.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nud_time_year.Name = "nud_time_year";
            this.nud_time_year.Size = new System.Drawing.Size(75, 20);
            this.nud_time_year.TabIndex = 18;
            // 
            // cbx_time_month
            // 
            this.cbx_time_month.AutoSize = true;
            this.cbx_time_month.Enabled = false;
            this.cbx_time_month.Location = new System.Drawing.Point(33, 201);
            this.cbx_time_month.Name = "cbx_time_month";
            this.cbx_time_month.Size = new System.Drawing.Size(97, 17);
            this.cbx_time_month.TabIndex = 17;
            this.cbx_time_month.Text = "Specific Month";
            this.cbx_time_month.UseVisualStyleBackColor = true;
            this.cbx_time_month.CheckedChanged += new System.EventHandler(this.page2_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "End date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Start date:";
            // 
            // rbt_time_year
            // 
            this.rbt_time_year.AutoSize = true;
            this.rbt_time_year.Location = new System.Drawing.Point(15, 175);
            this.rbt_time_year.Name = "rbt_time_year";
            this.rbt_time_year.Size = new System.Drawing.Size(89, 17);
            this.rbt_time_year.TabIndex = 12;
            this.rbt_time_year.Text = "Specific year:";
            this.rbt_time_year.UseVisualStyleBackColor = true;
            this.rbt_time_year.CheckedChanged += new System.EventHandler(this.page2_CheckedChanged);
            // 
            // tbx_time_end
            // 
            this.tbx_time_end.Enabled = false;
            this.tbx_time_end.Location = new System.Drawing.Point(105, 148);
            this.tbx_time_end.Name = "tbx_time_end";
            this.tbx_time_end.Size = new System.Drawing.Size(100, 20);
            this.tbx_time_end.TabIndex = 11;
            // 
            // tbx_time_start
            // 
            this.tbx_time_start.Enabled = false;
            this.tbx_time_start.Location = new System.Drawing.Point(105, 122);
            this.tbx_time_start.Name = "tbx_time_start";
            this.tbx_time_start.Size = new System.Drawing.Size(100, 20);
            this.tbx_time_start.TabIndex = 10;
            // 
            // rbt_time_between
            // 
            this.rbt_time_between.AutoSize = true;
            this.rbt_time_between.Location = new System.Drawing.Point(15, 98);
            this.rbt_time_between.Name = "rbt_time_between";
            this.rbt_time_between.Size = new System.Drawing.Size(67, 17);
            this.rbt_time_between.TabIndex = 9;
            this.rbt_time_between.Text = "Between";
            this.rbt_time_between.UseVisualStyleBackColor = true;
            this.rbt_time_between.CheckedChanged += new System.EventHandler(this.page2_CheckedChanged);
            // 
            // tbx_time_after
            // 
            this.tbx_time_after.Enabled = false;
            this.tbx_time_after.Location = new System.Drawing.Point(105, 70);
            this.tbx_time_after.Name = "tbx_time_after";
            this.tbx_time_after.Size = new System.Drawing.Size(100, 20);
            this.tbx_time_after.TabIndex = 7;
            // 
            // tbx_time_before
            // 
            this.tbx_time_before.Enabled = false;
            this.tbx_time_before.Location = new System.Drawing.Point(105, 44);
            this.tbx_time_before.Name = "tbx_time_before";
            this.tbx_time_before.Size = new System.Drawing.Size(100, 20);
            this.tbx_time_before.TabIndex = 6;
            // 
            // rbt_time_after
            // 
            this.rbt_time_after.AutoSize = true;
            this.rbt_time_after.Location = new System.Drawing.Point(15, 71);
            this.rbt_time_after.Name = "rbt_time_after";
            this.rbt_time_after.Size = new System.Drawing.Size(50, 17);
            this.rbt_time_after.TabIndex = 5;
            this.rbt_time_after.Text = "After:";
            this.rbt_time_after.UseVisualStyleBackColor = true;
            this.rbt_time_after.CheckedChanged += new System.EventHandler(this.page2_CheckedChanged);
            // 
            // rbt_time_before
            // 
            this.rbt_time_before.AutoSize = true;
            this.rbt_time_before.Location = new System.Drawing.Point(15, 45);
            this.rbt_time_before.Name = "rbt_time_before";
            this.rbt_time_before.Size = new System.Drawing.Size(59, 17);
            this.rbt_time_before.TabIndex = 3;
            this.rbt_time_before.Text = "Before:";
            this.rbt_time_before.UseVisualStyleBackColor = true;
            this.rbt_time_before.CheckedChanged += new System.EventHandler(this.page2_CheckedChanged);
            // 
            // rbt_time_all
            // 
            this.rbt_time_all.AutoSize = true;
            this.rbt_time_all.Checked = true;
            this.rbt_time_all.Location = new System.Drawing.Point(15, 19);
            this.rbt_time_all.Name = "rbt_time_all";
            this.rbt_time_all.Size = new System.Drawing.Size(70, 17);
            this.rbt_time_all.TabIndex = 2;
            this.rbt_time_all.TabStop = true;
            this.rbt_time_all.Text = "All of time";
            this.rbt_time_all.UseVisualStyleBackColor = true;
            this.rbt_time_all.CheckedChanged += new System.EventHandler(this.page2_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Specify report period:";
            // 
            // panel_error
            // 
            this.panel_error.Controls.Add(this.label2);
            this.panel_error.Location = new System.Drawing.Point(12, 12);
            this.panel_error.Name = "panel_error";
            this.panel_error.Size = new System.Drawing.Size(218, 240);
            this.panel_error.TabIndex = 1;
            this.panel_error.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 31);
            this.label2.TabIndex = 0;
            this.label2.Text = "The selected configuration did not yeild any results";
            // 
            // btn_back
            // 
            this.btn_back.Location = new System.Drawing.Point(12, 266);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(104, 23);
            this.btn_back.TabIndex = 2;
            this.btn_back.Text = "Close";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_next
            // 
            this.btn_next.Location = new System.Drawing.Point(126, 266);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(104, 23);
            this.btn_next.TabIndex = 3;
            this.btn_next.Text = "Next >>";
            this.btn_next.UseVisualStyleBackColor = true;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // cbx_archive_only
            // 
            this.cbx_archive_only.AutoSize = true;
            this.cbx_archive_only.Location = new System.Drawing.Point(15, 217);
            this.cbx_archive_only.Name = "cbx_archive_only";
            this.cbx_archive_only.Size = new System.Drawing.Size(121, 17);
            this.cbx_archive_only.TabIndex = 23;
            this.cbx_archive_only.Text = "Only Archived notes";
            this.cbx_archive_only.UseVisualStyleBackColor = true;
            this.cbx_archive_only.CheckedChanged += new System.EventHandler(this.cbx_archive_only_CheckedChanged);
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 301);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_error);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmReport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generate Report";
            this.Load += new System.EventHandler(this.frmReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_grade)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_time_year)).EndInit();
            this.panel_error.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_error;
        private System.Windows.Forms.Button btn_back;
        private System.Windows.Forms.Button btn_next;
        private System.Windows.Forms.RadioButton rbt_selection_all;
        private System.Windows.Forms.ComboBox cbx_class_selection;
        private System.Windows.Forms.CheckBox cbx_selection_class;
        private System.Windows.Forms.NumericUpDown nud_grade;
        private System.Windows.Forms.RadioButton rbt_selection_grade;
        private System.Windows.Forms.RadioButton rbt_selection_student;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbx_time_month_selection;
        private System.Windows.Forms.NumericUpDown nud_time_year;
        private System.Windows.Forms.CheckBox cbx_time_month;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbt_time_year;
        private System.Windows.Forms.TextBox tbx_time_end;
        private System.Windows.Forms.TextBox tbx_time_start;
        private System.Windows.Forms.RadioButton rbt_time_between;
        private System.Windows.Forms.TextBox tbx_time_after;
        private System.Windows.Forms.TextBox tbx_time_before;
        private System.Windows.Forms.RadioButton rbt_time_after;
        private System.Windows.Forms.RadioButton rbt_time_before;
        private System.Windows.Forms.RadioButton rbt_time_all;
        private System.Windows.Forms.CheckBox cbx_selection_archive;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbx_archive_only;
    }
}
