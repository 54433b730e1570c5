namespace CustomGrid {
    using System;
    
    
    /// <summary>
    ///Represents the LanrarexCustomGrid component
    ///</summary>
    public partial class LanrarexCustomGrid : System.Windows.Forms.UserControl {
        
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ContextMenu GridContextMenu;

        private C1.Win.C1FlexGrid.C1FlexGrid customGrid;
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanrarexCustomGrid));
            this.GridContextMenu = new System.Windows.Forms.ContextMenu();
            this.customGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.SuspendLayout();
            // 
            // customGrid
            // 
            this.customGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customGrid.Location = new System.Drawing.Point(0, 0);
            this.customGrid.Name = "customGrid";
            this.customGrid.Size = new System.Drawing.Size(240, 248);
            this.customGrid.StyleInfo = resources.GetString("customGrid.StyleInfo");
            this.customGrid.SupportInfo = "9SJbq1=+M5KI<LPQ>@m\"m\'_,c:nG";
            this.customGrid.TabIndex = 0;
            this.customGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.customGrid_MouseUp);
            this.customGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.customGrid_MouseDown);
            // 
            // LanrarexCustomGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.customGrid);
            this.Name = "LanrarexCustomGrid";
            this.Size = new System.Drawing.Size(240, 248);
            this.ResumeLayout(false);
        }
    }
}
