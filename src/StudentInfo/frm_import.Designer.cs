using System.ComponentModel;

namespace StudentInfo
{
    partial class frm_import
    {
        private IContainer components = null;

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
            this.cbx_first_name = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_last_name = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbx_gender = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbx_dob = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbx_grade = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbx_class = new System.Windows.Forms.ComboBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_import = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_load = new System.Windows.Forms.Button();
            this.lbl_file = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbx_p1_name = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbx_p1_number = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbx_p2_name = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbx_p2_number = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbx_std_number = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbx_p1_mail = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbx_p2_mail = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbx_student_mail = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbx_first_name
            // 
            this.cbx_first_name.FormattingEnabled = true;
            this.cbx_first_name.Location = new System.Drawing.Point(96, 45);
            this.cbx_first_name.Name = "cbx_first_name";
            this.cbx_first_name.Size = new System.Drawing.Size(140, 21);
            this.cbx_first_name.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "First Name:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Last Name";
            // 
            // cbx_last_name
            // 
            this.cbx_last_name.FormattingEnabled = true;
            this.cbx_last_name.Location = new System.Drawing.Point(96, 72);
            this.cbx_last_name.Name = "cbx_last_name";
            this.cbx_last_name.Size = new System.Drawing.Size(140, 21);
            this.cbx_last_name.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Gender:";
            // 
            // cbx_gender
            // 
            this.cbx_gender.FormattingEnabled = true;
            this.cbx_gender.Location = new System.Drawing.Point(96, 99);
            this.cbx_gender.Name = "cbx_gender";
            this.cbx_gender.Size = new System.Drawing.Size(140, 21);
            this.cbx_gender.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Date of Birth:";
            // 
            // cbx_dob
            // 
            this.cbx_dob.FormattingEnabled = true;
            this.cbx_dob.Location = new System.Drawing.Point(96, 126);
            this.cbx_dob.Name = "cbx_dob";
            this.cbx_dob.Size = new System.Drawing.Size(140, 21);
            this.cbx_dob.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Grade:";
            // 
            // cbx_grade
            // 
            this.cbx_grade.FormattingEnabled = true;
            this.cbx_grade.Location = new System.Drawing.Point(96, 153);
            this.cbx_grade.Name = "cbx_grade";
            this.cbx_grade.Size = new System.Drawing.Size(140, 21);
            this.cbx_grade.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Class:";
            // 
            // cbx_class
            // 
            this.cbx_class.FormattingEnabled = true;
            this.cbx_class.Location = new System.Drawing.Point(96, 180);
            this.cbx_class.Name = "cbx_class";
            this.cbx_class.Size = new System.Drawing.Size(140, 21);
            this.cbx_class.TabIndex = 10;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(12, 15);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(120, 23);
            this.btn_cancel.TabIndex = 12;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_import
            // 
            this.btn_import.Enabled = false;
            this.btn_import.Location = new System.Drawing.Point(368, 15);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(120, 23);
            this.btn_import.TabIndex = 13;
            this.btn_import.Text = "Import";
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Loaded File:";
            // 
            // btn_load
            // 
            this.btn_load.Location = new System.Drawing.Point(212, 9);
            this.btn_load.Name = "btn_load";
            this.btn_load.Size = new System.Drawing.Size(24, 23);
            this.btn_load.TabIndex = 15;
            this.btn_load.Text = "...";
            this.btn_load.UseVisualStyleBackColor = true;
            this.btn_load.Click += new System.EventHandler(this.btn_load_Click);
            // 
            // lbl_file
            // 
            this.lbl_file.AutoEllipsis = true;
            this.lbl_file.Location = new System.Drawing.Point(93, 14);
            this.lbl_file.Name = "lbl_file";
            this.lbl_file.Size = new System.Drawing.Size(116, 18);
            this.lbl_file.TabIndex = 16;
            this.lbl_file.Text = "No file loaded";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(247, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Parent 1 Name:";
            // 
            // cbx_p1_name
            // 
            this.cbx_p1_name.FormattingEnabled = true;
            this.cbx_p1_name.Location = new System.Drawing.Point(348, 45);
            this.cbx_p1_name.Name = "cbx_p1_name";
            this.cbx_p1_name.Size = new System.Drawing.Size(140, 21);
            this.cbx_p1_name.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(247, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Parent 1 Number:";
            // 
            // cbx_p1_number
            // 
            this.cbx_p1_number.FormattingEnabled = true;
            this.cbx_p1_number.Location = new System.Drawing.Point(348, 72);
            this.cbx_p1_number.Name = "cbx_p1_number";
            this.cbx_p1_number.Size = new System.Drawing.Size(140, 21);
            this.cbx_p1_number.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(247, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Parent 2 Name:";
            // 
            // cbx_p2_name
            // 
            this.cbx_p2_name.FormattingEnabled = true;
            this.cbx_p2_name.Location = new System.Drawing.Point(348, 126);
            this.cbx_p2_name.Name = "cbx_p2_name";
            this.cbx_p2_name.Size = new System.Drawing.Size(140, 21);
            this.cbx_p2_name.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(247, 156);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Parent 2 Number:";
            // 
            // cbx_p2_number
            // 
            this.cbx_p2_number.FormattingEnabled = true;
            this.cbx_p2_number.Location = new System.Drawing.Point(348, 153);
            this.cbx_p2_number.Name = "cbx_p2_number";
            this.cbx_p2_number.Size = new System.Drawing.Size(140, 21);
            this.cbx_p2_number.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 210);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Student Number:";
            // 
            // cbx_std_number
            // 
            this.cbx_std_number.FormattingEnabled = true;
            this.cbx_std_number.Location = new System.Drawing.Point(96, 207);
            this.cbx_std_number.Name = "cbx_std_number";
            this.cbx_std_number.Size = new System.Drawing.Size(140, 21);
            this.cbx_std_number.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(247, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Parent 1 E-mail:";
            // 
            // cbx_p1_mail
            // 
            this.cbx_p1_mail.FormattingEnabled = true;
            this.cbx_p1_mail.Location = new System.Drawing.Point(348, 99);
            this.cbx_p1_mail.Name = "cbx_p1_mail";
            this.cbx_p1_mail.Size = new System.Drawing.Size(140, 21);
            this.cbx_p1_mail.TabIndex = 27;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(247, 183);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(81, 13);
            this.label14.TabIndex = 30;
            this.label14.Text = "Parent 2 E-mail:";
            // 
            // cbx_p2_mail
            // 
            this.cbx_p2_mail.FormattingEnabled = true;
            this.cbx_p2_mail.Location = new System.Drawing.Point(348, 180);
            this.cbx_p2_mail.Name = "cbx_p2_mail";
            this.cbx_p2_mail.Size = new System.Drawing.Size(140, 21);
            this.cbx_p2_mail.TabIndex = 29;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(247, 210);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Student E-mail:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // cbx_student_mail
            // 
            this.cbx_student_mail.FormattingEnabled = true;
            this.cbx_student_mail.Location = new System.Drawing.Point(348, 207);
            this.cbx_student_mail.Name = "cbx_student_mail";
            this.cbx_student_mail.Size = new System.Drawing.Size(140, 21);
            this.cbx_student_mail.TabIndex = 31;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.btn_import);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 240);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 50);
            this.panel1.TabIndex = 33;
            // 
            // frm_import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 290);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbx_student_mail);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbx_p2_mail);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbx_p1_mail);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbx_std_number);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbx_p2_number);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbx_p2_name);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbx_p1_number);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbx_p1_name);
            this.Controls.Add(this.lbl_file);
            this.Controls.Add(this.btn_load);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbx_class);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbx_grade);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbx_dob);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbx_gender);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbx_last_name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbx_first_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_import";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Students";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
