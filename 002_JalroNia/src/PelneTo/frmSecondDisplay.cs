/*
 * A window that mirrors another grid's rows into its own grid, shows the date, time, counter name
 * and logged-in user, and rotates an image in pbAd. The static constructor and each instance
 * constructor both write the shared static VOUCHERTYPE and FORMTYPE, so the last instance built
 * decides their values. The constructor builds controls through InitializeComponent, fills the
 * header labels and starts a one-second timer whose Tick handler swaps the image every fifth tick
 * over a 75-tick cycle. DisplayGridItems must be called from outside whenever the source grid in
 * dgvSeconddisplay changes; nothing in this class calls it. Load and Resize handlers set column
 * visibility and lay out panels from the window width.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace PelneTo
{
	/// <summary>
	/// Derives from the ZenbeVia Form rather than the plain WinForms Form, so properties such as
	/// CloseOnEscape and ControlCode used below come from that base.
	/// </summary>
	public class frmSecondDisplay : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Runs once per type before any instance; the instance constructor later replaces both
		/// static strings with its own arguments.
		/// </summary>
		static frmSecondDisplay()
		{
			ModuleInitializer.Initialize();
			frmSecondDisplay.VOUCHERTYPE = StringDecoder.Decode(~-1007458912 ^ 1007474625);
			frmSecondDisplay.FORMTYPE = StringDecoder.Decode(39388003 ^ 39407347);
			// Static, so one DataSet is shared by every instance of this form.
			frmSecondDisplay.dsProducts = new DataSet();
		}

		/// <summary>
		/// InitializeComponent must run before the label and grid lines below, because it is what
		/// creates those controls.
		/// </summary>
		public frmSecondDisplay(string VoucherType, string FormType)
		{
			ModuleInitializer.Initialize();
			this.dtProductMaster = new DataTable();
			this.dsPartyMaster = new DataSet();
			this.dtTemp = new DataTable();
			this.CloseAfterSave = false;
			this.dtNBCitems = new DataTable();
			this.IsSalesOrder = false;
			this.IsPrivilageCardDisc = false;
			this.IsRemoveCol = false;
			this.VoidItm = false;
			this.SalesOrderVchNo = 0L;
			this.LoyaltyCardPerc = 0.0;
			this.dtFreeQty = new DataTable();
			this.RemoveLineIndex = -1;
			this.SlidTime = 0;
			// This grid is never added to the form's controls here; DisplayGridItems reads from
			// whatever grid this public field holds when it is called.
			this.dgvSeconddisplay = new ZenbeVia.Windows.Forms.DataGridView();
			this.DecimalPoints = ZenbeVia.General.GetNumericFormat();
			// -1 marks the base extended style as not yet captured; CreateParams fills it on first
			// read.
			this.originalExStyle = -1;
			this.enableFormLevelDoubleBuffering = true;
			this.components = null;
			this.InitializeComponent();
			// Overwrites the static value for every open instance, not just this one.
			frmSecondDisplay.VOUCHERTYPE = VoucherType;
			this.FormCode = VoucherType;
			frmSecondDisplay.FORMTYPE = FormType;
			this.lblDateTime.Text = DateTime.Today.ToString(StringDecoder.Decode(-514144322 ^ -514158372));
			// Appends to the Text that InitializeComponent set, so calling this constructor code
			// twice on one label would duplicate the suffix.
			this.lblCounterName.Text += StringDecoder.Decode(unchecked(-(-1347619565)) ^ 1347626407);
			this.lblCounterName.Text += ZenbeVia.General.COUNTERNAME;
			this.lblLoggedUser.Text += StringDecoder.Decode(unchecked(513238856 + -1274386562) ^ -761142900);
			this.lblLoggedUser.Text += ZenbeVia.General.LOGGED_USERNAME;
			// The timer already got a 1000 ms interval in InitializeComponent; Tick therefore
			// fires about once a second and SlidTime counts seconds.
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			// Replaces the GridViewCode that InitializeComponent assigned to this grid; this later
			// value is the one that stays.
			this.dgvInventory.GridViewCode = StringDecoder.Decode(262680825 ^ 262729455);
		}

		/// <summary>
		/// Windows reads CreateParams when the window handle is created, so changing
		/// enableFormLevelDoubleBuffering only takes effect for a handle created afterwards.
		/// </summary>
		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				// Caches the untouched base extended style once, so switching buffering off later
				// can restore it exactly.
				if (this.originalExStyle == -1)
				{
					this.originalExStyle = base.CreateParams.ExStyle;
				}
				System.Windows.Forms.CreateParams createParams = base.CreateParams;
				if (this.enableFormLevelDoubleBuffering)
				{
					// 0x02000000 is the Win32 WS_EX_COMPOSITED bit, which paints the window and
					// its children bottom-to-top with double buffering to cut flicker.
					createParams.ExStyle |= 33554432;
				}
				else
				{
					// Restores the cached style, which also clears the composited bit if it had
					// been set.
					createParams.ExStyle = this.originalExStyle;
				}
				return createParams;
			}
		}

		/// <summary>
		/// Any exception, for example from a column name the grid does not have, ends the remaining
		/// steps without a message, so later columns and the image may stay unset.
		/// </summary>
		private void frmPOS_Load(object sender, EventArgs e)
		{
			try
			{
				// Hides every column first so that only the few named below end up visible,
				// whatever InitializeComponent set.
				for (int i = 0; i < this.dgvInventory.Columns.Count; i++)
				{
					this.dgvInventory.Columns[i].Visible = false;
				}
				this.dgvInventory.Columns[StringDecoder.Decode(-1650514389 ^ -1650494219)].Visible = true;
				this.dgvInventory.Columns[StringDecoder.Decode(1600361560 ^ 1600358042)].Visible = true;
				this.dgvInventory.Columns[StringDecoder.Decode(243122935 ^ 243126357)].Visible = true;
				this.dgvInventory.Columns[StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672078738)].Visible = true;
				this.dgvInventory.Columns[StringDecoder.Decode(-1514709704 ^ -1514708046)].Visible = true;
				this.dgvInventory.Columns[StringDecoder.Decode(-1911658935 ^ -1911669689)].Visible = false;
				this.dgvInventory.Columns[StringDecoder.Decode(563149697 ^ 563145027)].Width = 280;
				// Builds this path from the process's current working directory, while timer1_Tick
				// builds its paths from the executable's folder; the two differ if the program is
				// started from another directory.
				this.pbAd.ImageLocation = Environment.CurrentDirectory.ToString() + StringDecoder.Decode(-126446096 ^ -126465074);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Rebuilds dgvInventory from scratch on each call by copying cell values, not by binding,
		/// so later edits to the source grid show only after another call.
		/// </summary>
		public void DisplayGridItems()
		{
			this.dgvInventory.ClearGridView();
			this.dgvInventory.RemoveAllRow();
			// One more row than the source's FirstFreeRow: FirstFreeRow 3 gives rowCount 4, so
			// rows 0 to 3 are copied.
			int rowCount = this.dgvSeconddisplay.FirstFreeRow + 1;
			this.dgvInventory.Rows.Add(rowCount);
			try
			{
				// Copies by column index, not by name, so the source grid must have at least as
				// many columns in the same order as dgvInventory; an out-of-range row or column
				// throws and the empty catch leaves a partial copy.
				for (int i = 0; i < rowCount; i++)
				{
					for (int j = 0; j < this.dgvInventory.Columns.Count; j++)
					{
						this.dgvInventory.Rows[i].Cells[j].Value = this.dgvSeconddisplay.Rows[i].Cells[j].Value;
					}
				}
			}
			catch
			{
			}
			// Scrolls so the newest rows are in view: rowCount 14 sets the first displayed row to
			// index 4, leaving rows 4 to 13 on screen.
			if (rowCount > 10)
			{
				this.dgvInventory.FirstDisplayedScrollingRowIndex = rowCount - 10;
			}
			// Highlights the row just before dgvInventory's own FirstFreeRow; when that is 0 no
			// selection is changed.
			if (this.dgvInventory.FirstFreeRow > 0)
			{
				this.dgvInventory.ClearSelection();
				this.dgvInventory.Rows[this.dgvInventory.FirstFreeRow - 1].Selected = true;
			}
		}

		/// <summary>
		/// Checks SlidTime at 5, 10 and so on up to 75; at each step the image changes only if its
		/// check file exists under the executable's folder, otherwise the previous image stays.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.lblCurrentTime.Text = DateTime.Now.ToLongTimeString();
			// Counts ticks from 1 to 75 and only the 75 branch resets it, so one full rotation
			// takes about 75 seconds at the one-second interval.
			this.SlidTime++;
			if (this.SlidTime == 5)
			{
				try
				{
					// The existence check and the ImageLocation below use two separately built
					// paths; an exception in either ends the tick without changing the image.
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-1756183266 ^ -1756226730);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						// Setting ImageLocation makes the PictureBox load from that path; with
						// StretchImage the picture fills pbAd's 500 by 700 area.
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(-(1609997132)) ^ -1609975044);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 10)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558578174);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-1807952099 >> 6 ^ -28299976);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 15)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-692532868 ^ 446132648 ^ -869308844);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-1705191135 >> 3 ^ -213170780);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 20)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(1393870432 ^ 1393826044);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(1906668682 + -561083772) ^ 1345528210);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 25)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(-455190427 - 377902438) ^ -833037241);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(2108609659 >> 1 ^ 1054323845);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 30)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-91424430 ^ -91478138);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(1479037932 ^ 1479052600);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 35)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-191598498 ^ -191582546);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-692532868 ^ 446132648 ^ -869308892);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 40)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(854637977 ^ 854614677);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-358080708 ^ -358039504);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 45)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-1426562324 << 4 ^ -1350110744);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672045422);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 50)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-1058078017 ^ -1058021893);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-521263519 << 4 ^ 249739604);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 55)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(-455190427 - 377902438) ^ -833036899);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(-(952653700)) ^ -952666338);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 60)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(~910394460 ^ -910384093);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(2039350254 >> 5 ^ 63745951);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 65)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-335091477 >> 5 ^ -10426151);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-417510666 ^ -417491608);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 70)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(1048395396 ^ 1048437048);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(unchecked(604916215 - 1413454190) ^ -808554699);
						return;
					}
				}
				catch (Exception)
				{
					return;
				}
			}
			else if (this.SlidTime == 75)
			{
				try
				{
					string path = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(421787108 ^ 421734974);
					System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
					if (fileInfo.Exists)
					{
						this.pbAd.ImageLocation = Path.GetDirectoryName(Application.ExecutablePath) + StringDecoder.Decode(-692532868 ^ 446132648 ^ -869308658);
					}
				}
				catch (Exception)
				{
				}
				// The reset sits outside the try, so the cycle restarts even when the last file is
				// missing or its load throws.
				this.SlidTime = 0;
			}
		}

		/// <summary>
		/// Lays out controls from the current form width; it is wired to Resize, and a maximized
		/// start also triggers it.
		/// </summary>
		private void frmPOS_Resize(object sender, EventArgs e)
		{
			int width = base.Width;
			// Reserves 510 pixels on the right for pbAd and margin: a width of 1300 gives
			// inventoryWidth 790 and a panel width of 788.
			int inventoryWidth = width - 510;
			int totalsLeft = 0;
			this.pnlInventory.Width = inventoryWidth - 2;
			this.pbAd.Left = this.pnlInventory.Right + 1;
			this.panel2.Width = this.pnlInventory.Width;
			// Three width bands set the counter label and totals offsets; at width 1300 the
			// counter sits at 788 - 200 = 588 and the totals at 790 - 300 = 490, with their
			// captions 99 pixels left at 391.
			if (width >= 1300)
			{
				this.lblCounterName.Left = this.panel2.Width - 200;
				totalsLeft = inventoryWidth - 300;
			}
			else if (width >= 1280)
			{
				this.lblCounterName.Left = this.panel2.Width - 180;
				totalsLeft = inventoryWidth - 230;
			}
			else
			{
				this.lblCounterName.Left = this.panel2.Width - 145;
				totalsLeft = inventoryWidth - 203;
			}
			this.lblCurrentTime.Left = this.lblDateTime.Right + 50;
			this.lblBillDiscount.Left = totalsLeft;
			this.lblGrandTotal.Left = totalsLeft;
			this.label7.Left = totalsLeft - 99;
			this.label6.Left = totalsLeft - 99;
			// Pins both captions to the left edge, then the next line places their values 10
			// pixels past label20's right edge.
			this.label20.Left = (this.label62.Left = 0);
			this.lblTotalItems.Left = (this.lblTotalQty.Left = this.label20.Right + 10);
			this.lblProductName.Width = this.pnlInventory.Width - 15;
		}

		/// <summary>
		/// Creates and configures every control, adds the fixed dgvInventory column list in the
		/// order DisplayGridItems copies by index, and wires timer1.Tick, Load and Resize; resuming
		/// layout at the end applies all the settings at once.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSecondDisplay));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			this.panel2 = new ZenbeVia.Windows.Forms.Panel();
			this.lblCurrentTime = new ZenbeVia.Windows.Forms.Label();
			this.lblCounterName = new ZenbeVia.Windows.Forms.Label();
			this.lblLoggedUser = new ZenbeVia.Windows.Forms.Label();
			this.lblDateTime = new ZenbeVia.Windows.Forms.Label();
			this.lblBillDiscount = new ZenbeVia.Windows.Forms.Label();
			this.label7 = new ZenbeVia.Windows.Forms.Label();
			this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
			this.label6 = new ZenbeVia.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.lblBillDiscPerc = new ZenbeVia.Windows.Forms.Label();
			this.lblTotalItems = new ZenbeVia.Windows.Forms.Label();
			this.label20 = new ZenbeVia.Windows.Forms.Label();
			this.timer1 = new ZenbeVia.Windows.Forms.Timer();
			this.lblCreditSaleInfo = new ZenbeVia.Windows.Forms.Label();
			this.lblPrivilegeSales = new ZenbeVia.Windows.Forms.Label();
			this.label62 = new ZenbeVia.Windows.Forms.Label();
			this.lblTotalQty = new ZenbeVia.Windows.Forms.Label();
			this.pnlLastBillDetails = new ZenbeVia.Windows.Forms.Panel();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.lblUPI = new ZenbeVia.Windows.Forms.Label();
			this.lblLastBillBalance = new ZenbeVia.Windows.Forms.Label();
			this.label49 = new ZenbeVia.Windows.Forms.Label();
			this.label39 = new ZenbeVia.Windows.Forms.Label();
			this.lblLastBillCashRecvd = new ZenbeVia.Windows.Forms.Label();
			this.label43 = new ZenbeVia.Windows.Forms.Label();
			this.lblLastBillCardAmt = new ZenbeVia.Windows.Forms.Label();
			this.label46 = new ZenbeVia.Windows.Forms.Label();
			this.lblLastBillCreditNote = new ZenbeVia.Windows.Forms.Label();
			this.lblLastBillGrandTotal = new ZenbeVia.Windows.Forms.Label();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.label44 = new ZenbeVia.Windows.Forms.Label();
			this.pbAd = new ZenbeVia.Windows.Forms.PictureBox();
			this.lblProductName = new ZenbeVia.Windows.Forms.Label();
			this.lblQty = new ZenbeVia.Windows.Forms.Label();
			this.lblMRP = new ZenbeVia.Windows.Forms.Label();
			this.lblSalesRate = new ZenbeVia.Windows.Forms.Label();
			this.pnlInventory = new ZenbeVia.Windows.Forms.Panel();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.lblMRPDisc = new ZenbeVia.Windows.Forms.Label();
			this.label80 = new ZenbeVia.Windows.Forms.Label();
			this.lblTotalMRP = new ZenbeVia.Windows.Forms.Label();
			this.label78 = new ZenbeVia.Windows.Forms.Label();
			this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
			this.SINO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.Unit = new System.Windows.Forms.DataGridViewLinkColumn();
			this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
			this.NosQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
			this.PurchaseCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SchemeQtyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SchemeFreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IsSchemeProcessed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ScannedBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ISWeighingScaleBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IsSchemeItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ActualPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SchemeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel2.SuspendLayout();
			this.pnlLastBillDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbAd)).BeginInit();
			this.pnlInventory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
			base.SuspendLayout();
			this.panel2.ControlCode = null;
			this.panel2.Controls.Add(this.lblCurrentTime);
			this.panel2.Controls.Add(this.lblCounterName);
			this.panel2.Controls.Add(this.lblLoggedUser);
			this.panel2.Controls.Add(this.lblDateTime);
			this.panel2.ForeColor = System.Drawing.Color.Black;
			this.panel2.Location = new System.Drawing.Point(1, 0);
			this.panel2.Name = StringDecoder.Decode(unchecked(-(1032776971)) ^ -1032781537);
			this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.panel2.Size = new System.Drawing.Size(600, 46);
			this.panel2.TabIndex = 58;
			this.lblCurrentTime.AutoSize = true;
			this.lblCurrentTime.BackColor = System.Drawing.Color.Transparent;
			this.lblCurrentTime.ControlCode = null;
			this.lblCurrentTime.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-563389756 + -172089044) ^ -735484300), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCurrentTime.ForeColor = System.Drawing.Color.Black;
			this.lblCurrentTime.Location = new System.Drawing.Point(200, 6);
			this.lblCurrentTime.Name = StringDecoder.Decode(2118416147 ^ 2118438841);
			this.lblCurrentTime.Size = new System.Drawing.Size(35, 15);
			this.lblCurrentTime.TabIndex = 150;
			this.lblCurrentTime.Text = StringDecoder.Decode(~558567217 ^ -558610428);
			this.lblCounterName.AutoSize = true;
			this.lblCounterName.BackColor = System.Drawing.Color.Transparent;
			this.lblCounterName.ControlCode = null;
			this.lblCounterName.Font = new System.Drawing.Font(StringDecoder.Decode(-692532868 ^ 446132648 ^ -869292720), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCounterName.ForeColor = System.Drawing.Color.Black;
			this.lblCounterName.Location = new System.Drawing.Point(380, 6);
			this.lblCounterName.Name = StringDecoder.Decode(-1254842356 ^ -1254876966);
			this.lblCounterName.Size = new System.Drawing.Size(57, 15);
			this.lblCounterName.TabIndex = 149;
			this.lblCounterName.Text = StringDecoder.Decode(418748919 ^ 418717953);
			this.lblLoggedUser.AutoSize = true;
			this.lblLoggedUser.BackColor = System.Drawing.Color.Transparent;
			this.lblLoggedUser.ControlCode = null;
			this.lblLoggedUser.Font = new System.Drawing.Font(StringDecoder.Decode(278896136 ^ 278889356), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLoggedUser.ForeColor = System.Drawing.Color.Black;
			this.lblLoggedUser.Location = new System.Drawing.Point(0, 6);
			this.lblLoggedUser.Name = StringDecoder.Decode(854637977 ^ 854590613);
			this.lblLoggedUser.Size = new System.Drawing.Size(40, 15);
			this.lblLoggedUser.TabIndex = 149;
			this.lblLoggedUser.Text = StringDecoder.Decode(unchecked(-(952653700)) ^ -952666236);
			this.lblDateTime.AutoSize = true;
			this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
			this.lblDateTime.ControlCode = null;
			this.lblDateTime.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672061378), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblDateTime.ForeColor = System.Drawing.Color.Black;
			this.lblDateTime.Location = new System.Drawing.Point(90, 6);
			this.lblDateTime.Name = StringDecoder.Decode(~-1007458912 ^ 1007428375);
			this.lblDateTime.Size = new System.Drawing.Size(61, 15);
			this.lblDateTime.TabIndex = 149;
			this.lblDateTime.Text = StringDecoder.Decode(-873678444 ^ -1642917072 ^ 1442780102);
			this.lblBillDiscount.BackColor = System.Drawing.Color.Transparent;
			this.lblBillDiscount.ControlCode = null;
			this.lblBillDiscount.Font = new System.Drawing.Font(StringDecoder.Decode(-271879303 ^ -271883691), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblBillDiscount.Location = new System.Drawing.Point(373, 505);
			this.lblBillDiscount.Name = StringDecoder.Decode(-1807952099 >> 6 ^ -28252876);
			this.lblBillDiscount.Size = new System.Drawing.Size(196, 41);
			this.lblBillDiscount.TabIndex = 18;
			this.lblBillDiscount.Text = StringDecoder.Decode(-335091477 >> 5 ^ -10476937);
			this.lblBillDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ControlCode = null;
			this.label7.Font = new System.Drawing.Font(StringDecoder.Decode(-271879303 ^ -271884383), 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(274, 513);
			this.label7.Name = StringDecoder.Decode(789150892 << 5 ^ -516980548);
			this.label7.Size = new System.Drawing.Size(103, 21);
			this.label7.TabIndex = 17;
			this.label7.Text = StringDecoder.Decode(122046380 >> 4 ^ 7636082);
			this.lblGrandTotal.ControlCode = null;
			this.lblGrandTotal.Font = new System.Drawing.Font(StringDecoder.Decode(79750235 ^ 79692915), 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
			this.lblGrandTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblGrandTotal.Location = new System.Drawing.Point(363, 543);
			this.lblGrandTotal.Name = StringDecoder.Decode(~1833125638 ^ -1833128551);
			this.lblGrandTotal.Size = new System.Drawing.Size(157, 41);
			this.lblGrandTotal.TabIndex = 16;
			this.lblGrandTotal.Text = StringDecoder.Decode(789150892 << 5 ^ -516980560);
			this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ControlCode = null;
			this.label6.Font = new System.Drawing.Font(StringDecoder.Decode(-2116240102 ^ -2116251198), 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(264, 553);
			this.label6.Name = StringDecoder.Decode(~-1956491969 ^ 1956489150);
			this.label6.Size = new System.Drawing.Size(96, 21);
			this.label6.TabIndex = 15;
			this.label6.Text = StringDecoder.Decode(unchecked(-(952653700)) ^ -952678330);
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringDecoder.Decode(-1670894660 ^ -1670869992));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, StringDecoder.Decode(unchecked(-(-1667425760)) ^ 1667383860));
			this.imageList1.Images.SetKeyName(1, StringDecoder.Decode(-8560699 ^ -8521675));
			this.lblBillDiscPerc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBillDiscPerc.ControlCode = null;
			this.lblBillDiscPerc.Font = new System.Drawing.Font(StringDecoder.Decode(-824420023 >> 3 ^ -103048699), 12f, System.Drawing.FontStyle.Bold);
			this.lblBillDiscPerc.Location = new System.Drawing.Point(467, 659);
			this.lblBillDiscPerc.Name = StringDecoder.Decode(1031552717 ^ 1031547001);
			this.lblBillDiscPerc.Size = new System.Drawing.Size(79, 41);
			this.lblBillDiscPerc.TabIndex = 140;
			this.lblBillDiscPerc.Text = StringDecoder.Decode(2039350254 >> 5 ^ 63726895);
			this.lblBillDiscPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBillDiscPerc.Visible = false;
			this.lblTotalItems.ControlCode = null;
			this.lblTotalItems.Font = new System.Drawing.Font(StringDecoder.Decode(-358080708 ^ -358044746), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTotalItems.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblTotalItems.Location = new System.Drawing.Point(136, 519);
			this.lblTotalItems.Name = StringDecoder.Decode(~1833125638 ^ -1833150289);
			this.lblTotalItems.Size = new System.Drawing.Size(85, 20);
			this.lblTotalItems.TabIndex = 146;
			this.lblTotalItems.Text = StringDecoder.Decode(202634353 ^ 202629441);
			this.lblTotalItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label20.AutoSize = true;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.ControlCode = null;
			this.label20.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(358047161 - -1257956819) ^ 1616015188), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label20.ForeColor = System.Drawing.Color.Black;
			this.label20.Location = new System.Drawing.Point(4, 519);
			this.label20.Name = StringDecoder.Decode(-261701108 ^ -261689772);
			this.label20.Size = new System.Drawing.Size(85, 19);
			this.label20.TabIndex = 145;
			this.label20.Text = StringDecoder.Decode(421787108 ^ 421729680);
			this.timer1.ControlCode = null;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			this.lblCreditSaleInfo.AutoSize = true;
			this.lblCreditSaleInfo.ControlCode = null;
			this.lblCreditSaleInfo.Font = new System.Drawing.Font(StringDecoder.Decode(916993058 ^ 916986106), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblCreditSaleInfo.ForeColor = System.Drawing.Color.Red;
			this.lblCreditSaleInfo.Location = new System.Drawing.Point(1, 502);
			this.lblCreditSaleInfo.Name = StringDecoder.Decode(1018043853 >> 4 ^ 63592282);
			this.lblCreditSaleInfo.Size = new System.Drawing.Size(39, 14);
			this.lblCreditSaleInfo.TabIndex = 203;
			this.lblCreditSaleInfo.Text = StringDecoder.Decode(854637977 ^ 854629399);
			this.lblCreditSaleInfo.Visible = false;
			this.lblPrivilegeSales.AutoSize = true;
			this.lblPrivilegeSales.ControlCode = null;
			this.lblPrivilegeSales.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(1032776971)) ^ -1032765907), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPrivilegeSales.ForeColor = System.Drawing.Color.Red;
			this.lblPrivilegeSales.Location = new System.Drawing.Point(285, 28);
			this.lblPrivilegeSales.Name = StringDecoder.Decode(~1833125638 ^ -1833150359);
			this.lblPrivilegeSales.Size = new System.Drawing.Size(84, 14);
			this.lblPrivilegeSales.TabIndex = 205;
			this.lblPrivilegeSales.Text = StringDecoder.Decode(366508486 ^ 927279345 ^ 580759937);
			this.lblPrivilegeSales.Visible = false;
			this.label62.AutoSize = true;
			this.label62.BackColor = System.Drawing.Color.Transparent;
			this.label62.ControlCode = null;
			this.label62.Font = new System.Drawing.Font(StringDecoder.Decode(576487734 ^ 576499182), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label62.ForeColor = System.Drawing.Color.Black;
			this.label62.Location = new System.Drawing.Point(4, 543);
			this.label62.Name = StringDecoder.Decode(1096465002 ^ -278913827 ^ -1371903485);
			this.label62.Size = new System.Drawing.Size(72, 19);
			this.label62.TabIndex = 145;
			this.label62.Text = StringDecoder.Decode(39388003 ^ 39445435);
			this.lblTotalQty.ControlCode = null;
			this.lblTotalQty.Font = new System.Drawing.Font(StringDecoder.Decode(-417510666 ^ -417464708), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTotalQty.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblTotalQty.Location = new System.Drawing.Point(137, 543);
			this.lblTotalQty.Name = StringDecoder.Decode(278896136 ^ 278888184);
			this.lblTotalQty.Size = new System.Drawing.Size(85, 20);
			this.lblTotalQty.TabIndex = 146;
			this.lblTotalQty.Text = StringDecoder.Decode(unchecked(-1614127855 + -1122577005) ^ 1558259604);
			this.lblTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pnlLastBillDetails.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pnlLastBillDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlLastBillDetails.ControlCode = null;
			this.pnlLastBillDetails.Controls.Add(this.label2);
			this.pnlLastBillDetails.Controls.Add(this.lblUPI);
			this.pnlLastBillDetails.Controls.Add(this.lblLastBillBalance);
			this.pnlLastBillDetails.Controls.Add(this.label49);
			this.pnlLastBillDetails.Controls.Add(this.label39);
			this.pnlLastBillDetails.Controls.Add(this.lblLastBillCashRecvd);
			this.pnlLastBillDetails.Controls.Add(this.label43);
			this.pnlLastBillDetails.Controls.Add(this.lblLastBillCardAmt);
			this.pnlLastBillDetails.Controls.Add(this.label46);
			this.pnlLastBillDetails.Controls.Add(this.lblLastBillCreditNote);
			this.pnlLastBillDetails.Controls.Add(this.lblLastBillGrandTotal);
			this.pnlLastBillDetails.Controls.Add(this.label1);
			this.pnlLastBillDetails.Controls.Add(this.label44);
			this.pnlLastBillDetails.Location = new System.Drawing.Point(9, 154);
			this.pnlLastBillDetails.Name = StringDecoder.Decode(-1254842356 ^ -1254878182);
			this.pnlLastBillDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlLastBillDetails.Size = new System.Drawing.Size(429, 302);
			this.pnlLastBillDetails.TabIndex = 206;
			this.pnlLastBillDetails.Visible = false;
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ControlCode = null;
			this.label2.Font = new System.Drawing.Font(StringDecoder.Decode(-192522735 ^ -192513335), 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
			this.label2.Location = new System.Drawing.Point(40, 168);
			this.label2.Name = StringDecoder.Decode(-56279581 >> 5 ^ -1754405);
			this.label2.Size = new System.Drawing.Size(96, 21);
			this.label2.TabIndex = 169;
			this.label2.Text = StringDecoder.Decode(-2116240102 ^ -2116264944);
			this.lblUPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblUPI.ControlCode = null;
			this.lblUPI.Font = new System.Drawing.Font(StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378734021), 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblUPI.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
			this.lblUPI.Location = new System.Drawing.Point(189, 165);
			this.lblUPI.Name = StringDecoder.Decode(-514144322 ^ -514185572);
			this.lblUPI.Size = new System.Drawing.Size(180, 30);
			this.lblUPI.TabIndex = 168;
			this.lblUPI.Text = StringDecoder.Decode(unchecked(-(-1667425760)) ^ 1667428560);
			this.lblUPI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLastBillBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLastBillBalance.ControlCode = null;
			this.lblLastBillBalance.Font = new System.Drawing.Font(StringDecoder.Decode(-987591182 ^ -987587362), 24f, System.Drawing.FontStyle.Bold);
			this.lblLastBillBalance.ForeColor = System.Drawing.Color.Purple;
			this.lblLastBillBalance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLastBillBalance.Location = new System.Drawing.Point(189, 235);
			this.lblLastBillBalance.Name = StringDecoder.Decode(unchecked(-(-1347619565)) ^ 1347665619);
			this.lblLastBillBalance.Size = new System.Drawing.Size(180, 46);
			this.lblLastBillBalance.TabIndex = 167;
			this.lblLastBillBalance.Text = StringDecoder.Decode(1479037932 ^ 1479034588);
			this.lblLastBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label49.AutoSize = true;
			this.label49.BackColor = System.Drawing.Color.Transparent;
			this.label49.ControlCode = null;
			this.label49.Font = new System.Drawing.Font(StringDecoder.Decode(1815530799 ^ -723279904 ^ -1193968105), 21.75f);
			this.label49.ForeColor = System.Drawing.Color.Purple;
			this.label49.Location = new System.Drawing.Point(40, 240);
			this.label49.Name = StringDecoder.Decode(-126446096 ^ -126475882);
			this.label49.Size = new System.Drawing.Size(107, 36);
			this.label49.TabIndex = 166;
			this.label49.Text = StringDecoder.Decode(unchecked(513238856 + -1274386562) ^ -761146994);
			this.label39.AutoSize = true;
			this.label39.BackColor = System.Drawing.Color.Transparent;
			this.label39.ControlCode = null;
			this.label39.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(199366083)) ^ -199375131), 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label39.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.label39.Location = new System.Drawing.Point(40, 199);
			this.label39.Name = StringDecoder.Decode(~558567217 ^ -558611274);
			this.label39.Size = new System.Drawing.Size(81, 21);
			this.label39.TabIndex = 165;
			this.label39.Text = StringDecoder.Decode(-367282090 ^ -882059229 ^ 561452825);
			this.lblLastBillCashRecvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLastBillCashRecvd.ControlCode = null;
			this.lblLastBillCashRecvd.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(1906668682 + -561083772) ^ 1345538948), 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLastBillCashRecvd.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.lblLastBillCashRecvd.Location = new System.Drawing.Point(189, 197);
			this.lblLastBillCashRecvd.Name = StringDecoder.Decode(-91424430 ^ -91468300);
			this.lblLastBillCashRecvd.Size = new System.Drawing.Size(180, 30);
			this.lblLastBillCashRecvd.TabIndex = 164;
			this.lblLastBillCashRecvd.Text = StringDecoder.Decode(789150892 << 5 ^ -516980560);
			this.lblLastBillCashRecvd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label43.AutoSize = true;
			this.label43.BackColor = System.Drawing.Color.Transparent;
			this.label43.ControlCode = null;
			this.label43.Font = new System.Drawing.Font(StringDecoder.Decode(659049525 ^ 659054829), 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label43.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
			this.label43.Location = new System.Drawing.Point(40, 134);
			this.label43.Name = StringDecoder.Decode(854637977 ^ 854591819);
			this.label43.Size = new System.Drawing.Size(122, 21);
			this.label43.TabIndex = 163;
			this.label43.Text = StringDecoder.Decode(unchecked(-(1360328099)) ^ -1360281927);
			this.lblLastBillCardAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLastBillCardAmt.ControlCode = null;
			this.lblLastBillCardAmt.Font = new System.Drawing.Font(StringDecoder.Decode(-335091477 >> 5 ^ -10452019), 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLastBillCardAmt.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
			this.lblLastBillCardAmt.Location = new System.Drawing.Point(189, 131);
			this.lblLastBillCardAmt.Name = StringDecoder.Decode(576487734 ^ 576468018);
			this.lblLastBillCardAmt.Size = new System.Drawing.Size(180, 30);
			this.lblLastBillCardAmt.TabIndex = 162;
			this.lblLastBillCardAmt.Text = StringDecoder.Decode(383550158 ^ 383555582);
			this.lblLastBillCardAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label46.AutoSize = true;
			this.label46.BackColor = System.Drawing.Color.Transparent;
			this.label46.ControlCode = null;
			this.label46.Font = new System.Drawing.Font(StringDecoder.Decode(~2146179255 ^ -2146186352), 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label46.ForeColor = System.Drawing.Color.Navy;
			this.label46.Location = new System.Drawing.Point(40, 104);
			this.label46.Name = StringDecoder.Decode(1018043853 >> 4 ^ 63591664);
			this.label46.Size = new System.Drawing.Size(92, 21);
			this.label46.TabIndex = 161;
			this.label46.Text = StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878332544);
			this.lblLastBillCreditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLastBillCreditNote.ControlCode = null;
			this.lblLastBillCreditNote.Font = new System.Drawing.Font(StringDecoder.Decode(-397537090 ^ -397499340), 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLastBillCreditNote.ForeColor = System.Drawing.Color.Navy;
			this.lblLastBillCreditNote.Location = new System.Drawing.Point(189, 100);
			this.lblLastBillCreditNote.Name = StringDecoder.Decode(unchecked(-(199366083)) ^ -199401725);
			this.lblLastBillCreditNote.Size = new System.Drawing.Size(180, 30);
			this.lblLastBillCreditNote.TabIndex = 160;
			this.lblLastBillCreditNote.Text = StringDecoder.Decode(79750235 ^ 79753579);
			this.lblLastBillCreditNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLastBillGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLastBillGrandTotal.ControlCode = null;
			this.lblLastBillGrandTotal.Font = new System.Drawing.Font(StringDecoder.Decode(-367282090 ^ -882059229 ^ 561475929), 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblLastBillGrandTotal.ForeColor = System.Drawing.Color.Red;
			this.lblLastBillGrandTotal.Location = new System.Drawing.Point(189, 47);
			this.lblLastBillGrandTotal.Name = StringDecoder.Decode(~558567217 ^ -558611094);
			this.lblLastBillGrandTotal.Size = new System.Drawing.Size(180, 46);
			this.lblLastBillGrandTotal.TabIndex = 28;
			this.lblLastBillGrandTotal.Text = StringDecoder.Decode(-192522735 ^ -192527583);
			this.lblLastBillGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ControlCode = null;
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label1.Font = new System.Drawing.Font(StringDecoder.Decode(-824420023 >> 3 ^ -103045135), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(148, 4);
			this.label1.Name = StringDecoder.Decode(563149697 ^ 563146367);
			this.label1.Size = new System.Drawing.Size(161, 29);
			this.label1.TabIndex = 13;
			this.label1.Text = StringDecoder.Decode(1393870432 ^ 1393829714);
			this.label44.AutoSize = true;
			this.label44.BackColor = System.Drawing.Color.Transparent;
			this.label44.ControlCode = null;
			this.label44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label44.Font = new System.Drawing.Font(StringDecoder.Decode(~-1956491969 ^ 1956486680), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label44.ForeColor = System.Drawing.Color.Red;
			this.label44.Location = new System.Drawing.Point(40, 50);
			this.label44.Name = StringDecoder.Decode(-1650514389 ^ -1650486279);
			this.label44.Size = new System.Drawing.Size(150, 36);
			this.label44.TabIndex = 13;
			this.label44.Text = StringDecoder.Decode(1780845287 ^ 1780850537);
			this.pbAd.BackColor = System.Drawing.Color.Transparent;
			this.pbAd.Location = new System.Drawing.Point(607, 0);
			this.pbAd.Name = StringDecoder.Decode(unchecked(1326206921 + -619857602) ^ 706406495);
			this.pbAd.Size = new System.Drawing.Size(500, 700);
			this.pbAd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbAd.TabIndex = 0;
			this.pbAd.TabStop = false;
			this.lblProductName.BackColor = System.Drawing.Color.Transparent;
			this.lblProductName.ControlCode = null;
			this.lblProductName.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(170055332 - -1946696551) ^ 2116763347), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblProductName.ForeColor = System.Drawing.Color.Black;
			this.lblProductName.Location = new System.Drawing.Point(2, 105);
			this.lblProductName.Name = StringDecoder.Decode(unchecked(2052627076 + 1401580388) ^ -840714092);
			this.lblProductName.Size = new System.Drawing.Size(583, 92);
			this.lblProductName.TabIndex = 207;
			this.lblProductName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblProductName.Visible = false;
			this.lblQty.BackColor = System.Drawing.Color.Transparent;
			this.lblQty.ControlCode = null;
			this.lblQty.Font = new System.Drawing.Font(StringDecoder.Decode(1708483368 ^ 1708478448), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblQty.ForeColor = System.Drawing.Color.Black;
			this.lblQty.Location = new System.Drawing.Point(2, 201);
			this.lblQty.Name = StringDecoder.Decode(-521263519 << 4 ^ 249726836);
			this.lblQty.Size = new System.Drawing.Size(154, 29);
			this.lblQty.TabIndex = 207;
			this.lblQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblQty.Visible = false;
			this.lblMRP.BackColor = System.Drawing.Color.Transparent;
			this.lblMRP.ControlCode = null;
			this.lblMRP.Font = new System.Drawing.Font(StringDecoder.Decode(1510450214 ^ 1510443262), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMRP.ForeColor = System.Drawing.Color.Black;
			this.lblMRP.Location = new System.Drawing.Point(2, 254);
			this.lblMRP.Name = StringDecoder.Decode(-1911658935 ^ -1911650499);
			this.lblMRP.Size = new System.Drawing.Size(154, 29);
			this.lblMRP.TabIndex = 207;
			this.lblMRP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMRP.Visible = false;
			this.lblSalesRate.BackColor = System.Drawing.Color.Transparent;
			this.lblSalesRate.ControlCode = null;
			this.lblSalesRate.Font = new System.Drawing.Font(StringDecoder.Decode(-1193181301 ^ -1193192621), 27.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSalesRate.ForeColor = System.Drawing.Color.Black;
			this.lblSalesRate.Location = new System.Drawing.Point(2, 300);
			this.lblSalesRate.Name = StringDecoder.Decode(-126446096 ^ -126454668);
			this.lblSalesRate.Size = new System.Drawing.Size(227, 59);
			this.lblSalesRate.TabIndex = 207;
			this.lblSalesRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSalesRate.Visible = false;
			this.pnlInventory.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.pnlInventory.ControlCode = null;
			this.pnlInventory.Controls.Add(this.dgvInventory);
			this.pnlInventory.Location = new System.Drawing.Point(1, 46);
			this.pnlInventory.Name = StringDecoder.Decode(-97206266 << 6 ^ -1926176736);
			this.pnlInventory.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlInventory.Size = new System.Drawing.Size(600, 453);
			this.pnlInventory.TabIndex = 208;
			this.pbLogo.BackColor = System.Drawing.Color.Transparent;
			this.pbLogo.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringDecoder.Decode(-1514709704 ^ -1514727618));
			this.pbLogo.Location = new System.Drawing.Point(12, 626);
			this.pbLogo.Name = StringDecoder.Decode(-466986250 >> 3 ^ -58392196);
			this.pbLogo.Size = new System.Drawing.Size(281, 65);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbLogo.TabIndex = 209;
			this.pbLogo.TabStop = false;
			this.lblMRPDisc.ControlCode = null;
			this.lblMRPDisc.Font = new System.Drawing.Font(StringDecoder.Decode(1708483368 ^ 1708490412), 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblMRPDisc.Location = new System.Drawing.Point(108, 592);
			this.lblMRPDisc.Name = StringDecoder.Decode(-521263519 << 4 ^ 249726892);
			this.lblMRPDisc.Size = new System.Drawing.Size(85, 29);
			this.lblMRPDisc.TabIndex = 220;
			this.lblMRPDisc.Text = StringDecoder.Decode(unchecked(358047161 - -1257956819) ^ 1616008892);
			this.lblMRPDisc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMRPDisc.Visible = false;
			this.label80.AutoSize = true;
			this.label80.BackColor = System.Drawing.Color.Transparent;
			this.label80.ControlCode = null;
			this.label80.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878362912), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label80.ForeColor = System.Drawing.Color.Black;
			this.label80.Location = new System.Drawing.Point(6, 596);
			this.label80.Name = StringDecoder.Decode(383550158 ^ 383542042);
			this.label80.Size = new System.Drawing.Size(106, 19);
			this.label80.TabIndex = 219;
			this.label80.Text = StringDecoder.Decode(unchecked(-(1016583541)) ^ -1016542355);
			this.label80.Visible = false;
			this.lblTotalMRP.ControlCode = null;
			this.lblTotalMRP.Font = new System.Drawing.Font(StringDecoder.Decode(-1756183266 ^ -1756178278), 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTotalMRP.Location = new System.Drawing.Point(109, 563);
			this.lblTotalMRP.Name = StringDecoder.Decode(unchecked(513238856 + -1274386562) ^ -761189182);
			this.lblTotalMRP.Size = new System.Drawing.Size(83, 29);
			this.lblTotalMRP.TabIndex = 218;
			this.lblTotalMRP.Text = StringDecoder.Decode(-514144322 ^ -514141554);
			this.lblTotalMRP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotalMRP.Visible = false;
			this.label78.AutoSize = true;
			this.label78.BackColor = System.Drawing.Color.Transparent;
			this.label78.ControlCode = null;
			this.label78.Font = new System.Drawing.Font(StringDecoder.Decode(-1242345974 << 3 ^ -1348834134), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label78.ForeColor = System.Drawing.Color.Black;
			this.label78.Location = new System.Drawing.Point(5, 571);
			this.label78.Name = StringDecoder.Decode(-824420023 >> 3 ^ -103061193);
			this.label78.Size = new System.Drawing.Size(82, 19);
			this.label78.TabIndex = 217;
			this.label78.Text = StringDecoder.Decode(122046380 >> 4 ^ 7636554);
			this.label78.Visible = false;
			this.dgvInventory.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
			this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvInventory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
			this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.SINO,
				this.PCode,
				this.BarCode,
				this.ProductBatchID,
				this.Product,
				this.ProductID,
				this.Brand,
				this.BrandID,
				this.Qty,
				this.Unit,
				this.UnitID,
				this.RatePlusTax,
				this.UnitPrice,
				this.Gross,
				this.DiscPerc,
				this.Discount,
				this.NetValue,
				this.Total,
				this.StockDetails,
				this.MBarcode,
				this.Margin,
				this.VatPerc,
				this.VatAmount,
				this.CSTPerc,
				this.CST,
				this.SalesPrice,
				this.Size,
				this.StickerQty,
				this.Cost,
				this.BatchCreated,
				this.BarcodePrinted,
				this.SMCode,
				this.SalesMan,
				this.PurchasePrice,
				this.Stock,
				this.MRP,
				this.Free,
				this.ProductDescription,
				this.Serial,
				this.NosQty,
				this.RemoveCol,
				this.PurchaseCost,
				this.ItemType,
				this.WarehouseID,
				this.MinSalePrice,
				this.SchemeQtyLimit,
				this.SchemeFreeQty,
				this.IsSchemeProcessed,
				this.ScannedBarcode,
				this.ISWeighingScaleBarcode,
				this.ArabicName,
				this.IsSchemeItem,
				this.ActualPrice,
				this.Profit,
				this.SchemeType
			});
			this.dgvInventory.ControlCode = null;
			this.dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(StringDecoder.Decode(-1426562324 << 4 ^ -1350156308), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(82, 80, 85);
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
			this.dgvInventory.GridViewCode = StringDecoder.Decode(-335091477 >> 5 ^ -10450097);
			this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			this.dgvInventory.Location = new System.Drawing.Point(0, 20);
			this.dgvInventory.MoveToNextOnEnterKey = true;
			this.dgvInventory.MultiSelect = false;
			this.dgvInventory.Name = StringDecoder.Decode(-8560699 ^ -8566233);
			this.dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(190872784 - 234649681) ^ -43772589), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvInventory.RowHeadersVisible = false;
			this.dgvInventory.RowHeadersWidth = 55;
			this.dgvInventory.RowTemplate.Height = 36;
			this.dgvInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvInventory.ShowAutoSummary = false;
			this.dgvInventory.ShowCellErrors = false;
			this.dgvInventory.ShowSummaryRow = true;
			this.dgvInventory.Size = new System.Drawing.Size(600, 399);
			this.dgvInventory.TabIndex = 63;
			this.dgvInventory.UserNavigation = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.SINO.DefaultCellStyle = dataGridViewCellStyle4;
			this.SINO.HeaderText = StringDecoder.Decode(-271879303 ^ -271892761);
			this.SINO.Name = StringDecoder.Decode(-887520324 << 3 ^ 1489784638);
			this.SINO.ReadOnly = true;
			this.SINO.Width = 25;
			this.PCode.HeaderText = StringDecoder.Decode(1279623877 ^ 1279606493);
			this.PCode.Name = StringDecoder.Decode(278896136 ^ 278906572);
			this.PCode.Visible = false;
			this.PCode.Width = 50;
			this.BarCode.HeaderText = StringDecoder.Decode(854637977 ^ 854589885);
			this.BarCode.Name = StringDecoder.Decode(unchecked(733999192 + 1746245247) ^ -1814700539);
			this.ProductBatchID.HeaderText = StringDecoder.Decode(418748919 ^ 418719183);
			this.ProductBatchID.Name = StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558630172);
			this.ProductBatchID.Visible = false;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Product.DefaultCellStyle = dataGridViewCellStyle5;
			this.Product.HeaderText = StringDecoder.Decode(-617325163 ^ -617328809);
			this.Product.Name = StringDecoder.Decode(unchecked(493489197 - 1843547559) ^ -1350063036);
			this.Product.ReadOnly = true;
			this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Product.Width = 200;
			this.ProductID.HeaderText = StringDecoder.Decode(-261701108 ^ -261697376);
			this.ProductID.Name = StringDecoder.Decode(1510450214 ^ 1510454922);
			this.ProductID.Visible = false;
			this.Brand.HeaderText = StringDecoder.Decode(unchecked(-1792884296 + -1810018764) ^ 692106174);
			this.Brand.Name = StringDecoder.Decode(unchecked(733999192 + 1746245247) ^ -1814742395);
			this.Brand.Visible = false;
			this.Brand.Width = 40;
			this.BrandID.HeaderText = StringDecoder.Decode(~910394460 ^ -910374973);
			this.BrandID.Name = StringDecoder.Decode(-31178817 ^ -1937841127 ^ 1918527430);
			this.BrandID.Visible = false;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558629558), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle6.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle6;
			this.Qty.HeaderText = StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878366584);
			this.Qty.Name = StringDecoder.Decode(202634353 ^ 202630867);
			this.Qty.ReadOnly = true;
			this.Qty.Width = 50;
			this.Unit.ActiveLinkColor = System.Drawing.Color.Magenta;
			this.Unit.HeaderText = StringDecoder.Decode(39388003 ^ 39410359);
			this.Unit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.Unit.LinkColor = System.Drawing.Color.Magenta;
			this.Unit.Name = StringDecoder.Decode(-1911658935 ^ -1911668835);
			this.Unit.ReadOnly = true;
			this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Unit.VisitedLinkColor = System.Drawing.Color.Magenta;
			this.Unit.Width = 40;
			this.UnitID.HeaderText = StringDecoder.Decode(916993058 ^ 916989520);
			this.UnitID.Name = StringDecoder.Decode(789150892 << 5 ^ -516978702);
			this.UnitID.Visible = false;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle7;
			this.RatePlusTax.HeaderText = StringDecoder.Decode(563149697 ^ 563103731);
			this.RatePlusTax.Name = StringDecoder.Decode(1780845287 ^ 1780855917);
			this.RatePlusTax.ReadOnly = true;
			this.RatePlusTax.Visible = false;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle8;
			this.UnitPrice.HeaderText = StringDecoder.Decode(-335091477 >> 5 ^ -10483625);
			this.UnitPrice.Name = StringDecoder.Decode(383550158 ^ 383554104);
			this.UnitPrice.ReadOnly = true;
			this.UnitPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.UnitPrice.Width = 55;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle9;
			this.Gross.HeaderText = StringDecoder.Decode(1510450214 ^ 1510472730);
			this.Gross.Name = StringDecoder.Decode(1227169828 ^ 1227192344);
			this.Gross.ReadOnly = true;
			this.Gross.Visible = false;
			this.Gross.Width = 75;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle10;
			this.DiscPerc.HeaderText = StringDecoder.Decode(-873678444 ^ -1642917072 ^ 1442821498);
			this.DiscPerc.Name = StringDecoder.Decode(-692532868 ^ 446132648 ^ -869292032);
			this.DiscPerc.Width = 40;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle11;
			this.Discount.HeaderText = StringDecoder.Decode(421787108 ^ 421781672);
			this.Discount.Name = StringDecoder.Decode(-2052138431 ^ -2052141299);
			this.Discount.Visible = false;
			this.Discount.Width = 55;
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle12;
			this.NetValue.HeaderText = StringDecoder.Decode(1393870432 ^ 1393860138);
			this.NetValue.Name = StringDecoder.Decode(-1812836950 ^ -1268641849 ^ 663755303);
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle13.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle13;
			this.Total.HeaderText = StringDecoder.Decode(unchecked(604916215 - 1413454190) ^ -808542111);
			this.Total.Name = StringDecoder.Decode(2039350254 >> 5 ^ 63725815);
			this.Total.ReadOnly = true;
			this.Total.Width = 65;
			this.StockDetails.HeaderText = StringDecoder.Decode(2118416147 ^ 2118437741);
			this.StockDetails.Name = StringDecoder.Decode(unchecked(-(-1347619565)) ^ 1347663473);
			this.StockDetails.ReadOnly = true;
			this.StockDetails.Visible = false;
			this.MBarcode.HeaderText = StringDecoder.Decode(1793992259 << 1 ^ -706991104);
			this.MBarcode.Name = StringDecoder.Decode(262680825 ^ 262688895);
			this.MBarcode.ReadOnly = true;
			this.MBarcode.Visible = false;
			this.Margin.HeaderText = StringDecoder.Decode(~910394460 ^ -910417081);
			this.Margin.Name = StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378689963);
			this.Margin.Visible = false;
			this.Margin.Width = 50;
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle14;
			this.VatPerc.HeaderText = StringDecoder.Decode(unchecked(-96740235 + 902581806) ^ 805869083);
			this.VatPerc.Name = StringDecoder.Decode(~1833125638 ^ -1833138673);
			this.VatPerc.ReadOnly = true;
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = StringDecoder.Decode(unchecked(-(1102995385)) ^ -1103029119);
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle15;
			this.VatAmount.HeaderText = StringDecoder.Decode(-31178817 ^ -1937841127 ^ 1918536594);
			this.VatAmount.Name = StringDecoder.Decode(unchecked(-1792884296 + -1810018764) ^ 692082610);
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			this.CSTPerc.HeaderText = StringDecoder.Decode(~-1007458912 ^ 1007429265);
			this.CSTPerc.Name = StringDecoder.Decode(unchecked(-(199366083)) ^ -199386197);
			this.CSTPerc.Visible = false;
			this.CSTPerc.Width = 75;
			this.CST.HeaderText = StringDecoder.Decode(-1242324669 ^ -1242313757);
			this.CST.Name = StringDecoder.Decode(unchecked(-(1016583541)) ^ -1016578005);
			this.CST.Visible = false;
			this.CST.Width = 75;
			this.SalesPrice.HeaderText = StringDecoder.Decode(-1600541238 ^ -1600522946);
			this.SalesPrice.Name = StringDecoder.Decode(-126446096 ^ -126431996);
			this.SalesPrice.Visible = false;
			this.SalesPrice.Width = 60;
			this.Size.HeaderText = StringDecoder.Decode(-1242324669 ^ -1242302439);
			this.Size.Name = StringDecoder.Decode(-335091477 >> 5 ^ -10457571);
			this.Size.ReadOnly = true;
			this.Size.Visible = false;
			this.Size.Width = 30;
			this.StickerQty.HeaderText = StringDecoder.Decode(576487734 ^ 576470508);
			this.StickerQty.Name = StringDecoder.Decode(1598712467 >> 4 ^ 99883589);
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			this.Cost.HeaderText = StringDecoder.Decode(unchecked(190872784 - 234649681) ^ -43749781);
			this.Cost.Name = StringDecoder.Decode(-887520324 << 3 ^ 1489795060);
			this.Cost.ReadOnly = true;
			this.Cost.Visible = false;
			this.Cost.Width = 60;
			this.BatchCreated.HeaderText = StringDecoder.Decode(~783117117 ^ -783154122);
			this.BatchCreated.Name = StringDecoder.Decode(-887520324 << 3 ^ 1489800468);
			this.BatchCreated.Visible = false;
			this.BarcodePrinted.HeaderText = StringDecoder.Decode(-617325163 ^ -617296575);
			this.BarcodePrinted.Name = StringDecoder.Decode(-1625176894 ^ -1625205738);
			this.BarcodePrinted.Visible = false;
			this.SMCode.HeaderText = StringDecoder.Decode(-1670894660 ^ -1670876496);
			this.SMCode.Name = StringDecoder.Decode(unchecked(912116824 + 961402393) ^ 1873542013);
			this.SMCode.Visible = false;
			this.SMCode.Width = 50;
			this.SalesMan.HeaderText = StringDecoder.Decode(-8560699 ^ -8527167);
			this.SalesMan.Name = StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166676150);
			this.SalesMan.Visible = false;
			this.SalesMan.Width = 90;
			this.PurchasePrice.HeaderText = StringDecoder.Decode(-8560699 ^ -8583615);
			this.PurchasePrice.Name = StringDecoder.Decode(1600361560 ^ 1600376284);
			this.PurchasePrice.Visible = false;
			this.Stock.HeaderText = StringDecoder.Decode(~558567217 ^ -558585592);
			this.Stock.Name = StringDecoder.Decode(unchecked(-455190427 - 377902438) ^ -833070279);
			this.Stock.Visible = false;
			this.MRP.HeaderText = StringDecoder.Decode(-1193181301 ^ -1193204347);
			this.MRP.Name = StringDecoder.Decode(-692532868 ^ 446132648 ^ -869276966);
			this.MRP.ReadOnly = true;
			this.MRP.Visible = false;
			this.Free.HeaderText = StringDecoder.Decode(-1625176894 ^ -1625163224);
			this.Free.Name = StringDecoder.Decode(2118416147 ^ 2118404601);
			this.Free.Visible = false;
			this.Free.Width = 40;
			this.ProductDescription.HeaderText = StringDecoder.Decode(1031552717 ^ 1031560823);
			this.ProductDescription.Name = StringDecoder.Decode(-1600541238 ^ -1600533136);
			this.ProductDescription.Visible = false;
			this.Serial.HeaderText = StringDecoder.Decode(-1426562324 << 4 ^ -1350134824);
			this.Serial.Name = StringDecoder.Decode(-387304420 ^ -387282628);
			this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Serial.Visible = false;
			this.Serial.Width = 30;
			this.NosQty.HeaderText = StringDecoder.Decode(-1000773528 ^ -1000745640);
			this.NosQty.Name = StringDecoder.Decode(854637977 ^ 854641695);
			this.NosQty.Visible = false;
			this.NosQty.Width = 50;
			this.RemoveCol.HeaderText = StringDecoder.Decode(-1514709704 ^ -1514713578);
			this.RemoveCol.Name = StringDecoder.Decode(1710744623 ^ 1710721433);
			this.RemoveCol.ReadOnly = true;
			this.RemoveCol.Text = StringDecoder.Decode(1708483368 ^ 1708486662);
			this.RemoveCol.ToolTipText = StringDecoder.Decode(563149697 ^ 563103419);
			this.RemoveCol.UseColumnTextForLinkValue = true;
			this.RemoveCol.Width = 20;
			this.PurchaseCost.HeaderText = StringDecoder.Decode(unchecked(-1014409550 + 671832952) ^ -342566902);
			this.PurchaseCost.Name = StringDecoder.Decode(unchecked(-1014409550 + 671832952) ^ -342566902);
			this.PurchaseCost.Visible = false;
			this.ItemType.HeaderText = StringDecoder.Decode(1366586573 ^ 1366562451);
			this.ItemType.Name = StringDecoder.Decode(-1426562324 << 4 ^ -1350153058);
			this.ItemType.Visible = false;
			this.WarehouseID.HeaderText = StringDecoder.Decode(unchecked(733999192 + 1746245247) ^ -1814702643);
			this.WarehouseID.Name = StringDecoder.Decode(unchecked(-(-1347619565)) ^ 1347639799);
			this.WarehouseID.Visible = false;
			this.MinSalePrice.HeaderText = StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672076592);
			this.MinSalePrice.Name = StringDecoder.Decode(-873678444 ^ -1642917072 ^ 1442827214);
			this.MinSalePrice.Visible = false;
			this.SchemeQtyLimit.HeaderText = StringDecoder.Decode(-56279581 >> 5 ^ -1749595);
			this.SchemeQtyLimit.Name = StringDecoder.Decode(576487734 ^ 576513404);
			this.SchemeQtyLimit.Visible = false;
			this.SchemeFreeQty.HeaderText = StringDecoder.Decode(-91424430 ^ -91447900);
			this.SchemeFreeQty.Name = StringDecoder.Decode(854637977 ^ 854645103);
			this.SchemeFreeQty.Visible = false;
			this.IsSchemeProcessed.HeaderText = StringDecoder.Decode(~910394460 ^ -910418123);
			this.IsSchemeProcessed.Name = StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769256539);
			this.IsSchemeProcessed.Visible = false;
			this.ScannedBarcode.HeaderText = StringDecoder.Decode(1600361560 ^ 1600386322);
			this.ScannedBarcode.Name = StringDecoder.Decode(576487734 ^ 576512124);
			this.ScannedBarcode.Visible = false;
			this.ISWeighingScaleBarcode.HeaderText = StringDecoder.Decode(unchecked(-1014409550 + 671832952) ^ -342568492);
			this.ISWeighingScaleBarcode.Name = StringDecoder.Decode(-56279581 >> 5 ^ -1750511);
			this.ISWeighingScaleBarcode.Visible = false;
			this.ISWeighingScaleBarcode.Width = 30;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.ArabicName.DefaultCellStyle = dataGridViewCellStyle16;
			this.ArabicName.HeaderText = StringDecoder.Decode(1279623877 ^ 1279648315);
			this.ArabicName.Name = StringDecoder.Decode(unchecked(2052627076 + 1401580388) ^ -840735466);
			this.ArabicName.Visible = false;
			this.IsSchemeItem.HeaderText = StringDecoder.Decode(308414799 ^ 308440417);
			this.IsSchemeItem.Name = StringDecoder.Decode(1793992259 << 1 ^ -706991960);
			this.IsSchemeItem.Visible = false;
			this.ActualPrice.HeaderText = StringDecoder.Decode(1800436463 ^ 1800411403);
			this.ActualPrice.Name = StringDecoder.Decode(1031552717 ^ 1031560489);
			this.ActualPrice.Visible = false;
			this.Profit.HeaderText = StringDecoder.Decode(~910394460 ^ -910416937);
			this.Profit.Name = StringDecoder.Decode(~783117117 ^ -783102794);
			this.Profit.Visible = false;
			this.SchemeType.HeaderText = StringDecoder.Decode(unchecked(-(1609997132)) ^ -1610022710);
			this.SchemeType.Name = StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672075324);
			this.SchemeType.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(1276, 722);
			base.CloseOnEscape = false;
			base.ControlBox = false;
			base.Controls.Add(this.lblMRPDisc);
			base.Controls.Add(this.label80);
			base.Controls.Add(this.lblTotalMRP);
			base.Controls.Add(this.label78);
			base.Controls.Add(this.pbLogo);
			base.Controls.Add(this.pnlLastBillDetails);
			base.Controls.Add(this.lblSalesRate);
			base.Controls.Add(this.lblMRP);
			base.Controls.Add(this.lblQty);
			base.Controls.Add(this.lblProductName);
			base.Controls.Add(this.lblPrivilegeSales);
			base.Controls.Add(this.lblCreditSaleInfo);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.lblTotalQty);
			base.Controls.Add(this.label62);
			base.Controls.Add(this.lblTotalItems);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.lblBillDiscPerc);
			base.Controls.Add(this.lblBillDiscount);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.lblGrandTotal);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.pbAd);
			base.Controls.Add(this.pnlInventory);
			base.Font = new System.Drawing.Font(StringDecoder.Decode(-692532868 ^ 446132648 ^ -869291528), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ForeColor = System.Drawing.Color.Black;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.Name = StringDecoder.Decode(-397537090 ^ -397479178);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = StringDecoder.Decode(unchecked(2052627076 + 1401580388) ^ -840702076);
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.Load += new System.EventHandler(this.frmPOS_Load);
			base.Resize += new System.EventHandler(this.frmPOS_Resize);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.pnlLastBillDetails.ResumeLayout(false);
			this.pnlLastBillDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbAd)).EndInit();
			this.pnlInventory.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Static and overwritten by each constructor, so all instances see the value from the most
		/// recently built one.
		/// </summary>
		private static string VOUCHERTYPE;

		private static string FORMTYPE;

		private System.Data.DataTable dtProductMaster;

		private DataSet dsPartyMaster;

		public System.Data.DataTable dtTemp;

		public bool CloseAfterSave;

		private System.Data.DataTable dtNBCitems;

		public bool IsSalesOrder;

		public bool IsPrivilageCardDisc;

		public bool IsRemoveCol;

		public bool VoidItm;

		public long SalesOrderVchNo;

		public double LoyaltyCardPerc;

		/// <summary>
		/// Shared by all instances; created in the static constructor.
		/// </summary>
		private static DataSet dsProducts;

		private System.Data.DataTable dtFreeQty;

		public int RemoveLineIndex;

		/// <summary>
		/// Tick counter for the image rotation; its values run from 0 to 75 and then wrap back to
		/// 0.
		/// </summary>
		private int SlidTime;

		/// <summary>
		/// Source grid read by DisplayGridItems; the constructor puts an empty grid here, so copies
		/// come from whatever grid is assigned to this field before that call.
		/// </summary>
		public ZenbeVia.Windows.Forms.DataGridView dgvSeconddisplay;

		private string DecimalPoints;

		/// <summary>
		/// Holds -1 until CreateParams first captures the base extended style.
		/// </summary>
		private int originalExStyle;

		/// <summary>
		/// Chooses in CreateParams whether the composited style bit is added or the cached original
		/// style is used.
		/// </summary>
		private bool enableFormLevelDoubleBuffering;

		private System.ComponentModel.IContainer components;

		private ZenbeVia.Windows.Forms.Panel panel2;

		private ZenbeVia.Windows.Forms.Label lblCurrentTime;

		private ZenbeVia.Windows.Forms.Label lblCounterName;

		private ZenbeVia.Windows.Forms.Label lblLoggedUser;

		private ZenbeVia.Windows.Forms.Label lblDateTime;

		private System.Windows.Forms.ImageList imageList1;

		private ZenbeVia.Windows.Forms.Timer timer1;

		public ZenbeVia.Windows.Forms.Label lblGrandTotal;

		public ZenbeVia.Windows.Forms.Label label6;

		public ZenbeVia.Windows.Forms.Label label7;

		public ZenbeVia.Windows.Forms.Label lblBillDiscPerc;

		public ZenbeVia.Windows.Forms.Label lblTotalItems;

		public ZenbeVia.Windows.Forms.Label label20;

		public ZenbeVia.Windows.Forms.Label lblBillDiscount;

		public ZenbeVia.Windows.Forms.Label lblCreditSaleInfo;

		public ZenbeVia.Windows.Forms.Label lblPrivilegeSales;

		public ZenbeVia.Windows.Forms.Label label62;

		public ZenbeVia.Windows.Forms.Label lblTotalQty;

		private ZenbeVia.Windows.Forms.Label label49;

		private ZenbeVia.Windows.Forms.Label label39;

		private ZenbeVia.Windows.Forms.Label label43;

		private ZenbeVia.Windows.Forms.Label label46;

		private ZenbeVia.Windows.Forms.Label label44;

		public ZenbeVia.Windows.Forms.Panel pnlLastBillDetails;

		public ZenbeVia.Windows.Forms.Label lblLastBillBalance;

		public ZenbeVia.Windows.Forms.Label lblLastBillCashRecvd;

		public ZenbeVia.Windows.Forms.Label lblLastBillCardAmt;

		public ZenbeVia.Windows.Forms.Label lblLastBillCreditNote;

		public ZenbeVia.Windows.Forms.Label lblLastBillGrandTotal;

		private ZenbeVia.Windows.Forms.Label label1;

		private ZenbeVia.Windows.Forms.PictureBox pbAd;

		public ZenbeVia.Windows.Forms.Label lblProductName;

		public ZenbeVia.Windows.Forms.Label lblQty;

		public ZenbeVia.Windows.Forms.Label lblMRP;

		public ZenbeVia.Windows.Forms.Label lblSalesRate;

		public ZenbeVia.Windows.Forms.Panel pnlInventory;

		private System.Windows.Forms.PictureBox pbLogo;

		private ZenbeVia.Windows.Forms.Label label80;

		private ZenbeVia.Windows.Forms.Label label78;

		public ZenbeVia.Windows.Forms.Label lblMRPDisc;

		public ZenbeVia.Windows.Forms.Label lblTotalMRP;

		private ZenbeVia.Windows.Forms.Label label2;

		public ZenbeVia.Windows.Forms.Label lblUPI;

		/// <summary>
		/// Target of DisplayGridItems; its column order, set in InitializeComponent, must match the
		/// source grid's order for values to land in the right columns.
		/// </summary>
		private ZenbeVia.Windows.Forms.DataGridView dgvInventory;

		private System.Windows.Forms.DataGridViewTextBoxColumn SINO;

		private System.Windows.Forms.DataGridViewTextBoxColumn PCode;

		private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;

		private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;

		private System.Windows.Forms.DataGridViewTextBoxColumn Product;

		private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;

		private System.Windows.Forms.DataGridViewTextBoxColumn Brand;

		private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;

		private DataGridViewNumericTextBoxColumn Qty;

		private System.Windows.Forms.DataGridViewLinkColumn Unit;

		private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;

		private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;

		private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;

		private System.Windows.Forms.DataGridViewTextBoxColumn Gross;

		private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;

		private System.Windows.Forms.DataGridViewTextBoxColumn Discount;

		private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;

		private System.Windows.Forms.DataGridViewTextBoxColumn Total;

		private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;

		private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;

		private System.Windows.Forms.DataGridViewTextBoxColumn Margin;

		private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;

		private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;

		private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;

		private System.Windows.Forms.DataGridViewTextBoxColumn CST;

		private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;

		private System.Windows.Forms.DataGridViewTextBoxColumn Size;

		private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;

		private System.Windows.Forms.DataGridViewTextBoxColumn Cost;

		private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;

		private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;

		private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;

		private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;

		private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;

		private System.Windows.Forms.DataGridViewTextBoxColumn Stock;

		private System.Windows.Forms.DataGridViewTextBoxColumn MRP;

		private System.Windows.Forms.DataGridViewTextBoxColumn Free;

		private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;

		private System.Windows.Forms.DataGridViewButtonColumn Serial;

		private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;

		private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;

		private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseCost;

		private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;

		private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;

		private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;

		private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;

		private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;

		private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;

		private System.Windows.Forms.DataGridViewTextBoxColumn ScannedBarcode;

		private System.Windows.Forms.DataGridViewTextBoxColumn ISWeighingScaleBarcode;

		private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;

		private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeItem;

		private System.Windows.Forms.DataGridViewTextBoxColumn ActualPrice;

		private System.Windows.Forms.DataGridViewTextBoxColumn Profit;

		private System.Windows.Forms.DataGridViewTextBoxColumn SchemeType;
	}
}
