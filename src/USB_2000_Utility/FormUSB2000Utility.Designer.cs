using System.Drawing;
using System.Windows.Forms;

namespace USB_2000_Utility
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
    partial class FormUSB2000Utility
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Computer");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUSB2000Utility));
            this.gbxDeviceList = new System.Windows.Forms.GroupBox();
            this.tvDeviceList = new System.Windows.Forms.TreeView();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.gbxDeviceList.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxDeviceList
            // 
            this.gbxDeviceList.Controls.Add(this.tvDeviceList);
            this.gbxDeviceList.Location = new System.Drawing.Point(12, 27);
            this.gbxDeviceList.Name = "gbxDeviceList";
            this.gbxDeviceList.Size = new System.Drawing.Size(364, 245);
            this.gbxDeviceList.TabIndex = 0;
            this.gbxDeviceList.TabStop = false;
            this.gbxDeviceList.Text = "Device List";
            // 
            // tvDeviceList
            // 
            this.tvDeviceList.ImageIndex = 0;
            this.tvDeviceList.ImageList = this.imgList;
            this.tvDeviceList.Location = new System.Drawing.Point(6, 21);
            this.tvDeviceList.Name = "tvDeviceList";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "nodeRoot";
            treeNode1.Tag = "Computer";
            treeNode1.Text = "Computer";
            this.tvDeviceList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tvDeviceList.SelectedImageIndex = 0;
            this.tvDeviceList.Size = new System.Drawing.Size(352, 217);
            this.tvDeviceList.TabIndex = 0;
            this.tvDeviceList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDeviceList_AfterSelect);
            this.tvDeviceList.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvDeviceList_NodeMouseDoubleClick);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Computer_32x32.png");
            this.imgList.Images.SetKeyName(1, "USB-256x256.png");
            // 
            // FormUSB2000Utility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 284);
            this.Controls.Add(this.gbxDeviceList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormUSB2000Utility";
            this.Text = "USB IO Utility";
            this.Load += new System.EventHandler(this.FormUSB2000Utility_Load);
            this.gbxDeviceList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxDeviceList;
        private System.Windows.Forms.TreeView tvDeviceList;
        private System.Windows.Forms.ImageList imgList;
    }
}
