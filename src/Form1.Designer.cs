namespace viergewinnt
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.spielfeld = new System.Windows.Forms.PictureBox();
            this.cmd_1 = new System.Windows.Forms.Button();
            this.cmd_7 = new System.Windows.Forms.Button();
            this.cmd_6 = new System.Windows.Forms.Button();
            this.cmd_5 = new System.Windows.Forms.Button();
            this.cmd_4 = new System.Windows.Forms.Button();
            this.cmd_3 = new System.Windows.Forms.Button();
            this.cmd_2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.spielfeld)).BeginInit();
            this.SuspendLayout();
            // 
            // spielfeld
            // 
            this.spielfeld.Location = new System.Drawing.Point(50, 80);
            this.spielfeld.Name = "spielfeld";
            this.spielfeld.Size = new System.Drawing.Size(510, 440);
            this.spielfeld.TabIndex = 0;
            this.spielfeld.TabStop = false;
            // 
            // cmd_1
            // 
            this.cmd_1.Location = new System.Drawing.Point(60, 33);
            this.cmd_1.Name = "cmd_1";
            this.cmd_1.Size = new System.Drawing.Size(70, 25);
            this.cmd_1.TabIndex = 1;
            this.cmd_1.Text = "drop";
            this.cmd_1.UseVisualStyleBackColor = true;
            this.cmd_1.Click += new System.EventHandler(this.cmd_1_Click);
            // 
            // cmd_7
            // 
            this.cmd_7.Location = new System.Drawing.Point(480, 33);
            this.cmd_7.Name = "cmd_7";
            this.cmd_7.Size = new System.Drawing.Size(70, 25);
            this.cmd_7.TabIndex = 2;
            this.cmd_7.Text = "drop";
            this.cmd_7.UseVisualStyleBackColor = true;
            this.cmd_7.Click += new System.EventHandler(this.cmd_7_Click);
            // 
            // cmd_6
            // 
            this.cmd_6.Location = new System.Drawing.Point(410, 33);
            this.cmd_6.Name = "cmd_6";
            this.cmd_6.Size = new System.Drawing.Size(70, 25);
            this.cmd_6.TabIndex = 3;
            this.cmd_6.Text = "drop";
            this.cmd_6.UseVisualStyleBackColor = true;
            this.cmd_6.Click += new System.EventHandler(this.cmd_6_Click);
            // 
            // cmd_5
            // 
            this.cmd_5.Location = new System.Drawing.Point(340, 33);
            this.cmd_5.Name = "cmd_5";
            this.cmd_5.Size = new System.Drawing.Size(70, 25);
            this.cmd_5.TabIndex = 4;
            this.cmd_5.Text = "drop";
            this.cmd_5.UseVisualStyleBackColor = true;
            this.cmd_5.Click += new System.EventHandler(this.cmd_5_Click);
            // 
            // cmd_4
            // 
            this.cmd_4.Location = new System.Drawing.Point(270, 33);
            this.cmd_4.Name = "cmd_4";
            this.cmd_4.Size = new System.Drawing.Size(70, 25);
            this.cmd_4.TabIndex = 5;
            this.cmd_4.Text = "drop";
            this.cmd_4.UseVisualStyleBackColor = true;
            this.cmd_4.Click += new System.EventHandler(this.cmd_4_Click);
            // 
            // cmd_3
            // 
            this.cmd_3.Location = new System.Drawing.Point(200, 33);
            this.cmd_3.Name = "cmd_3";
            this.cmd_3.Size = new System.Drawing.Size(70, 25);
            this.cmd_3.TabIndex = 6;
            this.cmd_3.Text = "drop";
            this.cmd_3.UseVisualStyleBackColor = true;
            this.cmd_3.Click += new System.EventHandler(this.cmd_3_Click);
            // 
            // cmd_2
            // 
            this.cmd_2.Location = new System.Drawing.Point(130, 33);
            this.cmd_2.Name = "cmd_2";
            this.cmd_2.Size = new System.Drawing.Size(70, 25);
            this.cmd_2.TabIndex = 7;
            this.cmd_2.Text = "drop";
            this.cmd_2.UseVisualStyleBackColor = true;
            this.cmd_2.Click += new System.EventHandler(this.cmd_2_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 544);
            this.Controls.Add(this.cmd_2);
            this.Controls.Add(this.cmd_3);
            this.Controls.Add(this.cmd_4);
            this.Controls.Add(this.cmd_5);
            this.Controls.Add(this.cmd_6);
            this.Controls.Add(this.cmd_7);
            this.Controls.Add(this.cmd_1);
            this.Controls.Add(this.spielfeld);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.spielfeld)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox spielfeld;
        private System.Windows.Forms.Button cmd_1;
        private System.Windows.Forms.Button cmd_7;
        private System.Windows.Forms.Button cmd_6;
        private System.Windows.Forms.Button cmd_5;
        private System.Windows.Forms.Button cmd_4;
        private System.Windows.Forms.Button cmd_3;
        private System.Windows.Forms.Button cmd_2;
    }
}
