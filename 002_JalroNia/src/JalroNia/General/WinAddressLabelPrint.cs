/*
 * Prints labels from a plain-text design file. A constructor reads the file once through
 * ReadDesigns, which keeps the column count, a common-settings line and the field lines, and then
 * attaches PD_PrintPage to the PrintDocument. Callers fill the public party, address, document and
 * remarks fields and then call PrintLabel. PrintLabel works out the page count, applies the common
 * settings as a custom paper size and printer, and starts printing. On each page, PrintLabels
 * splits the stored field lines; for each line, GetFiledSettings loads position, font and source
 * name into the Fld fields, GetFieldValue swaps in the live value, and PrintWinPrint draws it once
 * per column.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.General
{
	public class WinAddressLabelPrint
	{
		public enum FieldSettings
		{
			FLDTOP,
			FLDLEFT,
			FLDWITH,
			FLDHEIGHT,
			FLDLENGTH,
			FLDANGLE,
			FLDFIELDNAME,
			FLDVALUE,
			FLDFORMAT,
			FLDALIGHNMENT,
			FLDFONT,
			FLDFONTSIZE,
			FLDBOLD,
			FLDITALIC,
			FLDUNDERLINE,
			FLDFONTHEIGHT,
			FLDFONTWIDTH
		}
        

        private PrintPageEventArgs WP;
		private PrintDocument PD = new PrintDocument();
		/// <summary>
		/// Holds the page arguments of the page being printed, so that PrintWinPrint can reach its
		/// Graphics; it is only set while PD_PrintPage runs.
		/// </summary>
		private PrintPageEventArgs WPEvt;
		private PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
		private PrintDialog printDialog1 = new PrintDialog();
		/// <summary>
		/// Read from the first non-comment line of the design file, replacing this default; it sets
		/// how many copies of each field are drawn side by side and how many labels one page holds.
		/// </summary>
		public int NoofColumns = 1;
		private int currentCols = 0;
		private string LableFileName = "";
		private StreamReader SR;
		private StreamWriter SW;
		
		private string HeaderText = "";
		private string FiledNames;
		private string CommonSettigns = "";
		private string FooterText = "";
		/// <summary>
		/// Only the first slot is used: it holds every field line of the design, each followed by
		/// "!" and a newline.
		/// </summary>
		private string[] ColText = new string[10];
		private int BarcodeType = 1;
		public long PartyID;
		public string PartyCode;
		public string PartyName;
		public string DisplayName;
		public string Address1;
		public string Address2;
		public string Address3;
		public string Address4;
		public string OfficePhone;
		public string WorkPhone;
		public string MobilePhone;
		public string ContactPhone;
		public string FaxNumber;
		public string WebURL;
		public string Email;
		public string TaxNumber;
		public string InvoiceNumber;
		public string OrderNumber;
		public string InvoiceDate;
		public string OrderDate;
		public string DeliveryNumber;
		public string DeliveryDate;
		public string Remarks1;
		public string Remarks2;
		public string Remarks3;
		public string Remarks4;
		public string Remarks5;
		public string Remarks6;

        private string BarcodePrintingLanguage = "";
        private DataSet DsProdMore = new DataSet();
        private int PrintedCount = 0;

        private int PaperSize_Width = 38;
		private int PaperSize_Height = 25;

		private string LabelTop;
		private string LabelLeft;
		private string LabelWidth;
		private string LabelHeight;
		private string HGaps;
		private string VGaps;
		private string Rows;
		private string COlumns;
		private string PrinterName = "";
		private string ImageLocation;
		private string PrintLanguage;

		private string FldName;
		private string FldText;
		private string FldLength;
		private string FldFont;
		private string FldFontSize;
		private string FldAlign;
		private string FldLeft;
		private string FldTop;
		private string FldBold;
		private string FldItalic;
		private string FldUnderLine;
		private string FldFormat;
		private string FldAngle;
		private string FldFWidth;
		private string FldFHeight;
		private string FldHideCodes = "";
        /// <summary>
        /// Pages to print for the current PrintLabel call; PrintedCount counts up to it in
        /// PD_PrintPage.
        /// </summary>
        private int Copies = 0;

		public WinAddressLabelPrint()
		{
			SR = new StreamReader(@"C:\BRITEREL\SALARY_SLIP_FORMAT\SALARYSLIP.txt");
			ReadDesigns();
			PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);
		}

        public WinAddressLabelPrint(int UnitType)
        {
            try
            {
                // Type 4 reads INVOICEFORMAT.txt and any other type reads a numbered file, e.g.
                // type 2 reads INVOICEFORMAT2.txt. A failure while opening or reading is
                // swallowed, and then the page handler is not attached.
                if (UnitType == 4)
                {
                    SR = new StreamReader(@"C:\BriterelDesign\Invoice\INVOICEFORMAT.txt");
                }
                else
                {
                    SR = new StreamReader(@"C:\BriterelDesign\Invoice\INVOICEFORMAT" + UnitType + ".txt");
                }
                ReadDesigns();
                PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);
            }
            catch (Exception)
            {
            }
        }

        public WinAddressLabelPrint(string labelFileName)
		{
			// When the given file does not exist, the fixed salary-slip design is used instead.
			if (File.Exists(labelFileName))
			{
				SR = new StreamReader(labelFileName);
			}
			else
			{
				SR = new StreamReader(@"C:\BRITEREL\SALARY_SLIP_FORMAT\SALARYSLIP.txt");
			}
			ReadDesigns();
			PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);
		}

		/// <summary>
		/// Each page draws the whole design once and asks for another page until Copies pages have
		/// printed. When Copies is 0, one page still prints, because the event fires at least once.
		/// </summary>
		private void PD_PrintPage(object sender, PrintPageEventArgs e)
		{

			WPEvt = e;
			PrintLabels();
            PrintedCount++;
            if (PrintedCount < Copies)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

		/// <summary>
		/// Splitting on "!" leaves a final piece holding only the trailing newline, so the loop
		/// stops one short of the end. Pieces after the first start with that newline, which
		/// float.Parse accepts as leading white space.
		/// </summary>
		private void PrintLabels()
		{
			string LN;
			Array msgAry = ColText[0].Split('!');
			for (int i = 0; i < msgAry.Length - 1; i++)
			{
				LN = msgAry.GetValue(i).ToString();
				GetFiledSettings(LN);
				PrintWinPrint();
			}
		}

		/// <summary>
		/// The style starts as Regular (no flags), so each XOR simply adds Bold, Italic or
		/// Underline. Convert.ToBoolean needs the text True or False; other text throws here.
		/// </summary>
		private void PrintWinPrint()
		{
			FontStyle fs = FontStyle.Regular;
			if (Convert.ToBoolean(FldBold))
				fs = fs ^ FontStyle.Bold;
			if (Convert.ToBoolean(FldItalic))
				fs = fs ^ FontStyle.Italic;
			if (Convert.ToBoolean(FldUnderLine))
				fs = fs ^ FontStyle.Underline;
			Font F = new Font(FldFont, float.Parse(FldFontSize), fs);
			PointF PT;
			PT = new PointF();
			PT.X = float.Parse(FldLeft);
			PT.Y = float.Parse(FldTop);

			WPEvt.Graphics.DrawString(FldText, F, Brushes.Black, PT);

			int MoveBy = 0;
			// Repeats the field for each extra column, shifted by label width plus gap. With width
			// 38, gap 2 and 3 columns, copies land at X+40 and X+80. The "0" prefix turns an empty
			// setting into 0.
			for (int i = 1; i <= NoofColumns - 1; i++)
			{
				MoveBy = i * (Convert.ToInt32("0" + HGaps) + Convert.ToInt32("0" + LabelWidth));
				PT.X = float.Parse(FldLeft) + MoveBy;
				WPEvt.Graphics.DrawString(FldText, F, Brushes.Black, PT);
			}

		}

		/// <summary>
		/// Loads one design line into the Fld fields by the positions in FieldSettings, so a full
		/// line has 17 caret-separated values.
		/// </summary>
		private void GetFiledSettings(string LN)
		{

			// The extra caret adds one empty element, so a line with 16 values still fills
			// FLDFONTWIDTH (index 16) with an empty string.
			LN = LN + "^";

			string[] TexAry = LN.Split('^');
			// A short line throws partway through and is ignored. The later Fld fields then keep
			// the values of the previous line, and FldText keeps the raw VALUE text, because
			// GetFieldValue is not reached.
			try
			{
				FldTop = TexAry[Convert.ToInt32(FieldSettings.FLDTOP)].ToString();
				FldLeft = TexAry[Convert.ToInt32(FieldSettings.FLDLEFT)].ToString();
				FldAngle = TexAry[Convert.ToInt32(FieldSettings.FLDANGLE)].ToString();
				FldName = TexAry[Convert.ToInt32(FieldSettings.FLDFIELDNAME)].ToString();
				FldText = TexAry[Convert.ToInt32(FieldSettings.FLDVALUE)].ToString();
				FldLength = TexAry[Convert.ToInt32(FieldSettings.FLDLENGTH)].ToString();
				FldFormat = TexAry[Convert.ToInt32(FieldSettings.FLDFORMAT)].ToString();
				FldAlign = TexAry[Convert.ToInt32(FieldSettings.FLDALIGHNMENT)].ToString();
				FldFont = TexAry[Convert.ToInt32(FieldSettings.FLDFONT)].ToString();
				FldFontSize = TexAry[Convert.ToInt32(FieldSettings.FLDFONTSIZE)].ToString();
				FldBold = TexAry[Convert.ToInt32(FieldSettings.FLDBOLD)].ToString();
				FldItalic = TexAry[Convert.ToInt32(FieldSettings.FLDITALIC)].ToString();
				FldUnderLine = TexAry[Convert.ToInt32(FieldSettings.FLDUNDERLINE)].ToString();
				FldFWidth = TexAry[Convert.ToInt32(FieldSettings.FLDFONTWIDTH)].ToString();
				FldFHeight = TexAry[Convert.ToInt32(FieldSettings.FLDFONTHEIGHT)].ToString();

				FldText = GetFieldValue(FldName);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs on every PrintLabel call, before printing, so the paper size and printer come from
		/// the design file's common-settings line.
		/// </summary>
		private void SetCommonsettings()
		{
			ReadCommonSettings(CommonSettigns);
			setPapersize();

			PD.PrinterSettings.PrinterName = PrinterName;
			printDialog1.Document = PD;
		}

		/// <summary>
		/// Takes the values in a fixed order (top, left, width, height, horizontal gap, vertical
		/// gap, rows, columns, printer, image). A line with fewer than ten parts throws, and
		/// nothing here catches it.
		/// </summary>
		private void ReadCommonSettings(string line)
		{

			int i = 0;
			LabelTop = line.Split('^')[i++];
			LabelLeft = line.Split('^')[i++];
			LabelWidth = line.Split('^')[i++];
			LabelHeight = line.Split('^')[i++];
			HGaps = line.Split('^')[i++];
			VGaps = line.Split('^')[i++];
			Rows = line.Split('^')[i++];
			COlumns = line.Split('^')[i++];
			PrinterName = line.Split('^')[i++];
			ImageLocation = line.Split('^')[i++];
			PrintLanguage = "";
		}

		private void setPapersize()
		{
			PrinterSettings PS = new PrinterSettings();
			// Paper width covers every column plus one gap per column, e.g. (38 + 2) × 3 = 120;
			// the height is one label. PaperSize takes hundredths of an inch.
			PaperSize_Width = Convert.ToInt32("0" + LabelWidth) * NoofColumns + Convert.ToInt32("0" + HGaps) * NoofColumns;
			PaperSize_Height = Convert.ToInt32("0" + LabelHeight);

			PaperSize PP = new PaperSize("BriterelLabel", PaperSize_Width, PaperSize_Height);
			PP.RawKind = (int)PaperKind.Custom;

			PD.DefaultPageSettings.PaperSize = PP;
			PD.DefaultPageSettings.Margins.Left = 0;
			PD.DefaultPageSettings.Margins.Top = 0;
		}

		/// <summary>
		/// Skips leading lines that start with "#", then reads three fixed lines in order: column
		/// count, field names and common settings. After that, field lines are collected until the
		/// "[#Eof]" marker. An empty line among the leading lines throws in Substring.
		/// </summary>
		private void ReadDesigns()
		{
			string line;
			do
			{
				line = SR.ReadLine();
			} while (line.Substring(0, 1) == "#");


			NoofColumns = Convert.ToInt32(line);


			//ItemCode^ShipToParty^Qty||Data fields to be used in the document
			line = SR.ReadLine();
			FiledNames = line;


			//3^3^3^3^3^0^2||Tops,Left,Widths etc.
			line = SR.ReadLine();
			CommonSettigns = line;

			ColText[0] = "";
			// The marker line itself is not stored; every other line gains the "!" that
			// PrintLabels splits on.
			do
			{
				line = SR.ReadLine();
				if (line != "[#Eof]")
				{
					ColText[0] += line + "!" + System.Environment.NewLine;
				}
			} while (line != "[#Eof]");
			// The reader is closed here, so the design is read only once per instance.
			SR.Close();
		}

		/// <summary>
		/// Pages are the quantity divided by the column count, rounded up: Qty 5 with 2 columns
		/// gives 3 pages and 6 label spots. With 0 columns the division is infinite, the conversion
		/// throws and is caught, and Copies stays 0.
		/// </summary>
		public void PrintLabel(int Qty)
		{
			
			Copies = 0;
            PrintedCount = 0;
            try
			{
				Copies = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(Qty) / NoofColumns));
			}
			catch (Exception)
			{
			}

			SetCommonsettings();
            PD.Print();
		}

		/// <summary>
		/// Left (also used when empty or unknown) keeps the first Length characters and Right keeps
		/// the last Length. The padding string is empty, so text shorter than Length throws in
		/// Substring.
		/// </summary>
		private string GetAlignedString(string strText, string Alignment, int Length)
		{
			string LabelSpace = "";
			if (Alignment == "") Alignment = "Left";
			if (Alignment == "Left")
			{
				strText = strText + LabelSpace;
				strText = strText.Substring(0, Convert.ToInt32(Length));
			}
			else if (Alignment == "Right")
			{
				strText = LabelSpace + strText;
				strText = strText.Substring(strText.Length - Convert.ToInt32("" + Length));
			}
			else if (Alignment == "Center")
			{
				strText = LabelSpace + strText + LabelSpace;
				strText = strText.Substring((strText.Length / 2) - (Convert.ToInt32("" + Length) / 2), Convert.ToInt32("" + Length) / 2);
			}
			else
			{
				strText = strText + LabelSpace;
				strText = strText.Substring(0, Convert.ToInt32(Length));
			}
			return strText;
		}

		/// <summary>
		/// Returns the live value for a design field name. Names not in the switch fall back to
		/// FldText, so a design can print fixed text through its VALUE column.
		/// </summary>
		private string GetFieldValue(string FieldName)
		{
			string ReturnValue = "";

			string FldFth = ""; int FldLen = 0;
			string RVal = "";
			// Only PARTYCODE uses this length; a positive length cuts the code, e.g. length 4
			// turns "AB12345" into "AB12". A null PartyCode throws on Length, and the caller
			// catches it.
			FldLen = Convert.ToInt32("0" + FldLength);
			RVal = "[+]";
			ReturnValue = FldText;
			// A format of "NULL" in any case means no format: DATE then prints the default
			// date-time text, and TIME prints the constant TimeSpan form.
			FldFth = FldFormat; if (FldFth.ToUpper() == "NULL") FldFth = "";
			switch (FieldName)
			{
				case "PARTYCODE":
					{
						ReturnValue = PartyCode;
						if (FldLen > 0)
							if (ReturnValue.Length > FldLen)
								ReturnValue = ReturnValue.Substring(0, Convert.ToInt32("0" + FldLen.ToString()));
						break;
					}
				case "PARTYNAME":
					{
						ReturnValue = PartyName;
						break;
					}
				case "DISPLAYNAME":
					{
						ReturnValue = DisplayName;
						break;
					}
				case "ADDRESS1":
					{
						ReturnValue = Address1;
						break;
					}
				case "ADDRESS2":
					{
						ReturnValue = Address2;
						break;
					}
				case "ADDRESS3":
					{
						ReturnValue = Address3;
						break;
					}
				case "ADDRESS4":
					{
						ReturnValue = Address4;
						break;
					}
				case "WORSKPHONE":
					{
						ReturnValue = WorkPhone;
						break;
					}
				case "CONTACTPHONE":
					{
						ReturnValue = ContactPhone;
						break;
					}
				case "MOBILEPHONE":
					{
						ReturnValue = MobilePhone;
						break;
					}
				case "EMAIL":
					{
						ReturnValue = Email;
						break;
					}
				case "WEBURL":
					{
						ReturnValue = WebURL;
						break;
					}
				case "TAXNUMBER":
					{
						ReturnValue = TaxNumber;
						break;
					}
				case "OFFICEPHONE":
					{
						ReturnValue = OfficePhone;
						break;
					}
				case "FAXNUMBER":
					{
						ReturnValue = FaxNumber;
						break;
					}
				case "INVOICENUMBER":
					{
						ReturnValue = InvoiceNumber;
						break;
					}
				case "INVOICEDATE":
					{
						ReturnValue = InvoiceDate;
						break;
					}
				case "ORDERNUMBER":
					{
						ReturnValue = OrderNumber;
						break;
					}
				case "ORDERDATE":
					{
						ReturnValue = OrderDate;
						break;
					}
				case "DELIVERYNUMBER":
					{
						ReturnValue = DeliveryNumber;
						break;
					}
				case "DELIVERYDATE":
					{
						ReturnValue = DeliveryDate;
						break;
					}
				case "REMARKS1":
					{
						ReturnValue = Remarks1;
						break;
					}
				case "REMARKS2":
					{
						ReturnValue = Remarks2;
						break;
					}
				case "REMARKS3":
					{
						ReturnValue = Remarks3;
						break;
					}
				case "REMARKS4":
					{
						ReturnValue = Remarks4;
						break;
					}
				case "REMARKS5":
					{
						ReturnValue = Remarks5;
						break;
					}
				case "REMARKS6":
					{
						ReturnValue = Remarks6;
						break;
					}
				case "DATE":
					{
						ReturnValue = DateTime.Now.Date.ToString(FldFth);
						break;
					}
                // The time of day is a TimeSpan, whose custom formats differ from DateTime ones. A
                // format such as "HH:mm" throws for TimeSpan and is retried on the full current
                // DateTime, giving e.g. "14:05".
                case "TIME":
                    {
                        try
                        {
                            ReturnValue = DateTime.Now.TimeOfDay.ToString(FldFth);
                        }
                        catch (FormatException)
                        {
                            ReturnValue = DateTime.Now.ToString(FldFth);
                        }
                        break;
                    }
                // Header and footer texts come from the static members of HeaderFooter rather than
                // from this instance.
                case "HEADER1":
					{
						ReturnValue = HeaderFooter.Header1;
						break;
					}
				case "HEADER2":
					{
						ReturnValue = HeaderFooter.Header2;
						break;
					}
				case "HEADER3":
					{
						ReturnValue = HeaderFooter.Header3;
						break;
					}
				case "HEADER4":
					{
						ReturnValue = HeaderFooter.Header4;
						break;
					}
				case "HEADER5":
					{
						ReturnValue = HeaderFooter.Header5;
						break;
					}
				case "HEADER6":
					{
						ReturnValue = HeaderFooter.Header6;
						break;
					}
				case "HEADER7":
					{
						ReturnValue = HeaderFooter.Header7;
						break;
					}
				case "HEADER8":
					{
						ReturnValue = HeaderFooter.Header8;
						break;
					}
				case "HEADER9":
					{
						ReturnValue = HeaderFooter.Header9;
						break;
					}
				case "HEADER10":
					{
						ReturnValue = HeaderFooter.Header10;
						break;
					}
				case "FOOTER1":
					{
						ReturnValue = HeaderFooter.Footer1;
						break;
					}
				case "FOOTER2":
					{
						ReturnValue = HeaderFooter.Footer2;
						break;
					}
				case "FOOTER3":
					{
						ReturnValue = HeaderFooter.Footer3;
						break;
					}
				case "FOOTER4":
					{
						ReturnValue = HeaderFooter.Footer4;
						break;
					}
				case "FOOTER5":
					{
						ReturnValue = HeaderFooter.Footer5;
						break;
					}
				case "FOOTER6":
					{
						ReturnValue = HeaderFooter.Footer6;
						break;
					}
				case "FOOTER7":
					{
						ReturnValue = HeaderFooter.Footer7;
						break;
					}
				case "FOOTER8":
					{
						ReturnValue = HeaderFooter.Footer8;
						break;
					}
				case "FOOTER9":
					{
						ReturnValue = HeaderFooter.Footer9;
						break;
					}
				case "FOOTER10":
					{
						ReturnValue = HeaderFooter.Footer10;
						break;
					}
            }
            return ReturnValue;

		}


		

		/// <summary>
		/// Reads the first line of a per-type barcode settings file beside the executable; types
		/// other than 1 to 4 use Barcode2.txt. It returns the printer name and passes the file name
		/// out through BarcodeFname.
		/// </summary>
		private string GetBarcodePrinterName(int BarcodeType, ref string BarcodeFname)
		{
			string PName = "";
			string FName = ""; string PType = "";
			try
			{
				StreamReader SR;
				switch (BarcodeType)
				{
					case 1:
						SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\Barcode1.txt");
						break;
					case 2:
						SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\Barcode2.txt");
						break;
					case 3:
						SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\Barcode3.txt");
						break;
					case 4:
						SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\Barcode4.txt");
						break;
					default:
						SR = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + @"\Barcode2.txt");
						break;
				}
				string line = "";
				line = SR.ReadLine();
				SR.Close();
				// After "VALUE=" is removed, the line splits on ">" into file name, type and
				// printer. For example, "VALUE=lbl.txt>T>P1" gives file "lbl.txt" and printer
				// "P1". The type part is read but not returned.
				line = line.Replace("VALUE=", "").Trim();
				string[] TexAry = line.Split('>');
				FName = TexAry[0].Trim();
				PType = TexAry[1].Trim();
				// A missing third part leaves the printer name empty but keeps the file name. Any
				// earlier failure leaves both as they were when it happened.
				try
				{
					PName = TexAry[2].Trim();
				}
				catch (Exception)
				{
				}
			}
			catch (Exception)
			{
			}
			BarcodeFname = FName;
			return PName;
		}

		/// <summary>
		/// ReadDesigns has already closed the reader, so this call only matters if reading stopped
		/// early; closing a StreamReader twice has no effect.
		/// </summary>
		public void EndPrinting()
		{
			if (SR != null)
				SR.Close();
		}
	}
}
