namespace StudentInfo
{
    partial class frm_intervention_report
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
            this.clb_registers = new System.Windows.Forms.CheckedListBox();
            this.cbx_save = new System.Windows.Forms.CheckBox();
            this.cbx_mail_me = new System.Windows.Forms.CheckBox();
            this.cbx_mail_report = new System.Windows.Forms.CheckBox();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_generate = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb_registers
            // 
            this.clb_registers.CheckOnClick = true;
            this.clb_registers.Location = new System.Drawing.Point(12, 12);
            this.clb_registers.Name = "clb_registers";
            this.clb_registers.Size = new System.Drawing.Size(260, 199);
            this.clb_registers.TabIndex = 0;
            // 
            // cbx_save
            // 
            this.cbx_save.AutoSize = true;
            this.cbx_save.Location = new System.Drawing.Point(12, 220);
            this.cbx_save.Name = "cbx_save";
            this.cbx_save.TabIndex = 1;
            this.cbx_save.Text = "Save a copy and open it";
            // 
            // cbx_mail_me
            // 
            this.cbx_mail_me.AutoSize = true;
            this.cbx_mail_me.Location = new System.Drawing.Point(12, 243);
            this.cbx_mail_me.Name = "cbx_mail_me";
            this.cbx_mail_me.TabIndex = 2;
            this.cbx_mail_me.Text = "Mail to me";
            // 
            // cbx_mail_report
            // 
            this.cbx_mail_report.AutoSize = true;
            this.cbx_mail_report.Location = new System.Drawing.Point(12, 266);
            this.cbx_mail_report.Name = "cbx_mail_report";
            this.cbx_mail_report.TabIndex = 3;
            this.cbx_mail_report.Text = "Mail to the report address";
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 292);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(260, 52);
            // 
            // btn_generate
            // 
            this.btn_generate.Location = new System.Drawing.Point(116, 350);
            this.btn_generate.Name = "btn_generate";
            this.btn_generate.Size = new System.Drawing.Size(75, 23);
            this.btn_generate.TabIndex = 4;
            this.btn_generate.Text = "Generate";
            this.btn_generate.Click += new System.EventHandler(this.btn_generate_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(197, 350);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 5;
            this.btn_close.Text = "Close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_intervention_report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 385);
            this.Controls.Add(this.clb_registers);
            this.Controls.Add(this.cbx_save);
            this.Controls.Add(this.cbx_mail_me);
            this.Controls.Add(this.cbx_mail_report);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_generate);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_intervention_report";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Intervention Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckedListBox clb_registers;
        private System.Windows.Forms.CheckBox cbx_save;
        private System.Windows.Forms.CheckBox cbx_mail_me;
        private System.Windows.Forms.CheckBox cbx_mail_report;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_generate;
        private System.Windows.Forms.Button btn_close;
    }
}
