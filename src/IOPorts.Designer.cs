namespace SC18IM700Tester
{
    partial class IOPorts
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IOPorts));
            this.pictureBox_LED_Bit4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_LED_Bit2 = new System.Windows.Forms.PictureBox();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.pictureBox_LED_Bit6 = new System.Windows.Forms.PictureBox();
            this.pictureBox_LED_Bit1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_LED_Bit5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_LED_Bit3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_LED_Bit0 = new System.Windows.Forms.PictureBox();
            this.pictureBox_LED_Bit7 = new System.Windows.Forms.PictureBox();
            this.imageList_IO = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit7)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_LED_Bit4
            // 
            this.pictureBox_LED_Bit4.Location = new System.Drawing.Point(110, 0);
            this.pictureBox_LED_Bit4.Name = "pictureBox_LED_Bit4";
            this.pictureBox_LED_Bit4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit4.TabIndex = 22;
            this.pictureBox_LED_Bit4.TabStop = false;
            // 
            // pictureBox_LED_Bit2
            // 
            this.pictureBox_LED_Bit2.Location = new System.Drawing.Point(152, 0);
            this.pictureBox_LED_Bit2.Name = "pictureBox_LED_Bit2";
            this.pictureBox_LED_Bit2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit2.TabIndex = 21;
            this.pictureBox_LED_Bit2.TabStop = false;
            // 
            // textBox_Value
            // 
            this.textBox_Value.Enabled = false;
            this.textBox_Value.Location = new System.Drawing.Point(0, 0);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new System.Drawing.Size(41, 20);
            this.textBox_Value.TabIndex = 16;
            this.textBox_Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox_LED_Bit6
            // 
            this.pictureBox_LED_Bit6.Location = new System.Drawing.Point(68, 0);
            this.pictureBox_LED_Bit6.Name = "pictureBox_LED_Bit6";
            this.pictureBox_LED_Bit6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit6.TabIndex = 24;
            this.pictureBox_LED_Bit6.TabStop = false;
            // 
            // pictureBox_LED_Bit1
            // 
            this.pictureBox_LED_Bit1.Location = new System.Drawing.Point(173, 0);
            this.pictureBox_LED_Bit1.Name = "pictureBox_LED_Bit1";
            this.pictureBox_LED_Bit1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit1.TabIndex = 23;
            this.pictureBox_LED_Bit1.TabStop = false;
            // 
            // pictureBox_LED_Bit5
            // 
            this.pictureBox_LED_Bit5.Location = new System.Drawing.Point(89, 0);
            this.pictureBox_LED_Bit5.Name = "pictureBox_LED_Bit5";
            this.pictureBox_LED_Bit5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit5.TabIndex = 18;
            this.pictureBox_LED_Bit5.TabStop = false;
            // 
            // pictureBox_LED_Bit3
            // 
            this.pictureBox_LED_Bit3.Location = new System.Drawing.Point(131, 0);
            this.pictureBox_LED_Bit3.Name = "pictureBox_LED_Bit3";
            this.pictureBox_LED_Bit3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit3.TabIndex = 17;
            this.pictureBox_LED_Bit3.TabStop = false;
            // 
            // pictureBox_LED_Bit0
            // 
            this.pictureBox_LED_Bit0.Location = new System.Drawing.Point(194, 0);
            this.pictureBox_LED_Bit0.Name = "pictureBox_LED_Bit0";
            this.pictureBox_LED_Bit0.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit0.TabIndex = 19;
            this.pictureBox_LED_Bit0.TabStop = false;
            // 
            // pictureBox_LED_Bit7
            // 
            this.pictureBox_LED_Bit7.Location = new System.Drawing.Point(47, 0);
            this.pictureBox_LED_Bit7.Name = "pictureBox_LED_Bit7";
            this.pictureBox_LED_Bit7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox_LED_Bit7.TabIndex = 20;
            this.pictureBox_LED_Bit7.TabStop = false;
            // 
            // imageList_IO
            // 
            this.imageList_IO.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_IO.ImageStream")));
            this.imageList_IO.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_IO.Images.SetKeyName(0, "bullet_square_yellow.ico");
            this.imageList_IO.Images.SetKeyName(1, "bullet_square_green.ico");
            this.imageList_IO.Images.SetKeyName(2, "bullet_square_grey.ico");
            this.imageList_IO.Images.SetKeyName(3, "bullet_square_red.ico");
            // 
            // IOPorts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox_LED_Bit4);
            this.Controls.Add(this.pictureBox_LED_Bit2);
            this.Controls.Add(this.textBox_Value);
            this.Controls.Add(this.pictureBox_LED_Bit6);
            this.Controls.Add(this.pictureBox_LED_Bit1);
            this.Controls.Add(this.pictureBox_LED_Bit5);
            this.Controls.Add(this.pictureBox_LED_Bit3);
            this.Controls.Add(this.pictureBox_LED_Bit0);
            this.Controls.Add(this.pictureBox_LED_Bit7);
            this.Name = "IOPorts";
            this.Size = new System.Drawing.Size(215, 20);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LED_Bit7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_LED_Bit4;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit2;
        private System.Windows.Forms.TextBox textBox_Value;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit6;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit1;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit5;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit3;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit0;
        private System.Windows.Forms.PictureBox pictureBox_LED_Bit7;
        private System.Windows.Forms.ImageList imageList_IO;

    }
}
