/*
 * Holds one add-on licence record and moves it to and from the database through stored procedures
 * on DB. A caller fills the public fields and calls Upsert to write them, while
 * SelectAddonPurchaseInfo and IsAddonInstalled only read. IsAddonInstalled checks stored rows
 * against the running product serial and software date held in ZenbeVia.General. Each method
 * catches every exception and returns false or an empty DataSet instead of throwing.
 */
using ZenbeVia;
using System;
using System.Data;


namespace JalroNia.General
{
    public partial class Addons
    {
        // Token: 0x0400279C RID: 10140
        public string Addonname;

        // Token: 0x0400279D RID: 10141
        public string AddonCode;

        // Token: 0x0400279E RID: 10142
        public string Remarks;

        // Token: 0x0400279F RID: 10143
        public string Tempserial;

        // Token: 0x040027A0 RID: 10144
        public string Productserial;

        // Token: 0x040027A1 RID: 10145
        public string AddonKey;

        // Token: 0x040027A2 RID: 10146
        public bool IsDemo;

        // Token: 0x040027A3 RID: 10147
        public bool IsActive;

        // Token: 0x040027A4 RID: 10148
        public DateTime PurchaseDate;

        // Token: 0x040027A5 RID: 10149
        public DateTime ExpiryDate;

        // Token: 0x0200032E RID: 814
        public Addons()
        {
            // Strings start empty rather than null, so Upsert sends a value for each of them; the
            // two dates stay DateTime.MinValue and both flags stay false until the caller sets
            // them.
            Addonname = "";
            AddonCode = "";
            Remarks = "";
            Tempserial = "";
            Productserial = "";
            AddonKey = "";
        }

        // Token: 0x0600370C RID: 14092 RVA: 0x001A17B9 File Offset: 0x0019F9B9
        public bool Upsert()
        {
            try
            {
                // Each pair is a parameter name and its value; nameof keeps the names equal to the
                // field names, so renaming a field also renames the parameter the procedure
                // receives.
                object[,] param = new object[10, 2] {
                    {
                        nameof (Addonname),
                        Addonname
                    },
                    {
                        nameof (AddonCode),
                        AddonCode
                    },
                    {
                        nameof (PurchaseDate),
                        PurchaseDate
                    },
                    {
                        nameof (ExpiryDate),
                        ExpiryDate
                    },
                    {
                        nameof (IsActive),
                        IsActive
                    },
                    {
                        nameof (IsDemo),
                        IsDemo
                    },
                    {
                        nameof (Remarks),
                        Remarks
                    },
                    {
                        nameof (Productserial),
                        Productserial
                    },
                    {
                        nameof (Tempserial),
                        Tempserial
                    },
                    {
                        nameof (AddonKey),
                        AddonKey
                    }
                };
                // The scalar result is ignored; success means only that the call did not throw.
                DB.ExecuteScalar_SP("UPSERT_ADDONS", param);
                return true;
            }
            catch (Exception)
            {
            }
            // Reached only when building the parameters or calling the procedure threw.
            return false;
        }

        // Token: 0x0600370D RID: 14093 RVA: 0x001A17E8 File Offset: 0x0019F9E8
        public DataSet SelectAddonPurchaseInfo()
        {
            // Starts empty so that callers get a DataSet with no tables, not null, if the query
            // throws.
            DataSet dataSet = new DataSet();
            try
            {
                dataSet = DB.ExecuteQuery_SP("SELECT_ADDONS_PURCAHSED");
            }
            catch (Exception)
            {
            }
            return dataSet;
        }

        // Token: 0x0600370E RID: 14094 RVA: 0x001A1818 File Offset: 0x0019FA18
        public bool IsAddonInstalled(string AddonCode)
        {
            var dataSet = new DataSet();
            var flag = false;
            try
            {
                // Every add-on row is loaded and filtered locally; if the first table is missing,
                // the catch returns false.
                dataSet = DB.ExecuteQuery_SP("SELECT_ADDON_INFO");
                var dataView = new DataView();
                dataView = dataSet.Tables[0].DefaultView;
                // Single quotes in the code are doubled so the value stays inside the filter's
                // string literal, and a null code filters on an empty string.
                dataView.RowFilter = "ADDONCODE='" + (AddonCode ?? "").Replace("'", "''") + "'";
                var dataTable = new DataTable();
                dataTable = dataView.ToTable();
                if (dataTable.Rows.Count > 0)
                {
                    var text = "";
                    for (var i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // A non-demo row counts only when its serial equals the running product's
                        // serial.
                        if (!Convert.ToBoolean(dataTable.Rows[i]["ISDEMO"].ToString()) && dataTable.Rows[i]["PRODUCTSERIAL"].ToString() == ZenbeVia.General.PRODUCTSERIAL)
                        {
                            flag = true;
                            break;
                        }
                        // A demo row counts only while the software date is on or before the row's
                        // expiry date.
                        if (Convert.ToBoolean(dataTable.Rows[i]["ISDEMO"].ToString()) && ZenbeVia.General.SoftwareDate <= Convert.ToDateTime(dataTable.Rows[i]["EXPIRYDATE"]).Date)
                        {
                            text = dataTable.Rows[i]["ADDONKEY"].ToString();
                            // The stored key is decrypted and then reversed; its last ten
                            // characters must parse as a date, so a shorter or unparseable key
                            // throws into the catch.
                            text = ZenbeVia.General.ReverseString(ZenbeVia.General.Decrypt(text));
                            var date = Convert.ToDateTime(text.Substring(text.Length - 10)).Date;
                            // The key's date may equal the expiry date or fall one day either side
                            // of it: for expiry on day 10, key dates of day 9, 10 or 11 pass, and
                            // day 12 fails.
                            if (Convert.ToDateTime(dataTable.Rows[i]["EXPIRYDATE"]).Date == date || Convert.ToDateTime(dataTable.Rows[i]["EXPIRYDATE"]).AddDays(1.0).Date == date || Convert.ToDateTime(dataTable.Rows[i]["EXPIRYDATE"]).AddDays(-1.0).Date == date)
                            {
                                flag = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // The loop breaks as soon as flag is set, so an exception can only happen while flag
            // is still false, and any failure returns false.
            return flag;
        }
    }
}
