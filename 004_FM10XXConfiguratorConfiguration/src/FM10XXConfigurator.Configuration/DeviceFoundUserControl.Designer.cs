namespace FM10XXConfigurator.Configuration
{
    partial class DeviceFoundUserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.deviceGroupBox = new System.Windows.Forms.GroupBox();
            this.loginRequiredLabel = new System.Windows.Forms.Label();
            this.LoginRequiredTextLabel = new System.Windows.Forms.Label();
            this.ActionButton = new System.Windows.Forms.Button();
            this.securityLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.versionTextBox = new System.Windows.Forms.TextBox();
            this.IMEITextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.deviceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceGroupBox
            // 
            this.deviceGroupBox.Controls.Add(this.loginRequiredLabel);
            this.deviceGroupBox.Controls.Add(this.LoginRequiredTextLabel);
            this.deviceGroupBox.Controls.Add(this.ActionButton);
            this.deviceGroupBox.Controls.Add(this.securityLabel);
            this.deviceGroupBox.Controls.Add(this.label3);
            this.deviceGroupBox.Controls.Add(this.versionTextBox);
            this.deviceGroupBox.Controls.Add(this.IMEITextBox);
            this.deviceGroupBox.Controls.Add(this.label2);
            this.deviceGroupBox.Controls.Add(this.label1);
            this.deviceGroupBox.Location = new System.Drawing.Point(11, 3);
            this.deviceGroupBox.Name = "deviceGroupBox";
            this.deviceGroupBox.Size = new System.Drawing.Size(298, 107);
            this.deviceGroupBox.TabIndex = 0;
            this.deviceGroupBox.TabStop = false;
            this.deviceGroupBox.Text = "DeviceOnPort";
            // 
            // loginRequiredLabel
            // 
            this.loginRequiredLabel.AutoSize = true;
            this.loginRequiredLabel.Location = new System.Drawing.Point(91, 82);
            this.loginRequiredLabel.Name = "loginRequiredLabel";
            this.loginRequiredLabel.Size = new System.Drawing.Size(70, 13);
            this.loginRequiredLabel.TabIndex = 8;
            this.loginRequiredLabel.Text = "Not Required";
            // 
            // LoginRequiredTextLabel
            // 
            this.LoginRequiredTextLabel.AutoSize = true;
            this.LoginRequiredTextLabel.Location = new System.Drawing.Point(49, 82);
            this.LoginRequiredTextLabel.Name = "LoginRequiredTextLabel";
            this.LoginRequiredTextLabel.Size = new System.Drawing.Size(36, 13);
            this.LoginRequiredTextLabel.TabIndex = 7;
            this.LoginRequiredTextLabel.Text = "Login:";
            // 
            // ActionButton
            // 
            this.ActionButton.Location = new System.Drawing.Point(201, 66);
            this.ActionButton.Name = "ActionButton";
            this.ActionButton.Size = new System.Drawing.Size(75, 23);
            this.ActionButton.TabIndex = 0;
            this.ActionButton.Text = "Action";
            this.ActionButton.UseVisualStyleBackColor = true;
            this.ActionButton.Click += new System.EventHandler(this.ActionButton_Click);
            // 
            // securityLabel
            // 
            this.securityLabel.AutoSize = true;
            this.securityLabel.Location = new System.Drawing.Point(91, 65);
            this.securityLabel.Name = "securityLabel";
            this.securityLabel.Size = new System.Drawing.Size(59, 13);
            this.securityLabel.TabIndex = 5;
            this.securityLabel.Text = "Unsecured";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Security status:";
            // 
            // versionTextBox
            // 
            this.versionTextBox.Location = new System.Drawing.Point(201, 27);
            this.versionTextBox.Name = "versionTextBox";
            this.versionTextBox.ReadOnly = true;
            this.versionTextBox.Size = new System.Drawing.Size(75, 20);
            this.versionTextBox.TabIndex = 2;
            // 
            // IMEITextBox
            // 
            this.IMEITextBox.Location = new System.Drawing.Point(44, 27);
            this.IMEITextBox.Name = "IMEITextBox";
            this.IMEITextBox.ReadOnly = true;
            this.IMEITextBox.Size = new System.Drawing.Size(100, 20);
            this.IMEITextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Version:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "IMEI:";
            // 
            // DeviceFoundUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.deviceGroupBox);
            this.Name = "DeviceFoundUserControl";
            this.Size = new System.Drawing.Size(312, 117);
            this.deviceGroupBox.ResumeLayout(false);
            this.deviceGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox deviceGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox versionTextBox;
        private System.Windows.Forms.TextBox IMEITextBox;
        private System.Windows.Forms.Button ActionButton;
        private System.Windows.Forms.Label securityLabel;
        private System.Windows.Forms.Label loginRequiredLabel;
        private System.Windows.Forms.Label LoginRequiredTextLabel;
    }
}
