namespace StudentInfo
{
    partial class frmBatch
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
            this.tc_main = new System.Windows.Forms.TabControl();
            this.tp_delete = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lbl_delete_count = new System.Windows.Forms.Label();
            this.lbx_delete = new System.Windows.Forms.ListBox();
            this.cbx_delete_class = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_delete_grade = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tp_export = new System.Windows.Forms.TabPage();
            this.btnExport = new System.Windows.Forms.Button();
            this.lbl_exp_count = new System.Windows.Forms.Label();
            this.lbx_exp = new System.Windows.Forms.ListBox();
            this.cbx_exp_class = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbx_exp_grade = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tp_import = new System.Windows.Forms.TabPage();
            this.btnImport = new System.Windows.Forms.Button();
            this.lbl_inp_count = new System.Windows.Forms.Label();
            this.lbx_inp = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbx_inp_class = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbx_inp_grade = new System.Windows.Forms.ComboBox();
            this.tbx_imp_path = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.bnt_inp_load = new System.Windows.Forms.Button();
            this.tc_main.SuspendLayout();
            this.tp_delete.SuspendLayout();
            this.tp_export.SuspendLayout();
            this.tp_import.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_main
            // 
            this.tc_main.Controls.Add(this.tp_delete);
            this.tc_main.Controls.Add(this.tp_export);
            this.tc_main.Controls.Add(this.tp_import);
            this.tc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_main.Location = new System.Drawing.Point(0, 0);
            this.tc_main.Name = "tc_main";
            this.tc_main.SelectedIndex = 0;
            this.tc_main.Size = new System.Drawing.Size(285, 358);
            this.tc_main.TabIndex = 0;
            this.tc_main.SelectedIndexChanged += new System.EventHandler(this.tc_main_SelectedIndexChanged);
            // 
            // tp_delete
            // 
            this.tp_delete.Controls.Add(this.btnDelete);
            this.tp_delete.Controls.Add(this.lbl_delete_count);
            this.tp_delete.Controls.Add(this.lbx_delete);
            this.tp_delete.Controls.Add(this.cbx_delete_class);
            this.tp_delete.Controls.Add(this.label2);
            this.tp_delete.Controls.Add(this.cbx_delete_grade);
            this.tp_delete.Controls.Add(this.label1);
            this.tp_delete.Location = new System.Drawing.Point(4, 22);
            this.tp_delete.Name = "tp_delete";
            this.tp_delete.Padding = new System.Windows.Forms.Padding(3);
            this.tp_delete.Size = new System.Drawing.Size(277, 332);
            this.tp_delete.TabIndex = 0;
            this.tp_delete.Text = "Delete Students";
            this.tp_delete.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(11, 301);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(253, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lbl_delete_count
            // 
            this.lbl_delete_count.AutoSize = true;
            this.lbl_delete_count.Location = new System.Drawing.Point(12, 281);
            this.lbl_delete_count.Name = "lbl_delete_count";
            this.lbl_delete_count.Size = new System.Drawing.Size(85, 13);
            this.lbl_delete_count.TabIndex = 5;
            this.lbl_delete_count.Text = "lbl_delete_count";
            // 
            // lbx_delete
            // 
            this.lbx_delete.FormattingEnabled = true;
            this.lbx_delete.Location = new System.Drawing.Point(11, 63);
            this.lbx_delete.Name = "lbx_delete";
            this.lbx_delete.Size = new System.Drawing.Size(253, 212);
            this.lbx_delete.TabIndex = 4;
            // 
            // cbx_delete_class
            // 
            this.cbx_delete_class.Enabled = false;
            this.cbx_delete_class.FormattingEnabled = true;
            this.cbx_delete_class.Location = new System.Drawing.Point(113, 36);
            this.cbx_delete_class.Name = "cbx_delete_class";
            this.cbx_delete_class.Size = new System.Drawing.Size(151, 21);
            this.cbx_delete_class.TabIndex = 3;
            this.cbx_delete_class.SelectedIndexChanged += new System.EventHandler(this.cbx_delete_class_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Class:";
            // 
            // cbx_delete_grade
            // 
            this.cbx_delete_grade.FormattingEnabled = true;
            this.cbx_delete_grade.Location = new System.Drawing.Point(113, 9);
            this.cbx_delete_grade.Name = "cbx_delete_grade";
            this.cbx_delete_grade.Size = new System.Drawing.Size(151, 21);
            this.cbx_delete_grade.TabIndex = 1;
            this.cbx_delete_grade.SelectedIndexChanged += new System.EventHandler(this.cbx_delete_grade_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Grade:";
            // 
            // tp_export
            // 
            this.tp_export.Controls.Add(this.btnExport);
            this.tp_export.Controls.Add(this.lbl_exp_count);
            this.tp_export.Controls.Add(this.lbx_exp);
            this.tp_export.Controls.Add(this.cbx_exp_class);
            this.tp_export.Controls.Add(this.label5);
            this.tp_export.Controls.Add(this.cbx_exp_grade);
            this.tp_export.Controls.Add(this.label6);
            this.tp_export.Location = new System.Drawing.Point(4, 22);
            this.tp_export.Name = "tp_export";
            this.tp_export.Padding = new System.Windows.Forms.Padding(3);
            this.tp_export.Size = new System.Drawing.Size(277, 332);
            this.tp_export.TabIndex = 2;
            this.tp_export.Text = "Export Students";
            this.tp_export.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(11, 301);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(253, 23);
            this.btnExport.TabIndex = 13;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lbl_exp_count
            // 
            this.lbl_exp_count.AutoSize = true;
            this.lbl_exp_count.Location = new System.Drawing.Point(12, 281);
            this.lbl_exp_count.Name = "lbl_exp_count";
            this.lbl_exp_count.Size = new System.Drawing.Size(35, 13);
            this.lbl_exp_count.TabIndex = 12;
            this.lbl_exp_count.Text = "label4";
            // 
            // lbx_exp
            // 
            this.lbx_exp.FormattingEnabled = true;
            this.lbx_exp.Location = new System.Drawing.Point(11, 63);
            this.lbx_exp.Name = "lbx_exp";
            this.lbx_exp.Size = new System.Drawing.Size(253, 212);
            this.lbx_exp.TabIndex = 11;
            // 
            // cbx_exp_class
            // 
            this.cbx_exp_class.Enabled = false;
            this.cbx_exp_class.FormattingEnabled = true;
            this.cbx_exp_class.Location = new System.Drawing.Point(113, 36);
            this.cbx_exp_class.Name = "cbx_exp_class";
            this.cbx_exp_class.Size = new System.Drawing.Size(151, 21);
            this.cbx_exp_class.TabIndex = 10;
            this.cbx_exp_class.SelectedIndexChanged += new System.EventHandler(this.cbx_exp_class_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Class:";
            // 
            // cbx_exp_grade
            // 
            this.cbx_exp_grade.FormattingEnabled = true;
            this.cbx_exp_grade.Location = new System.Drawing.Point(113, 9);
            this.cbx_exp_grade.Name = "cbx_exp_grade";
            this.cbx_exp_grade.Size = new System.Drawing.Size(151, 21);
            this.cbx_exp_grade.TabIndex = 8;
            this.cbx_exp_grade.SelectedIndexChanged += new System.EventHandler(this.cbx_exp_grade_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Grade:";
            // 
            // tp_import
            // 
            this.tp_import.Controls.Add(this.btnImport);
            this.tp_import.Controls.Add(this.lbl_inp_count);
            this.tp_import.Controls.Add(this.lbx_inp);
            this.tp_import.Controls.Add(this.label9);
            this.tp_import.Controls.Add(this.cbx_inp_class);
            this.tp_import.Controls.Add(this.label8);
            this.tp_import.Controls.Add(this.cbx_inp_grade);
            this.tp_import.Controls.Add(this.tbx_imp_path);
            this.tp_import.Controls.Add(this.label7);
            this.tp_import.Controls.Add(this.bnt_inp_load);
            this.tp_import.Location = new System.Drawing.Point(4, 22);
            this.tp_import.Name = "tp_import";
            this.tp_import.Padding = new System.Windows.Forms.Padding(3);
            this.tp_import.Size = new System.Drawing.Size(277, 332);
            this.tp_import.TabIndex = 3;
            this.tp_import.Text = "Import Students";
            this.tp_import.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(11, 301);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(253, 23);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lbl_inp_count
            // 
            this.lbl_inp_count.AutoSize = true;
            this.lbl_inp_count.Location = new System.Drawing.Point(12, 281);
            this.lbl_inp_count.Name = "lbl_inp_count";
            this.lbl_inp_count.Size = new System.Drawing.Size(41, 13);
            this.lbl_inp_count.TabIndex = 14;
            this.lbl_inp_count.Text = "label10";
            // 
            // lbx_inp
            // 
            this.lbx_inp.FormattingEnabled = true;
            this.lbx_inp.Location = new System.Drawing.Point(11, 90);
            this.lbx_inp.Name = "lbx_inp";
            this.lbx_inp.Size = new System.Drawing.Size(254, 186);
            this.lbx_inp.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Class:";
            // 
            // cbx_inp_class
            // 
            this.cbx_inp_class.FormattingEnabled = true;
            this.cbx_inp_class.Location = new System.Drawing.Point(113, 63);
            this.cbx_inp_class.Name = "cbx_inp_class";
            this.cbx_inp_class.Size = new System.Drawing.Size(152, 21);
            this.cbx_inp_class.TabIndex = 5;
            this.cbx_inp_class.SelectedIndexChanged += new System.EventHandler(this.cbx_inp_class_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Grade:";
            // 
            // cbx_inp_grade
            // 
            this.cbx_inp_grade.FormattingEnabled = true;
            this.cbx_inp_grade.Location = new System.Drawing.Point(113, 36);
            this.cbx_inp_grade.Name = "cbx_inp_grade";
            this.cbx_inp_grade.Size = new System.Drawing.Size(152, 21);
            this.cbx_inp_grade.TabIndex = 3;
            this.cbx_inp_grade.SelectedIndexChanged += new System.EventHandler(this.cbx_inp_grade_SelectedIndexChanged);
            // 
            // tbx_imp_path
            // 
            this.tbx_imp_path.Location = new System.Drawing.Point(113, 9);
            this.tbx_imp_path.Name = "tbx_imp_path";
            this.tbx_imp_path.ReadOnly = true;
            this.tbx_imp_path.Size = new System.Drawing.Size(121, 20);
            this.tbx_imp_path.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Data File:";
            // 
            // bnt_inp_load
            // 
            this.bnt_inp_load.Location = new System.Drawing.Point(240, 8);
            this.bnt_inp_load.Name = "bnt_inp_load";
            this.bnt_inp_load.Size = new System.Drawing.Size(25, 22);
            this.bnt_inp_load.TabIndex = 0;
            this.bnt_inp_load.Text = "...";
            this.bnt_inp_load.UseVisualStyleBackColor = true;
            this.bnt_inp_load.Click += new System.EventHandler(this.bnt_inp_load_Click);
            // 
            // frmBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 358);
            this.Controls.Add(this.tc_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Operations";
            this.Load += new System.EventHandler(this.frmBatch_Load);
            this.tc_main.ResumeLayout(false);
            this.tp_delete.ResumeLayout(false);
            this.tp_delete.PerformLayout();
            this.tp_export.ResumeLayout(false);
            this.tp_export.PerformLayout();
            this.tp_import.ResumeLayout(false);
            this.tp_import.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tc_main;
        private System.Windows.Forms.TabPage tp_delete;
        private System.Windows.Forms.TabPage tp_export;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lbl_delete_count;
        private System.Windows.Forms.ListBox lbx_delete;
        private System.Windows.Forms.ComboBox cbx_delete_class;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbx_delete_grade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tp_import;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lbl_exp_count;
        private System.Windows.Forms.ListBox lbx_exp;
        private System.Windows.Forms.ComboBox cbx_exp_class;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbx_exp_grade;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbx_inp_class;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbx_inp_grade;
        private System.Windows.Forms.TextBox tbx_imp_path;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button bnt_inp_load;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label lbl_inp_count;
        private System.Windows.Forms.ListBox lbx_inp;
    }
}
