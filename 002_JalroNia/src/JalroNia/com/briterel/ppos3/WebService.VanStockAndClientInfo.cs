/*
 * Exposes a group of SOAP web methods for van stock, devices and client settings on the WebService
 * proxy. Each synchronous method packs its arguments in parameter order into an object array,
 * calls the base Invoke, and casts the first element of the returned array to its declared return
 * type. Each pair of Async overloads funnels into the overload that takes a userState. That
 * overload creates one SendOrPostCallback per operation on first use, caches it, and starts
 * InvokeAsync. When the call finishes, the cached callback wraps the base InvokeCompletedEventArgs
 * in an operation-specific args class and raises the private delegate field for that operation.
 * The event accessors at the top only add handlers to, and remove them from, such private delegate
 * fields, which are shared with the completion callbacks.
 */
namespace JalroNia.com.briterel.ppos3 {
	using System.Diagnostics;
	using System.Web.Services;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	
	
	public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// The accessor does not use a compiler-generated field: it combines the handler into or
		/// removes it from the private delegate field bns. Adding the same handler twice makes it
		/// run twice per completion. Removing a handler that was never added leaves the list
		/// unchanged.
		/// </summary>
		public event GetVisitAreaCompletedEventHandler GetVisitAreaCompleted {
			add { this.bns += value; }
			remove { this.bns -= value; }
		}
		
		public event GetBillNosCompletedEventHandler GetBillNosCompleted {
			add { this.bnt += value; }
			remove { this.bnt -= value; }
		}
		
		/// <summary>
		/// The DS events follow the same pattern on their own fields (bnu here). A plain event and
		/// its DS event keep separate handler lists, so subscribing to one never delivers the
		/// other's completion.
		/// </summary>
		public event GetBillNosDSCompletedEventHandler GetBillNosDSCompleted {
			add { this.bnu += value; }
			remove { this.bnu -= value; }
		}
		
		public event GetDevicesRoutesCompletedEventHandler GetDevicesRoutesCompleted {
			add { this.bnv += value; }
			remove { this.bnv -= value; }
		}
		
		public event GetDevicesRoutesDSCompletedEventHandler GetDevicesRoutesDSCompleted {
			add { this.bnw += value; }
			remove { this.bnw -= value; }
		}
		
		/// <summary>
		/// GetDevicesEmployeesCompleted and GetDevicesEmployeesDSCompleted are backed by bnx and
		/// bny. Their argument classes differ in Result type: object for the plain event, DataSet
		/// for the DS event.
		/// </summary>
		public event GetDevicesEmployeesCompletedEventHandler GetDevicesEmployeesCompleted {
			add { this.bnx += value; }
			remove { this.bnx -= value; }
		}
		
		public event GetDevicesEmployeesDSCompletedEventHandler GetDevicesEmployeesDSCompleted {
			add { this.bny += value; }
			remove { this.bny -= value; }
		}
		
