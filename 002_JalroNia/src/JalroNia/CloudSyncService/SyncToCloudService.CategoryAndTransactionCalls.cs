/*
 * Exposes SOAP operations that send branch data to a remote service and fetch it back: groups,
 * sections, product and tax categories, units of measure, and account and inventory transaction
 * masters and details. Every operation has the same shape. A blocking method calls Invoke and
 * casts the first result. A short Async overload passes a null userState. A full Async overload
 * creates its completion delegate once, stores it and starts InvokeAsync. A private handler wraps
 * the raw InvokeCompletedEventArgs in operation-specific args and raises the matching Completed
 * event. The operation name given to Invoke and InvokeAsync comes from StringTable.Resolver.Get
 * with a computed integer key, not from a literal. Fetches return a DataSet, and inserts and
 * updates return the server's bool.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace JalroNia.CloudSyncService
{
	public partial class SyncToCloudService : SoapHttpClientProtocol
	{
		/// <summary>
		/// Starts the group-category fetch without blocking: the call returns at once and the
		/// outcome arrives later through OnGet_GroupCategoryOperationCompleted. BranchID and MaxID
		/// go into the request array in that order, and the base class binds array entries to the
		/// target method's parameters by position.
		/// </summary>
		public void Get_GroupCategoryAsync(long BranchID, long MaxID, object userState)
		{
			// The delegate is created on the first async call and kept in the field, so every
			// later call of this operation reports through the same callback instance.
			if (this.Get_GroupCategoryOperationCompleted == null)
			{
				this.Get_GroupCategoryOperationCompleted = OnGet_GroupCategoryOperationCompleted;
			}
			// The resolved string is the method name that the base class looks up on this class to
			// find its SOAP metadata, so the key must resolve to a method here that carries
			// SoapDocumentMethod. The userState object is passed through untouched and comes back
			// as UserState in the completion args.
			InvokeAsync(StringTable.Resolver.Get(1096465002 ^ -278913827 ^ -1371741613), new object[2] { BranchID, MaxID }, this.Get_GroupCategoryOperationCompleted, userState);
		}

		/// <summary>
		/// Invoked by the base class when the request finishes, whether it succeeded, failed or was
		/// cancelled. arg is always the InvokeCompletedEventArgs built for that request.
		/// </summary>
		private void OnGet_GroupCategoryOperationCompleted(object arg)
		{
			// With no subscriber, the result is dropped without notice, and so is any Error.
			if (this.Get_GroupCategoryCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				// Results, Error, Cancelled and UserState are copied unchanged into the typed
				// args. A failed or cancelled call therefore still raises the event, with Error or
				// Cancelled set for the subscriber to check.
				this.Get_GroupCategoryCompleted(this, new Get_GroupCategoryCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// The first attribute argument is sent as the SOAPAction header. Literal use with wrapped
		/// parameters puts the arguments inside one wrapper element in the given request namespace.
		/// This call blocks the thread for the full round trip. A SOAP fault or transport failure
		/// surfaces as an exception from Invoke, not as a null result.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_Sections", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_Sections(long BranchID, long MaxID)
		{
			// Invoke returns the response's output values as an object array, and index 0 holds
			// the method's return value.
			object[] obj = Invoke(StringTable.Resolver.Get(~-1007458912 ^ 1007345493), new object[2] { BranchID, MaxID });
			// If slot 0 is null, the reference cast yields null instead of throwing, so a null
			// DataSet reaches the caller.
			return (DataSet)obj[0];
		}

		/// <summary>
		/// Passing a null userState means the UserState in the completion args cannot tell
		/// overlapping calls made through this overload apart.
		/// </summary>
		public void Get_SectionsAsync(long BranchID, long MaxID)
		{
			Get_SectionsAsync(BranchID, MaxID, null);
		}

		public void Get_SectionsAsync(long BranchID, long MaxID, object userState)
		{
			if (this.Get_SectionsOperationCompleted == null)
			{
				this.Get_SectionsOperationCompleted = OnGet_SectionsOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(-1254842356 ^ -1254955770), new object[2] { BranchID, MaxID }, this.Get_SectionsOperationCompleted, userState);
		}

		/// <summary>
		/// Raises Get_SectionsCompleted with the Results array. Index 0 of that array holds the
		/// fetched DataSet when the call succeeded.
		/// </summary>
		private void OnGet_SectionsOperationCompleted(object arg)
		{
			if (this.Get_SectionsCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_SectionsCompleted(this, new Get_SectionsCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Uploads the whole DataSet in one blocking request. A DataSet writes its schema together
		/// with its rows into the message, so the request grows with both the table layout and the
		/// row count.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Insert_ProductCategory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Insert_ProductCategory(DataSet dsProductCategory)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(59820040 ^ 60198190), new object[1] { dsProductCategory });
			// Slot 0 must hold a boxed bool. A null there makes the unboxing cast throw
			// NullReferenceException instead of yielding false.
			return (bool)obj[0];
		}

		public void Insert_ProductCategoryAsync(DataSet dsProductCategory)
		{
			Insert_ProductCategoryAsync(dsProductCategory, null);
		}

		/// <summary>
		/// Returns before the upload finishes. The server's bool reaches subscribers of
		/// Insert_ProductCategoryCompleted through the typed args built in the handler.
		/// </summary>
		public void Insert_ProductCategoryAsync(DataSet dsProductCategory, object userState)
		{
			if (this.Insert_ProductCategoryOperationCompleted == null)
			{
				this.Insert_ProductCategoryOperationCompleted = OnInsert_ProductCategoryOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(-30113691 << 2 ^ -120306510), new object[1] { dsProductCategory }, this.Insert_ProductCategoryOperationCompleted, userState);
		}

		private void OnInsert_ProductCategoryOperationCompleted(object arg)
		{
			// The handler runs on whatever context InvokeAsync chose for completion. Subscribers
			// that touch UI state get the call wherever the base class delivers it.
			if (this.Insert_ProductCategoryCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Insert_ProductCategoryCompleted(this, new Insert_ProductCategoryCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Sends BranchID and MaxID as two long values and returns the DataSet the service builds
		/// for them.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_ProductCategory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_ProductCategory(long BranchID, long MaxID)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(1708483368 ^ 1708336766), new object[2] { BranchID, MaxID });
			return (DataSet)obj[0];
		}

		public void Get_ProductCategoryAsync(long BranchID, long MaxID)
		{
			Get_ProductCategoryAsync(BranchID, MaxID, null);
		}

		/// <summary>
		/// The delegate field for this operation is separate from the others, so completions of
		/// different operations never cross over.
		/// </summary>
		public void Get_ProductCategoryAsync(long BranchID, long MaxID, object userState)
		{
			if (this.Get_ProductCategoryOperationCompleted == null)
			{
				this.Get_ProductCategoryOperationCompleted = OnGet_ProductCategoryOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(1598712467 >> 4 ^ 99804159), new object[2] { BranchID, MaxID }, this.Get_ProductCategoryOperationCompleted, userState);
		}

		private void OnGet_ProductCategoryOperationCompleted(object arg)
		{
			if (this.Get_ProductCategoryCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_ProductCategoryCompleted(this, new Get_ProductCategoryCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// The single DataSet argument is serialized under the element name dsTaxCategoryType. With
		/// wrapped parameters, the C# parameter name becomes the XML element name, so renaming the
		/// parameter changes the request the service receives.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Insert_TaxCategoryType", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Insert_TaxCategoryType(DataSet dsTaxCategoryType)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(unchecked(190872784 - 234649681) ^ -43892225), new object[1] { dsTaxCategoryType });
			return (bool)obj[0];
		}

		public void Insert_TaxCategoryTypeAsync(DataSet dsTaxCategoryType)
		{
			Insert_TaxCategoryTypeAsync(dsTaxCategoryType, null);
		}

		public void Insert_TaxCategoryTypeAsync(DataSet dsTaxCategoryType, object userState)
		{
			if (this.Insert_TaxCategoryTypeOperationCompleted == null)
			{
				this.Insert_TaxCategoryTypeOperationCompleted = OnInsert_TaxCategoryTypeOperationCompleted;
			}
			// Same flow as the blocking Insert_TaxCategoryType. The bool result is read from
			// Results by the typed args, not by this class.
			InvokeAsync(StringTable.Resolver.Get(-271879303 ^ -271763719), new object[1] { dsTaxCategoryType }, this.Insert_TaxCategoryTypeOperationCompleted, userState);
		}

		private void OnInsert_TaxCategoryTypeOperationCompleted(object arg)
		{
			if (this.Insert_TaxCategoryTypeCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Insert_TaxCategoryTypeCompleted(this, new Insert_TaxCategoryTypeCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_TaxCategory", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_TaxCategory(long BranchID, long MaxID)
		{
			// The unchecked block is needed because the constant sum lies outside the int range,
			// and C# rejects that in a checked constant expression. The wrapped value is the one
			// used as the key.
			object[] obj = Invoke(StringTable.Resolver.Get(unchecked(-1792884296 + -1810018764) ^ 692472412), new object[2] { BranchID, MaxID });
			return (DataSet)obj[0];
		}

		public void Get_TaxCategoryAsync(long BranchID, long MaxID)
		{
			Get_TaxCategoryAsync(BranchID, MaxID, null);
		}

		/// <summary>
		/// Calls made with the shorter overload arrive here with a null userState.
		/// </summary>
		public void Get_TaxCategoryAsync(long BranchID, long MaxID, object userState)
		{
			if (this.Get_TaxCategoryOperationCompleted == null)
			{
				this.Get_TaxCategoryOperationCompleted = OnGet_TaxCategoryOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(-191598498 ^ -191744530), new object[2] { BranchID, MaxID }, this.Get_TaxCategoryOperationCompleted, userState);
		}

		private void OnGet_TaxCategoryOperationCompleted(object arg)
		{
			if (this.Get_TaxCategoryCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_TaxCategoryCompleted(this, new Get_TaxCategoryCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Blocking fetch with the same BranchID and MaxID pair as the other Get_ methods. The cast
		/// assumes the service returns a DataSet in slot 0.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_UnitOfMeasures", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_UnitOfMeasures(long BranchID, long MaxID)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(2108609659 >> 1 ^ 1053896687), new object[2] { BranchID, MaxID });
			return (DataSet)obj[0];
		}

		public void Get_UnitOfMeasuresAsync(long BranchID, long MaxID)
		{
			Get_UnitOfMeasuresAsync(BranchID, MaxID, null);
		}

		public void Get_UnitOfMeasuresAsync(long BranchID, long MaxID, object userState)
		{
			if (this.Get_UnitOfMeasuresOperationCompleted == null)
			{
				this.Get_UnitOfMeasuresOperationCompleted = OnGet_UnitOfMeasuresOperationCompleted;
			}
			// InvokeAsync captures the completion context when the call starts, which is why
			// OnGet_UnitOfMeasuresOperationCompleted is handed over here and not attached
			// afterwards.
			InvokeAsync(StringTable.Resolver.Get(1393870432 ^ 1393722290), new object[2] { BranchID, MaxID }, this.Get_UnitOfMeasuresOperationCompleted, userState);
		}

		private void OnGet_UnitOfMeasuresOperationCompleted(object arg)
		{
			if (this.Get_UnitOfMeasuresCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_UnitOfMeasuresCompleted(this, new Get_UnitOfMeasuresCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// The parameter name dsUnitOfMeasures is part of the wire format, because wrapped
		/// parameters are written as elements named after the C# parameters.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Insert_UnitOfMeasures", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Insert_UnitOfMeasures(DataSet dsUnitOfMeasures)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(854637977 ^ 855046243), new object[1] { dsUnitOfMeasures });
			return (bool)obj[0];
		}

		public void Insert_UnitOfMeasuresAsync(DataSet dsUnitOfMeasures)
		{
			Insert_UnitOfMeasuresAsync(dsUnitOfMeasures, null);
		}

		/// <summary>
		/// Any exception from the remote insert is not thrown here. It arrives as Error in the args
		/// passed to Insert_UnitOfMeasuresCompleted.
		/// </summary>
		public void Insert_UnitOfMeasuresAsync(DataSet dsUnitOfMeasures, object userState)
		{
			if (this.Insert_UnitOfMeasuresOperationCompleted == null)
			{
				this.Insert_UnitOfMeasuresOperationCompleted = OnInsert_UnitOfMeasuresOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(1096465002 ^ -278913827 ^ -1371741363), new object[1] { dsUnitOfMeasures }, this.Insert_UnitOfMeasuresOperationCompleted, userState);
		}

		private void OnInsert_UnitOfMeasuresOperationCompleted(object arg)
		{
			if (this.Insert_UnitOfMeasuresCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Insert_UnitOfMeasuresCompleted(this, new Insert_UnitOfMeasuresCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Sends the DataSet under the element name dsAccTransactionMasterType and returns the
		/// service's bool. A SOAP fault from the server is thrown as an exception, not returned as
		/// false.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Insert_AccTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Insert_AccTransactionMaster(DataSet dsAccTransactionMasterType)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(-824420023 >> 3 ^ -102904575), new object[1] { dsAccTransactionMasterType });
			return (bool)obj[0];
		}

		public void Insert_AccTransactionMasterAsync(DataSet dsAccTransactionMasterType)
		{
			Insert_AccTransactionMasterAsync(dsAccTransactionMasterType, null);
		}

		/// <summary>
		/// The upload runs in the background, and the DataSet object stays referenced by the
		/// request array until the base class serializes it.
		/// </summary>
		public void Insert_AccTransactionMasterAsync(DataSet dsAccTransactionMasterType, object userState)
		{
			if (this.Insert_AccTransactionMasterOperationCompleted == null)
			{
				this.Insert_AccTransactionMasterOperationCompleted = OnInsert_AccTransactionMasterOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(unchecked(183129106 - 1692083001) ^ -1509329167), new object[1] { dsAccTransactionMasterType }, this.Insert_AccTransactionMasterOperationCompleted, userState);
		}

		/// <summary>
		/// The typed args receive the raw Results array. Reading the bool out of index 0 is left to
		/// Insert_AccTransactionMasterCompletedEventArgs.
		/// </summary>
		private void OnInsert_AccTransactionMasterOperationCompleted(object arg)
		{
			if (this.Insert_AccTransactionMasterCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Insert_AccTransactionMasterCompleted(this, new Insert_AccTransactionMasterCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Reuses the element name dsAccTransactionMasterType, the same as
		/// Insert_AccTransactionMaster. Both requests therefore wrap their DataSet in an element of
		/// that name.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Update_NonActiveAccTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Update_NonActiveAccTransactionMaster(DataSet dsAccTransactionMasterType)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(1279623877 ^ 1279510013), new object[1] { dsAccTransactionMasterType });
			return (bool)obj[0];
		}

		public void Update_NonActiveAccTransactionMasterAsync(DataSet dsAccTransactionMasterType)
		{
			Update_NonActiveAccTransactionMasterAsync(dsAccTransactionMasterType, null);
		}

		/// <summary>
		/// With no handler attached to Update_NonActiveAccTransactionMasterCompleted, the caller
		/// cannot learn whether this update succeeded.
		/// </summary>
		public void Update_NonActiveAccTransactionMasterAsync(DataSet dsAccTransactionMasterType, object userState)
		{
			if (this.Update_NonActiveAccTransactionMasterOperationCompleted == null)
			{
				this.Update_NonActiveAccTransactionMasterOperationCompleted = OnUpdate_NonActiveAccTransactionMasterOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(1433399309 ^ -1008411330 ^ -1769117173), new object[1] { dsAccTransactionMasterType }, this.Update_NonActiveAccTransactionMasterOperationCompleted, userState);
		}

		private void OnUpdate_NonActiveAccTransactionMasterOperationCompleted(object arg)
		{
			if (this.Update_NonActiveAccTransactionMasterCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Update_NonActiveAccTransactionMasterCompleted(this, new Update_NonActiveAccTransactionMasterCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// The argument keeps the element name dsAccTransactionMasterType even though this
		/// operation sits on the inventory side. Renaming the parameter changes the XML the service
		/// reads.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Update_NonActiveInvTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Update_NonActiveInvTransactionMaster(DataSet dsAccTransactionMasterType)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(789150892 << 5 ^ -517352956), new object[1] { dsAccTransactionMasterType });
			return (bool)obj[0];
		}

		public void Update_NonActiveInvTransactionMasterAsync(DataSet dsAccTransactionMasterType)
		{
			Update_NonActiveInvTransactionMasterAsync(dsAccTransactionMasterType, null);
		}

		/// <summary>
		/// Takes the same DataSet shape as the blocking Update_NonActiveInvTransactionMaster and
		/// reports through its own delegate field.
		/// </summary>
		public void Update_NonActiveInvTransactionMasterAsync(DataSet dsAccTransactionMasterType, object userState)
		{
			if (this.Update_NonActiveInvTransactionMasterOperationCompleted == null)
			{
				this.Update_NonActiveInvTransactionMasterOperationCompleted = OnUpdate_NonActiveInvTransactionMasterOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(1793992259 << 1 ^ -707130622), new object[1] { dsAccTransactionMasterType }, this.Update_NonActiveInvTransactionMasterOperationCompleted, userState);
		}

		private void OnUpdate_NonActiveInvTransactionMasterOperationCompleted(object arg)
		{
			if (this.Update_NonActiveInvTransactionMasterCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Update_NonActiveInvTransactionMasterCompleted(this, new Update_NonActiveInvTransactionMasterCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Takes a DateTime instead of a MaxID. XmlSerializer writes a DateTime as an xsd:dateTime
		/// whose suffix depends on Kind: Utc adds Z, Local adds the machine's offset, and
		/// Unspecified adds none. The same clock time can therefore reach the service with
		/// different meanings.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_NonActiveInvTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_NonActiveInvTransactionMaster(long BranchID, DateTime FROMTIME)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(1598712467 >> 4 ^ 99803513), new object[2] { BranchID, FROMTIME });
			return (DataSet)obj[0];
		}

		public void Get_NonActiveInvTransactionMasterAsync(long BranchID, DateTime FROMTIME)
		{
			Get_NonActiveInvTransactionMasterAsync(BranchID, FROMTIME, null);
		}

		/// <summary>
		/// BranchID and FROMTIME are boxed into the request array in parameter order, which is how
		/// the base class pairs them with the method's parameters.
		/// </summary>
		public void Get_NonActiveInvTransactionMasterAsync(long BranchID, DateTime FROMTIME, object userState)
		{
			if (this.Get_NonActiveInvTransactionMasterOperationCompleted == null)
			{
				this.Get_NonActiveInvTransactionMasterOperationCompleted = OnGet_NonActiveInvTransactionMasterOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(-466986250 >> 3 ^ -58520434), new object[2] { BranchID, FROMTIME }, this.Get_NonActiveInvTransactionMasterOperationCompleted, userState);
		}

		private void OnGet_NonActiveInvTransactionMasterOperationCompleted(object arg)
		{
			if (this.Get_NonActiveInvTransactionMasterCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_NonActiveInvTransactionMasterCompleted(this, new Get_NonActiveInvTransactionMasterCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Same argument pair as Get_NonActiveInvTransactionMaster, with the same DateTime Kind
		/// rule, but it resolves its own operation key and returns its own DataSet.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_NonActiveAccTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_NonActiveAccTransactionMaster(long BranchID, DateTime FROMTIME)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(789150892 << 5 ^ -517349994), new object[2] { BranchID, FROMTIME });
			return (DataSet)obj[0];
		}

		public void Get_NonActiveAccTransactionMasterAsync(long BranchID, DateTime FROMTIME)
		{
			Get_NonActiveAccTransactionMasterAsync(BranchID, FROMTIME, null);
		}

		/// <summary>
		/// Overlapping calls share Get_NonActiveAccTransactionMasterOperationCompleted. Only
		/// userState distinguishes their completions.
		/// </summary>
		public void Get_NonActiveAccTransactionMasterAsync(long BranchID, DateTime FROMTIME, object userState)
		{
			if (this.Get_NonActiveAccTransactionMasterOperationCompleted == null)
			{
				this.Get_NonActiveAccTransactionMasterOperationCompleted = OnGet_NonActiveAccTransactionMasterOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(~-1956491969 ^ 1956379350), new object[2] { BranchID, FROMTIME }, this.Get_NonActiveAccTransactionMasterOperationCompleted, userState);
		}

		private void OnGet_NonActiveAccTransactionMasterOperationCompleted(object arg)
		{
			if (this.Get_NonActiveAccTransactionMasterCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_NonActiveAccTransactionMasterCompleted(this, new Get_NonActiveAccTransactionMasterCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Blocking fetch keyed by BranchID and MaxID. An unreachable service throws instead of
		/// returning an empty DataSet.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_AccTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_AccTransactionMaster(long BranchID, long MaxID)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(-358080708 ^ -357673120), new object[2] { BranchID, MaxID });
			return (DataSet)obj[0];
		}

		public void Get_AccTransactionMasterAsync(long BranchID, long MaxID)
		{
			Get_AccTransactionMasterAsync(BranchID, MaxID, null);
		}

		/// <summary>
		/// The typed args wrap the Results array, so index 0 holds the DataSet once the call
		/// completes without error.
		/// </summary>
		public void Get_AccTransactionMasterAsync(long BranchID, long MaxID, object userState)
		{
			if (this.Get_AccTransactionMasterOperationCompleted == null)
			{
				this.Get_AccTransactionMasterOperationCompleted = OnGet_AccTransactionMasterOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(1708483368 ^ 1708338036), new object[2] { BranchID, MaxID }, this.Get_AccTransactionMasterOperationCompleted, userState);
		}

		private void OnGet_AccTransactionMasterOperationCompleted(object arg)
		{
			if (this.Get_AccTransactionMasterCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_AccTransactionMasterCompleted(this, new Get_AccTransactionMasterCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// The element name comes from the parameter name exactly as written,
		/// dsAccTransactionDetailsTpype. Changing its spelling changes the request XML.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Insert_AccTransactionDetails", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Insert_AccTransactionDetails(DataSet dsAccTransactionDetailsTpype)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(unchecked(-(-1347619565)) ^ 1347764785), new object[1] { dsAccTransactionDetailsTpype });
			return (bool)obj[0];
		}

		public void Insert_AccTransactionDetailsAsync(DataSet dsAccTransactionDetailsTpype)
		{
			Insert_AccTransactionDetailsAsync(dsAccTransactionDetailsTpype, null);
		}

		/// <summary>
		/// Returns at once. The server's bool comes back to Insert_AccTransactionDetailsCompleted
		/// subscribers, or is lost if none is attached.
		/// </summary>
		public void Insert_AccTransactionDetailsAsync(DataSet dsAccTransactionDetailsTpype, object userState)
		{
			if (this.Insert_AccTransactionDetailsOperationCompleted == null)
			{
				this.Insert_AccTransactionDetailsOperationCompleted = OnInsert_AccTransactionDetailsOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(2039350254 >> 5 ^ 63584451), new object[1] { dsAccTransactionDetailsTpype }, this.Insert_AccTransactionDetailsOperationCompleted, userState);
		}

		private void OnInsert_AccTransactionDetailsOperationCompleted(object arg)
		{
			if (this.Insert_AccTransactionDetailsCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Insert_AccTransactionDetailsCompleted(this, new Insert_AccTransactionDetailsCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Mirrors Get_AccTransactionMaster with its own operation key. It blocks until the DataSet
		/// arrives or Invoke throws.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Get_AccTransactionDetails", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get_AccTransactionDetails(long BranchID, long MaxID)
		{
			object[] obj = Invoke(StringTable.Resolver.Get(-30113691 << 2 ^ -120305524), new object[2] { BranchID, MaxID });
			return (DataSet)obj[0];
		}

		public void Get_AccTransactionDetailsAsync(long BranchID, long MaxID)
		{
			Get_AccTransactionDetailsAsync(BranchID, MaxID, null);
		}

		/// <summary>
		/// The completion delegate is created lazily, as in every Async overload here, so the first
		/// call of this operation pays the allocation.
		/// </summary>
		public void Get_AccTransactionDetailsAsync(long BranchID, long MaxID, object userState)
		{
			if (this.Get_AccTransactionDetailsOperationCompleted == null)
			{
				this.Get_AccTransactionDetailsOperationCompleted = OnGet_AccTransactionDetailsOperationCompleted;
			}
			InvokeAsync(StringTable.Resolver.Get(-1911658935 ^ -1912066223), new object[2] { BranchID, MaxID }, this.Get_AccTransactionDetailsOperationCompleted, userState);
		}

		private void OnGet_AccTransactionDetailsOperationCompleted(object arg)
		{
			if (this.Get_AccTransactionDetailsCompleted != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				this.Get_AccTransactionDetailsCompleted(this, new Get_AccTransactionDetailsCompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		/// <summary>
		/// Uploads the DataSet under the element name dsInvTransactionMaster and blocks until the
		/// service answers.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/Insert_InvTransactionMaster", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public bool Insert_InvTransactionMaster(DataSet dsInvTransactionMaster)
		{
			// Slot 0 is unboxed straight to bool, so a null result throws NullReferenceException
			// rather than reading as false.
			object[] obj = Invoke(StringTable.Resolver.Get(-1784514076 >> 4 ^ -111382832), new object[1] { dsInvTransactionMaster });
			return (bool)obj[0];
		}
	}
}
