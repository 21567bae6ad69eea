/*
 * A combo box listing the printers installed on the machine. Names are read from
 * System.Drawing.Printing.PrinterSettings.InstalledPrinters into a string array, which is bound as
 * this control's DataSource. Each constructor runs InitializeComponent, then wires the Enter and
 * KeyPress handlers to this control and loads the list. The container overload first registers the
 * control with the given container. RefreshPrinter disables non-list entries and rebuilds the
 * list.
 */
using System;



using System.Drawing.Printing;

using System.Windows.Forms;

using ZenbeVia;

using System.ComponentModel;

namespace ZenleTo

{
    public partial class PrinterCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public PrinterCombo()

            : base()

        {

            refreshItems = true;

            // components stays null, so Dispose skips it and only the base disposal runs.
            components = null;



            // Must run before LoadPrinters, which binds the printer names to this control.
            InitializeComponent();



            this.Enter += new EventHandler(this.cbPrinter_Enter);

            this.KeyPress += new KeyPressEventHandler(this.cbPrinter_KeyPress);



            this.LoadPrinters();

        }



        public PrinterCombo(System.ComponentModel.IContainer container)

            : base()

        {

            refreshItems = true;

            components = null;

            // Adding the control to the container means disposing the container also disposes this
            // control.
            container.Add(this);



            InitializeComponent();



            this.Enter += new EventHandler(this.cbPrinter_Enter);

            this.KeyPress += new KeyPressEventHandler(this.cbPrinter_KeyPress);



            this.LoadPrinters();

        }



        public bool RefreshOnFocus

        {

            get

            {

                return refreshItems;

            }



            set

            {

                refreshItems = value;

            }

        }

        /// <summary>
        /// Reapplies the list-only rule and reads the installed printers again.
        /// </summary>
        public void RefreshPrinter()

        {

            AllowNonListItem = false;



            this.LoadPrinters();



        }



        private void cbPrinter_Enter(object sender, System.EventArgs e)

        {

            this.SelectAll();

        }



        private void cbPrinter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }

         

        private void LoadPrinters()

        {



            try

            {

                int i = 0;



                // The array is sized from the collection's Count and filled in enumeration order.
                // With no printers installed it is empty, and the combo binds to an empty list.
                string[] cbPrinterItems = new string[System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count];



                // dynamically assign printers to the combo box

                foreach (string fPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)

                {

                    cbPrinterItems[i] = fPrinterName;

                    i++;

                }



                // The names are bound to this control's own items.
                this.DataSource = cbPrinterItems;

            }

            catch (Exception ex)

            {



            }



            // Cleared after the try, so the flag ends false even if reading the printers fails.
            refreshItems = false;

        }



    }



}
