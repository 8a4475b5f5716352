namespace USB_RGB
{
    partial class Welcome
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welcome));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_6 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_6)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "B-G-1.png");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox_1
            // 
            this.pictureBox_1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_1.Image")));
            this.pictureBox_1.Location = new System.Drawing.Point(107, 250);
            this.pictureBox_1.Name = "pictureBox_1";
            this.pictureBox_1.Size = new System.Drawing.Size(35, 36);
            this.pictureBox_1.TabIndex = 1;
            this.pictureBox_1.TabStop = false;
            this.pictureBox_1.Visible = false;
            // 
            // pictureBox_2
            // 
            this.pictureBox_2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_2.Image")));
            this.pictureBox_2.Location = new System.Drawing.Point(144, 198);
            this.pictureBox_2.Name = "pictureBox_2";
            this.pictureBox_2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox_2.TabIndex = 2;
            this.pictureBox_2.TabStop = false;
            this.pictureBox_2.Visible = false;
            // 
            // pictureBox_3
            // 
            this.pictureBox_3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_3.Image")));
            this.pictureBox_3.Location = new System.Drawing.Point(201, 138);
            this.pictureBox_3.Name = "pictureBox_3";
            this.pictureBox_3.Size = new System.Drawing.Size(65, 65);
            this.pictureBox_3.TabIndex = 3;
            this.pictureBox_3.TabStop = false;
            this.pictureBox_3.Visible = false;
            // 
            // pictureBox_4
            // 
            this.pictureBox_4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_4.Image")));
            this.pictureBox_4.Location = new System.Drawing.Point(274, 89);
            this.pictureBox_4.Name = "pictureBox_4";
            this.pictureBox_4.Size = new System.Drawing.Size(80, 72);
            this.pictureBox_4.TabIndex = 4;
            this.pictureBox_4.TabStop = false;
            this.pictureBox_4.Visible = false;
            this.pictureBox_4.Click += new System.EventHandler(this.pictureBox_4_Click);
            // 
            // pictureBox_5
            // 
            this.pictureBox_5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_5.Image")));
            this.pictureBox_5.Location = new System.Drawing.Point(373, 55);
            this.pictureBox_5.Name = "pictureBox_5";
            this.pictureBox_5.Size = new System.Drawing.Size(107, 115);
            this.pictureBox_5.TabIndex = 5;
            this.pictureBox_5.TabStop = false;
            this.pictureBox_5.Visible = false;
            // 
            // pictureBox_6
            // 
            this.pictureBox_6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_6.Image")));
            this.pictureBox_6.Location = new System.Drawing.Point(492, 93);
            this.pictureBox_6.Name = "pictureBox_6";
            this.pictureBox_6.Size = new System.Drawing.Size(135, 134);
            this.pictureBox_6.TabIndex = 6;
            this.pictureBox_6.TabStop = false;
            this.pictureBox_6.Visible = false;
            // 
            // Welcome
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(697, 543);
            this.Controls.Add(this.pictureBox_6);
            this.Controls.Add(this.pictureBox_5);
            this.Controls.Add(this.pictureBox_4);
            this.Controls.Add(this.pictureBox_3);
            this.Controls.Add(this.pictureBox_2);
            this.Controls.Add(this.pictureBox_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Welcome";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Welcome";
            this.Load += new System.EventHandler(this.Welcome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox_1;
        private System.Windows.Forms.PictureBox pictureBox_2;
        private System.Windows.Forms.PictureBox pictureBox_3;
        private System.Windows.Forms.PictureBox pictureBox_4;
        private System.Windows.Forms.PictureBox pictureBox_5;
        private System.Windows.Forms.PictureBox pictureBox_6;
    }
}
