namespace StudentInfo
{
    partial class frmMain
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
            this.lbx_students = new System.Windows.Forms.ListBox();
            this.tbx_details = new System.Windows.Forms.TextBox();
            this.lbx_notes = new System.Windows.Forms.ListBox();
            this.tbx_note_content = new System.Windows.Forms.TextBox();
            this.btn_archive_note = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_note_title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbx_priority = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbx_new_note = new System.Windows.Forms.TextBox();
            this.btn_add_note = new System.Windows.Forms.Button();
            this.btn_import = new System.Windows.Forms.Button();
            this.btn_batch = new System.Windows.Forms.Button();
            this.btn_report = new System.Windows.Forms.Button();
            this.btn_intervention = new System.Windows.Forms.Button();
            this.btn_settings = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbx_students
            // 
            this.lbx_students.FormattingEnabled = true;
            this.lbx_students.Location = new System.Drawing.Point(12, 12);
            this.lbx_students.Name = "lbx_students";
            this.lbx_students.Size = new System.Drawing.Size(250, 420);
            this.lbx_students.TabIndex = 0;
            this.lbx_students.SelectedIndexChanged += new System.EventHandler(this.lbx_students_SelectedIndexChanged);
            // 
            // tbx_details
            // 
            this.tbx_details.Location = new System.Drawing.Point(268, 12);
            this.tbx_details.Multiline = true;
            this.tbx_details.Name = "tbx_details";
            this.tbx_details.ReadOnly = true;
            this.tbx_details.Size = new System.Drawing.Size(230, 200);
            this.tbx_details.TabIndex = 1;
            // 
            // lbx_notes
            // 
            this.lbx_notes.FormattingEnabled = true;
            this.lbx_notes.Location = new System.Drawing.Point(504, 12);
            this.lbx_notes.Name = "lbx_notes";
            this.lbx_notes.Size = new System.Drawing.Size(244, 160);
            this.lbx_notes.TabIndex = 2;
            this.lbx_notes.SelectedIndexChanged += new System.EventHandler(this.lbx_notes_SelectedIndexChanged);
            // 
            // tbx_note_content
            // 
            this.tbx_note_content.Location = new System.Drawing.Point(504, 178);
            this.tbx_note_content.Multiline = true;
            this.tbx_note_content.Name = "tbx_note_content";
            this.tbx_note_content.ReadOnly = true;
            this.tbx_note_content.Size = new System.Drawing.Size(244, 225);
            this.tbx_note_content.TabIndex = 3;
            // 
            // btn_archive_note
            // 
            this.btn_archive_note.Location = new System.Drawing.Point(504, 409);
            this.btn_archive_note.Name = "btn_archive_note";
            this.btn_archive_note.Size = new System.Drawing.Size(244, 23);
            this.btn_archive_note.TabIndex = 4;
            this.btn_archive_note.Text = "Archive Note";
            this.btn_archive_note.Click += new System.EventHandler(this.btn_archive_note_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 221);
            this.label1.Name = "label1";
            this.label1.Text = "Title:";
            // 
            // tbx_note_title
            // 
            this.tbx_note_title.Location = new System.Drawing.Point(328, 218);
            this.tbx_note_title.Name = "tbx_note_title";
            this.tbx_note_title.Size = new System.Drawing.Size(170, 20);
            this.tbx_note_title.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 247);
            this.label2.Name = "label2";
            this.label2.Text = "Priority:";
            // 
            // cbx_priority
            // 
            this.cbx_priority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_priority.Location = new System.Drawing.Point(328, 244);
            this.cbx_priority.Name = "cbx_priority";
            this.cbx_priority.Size = new System.Drawing.Size(170, 21);
            this.cbx_priority.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 274);
            this.label3.Name = "label3";
            this.label3.Text = "Note:";
            // 
            // tbx_new_note
            // 
            this.tbx_new_note.Location = new System.Drawing.Point(268, 290);
            this.tbx_new_note.Multiline = true;
            this.tbx_new_note.Name = "tbx_new_note";
            this.tbx_new_note.Size = new System.Drawing.Size(230, 113);
            this.tbx_new_note.TabIndex = 7;
            // 
            // btn_add_note
            // 
            this.btn_add_note.Location = new System.Drawing.Point(268, 409);
            this.btn_add_note.Name = "btn_add_note";
            this.btn_add_note.Size = new System.Drawing.Size(230, 23);
            this.btn_add_note.TabIndex = 8;
            this.btn_add_note.Text = "Add Note";
            this.btn_add_note.Click += new System.EventHandler(this.btn_add_note_Click);
            // 
            // btn_import
            // 
            this.btn_import.Location = new System.Drawing.Point(12, 445);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(140, 23);
            this.btn_import.TabIndex = 9;
            this.btn_import.Text = "Import from Excel";
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // btn_batch
            // 
            this.btn_batch.Location = new System.Drawing.Point(159, 445);
            this.btn_batch.Name = "btn_batch";
            this.btn_batch.Size = new System.Drawing.Size(140, 23);
            this.btn_batch.TabIndex = 10;
            this.btn_batch.Text = "Batch Operations";
            this.btn_batch.Click += new System.EventHandler(this.btn_batch_Click);
            // 
            // btn_report
            // 
            this.btn_report.Location = new System.Drawing.Point(306, 445);
            this.btn_report.Name = "btn_report";
            this.btn_report.Size = new System.Drawing.Size(140, 23);
            this.btn_report.TabIndex = 11;
            this.btn_report.Text = "Year-end Report";
            this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
            // 
            // btn_intervention
            // 
            this.btn_intervention.Location = new System.Drawing.Point(453, 445);
            this.btn_intervention.Name = "btn_intervention";
            this.btn_intervention.Size = new System.Drawing.Size(148, 23);
            this.btn_intervention.TabIndex = 12;
            this.btn_intervention.Text = "Intervention Register";
            this.btn_intervention.Click += new System.EventHandler(this.btn_intervention_Click);
            // 
            // btn_settings
            // 
            this.btn_settings.Location = new System.Drawing.Point(608, 445);
            this.btn_settings.Name = "btn_settings";
            this.btn_settings.Size = new System.Drawing.Size(140, 23);
            this.btn_settings.TabIndex = 13;
            this.btn_settings.Text = "Settings";
            this.btn_settings.Click += new System.EventHandler(this.btn_settings_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.lbx_students);
            this.Controls.Add(this.tbx_details);
            this.Controls.Add(this.lbx_notes);
            this.Controls.Add(this.tbx_note_content);
            this.Controls.Add(this.btn_archive_note);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbx_note_title);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbx_priority);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbx_new_note);
            this.Controls.Add(this.btn_add_note);
            this.Controls.Add(this.btn_import);
            this.Controls.Add(this.btn_batch);
            this.Controls.Add(this.btn_report);
            this.Controls.Add(this.btn_intervention);
            this.Controls.Add(this.btn_settings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student Information Manager";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox lbx_students;
        private System.Windows.Forms.TextBox tbx_details;
        private System.Windows.Forms.ListBox lbx_notes;
        private System.Windows.Forms.TextBox tbx_note_content;
        private System.Windows.Forms.Button btn_archive_note;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_note_title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbx_priority;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbx_new_note;
        private System.Windows.Forms.Button btn_add_note;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.Button btn_batch;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Button btn_intervention;
        private System.Windows.Forms.Button btn_settings;
    }
}
