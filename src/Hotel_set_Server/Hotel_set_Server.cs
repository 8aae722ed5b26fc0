/*
 * Exposes completion events on a SOAP client class, one per named operation, each backed by its
 * own delegate field that is changed without locks. Every add and remove accessor passes its
 * backing field by reference to one of two generic helpers. The helpers build a new delegate chain
 * from a snapshot of the field. They write the chain back only if no other thread changed the
 * field in the meantime, and retry otherwise. This keeps concurrent subscribe and unsubscribe
 * calls from overwriting each other.
 */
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
        /// Appends value to the delegate held in field with a compare-and-swap retry loop rather
        /// than a lock. Example: thread A snapshots h1 and builds h1+h2, while thread B stores
        /// h1+h3 first. A's CompareExchange finds h1+h3, not h1, so it stores nothing and returns
        /// h1+h3. A then loops and builds h1+h3+h2, so neither subscription is lost. The class
        /// constraint plus casts through object let one helper serve every delegate type, but a
        /// non-delegate T throws InvalidCastException.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class {
            // Field is read only once. Later iterations reuse the value CompareExchange returns
            // instead of reading the field again.
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Combine builds a new delegate and leaves previous untouched, so a
                // failed swap has nothing to undo. When the field is still null, Combine returns
                // value itself, so the first subscriber needs no special case.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange stores combined only if field still holds previous, and it
                // always returns what it found. A result equal to previous means the store
                // happened and the loop ends; anything else becomes the next snapshot.
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Mirror of CombineHandler for unsubscribing, using the same snapshot, rebuild and
        /// compare-and-swap loop.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Delegate.Remove drops the last occurrence of value's invocation list. If value
                // was never subscribed, it returns previous unchanged, so the swap succeeds at
                // once and nothing changes. Removing the sole handler yields null, which puts the
                // event back to having no subscribers.
                T removed = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref field, removed, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Each event follows this pattern. The backing field is passed by ref so the helper can
        /// swap it in place. Passing it by value would change only a copy and drop the
        /// subscription.
        /// </summary>
        public event WX_InsertOneGoodsPayMsgCompletedEventHandler WX_InsertOneGoodsPayMsgCompleted {
            add { CombineHandler(ref WX_InsertOneGoodsPayMsgCompletedHandlers, value); }
            remove { RemoveHandler(ref WX_InsertOneGoodsPayMsgCompletedHandlers, value); }
        }
        
        public event WX_InsertOneGoodsSendCompletedEventHandler WX_InsertOneGoodsSendCompleted {
            add { CombineHandler(ref WX_InsertOneGoodsSendCompletedHandlers, value); }
            remove { RemoveHandler(ref WX_InsertOneGoodsSendCompletedHandlers, value); }
        }
        
        public event WX_GoodsSendModifyCompletedEventHandler WX_GoodsSendModifyCompleted {
            add { CombineHandler(ref WX_GoodsSendModifyCompletedHandlers, value); }
            remove { RemoveHandler(ref WX_GoodsSendModifyCompletedHandlers, value); }
        }
        
        public event WX_GoodsPayModifyCompletedEventHandler WX_GoodsPayModifyCompleted {
            add { CombineHandler(ref WX_GoodsPayModifyCompletedHandlers, value); }
            remove { RemoveHandler(ref WX_GoodsPayModifyCompletedHandlers, value); }
        }
        
        /// <summary>
        /// The Worker events use the same helpers. Their subscribers are stored only in their own
        /// backing fields, separate from the WX events above.
        /// </summary>
        public event Worker_GetAllDutyCompletedEventHandler Worker_GetAllDutyCompleted {
            add { CombineHandler(ref Worker_GetAllDutyCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_GetAllDutyCompletedHandlers, value); }
        }
        
        public event Worker_InsertOneDepartmentCompletedEventHandler Worker_InsertOneDepartmentCompleted {
            add { CombineHandler(ref Worker_InsertOneDepartmentCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_InsertOneDepartmentCompletedHandlers, value); }
        }
        
        public event Worker_ModifyOneDepartmentCompletedEventHandler Worker_ModifyOneDepartmentCompleted {
            add { CombineHandler(ref Worker_ModifyOneDepartmentCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_ModifyOneDepartmentCompletedHandlers, value); }
        }
        
        public event Worker_AddOneDutyAndRightCompletedEventHandler Worker_AddOneDutyAndRightCompleted {
            add { CombineHandler(ref Worker_AddOneDutyAndRightCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_AddOneDutyAndRightCompletedHandlers, value); }
        }
        
        public event Worker_UpdateOneDutyAndRightCompletedEventHandler Worker_UpdateOneDutyAndRightCompleted {
            add { CombineHandler(ref Worker_UpdateOneDutyAndRightCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_UpdateOneDutyAndRightCompletedHandlers, value); }
        }
        
        public event Worker_AddOneUserCompletedEventHandler Worker_AddOneUserCompleted {
            add { CombineHandler(ref Worker_AddOneUserCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_AddOneUserCompletedHandlers, value); }
        }
        
        public event Worker_UpdateOneUserCompletedEventHandler Worker_UpdateOneUserCompleted {
            add { CombineHandler(ref Worker_UpdateOneUserCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_UpdateOneUserCompletedHandlers, value); }
        }
        
        public event Worker_DeleteOneUserCompletedEventHandler Worker_DeleteOneUserCompleted {
            add { CombineHandler(ref Worker_DeleteOneUserCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_DeleteOneUserCompletedHandlers, value); }
        }
        
        public event Worker_DeleteOneDepartmentCompletedEventHandler Worker_DeleteOneDepartmentCompleted {
            add { CombineHandler(ref Worker_DeleteOneDepartmentCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_DeleteOneDepartmentCompletedHandlers, value); }
        }
        
        public event Worker_ModifyPWdCompletedEventHandler Worker_ModifyPWdCompleted {
            add { CombineHandler(ref Worker_ModifyPWdCompletedHandlers, value); }
            remove { RemoveHandler(ref Worker_ModifyPWdCompletedHandlers, value); }
        }
        
        /// <summary>
        /// Compensation events keep the same accessor shape. Unlike most other events here, the two
        /// that follow have no group prefix in their names.
        /// </summary>
        public event Compensation_GetAllCompensationOnlyNameCompletedEventHandler Compensation_GetAllCompensationOnlyNameCompleted {
            add { CombineHandler(ref Compensation_GetAllCompensationOnlyNameCompletedHandlers, value); }
            remove { RemoveHandler(ref Compensation_GetAllCompensationOnlyNameCompletedHandlers, value); }
        }
        
        public event AddOneCompensationCompletedEventHandler AddOneCompensationCompleted {
            add { CombineHandler(ref AddOneCompensationCompletedHandlers, value); }
            remove { RemoveHandler(ref AddOneCompensationCompletedHandlers, value); }
        }
        
        public event ModifyOneCompensationCompletedEventHandler ModifyOneCompensationCompleted {
            add { CombineHandler(ref ModifyOneCompensationCompletedHandlers, value); }
            remove { RemoveHandler(ref ModifyOneCompensationCompletedHandlers, value); }
        }
        
        /// <summary>
        /// OTA and Department events are interleaved from here on. Each accessor still names only
        /// its own backing field, so declaration order has no effect on which list a handler joins.
        /// </summary>
        public event OTA_GetAllCompletedEventHandler OTA_GetAllCompleted {
            add { CombineHandler(ref OTA_GetAllCompletedHandlers, value); }
            remove { RemoveHandler(ref OTA_GetAllCompletedHandlers, value); }
        }
        
        public event OTA_GetMaxMonthCompletedEventHandler OTA_GetMaxMonthCompleted {
            add { CombineHandler(ref OTA_GetMaxMonthCompletedHandlers, value); }
            remove { RemoveHandler(ref OTA_GetMaxMonthCompletedHandlers, value); }
        }
        
        public event OTA_GetAllWhereCompletedEventHandler OTA_GetAllWhereCompleted {
            add { CombineHandler(ref OTA_GetAllWhereCompletedHandlers, value); }
            remove { RemoveHandler(ref OTA_GetAllWhereCompletedHandlers, value); }
        }
        
        public event Department_GetAllCompletedEventHandler Department_GetAllCompleted {
            add { CombineHandler(ref Department_GetAllCompletedHandlers, value); }
            remove { RemoveHandler(ref Department_GetAllCompletedHandlers, value); }
        }
        
        public event OTA_AddOneOTACompletedEventHandler OTA_AddOneOTACompleted {
            add { CombineHandler(ref OTA_AddOneOTACompletedHandlers, value); }
            remove { RemoveHandler(ref OTA_AddOneOTACompletedHandlers, value); }
        }
        
        public event OTA_AddMulitOTACompletedEventHandler OTA_AddMulitOTACompleted {
            add { CombineHandler(ref OTA_AddMulitOTACompletedHandlers, value); }
            remove { RemoveHandler(ref OTA_AddMulitOTACompletedHandlers, value); }
        }
        
        public event Department_AddOneDepartmentCompletedEventHandler Department_AddOneDepartmentCompleted {
            add { CombineHandler(ref Department_AddOneDepartmentCompletedHandlers, value); }
            remove { RemoveHandler(ref Department_AddOneDepartmentCompletedHandlers, value); }
        }
        
        public event OTA_UpdateOneOTACompletedEventHandler OTA_UpdateOneOTACompleted {
            add { CombineHandler(ref OTA_UpdateOneOTACompletedHandlers, value); }
            remove { RemoveHandler(ref OTA_UpdateOneOTACompletedHandlers, value); }
        }
        
        /// <summary>
        /// Last event. A new operation's event needs a backing field of its own handler type, with
        /// both accessors routed through CombineHandler and RemoveHandler. Otherwise concurrent
        /// subscriptions can be lost.
        /// </summary>
        public event Department_UpdateOneDepartmentCompletedEventHandler Department_UpdateOneDepartmentCompleted {
            add { CombineHandler(ref Department_UpdateOneDepartmentCompletedHandlers, value); }
            remove { RemoveHandler(ref Department_UpdateOneDepartmentCompletedHandlers, value); }
        }
    }
}
