namespace StudentInfo
{
    partial class frm_register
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
            this.tbx_email = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbx_product_key = new System.Windows.Forms.TextBox();
            this.btn_register = new System.Windows.Forms.Button();
            this.lbl_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "E-mail:";
            // 
            // tbx_email
            // 
            this.tbx_email.Location = new System.Drawing.Point(95, 12);
            this.tbx_email.Name = "tbx_email";
            this.tbx_email.Size = new System.Drawing.Size(227, 20);
            this.tbx_email.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Product Key:";
            // 
            // tbx_product_key
            // 
            this.tbx_product_key.Location = new System.Drawing.Point(95, 38);
            this.tbx_product_key.Name = "tbx_product_key";
            this.tbx_product_key.Size = new System.Drawing.Size(227, 20);
            this.tbx_product_key.TabIndex = 1;
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(247, 64);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(75, 23);
            this.btn_register.TabIndex = 2;
            this.btn_register.Text = "Register";
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Location = new System.Drawing.Point(12, 94);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(310, 30);
            this.lbl_status.Text = "This copy is not registered.";
            // 
            // frm_register
            // 
            this.AcceptButton = this.btn_register;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 133);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbx_email);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbx_product_key);
            this.Controls.Add(this.btn_register);
            this.Controls.Add(this.lbl_status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbx_email;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbx_product_key;
        private System.Windows.Forms.Button btn_register;
        private System.Windows.Forms.Label lbl_status;
    }
}
