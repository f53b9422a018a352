using System;

namespace SkypePanel
{
    partial class SkypeUserControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxEndCall = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEndCall)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(234, 24);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(272, 13);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "labelStatus";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::SkypePanel.Properties.Resources.skype_logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(13, 6);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(109, 50);
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // pictureBoxEndCall
            // 
            this.pictureBoxEndCall.Enabled = false;
            this.pictureBoxEndCall.Image = global::SkypePanel.Properties.Resources.endcall_disabled;
            this.pictureBoxEndCall.Location = new System.Drawing.Point(119, 12);
            this.pictureBoxEndCall.Name = "pictureBoxEndCall";
            this.pictureBoxEndCall.Size = new System.Drawing.Size(400, 37);
            this.pictureBoxEndCall.TabIndex = 5;
            this.pictureBoxEndCall.TabStop = false;
            this.pictureBoxEndCall.Click += new System.EventHandler(this.pictureBoxEndCall_Click);
            this.pictureBoxEndCall.EnabledChanged += new System.EventHandler(this.pictureBoxEndCall_EnabledChanged);
            // 
            // SkypeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.pictureBoxEndCall);
            this.Name = "SkypeUserControl";
            this.PanelText = "Skype";
            this.Size = new System.Drawing.Size(626, 59);
            this.RibbonCustomMessage += new Mercator.RibbonCustomMessageHandler(this.SkypeUserControl_RibbonCustomMessage);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEndCall)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.PictureBox pictureBoxEndCall;

    }
}
