namespace JaltaVan
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBoxMinimize = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxPerson = new System.Windows.Forms.PictureBox();
            this.labelVPNName = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.buttonAddRoute = new System.Windows.Forms.Button();
            this.buttonDeleteRoute = new System.Windows.Forms.Button();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.buttonDNS = new System.Windows.Forms.Button();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMinimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Image = global::JaltaVan.Properties.Resources.rsz_closeb;
            this.pictureBoxClose.Location = new System.Drawing.Point(330, 6);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxClose.TabIndex = 0;
            this.pictureBoxClose.TabStop = false;
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            // 
            // pictureBoxMinimize
            // 
            this.pictureBoxMinimize.Image = global::JaltaVan.Properties.Resources.rsz_mini;
            this.pictureBoxMinimize.Location = new System.Drawing.Point(300, 6);
            this.pictureBoxMinimize.Name = "pictureBoxMinimize";
            this.pictureBoxMinimize.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxMinimize.TabIndex = 1;
            this.pictureBoxMinimize.TabStop = false;
            this.pictureBoxMinimize.Click += new System.EventHandler(this.pictureBoxMinimize_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::JaltaVan.Properties.Resources.arm_daneshgah;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxLogo.TabIndex = 2;
            this.pictureBoxLogo.TabStop = false;
            // 
            // pictureBoxPerson
            // 
            this.pictureBoxPerson.Image = global::JaltaVan.Properties.Resources.person2;
            this.pictureBoxPerson.Location = new System.Drawing.Point(88, 40);
            this.pictureBoxPerson.Name = "pictureBoxPerson";
            this.pictureBoxPerson.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxPerson.TabIndex = 3;
            this.pictureBoxPerson.TabStop = false;
            // 
            // labelVPNName
            // 
            this.labelVPNName.BackColor = System.Drawing.Color.Transparent;
            this.labelVPNName.Location = new System.Drawing.Point(158, 64);
            this.labelVPNName.Name = "labelVPNName";
            this.labelVPNName.Size = new System.Drawing.Size(190, 16);
            this.labelVPNName.TabIndex = 4;
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Location = new System.Drawing.Point(12, 112);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(336, 16);
            this.labelStatus.TabIndex = 5;
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Location = new System.Drawing.Point(12, 140);
            this.textBoxGateway.Name = "textBoxGateway";
            this.textBoxGateway.Size = new System.Drawing.Size(100, 20);
            this.textBoxGateway.TabIndex = 6;
            // 
            // buttonAddRoute
            // 
            this.buttonAddRoute.Location = new System.Drawing.Point(118, 139);
            this.buttonAddRoute.Name = "buttonAddRoute";
            this.buttonAddRoute.Size = new System.Drawing.Size(110, 23);
            this.buttonAddRoute.TabIndex = 7;
            this.buttonAddRoute.Text = "Add routes";
            this.buttonAddRoute.UseVisualStyleBackColor = true;
            this.buttonAddRoute.Click += new System.EventHandler(this.buttonAddRoute_Click);
            // 
            // buttonDeleteRoute
            // 
            this.buttonDeleteRoute.Location = new System.Drawing.Point(234, 139);
            this.buttonDeleteRoute.Name = "buttonDeleteRoute";
            this.buttonDeleteRoute.Size = new System.Drawing.Size(114, 23);
            this.buttonDeleteRoute.TabIndex = 8;
            this.buttonDeleteRoute.Text = "Delete routes";
            this.buttonDeleteRoute.UseVisualStyleBackColor = true;
            this.buttonDeleteRoute.Click += new System.EventHandler(this.buttonDeleteRoute_Click);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(12, 200);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(100, 23);
            this.buttonCheck.TabIndex = 9;
            this.buttonCheck.Text = "Check";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // buttonDNS
            // 
            this.buttonDNS.Location = new System.Drawing.Point(118, 200);
            this.buttonDNS.Name = "buttonDNS";
            this.buttonDNS.Size = new System.Drawing.Size(110, 23);
            this.buttonDNS.TabIndex = 10;
            this.buttonDNS.Text = "DNS";
            this.buttonDNS.UseVisualStyleBackColor = true;
            this.buttonDNS.Click += new System.EventHandler(this.buttonDNS_Click);
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(234, 200);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(114, 23);
            this.buttonDisconnect.TabIndex = 11;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JaltaVan.Properties.Resources.mainB;
            this.ClientSize = new System.Drawing.Size(360, 240);
            this.Controls.Add(this.buttonDisconnect);
            this.Controls.Add(this.buttonDNS);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.buttonDeleteRoute);
            this.Controls.Add(this.buttonAddRoute);
            this.Controls.Add(this.textBoxGateway);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelVPNName);
            this.Controls.Add(this.pictureBoxPerson);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.pictureBoxMinimize);
            this.Controls.Add(this.pictureBoxClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JaltaVan";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMinimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPerson)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.PictureBox pictureBoxMinimize;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.PictureBox pictureBoxPerson;
        private System.Windows.Forms.Label labelVPNName;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.TextBox textBoxGateway;
        private System.Windows.Forms.Button buttonAddRoute;
        private System.Windows.Forms.Button buttonDeleteRoute;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Button buttonDNS;
        private System.Windows.Forms.Button buttonDisconnect;
    }
}
