/*
 * Test form with three independent button handlers: one renders textBox1's text as a QR code in
 * pictureBox1, one deserializes a fixed JSON array into MyDetail records and lists their names in
 * textBox2, and one walks textBox3's characters.
 */
using DevExpress.BarCodes;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

namespace JalroNia {
	public partial class test : ZenbeVia.Windows.Forms.Form {
		public class MyDetail {
			public string FirstName { get; set; }
			public string LastName { get; set; }
		}
		public test() {
			InitializeComponent();
		}
		private void button1_Click(object sender, EventArgs e) {
			pictureBox1.Image = null;
			BarCode v3 = new BarCode();
			v3.Symbology = Symbology.QRCode;
			v3.CodeText = textBox1.Text.ToString();
			v3.BackColor = System.Drawing.Color.White;
			v3.ForeColor = System.Drawing.Color.Black;
			v3.RotationAngle = 0;
			// The payload is supplied as bytes from the platform default encoding, which the Byte
			// compaction mode below encodes as raw bytes.
			v3.CodeBinaryData = Encoding.Default.GetBytes(v3.CodeText);
			v3.Options.QRCode.CompactionMode = QRCodeCompactionMode.Byte;
			// H is the highest QR error correction level, trading data capacity for recovery from
			// damage.
			v3.Options.QRCode.ErrorLevel = QRCodeErrorLevel.H;
			v3.Options.QRCode.ShowCodeText = false;
			v3.DpiX = 72.0f;
			v3.DpiY = 72.0f;
			v3.Module = (float)2;
			pictureBox1.Image = v3.BarCodeImage;
		}
		private void button2_Click(object sender, EventArgs e) {
			string v1 = "[{\"FirstName\":\"anita1\",\"LastName\":\"abc1\"},{\"FirstName\":\"anita2\",\"LastName\":\"abc2\"},{\"FirstName\":\"anita3\",\"LastName\":\"abc3\"},{\"FirstName\":\"anita4\",\"LastName\":\"abc4\"},{\"FirstName\":\"anita5\",\"LastName\":\"abc5\"},{\"FirstName\":\"anita6\",\"LastName\":\"abc6\"},{\"FirstName\":\"anita7\",\"LastName\":\"abc7\"},{\"FirstName\":\"anita8\",\"LastName\":\"abc8\"},{\"FirstName\":\"anita9\",\"LastName\":\"abc9\"},{\"FirstName\":\"anita10\",\"LastName\":\"abc10\"}]";
			MyDetail[] v2 = JsonConvert.DeserializeObject<MyDetail[]>(v1);
			foreach (var value in v2) {
				// Text is appended rather than replaced, so each click adds ten more lines such as
				// "anita1    abc1".
				textBox2.Text = textBox2.Text + value.FirstName + "    " + value.LastName + Environment.NewLine;
			}
		}
		/// <summary>
		/// Takes each one-character substring, converts it to a char and then to its integer code.
		/// </summary>
		private void button3_Click(object sender, EventArgs e) {
			for (int i = 0; i < textBox3.Text.Length; i++) {
				try {
					string v2 = textBox3.Text.Substring(i, 1);
					char v1 = Convert.ToChar(v2);
					int v0 = (int)v1;
				} catch (Exception) {
				}
			}
		}
	}
}
