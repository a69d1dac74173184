namespace FlashWrapper
{
    partial class FlashWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashWindow));
            this.FlashContent = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.Browser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.FlashContent)).BeginInit();
            this.SuspendLayout();
            // 
            // FlashContent
            // 
            this.FlashContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlashContent.Enabled = true;
            this.FlashContent.Location = new System.Drawing.Point(0, 0);
            this.FlashContent.Margin = new System.Windows.Forms.Padding(0);
            this.FlashContent.Name = "FlashContent";
            this.FlashContent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("FlashContent.OcxState")));
            this.FlashContent.Size = new System.Drawing.Size(1348, 1000);
            this.FlashContent.TabIndex = 0;
            // 
            // Browser
            // 
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(0, 0);
            this.Browser.MinimumSize = new System.Drawing.Size(20, 20);
            this.Browser.Name = "Browser";
            this.Browser.Size = new System.Drawing.Size(1348, 1000);
            this.Browser.TabIndex = 1;
            this.Browser.Visible = false;
            // 
            // FlashWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1348, 1000);
            this.Controls.Add(this.FlashContent);
            this.Controls.Add(this.Browser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FlashWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FlashWindow";
            this.Load += new System.EventHandler(this.FlashWindow_Load);
            this.Shown += new System.EventHandler(this.FlashWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.FlashContent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxShockwaveFlashObjects.AxShockwaveFlash FlashContent;
        private System.Windows.Forms.WebBrowser Browser;
    }
}
