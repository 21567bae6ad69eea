namespace JalroNia {
	partial class test {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button button1;
		private ZenbeVia.Windows.Forms.TextBox textBox1;
		private ZenbeVia.Windows.Forms.PictureBox pictureBox1;
		private ZenbeVia.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button2;
		private ZenbeVia.Windows.Forms.TextBox textBox3;
		private ZenbeVia.Windows.Forms.Button button3;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.button1 = new System.Windows.Forms.Button();
			this.pictureBox1 = new ZenbeVia.Windows.Forms.PictureBox();
			this.textBox2 = new ZenbeVia.Windows.Forms.TextBox();
			this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.textBox3 = new ZenbeVia.Windows.Forms.TextBox();
			this.button3 = new ZenbeVia.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(469, 12);
			this.button1.Size = new System.Drawing.Size(98, 60);
			this.button1.TabIndex = 0;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(12, 106);
			this.pictureBox1.Size = new System.Drawing.Size(140, 139);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// textBox2
			// 
			this.textBox2.AllowEmptyString = true;
			this.textBox2.AutoFocusToPreviousControl = true;
			this.textBox2.AutoFoucsToNextControl = true;
			this.textBox2.ControlCode = null;
			this.textBox2.ControlValue = null;
			this.textBox2.EnableSpecialChar = true;
			this.textBox2.HideSelection = false;
			this.textBox2.IsValueChanged = false;
			this.textBox2.Location = new System.Drawing.Point(301, 106);
			this.textBox2.Multiline = true;
			this.textBox2.Size = new System.Drawing.Size(95, 283);
			this.textBox2.TabIndex = 1;
			// 
			// textBox1
			// 
			this.textBox1.AllowEmptyString = true;
			this.textBox1.AutoFocusToPreviousControl = true;
			this.textBox1.AutoFoucsToNextControl = true;
			this.textBox1.ControlCode = null;
			this.textBox1.ControlValue = null;
			this.textBox1.EnableSpecialChar = true;
			this.textBox1.HideSelection = false;
			this.textBox1.IsValueChanged = false;
			this.textBox1.Location = new System.Drawing.Point(12, 14);
			this.textBox1.Multiline = true;
			this.textBox1.Size = new System.Drawing.Size(405, 72);
			this.textBox1.TabIndex = 1;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(573, 14);
			this.button2.Size = new System.Drawing.Size(98, 60);
			this.button2.TabIndex = 0;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// textBox3
			// 
			this.textBox3.AllowEmptyString = true;
			this.textBox3.AutoFocusToPreviousControl = true;
			this.textBox3.AutoFoucsToNextControl = true;
			this.textBox3.ControlCode = null;
			this.textBox3.ControlValue = null;
			this.textBox3.EnableSpecialChar = true;
			this.textBox3.HideSelection = false;
			this.textBox3.IsValueChanged = false;
			this.textBox3.Location = new System.Drawing.Point(504, 123);
			this.textBox3.Multiline = true;
			this.textBox3.Size = new System.Drawing.Size(211, 157);
			this.textBox3.TabIndex = 3;
			// 
			// button3
			// 
			this.button3.ButtonValue = null;
			this.button3.ControlCode = null;
			this.button3.Location = new System.Drawing.Point(564, 367);
			this.button3.Size = new System.Drawing.Size(125, 34);
			this.button3.TabIndex = 4;
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// test
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
