/*
 * Declares twenty-five public completion events on a SOAP client proxy class, each with explicit
 * add and remove accessors instead of a compiler-generated backing field. Every event forwards its
 * subscribers to its own private delegate field, and that field's invocation list is the only
 * state an accessor touches. No two events share a field. Subscribing or unsubscribing only
 * changes the delegate list and sends no request, so no call order is needed.
 */
namespace JalroNia.CloudSyncService {
    public partial class SyncToCloudService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event Update_ConvertedTransactionStatusCompletedEventHandler Update_ConvertedTransactionStatusCompleted {
            // The += combines the handler into the field's invocation list. Adding the same
            // handler twice lists it twice, so it runs twice per invocation. Adding null leaves
            // the field unchanged.
            add { bql += value; }
            // The -= removes only the last matching occurrence. Removing a handler that was never
            // added leaves the field as it was, and removing the only handler sets the field back
            // to null.
            remove { bql -= value; }
        }
        
        public event Update_ConvertedTransactionsCompletedEventHandler Update_ConvertedTransactionsCompleted {
            add { bqm += value; }
            remove { bqm -= value; }
        }
        
        public event Get_ConvertedTransactionsCompletedEventHandler Get_ConvertedTransactionsCompleted {
            add { bqn += value; }
            remove { bqn -= value; }
        }
        
        public event Get_CounterCompletedEventHandler Get_CounterCompleted {
            add { bqo += value; }
            remove { bqo -= value; }
        }

        public event Insert_CounterCompletedEventHandler Insert_CounterCompleted {
            add { bqp += value; }
            remove { bqp -= value; }
        }

        public event SelectProductByProductDescriptionCompletedEventHandler SelectProductByProductDescriptionCompleted {
            add { bqq += value; }
            remove { bqq -= value; }
        }

        public event UpdateLastVoucherNumbersCompletedEventHandler UpdateLastVoucherNumbersCompleted {
            add { bqr += value; }
            remove { bqr -= value; }
        }

        public event RefreshStocksCompletedEventHandler RefreshStocksCompleted {
            add { bqs += value; }
            remove { bqs -= value; }
        }

        public event UpdateBillwiseAmountCompletedEventHandler UpdateBillwiseAmountCompleted {
            add { bqt += value; }
            remove { bqt -= value; }
        }

        public event GetTableListCompletedEventHandler GetTableListCompleted {
            add { bqu += value; }
            remove { bqu -= value; }
        }

        public event GetTimeZoneCompletedEventHandler GetTimeZoneCompleted {
            add { bqv += value; }
            // The add and remove of each pair must name the same field. If remove pointed
            // elsewhere, an unsubscribed handler would stay in the add field's list and keep being
            // invoked.
            remove { bqv -= value; }
        }

        public event TestCompletedEventHandler TestCompleted {
            add { bqw += value; }
            remove { bqw -= value; }
        }

        public event IsServerConnectedCompletedEventHandler IsServerConnectedCompleted {
            add { bqx += value; }
            remove { bqx -= value; }
        }

        public event RefreshBranchDataCompletedEventHandler RefreshBranchDataCompleted {
            add { bqy += value; }
            remove { bqy -= value; }
        }

        public event Get_MaxIDsCompletedEventHandler Get_MaxIDsCompleted {
            add { bqz += value; }
            remove { bqz -= value; }
        }
        
        /// <summary>
        /// This event has its own field, separate from the Get_MaxIDsCompleted field just above, so
        /// a handler added to one is not called through the other.
        /// </summary>
        public event Get_SQLCommandMaxIDsCompletedEventHandler Get_SQLCommandMaxIDsCompleted {
            add { bra += value; }
            remove { bra -= value; }
        }

        public event SelectCommandsToBranchCompletedEventHandler SelectCommandsToBranchCompleted {
            add { brb += value; }
            remove { brb -= value; }
        }

        public event Insert_BrandCompletedEventHandler Insert_BrandCompleted {
            add { brc += value; }
            remove { brc -= value; }
        }

        public event Get_BrandsCompletedEventHandler Get_BrandsCompleted {
            add { brd += value; }
            remove { brd -= value; }
        }

        public event Get_RegserverCompletedEventHandler Get_RegserverCompleted {
            add { bre += value; }
            remove { bre -= value; }
        }
        
        public event Get_ModifiedPrivilageCardsCompletedEventHandler Get_ModifiedPrivilageCardsCompleted {
            add { brf += value; }
            remove { brf -= value; }
        }
        
        public event Insert_ProductsCompletedEventHandler Insert_ProductsCompleted {
            add { brg += value; }
            remove { brg -= value; }
        }
        
        public event Insert_PrivilegeCardsCompletedEventHandler Insert_PrivilegeCardsCompleted {
            add { brh += value; }
            remove { brh -= value; }
        }
        
        public event Get_ConnectedDBCompletedEventHandler Get_ConnectedDBCompleted {
            add { bri += value; }
            remove { bri -= value; }
        }
        
        /// <summary>
        /// Test1Completed and TestCompleted keep their handlers in separate fields, so subscribing
        /// to either leaves the other's invocation list unchanged.
        /// </summary>
        public event Test1CompletedEventHandler Test1Completed {
            add { brj += value; }
            remove { brj -= value; }
        }
    }
}
