namespace SN_TOOL
{
    partial class SNTOOL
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
            this.cbo_card = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_keypw = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_product_key = new System.Windows.Forms.TextBox();
            this.btn_reset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Card";
            // 
            // cbo_card
            // 
            this.cbo_card.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_card.Location = new System.Drawing.Point(110, 14);
            this.cbo_card.Name = "cbo_card";
            this.cbo_card.Size = new System.Drawing.Size(80, 20);
            this.cbo_card.TabIndex = 1;
            this.cbo_card.SelectedIndexChanged += new System.EventHandler(this.cbo_card_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Key password";
            // 
            // txt_keypw
            // 
            this.txt_keypw.Location = new System.Drawing.Point(110, 44);
            this.txt_keypw.Name = "txt_keypw";
            this.txt_keypw.ReadOnly = true;
            this.txt_keypw.Size = new System.Drawing.Size(360, 22);
            this.txt_keypw.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Product key";
            // 
            // txt_product_key
            // 
            this.txt_product_key.Location = new System.Drawing.Point(110, 74);
            this.txt_product_key.Name = "txt_product_key";
            this.txt_product_key.ReadOnly = true;
            this.txt_product_key.Size = new System.Drawing.Size(360, 22);
            this.txt_product_key.TabIndex = 5;
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(395, 108);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 6;
            this.btn_reset.Text = "RESET";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // SNTOOL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 143);
            this.Controls.Add(this.btn_reset);
            this.Controls.Add(this.txt_product_key);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_keypw);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_card);
            this.Controls.Add(this.label1);
            this.Icon = global::SN_TOOL.Properties.Resources.dalreto_icon1;
            this.Name = "SNTOOL";
            this.Text = "SN_TOOL";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SNTOOL_FormClosed);
            this.Load += new System.EventHandler(this.SNTOOL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbo_card;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_keypw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_product_key;
        private System.Windows.Forms.Button btn_reset;
    }
}
