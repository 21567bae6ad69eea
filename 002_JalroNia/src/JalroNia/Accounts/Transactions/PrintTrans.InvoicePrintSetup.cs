/*
 * Loads a transaction's master and detail rows, reads a text layout file and prints the result
 * either through a draft (dot-matrix) printer or through the PrintDocument PD to a printer, a
 * preview window or a PDF file. LoadInvData fills dtTranMaster, dtTransDetails and the barcode
 * strings. Print then reads the layout from SR: first one line of '^'-separated common settings,
 * then five section blocks (IH, PH, DT, PF, IF) that are kept as '~'-joined strings. In draft mode
 * Print calls the section printers directly; otherwise it sets up PD and starts printing, preview
 * or PDF output. LoadInvData has to run before Print, because ReadCommonSettings may sort
 * dtTransDetails, and SR must be open and positioned before the common-settings line.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Drawing;
using WpfSecondDisplay;
using QRCoder;
namespace JalroNia.Accounts.Transactions
{
	public partial class PrintTrans
	{
		/// <summary>
		/// Fills dtTranMaster and dtTransDetails for one transaction and builds the barcode strings
		/// from the first master row. Any exception, including an empty master table, is swallowed,
		/// and fields not yet assigned keep their earlier values.
		/// </summary>
		private void LoadInvData(long InvTransMasterID, string PrinterName = "", string VoucherType = "")
		{
			
			DataSet oSet = new DataSet();
			
			_InvTransactionMasterID = InvTransMasterID;
			
			
			try
			{
				// The master query is filtered by transaction and the current branch only; the
				// detail query below also passes KitchenID and CommonKitchenProductGroupID.
				object[,] oParam = 
				{
					{
						SPParameterName.INVTRANSACTIONMASTERID,
						InvTransMasterID
					}
					,
					{
						SPParameterName.BRANCHID,
						ZenbeVia.General.BRANCHID
					}
				};
				
				
				oSet = ZenbeVia.DB.ExecuteQuery_SP("USP_SelectINVTRANSACTIONMASTERbyID", oParam);
				
				if (oSet.Tables.Count > 0)
				{
					dtTranMaster = oSet.Tables[0];
					
				}
				
				
				oParam = new object[,]{{SPParameterName.INVTRANSACTIONMASTERID,InvTransMasterID},
				{SPParameterName.BRANCHID,ZenbeVia.General.BRANCHID},{
						
							SPParameterName.KitchenID,
							KitchenID
					},
					
					{SPParameterName.ProductGroupID,
						CommonKitchenProductGroupID
					}
				
				};
				
				
				// When IS_APP_GLOBAL is false the grouped detail procedure is always used; when it
				// is true, operator orders always use the ungrouped one and other vouchers follow
				// the IsGroupedPrintofProductQuantity setting.
				if (ZenbeVia.General.IS_APP_GLOBAL)
				{
					if (VoucherType == "OPERATOR_ORDERES")
					{
						oSet = ZenbeVia.DB.ExecuteQuery_SP("USP_KOT_PRINT_DETAILS", oParam);
					}
					
					else
					{
					string	strProcName = ZenbeVia.Settings.MainSettings.IsGroupedPrintofProductQuantity ? "USP_KOT_PRINT_DETAILS_WITH_GROUP" : "USP_KOT_PRINT_DETAILS";
						oSet = ZenbeVia.DB.ExecuteQuery_SP(strProcName, oParam);
					}
				}
				
				else
				{
					oSet = ZenbeVia.DB.ExecuteQuery_SP("USP_KOT_PRINT_DETAILS_WITH_GROUP", oParam);
					
				}
				if (oSet.Tables.Count > 0)
				{
					dtTransDetails = oSet.Tables[0];
				}

		    
				BillNumberBarcode = "V" + Convert.ToString(dtTranMaster.Rows[0][clsPOSTransPrinting.VOUCHERPREFIX]) + dtTranMaster.Rows[0][clsPOSTransPrinting.BILLNUMBER] +"#";
				TokenBarcode = "T" + Convert.ToString(dtTranMaster.Rows[0][clsPOSTransPrinting.TOKENNO]) + "#";
				// Voucher numbers are padded to two characters. For example "7" becomes "N07#" and
				// "42" becomes "N42#"; a number of three or more characters such as "123" switches
				// to "B" plus the bill number.
				if (Convert.ToString(dtTranMaster.Rows[0]["VOUCHER_NUMBER"]).Length < 2)
				{
					VoucherNumberBarcode = "N0" + Convert.ToString(dtTranMaster.Rows[0]["VOUCHER_NUMBER"]) + "#";
				}
				else if (Convert.ToString(dtTranMaster.Rows[0]["VOUCHER_NUMBER"]).Length < 3)
				{
					VoucherNumberBarcode = "N" + Convert.ToString(dtTranMaster.Rows[0]["VOUCHER_NUMBER"]) + "#";
				}
					
				else 
				{
					VoucherNumberBarcode = "B" + Convert.ToString(dtTranMaster.Rows[0][clsPOSTransPrinting.BILLNUMBER]) + "#";
				   
				}
				// A fixed prefix followed by "L" and the voucher prefix, "XB" and the bill number,
				// then "P1E".
				BILLNUMBER_PREF_BARCODE = "L1X1VA10,9Q202AR130P1" + "L" + Convert.ToString(dtTranMaster.Rows[0][clsPOSTransPrinting.VOUCHERPREFIX]) + "X" + "B" + Convert.ToString(dtTranMaster.Rows[0][clsPOSTransPrinting.BILLNUMBER]) + "P1"+   "E";
			}
			catch (Exception ex1)
			{
			}
		}
		
		/// <summary>
		/// Always returns an empty string.
		/// </summary>
		private string GetTemplateDesign()
		{
			string creditNoteTemp = "";
			
			return creditNoteTemp;
		}
		
		/// <summary>
		/// Reads the first usable layout line (skipping blank lines and lines starting with ";" or
		/// "Note") into Ln, parses it, reads the section blocks and then sends the output down one
		/// of the draft, PDF, direct-print or preview paths.
		/// </summary>
		private void Print(bool isPdf = false)
		{
			
			do
			{
				Ln = SR.ReadLine();
				
			} while ((Ln.Trim() == "") || Ln.StartsWith(";", StringComparison.Ordinal) || Ln.StartsWith("Note", StringComparison.Ordinal));
			
			ReadCommonSettings();
			if (LinesPerPage > 0)
			{
				// This is a ceiling division. For example, 25 items at 10 lines per page gives 2
				// with remainder 5, so 3 pages. With LinesPerPage of zero or less, NoOfPages is
				// left unchanged.
				NoOfPages = TotalItems / LinesPerPage;
				if ((TotalItems % LinesPerPage) != 0)
					NoOfPages++;
			}
			
			// Needs to follow ReadCommonSettings, because SR is read in sequence and is closed at
			// the end of ReadSettingsFiles.
			ReadSettingsFiles();
			PD.PrintController = new System.Drawing.Printing.StandardPrintController();
			
			
			if (DosPrint)
			{
				// The draft path prints a single pass in fixed section order. PrintInvoiceFooter
				// ends by sending the buffer to the printer.
				PrintInvoiceHeader();
				PrintPageHeader();
				PrintDetails();
				PrintPageFooter();
				PrintInvoiceFooter();
			}
			else
			{
				if (IsFromSalesReceipt == true)
					showPreview = false;
					
				if (isPdf)
				{
					
					SaveAsPdf(PdfPrintPath);
					ZenbeVia.General.IsPrintFinished = true;
				}
				
				else if (showPreview == false)
				{
					// Clears the running totals and section flags so each print job starts at page
					// 1 with zero sums.
					InitializePrintVariables();
					if (PrinterName != "")
						PD.PrinterSettings.PrinterName = PrinterName;
						
					SelectPaperSize();
					PD.DefaultPageSettings.Landscape = LandScape;
					printDialog1.Document = PD;
					printDialog1.AllowSomePages = true;
					// If the dialog is shown and the user cancels it, nothing is printed. Sales
					// receipts and POS printing never show the dialog.
					if ((ZenbeVia.Settings.InventorySettings.ShowPrinterSelection || ShowPrinterSelection) && IsFromSalesReceipt == false && IS_POS_Printing == false)
					{
						if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							// Each call to PD.Print produces one full copy. PrintinCopy counts how
							// many copies have started.
							for (int count = 0; count < NoofCopies; count++)
							{
								PD.Print();
								PrintinCopy++;
							}
						}
					}
					else
					{
						for (int count = 0; count < NoofCopies; count++)
						{
							PD.Print();
							PrintinCopy++;
						}
					}
				}
				else
				{
					printPreviewDialog1.Width = 700;
					printPreviewDialog1.Height = 600;
					
					if (PrinterName != "")
						PD.PrinterSettings.PrinterName = PrinterName;
					SelectPaperSize();
					PD.DefaultPageSettings.Landscape = LandScape;
					printPreviewDialog1.Document = PD;
					printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
					printPreviewDialog1.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Sends PD to the "Microsoft Print to PDF" printer with PrintToFile set. With no path it
		/// asks the user for one and appends ".pdf" to the chosen name; cancelling the dialog
		/// returns without printing. Errors are shown in a message box, not thrown.
		/// </summary>
		public void SaveAsPdf(string path = "")
		{
			try
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();
				saveFileDialog1.Title = "Save As Pdf";
				saveFileDialog1.Filter = "Pdf files (*.pdf)|*.pdf";
				saveFileDialog1.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory ?? "";
				
				
				if (path == "")
				{
					if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						var printDocument = PD;
						// This replaces the whole PrinterSettings object on PD, so any printer
						// chosen before this call is no longer set on it.
						printDocument.PrinterSettings = new System.Drawing.Printing.PrinterSettings
						{
							PrinterName = "Microsoft Print to PDF",
							PrintToFile = true,
							PrintFileName = Path.Combine(saveFileDialog1.FileName + ".pdf")
						};
					}
					else
						return;
				}
				else
				{
					PD.PrinterSettings = new System.Drawing.Printing.PrinterSettings
					{
						PrinterName = "Microsoft Print to PDF",
						PrintToFile = true,
						PrintFileName = path
					};
				}
				
				
				try
				{
					PD.Print();
					// The success message only shows the fixed text and does not include the file
					// path.
					ZenbeVia.General.ShowMessageBox("File saved successfully to ", "Job Completion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
					
				}
				catch (Exception ex8)
				{
					ZenbeVia.General.ShowMessageBox(ex8.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				}
			}
			catch (Exception ex)
			{
				ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
			}
			
		}
		
		/// <summary>
		/// Sets PD's page size from PortForm. "Custom" builds a size from Width and Height, which
		/// System.Drawing reads as hundredths of an inch. An empty value or "Default" leaves the
		/// size as it is. Any other value is matched by exact paper name, and if nothing matches
		/// the size is not changed.
		/// </summary>
		private void SelectPaperSize()
		{
			
			// A new PrinterSettings object refers to the default printer, so named sizes are
			// looked up there rather than on PD's selected printer.
			System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
			
			if (PortForm == "Custom")
			{
				System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize("aaa", Width, Height);
				paperSize.RawKind = (int)System.Drawing.Printing.PaperKind.Custom;
				PD.DefaultPageSettings.PaperSize = paperSize;
				
			}
			else if (PortForm == "" || PortForm == "Default")
			{
				
				return;
			}
			else
			{
				foreach (System.Drawing.Printing.PaperSize paperSize in settings.PaperSizes)
				{
					if (paperSize.PaperName == PortForm)
					{
						PD.DefaultPageSettings.PaperSize = paperSize;
						return;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Called before each direct print so that page counters (R, PageNo, LP), section offsets
		/// and every running total start fresh. The preview path does not call it.
		/// </summary>
		private void InitializePrintVariables()
		{
			IsIHPrinted = false;
			IsPHPrinted = false;
			IsPFPrinted = false;
			IsDTPrinted = false;
			R = 1;
			LP = 0;
			PageNo = 1;
			DT_SEC_TOP = 0;
			DT_SEC_EXTRA = 0;
			PF_SEC_TOP = 0;
			IF_SEC_TOP = 0;
			PageTotDebit = 0;
			PageTotCredit = 0;
			PageTotAmount = 0;
			PageTotNetAmount = 0;
			TotalNetAmount = 0;
			TotalQty = 0;
			TotalPageQty = 0;
			QtyWithUnit = "";
			SumOfCGST = 0;
			SumOfSGST = 0;
			SumOfIGST = 0;
			PF_SEC_TOP = 0;
			IF_SEC_TOP = 0;
			PageTotDebit = 0;
			TotalNetAmount = 0;
			TotalNetValue = 0;
			PageTotAmount = 0;
			TotalQty = 0;
			SumOfGross = 0;
			SumOfGrossfc = 0;
			StockTransferTotalSalesValue = 0;
			QtyWithUnit = "";
			SumOfDisc = 0;
			SumOfTax = 0;
			SumOfNetAmt = 0;
			SumOfVAT = 0;
			SumOfTotDisc = 0;
			SumOfCST = 0;
			SumOfNetValue = 0;
			SumOfMRP = 0;
			SumOfNosQty = 0;
			SumOfMRPRate = 0;
			SumOfSchemDisc = 0;
			PageTotalofGross = 0;
			PageTotalofDisc = 0;
			PageTotalofTax = 0;
			PageTotalofNetAmt = 0;
			PageTotalofSchmeDisc = 0;
			PageTotalofVAT = 0;
			PageTotalofTotDisc = 0;
			PageTotalofCST = 0;
			PageTotalofNetValue = 0;
			PageTotalofNosQty = 0;
			TotalPageQty = 0;
			Total5PerctaxableValue = Total5PercTaxValue = Total15PerctaxableValue = Total15PercTaxValue = ZeroPercentTaxableValue = ZeroPercentTaxValue = TotalOtherTaxableValue = TotalOtherTaxValue = 0;
			MRPTOTAL = 0;
			TotalEffectiveDiscount = 0;
			LastGroupName = "";
			HasGroupHeaderPrinting = false;
		}
			
		/// <summary>
		/// Reads five blocks in a fixed order: IH, PH, DT, PF and IF. For each one the first line
		/// read is discarded, and the following lines are stored with a "~" after each until the
		/// matching "CloseOf" marker. A missing marker makes ReadLine return null and the Trim call
		/// throw.
		/// </summary>
		private void ReadSettingsFiles()
		{
			
			// Discards the line before the IH block; the same is done before each later block.
			Ln = SR.ReadLine();
			IHSettings = "";
			
			do
			{
				Ln = SR.ReadLine();
				if (Ln.Trim() != "CloseOf IH")
					IHSettings = IHSettings + Ln + "~";
					
			} while (!(Ln.Trim() == "CloseOf IH"));
			
			
			
			Ln = SR.ReadLine();
			
			PHSettings = "";
			do
			{
				Ln = SR.ReadLine();
				
				if (Ln.Trim() != "CloseOf PH")
					PHSettings = PHSettings  + Ln + "~";
					
			} while (!(Ln.Trim() == "CloseOf PH"));
			
			
			Ln = SR.ReadLine();
			
			 
			
			DTSettings = "";
			do
			{
				Ln = SR.ReadLine();
				if (Ln.Trim() != "CloseOf DT")
					DTSettings = DTSettings + Ln + "~";
					
			} while (!(Ln.Trim() == "CloseOf DT"));
			
			Ln = SR.ReadLine();
			PFSettings = "";
			do
			{
				Ln = SR.ReadLine();
				if (Ln.Trim() != "CloseOf PF")
					PFSettings = PFSettings  + Ln + "~";
					
			} while (!(Ln.Trim() == "CloseOf PF"));
			
			Ln = SR.ReadLine();
			IFSettings = "";
			do
			{
				Ln = SR.ReadLine();
				if (Ln.Trim() != "CloseOf IF")
					IFSettings = IFSettings + Ln + "~";
					
			} while (!(Ln.Trim() == "CloseOf IF"));
			
			
			// SR is closed here, so Print can only run once per opened reader.
			SR.Close();
			
		}
		
		/// <summary>
		/// Splits the common-settings line on '^' and reads each field by its CommonSettings index.
		/// </summary>
		private void ReadCommonSettings()
		{
			// The extra '^' adds an empty trailing field. For example "a^b" becomes ["a","b",""],
			// so an index one past the last real field reads "" instead of throwing.
			Ln += "^";
			
			string[] Str = Ln.Split('^');
			BackWardLines = Convert.ToInt32(Str[Convert.ToInt32(CommonSettings.BACKWARD)]);
			EjectLines = Convert.ToInt32(Str[Convert.ToInt32(CommonSettings.EJECTLINES)]);
			LinesPerPage = Convert.ToInt32(Str[Convert.ToInt32(CommonSettings.LINESPERPAGE)]);
			MinLinesPerPage = Convert.ToInt32(Str[Convert.ToInt32(CommonSettings.MINLINESPERPAGE)]);
			LinesBetweenpage = Convert.ToInt32(Str[Convert.ToInt32(CommonSettings.LINESBETWEENPAGE)]);
			// The leading "0" lets an empty field parse as 0; "120" becomes "0120", which is 120.
			Width = Convert.ToInt32("0" + Str[Convert.ToInt32(CommonSettings.WIDTH)]);
			Height = Convert.ToInt32("0" + Str[Convert.ToInt32(CommonSettings.HEIGHT)]);
			PageHeight = Convert.ToDouble(Str[Convert.ToInt32(CommonSettings.PAGEHEIGHT)]);
			LandScape = Convert.ToBoolean(Str[Convert.ToInt32(CommonSettings.LANDSCAPE)]);
			
			if (Convert.ToString(Str[Convert.ToInt32(CommonSettings.PRINTFORMAT)]) == "D")
				DosPrint = true;
			else
				DosPrint = false;
			
			PortForm = Convert.ToString(Str[Convert.ToInt32(CommonSettings.PORTFORM)]);
			BackGroundImgPath = Convert.ToString(Str[Convert.ToInt32(CommonSettings.BACKGROUNDIMAGE)]);
			
			if (!DosPrint)
			{
				try
				{
					// An unparsable gap falls back to 0. Draft printing always uses 0.
					GapBetweenItems = (float)Convert.ToDouble(Str[Convert.ToInt32(CommonSettings.GAPTBETWEENITEMS)]);
				}
				catch (Exception ex)
				{
					GapBetweenItems = 0;
				}
			}
			else
			{
				GapBetweenItems = 0;
			}
			
			try
			{
				
				SortItemList = false;
				// If this field is missing or invalid, the exception is swallowed and SortItemList
				// stays false.
				SortItemList = Convert.ToBoolean(Str[Convert.ToInt32(CommonSettings.SORTITEMLIST)]);
			}
			catch (Exception ex)
			{
			}
			
			
			// Sorts inventory detail rows by Prefix and then ProductName. This needs
			// dtTransDetails, so LoadInvData must have run first.
			if (SortItemList == true && IsInvTrans)
			{
				DataView SortedView = new DataView();
				SortedView = dtTransDetails.DefaultView;
				SortedView.Sort = "Prefix,ProductName Asc";
				dtTransDetails = SortedView.ToTable();
			}
				
			PrinterName = Convert.ToString(Str[Convert.ToInt32(CommonSettings.PRINTERNAME)]);
			
			// An empty printer field falls back to KitchenPrinterName.
			if (PrinterName == "")
				PrinterName = KitchenPrinterName;
				
			NoofCopies = Convert.ToInt32("0" + Str[Convert.ToInt32(CommonSettings.PRINTCOPIES)]);
			GroupNameHeadHeight = Convert.ToInt32("0" + Str[Convert.ToInt32(CommonSettings.GROUPNAMEHEADHEIGHT)]);
			try
			{
				// If parsing fails, ShowPrinterSelection keeps its previous value.
				ShowPrinterSelection = Convert.ToBoolean(Str[Convert.ToInt32(CommonSettings.SHOWPRINTERSELECTIONS)]);
			}
			catch (Exception ex)
			{
			}
			
			// A zero or empty copy count becomes 1, so at least one copy is always printed.
			if (NoofCopies < 1)
				NoofCopies = 1;
			// Runs last because the draft printer uses PageHeight, BackWardLines and EjectLines,
			// which are read above.
			InitializeSettings();
		}
		
		private void SelectPrinter(string PrinterName)
		{
		}
		
		
		/// <summary>
		/// In draft mode, creates DP to buffer output in a temp file; in graphics mode it does
		/// nothing.
		/// </summary>
		private void InitializeSettings()
		{
			if (DosPrint)
			{
				// Dot-matrix output needs the "Briterel_Temp_File" and "BATC_FILE_NAME" app
				// settings.
				tempFname = System.Configuration.ConfigurationSettings.AppSettings["Briterel_Temp_File"].ToString();
				bool IsNDP = false;
				DP = new BriterelPrint.DrafPrinter(tempFname, PageHeight, BackWardLines, IsNDP);
				DP.EjectLines = EjectLines;
				DP.PrintBatchFileName = System.Configuration.ConfigurationSettings.AppSettings["BATC_FILE_NAME"].ToString();
				
			}
			
		}
		
		/// <summary>
		/// Sets the current section to "IH" so that PrintWithSettings and the QR placement know
		/// which section is printing, then prints each stored IH line.
		/// </summary>
		private void PrintInvoiceHeader()
		{
			
			Current_Printing_Section = "IH";
			
			string[] RecSet = IHSettings.Split('~');
			
			string Ln;
			if (!DosPrint && BackGroundImgPath != "")
			{
				FileInfo ImgFileInfo = new FileInfo(BackGroundImgPath);
				if (ImgFileInfo.Exists)
				{
					// ImagePrintedInInvoiceHeader stops PrintPageHeader from drawing the same
					// background a second time on the first page.
					WPEvt.Graphics.DrawImage(Image.FromFile(ImgFileInfo.FullName), 0, 0);
					ImagePrintedInInvoiceHeader = true;
				}
			}
			
			
			// Stops at Length - 1 because every stored line ends with "~", which leaves an empty
			// last element after Split.
			for (int i = 0; i < RecSet.Length - 1; i++)
			{
				Ln = RecSet[i].ToString();
				PrintWithSettings(Ln);
			}
		}
		
		/// <summary>
		/// Prints the IF lines and then flushes draft output.
		/// </summary>
		private void PrintInvoiceFooter()
		{
			Current_Printing_Section = "IF";
			
			string[] RecSet = IFSettings.Split('~');
			// The first IF line supplies FldTop for the section's base position, which is scaled
			// by 12. For example, FldTop "10" gives an IF_SEC_TOP of 120.
			GetFiledSettings(RecSet[0]);
			IF_SEC_TOP = float.Parse(FldTop) * 12;
			string Ln;
			for (int i = 0; i < RecSet.Length - 1; i++)
			{
				// Each line is printed inside its own try block, so one bad field does not stop
				// the lines after it.
				try
				{
					Ln = RecSet[i].ToString();
					PrintWithSettings(Ln);
				}
				catch (Exception ex)
				{
				}
			}
			
			PrintToPrinter();
			
		}
		
		
		/// <summary>
		/// Only draft mode needs this flush; graphics output is done by PD's own print run. Errors
		/// are swallowed.
		/// </summary>
		private void PrintToPrinter()
		{
			try
			{
				if (DosPrint)
					DP.Print();
					
					
			}
			catch (Exception ex)
			{
			}
		}
		
		
		private void PrintPageHeader()
		{
			Current_Printing_Section = "PH";
			
			string[] RecSet = PHSettings.Split('~');
			
			// The detail-section offsets are reset at the start of each page header.
			DT_SEC_TOP = 0;
			DT_SEC_EXTRA = 0;
			
			string Ln;
			
			
			if (!DosPrint && BackGroundImgPath != "" && ImagePrintedInInvoiceHeader == false)
			{
				FileInfo ImgFileInfo = new FileInfo(BackGroundImgPath);
				if (ImgFileInfo.Exists)
				{
					WPEvt.Graphics.DrawImage(Image.FromFile(ImgFileInfo.FullName), 0, 0);
				}
			}
			
			// Clearing the flag makes the header of the next page draw the background again.
			ImagePrintedInInvoiceHeader = false;
			
			
			for (int i = 0; i < RecSet.Length - 1; i++)
			{
				Ln = RecSet[i].ToString();
				PrintWithSettings(Ln);
			}
			
		}
		
		/// <summary>
		/// Chooses the detail printer by transaction type; service transactions print no detail
		/// rows.
		/// </summary>
		private void PrintDetails()
		{
			if (IsInvTrans)
				PrintInvDetails();
				
			else if (IsSalesView)
				PrintSalesViewDetails();
				
			else if (!IsServiceTrans == true)
				PrintAccDetails();
				
		}
		/// <summary>
		/// Draws a QR code for data at (Left, Top) with low error correction, 50 pixels per module,
		/// black on white with a quiet zone. Its final position and size depend on the current
		/// section.
		/// </summary>
		private void PrintQRCodeGlobal(string data, float Left, float Top, int Size)
		{
			QRCodeGenerator qrGenerator = new QRCodeGenerator();
			QRCodeData qrCodeData = qrGenerator.CreateQrCode(data, QRCodeGenerator.ECCLevel.L);
			QRCode qrCode = new QRCode(qrCodeData);
			Bitmap qrCodeImage = qrCode.GetGraphic(50, Color.Black, Color.White, true);
			
			if (Current_Printing_Section == "PH")
			{
				if (LinesPerPage > 0)
				{
					// If the detail section has grown past its standard top, the page-header code
					// is moved down. For example, with Std_Det_Sec_Top 200, DT_SEC_TOP 260,
					// PF_SEC_TOP 0 and Top 100, the result is 160 when LinesPerPage > 0 and 360
					// otherwise.
					if ((float)(DT_SEC_TOP - Std_Det_Sec_Top) > 0 && PF_SEC_TOP < DT_SEC_TOP)
						Top = Top + DT_SEC_TOP - Std_Det_Sec_Top;
				}
				else
				{
					if ((float)(DT_SEC_TOP - Std_Det_Sec_Top) > 0 && PF_SEC_TOP < DT_SEC_TOP)
						Top = Top + DT_SEC_TOP - PF_SEC_TOP;
				}
				WPEvt.Graphics.DrawImage(qrCodeImage, new PointF(Left, Top));
			}
			
			else if (Current_Printing_Section == "IF")
			{
				if (LinesPerPage > 0)
				{
					if ((float)(DT_SEC_TOP - Std_Det_Sec_Top) > 0 && IF_SEC_TOP < (DT_SEC_TOP - Std_Det_Sec_Top))
						Top = Top + DT_SEC_TOP - Std_Det_Sec_Top;
				}
				else
				{
					if ((float)(DT_SEC_TOP - Std_Det_Sec_Top) > 0 && IF_SEC_TOP < DT_SEC_TOP)
						Top = Top + DT_SEC_TOP - IF_SEC_TOP;
				}
				// In the footer the code is scaled to a square 26 × Size units wide. For example,
				// Size 3 gives 78 × 78.
				WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(26 * Size, 26 * Size, new System.Drawing.Image.GetThumbnailImageAbort(() => false), IntPtr.Zero), new PointF(Left, Top));
			}
			
			else
			{
				// Elsewhere the code is drawn at 4% of its bitmap size, and the integer division
				// truncates first. For example, a 1850-pixel bitmap is drawn 74 units wide.
				WPEvt.Graphics.DrawImage(qrCodeImage, Left, Top, (float)(qrCodeImage.Width * 4 / 100), (float)(qrCodeImage.Height * 4 / 100));
			}
		}
	}
}
