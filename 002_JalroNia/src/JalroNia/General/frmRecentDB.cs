/*
 * Lists recently used databases from the recent.p2s XML file as a grid of buttons and switches the
 * application's connection to the one clicked. On load, the file's first table is kept in dt. Each
 * of its rows becomes a button labelled with its DB column and tagged with its Path column. A
 * click saves dt back to the file, reconnects to that button's database and closes the form.
 */
using ZenbeVia;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.General {
    public class frmRecentDB : ZenbeVia.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlRecentDB;

        public frmRecentDB() {
            InitializeComponent();
        }
        private void frmRecentDB_Load(object sender, EventArgs e) {
            LoadRecentDBToDs();
        }
        /// <summary>
        /// Writes the recent list back to recent.p2s beside the executable, as the DataSet XML that
        /// LoadRecentDBToDs reads; the chosen database is one of its rows. The current connection
        /// is closed and cleared before Dbname changes, so the reopen uses the chosen database:
        /// OPenDBConnection reads the catalog from its files again and lets only SWITCHDB override it.
        /// </summary>
        private void btnDbs_Click(object sender, EventArgs e) {
            Button btnDb = (Button)sender;
            string f = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\" + "recent.p2s";
            TextWriter tw = new StreamWriter(f);
            dt.DataSet.WriteXml(tw);
            tw.Close();
            DB.CloseDBConection();
            DB.SetConnectionStringBlank();
            DB.Dbname = DB.SWITCHDB = btnDb.Text;
            DB.OPenDBConnection();
            this.Close();
        }
        /// <summary>
        /// Holds the table read at load. btnDbs_Click writes its owning DataSet back to disk, so
        /// the table must come from LoadRecentDBToDs before any button is clicked.
        /// </summary>
        private DataTable dt = new DataTable();
        private Button[] btnDbs;
        private void LoadRecentDBToDs() {
            try {
                System.Xml.XmlReaderSettings xmlSettings = new System.Xml.XmlReaderSettings();
                DataSet ds = new DataSet();
                // The file name is relative, so it resolves against the current working directory.
                // A missing or malformed file ends in the catch and is shown as a message.
                using (System.Xml.XmlReader xmlFile = System.Xml.XmlReader.Create("recent.p2s", xmlSettings)) {
                    ds.ReadXml(xmlFile);
                }
                // Every row needs DB and Path columns; a missing column throws and is reported by
                // the catch.
                dt = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0) {
                    // Buttons start at (4, 3) and stack downward, 25 pixels apart.
                    int x = 4; int y = 3;
                    int n = ds.Tables[0].Rows.Count;
                    btnDbs = new Button[n];
                    for (int i = 0; i < n; i++) {
                        btnDbs[i] = new Button();
                        btnDbs[i].Width = 150;
                        btnDbs[i].Height = 25;
                        btnDbs[i].Text = ds.Tables[0].Rows[i]["DB"].ToString();
                        btnDbs[i].Tag = ds.Tables[0].Rows[i]["Path"].ToString();
                        btnDbs[i].Left = x;
                        btnDbs[i].Top = y;
                        pnlRecentDB.Controls.Add(btnDbs[i]);
                        // A column fills until y reaches 250. The eleventh button sits at y 253;
                        // then x moves 150 to the right and y returns to 3, so columns start at x
                        // 4, 154, 304 and so on.
                        if (y < 250) y += btnDbs[i].Height; else if (x < 350) {
                            x += btnDbs[i].Width; y = 3;
                        }
                        else break;
                        pnlRecentDB.Controls.Add(btnDbs[i]);
                        btnDbs[i].Click += new EventHandler(btnDbs_Click);
                    }
                }
            } catch (Exception ex) {
                ZenbeVia.General.ShowMessageBox(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pnlRecentDB = new ZenbeVia.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlRecentDB
            // 
            this.pnlRecentDB.ControlCode = null;
            this.pnlRecentDB.Location = new System.Drawing.Point(3, 3);
            this.pnlRecentDB.Name = "pnlRecentDB";
            this.pnlRecentDB.Size = new System.Drawing.Size(450, 300);
            this.pnlRecentDB.TabIndex = 0;
            // 
            // frmRecentDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 305);
            this.Controls.Add(this.pnlRecentDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmRecentDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recent Databases";
            this.Load += new System.EventHandler(this.frmRecentDB_Load);
            this.ResumeLayout(false);
        }
    }
}
