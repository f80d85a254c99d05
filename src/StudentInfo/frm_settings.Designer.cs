namespace StudentInfo
{
    partial class frm_settings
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbx_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbx_subject = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbx_email = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbx_report_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbx_report_email = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbx_system_email = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbx_password = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Teacher:";
            // 
            // tbx_name
            // 
            this.tbx_name.Location = new System.Drawing.Point(110, 12);
            this.tbx_name.Name = "tbx_name";
            this.tbx_name.Size = new System.Drawing.Size(212, 20);
            this.tbx_name.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Subject:";
            // 
            // tbx_subject
            // 
            this.tbx_subject.Location = new System.Drawing.Point(110, 38);
            this.tbx_subject.Name = "tbx_subject";
            this.tbx_subject.Size = new System.Drawing.Size(212, 20);
            this.tbx_subject.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Teacher E-mail:";
            // 
            // tbx_email
            // 
            this.tbx_email.Location = new System.Drawing.Point(110, 64);
            this.tbx_email.Name = "tbx_email";
            this.tbx_email.Size = new System.Drawing.Size(212, 20);
            this.tbx_email.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Report Name:";
            // 
            // tbx_report_name
            // 
            this.tbx_report_name.Location = new System.Drawing.Point(110, 90);
            this.tbx_report_name.Name = "tbx_report_name";
            this.tbx_report_name.Size = new System.Drawing.Size(212, 20);
            this.tbx_report_name.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Report E-mail:";
            // 
            // tbx_report_email
            // 
            this.tbx_report_email.Location = new System.Drawing.Point(110, 116);
            this.tbx_report_email.Name = "tbx_report_email";
            this.tbx_report_email.Size = new System.Drawing.Size(212, 20);
            this.tbx_report_email.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "Sending E-mail:";
            // 
            // tbx_system_email
            // 
            this.tbx_system_email.Location = new System.Drawing.Point(110, 142);
            this.tbx_system_email.Name = "tbx_system_email";
            this.tbx_system_email.Size = new System.Drawing.Size(212, 20);
            this.tbx_system_email.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Text = "Password:";
            // 
            // tbx_password
            // 
            this.tbx_password.Location = new System.Drawing.Point(110, 168);
            this.tbx_password.Name = "tbx_password";
            this.tbx_password.PasswordChar = '*';
            this.tbx_password.Size = new System.Drawing.Size(212, 20);
            this.tbx_password.TabIndex = 6;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(166, 194);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = "Save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(247, 194);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 8;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // frm_settings
            // 
            this.AcceptButton = this.btn_save;
            this.CancelButton = this.btn_cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 229);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbx_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbx_subject);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbx_email);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbx_report_name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbx_report_email);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbx_system_email);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbx_password);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbx_subject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbx_email;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbx_report_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbx_report_email;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbx_system_email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbx_password;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
    }
}
