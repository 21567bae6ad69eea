/*
 * Lists the .repx files found in the BarcodeDesigns folder under the application base directory.
 * When the selection changes, it copies the chosen file over a fixed report file in the reports
 * folder beside the executable. The list is loaded before SelectedIndexChanged is wired, so
 * selecting the first item during loading copies nothing.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;

namespace ZenleTo
{
    public class BarcodeLabelComboDevExpress : ZenbeVia.Windows.Forms.ComboBox
    {
        public BarcodeLabelComboDevExpress()
        {
            InitializeComponent();            
            try
            {
                LoadDesignsToCombo();
                this.SelectedIndexChanged += new System.EventHandler(this.BarcodeLabelCombo_SelectedIndexChanged);
            }
            catch (Exception) { }
        }

        private void BarcodeLabelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The file name comes from this.Text, which holds the selected item's name.
                string sourceFile = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarcodeDesigns\" + this.Text;
                string destFile = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\reports\Entry_BarCode Print - 2Coloumn -Sp.repx";
                // Passing true overwrites the destination file on every selection change.
                File.Copy(sourceFile, destFile, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If the folder is missing, GetFiles throws. The constructor's catch absorbs that, and
        /// SelectedIndexChanged is then never wired.
        /// </summary>
        private void LoadDesignsToCombo()
        {
            Items.Clear();
            this.Text = "";
            DirectoryInfo Dirkk = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\BarcodeDesigns\\");
            FileInfo[] Filekk = Dirkk.GetFiles("*.repx");
            foreach (FileInfo file in Filekk)
            {
                Items.Add(file.Name);
            }
            // Selects the first design only when at least one file was found. An empty folder
            // leaves the combo with no items and blank text.
            if (Items.Count > 0) this.SelectedIndex = 0;
        }
    }
}
