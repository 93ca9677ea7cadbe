namespace SN_TOOL
{
    partial class frmKeyPw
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
            this.btn_reset_no = new System.Windows.Forms.Button();
            this.btn_reset_yes = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(14, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 31);
            this.label1.TabIndex = 22;
            this.label1.Text = "Do you want to RESET key password and produce key?";
            // 
            // btn_reset_no
            // 
            this.btn_reset_no.Location = new System.Drawing.Point(98, 54);
            this.btn_reset_no.Name = "btn_reset_no";
            this.btn_reset_no.Size = new System.Drawing.Size(75, 23);
            this.btn_reset_no.TabIndex = 24;
            this.btn_reset_no.Text = "No";
            this.btn_reset_no.UseVisualStyleBackColor = true;
            this.btn_reset_no.Click += new System.EventHandler(this.btn_reset_no_Click);
            // 
            // btn_reset_yes
            // 
            this.btn_reset_yes.Location = new System.Drawing.Point(16, 54);
            this.btn_reset_yes.Name = "btn_reset_yes";
            this.btn_reset_yes.Size = new System.Drawing.Size(75, 23);
            this.btn_reset_yes.TabIndex = 25;
            this.btn_reset_yes.Text = "Yes";
            this.btn_reset_yes.UseVisualStyleBackColor = true;
            this.btn_reset_yes.Click += new System.EventHandler(this.btn_reset_yes_Click);
            // 
            // Reset
            // 
            this.Reset.Location = new System.Drawing.Point(180, 54);
            this.Reset.Name = "Reset";
            this.Reset.Size = new System.Drawing.Size(75, 23);
            this.Reset.TabIndex = 23;
            this.Reset.Text = "Clear";
            this.Reset.UseVisualStyleBackColor = true;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            // 
            // frmKeyPw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 89);
            this.Controls.Add(this.Reset);
            this.Controls.Add(this.btn_reset_yes);
            this.Controls.Add(this.btn_reset_no);
            this.Controls.Add(this.label1);
            this.Icon = global::SN_TOOL.Properties.Resources.dalreto_icon1;
            this.Name = "frmKeyPw";
            this.Text = "RESET";
            this.Load += new System.EventHandler(this.frmKeyPw_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_reset_no;
        private System.Windows.Forms.Button btn_reset_yes;
        private System.Windows.Forms.Button Reset;
    }
}
