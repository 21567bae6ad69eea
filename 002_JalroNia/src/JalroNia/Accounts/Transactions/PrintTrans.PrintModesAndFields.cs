/*
 * Prints one layout field of a transaction at a time. Each field arrives as a caret-separated
 * settings line that GetFiledSettings splits into the shared Fld* fields, so it must run before
 * anything else reads them for that field. CheckForHide may then suppress the field, and
 * GetFieldValue resolves its text from the detail row, the master row or common values.
 * PrintWithSettings then sends the field to a QR routine, to the DP writer in DOS mode, or to GDI+
 * drawing on the Graphics held by WPEvt. Detail and footer rows share vertical tracking through
 * DT_SEC_TOP, DT_SEC_EXTRA and the section top fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        private void PrintSubDetails()
        {
        }

        /// <summary>
        /// Runs the whole pipeline for one settings line in this order: parse, hide check, value
        /// lookup, QR handling, then text output.
        /// </summary>
        private void PrintWithSettings(string ln, bool isDetailSection = false, int DetailsRow = 0)
        {
            GetFiledSettings(ln);
            // Hidden fields return before the value lookup, so a hidden field neither draws nor
            // moves any section position.
            if (CheckForHide()) return;

            // For EMPTYLINE, FldText keeps the text taken from the settings line instead of a
            // looked-up value.
            if (FldName.ToUpper().Trim() == "EMPTYLINE")
            {
            }
            else
            {
                FldText = GetFieldValue(isDetailSection, DetailsRow);
            }

            // In global mode, QR fields always print. Otherwise a QR field is skipped for "CASH
            // SALES" vouchers. Either way the method returns, so a QR field is never drawn as
            // plain text.
            if (General.IS_APP_GLOBAL)
            {
                if (FldFont == General.QRCode_Font)
                {
                    // Layout units become pixels as left × 6 and top × 12, so left 10, top 5 lands
                    // at (60, 60).
                    PrintQRCode(FldText, float.Parse(FldLeft) * 6,float.Parse(FldTop) * 12, int.Parse(FldFontSize));
                    return;
                }      
            }
            else
            {
                if (FldFont == General.QRCode_Font)
                {
                    if (VOUCHERTYPE != "CASH SALES")
                    {
                        PrintQRCode(FldText, float.Parse(FldLeft) * 6,float.Parse(FldTop) * 12, int.Parse(FldFontSize));
                    }
                    return;
                }     
            }
                
            if (General.IS_APP_GLOBAL)
            {
                if (FldFont == General.QRCode_Font2)
                {
                    PrintQRCode2(FldText, float.Parse(FldLeft) * 6,float.Parse(FldTop) * 12, int.Parse(FldFontSize));
                    return;
                }
                   
            }
            else
            {
                if (FldFont == General.QRCode_Font2)
                {
                    if (VOUCHERTYPE != "CASH SALES")
                    {
                        PrintQRCode2(FldText, float.Parse(FldLeft) * 6,float.Parse(FldTop) * 12, int.Parse(FldFontSize));
                    }
                    return;
                }
            }
              

            if (DosPrint) PrintDosPrint(); else PrintWinPrint(isDetailSection);
        }
        
        
        /// <summary>
        /// Convert.ToBoolean needs "True"/"False" text in the flag settings, and Convert.ToInt16
        /// throws FormatException on a fractional FldLeft such as "10.5".
        /// </summary>
        private void PrintDosPrint()
        {
            DP.Bold = System.Convert.ToBoolean(FldBold); DP.Italic = System.Convert.ToBoolean(FldItalic); DP.UnderLine = System.Convert.ToBoolean(FldUnderLine);
            DP.FontSize = System.Convert.ToInt32(FldFontSize);
            DP.Write(FldText, System.Convert.ToInt16(FldLeft));
        }

        /// <summary>
        /// Draws the current field with GDI+ and keeps the running detail and footer offsets in
        /// step with what has been printed.
        /// </summary>
        private void PrintWinPrint(bool IsDetailSection = false)
        {
            FontStyle FsType = FontStyle.Regular;
            if (IsDetailSection && FldText.Trim() == "" && FldFormat == "DELETE")
            {
                // A blank detail field marked DELETE pulls DT_SEC_TOP back by one line height in
                // the field's own font, which collapses the empty row.
                DT_SEC_TOP -= WPEvt.Graphics.MeasureString("\n", GetCurrentFont()).Height; 
            }
            else
            {
                if (System.Convert.ToBoolean(FldBold)) FsType = FsType | FontStyle.Bold;
                if (System.Convert.ToBoolean(FldItalic)) FsType = FsType | FontStyle.Italic;
                if (System.Convert.ToBoolean(FldUnderLine)) FsType = FsType | FontStyle.Underline;
                Font F = new Font(FldFont, float.Parse(FldFontSize), FsType);
                // The Point converts implicitly to PointF; both coordinates are set just after.
                PointF A = new Point();
                A.X = float.Parse(FldLeft) * 6;
                A.Y = float.Parse(FldTop) * 12;
                if (FldAlign == "RIGHT")
                {
                    SizeF Ms = new SizeF();
                    SizeF Hs = new SizeF();
                    // FldLength must be integer text here, because Convert.ToInt32 on a string
                    // throws for a value like "12.5".
                    string str = Convert.ToInt32(FldLength) + "";
                    Ms = WPEvt.Graphics.MeasureString(FldText, F);
                    Hs = WPEvt.Graphics.MeasureString("9", F);
                    // The box width is FldLength × (width of "9") / 3, and the text is pushed
                    // right by the space left over. Example: length 30 with a digit width of 9
                    // gives 90; text 40 wide shifts right by 50.
                    float RightAlignValue = Convert.ToInt32(str) * Hs.Width / 3 - Ms.Width;
                    A.X += RightAlignValue;
                }

                float AddToTop = 0;
                if (IsDetailSection)
                {
                    // A detail field's offset is its own top minus the standard detail top. For
                    // example, top 20 gives 240, and with Std_Det_Sec_Top 200 that is 40. The
                    // offset is also added into DT_SEC_EXTRA.
                    AddToTop = (float.Parse(FldTop) * 12 - Std_Det_Sec_Top);

                    DT_SEC_EXTRA += AddToTop;
                }

                if (IsDetailSection)
                {
                    {
                        // Detail fields sit relative to the running DT_SEC_TOP.
                        // LastDetailsPrintTop keeps only the first detail Y, because it is set
                        // only while it is still zero.
                        A.Y = DT_SEC_TOP + AddToTop;
                        if (LastDetailsPrintTop == 0) LastDetailsPrintTop = System.Convert.ToInt32(A.Y);
                    }
                }
                else
                    if (Current_Printing_Section == "FOOTER")
                {
                    // Footers move down only when the details have grown past the standard top and
                    // the footer top is above DT_SEC_TOP. With paging (LinesPerPage > 0) the shift
                    // is the detail growth; otherwise it is DT_SEC_TOP − PF_SEC_TOP.
                    if (LinesPerPage > 0)
                    {
                        if (DT_SEC_TOP - (Std_Det_Sec_Top) > 0 && PF_SEC_TOP < DT_SEC_TOP) A.Y += DT_SEC_TOP - (Std_Det_Sec_Top);
                    }
                    else
                    {
                        if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && PF_SEC_TOP < DT_SEC_TOP) A.Y += DT_SEC_TOP - PF_SEC_TOP;
                    }
                }
                else if (Current_Printing_Section == "INVOICEFOOTERS")
                {
                    // Invoice footers follow the same idea. With paging, though, IF_SEC_TOP is
                    // compared against the detail growth rather than against DT_SEC_TOP itself.
                    if (LinesPerPage > 0)
                    {
                        if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && IF_SEC_TOP < (DT_SEC_TOP - Std_Det_Sec_Top)) A.Y += DT_SEC_TOP - Std_Det_Sec_Top;
                    }
                    else
                    {
                        if (DT_SEC_TOP - Std_Det_Sec_Top > 0 && IF_SEC_TOP < DT_SEC_TOP) A.Y += DT_SEC_TOP - IF_SEC_TOP;
                    }
                }

                // A group header field is dropped entirely when group header printing is off.
                if (!HasGroupHeaderPrinting && FldName== "GROUPNAMEHEAD")
                {
                    
                    return;
                }

                WPEvt.Graphics.DrawString(FldText, F, Brushes.Black, A);
                if (HasGroupHeaderPrinting && FldName== "GROUPNAMEHEAD")
                {
                    // After a group header is drawn, DT_SEC_TOP advances by GroupNameHeadHeight so
                    // the following detail rows start below it.
                    DT_SEC_TOP += GroupNameHeadHeight;
                }
                


            }
        }

        /// <summary>
        /// Builds the same font as PrintWinPrint does from the current Fld* settings; it is used to
        /// measure one blank line's height.
        /// </summary>
        private Font GetCurrentFont()
        {

            FontStyle FsType = FontStyle.Regular;

            if (System.Convert.ToBoolean(FldBold)) FsType = FsType | FontStyle.Bold;
            if (System.Convert.ToBoolean(FldItalic)) FsType = FsType | FontStyle.Italic;
            if (System.Convert.ToBoolean(FldUnderLine)) FsType = FsType | FontStyle.Underline;
            Font F = new Font(FldFont, float.Parse(FldFontSize), FsType);
            return F;
        }

        private void GetFiledSettings(string LN)
        {

            // Appending "^" adds a trailing empty entry, and String.Split keeps empty entries, so
            // empty settings still occupy their index positions.
            LN += "^";
            string[] Settings = LN.Split('^');

            // If the line has too few parts, the IndexOutOfRange is swallowed. Fields assigned
            // before the missing index take the new values, while later ones keep the previous
            // field's values.
            try
            {
                FldName = Settings[(int)FieldSettings.FLDNAME].ToString(); FldText = Settings[(int)FieldSettings.FLDTEXT].ToString(); FldLength = Settings[(int)FieldSettings.FLDLENGTH].ToString(); FldFont = Settings[(int)FieldSettings.FLDFONT].ToString();
                FldFontSize = Settings[(int)FieldSettings.FLDFONTSIZE].ToString(); FldAlign = Settings[(int)FieldSettings.FLDALIGHNMENT].ToString(); FldLeft = Settings[(int)FieldSettings.FLDLEFT].ToString(); FldTop = Settings[(int)FieldSettings.FLDTOP].ToString();
                FldBold = Settings[(int)FieldSettings.FLDBOLD].ToString(); FldItalic = Settings[(int)FieldSettings.FLDITALIC].ToString(); FldUnderLine = Settings[(int)FieldSettings.FLDUNDERLINE].ToString(); FldFormat = Settings[(int)FieldSettings.FLDFORMAT].ToString();
                FldHideCodes = Settings[(int)FieldSettings.FLDHIDECODES].ToString();
            }
            catch (Exception ) { }
        }
        /// <summary>
        /// Records one print event through the INS_INVPRINTDETAILS stored procedure with the
        /// branch, both master IDs, machine name and user. The clock time at the call is sent as
        /// PV_PRINTTIME.
        /// </summary>
        public void InsertInvPrintDetails(long InvTrMasterID,long AccTrMasterID, DateTime printTime)
        {
            // Any database error is swallowed, so logging the print event never stops printing.
            try
            {
                Object[,] Parameters = {
                {"PC_BRANCHID", General.BRANCHID},
                 {"PV_INVTRMASTERID",InvTrMasterID},
                 {"PV_ACCTRMASTERID",AccTrMasterID},
                 {"PV_PRINTTIME",DateTime.Now},
                 {"PC_MACHINENAME",Environment.MachineName},
                {"PC_USERID",General.USERID}
                       };

                DB.ExecuteScalar_SP("INS_INVPRINTDETAILS", Parameters);
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Maps FldHideCodes to a condition on the current voucher's totals, flags or party ledger;
        /// true means skip the field. Unknown or empty codes never hide anything.
        /// </summary>
        private bool CheckForHide()
        {
            bool HideItem = false;
            switch (FldHideCodes)
            {
                case "TOREASIGNENAME":
                    if (TotReturnAmount == 0) HideItem = true; break;
                case "ROUNDING":
                    if (RoundAmt == 0) HideItem = true; break;
                case "ADJUSTMENT":
                    if (AdjustmentAmount == 0) HideItem = true; break;
                case "VOUCHERWITHIN":
                    // IN_OUT is compared against "I", "O" and "N". Under the VOUCHERWITHIN and
                    // VOUCHERWITHOUT codes, an "N" value hides both variants.
                    if (IN_OUT == "O" || IN_OUT == "N") HideItem = true; break;
                case "VOUCHERWITHOUT":
                    if (IN_OUT == "I" || IN_OUT == "N") HideItem = true; break;
                case "PURCHOUT":
                    if (IN_OUT == "I") HideItem = true; break;
                case "SALESIN":
                    if (IN_OUT == "O") HideItem = true; break;
                case "PURCHRETURN":
                    if (IN_OUT == "I") HideItem = true; break;
                case "SALESRET":
                    if (IN_OUT == "O") HideItem = true; break;
                case "HIDEVOUCHERDISCOUNT":
                    if (BillDiscount + SumOfTotDisc == 0) HideItem = true; break;
                case "HIDEGENERALDISCOUNT":
                    if (BillDiscount == 0) HideItem = true; break;
                case "BALANCEDUEREDUCEDLABEL":
                    if (BalancePaid == 0) HideItem = true; break;
                case "PAGENUMBER":
                    // Page number fields are hidden on the last page, when PageNo equals
                    // NoOfPages.
                    if (PageNo == NoOfPages) HideItem = true; break;
                case "CASHBILL":
                    if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(PartyLedgerID)) HideItem = true; break;
                case "BANKBILL":
                    if (new CydaVo.Masters.AccountLedgers().IsBankLedger(PartyLedgerID)) HideItem = true; break;
                case "CASHBANKHIDE":
                    if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(PartyLedgerID)) HideItem = true; break;
                case "CASHBANKHIDEFALSE":
                    if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(PartyLedgerID)) HideItem = true; break;
                case "PARTYVOUCHERNUMBER":
                    if (SalesBillNumbers == "") HideItem = true; break;
                case "PARTYRETVOUCHERNUMBER":
                    if (SalesRetBillNumbers == "") HideItem = true; break;
                case "PRIVILEGECARD":
                    if (PrivilegeCardID == 0) HideItem = true; break;
                case "REPRINTTAG":
                    if (!IsReprint) HideItem = true; break;
                case "GSTIN2HIDE":
                    if (Total5PerctaxableValue == 0) HideItem = true; break;
                case "ZEROPERCENTTAX":
                    if (ZeroPercentTaxableValue == 0) HideItem = true; break;
                case "GSTIN15HIDE":
                    if (Total15PerctaxableValue == 0) HideItem = true; break;
                case "DELIVERYADDRESS1HIDE":
                    {
                        string[] Delimeters = { "^" };
                        string[] AddressLines = DeliveryAddress3.Split(Delimeters, StringSplitOptions.None);
                        string m = "";

                        try { m = AddressLines[0].ToString().Trim(); }
                        catch (Exception ) { }

                        if (m == "") HideItem = true;
                    }
                    break;
                case "DELIVERYADDRESS2HIDE":
                    {
                        string[] Delimeters = { "^" };
                        string[] AddressLines = DeliveryAddress3.Split(Delimeters, StringSplitOptions.None);
                        string m = "";

                        try { m = AddressLines[1].ToString().Trim(); }
                        catch (Exception ) { }

                        if (m == "") HideItem = true;
                    }
                    break;
                
                case "DELIVERYADDRESS3HIDE":
                    {
                        string[] Delimeters = { "^" };
                        string[] AddressLines = DeliveryAddress3.Split(Delimeters, StringSplitOptions.None);
                        string m = "";

                        try { m = AddressLines[2].ToString().Trim(); }
                        catch (Exception ) { }

                        if (m == "") HideItem = true;
                    }
                    break;
                case "DELIVERYADDRESS4HIDE":
                    {
                        string[] Delimeters = { "^" };
                        string[] AddressLines = DeliveryAddress3.Split(Delimeters, StringSplitOptions.None);
                        string m = "";
                        try { m = AddressLines[3].ToString().Trim(); }
                        catch (Exception ) { }

                        if (m == "") HideItem = true;
                    }
                    break;

                default: HideItem = false; break;
            }
            return HideItem;
        }
        /// <summary>
        /// Resolves a field's text by case-insensitive column-name match. Detail fields search the
        /// detail row at DetailsRow first, then master row 0, then GetCommonValues; header fields
        /// search master row 0, then common values. Every path passes through GetFormatedValues
        /// with FldFormat.
        /// </summary>
        private string GetFieldValue(bool IsDetailSection = false, int DetailsRow = 0)
        {
            string FldValue = "";
            
            // Any exception in the table lookup, such as an empty master table, falls through to
            // the common-value path at the end.
            try
            {
            if (!IsDetailSection)
            {
                for (int i = 0; i < dtTranMaster.Columns.Count; i++)
                {
                    if (FldName.ToUpper().Trim() == dtTranMaster.Columns[i].ColumnName.ToUpper().Trim())
                    {
                        FldValue = dtTranMaster.Rows[0][i].ToString();
                        return GetFormatedValues(FldValue, FldFormat);
                    }
                }

                FldValue = GetCommonValues(FldName);
                return GetFormatedValues(FldValue, FldFormat);

            }
            else
            {
                for (int i = 0; i < dtTransDetails.Columns.Count; i++)
                {
                    if (FldName.ToUpper().Trim() == dtTransDetails.Columns[i].ColumnName.ToUpper().Trim())
                    {
                        // This exact-case "DESCRIPTION" check wraps comma-separated descriptions
                        // in global mode only; other fields use the raw cell text.
                        if(FldName=="DESCRIPTION" && General.IS_APP_GLOBAL)
                        {
                            string ProductDesc = dtTransDetails.Rows[DetailsRow][i].ToString();
                            
                            if (!string.IsNullOrEmpty(ProductDesc))
                            {
                                // Split by comma
                                string[] words = ProductDesc.Split(',');
                                // A word goes onto the current line unless current length + word +
                                // 2 exceeds 25. Example: "Red Shirt, Cotton, Size XL Large" builds
                                // "Red Shirt, " (11), then 11+6+2=19 fits "Cotton, ", then
                                // 19+13+2=34 breaks. The result is two lines, "Red Shirt, Cotton"
                                // and "Size XL Large". A single word longer than 25 is not split.
                                int maxLineLength = 25;
                                System.Text.StringBuilder currentLine = new System.Text.StringBuilder();
                                List<string> lines = new List<string>();

                                foreach (string word in words)
                                {
                                    string trimmedWord = word.Trim();
                                    // Check if adding this word would exceed maxLineLength
                                    if (currentLine.Length > 0 && currentLine.Length + trimmedWord.Length + 2 > maxLineLength)
                                    {
                                        // The trailing ", " added after the last word of each line
                                        // is trimmed off before the line is stored.
                                        lines.Add(currentLine.ToString().TrimEnd(' ', ','));
                                        currentLine.Clear();
                                    }
                                    currentLine.Append(trimmedWord + ", ");
                                }

                                // Add last line
                                if (currentLine.Length > 0)
                                {
                                    lines.Add(currentLine.ToString().TrimEnd(' ', ','));
                                }

                                // Output formatted lines
                                FldValue = string.Join(Environment.NewLine, lines);
                            }
                            else
                            {
                                FldValue = ProductDesc;
                            }
                        }
                        else
                        {
                            FldValue = dtTransDetails.Rows[DetailsRow][i].ToString();
                        }
                        
                        return GetFormatedValues(FldValue, FldFormat);
                    }
                }
                for (int i = 0; i < dtTranMaster.Columns.Count; i++)
                {
                    if (FldName.ToUpper().Trim() == dtTranMaster.Columns[i].ColumnName.ToUpper().Trim())
                    {
                        FldValue = dtTranMaster.Rows[0][i].ToString();
                        return  GetFormatedValues(FldValue, FldFormat);
                    }
                }
            }
            }
            catch (Exception ) { }

            FldValue = GetCommonValues(FldName);
            return GetFormatedValues(FldValue, FldFormat);
        }
        /// <summary>
        /// Removes "#" and "0" and then splits on ":", returning the part after the first colon.
        /// The appended ":0" guarantees that part exists: "#0.00:R" gives "R", and "#0.00" gives
        /// "0".
        /// </summary>
        string GetFieldFormatParts(string Fld)
        {
            Fld = Fld.Replace("#", "");
            Fld = Fld.Replace("0", "");
            Fld += ":0";
            string[] Settings = Fld.Split(':');
            return Settings[1];
        }
    }
}
