using System.Collections.Generic;
using SellerDtls = AltaTor.Helper.Models.SellerDtls;
using BuyerDtls = AltaTor.Helper.Models.BuyerDtls;
using ShipDtls = AltaTor.Helper.Models.ShipDtls;

namespace JalroNia.AltaTor.Helper.Models
{
    /// <summary>
    /// One sale's e-way bill data as EwbServices.GetData reads it from the result sets of
    /// PosToSalesEway; TaxProResult copies it into the e-way bill request. The section names are
    /// the e-invoice schema's; the e-way bill adds the transport section (EwbDtls).
    /// </summary>
    public class EwaybillModel
    {
        public EwaybillTransaction transaction { get; set; } = new EwaybillTransaction();
    }

    public class EwaybillTransaction
    {
        public TranDtls TranDtls { get; set; }
        public DocDtls DocDtls { get; set; }
        public SellerDtls SellerDtls { get; set; }
        public BuyerDtls BuyerDtls { get; set; }
        public DispDtls DispDtls { get; set; }
        public ShipDtls ShipDtls { get; set; }
        public List<ItemList> ItemList { get; set; } = new List<ItemList>();
        public ValDtls ValDtls { get; set; }
        public EwbDtls EwbDtls { get; set; }
    }

    /// <summary>
    /// The document section of the e-way bill rows: the e-invoice's type, number and date, and
    /// the sub-supply type the e-way bill request needs.
    /// </summary>
    public class DocDtls
    {
        public string Typ { get; set; }
        public string No { get; set; }
        public string Dt { get; set; }
        public string subSupplyType { get; set; }
    }

    /// <summary>
    /// The dispatch-from section of the e-way bill rows: the dispatcher's name and GSTIN.
    /// </summary>
    public class DispDtls
    {
        public string Nm { get; set; }
        public string gstin { get; set; }
    }

    /// <summary>
    /// The transport section of the e-way bill rows: transporter, distance, transport document
    /// and vehicle. Distance and TransMode are numbers in the rows; the request takes their text.
    /// </summary>
    public class EwbDtls
    {
        public string TransId { get; set; }
        public string TransName { get; set; }
        public int Distance { get; set; }
        public string TransDocNo { get; set; }
        public string TransDocDt { get; set; }
        public string VehNo { get; set; }
        public string VehType { get; set; }
        public int TransMode { get; set; }
    }
}
