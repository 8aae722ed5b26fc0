/*
 * Gives the SOAP client class Hotel_set thread-safe subscribe and unsubscribe accessors for a
 * series of completion-named events covering room, goods, stock and hotel operations. Each event
 * keeps its subscribers in its own delegate field. Both accessors update that field with the same
 * optimistic loop: read the current invocation list, build a new list with Delegate.Combine or
 * Delegate.Remove, and publish it with Interlocked.CompareExchange only if no other thread changed
 * the field in the meantime. Delegates are immutable, so a reader of the field sees either the old
 * list or the new one, never a half-built one. No lock is taken, so concurrent subscription
 * neither blocks nor loses handlers.
 */
using System;
using System.Threading;

namespace BLL.Hotel_set_Server {
    public partial class Hotel_set : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Subscribers attached here are stored in
        /// Set_room_UpdateOneHourRoomPriceCompletedHandlers. The add and remove bodies below are
        /// the model that every later event in this class repeats with its own field and delegate
        /// type, so a change to the pattern belongs in all of them.
        /// </summary>
        public event Set_room_UpdateOneHourRoomPriceCompletedEventHandler Set_room_UpdateOneHourRoomPriceCompleted {
            // Appends value to the stored list. With an empty event, the field is null and
            // Delegate.Combine(null, h) yields h. CompareExchange finds the field still null,
            // writes h and returns null. That equals previous, so the loop ends after one pass.
            add {
                // This plain read may be stale. That is harmless: a stale snapshot only makes the
                // first CompareExchange fail and return the real value for the next pass.
                Set_room_UpdateOneHourRoomPriceCompletedEventHandler current = Set_room_UpdateOneHourRoomPriceCompletedHandlers;
                Set_room_UpdateOneHourRoomPriceCompletedEventHandler previous;
                // Race example: threads A and B both read null, and B publishes hB first. A builds
                // hA, but its CompareExchange sees hB instead of null, writes nothing and returns
                // hB. A loops with previous = hB, builds hB+hA and succeeds. Both handlers
                // survive; a plain write would have dropped hB.
                do {
                    previous = current;
                    // Delegate.Combine returns the base Delegate type, so the cast is needed. It
                    // cannot fail because both operands share this event's delegate type. A null
                    // value returns previous unchanged. Subscribing the same handler twice stores
                    // it twice, so it would then be invoked twice per notice.
                    Set_room_UpdateOneHourRoomPriceCompletedEventHandler combined = (Set_room_UpdateOneHourRoomPriceCompletedEventHandler)Delegate.Combine(previous, value);
                    // CompareExchange writes combined only if the field still holds the exact
                    // reference previous. It always returns what the field held before the call,
                    // and that return value becomes the next snapshot, so the loop needs no
                    // separate re-read.
                    current = Interlocked.CompareExchange(ref Set_room_UpdateOneHourRoomPriceCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Takes value out of the stored list with the same read, rebuild and compare-and-swap
            // loop, so a concurrent add or remove on another thread is never overwritten.
            remove {
                Set_room_UpdateOneHourRoomPriceCompletedEventHandler current = Set_room_UpdateOneHourRoomPriceCompletedHandlers;
                Set_room_UpdateOneHourRoomPriceCompletedEventHandler previous;
                // The loop test casts to object so that it compares references, as CompareExchange
                // does. The delegate equality operator compares invocation lists by value, so it
                // could end the loop after a failed swap whenever another thread had published a
                // different but equal list, silently dropping this change.
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value, so removing h1 from [h1,
                    // h2, h1] leaves [h1, h2]. Removing the only handler yields null, returning
                    // the field to its empty state. If value is absent, the same list comes back,
                    // CompareExchange rewrites the identical reference and the loop ends after one
                    // pass.
                    Set_room_UpdateOneHourRoomPriceCompletedEventHandler reduced = (Set_room_UpdateOneHourRoomPriceCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref Set_room_UpdateOneHourRoomPriceCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// This event uses the same compare-and-retry subscription as
        /// Set_room_UpdateOneHourRoomPriceCompleted, backed by its own field
        /// Set_room_DeleteOneRoomPhycialCompletedHandlers. Each event must keep its own field, or
        /// subscribers of one event would receive another event's notices.
        /// </summary>
        public event Set_room_DeleteOneRoomPhycialCompletedEventHandler Set_room_DeleteOneRoomPhycialCompleted {
            // Each failed pass means some other thread did change this field. The loop therefore
            // makes overall progress, though a single thread can retry several times under heavy
            // contention.
            add {
                Set_room_DeleteOneRoomPhycialCompletedEventHandler current = Set_room_DeleteOneRoomPhycialCompletedHandlers;
                Set_room_DeleteOneRoomPhycialCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine appends value after the existing entries, so invoking the stored
                    // list calls handlers in subscription order. With [h1] stored, adding h2 gives
                    // [h1, h2].
                    Set_room_DeleteOneRoomPhycialCompletedEventHandler combined = (Set_room_DeleteOneRoomPhycialCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref Set_room_DeleteOneRoomPhycialCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            // Unsubscribing runs without a lock, so it cannot block on, or deadlock with, another
            // thread subscribing to this same event at the same moment.
            remove {
                Set_room_DeleteOneRoomPhycialCompletedEventHandler current = Set_room_DeleteOneRoomPhycialCompletedHandlers;
                Set_room_DeleteOneRoomPhycialCompletedEventHandler previous;
                do {
                    previous = current;
                    // When value is itself a multicast list such as [h2, h3], Remove takes it out
                    // only where its entries appear as one contiguous run. From [h1, h2, h3] it
                    // leaves [h1], but from [h2, h1, h3] it removes nothing and returns the list
                    // unchanged.
                    Set_room_DeleteOneRoomPhycialCompletedEventHandler reduced = (Set_room_DeleteOneRoomPhycialCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref Set_room_DeleteOneRoomPhycialCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field Set_room_DeleteOneRoomStatePhycialCompletedHandlers.
        /// </summary>
        public event Set_room_DeleteOneRoomStatePhycialCompletedEventHandler Set_room_DeleteOneRoomStatePhycialCompleted {
            // The field is shared by every thread using this client instance. These accessors
            // write to it only through CompareExchange, so two overlapping subscriptions cannot
            // leave a list that holds just one of them.
            add {
                Set_room_DeleteOneRoomStatePhycialCompletedEventHandler current = Set_room_DeleteOneRoomStatePhycialCompletedHandlers;
                Set_room_DeleteOneRoomStatePhycialCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example with [h1, h2] stored: adding h3 builds a fresh three-entry list and
                    // leaves [h1, h2] untouched. A thread that copied the field earlier still
                    // invokes exactly h1 and h2.
                    Set_room_DeleteOneRoomStatePhycialCompletedEventHandler combined = (Set_room_DeleteOneRoomStatePhycialCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref Set_room_DeleteOneRoomStatePhycialCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                Set_room_DeleteOneRoomStatePhycialCompletedEventHandler current = Set_room_DeleteOneRoomStatePhycialCompletedHandlers;
                Set_room_DeleteOneRoomStatePhycialCompletedEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove(previous, null) returns previous itself, so unsubscribing
                    // null changes nothing and exits on the first pass. If the field is already
                    // null, Remove returns null and CompareExchange stores null over null, which
                    // also ends in one pass.
                    Set_room_DeleteOneRoomStatePhycialCompletedEventHandler reduced = (Set_room_DeleteOneRoomStatePhycialCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref Set_room_DeleteOneRoomStatePhycialCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field SetRoom_AddOneRoomStateCompletedHandlers.
        /// </summary>
        public event SetRoom_AddOneRoomStateCompletedEventHandler SetRoom_AddOneRoomStateCompleted {
            // Retry example: the field holds [h1] and this thread reads it. Another thread then
            // removes h1 and stores null. Combine([h1], h2) gives [h1, h2], but CompareExchange
            // sees null, writes nothing and returns null. The next pass combines null with h2 and
            // stores just [h2], so the concurrent removal is respected.
            add {
                SetRoom_AddOneRoomStateCompletedEventHandler current = SetRoom_AddOneRoomStateCompletedHandlers;
                SetRoom_AddOneRoomStateCompletedEventHandler previous;
                do {
                    previous = current;
                    SetRoom_AddOneRoomStateCompletedEventHandler combined = (SetRoom_AddOneRoomStateCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref SetRoom_AddOneRoomStateCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SetRoom_AddOneRoomStateCompletedEventHandler current = SetRoom_AddOneRoomStateCompletedHandlers;
                SetRoom_AddOneRoomStateCompletedEventHandler previous;
                do {
                    previous = current;
                    // Reduced is a new delegate whenever something was removed, and the old list
                    // object is not altered. A notice already being delivered from a copy of the
                    // old list therefore still reaches the handler being removed.
                    SetRoom_AddOneRoomStateCompletedEventHandler reduced = (SetRoom_AddOneRoomStateCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref SetRoom_AddOneRoomStateCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field SetRoom_UpdateOneRoomStateCompletedHandlers.
        /// </summary>
        public event SetRoom_UpdateOneRoomStateCompletedEventHandler SetRoom_UpdateOneRoomStateCompleted {
            // The add loop ends only when CompareExchange returns the reference this pass started
            // from, which is the one condition under which the new list was actually written.
            add {
                SetRoom_UpdateOneRoomStateCompletedEventHandler current = SetRoom_UpdateOneRoomStateCompletedHandlers;
                SetRoom_UpdateOneRoomStateCompletedEventHandler previous;
                do {
                    previous = current;
                    // The cast back to SetRoom_UpdateOneRoomStateCompletedEventHandler is needed
                    // because the field has that type, while Combine is typed only as Delegate.
                    SetRoom_UpdateOneRoomStateCompletedEventHandler combined = (SetRoom_UpdateOneRoomStateCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref SetRoom_UpdateOneRoomStateCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                SetRoom_UpdateOneRoomStateCompletedEventHandler current = SetRoom_UpdateOneRoomStateCompletedHandlers;
                SetRoom_UpdateOneRoomStateCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: with [h1, h2] stored, removing h1 gives [h2]. Removing h2 next
                    // gives null, returning the event to its empty state.
                    SetRoom_UpdateOneRoomStateCompletedEventHandler reduced = (SetRoom_UpdateOneRoomStateCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref SetRoom_UpdateOneRoomStateCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_GetAllGoodsTypeCompletedHandlers.
        /// </summary>
        public event GoodSet_GetAllGoodsTypeCompletedEventHandler GoodSet_GetAllGoodsTypeCompleted {
            // Nothing here checks value. Passing null to += runs one pass that stores the
            // unchanged list back.
            add {
                GoodSet_GetAllGoodsTypeCompletedEventHandler current = GoodSet_GetAllGoodsTypeCompletedHandlers;
                GoodSet_GetAllGoodsTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_GetAllGoodsTypeCompletedEventHandler combined = (GoodSet_GetAllGoodsTypeCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_GetAllGoodsTypeCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_GetAllGoodsTypeCompletedEventHandler current = GoodSet_GetAllGoodsTypeCompletedHandlers;
                GoodSet_GetAllGoodsTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    // Each retry recomputes reduced from the fresh snapshot instead of reusing the
                    // previous result. A list reduced from a stale snapshot would erase handlers
                    // that other threads added in the meantime.
                    GoodSet_GetAllGoodsTypeCompletedEventHandler reduced = (GoodSet_GetAllGoodsTypeCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_GetAllGoodsTypeCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_InsertOneGoodsTypeCompletedHandlers.
        /// </summary>
        public event GoodSet_InsertOneGoodsTypeCompletedEventHandler GoodSet_InsertOneGoodsTypeCompleted {
            add {
                GoodSet_InsertOneGoodsTypeCompletedEventHandler current = GoodSet_InsertOneGoodsTypeCompletedHandlers;
                GoodSet_InsertOneGoodsTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    // Subscribing a handler that is already present, for example adding h1 to
                    // [h1], yields [h1, h1]. A single later unsubscribe then leaves [h1], so each
                    // += needs its own -=.
                    GoodSet_InsertOneGoodsTypeCompletedEventHandler combined = (GoodSet_InsertOneGoodsTypeCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_InsertOneGoodsTypeCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_InsertOneGoodsTypeCompletedEventHandler current = GoodSet_InsertOneGoodsTypeCompletedHandlers;
                GoodSet_InsertOneGoodsTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_InsertOneGoodsTypeCompletedEventHandler reduced = (GoodSet_InsertOneGoodsTypeCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_InsertOneGoodsTypeCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_UpdateOneGoodTypeCompletedHandlers.
        /// </summary>
        public event GoodSet_UpdateOneGoodTypeCompletedEventHandler GoodSet_UpdateOneGoodTypeCompleted {
            add {
                GoodSet_UpdateOneGoodTypeCompletedEventHandler current = GoodSet_UpdateOneGoodTypeCompletedHandlers;
                GoodSet_UpdateOneGoodTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_UpdateOneGoodTypeCompletedEventHandler combined = (GoodSet_UpdateOneGoodTypeCompletedEventHandler)Delegate.Combine(previous, value);
                    // If the swap loses, combined is simply discarded. It was never visible to
                    // other threads, so no cleanup is needed before the next pass.
                    current = Interlocked.CompareExchange(ref GoodSet_UpdateOneGoodTypeCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_UpdateOneGoodTypeCompletedEventHandler current = GoodSet_UpdateOneGoodTypeCompletedHandlers;
                GoodSet_UpdateOneGoodTypeCompletedEventHandler previous;
                do {
                    previous = current;
                    // Unsubscribing a handler that was never added returns the same list
                    // reference, so the stored list and its order stay exactly as they were.
                    GoodSet_UpdateOneGoodTypeCompletedEventHandler reduced = (GoodSet_UpdateOneGoodTypeCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_UpdateOneGoodTypeCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_GetAllGoodsDetailCompletedHandlers.
        /// </summary>
        public event GoodSet_GetAllGoodsDetailCompletedEventHandler GoodSet_GetAllGoodsDetailCompleted {
            // The field is read once outside the loop. Later passes use the value CompareExchange
            // hands back, so each pass reads the shared field exactly once, inside the atomic
            // operation.
            add {
                GoodSet_GetAllGoodsDetailCompletedEventHandler current = GoodSet_GetAllGoodsDetailCompletedHandlers;
                GoodSet_GetAllGoodsDetailCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_GetAllGoodsDetailCompletedEventHandler combined = (GoodSet_GetAllGoodsDetailCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_GetAllGoodsDetailCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_GetAllGoodsDetailCompletedEventHandler current = GoodSet_GetAllGoodsDetailCompletedHandlers;
                GoodSet_GetAllGoodsDetailCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_GetAllGoodsDetailCompletedEventHandler reduced = (GoodSet_GetAllGoodsDetailCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_GetAllGoodsDetailCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_GetAllUnitCompletedHandlers.
        /// </summary>
        public event GoodSet_GetAllUnitCompletedEventHandler GoodSet_GetAllUnitCompleted {
            add {
                GoodSet_GetAllUnitCompletedEventHandler current = GoodSet_GetAllUnitCompletedHandlers;
                GoodSet_GetAllUnitCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combine runs before the swap. If another thread changes the field while it
                    // runs, the reference test catches the change and the pass is retried from the
                    // newer list.
                    GoodSet_GetAllUnitCompletedEventHandler combined = (GoodSet_GetAllUnitCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_GetAllUnitCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_GetAllUnitCompletedEventHandler current = GoodSet_GetAllUnitCompletedHandlers;
                GoodSet_GetAllUnitCompletedEventHandler previous;
                do {
                    previous = current;
                    // With [h1, h2, h3] stored and value h2, Remove gives [h1, h3]. The remaining
                    // handlers keep their relative order.
                    GoodSet_GetAllUnitCompletedEventHandler reduced = (GoodSet_GetAllUnitCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_GetAllUnitCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_InsertOneGoodCompletedHandlers.
        /// </summary>
        public event GoodSet_InsertOneGoodCompletedEventHandler GoodSet_InsertOneGoodCompleted {
            // When several threads subscribe at once, handlers end up in the order their swaps
            // succeed. With two threads racing on an empty event, the loser's handler is placed
            // after the winner's.
            add {
                GoodSet_InsertOneGoodCompletedEventHandler current = GoodSet_InsertOneGoodCompletedHandlers;
                GoodSet_InsertOneGoodCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_InsertOneGoodCompletedEventHandler combined = (GoodSet_InsertOneGoodCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_InsertOneGoodCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_InsertOneGoodCompletedEventHandler current = GoodSet_InsertOneGoodCompletedHandlers;
                GoodSet_InsertOneGoodCompletedEventHandler previous;
                do {
                    previous = current;
                    // On a lost race this pass's reduced list is thrown away and rebuilt from the
                    // snapshot CompareExchange just returned.
                    GoodSet_InsertOneGoodCompletedEventHandler reduced = (GoodSet_InsertOneGoodCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_InsertOneGoodCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_ModifyOneGoodCompletedHandlers.
        /// </summary>
        public event GoodSet_ModifyOneGoodCompletedEventHandler GoodSet_ModifyOneGoodCompleted {
            add {
                GoodSet_ModifyOneGoodCompletedEventHandler current = GoodSet_ModifyOneGoodCompletedHandlers;
                GoodSet_ModifyOneGoodCompletedEventHandler previous;
                do {
                    previous = current;
                    // Combining a multicast value such as [h2, h3] into [h1] appends all of its
                    // entries in order, giving [h1, h2, h3].
                    GoodSet_ModifyOneGoodCompletedEventHandler combined = (GoodSet_ModifyOneGoodCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_ModifyOneGoodCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_ModifyOneGoodCompletedEventHandler current = GoodSet_ModifyOneGoodCompletedHandlers;
                GoodSet_ModifyOneGoodCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing the same multicast [h2, h3] from [h1, h2, h3] restores [h1],
                    // because it matches as one contiguous run.
                    GoodSet_ModifyOneGoodCompletedEventHandler reduced = (GoodSet_ModifyOneGoodCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_ModifyOneGoodCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GoodSet_DeleteOneGoodCompletedHandlers.
        /// </summary>
        public event GoodSet_DeleteOneGoodCompletedEventHandler GoodSet_DeleteOneGoodCompleted {
            // When this accessor returns, value has been included in a list that was actually
            // published to GoodSet_DeleteOneGoodCompletedHandlers, even if other threads changed
            // the list concurrently.
            add {
                GoodSet_DeleteOneGoodCompletedEventHandler current = GoodSet_DeleteOneGoodCompletedHandlers;
                GoodSet_DeleteOneGoodCompletedEventHandler previous;
                do {
                    previous = current;
                    GoodSet_DeleteOneGoodCompletedEventHandler combined = (GoodSet_DeleteOneGoodCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_DeleteOneGoodCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GoodSet_DeleteOneGoodCompletedEventHandler current = GoodSet_DeleteOneGoodCompletedHandlers;
                GoodSet_DeleteOneGoodCompletedEventHandler previous;
                do {
                    previous = current;
                    // If two threads remove the same single handler at once, the first swap stores
                    // null. The second thread's retry removes from null, gets null, stores it and
                    // ends without error.
                    GoodSet_DeleteOneGoodCompletedEventHandler reduced = (GoodSet_DeleteOneGoodCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GoodSet_DeleteOneGoodCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field GetStockControlByGoodsIdCompletedHandlers.
        /// </summary>
        public event GetStockControlByGoodsIdCompletedEventHandler GetStockControlByGoodsIdCompleted {
            add {
                GetStockControlByGoodsIdCompletedEventHandler current = GetStockControlByGoodsIdCompletedHandlers;
                GetStockControlByGoodsIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // The event's declared handler type fixes what += accepts, so a delegate of
                    // another type cannot reach Combine here and Combine's mismatched-type
                    // exception is not expected.
                    GetStockControlByGoodsIdCompletedEventHandler combined = (GetStockControlByGoodsIdCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref GetStockControlByGoodsIdCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                GetStockControlByGoodsIdCompletedEventHandler current = GetStockControlByGoodsIdCompletedHandlers;
                GetStockControlByGoodsIdCompletedEventHandler previous;
                do {
                    previous = current;
                    GetStockControlByGoodsIdCompletedEventHandler reduced = (GetStockControlByGoodsIdCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref GetStockControlByGoodsIdCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field ModifyStockControlCompletedHandlers.
        /// </summary>
        public event ModifyStockControlCompletedEventHandler ModifyStockControlCompleted {
            add {
                ModifyStockControlCompletedEventHandler current = ModifyStockControlCompletedHandlers;
                ModifyStockControlCompletedEventHandler previous;
                do {
                    previous = current;
                    // With no handlers stored and h added, combined is h itself rather than a
                    // wrapping list. A later Remove of h then yields null directly.
                    ModifyStockControlCompletedEventHandler combined = (ModifyStockControlCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref ModifyStockControlCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                ModifyStockControlCompletedEventHandler current = ModifyStockControlCompletedHandlers;
                ModifyStockControlCompletedEventHandler previous;
                do {
                    previous = current;
                    ModifyStockControlCompletedEventHandler reduced = (ModifyStockControlCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref ModifyStockControlCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field KC_GetListCompletedHandlers.
        /// </summary>
        public event KC_GetListCompletedEventHandler KC_GetListCompleted {
            add {
                KC_GetListCompletedEventHandler current = KC_GetListCompletedHandlers;
                KC_GetListCompletedEventHandler previous;
                do {
                    previous = current;
                    KC_GetListCompletedEventHandler combined = (KC_GetListCompletedEventHandler)Delegate.Combine(previous, value);
                    // Interlocked.CompareExchange acts as a full memory fence. Once it succeeds,
                    // threads that read the field afterwards see the new list.
                    current = Interlocked.CompareExchange(ref KC_GetListCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                KC_GetListCompletedEventHandler current = KC_GetListCompletedHandlers;
                KC_GetListCompletedEventHandler previous;
                do {
                    previous = current;
                    KC_GetListCompletedEventHandler reduced = (KC_GetListCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref KC_GetListCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field KC_Modify_FeiRuZhuCompletedHandlers.
        /// </summary>
        public event KC_Modify_FeiRuZhuCompletedEventHandler KC_Modify_FeiRuZhuCompleted {
            add {
                KC_Modify_FeiRuZhuCompletedEventHandler current = KC_Modify_FeiRuZhuCompletedHandlers;
                KC_Modify_FeiRuZhuCompletedEventHandler previous;
                do {
                    previous = current;
                    // Example: [h1] is stored while thread A adds h2 and thread B removes h1. If B
                    // swaps first, the field becomes null and A's retry stores [h2]. If A swaps
                    // first, the field becomes [h1, h2] and B's retry stores [h2]. Either order
                    // ends with [h2].
                    KC_Modify_FeiRuZhuCompletedEventHandler combined = (KC_Modify_FeiRuZhuCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref KC_Modify_FeiRuZhuCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                KC_Modify_FeiRuZhuCompletedEventHandler current = KC_Modify_FeiRuZhuCompletedHandlers;
                KC_Modify_FeiRuZhuCompletedEventHandler previous;
                do {
                    previous = current;
                    KC_Modify_FeiRuZhuCompletedEventHandler reduced = (KC_Modify_FeiRuZhuCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref KC_Modify_FeiRuZhuCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_JiuDianTable_GetAllCompletedHandlers.
        /// </summary>
        public event HotelSet_JiuDianTable_GetAllCompletedEventHandler HotelSet_JiuDianTable_GetAllCompleted {
            add {
                HotelSet_JiuDianTable_GetAllCompletedEventHandler current = HotelSet_JiuDianTable_GetAllCompletedHandlers;
                HotelSet_JiuDianTable_GetAllCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_JiuDianTable_GetAllCompletedEventHandler combined = (HotelSet_JiuDianTable_GetAllCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_JiuDianTable_GetAllCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_JiuDianTable_GetAllCompletedEventHandler current = HotelSet_JiuDianTable_GetAllCompletedHandlers;
                HotelSet_JiuDianTable_GetAllCompletedEventHandler previous;
                do {
                    previous = current;
                    // Reduced can be null when the last handler is removed. Any code reading this
                    // field must allow for null before invoking it.
                    HotelSet_JiuDianTable_GetAllCompletedEventHandler reduced = (HotelSet_JiuDianTable_GetAllCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_JiuDianTable_GetAllCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_GetAllCityCompletedHandlers.
        /// </summary>
        public event HotelSet_GetAllCityCompletedEventHandler HotelSet_GetAllCityCompleted {
            add {
                HotelSet_GetAllCityCompletedEventHandler current = HotelSet_GetAllCityCompletedHandlers;
                HotelSet_GetAllCityCompletedEventHandler previous;
                do {
                    previous = current;
                    // Previous is set at the top of each pass, so it always names the exact
                    // snapshot combined was derived from. That is the reference CompareExchange
                    // checks against.
                    HotelSet_GetAllCityCompletedEventHandler combined = (HotelSet_GetAllCityCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_GetAllCityCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_GetAllCityCompletedEventHandler current = HotelSet_GetAllCityCompletedHandlers;
                HotelSet_GetAllCityCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_GetAllCityCompletedEventHandler reduced = (HotelSet_GetAllCityCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_GetAllCityCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_GetAllJiuDianCompletedHandlers.
        /// </summary>
        public event HotelSet_GetAllJiuDianCompletedEventHandler HotelSet_GetAllJiuDianCompleted {
            add {
                HotelSet_GetAllJiuDianCompletedEventHandler current = HotelSet_GetAllJiuDianCompletedHandlers;
                HotelSet_GetAllJiuDianCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_GetAllJiuDianCompletedEventHandler combined = (HotelSet_GetAllJiuDianCompletedEventHandler)Delegate.Combine(previous, value);
                    // Retries have no count limit. The loop exits only on a successful swap and
                    // never gives up, so += returns only after the handler has been published.
                    current = Interlocked.CompareExchange(ref HotelSet_GetAllJiuDianCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_GetAllJiuDianCompletedEventHandler current = HotelSet_GetAllJiuDianCompletedHandlers;
                HotelSet_GetAllJiuDianCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_GetAllJiuDianCompletedEventHandler reduced = (HotelSet_GetAllJiuDianCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_GetAllJiuDianCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_InsertOneJiuDianCompletedHandlers.
        /// </summary>
        public event HotelSet_InsertOneJiuDianCompletedEventHandler HotelSet_InsertOneJiuDianCompleted {
            add {
                HotelSet_InsertOneJiuDianCompletedEventHandler current = HotelSet_InsertOneJiuDianCompletedHandlers;
                HotelSet_InsertOneJiuDianCompletedEventHandler previous;
                do {
                    previous = current;
                    // Each pass does work proportional to the current list length, because Combine
                    // copies the existing entries into a new list. A long list makes every retry
                    // correspondingly more costly.
                    HotelSet_InsertOneJiuDianCompletedEventHandler combined = (HotelSet_InsertOneJiuDianCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_InsertOneJiuDianCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_InsertOneJiuDianCompletedEventHandler current = HotelSet_InsertOneJiuDianCompletedHandlers;
                HotelSet_InsertOneJiuDianCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removal likewise builds a fresh list copy rather than editing the stored
                    // one, which keeps earlier copies held by other threads intact.
                    HotelSet_InsertOneJiuDianCompletedEventHandler reduced = (HotelSet_InsertOneJiuDianCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_InsertOneJiuDianCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_GetMaxHotelIdCompletedHandlers.
        /// </summary>
        public event HotelSet_GetMaxHotelIdCompletedEventHandler HotelSet_GetMaxHotelIdCompleted {
            add {
                HotelSet_GetMaxHotelIdCompletedEventHandler current = HotelSet_GetMaxHotelIdCompletedHandlers;
                HotelSet_GetMaxHotelIdCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_GetMaxHotelIdCompletedEventHandler combined = (HotelSet_GetMaxHotelIdCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_GetMaxHotelIdCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_GetMaxHotelIdCompletedEventHandler current = HotelSet_GetMaxHotelIdCompletedHandlers;
                HotelSet_GetMaxHotelIdCompletedEventHandler previous;
                do {
                    previous = current;
                    // Removing h1 from [h1, h1] leaves [h1]: one -= undoes exactly one +=.
                    HotelSet_GetMaxHotelIdCompletedEventHandler reduced = (HotelSet_GetMaxHotelIdCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_GetMaxHotelIdCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_DeleteOneJiuDianPhycislyCompletedHandlers.
        /// </summary>
        public event HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler HotelSet_DeleteOneJiuDianPhycislyCompleted {
            // Add and remove share one field as their compare-and-swap target. An add racing a
            // remove on this event is settled by whichever swap lands first, and the other retries
            // from that result.
            add {
                HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler current = HotelSet_DeleteOneJiuDianPhycislyCompletedHandlers;
                HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler combined = (HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_DeleteOneJiuDianPhycislyCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler current = HotelSet_DeleteOneJiuDianPhycislyCompletedHandlers;
                HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler reduced = (HotelSet_DeleteOneJiuDianPhycislyCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_DeleteOneJiuDianPhycislyCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }

        /// <summary>
        /// Same lock-free pattern, backed by field HotelSet_UpdateOneHotelDetailCompletedHandlers.
        /// </summary>
        public event HotelSet_UpdateOneHotelDetailCompletedEventHandler HotelSet_UpdateOneHotelDetailCompleted {
            add {
                HotelSet_UpdateOneHotelDetailCompletedEventHandler current = HotelSet_UpdateOneHotelDetailCompletedHandlers;
                HotelSet_UpdateOneHotelDetailCompletedEventHandler previous;
                do {
                    previous = current;
                    HotelSet_UpdateOneHotelDetailCompletedEventHandler combined = (HotelSet_UpdateOneHotelDetailCompletedEventHandler)Delegate.Combine(previous, value);
                    // Once this swap succeeds, the next read of
                    // HotelSet_UpdateOneHotelDetailCompletedHandlers returns the combined list,
                    // value included.
                    current = Interlocked.CompareExchange(ref HotelSet_UpdateOneHotelDetailCompletedHandlers, combined, previous);
                } while ((object)current != (object)previous);
            }
            remove {
                HotelSet_UpdateOneHotelDetailCompletedEventHandler current = HotelSet_UpdateOneHotelDetailCompletedHandlers;
                HotelSet_UpdateOneHotelDetailCompletedEventHandler previous;
                do {
                    previous = current;
                    // A remove that finds value missing still writes the same reference back,
                    // leaving the field and any concurrent reader unaffected.
                    HotelSet_UpdateOneHotelDetailCompletedEventHandler reduced = (HotelSet_UpdateOneHotelDetailCompletedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref HotelSet_UpdateOneHotelDetailCompletedHandlers, reduced, previous);
                } while ((object)current != (object)previous);
            }
        }
    }
}
