/*
 * Fills the list with the names of the .trdp files in the Barcode folder under the application
 * base directory and selects the first one. Each later selection copies the chosen file over
 * PrintDesign.trdp next to the executable. Errors from loading or copying are caught and ignored.
 */
using System;

using ZenbeVia;
using System.IO;

using CydaVo.Masters;



namespace ZenleTo

{
	public class BarcodeLabelCombo : ZenbeVia.Windows.Forms.ComboBox
	{	
		public BarcodeLabelCombo()
		{
			
			try
			{

				LoadDesignsToCombo();
				
				// The handler is attached after loading, so the first item that LoadDesignsToCombo
				// selects does not copy a file.
				this.SelectedIndexChanged += new EventHandler(BarcodeLabelCombo_SelectedIndexChanged);

			}
			catch(Exception ex)
			{}
		}

		private void BarcodeLabelCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Builds the source path from the Barcode folder under the base directory, the
				// same folder the list is filled from.
				string sourceFile = AppDomain.CurrentDomain.BaseDirectory + @"Barcode\" + this.Text;
				string destinationFile =  Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\PrintDesign.trdp";
				

				// Passing true overwrites any existing PrintDesign.trdp.
				File.Copy(sourceFile,destinationFile, true);
			}
			catch(Exception ex)
			{}
		}

		private void LoadDesignsToCombo()
		{
			this.Items.Clear();
			this.Text = "";

			DirectoryInfo directorcyInfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory+@"Barcode\");
			FileInfo[] fileInfo = directorcyInfo.GetFiles("*.trdp");
			foreach(FileInfo fi in fileInfo)
			{
				this.Items.Add(fi.Name);
			}
			
			// If the folder has no .trdp files, nothing is selected and the text stays empty.
			if (Items.Count>0) this.SelectedIndex=0;
		}
	}
}
