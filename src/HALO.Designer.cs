namespace USB_RGB
{
    partial class HALO
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HALO
            // 
            this.Name = "HALO";
            this.Text = "HALO";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HALO_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
