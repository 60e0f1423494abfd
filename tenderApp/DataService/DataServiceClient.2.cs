#pragma warning disable 1591

namespace tenderApp.DataService {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<tenderApp.DataService.IDataService>, tenderApp.DataService.IDataService {
        private global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> dy;
        private global::System.EventHandler<NewupOverRmbCompletedEventArgs> dz;
        private global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> ea;
        private global::System.EventHandler<NewoverTenderCompletedEventArgs> eb;
        private global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> ec;
        private global::System.EventHandler<NewupOverDecCompletedEventArgs> ed;
        private global::System.EventHandler<NewftpCheckOverCompletedEventArgs> ee;
        private global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> ef;
        private global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> eg;
        private global::System.EventHandler<NewunLockCheckCompletedEventArgs> eh;
        private global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> ei;
        private global::System.EventHandler<NewreSetUpCompletedEventArgs> ej;
        private global::System.EventHandler<NewinitUpContinueCompletedEventArgs> ek;
        private global::System.EventHandler<NewloadUpContinueCompletedEventArgs> el;
        private global::System.EventHandler<NewoverUpContinueCompletedEventArgs> em;
        private global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> en;
        private global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> eo;
        private global::System.EventHandler<tenderInitCompletedEventArgs> ep;
        private global::System.EventHandler<scheck_InitCompletedEventArgs> eq;
        private global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> er;
        private global::System.EventHandler<scheck_CheckErrCompletedEventArgs> es;
        private global::System.EventHandler<scheck_UpFileCompletedEventArgs> et;
        private global::System.EventHandler<scheck_verifyFileCompletedEventArgs> eu;
        