		/// <summary>
		/// SoapDocumentMethod sets the SOAPAction header and the request and response namespaces.
		/// Literal use with the Wrapped style puts each argument in a child element named after the
		/// C# parameter, inside a wrapper element named after the method. Renaming MasterDBID,
		/// BranchID or DeviceNameID therefore changes what the server receives, even though every
		/// C# caller still compiles.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/GetVanStock", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public System.Xml.XmlNode GetVanStock(int MasterDBID, int BranchID, string DeviceNameID) {
			// Invoke pairs this array with GetVanStock's parameters by position, serializes the
			// request, and blocks the calling thread until the response arrives or the proxy's
			// Timeout elapses. A SOAP fault returned by the server is thrown from this line as a
			// SoapException.
			object[] results = this.Invoke("GetVanStock", new object[] {
						MasterDBID,
						BranchID,
						DeviceNameID});
			// results[0] holds the deserialized return element. Because the declared type is
			// XmlNode, the caller receives the raw XML of the response and has to navigate it
			// itself.
			return ((System.Xml.XmlNode)(results[0]));
		}
		
		/// <summary>
		/// This overload only adds a null userState, so its completion args report UserState as
		/// null.
		/// </summary>
		public void GetVanStockAsync(int MasterDBID, int BranchID, string DeviceNameID) {
			this.GetVanStockAsync(MasterDBID, BranchID, DeviceNameID, null);
		}
		
		public void GetVanStockAsync(int MasterDBID, int BranchID, string DeviceNameID, object userState) {
			// The SendOrPostCallback is built on the first asynchronous call and cached in
			// GetVanStockOperationCompleted, so later calls reuse one delegate instance. Skipping
			// the null check would allocate a new callback on every call but would not change the
			// result.
			if ((this.GetVanStockOperationCompleted == null)) {
				this.GetVanStockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVanStockOperationCompleted);
			}
			// InvokeAsync returns at once. The completion is posted through the synchronization
			// context captured here, so when the call starts on a UI thread,
			// OnGetVanStockOperationCompleted runs on that thread. The name string picks the
			// GetVanStock method whose parameter metadata serializes this array, so the two must
			// stay in the same order.
			this.InvokeAsync("GetVanStock", new object[] {
						MasterDBID,
						BranchID,
						DeviceNameID}, this.GetVanStockOperationCompleted, userState);
		}
		
		/// <summary>
		/// arg is the InvokeCompletedEventArgs posted by the base class. When bjb has no handlers,
		/// nothing is built and the result, Error and Cancelled state of this call are not passed
		/// on anywhere.
		/// </summary>
		private void OnGetVanStockOperationCompleted(object arg) {
			if ((this.bjb != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The results array is passed through unread. The Result property checks Error and
				// Cancelled before it casts, so a failed call does not throw here; it throws only
				// when a handler reads Result.
				this.bjb(this, new GetVanStockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// UpdateClientDevices declares no parameters, so the request body is an empty wrapper
		/// element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateClientDevices", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int UpdateClientDevices() {
			object[] results = this.Invoke("UpdateClientDevices", new object[0]);
			// The unboxing cast succeeds because the serializer builds results[0] from this
			// method's declared int return type.
			return ((int)(results[0]));
		}
		
		public void UpdateClientDevicesAsync() {
			this.UpdateClientDevicesAsync(null);
		}
		
		public void UpdateClientDevicesAsync(object userState) {
			if ((this.UpdateClientDevicesOperationCompleted == null)) {
				this.UpdateClientDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClientDevicesOperationCompleted);
			}
			// An empty array is still required: InvokeAsync matches it against the zero-length
			// parameter list of UpdateClientDevices.
			this.InvokeAsync("UpdateClientDevices", new object[0], this.UpdateClientDevicesOperationCompleted, userState);
		}
		
		private void OnUpdateClientDevicesOperationCompleted(object arg) {
			// This follows the same completion pattern, raising bjc with
			// UpdateClientDevicesCompletedEventArgs, whose Result is an int.
			if ((this.bjc != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bjc(this, new UpdateClientDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Status is a char. XmlSerializer writes a char as its numeric UTF-16 code, so 'A' goes
		/// over the wire as 65, not as the letter.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateAllDevices", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int UpdateAllDevices(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescriptions, char Status, string CashLedger, int BranchID, int WarehouseID) {
			// There are eight values, in signature order. Swapping two same-typed arguments, such
			// as DeviceCode and DeviceDescriptions, still compiles, but each value is then sent
			// under the other element's name.
			object[] results = this.Invoke("UpdateAllDevices", new object[] {
						MasterDBID,
						DeviceNameID,
						DeviceCode,
						DeviceDescriptions,
						Status,
						CashLedger,
						BranchID,
						WarehouseID});
			return ((int)(results[0]));
		}
		
		public void UpdateAllDevicesAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescriptions, char Status, string CashLedger, int BranchID, int WarehouseID) {
			this.UpdateAllDevicesAsync(MasterDBID, DeviceNameID, DeviceCode, DeviceDescriptions, Status, CashLedger, BranchID, WarehouseID, null);
		}
		
		public void UpdateAllDevicesAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescriptions, char Status, string CashLedger, int BranchID, int WarehouseID, object userState) {
			if ((this.UpdateAllDevicesOperationCompleted == null)) {
				this.UpdateAllDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAllDevicesOperationCompleted);
			}
			this.InvokeAsync("UpdateAllDevices", new object[] {
						MasterDBID,
						DeviceNameID,
						DeviceCode,
						DeviceDescriptions,
						Status,
						CashLedger,
						BranchID,
						WarehouseID}, this.UpdateAllDevicesOperationCompleted, userState);
		}
		
		private void OnUpdateAllDevicesOperationCompleted(object arg) {
			// bjd receives an UpdateAllDevicesCompletedEventArgs whose Result is the int reply.
			if ((this.bjd != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bjd(this, new UpdateAllDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// UpdateAllDevicesNew sends the same first eight values as UpdateAllDevices plus
		/// CashLedgerID, BankLedgerID and CostCentreID. It uses its own SOAPAction, so the caller's
		/// choice of method decides which server operation runs.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateAllDevicesNew", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int UpdateAllDevicesNew(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescriptions, char Status, string CashLedger, int BranchID, int WarehouseID, int CashLedgerID, int BankLedgerID, int CostCentreID) {
			object[] results = this.Invoke("UpdateAllDevicesNew", new object[] {
						MasterDBID,
						DeviceNameID,
						DeviceCode,
						DeviceDescriptions,
						Status,
						CashLedger,
						BranchID,
						WarehouseID,
						CashLedgerID,
						BankLedgerID,
						CostCentreID});
			return ((int)(results[0]));
		}
		
		public void UpdateAllDevicesNewAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescriptions, char Status, string CashLedger, int BranchID, int WarehouseID, int CashLedgerID, int BankLedgerID, int CostCentreID) {
			this.UpdateAllDevicesNewAsync(MasterDBID, DeviceNameID, DeviceCode, DeviceDescriptions, Status, CashLedger, BranchID, WarehouseID, CashLedgerID, BankLedgerID, CostCentreID, null);
		}
		
		public void UpdateAllDevicesNewAsync(int MasterDBID, string DeviceNameID, string DeviceCode, string DeviceDescriptions, char Status, string CashLedger, int BranchID, int WarehouseID, int CashLedgerID, int BankLedgerID, int CostCentreID, object userState) {
			if ((this.UpdateAllDevicesNewOperationCompleted == null)) {
				this.UpdateAllDevicesNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAllDevicesNewOperationCompleted);
			}
			this.InvokeAsync("UpdateAllDevicesNew", new object[] {
						MasterDBID,
						DeviceNameID,
						DeviceCode,
						DeviceDescriptions,
						Status,
						CashLedger,
						BranchID,
						WarehouseID,
						CashLedgerID,
						BankLedgerID,
						CostCentreID}, this.UpdateAllDevicesNewOperationCompleted, userState);
		}
		
		private void OnUpdateAllDevicesNewOperationCompleted(object arg) {
			// This follows the same completion pattern on bje;
			// UpdateAllDevicesNewCompletedEventArgs also exposes an int Result.
			if ((this.bje != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bje(this, new UpdateAllDevicesNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// UpdateClientInfo carries 27 values in one wrapped request: strings, bool flags and one
		/// double. With Literal use, a null string argument is left out of the request rather than
		/// sent as empty text.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateClientInfo", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int UpdateClientInfo(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage) {
			// Order matters most here. The bool flags from PrintSI to BlockOnCreditLimit cannot be
			// told apart by type, so moving one flag still compiles and sends that setting under a
			// neighbour's element name.
			object[] results = this.Invoke("UpdateClientInfo", new object[] {
						MasterDBID,
						ClientName,
						Address1,
						Address2,
						Phone,
						Mobile,
						TIN,
						Footer,
						PrintSI,
						PrintSR,
						PrintSO,
						PrintCollection,
						AutoSync,
						SendSMS,
						SendEmail,
						Email,
						EmailPswd,
						BlockPriceEdit,
						BlockItemDiscountEdit,
						BlockBillDiscEdit,
						BlockFreeEdit,
						BlockBelowMinSalesPrice,
						BlockAboveMaxPrice,
						RoundBillAmount,
						HideNonStockItems,
						BlockOnCreditLimit,
						MaxPricePercentage});
			return ((int)(results[0]));
		}
		
		public void UpdateClientInfoAsync(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage) {
			// Every argument is forwarded unchanged and a null userState is appended.
			this.UpdateClientInfoAsync(MasterDBID, ClientName, Address1, Address2, Phone, Mobile, TIN, Footer, PrintSI, PrintSR, PrintSO, PrintCollection, AutoSync, SendSMS, SendEmail, Email, EmailPswd, BlockPriceEdit, BlockItemDiscountEdit, BlockBillDiscEdit, BlockFreeEdit, BlockBelowMinSalesPrice, BlockAboveMaxPrice, RoundBillAmount, HideNonStockItems, BlockOnCreditLimit, MaxPricePercentage, null);
		}
		
		public void UpdateClientInfoAsync(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, object userState) {
			if ((this.UpdateClientInfoOperationCompleted == null)) {
				this.UpdateClientInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClientInfoOperationCompleted);
			}
			this.InvokeAsync("UpdateClientInfo", new object[] {
						MasterDBID,
						ClientName,
						Address1,
						Address2,
						Phone,
						Mobile,
						TIN,
						Footer,
						PrintSI,
						PrintSR,
						PrintSO,
						PrintCollection,
						AutoSync,
						SendSMS,
						SendEmail,
						Email,
						EmailPswd,
						BlockPriceEdit,
						BlockItemDiscountEdit,
						BlockBillDiscEdit,
						BlockFreeEdit,
						BlockBelowMinSalesPrice,
						BlockAboveMaxPrice,
						RoundBillAmount,
						HideNonStockItems,
						BlockOnCreditLimit,
						MaxPricePercentage}, this.UpdateClientInfoOperationCompleted, userState);
		}
		
		private void OnUpdateClientInfoOperationCompleted(object arg) {
			// bjf is raised with UpdateClientInfoCompletedEventArgs, which wraps the int reply.
			if ((this.bjf != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bjf(this, new UpdateClientInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// UpdateClientInfo_New repeats UpdateClientInfo's 27 positions in the same order and
		/// appends TaxType, CustomerSelectionMethod and MaintainKSAEnvoice, for 30 parameters.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateClientInfo_New", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int UpdateClientInfo_New(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, string TaxType, string CustomerSelectionMethod, bool MaintainKSAEnvoice) {
			object[] results = this.Invoke("UpdateClientInfo_New", new object[] {
						MasterDBID,
						ClientName,
						Address1,
						Address2,
						Phone,
						Mobile,
						TIN,
						Footer,
						PrintSI,
						PrintSR,
						PrintSO,
						PrintCollection,
						AutoSync,
						SendSMS,
						SendEmail,
						Email,
						EmailPswd,
						BlockPriceEdit,
						BlockItemDiscountEdit,
						BlockBillDiscEdit,
						BlockFreeEdit,
						BlockBelowMinSalesPrice,
						BlockAboveMaxPrice,
						RoundBillAmount,
						HideNonStockItems,
						BlockOnCreditLimit,
						MaxPricePercentage,
						TaxType,
						CustomerSelectionMethod,
						MaintainKSAEnvoice});
			return ((int)(results[0]));
		}
		
		public void UpdateClientInfo_NewAsync(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, string TaxType, string CustomerSelectionMethod, bool MaintainKSAEnvoice) {
			this.UpdateClientInfo_NewAsync(MasterDBID, ClientName, Address1, Address2, Phone, Mobile, TIN, Footer, PrintSI, PrintSR, PrintSO, PrintCollection, AutoSync, SendSMS, SendEmail, Email, EmailPswd, BlockPriceEdit, BlockItemDiscountEdit, BlockBillDiscEdit, BlockFreeEdit, BlockBelowMinSalesPrice, BlockAboveMaxPrice, RoundBillAmount, HideNonStockItems, BlockOnCreditLimit, MaxPricePercentage, TaxType, CustomerSelectionMethod, MaintainKSAEnvoice, null);
		}
		
		public void UpdateClientInfo_NewAsync(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, string TaxType, string CustomerSelectionMethod, bool MaintainKSAEnvoice, object userState) {
			if ((this.UpdateClientInfo_NewOperationCompleted == null)) {
				this.UpdateClientInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClientInfo_NewOperationCompleted);
			}
			this.InvokeAsync("UpdateClientInfo_New", new object[] {
						MasterDBID,
						ClientName,
						Address1,
						Address2,
						Phone,
						Mobile,
						TIN,
						Footer,
						PrintSI,
						PrintSR,
						PrintSO,
						PrintCollection,
						AutoSync,
						SendSMS,
						SendEmail,
						Email,
						EmailPswd,
						BlockPriceEdit,
						BlockItemDiscountEdit,
						BlockBillDiscEdit,
						BlockFreeEdit,
						BlockBelowMinSalesPrice,
						BlockAboveMaxPrice,
						RoundBillAmount,
						HideNonStockItems,
						BlockOnCreditLimit,
						MaxPricePercentage,
						TaxType,
						CustomerSelectionMethod,
						MaintainKSAEnvoice}, this.UpdateClientInfo_NewOperationCompleted, userState);
		}
		
		private void OnUpdateClientInfo_NewOperationCompleted(object arg) {
			// bjg is raised with UpdateClientInfo_NewCompletedEventArgs, whose Result is an int.
			if ((this.bjg != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.bjg(this, new UpdateClientInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// UpdateClientInfo_New2 extends the _New list with three more bools,
		/// BlockDiscountOnCollections, BlockPartyCreation and TaxExclusive: 27 + 3 + 3 = 33
		/// parameters.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://briterel.com/UpdateClientInfo_New2", RequestNamespace="http://briterel.com/", ResponseNamespace="http://briterel.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int UpdateClientInfo_New2(int MasterDBID, string ClientName, string Address1, string Address2, string Phone, string Mobile, string TIN, string Footer, bool PrintSI, bool PrintSR, bool PrintSO, bool PrintCollection, bool AutoSync, bool SendSMS, bool SendEmail, string Email, string EmailPswd, bool BlockPriceEdit, bool BlockItemDiscountEdit, bool BlockBillDiscEdit, bool BlockFreeEdit, bool BlockBelowMinSalesPrice, bool BlockAboveMaxPrice, bool RoundBillAmount, bool HideNonStockItems, bool BlockOnCreditLimit, double MaxPricePercentage, string TaxType, string CustomerSelectionMethod, bool MaintainKSAEnvoice, bool BlockDiscountOnCollections, bool BlockPartyCreation, bool TaxExclusive) {
			object[] results = this.Invoke("UpdateClientInfo_New2", new object[] {
						MasterDBID,
						ClientName,
						Address1,
						Address2,
						Phone,
						Mobile,
						TIN,
						Footer,
						PrintSI,
						PrintSR,
						PrintSO,
						PrintCollection,
						AutoSync,
						SendSMS,
						SendEmail,
						Email,
						EmailPswd,
						BlockPriceEdit,
						BlockItemDiscountEdit,
						BlockBillDiscEdit,
						BlockFreeEdit,
						BlockBelowMinSalesPrice,
						BlockAboveMaxPrice,
						RoundBillAmount,
						HideNonStockItems,
						BlockOnCreditLimit,
						MaxPricePercentage,
						TaxType,
						CustomerSelectionMethod,
						MaintainKSAEnvoice,
						BlockDiscountOnCollections,
						BlockPartyCreation,
						TaxExclusive});
			// The unboxed int goes straight back to the caller, after a round trip that blocked
			// the calling thread throughout.
			return ((int)(results[0]));
		}
	}
}
