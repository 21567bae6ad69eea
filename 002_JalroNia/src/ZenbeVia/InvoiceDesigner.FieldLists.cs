/*
 * Fills the field combo on the invoice designer from the voucher type chosen in cbVoucherType. A
 * change of type reloads the designs, the form types and then the field list. LoadFields restores
 * the fields the combo held at its first call, adds the general fields, and then picks one of four
 * branches from the upper-cased type text. Some branches keep that base list and extend it, and
 * others clear it and rebuild it from scratch. The combo's order follows the order of the Add
 * calls.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            // Forwards to SaveSetDefault with an empty string argument and does nothing else.
            SaveSetDefault("");
        }

        private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change rebuilds all three lists in this order, so the field list
            // always matches the newly selected voucher type.
            LoadDesignsToCombo();
            LoadFormTypes();
            LoadFields();
        }

        // The fields the list holds before a type is first chosen (its own and FieldNames.ff's).
        private object[] fixedFields;

        private void LoadFields()
        {
            // The snapshot is taken only on the first call, before anything has been added. If it
            // were taken later it would also capture the general and type-specific fields, and
            // those would pile up with each type change.
            if (fixedFields == null)
            {
                // If the combo held 3 items at that point, the array gets length 3 and CopyTo
                // fills it from index 0.
                fixedFields = new object[cbField.Items.Count];
                cbField.Items.CopyTo(fixedFields, 0);
            }
            // Clear followed by AddRange restores the snapshot in its original order, so every
            // call starts from the same base list rather than adding to the previous one.
            cbField.Items.Clear();
            cbField.Items.AddRange(fixedFields);
            LoadGeneralFields();
            // The type text is upper-cased before it is compared, so a difference only in letter
            // case still picks the same branch.
            string a = cbVoucherType.Text.ToUpper();
            // Nine type strings share this branch. It keeps the base list and the general fields
            // and appends three account fields.
            if (a == X.S(-1600541238 ^ -1600617046)
                || a == X.S(unchecked(2073105008 + -520479411) ^ 1552659521)
                || a == X.S(unchecked(350793345 - -527576921) ^ 878214540)
                || a == X.S(243122935 ^ 243097331)
                || a == X.S(-126446096 ^ -126357998)
                || a == X.S(unchecked(-(-1667425760)) ^ 1667253694)
                || a == X.S(1279623877 ^ 1279730339)
                || a == X.S(unchecked(493489197 - 1843547559) ^ -1350230296)
                || a == X.S(-30113691 << 2 ^ -120544798))
            {
                LoadAccountFields();
            }
            else if (a == X.S(-192522735 ^ -192612753))
            {
                // This branch discards the snapshot and the general fields just added. The list
                // then holds only the eight cheque fields.
                cbField.Items.Clear();
                LoadChequePrintFields();
            }
            else if (a == X.S(-1807952099 >> 6 ^ -28159020)
                || a == X.S(-1193181301 ^ -1193025761))
            {
                // Clearing here also drops the snapshot fields, so the general fields are added
                // again. The list ends up as the 34 general fields followed by the 22 service
                // fields, 56 items in all.
                cbField.Items.Clear();
                LoadGeneralFields();
                LoadServicePrintFields();
            }
            else
            {
                // Any type that matches none of the strings above keeps the base list and the
                // general fields, and the inventory fields are appended after them.
                LoadInventoryFields();
            }
        }

        private void LoadServicePrintFields()
        {
            // Appends 22 items after whatever the caller has already put in the combo. In
            // LoadFields this runs only after the general fields.
            cbField.Items.Add(X.S(~1949540789 ^ -1949368598));
            cbField.Items.Add(X.S(1479037932 ^ 1479209810));
            cbField.Items.Add(X.S(unchecked(190872784 - 234649681) ^ -43604823));
            cbField.Items.Add(X.S(unchecked(2073105008 + -520479411) ^ 1552518985));
            cbField.Items.Add(X.S(838227773 ^ 838137383));
            cbField.Items.Add(X.S(-191598498 ^ -191442574));
            cbField.Items.Add(X.S(1561635062 ^ 1561725370));
            cbField.Items.Add(X.S(1096465002 ^ -278913827 ^ -1372059695));
            cbField.Items.Add(X.S(unchecked(-(1609426823)) ^ -1609516563));
            cbField.Items.Add(X.S(-1254842356 ^ -1254751800));
            cbField.Items.Add(X.S(unchecked(1766477426 - -238587437) ^ 2004909433));
            cbField.Items.Add(X.S(1815530799 ^ -723279904 ^ -1193807673));
            cbField.Items.Add(X.S(418748919 ^ 418855903));
            cbField.Items.Add(X.S(-358080708 ^ -357909124));
            cbField.Items.Add(X.S(-1705191135 >> 3 ^ -213182912));
            cbField.Items.Add(X.S(-1058078017 ^ -1058055495));
            cbField.Items.Add(X.S(39388003 ^ 39392463));
            cbField.Items.Add(X.S(-1784514076 >> 4 ^ -111485538));
            cbField.Items.Add(X.S(unchecked(2052627076 + 1401580388) ^ -840756580));
            cbField.Items.Add(X.S(-91424430 ^ -91448912));
            cbField.Items.Add(X.S(-617325163 ^ -617329283));
            cbField.Items.Add(X.S(243122935 ^ 243228833));
        }

        private void LoadChequePrintFields()
        {
            // Adds 8 items. LoadFields clears the combo first, so these make up the whole list for
            // that type.
            cbField.Items.Add(X.S(unchecked(2052627076 + 1401580388) ^ -840849508));
            cbField.Items.Add(X.S(421787108 ^ 421615486));
            cbField.Items.Add(X.S(unchecked(1993958352 - 1906237759) ^ 87564381));
            cbField.Items.Add(X.S(-191598498 ^ -191442084));
            cbField.Items.Add(X.S(1689007410 ^ 1689163274));
            cbField.Items.Add(X.S(2039350254 >> 5 ^ 63886193));
            cbField.Items.Add(X.S(1598712467 >> 4 ^ 100009253));
            cbField.Items.Add(X.S(-97206266 << 6 ^ -1926099686));
        }

        private void LoadAccountFields()
        {
            // Adds only three items, which are appended after the base and general fields.
            cbField.Items.Add(X.S(-2116240102 ^ -2116149578));
            cbField.Items.Add(X.S(-1911658935 ^ -1911765625));
            cbField.Items.Add(X.S(-2052138431 ^ -2052294223));
        }

        private void LoadGeneralFields()
        {
            // Adds 34 items. LoadFields calls this once per reload, and calls it a second time
            // only after a Clear, so the items are not duplicated.
            cbField.Items.Add(X.S(~-1007458912 ^ 1007589061));
            cbField.Items.Add(X.S(-335091477 >> 5 ^ -10316969));
            cbField.Items.Add(X.S(~1833125638 ^ -1833034533));
            cbField.Items.Add(X.S(576487734 ^ 576595202));
            cbField.Items.Add(X.S(-258839518 ^ -258946972));
            cbField.Items.Add(X.S(366508486 ^ 927279345 ^ 580908399));
            cbField.Items.Add(X.S(unchecked(2052627076 + 1401580388) ^ -840851070));
            cbField.Items.Add(X.S(1708483368 ^ 1708640084));
            cbField.Items.Add(X.S(-1193181301 ^ -1193026811));
            cbField.Items.Add(X.S(-1426562324 << 4 ^ -1350268320));
            cbField.Items.Add(X.S(-1058078017 ^ -1058167283));
            cbField.Items.Add(X.S(-271879303 ^ -271981733));
            cbField.Items.Add(X.S(1815530799 ^ -723279904 ^ -1193819397));
            cbField.Items.Add(X.S(-367282090 ^ -882059229 ^ 561377331));
            cbField.Items.Add(X.S(1800436463 ^ 1800596151));
            cbField.Items.Add(X.S(659049525 ^ 659217503));
            cbField.Items.Add(X.S(-97206266 << 6 ^ -1926065668));
            cbField.Items.Add(X.S(unchecked(-27657778 + -558395309) ^ -585950545));
            cbField.Items.Add(X.S(-521263519 << 4 ^ 249624240));
            cbField.Items.Add(X.S(-1650514389 ^ -1650608487));
            cbField.Items.Add(X.S(1484560439 ^ 856860539 ^ 1802284936));
            cbField.Items.Add(X.S(~1833125638 ^ -1833034689));
            cbField.Items.Add(X.S(unchecked(-(1609426823)) ^ -1609515875));
            cbField.Items.Add(X.S(278896136 ^ 278739716));
            cbField.Items.Add(X.S(-1625176894 ^ -1625284250));
            cbField.Items.Add(X.S(-354613127 >> 4 ^ -22179287));
            cbField.Items.Add(X.S(2037100583 ^ 726059880 ^ 1378868841));
            cbField.Items.Add(X.S(-1254842356 ^ -1254708074));
            cbField.Items.Add(X.S(unchecked(2052627076 + 1401580388) ^ -840851244));
            cbField.Items.Add(X.S(-397537090 ^ -397670228));
            cbField.Items.Add(X.S(2118416147 ^ 2118541551));
            cbField.Items.Add(X.S(576487734 ^ 576641662));
            cbField.Items.Add(X.S(unchecked(2052627076 + 1401580388) ^ -840723350));
            cbField.Items.Add(X.S(-1514709704 ^ -1514701302));
        }
    }
}
