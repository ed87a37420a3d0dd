using System.Drawing;
using System.Windows.Forms;

namespace USB_2000_Utility
{
    partial class FormUSBDevice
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
            this.gbxChannels = new System.Windows.Forms.GroupBox();
            this.lvChannels = new System.Windows.Forms.ListView();
            this.colChannel = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.gbxChannels.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxChannels
            // 
            this.gbxChannels.Controls.Add(this.lvChannels);
            this.gbxChannels.Location = new System.Drawing.Point(12, 12);
            this.gbxChannels.Name = "gbxChannels";
            this.gbxChannels.Size = new System.Drawing.Size(424, 260);
            this.gbxChannels.TabIndex = 0;
            this.gbxChannels.TabStop = false;
            this.gbxChannels.Text = "Channels";
            // 
            // lvChannels
            // 
            this.lvChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colChannel,
            this.colType,
            this.colValue});
            this.lvChannels.FullRowSelect = true;
            this.lvChannels.Location = new System.Drawing.Point(6, 21);
            this.lvChannels.Name = "lvChannels";
            this.lvChannels.Size = new System.Drawing.Size(412, 232);
            this.lvChannels.TabIndex = 0;
            this.lvChannels.View = System.Windows.Forms.View.Details;
            // 
            // colChannel
            // 
            this.colChannel.Text = "Channel";
            this.colChannel.Width = 70;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 220;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 100;
            // 
            // FormUSBDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 284);
            this.Controls.Add(this.gbxChannels);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormUSBDevice";
            this.Text = "USB IO Module";
            this.Load += new System.EventHandler(this.FormUSBDevice_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUSBDevice_FormClosed);
            this.gbxChannels.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxChannels;
        private System.Windows.Forms.ListView lvChannels;
        private System.Windows.Forms.ColumnHeader colChannel;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colValue;
    }
}
