namespace BLL.Hotel_set_Server {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using hotel.Model;
    using Newtonsoft.Json;
    
    
    public partial class Hotel_set : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Adds a handler without a lock. It retries until no other thread has swapped the field
        /// between the read and the write, so two concurrent subscriptions never lose one another.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Combine returns a new invocation list and leaves previous untouched. A
                // thread that is raising the event with the old list keeps a consistent snapshot.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // Writes combined only if field still holds previous. The return value is what
                // field held, so a mismatch means another thread won and the loop rebuilds from
                // that newer value.
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// The same compare-and-swap loop as CombineHandler, for unsubscribing. Removing a handler
        /// that was never added leaves the list unchanged and the loop still ends after one pass.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last matching occurrence only, so a handler added
                // twice needs two removals. The result is null once the list becomes empty.
                T removed = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref field, removed, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Every event below keeps its handler list in its own backing field and routes add and
        /// remove through the lock-free helpers. The handlers are only stored here, so subscribing
        /// alone never starts a call.
        /// </summary>
        public event WX_InsertOneGoodsPayMsgCompletedEventHandler WX_InsertOneGoodsPayMsgCompleted {
            add { CombineHandler(ref dj, value); }
            remove { RemoveHandler(ref dj, value); }
        }
        
        public event WX_InsertOneGoodsSendCompletedEventHandler WX_InsertOneGoodsSendCompleted {
            add { CombineHandler(ref dk, value); }
            remove { RemoveHandler(ref dk, value); }
        }
        
        public event WX_GoodsSendModifyCompletedEventHandler WX_GoodsSendModifyCompleted {
            add { CombineHandler(ref dl, value); }
            remove { RemoveHandler(ref dl, value); }
        }
        
        public event WX_GoodsPayModifyCompletedEventHandler WX_GoodsPayModifyCompleted {
            add { CombineHandler(ref dm, value); }
            remove { RemoveHandler(ref dm, value); }
        }
        
        public event Worker_GetAllDutyCompletedEventHandler Worker_GetAllDutyCompleted {
            add { CombineHandler(ref dn, value); }
            remove { RemoveHandler(ref dn, value); }
        }
        
        public event Worker_InsertOneDepartmentCompletedEventHandler Worker_InsertOneDepartmentCompleted {
            add { CombineHandler(ref dp, value); }
            remove { RemoveHandler(ref dp, value); }
        }
        
        public event Worker_ModifyOneDepartmentCompletedEventHandler Worker_ModifyOneDepartmentCompleted {
            add { CombineHandler(ref dq, value); }
            remove { RemoveHandler(ref dq, value); }
        }
        
        public event Worker_AddOneDutyAndRightCompletedEventHandler Worker_AddOneDutyAndRightCompleted {
            add { CombineHandler(ref dr, value); }
            remove { RemoveHandler(ref dr, value); }
        }
        
        public event Worker_UpdateOneDutyAndRightCompletedEventHandler Worker_UpdateOneDutyAndRightCompleted {
            add { CombineHandler(ref ds, value); }
            remove { RemoveHandler(ref ds, value); }
        }
        
        public event Worker_AddOneUserCompletedEventHandler Worker_AddOneUserCompleted {
            add { CombineHandler(ref dt, value); }
            remove { RemoveHandler(ref dt, value); }
        }
        
        public event Worker_UpdateOneUserCompletedEventHandler Worker_UpdateOneUserCompleted {
            add { CombineHandler(ref du, value); }
            remove { RemoveHandler(ref du, value); }
        }
        
        public event Worker_DeleteOneUserCompletedEventHandler Worker_DeleteOneUserCompleted {
            add { CombineHandler(ref dv, value); }
            remove { RemoveHandler(ref dv, value); }
        }
        
        public event Worker_DeleteOneDepartmentCompletedEventHandler Worker_DeleteOneDepartmentCompleted {
            add { CombineHandler(ref dw, value); }
            remove { RemoveHandler(ref dw, value); }
        }
        
        public event Worker_ModifyPWdCompletedEventHandler Worker_ModifyPWdCompleted {
            add { CombineHandler(ref dx, value); }
            remove { RemoveHandler(ref dx, value); }
        }
        
        public event Compensation_GetAllCompensationOnlyNameCompletedEventHandler Compensation_GetAllCompensationOnlyNameCompleted {
            add { CombineHandler(ref dy, value); }
            remove { RemoveHandler(ref dy, value); }
        }
        
        public event AddOneCompensationCompletedEventHandler AddOneCompensationCompleted {
            add { CombineHandler(ref dz, value); }
            remove { RemoveHandler(ref dz, value); }
        }
        
        public event ModifyOneCompensationCompletedEventHandler ModifyOneCompensationCompleted {
            add { CombineHandler(ref ea, value); }
            remove { RemoveHandler(ref ea, value); }
        }
        
        public event OTA_GetAllCompletedEventHandler OTA_GetAllCompleted {
            add { CombineHandler(ref eb, value); }
            remove { RemoveHandler(ref eb, value); }
        }
        
        public event OTA_GetMaxMonthCompletedEventHandler OTA_GetMaxMonthCompleted {
            add { CombineHandler(ref ec, value); }
            remove { RemoveHandler(ref ec, value); }
        }
        
        public event OTA_GetAllWhereCompletedEventHandler OTA_GetAllWhereCompleted {
            add { CombineHandler(ref ed, value); }
            remove { RemoveHandler(ref ed, value); }
        }
        
        public event Department_GetAllCompletedEventHandler Department_GetAllCompleted {
            add { CombineHandler(ref ee, value); }
            remove { RemoveHandler(ref ee, value); }
        }
        
        public event OTA_AddOneOTACompletedEventHandler OTA_AddOneOTACompleted {
            add { CombineHandler(ref ef, value); }
            remove { RemoveHandler(ref ef, value); }
        }
        
        public event OTA_AddMulitOTACompletedEventHandler OTA_AddMulitOTACompleted {
            add { CombineHandler(ref eg, value); }
            remove { RemoveHandler(ref eg, value); }
        }
        
        public event Department_AddOneDepartmentCompletedEventHandler Department_AddOneDepartmentCompleted {
            add { CombineHandler(ref eh, value); }
            remove { RemoveHandler(ref eh, value); }
        }
        
        public event OTA_UpdateOneOTACompletedEventHandler OTA_UpdateOneOTACompleted {
            add { CombineHandler(ref ei, value); }
            remove { RemoveHandler(ref ei, value); }
        }
        
        public event Department_UpdateOneDepartmentCompletedEventHandler Department_UpdateOneDepartmentCompleted {
            add { CombineHandler(ref ej, value); }
            remove { RemoveHandler(ref ej, value); }
        }
    }
}
