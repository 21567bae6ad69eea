using System;

using System.Windows.Forms;

namespace ZenleTo

{

    public partial class PrinterCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private System.ComponentModel.IContainer components;

        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;



        // Clean up any resources being used.

        protected override void Dispose(bool disposing)

        {

            if (disposing && (components != null))

            {

                components.Dispose();

            }



            base.Dispose(disposing);

        }



        private void InitializeComponent()

        {

            this.cbPrinter = new ZenbeVia.Windows.Forms.ComboBox();



            this.SuspendLayout();



            this.cbPrinter.AllowEmptyString = true;



            this.cbPrinter.AllowNonListItem = false;



            this.cbPrinter.AutoCompleteMode = AutoCompleteMode.SuggestAppend;



            this.cbPrinter.AutoCompleteSource = AutoCompleteSource.ListItems;



            this.cbPrinter.AutoFoucsToNextControl = true;



            this.cbPrinter.ControlCode = null;



            this.cbPrinter.ControlValue = null;



            this.cbPrinter.FormattingEnabled = true;



            this.cbPrinter.HasControlKeyPressed = false;



            this.cbPrinter.Location = new System.Drawing.Point(0, 0);



            this.cbPrinter.Name = "cbPrinter";



            this.cbPrinter.Size = new System.Drawing.Size(121, 21);



            this.cbPrinter.TabIndex = 0;



            this.cbPrinter.Enter += new System.EventHandler(this.cbPrinter_Enter);



            this.cbPrinter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPrinter_KeyPress);



            this.ResumeLayout(false);



        }

    }



}