        /// <summary>
        /// This event is raised when the asynchronous NewftpUpOverFile call completes. Subscribing
        /// and unsubscribing are lock-free and safe from any thread, but the order in which
        /// concurrent subscribers end up in the list is not defined.
        /// </summary>
        public event global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> NewftpUpOverFileCompleted {
            add {
                // This field is read once before the loop. Every later pass reuses the value
                // returned by CompareExchange instead of reading the field again, so each retry
                // works from the list actually seen at the moment of the failed swap.
                global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> inValue = this.dy;
                global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> oldValue;
                // The loop has no lock and no retry limit. It ends once no other thread changes
                // the field between this thread's read and its swap, which under normal
                // subscription traffic is the first or second pass.
                do {
                    // oldValue must hold the exact list that the new list is built from. The
                    // exchange compares by reference, so an equal but different delegate instance
                    // would never match and the swap would fail.
                    oldValue = inValue;
                    // Delegate.Combine never changes oldValue. It builds a new invocation list, so
                    // a raise already running on another thread keeps iterating the snapshot it
                    // read. Combining with a null value returns oldValue unchanged, and combining
                    // into a null field returns value itself, so the first subscriber needs no
                    // special case.
                    global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> newValue = ((global::System.EventHandler<NewftpUpOverFileCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    // CompareExchange writes newValue only if the field still holds oldValue, and
                    // it always returns what the field held just before the call. If another
                    // thread added or removed a handler after the read above, the returned value
                    // differs from oldValue, nothing is written, and the loop retries on that
                    // newer list. Without this check, two concurrent subscriptions could both
                    // start from the same list and one of them would be silently lost.
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.dy, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                // Removal uses the same read, rebuild and swap sequence as add, so concurrent add
                // and remove calls on this event cannot undo each other's changes.
                global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> inValue = this.dy;
                global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    // Delegate.Remove drops the last occurrence of value from the list. If the
                    // same handler was added twice, one removal leaves one copy subscribed. If
                    // value is absent or null, the list comes back unchanged and the exchange
                    // below simply stores the same list again. Removing the only handler returns
                    // null, which puts the event back in its empty state.
                    global::System.EventHandler<NewftpUpOverFileCompletedEventArgs> newValue = ((global::System.EventHandler<NewftpUpOverFileCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    // The exchange is retried here for the same reason as in add. A plain
                    // assignment could overwrite a handler that another thread added between the
                    // read and the write, or bring back one it had just removed.
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.dy, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewupOverRmb call completes. It uses the same
        /// lock-free add and remove as the event above, each working on its own field, so traffic
        /// on one event never forces retries on another.
        /// </summary>
        public event global::System.EventHandler<NewupOverRmbCompletedEventArgs> NewupOverRmbCompleted {
            add {
                global::System.EventHandler<NewupOverRmbCompletedEventArgs> inValue = this.dz;
                global::System.EventHandler<NewupOverRmbCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewupOverRmbCompletedEventArgs> newValue = ((global::System.EventHandler<NewupOverRmbCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    // A failed swap here means another thread changed this event's list at the
                    // same moment. The loop then rebuilds from the returned list rather than from
                    // the stale one.
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.dz, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewupOverRmbCompletedEventArgs> inValue = this.dz;
                global::System.EventHandler<NewupOverRmbCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewupOverRmbCompletedEventArgs> newValue = ((global::System.EventHandler<NewupOverRmbCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.dz, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewupOverChangbiao call completes. A handler
        /// added twice will be invoked twice and must be removed twice.
        /// </summary>
        public event global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> NewupOverChangbiaoCompleted {
            add {
                global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> inValue = this.ea;
                global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> newValue = ((global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ea, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> inValue = this.ea;
                global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs> newValue = ((global::System.EventHandler<NewupOverChangbiaoCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ea, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewoverTender call completes. Handlers that
        /// are never removed stay referenced by this client for as long as the client lives.
        /// </summary>
        public event global::System.EventHandler<NewoverTenderCompletedEventArgs> NewoverTenderCompleted {
            add {
                global::System.EventHandler<NewoverTenderCompletedEventArgs> inValue = this.eb;
                global::System.EventHandler<NewoverTenderCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewoverTenderCompletedEventArgs> newValue = ((global::System.EventHandler<NewoverTenderCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eb, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewoverTenderCompletedEventArgs> inValue = this.eb;
                global::System.EventHandler<NewoverTenderCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewoverTenderCompletedEventArgs> newValue = ((global::System.EventHandler<NewoverTenderCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eb, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewoverTender_zige call completes. Its add
        /// and remove follow the same compare-and-swap rule as the other events in this class.
        /// </summary>
        public event global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> NewoverTender_zigeCompleted {
            add {
                global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> inValue = this.ec;
                global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> newValue = ((global::System.EventHandler<NewoverTender_zigeCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ec, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> inValue = this.ec;
                global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewoverTender_zigeCompletedEventArgs> newValue = ((global::System.EventHandler<NewoverTender_zigeCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ec, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewupOverDec call completes. Removing a
        /// handler that was never added leaves the list as it was and does not throw.
        /// </summary>
        public event global::System.EventHandler<NewupOverDecCompletedEventArgs> NewupOverDecCompleted {
            add {
                global::System.EventHandler<NewupOverDecCompletedEventArgs> inValue = this.ed;
                global::System.EventHandler<NewupOverDecCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewupOverDecCompletedEventArgs> newValue = ((global::System.EventHandler<NewupOverDecCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ed, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewupOverDecCompletedEventArgs> inValue = this.ed;
                global::System.EventHandler<NewupOverDecCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewupOverDecCompletedEventArgs> newValue = ((global::System.EventHandler<NewupOverDecCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ed, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewftpCheckOver call completes. Like the
        /// other events here, it stays null while it has no subscribers.
        /// </summary>
        public event global::System.EventHandler<NewftpCheckOverCompletedEventArgs> NewftpCheckOverCompleted {
            add {
                global::System.EventHandler<NewftpCheckOverCompletedEventArgs> inValue = this.ee;
                global::System.EventHandler<NewftpCheckOverCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewftpCheckOverCompletedEventArgs> newValue = ((global::System.EventHandler<NewftpCheckOverCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ee, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewftpCheckOverCompletedEventArgs> inValue = this.ee;
                global::System.EventHandler<NewftpCheckOverCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewftpCheckOverCompletedEventArgs> newValue = ((global::System.EventHandler<NewftpCheckOverCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ee, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewgetTenderInfo call completes. Subscribing
        /// from a worker thread while the UI thread subscribes at the same time is allowed, because
        /// the swap loop resolves the race.
        /// </summary>
        public event global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> NewgetTenderInfoCompleted {
            add {
                global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> inValue = this.ef;
                global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> newValue = ((global::System.EventHandler<NewgetTenderInfoCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ef, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> inValue = this.ef;
                global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewgetTenderInfoCompletedEventArgs> newValue = ((global::System.EventHandler<NewgetTenderInfoCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ef, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewgetTenderStatus call completes. Its add
        /// and remove use the same lock-free pattern as the other events.
        /// </summary>
        public event global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> NewgetTenderStatusCompleted {
            add {
                global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> inValue = this.eg;
                global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> newValue = ((global::System.EventHandler<NewgetTenderStatusCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eg, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> inValue = this.eg;
                global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewgetTenderStatusCompletedEventArgs> newValue = ((global::System.EventHandler<NewgetTenderStatusCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eg, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewunLockCheck call completes. Unsubscribing
        /// during a raise does not stop that raise, because it already holds the earlier list.
        /// </summary>
        public event global::System.EventHandler<NewunLockCheckCompletedEventArgs> NewunLockCheckCompleted {
            add {
                global::System.EventHandler<NewunLockCheckCompletedEventArgs> inValue = this.eh;
                global::System.EventHandler<NewunLockCheckCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewunLockCheckCompletedEventArgs> newValue = ((global::System.EventHandler<NewunLockCheckCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eh, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewunLockCheckCompletedEventArgs> inValue = this.eh;
                global::System.EventHandler<NewunLockCheckCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewunLockCheckCompletedEventArgs> newValue = ((global::System.EventHandler<NewunLockCheckCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eh, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewgetTenderEncInfo call completes. Its add
        /// and remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> NewgetTenderEncInfoCompleted {
            add {
                global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> inValue = this.ei;
                global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> newValue = ((global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ei, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> inValue = this.ei;
                global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs> newValue = ((global::System.EventHandler<NewgetTenderEncInfoCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ei, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewreSetUp call completes. Its add and remove
        /// use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<NewreSetUpCompletedEventArgs> NewreSetUpCompleted {
            add {
                global::System.EventHandler<NewreSetUpCompletedEventArgs> inValue = this.ej;
                global::System.EventHandler<NewreSetUpCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewreSetUpCompletedEventArgs> newValue = ((global::System.EventHandler<NewreSetUpCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ej, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewreSetUpCompletedEventArgs> inValue = this.ej;
                global::System.EventHandler<NewreSetUpCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewreSetUpCompletedEventArgs> newValue = ((global::System.EventHandler<NewreSetUpCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ej, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewinitUpContinue call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<NewinitUpContinueCompletedEventArgs> NewinitUpContinueCompleted {
            add {
                global::System.EventHandler<NewinitUpContinueCompletedEventArgs> inValue = this.ek;
                global::System.EventHandler<NewinitUpContinueCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewinitUpContinueCompletedEventArgs> newValue = ((global::System.EventHandler<NewinitUpContinueCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ek, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewinitUpContinueCompletedEventArgs> inValue = this.ek;
                global::System.EventHandler<NewinitUpContinueCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewinitUpContinueCompletedEventArgs> newValue = ((global::System.EventHandler<NewinitUpContinueCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ek, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewloadUpContinue call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<NewloadUpContinueCompletedEventArgs> NewloadUpContinueCompleted {
            add {
                global::System.EventHandler<NewloadUpContinueCompletedEventArgs> inValue = this.el;
                global::System.EventHandler<NewloadUpContinueCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewloadUpContinueCompletedEventArgs> newValue = ((global::System.EventHandler<NewloadUpContinueCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.el, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewloadUpContinueCompletedEventArgs> inValue = this.el;
                global::System.EventHandler<NewloadUpContinueCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewloadUpContinueCompletedEventArgs> newValue = ((global::System.EventHandler<NewloadUpContinueCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.el, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous NewoverUpContinue call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<NewoverUpContinueCompletedEventArgs> NewoverUpContinueCompleted {
            add {
                global::System.EventHandler<NewoverUpContinueCompletedEventArgs> inValue = this.em;
                global::System.EventHandler<NewoverUpContinueCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewoverUpContinueCompletedEventArgs> newValue = ((global::System.EventHandler<NewoverUpContinueCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.em, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<NewoverUpContinueCompletedEventArgs> inValue = this.em;
                global::System.EventHandler<NewoverUpContinueCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<NewoverUpContinueCompletedEventArgs> newValue = ((global::System.EventHandler<NewoverUpContinueCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.em, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous GetChangbiao_Status call completes. Its add
        /// and remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> GetChangbiao_StatusCompleted {
            add {
                global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> inValue = this.en;
                global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> newValue = ((global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.en, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> inValue = this.en;
                global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs> newValue = ((global::System.EventHandler<GetChangbiao_StatusCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.en, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous ReChangbiao_Status call completes. Its add
        /// and remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> ReChangbiao_StatusCompleted {
            add {
                global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> inValue = this.eo;
                global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> newValue = ((global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eo, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> inValue = this.eo;
                global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs> newValue = ((global::System.EventHandler<ReChangbiao_StatusCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eo, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous tenderInit call completes. Its add and remove
        /// use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<tenderInitCompletedEventArgs> tenderInitCompleted {
            add {
                global::System.EventHandler<tenderInitCompletedEventArgs> inValue = this.ep;
                global::System.EventHandler<tenderInitCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<tenderInitCompletedEventArgs> newValue = ((global::System.EventHandler<tenderInitCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ep, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<tenderInitCompletedEventArgs> inValue = this.ep;
                global::System.EventHandler<tenderInitCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<tenderInitCompletedEventArgs> newValue = ((global::System.EventHandler<tenderInitCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.ep, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous scheck_Init call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<scheck_InitCompletedEventArgs> scheck_InitCompleted {
            add {
                global::System.EventHandler<scheck_InitCompletedEventArgs> inValue = this.eq;
                global::System.EventHandler<scheck_InitCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_InitCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_InitCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eq, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<scheck_InitCompletedEventArgs> inValue = this.eq;
                global::System.EventHandler<scheck_InitCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_InitCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_InitCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eq, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous scheck_upSpInfo call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> scheck_upSpInfoCompleted {
            add {
                global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> inValue = this.er;
                global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_upSpInfoCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.er, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> inValue = this.er;
                global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_upSpInfoCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_upSpInfoCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.er, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous scheck_CheckErr call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<scheck_CheckErrCompletedEventArgs> scheck_CheckErrCompleted {
            add {
                global::System.EventHandler<scheck_CheckErrCompletedEventArgs> inValue = this.es;
                global::System.EventHandler<scheck_CheckErrCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_CheckErrCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_CheckErrCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.es, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<scheck_CheckErrCompletedEventArgs> inValue = this.es;
                global::System.EventHandler<scheck_CheckErrCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_CheckErrCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_CheckErrCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.es, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous scheck_UpFile call completes. Its add and
        /// remove use the same lock-free pattern.
        /// </summary>
        public event global::System.EventHandler<scheck_UpFileCompletedEventArgs> scheck_UpFileCompleted {
            add {
                global::System.EventHandler<scheck_UpFileCompletedEventArgs> inValue = this.et;
                global::System.EventHandler<scheck_UpFileCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_UpFileCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_UpFileCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.et, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<scheck_UpFileCompletedEventArgs> inValue = this.et;
                global::System.EventHandler<scheck_UpFileCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_UpFileCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_UpFileCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.et, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }

        /// <summary>
        /// This event is raised when the asynchronous scheck_verifyFile call completes. Its add and
        /// remove use the same lock-free pattern as every other event in this class.
        /// </summary>
        public event global::System.EventHandler<scheck_verifyFileCompletedEventArgs> scheck_verifyFileCompleted {
            add {
                global::System.EventHandler<scheck_verifyFileCompletedEventArgs> inValue = this.eu;
                global::System.EventHandler<scheck_verifyFileCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_verifyFileCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_verifyFileCompletedEventArgs>)(global::System.Delegate.Combine(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eu, newValue, oldValue);
                } while ((inValue != oldValue));
            }
            remove {
                global::System.EventHandler<scheck_verifyFileCompletedEventArgs> inValue = this.eu;
                global::System.EventHandler<scheck_verifyFileCompletedEventArgs> oldValue;
                do {
                    oldValue = inValue;
                    global::System.EventHandler<scheck_verifyFileCompletedEventArgs> newValue = ((global::System.EventHandler<scheck_verifyFileCompletedEventArgs>)(global::System.Delegate.Remove(oldValue, value)));
                    inValue = global::System.Threading.Interlocked.CompareExchange(ref this.eu, newValue, oldValue);
                } while ((inValue != oldValue));
            }
        }
    }
}

#pragma warning restore 1591
