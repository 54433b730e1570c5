namespace CustomGrid {
    using System;
    
    /// <summary>
    ///Represents the ShowHideDialog dialog
    ///</summary>
    public partial class ShowHideDialog : System.Windows.Forms.Form {
        
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;

        private System.Windows.Forms.Button btnClose;

        private System.Windows.Forms.Panel pnlCheckBoxes;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///Required method for InitializeComponent support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlCheckBoxes = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Location = new System.Drawing.Point(0, 274);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(240, 20);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "button1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCheckBoxes
            // 
            this.pnlCheckBoxes.AutoScroll = true;
            this.pnlCheckBoxes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlCheckBoxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheckBoxes.Location = new System.Drawing.Point(0, 0);
            this.pnlCheckBoxes.Name = "pnlCheckBoxes";
            this.pnlCheckBoxes.Size = new System.Drawing.Size(240, 274);
            // 
            // ShowHideDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.pnlCheckBoxes);
            this.Controls.Add(this.btnClose);
            this.MinimizeBox = false;
            this.Name = "CustomizeGridDialog";
            this.Text = "CustomizeGridDialog";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ShowHideDialog_Closing);
            this.ResumeLayout(false);
        }
    }
}
